/*
 * Holds one FormMain window's clock, maps and FTP, SFTP or S3 upload settings as public fields,
 * which the launcher saves as JSON.
 */
namespace dummyReader
{
	/// <summary>
	/// The saved settings of one FormMain window. The defaults are FormMain's own.
	/// </summary>
	public class Instance
	{
		public string name = string.Empty;
		public string FTPurl = string.Empty;
		public int FTPport = 22;
		public string FTPuserid = string.Empty;
		public string FTPpassword = string.Empty;
		public string FTPdir = string.Empty;
		public bool isSFTP = false;
		public bool isS3Bucket = false;
		public int clockInterval = 15;
		public bool clockMinutesResolution = true;
		public bool enabled = false;
		/// <summary>
		/// One map per line as flag|source URL|target, flag True or False, each line ending in \n;
		/// a blank line stays an empty grid row.
		/// </summary>
		public string maps = string.Empty;
		public string FTPprivateKeyFile = string.Empty;
		public string s3BucketName = string.Empty;
		public string s3AccessKeyID = string.Empty;
		public string s3SecretAccessKey = string.Empty;
		public string s3BucketRegion = "USEast1";
	}
}
