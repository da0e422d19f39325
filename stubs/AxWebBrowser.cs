// Stand-in for Internet Explorer's ActiveX browser control (AxSHDocVw.AxWebBrowser) and the SHDocVw
// enums it uses. That control cannot run under Mono and a renderer is not rebuilt here: this plain
// control keeps the address and a back/forward history, raises the events ThumbTack and QuikRename
// listen to in a browser's order, and shows the address it holds as plain text. It offers no printing.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SHDocVw
{
	public enum OLECMDID { OLECMDID_PRINT = 6 }
	public enum OLECMDF { OLECMDF_SUPPORTED = 1, OLECMDF_ENABLED = 2 }
	public enum OLECMDEXECOPT { OLECMDEXECOPT_PROMPTUSER = 1 }
}

namespace AxSHDocVw
{
	public class DWebBrowserEvents2_BeforeNavigate2Event
	{
		public object uRL;
		public DWebBrowserEvents2_BeforeNavigate2Event(object uRL) { this.uRL = uRL; }
	}

	public class DWebBrowserEvents2_NavigateComplete2Event
	{
		public object uRL;
		public DWebBrowserEvents2_NavigateComplete2Event(object uRL) { this.uRL = uRL; }
	}

	public class DWebBrowserEvents2_NavigateErrorEvent
	{
		public object uRL;
		public DWebBrowserEvents2_NavigateErrorEvent(object uRL) { this.uRL = uRL; }
	}

	public delegate void DWebBrowserEvents2_BeforeNavigate2EventHandler(object sender, DWebBrowserEvents2_BeforeNavigate2Event e);
	public delegate void DWebBrowserEvents2_NavigateComplete2EventHandler(object sender, DWebBrowserEvents2_NavigateComplete2Event e);
	public delegate void DWebBrowserEvents2_NavigateErrorEventHandler(object sender, DWebBrowserEvents2_NavigateErrorEvent e);

	public class AxWebBrowser : Control, ISupportInitialize
	{
		private ArrayList history = new ArrayList();
		private int historyIndex = -1;

		public event DWebBrowserEvents2_BeforeNavigate2EventHandler BeforeNavigate2;
		public event DWebBrowserEvents2_NavigateComplete2EventHandler NavigateComplete2;
		public event DWebBrowserEvents2_NavigateErrorEventHandler NavigateError;
		public event EventHandler DownloadComplete;

		public AxHost.State OcxState { get; set; }
		public ContainerControl ContainingControl { get; set; }
		public string LocationURL { get; private set; } = "";

		public void BeginInit() { }
		public void EndInit() { }

		public void Navigate(string URL, ref object flags, ref object targetFrameName, ref object postData, ref object headers)
		{
			BeforeNavigate2?.Invoke(this, new DWebBrowserEvents2_BeforeNavigate2Event(URL));
			if (!IsReachable(URL))
			{
				NavigateError?.Invoke(this, new DWebBrowserEvents2_NavigateErrorEvent(URL));
				return;
			}
			history.RemoveRange(historyIndex + 1, history.Count - historyIndex - 1);
			history.Add(URL);
			historyIndex++;
			Show(URL);
		}

		public void GoBack()
		{
			if (historyIndex <= 0) throw new InvalidOperationException("There is no page to go back to.");
			Show((string)history[--historyIndex]);
		}

		public void GoForward()
		{
			if (historyIndex >= history.Count - 1) throw new InvalidOperationException("There is no page to go forward to.");
			Show((string)history[++historyIndex]);
		}

		public void Refresh2(ref object level)
		{
			Invalidate();
			DownloadComplete?.Invoke(this, EventArgs.Empty);
		}

		// Pages are shown at once, so there is no download to stop, and no search page to go to.
		public void Stop() { }
		public void GoSearch() { }

		/// <summary>
		/// Every command is reported supported but never enabled here, whatever cmdID is; the real
		/// control reports the command's actual state.
		/// </summary>
		public SHDocVw.OLECMDF QueryStatusWB(SHDocVw.OLECMDID cmdID)
		{
			return SHDocVw.OLECMDF.OLECMDF_SUPPORTED;
		}

		/// <summary>
		/// The command is ignored in this stub, so a print request does nothing, whereas the real
		/// control carries it out.
		/// </summary>
		public void ExecWB(SHDocVw.OLECMDID cmdID, SHDocVw.OLECMDEXECOPT cmdexecopt, ref object pvaIn, ref object pvaOut) { }

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.Clear(Color.White);
			TextRenderer.DrawText(e.Graphics, LocationURL, Font, ClientRectangle, Color.Black, TextFormatFlags.WordBreak);
		}

		private void Show(string URL)
		{
			LocationURL = URL;
			NavigateComplete2?.Invoke(this, new DWebBrowserEvents2_NavigateComplete2Event(URL));
			Invalidate();
			DownloadComplete?.Invoke(this, EventArgs.Empty);
		}

		// An address with a scheme (http:, www. pages) is taken as it is; a local path must exist.
		private static bool IsReachable(string URL)
		{
			if (URL == null || URL.Trim().Length == 0) return false;
			if (URL.StartsWith("file://")) URL = new Uri(URL).LocalPath;
			else if (!Path.IsPathRooted(URL)) return true;
			return File.Exists(URL) || Directory.Exists(URL);
		}
	}
}
