/*
 * Runs one feed pass per test by clicking Read Now on a FormMain and reading the status box. Each
 * map is flag|source|target: False writes the download to a local path, and True uploads it by
 * FTP, SFTP or S3 as the instance flags choose. Every pass ends its status with "Files Pushed: n",
 * which Pass waits for. T is the folder where the test servers keep their files, so results are
 * read back from disk.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using BLSoft;
using Telerik.WinControls.UI;
using Xunit;

namespace dummyReader.Tests
{
	/// <summary>
	/// Feed passes through Read Now against the servers that tests/run starts on 127.0.0.1.
	/// </summary>
	public class FeedTests : UI
	{
		/// <summary>
		/// Read from TEST_SERVERS; when it is unset T is null, and Path.Combine in Local throws
		/// ArgumentNullException.
		/// </summary>
		private static readonly string T = Environment.GetEnvironmentVariable( "TEST_SERVERS" );
		private const string SOURCE = "http://127.0.0.1:8765/a.txt";

		private string Pass( Instance instance )
		{
			// Read Now works only on a running instance (see the play/pause test), so the pass
			// needs enabled set.
			instance.enabled = true;
			FormMain form = Open( instance );
			TextBox status = Get<TextBox>( form, "textBoxStatus" );
			Get<RadButton>( form, "radButtonReadNow" ).PerformClick();
			// Pump's result is ignored; on timeout the status is returned as it stands, and the
			// caller's EndsWith fails.
			Pump( () => status.Text.Contains( "Files Pushed" ), 30 );
			return status.Text;
		}

		private static string Local( string name )
		{
			return Path.Combine( T, "local", name );
		}

		[Fact]
		public void UnflaggedMapIsWrittenLocallyWithATimestamp()
		{
			// The % in feed%.txt is replaced by a timestamp, which the glob below matches as four
			// digits, two dash-separated pairs, an underscore and three more pairs.
			string status = Pass( new Instance { maps = "False|" + SOURCE + "|" + Local( "feed%.txt" ) + "\n" } );
			Assert.EndsWith( "Feed read successfully." + Environment.NewLine + "Files Pushed: 1", status );
			string written = Directory.GetFiles( Path.Combine( T, "local" ), "feed????-??-??_??-??-??.txt" ).Single();
			// The source server answers a.txt with this body, copied unchanged.
			Assert.Equal( "feed a\n", File.ReadAllText( written ) );
		}

		[Fact]
		public void ReadNowIsOffWhileAPassRuns()
		{
			using ( HttpListener slow = new HttpListener() )
			{
				slow.Prefixes.Add( "http://127.0.0.1:8766/" );
				slow.Start();
				// Serves one request, waits 2000 ms, then sends a one-byte body, keeping the pass
				// running long enough to check the button.
				slow.BeginGetContext( r => { HttpListenerContext c = slow.EndGetContext( r ); System.Threading.Thread.Sleep( 2000 ); c.Response.Close( new byte[] { 65 }, false ); }, null );
				FormMain form = Open( new Instance { enabled = true, maps = "False|http://127.0.0.1:8766/slow|" + Local( "slow.txt" ) + "\n" } );
				RadButton readNow = Get<RadButton>( form, "radButtonReadNow" );
				readNow.PerformClick();
				// The button is turned off as soon as the pass starts.
				Assert.False( readNow.Enabled );
				// PerformClick does nothing on a disabled Button, so this click starts no second
				// pass.
				readNow.PerformClick();
				Assert.True( Pump( () => readNow.Enabled, 30 ) );
				// The slow file still arrives and is counted once the button comes back.
				Assert.EndsWith( "Files Pushed: 1", Get<TextBox>( form, "textBoxStatus" ).Text );
			}
		}

		[Fact]
		public void FailedDownloadIsLoggedAndNotCounted()
		{
			string status = Pass( new Instance { maps = "False|http://127.0.0.1:8765/missing.txt|" + Local( "missing.txt" ) + "\n" } );
			Assert.EndsWith( "Files Pushed: 0", status );
			Assert.False( File.Exists( Local( "missing.txt" ) ) );
			// The failed download is written to the error log, nothing is created locally, and the
			// count stays 0.
			Assert.Contains( "Problems downloading target.", File.ReadAllText( ErrorLog.FileName ) );
		}

		[Fact]
		public void FlaggedMapIsUploadedByFtp()
		{
			// One flagged and one local map: both are counted, giving 2.
			string status = Pass( new Instance { FTPurl = "127.0.0.1", FTPuserid = "feed", FTPpassword = "feedpass", FTPdir = "up", maps = "True|" + SOURCE + "|ftp.txt\nFalse|" + SOURCE + "|" + Local( "ftp-local.txt" ) + "\n" } );
			Assert.EndsWith( "Feed read successfully." + Environment.NewLine + "Files Pushed: 2", status );
			// The FTP server's root is under T/ftp, and FTPdir "up" is a folder inside it.
			Assert.Equal( "feed a\n", File.ReadAllText( Path.Combine( T, "ftp", "up", "ftp.txt" ) ) );
		}

		[Fact]
		public void FlaggedMapIsUploadedBySftpWithAKeyOnAnotherPort()
		{
			// SFTP logs in with the key file and no password on port 2222, and FTPdir here is an
			// absolute path.
			string status = Pass( new Instance { isSFTP = true, FTPurl = "127.0.0.1", FTPport = 2222, FTPuserid = "feeduser", FTPprivateKeyFile = Path.Combine( T, "id_feed" ), FTPdir = Path.Combine( T, "sftp" ), maps = "True|" + SOURCE + "|sftp.txt\n" } );
			Assert.EndsWith( "Feed read successfully." + Environment.NewLine + "Files Pushed: 1", status );
			Assert.Equal( "feed a\n", File.ReadAllText( Path.Combine( T, "sftp", "sftp.txt" ) ) );
		}

		[Fact]
		public void FlaggedMapIsUploadedToTheS3BucketInItsRegion()
		{
			using ( WebClient s3 = new WebClient() )
			{
				// Creates the bucket in eu-west-1 before the pass; the instance's s3BucketRegion
				// "EUWest1" must name that same region.
				s3.UploadString( "http://127.0.0.1:5000/feedbucket", "PUT", "<CreateBucketConfiguration><LocationConstraint>eu-west-1</LocationConstraint></CreateBucketConfiguration>" );
				string status = Pass( new Instance { isS3Bucket = true, s3BucketName = "feedbucket", s3AccessKeyID = "test", s3SecretAccessKey = "test", s3BucketRegion = "EUWest1", maps = "True|" + SOURCE + "|s3.txt\n" } );
				Assert.EndsWith( "Feed read successfully." + Environment.NewLine + "Files Pushed: 1", status );
				// moto answers an unsigned read of a private object with 403; it does not check signatures.
				s3.Headers.Add( "Authorization", "AWS test:unchecked" );
				Assert.Equal( "feed a\n", s3.DownloadString( "http://127.0.0.1:5000/feedbucket/s3.txt" ) );
			}
		}

		[Fact]
		public void TestButtonReportsTheFtpAndSftpSettings()
		{
			FormMain form = Open( new Instance { FTPurl = "127.0.0.1", FTPuserid = "feed", FTPpassword = "feedpass" } );
			Get<RadPageView>( form, "radPageViewMain" ).SelectedPage = Get<RadPageViewPage>( form, "radPageSetup" );
			RadButton test = Get<RadButton>( form, "radButtonTest" );
			// Answer returns the texts of the message boxes the click shows; the Setup page is
			// selected first, and an empty FTP directory counts as success.
			Assert.Equal( new[] { "Successful connection to ftp" }, Answer( "OK", () => test.PerformClick() ) );
			Get<TextBox>( form, "textBoxFtpDir" ).Text = "nowhere";
			Assert.Equal( new[] { "Connection is fine but directory is incorrect" }, Answer( "OK", () => test.PerformClick() ) );
			Get<TextBox>( form, "textBoxFtpURL" ).Text = "127.0.0.2";
			Assert.Equal( new[] { "Could not connect to ftp" }, Answer( "OK", () => test.PerformClick() ) );

			// SFTP has its own set of boxes, so the FTP values above are not used for it.
			Get<RadioButton>( form, "radioButtonSFTP" ).Checked = true;
			Get<TextBox>( form, "textBoxSftpURL" ).Text = "127.0.0.1";
			Get<TextBox>( form, "textBoxSftpPort" ).Text = "2222";
			Get<TextBox>( form, "textBoxSftpUserid" ).Text = "feeduser";
			Get<TextBox>( form, "textBoxSftpDir" ).Text = "";
			Get<TextBox>( form, "textBoxPrivateKeyFile" ).Text = Path.Combine( T, "id_feed" );
			Assert.Equal( new[] { "Successful connection to sftp" }, Answer( "OK", () => test.PerformClick() ) );
			Get<TextBox>( form, "textBoxSftpDir" ).Text = "nowhere";
			Assert.Equal( new[] { "Connection is fine but directory is incorrect" }, Answer( "OK", () => test.PerformClick() ) );
			Get<TextBox>( form, "textBoxPrivateKeyFile" ).Text = Path.Combine( T, "no_key" );
			// A key path with no file behind it gives this message instead of a connection result.
			Assert.Equal( new[] { "Private Key File does not exist" }, Answer( "OK", () => test.PerformClick() ) );
		}
	}
}
