using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace ThumbTackNS
{
	/// <summary>
	/// A plain FTP client that uploads a photo set: one control connection, and a passive
	/// data connection for each file.  A command the server refuses throws an IOException.
	/// </summary>
	public class FtpUpload
	{
		private string remoteHost = "localhost";
		private int remotePort = 21;
		private string userName = "anonymous";
		private string password = "";
		private bool debug = false;

		private TcpClient controlClient;
		private StreamReader controlReader;
		private NetworkStream controlStream;
		private string lastReply = "";

		public FtpUpload(Form owner)
		{
		}

		public void setDebug(bool debug) { this.debug = debug; }
		public void setRemoteHost(string remoteHost) { this.remoteHost = remoteHost; }
		public void setRemotePort(int remotePort) { this.remotePort = remotePort; }
		public void setUserName(string userName) { this.userName = userName; }
		public void setPassword(string password) { this.password = password; }

		/// <summary>
		/// Connects to the server and logs in
		/// </summary>
		public void login()
		{
			controlClient = new TcpClient(remoteHost, remotePort);
			controlStream = controlClient.GetStream();
			controlReader = new StreamReader(controlStream, Encoding.ASCII);
			expect(readReply(), 220);

			int reply = sendCommand("USER " + userName);
			if( reply == 331 )
				reply = sendCommand("PASS " + password);
			expect(reply, 230, 202);
		}

		public void mkdir(string dirName)
		{
			expect(sendCommand("MKD " + dirName), 257);
		}

		public void chdir(string dirName)
		{
			expect(sendCommand("CWD " + dirName), 250);
		}

		public void setBinaryMode(bool binaryMode)
		{
			expect(sendCommand(binaryMode ? "TYPE I" : "TYPE A"), 200);
		}

		/// <summary>
		/// Stores the file under its own name in the current remote folder
		/// </summary>
		public void upload(string fileName)
		{
			TcpClient dataClient = openDataConnection();
			try
			{
				expect(sendCommand("STOR " + Path.GetFileName(fileName)), 150, 125);
				using( FileStream input = File.OpenRead(fileName) )
					input.CopyTo(dataClient.GetStream());
			}
			finally
			{
				dataClient.Close();
			}
			expect(readReply(), 226, 250);
		}

		/// <summary>
		/// Logs out and closes the connection
		/// </summary>
		public void close()
		{
			if( controlClient == null )
				return;
			try
			{
				sendCommand("QUIT");
			}
			finally
			{
				controlClient.Close();
				controlClient = null;
			}
		}

		// Asks for passive mode and connects to the address of the 227 reply: (h1,h2,h3,h4,p1,p2)
		private TcpClient openDataConnection()
		{
			expect(sendCommand("PASV"), 227);
			string numbers = lastReply.Substring(lastReply.IndexOf('(') + 1);
			string[] parts = numbers.Substring(0, numbers.IndexOf(')')).Split(',');
			string host = parts[0] + "." + parts[1] + "." + parts[2] + "." + parts[3];
			int port = int.Parse(parts[4]) * 256 + int.Parse(parts[5]);
			return new TcpClient(host, port);
		}

		private int sendCommand(string command)
		{
			if( debug )
				Console.WriteLine("> " + (command.StartsWith("PASS ") ? "PASS ****" : command));
			byte[] bytes = Encoding.ASCII.GetBytes(command + "\r\n");
			controlStream.Write(bytes, 0, bytes.Length);
			return readReply();
		}

		// Reads a whole reply, over several lines when it starts with "nnn-", and returns its code
		private int readReply()
		{
			string line = controlReader.ReadLine();
			if( line == null || line.Length < 3 )
				throw new IOException("The FTP server closed the connection.");
			string code = line.Substring(0, 3);
			lastReply = line;
			if( line.Length > 3 && line[3] == '-' )
				while( !(line.StartsWith(code) && line.Length > 3 && line[3] == ' ') )
				{
					line = controlReader.ReadLine();
					if( line == null )
						throw new IOException("The FTP server closed the connection.");
					lastReply = line;
				}
			if( debug )
				Console.WriteLine("< " + lastReply);
			return int.Parse(code);
		}

		private void expect(int reply, params int[] accepted)
		{
			if( Array.IndexOf(accepted, reply) < 0 )
				throw new IOException("The FTP server refused: " + lastReply);
		}
	}
}
