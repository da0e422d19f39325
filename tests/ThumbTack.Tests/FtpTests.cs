/*
 * Uploads a chosen photo set through the form's FTP tab to a local FTP server on a free port. The
 * tests check that a wrong password or a blank port fails, and that a second upload, to a listener
 * that never answers, outlives the first. The form uploads on its own thread, so the tests pump
 * the form's messages while they wait and turn on the cross-thread check so that thread cannot
 * touch controls.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ThumbTack.Tests
{
	public class FtpTests
	{
		// Debian's pyftpdlib, serving a fresh folder on this machine to one user
		static Process Serve(string folder, out int port)
		{
			// Port 0 lets the system pick a free port, which is read and then released for the
			// server to bind.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			Process server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
				"-m pyftpdlib -i 127.0.0.1 -p " + port + " -u tack -P secret -w -d \"" + folder + "\"") { UseShellExecute = false, RedirectStandardError = true });
			// Standard error is drained and dropped so the server cannot block on a full pipe.
			server.ErrorDataReceived += (s, e) => { };
			server.BeginErrorReadLine();
			// Makes up to 100 tries, 100 ms apart (about ten seconds), until the server accepts a
			// connection. Otherwise the server is killed and the test fails with a timeout.
			for (int i = 0; i < 100; i++)
			{
				try { new TcpClient("127.0.0.1", port).Close(); return server; }
				catch (SocketException) { Thread.Sleep(100); }
			}
			server.Kill();
			throw new TimeoutException("The FTP server did not start");
		}

		// Clicks Upload and waits, while the form's thread answers, until the upload has read the form
		static Thread Upload(ThumbTackNS.ThumbTack form, string folder, string password, string port)
		{
			Ui.Type(form, "textBoxFTPServer", "127.0.0.1");
			Ui.Type(form, "textBoxFTPPort", port);
			Ui.Type(form, "textBoxFTPUserName", "tack");
			Ui.Type(form, "textBoxFTPPassword", password);
			Ui.Check(form, "checkBoxFTPNewFolder", true);
			Ui.Type(form, "textBoxFTPNewFolder", folder);
			Ui.Click(form, "buttonFTPUpload");
			Thread upload = Ui.Get<Thread>(form, "startFTPUploadThread");
			while (upload.IsAlive && Ui.Get<Label>(form, "labelFTPWhatsUp").Text == "") Application.DoEvents();
			return upload;
		}

		static string Finish(ThumbTackNS.ThumbTack form, Thread upload)
		{
			while (upload.IsAlive) { Application.DoEvents(); Thread.Sleep(10); }
			// One more pass runs any status update the thread posted as it ended, so the label
			// holds its last text.
			Application.DoEvents();
			return Ui.Get<Label>(form, "labelFTPWhatsUp").Text;
		}

		[Fact]
		public void TheChosenPhotoSetIsUploadedIntoANewFolderButNotWithAWrongPasswordOrPort()
		{
			Ui.NewRunFolder();
			string served = Ui.Photos(0);
			int port;
			using (Process server = Serve(served, out port))
			using (Dialogs dialogs = new Dialogs().On("", d => { Ui.Get<ComboBox>(d, "comboBoxProfiles").SelectedItem = "Trip"; Ui.Click(d, "buttonOK"); }))
			using (ThumbTackNS.ThumbTack form = OrganizerTests.StartWithTrip(dialogs))
			{
				TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
				try
				{
					Ui.Click(form, "buttonFTPChooseSet");
					form.Show();
					Ui.Get<TabControl>(form, "tabs").SelectedIndex = 3;
					Control.CheckForIllegalCrossThreadCalls = true; // the upload's thread may not touch the form's controls

					Assert.Contains("Upload failed", Finish(form, Upload(form, "wrong", "guess", port.ToString())));
					// The refused login must stop before the new folder is made on the server.
					Assert.False(Directory.Exists(served + "/wrong"));
					Assert.Contains("failed", Finish(form, Upload(form, "web", "secret", "")));

					// a second upload, to a server that does not answer, still waits when the first one ends
					silent.Start();
					Thread first = Upload(form, "web", "secret", port.ToString());
					Thread second = Upload(form, "late", "secret", ((IPEndPoint)silent.LocalEndpoint).Port.ToString());
					Finish(form, first);
					Assert.True(second.IsAlive);
					Assert.Contains("Finished", Ui.Get<Label>(form, "labelFTPWhatsUp").Text);
					// Stopping the listener drops the connection it never accepted, so the second
					// upload's wait for a reply ends and it reports failure.
					silent.Stop();
					Assert.Contains("failed", Finish(form, second));

					// The uploaded tree is checked by file counts, and by one thumbnail's bytes,
					// against the Trip album on disk.
					Assert.True(File.Exists(served + "/web/index.html"));
					Assert.Equal(5, Directory.GetFiles(served + "/web/gifs").Length);
					Assert.Equal(6, Directory.GetFiles(served + "/web/slides").Length);
					Assert.Equal(File.ReadAllBytes(Environment.CurrentDirectory + "/My Photo Album/Trip/thumbs/photo03.jpg"), File.ReadAllBytes(served + "/web/thumbs/photo03.jpg"));
				}
				finally { Control.CheckForIllegalCrossThreadCalls = false; silent.Stop(); server.Kill(); }
			}
		}
	}
}
