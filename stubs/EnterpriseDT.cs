// Stand-in for edtFTPnet's FTPConnection, which no registry serves: only the members that
// FormMain calls, handing the work on to FluentFTP. The port is always 21.
using FluentFTP;

namespace EnterpriseDT.Net.Ftp
{
	public enum FTPTransferType
	{
		ASCII,
		BINARY
	}

	public class FTPConnection
	{
		private FtpClient client;

		public int Timeout { get; set; }
		public string ServerAddress { get; set; }
		public string UserName { get; set; }
		public string Password { get; set; }
		public FTPTransferType TransferType { get; set; }
		public bool CloseStreamsAfterTransfer { get; set; }

		public bool IsConnected
		{
			get { return client != null && client.IsConnected; }
		}

		public void Connect()
		{
			client = new FtpClient( ServerAddress, UserName, Password, 21 );
			client.Config.ConnectTimeout = client.Config.ReadTimeout = client.Config.DataConnectionReadTimeout = Timeout;
			client.Connect();
		}

		public void ChangeWorkingDirectory( string dir )
		{
			client.SetWorkingDirectory( dir );
		}

		public void UploadByteArray( byte[] bytes, string remoteFile )
		{
			client.Config.UploadDataType = TransferType == FTPTransferType.ASCII ? FtpDataType.ASCII : FtpDataType.Binary;
			client.UploadBytes( bytes, remoteFile );
		}

		public void Close()
		{
			client.Disconnect();
		}
	}
}
