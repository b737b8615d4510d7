// Stand-in for the maker's BLSoft.ErrorLog logging library, which no registry serves.
// Each call appends one timestamped line to ErrorLog.txt in the application data folder.
using System;
using System.IO;

namespace BLSoft
{
	public enum ErrorLogType
	{
		DEBUG,
		INFORMATION
	}

	public static class ErrorLog
	{
		private static readonly object locker = new object();

		public static string FileName
		{
			get { return Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ), "dummyReader", "ErrorLog.txt" ); }
		}

		public static void Log( ErrorLogType type, string message )
		{
			lock ( locker )
			{
				Directory.CreateDirectory( Path.GetDirectoryName( FileName ) );
				File.AppendAllText( FileName, string.Format( "{0:yyyy-MM-dd HH:mm:ss} {1} {2}{3}", DateTime.Now, type, message, Environment.NewLine ) );
			}
		}
	}
}
