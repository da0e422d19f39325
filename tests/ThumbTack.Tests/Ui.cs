/*
 * Gives the tests a fresh working folder, sample photos, direct SQLite access to the program's
 * database, and reflection helpers that reach the forms' private fields and protected event
 * raisers. Dialogs runs beside them on a background thread. It watches the open forms, answers
 * each one by its title through Invoke on the form's thread, and records the title and texts of
 * each form it answers. A test creates a Dialogs, registers answers with On, starts the form, and
 * disposes the Dialogs to stop the watcher. Tests run one at a time because the current folder and
 * the open forms are shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ThumbTack.Tests
{
	// Drives the real forms: a fresh copy of the run folder as the working folder, the wired events
	// raised as a user's clicks raise them, and the dialogs answered from another thread.
	public static class Ui
	{
		/// <summary>
		/// Reaches private and protected members as well as public ones, both instance and static.
		/// </summary>
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>
		/// Copies the test output folder to a new temporary folder and makes it the current folder,
		/// so each test works on its own database, themes and help files.
		/// </summary>
		public static string NewRunFolder()
		{
			string run = Path.Combine(Path.GetTempPath(), "thumbtack-" + Guid.NewGuid().ToString("N"));
			Copy(AppDomain.CurrentDomain.BaseDirectory, run, true);
			Environment.CurrentDirectory = run;
			return run;
		}

		/// <summary>
		/// Only the top level skips .dll, .pdb and .exe files; subfolders are copied whole.
		/// </summary>
		static void Copy(string from, string to, bool top)
		{
			Directory.CreateDirectory(to);
			foreach (string file in Directory.GetFiles(from))
				if (!top || !file.EndsWith(".dll") && !file.EndsWith(".pdb") && !file.EndsWith(".exe"))
					File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
			foreach (string dir in Directory.GetDirectories(from))
				Copy(dir, Path.Combine(to, Path.GetFileName(dir)), false);
		}

		// A folder of 800x600 photos, each a colour of its own with a red corner
		public static string Photos(int count, string folder = null)
		{
			// Without a folder argument a new temporary folder is made. Files are named photo01,
			// photo02 and so on, so name order matches creation order up to 99.
			folder = folder ?? Path.Combine(Path.GetTempPath(), "photos-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			for (int i = 1; i <= count; i++)
				using (Bitmap photo = new Bitmap(800, 600))
				{
					using (Graphics g = Graphics.FromImage(photo))
					{
						// Red is 20 + (i * 10 % 200): photo 1 gets 30 and photo 5 gets 70. It
						// wraps back to 20 at photo 20, so it never exceeds 210.
						g.Clear(Color.FromArgb(20 + i * 10 % 200, 60, 120));
						g.FillRectangle(Brushes.Red, 0, 0, 200, 100);
					}
					photo.Save(Path.Combine(folder, "photo" + i.ToString("00") + ".jpg"), ImageFormat.Jpeg);
				}
			return folder;
		}

		// Writes an EXIF block into a JPEG: the camera maker (tag 271) and an exposure time of 1/125 s (tag 33434)
		public static void AddExif(string jpeg, string maker)
		{
			byte[] photo = File.ReadAllBytes(jpeg);
			byte[] text = System.Text.Encoding.ASCII.GetBytes(maker + "\0");
			MemoryStream tiff = new MemoryStream();
			BinaryWriter w = new BinaryWriter(tiff);
			w.Write(System.Text.Encoding.ASCII.GetBytes("II"));
			// A little-endian TIFF header: the byte order mark, the number 42, and the first IFD
			// at offset 8.
			w.Write((short)42); w.Write(8);
			// The first IFD has two entries. One is the maker as ASCII (type 2) with its text at
			// offset 64. The other is the EXIF IFD pointer as a long (type 4) at offset 38, that
			// is 8 + 2 + 2 * 12 + 4.
			w.Write((short)2); w.Write((short)271); w.Write((short)2); w.Write(text.Length); w.Write(64);
			w.Write((ushort)34665); w.Write((short)4); w.Write(1); w.Write(38); w.Write(0);
			// The EXIF IFD holds one entry, the exposure time as a rational (type 5), at offset
			// 56, that is 38 + 2 + 12 + 4. Its eight bytes, 1 and 125, fill offsets 56 to 64,
			// where the maker text begins.
			w.Write((short)1); w.Write((ushort)33434); w.Write((short)5); w.Write(1); w.Write(56); w.Write(0);
			w.Write(1); w.Write(125);
			w.Write(text);
			byte[] body = tiff.ToArray();
			// The APP1 length counts its own two bytes, the six-byte Exif header and the body, but
			// not the FF E1 marker.
			int length = 2 + 6 + body.Length;
			using (FileStream o = File.Create(jpeg))
			{
				// The new segment goes right after the two-byte start-of-image marker and before
				// the rest of the original file.
				o.Write(photo, 0, 2);
				o.Write(new byte[] { 0xFF, 0xE1, (byte)(length >> 8), (byte)length }, 0, 4);
				o.Write(System.Text.Encoding.ASCII.GetBytes("Exif\0\0"), 0, 6);
				o.Write(body, 0, body.Length);
				o.Write(photo, 2, photo.Length - 2);
			}
		}

		public static void Sql(string run, string sql)
		{
			using (SqliteConnection db = new SqliteConnection("Data Source=" + Path.Combine(run, "ThumbTackDB.mdb")))
			{
				db.Open();
				new SqliteCommand(sql, db).ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Every value is turned to text, columns are joined with | and rows with ;, so two
		/// one-column rows read a;b and no rows give an empty string.
		/// </summary>
		public static string Query(string run, string sql)
		{
			using (SqliteConnection db = new SqliteConnection("Data Source=" + Path.Combine(run, "ThumbTackDB.mdb")))
			{
				db.Open();
				List<string> rows = new List<string>();
				using (SqliteDataReader reader = new SqliteCommand(sql, db).ExecuteReader())
					while (reader.Read())
					{
						List<string> row = new List<string>();
						for (int i = 0; i < reader.FieldCount; i++) row.Add(reader[i].ToString());
						rows.Add(string.Join("|", row));
					}
				return string.Join(";", rows);
			}
		}

		public static T Get<T>(object target, string field)
		{
			return (T)Field(target, field).GetValue(target);
		}

		public static void Set(object target, string field, object value)
		{
			Field(target, field).SetValue(target, value);
		}

		/// <summary>
		/// Searches each type up the inheritance chain, since a private field of a base class is
		/// not found from the derived type. A name found nowhere throws MissingFieldException.
		/// </summary>
		static FieldInfo Field(object target, string field)
		{
			for (Type type = target.GetType(); type != null; type = type.BaseType)
				if (type.GetField(field, Any) != null) return type.GetField(field, Any);
			throw new MissingFieldException(target.GetType().Name, field);
		}

		/// <summary>
		/// Looks the method up by name on the runtime type, protected ones included, so OnClick or
		/// OnKeyPress raise the event just as the control itself would.
		/// </summary>
		public static object Call(object target, string method, params object[] args)
		{
			return target.GetType().GetMethod(method, Any).Invoke(target, args);
		}

		// Raises a control's Click, as the user's click does
		public static void Click(object form, string control)
		{
			object c = Get<object>(form, control);
			// A MenuItem has a public PerformClick; any other control gets its protected OnClick,
			// which raises Click whether or not the form is shown.
			if (c is MenuItem) ((MenuItem)c).PerformClick();
			else Call(c, "OnClick", EventArgs.Empty);
		}

		public static void Type(object target, string control, string text)
		{
			Get<Control>(target, control).Text = text;
		}

		public static void Check(object target, string control, bool check)
		{
			Control c = Get<Control>(target, control);
			// CheckBox and RadioButton both have Checked but share no base class that declares it,
			// so it is set by reflection, and setting it raises their change events.
			c.GetType().GetProperty("Checked").SetValue(c, check, null);
		}

		public static void PressEnter(object form, string textBox)
		{
			// '\r' is the character the Enter key produces in KeyPress.
			Call(Get<TextBox>(form, textBox), "OnKeyPress", new KeyPressEventArgs('\r'));
		}

		/// <summary>
		/// Clicks the first matching button, searching depth first, and throws if the dialog has
		/// none with that text.
		/// </summary>
		public static void PressText(Form dialog, string text)
		{
			foreach (Control c in All(dialog))
				if (c is Button && c.Text == text) { ((Button)c).PerformClick(); return; }
			throw new InvalidOperationException("No button " + text + " on " + dialog.Text);
		}

		public static string Texts(Form dialog)
		{
			string texts = "";
			foreach (Control c in All(dialog)) texts += c.Text + "\n";
			// Adds the string fields declared by the dialog's own class, so a message held in a
			// field rather than in a control is still recorded.
			foreach (FieldInfo field in dialog.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				if (field.FieldType == typeof(string)) texts += field.GetValue(dialog) + "\n";
			return texts;
		}

		/// <summary>
		/// Yields every control below parent, each one before its children.
		/// </summary>
		static IEnumerable<Control> All(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				yield return c;
				foreach (Control inner in All(c)) yield return inner;
			}
		}
	}

	// Answers each dialog that opens, by its title, from a thread of its own, and keeps what they said
	public class Dialogs : IDisposable
	{
		/// <summary>
		/// Answers keyed by dialog title; registering a title again replaces its answer. Locked
		/// because On runs on the test thread while Watch reads it.
		/// </summary>
		readonly Dictionary<string, Action<Form>> answers = new Dictionary<string, Action<Form>>();
		/// <summary>
		/// Forms already handled, so each is answered only once; only the watcher thread touches
		/// this set and waiting.
		/// </summary>
		readonly HashSet<Form> answered = new HashSet<Form>();
		/// <summary>
		/// When each unanswered modal form was first seen, to time its 20-second limit.
		/// </summary>
		readonly Dictionary<Form, DateTime> waiting = new Dictionary<Form, DateTime>();
		public readonly List<string> Seen = new List<string>();
		readonly Thread thread;
		volatile bool running = true;

		public Dialogs()
		{
			// A background thread does not keep the process alive if Dispose is never reached.
			thread = new Thread(Watch) { IsBackground = true };
			thread.Start();
		}

		public Dialogs On(string title, Action<Form> answer)
		{
			lock (answers) answers[title] = answer;
			return this;
		}

		void Watch()
		{
			while (running)
			{
				Thread.Sleep(50);
				Form[] open;
				try
				{
					// The collection can change on the UI thread during the copy; a failed copy
					// skips this round, and the watcher tries again 50 ms later.
					open = new Form[Application.OpenForms.Count];
					((System.Collections.ICollection)Application.OpenForms).CopyTo(open, 0);
				}
				catch (Exception) { continue; }
				foreach (Form form in open)
				{
					Action<Form> answer;
					// Invoke needs the form's handle, and a form that is not visible is not
					// waiting on a user yet.
					if (form == null || answered.Contains(form) || !form.Visible || !form.IsHandleCreated) continue;
					lock (answers) if (!answers.TryGetValue(form.Text, out answer))
					{
						// Forms with no answer that are not modal, such as the main window, are
						// left alone.
						if (!form.Modal) continue;
						if (!waiting.ContainsKey(form)) waiting[form] = DateTime.Now;
						if (DateTime.Now - waiting[form] < TimeSpan.FromSeconds(20)) continue;
						answer = f => f.Close(); // nobody answers it: close it, so that the test fails instead of hanging
					}
					answered.Add(form);
					try
					{
						// Invoke runs on the form's own thread and blocks the watcher until the
						// answer returns, so forms are answered one at a time. The texts are read
						// before the answer changes or closes the form, and an answer that throws
						// is recorded in Seen instead of stopping the watcher.
						form.Invoke((MethodInvoker)delegate
						{
							lock (Seen) Seen.Add(form.Text + ": " + Ui.Texts(form));
							answer(form);
						});
					}
					catch (Exception e) { lock (Seen) Seen.Add("failed " + form.Text + ": " + e); }
				}
			}
		}

		public bool Saw(string title)
		{
			// Matches the title followed by ": ", as Watch records it, so a title that is only the
			// start of a longer one does not count.
			lock (Seen) return Seen.Exists(s => s.StartsWith(title + ": "));
		}

		public void Dispose()
		{
			// Ends the loop and waits for the round in progress to finish, including any answer
			// that is still running.
			running = false;
			thread.Join();
		}
	}
}
