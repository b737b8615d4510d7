/*
 * Runs one named instance of a timed feed pusher: each time a countdown ends, it downloads every
 * URL listed in the maps grid and saves the bytes to a local file or uploads them by FTP, SFTP or
 * to an S3 bucket. Settings fills the private fields, and FormMain_Load copies them into the
 * controls, so Settings must run before the form loads. The TextChanged handlers copy user edits
 * back into those fields, and GetInstance reads them all back out. A one-second timer counts
 * clockSeconds down; at zero the tick collects the grid rows into currentMaps, opens any FTP or
 * SFTP connection on the UI thread, and starts bgWorkerDatafeed, whose DoWork runs ReadFeed.
 * RunWorkerCompleted closes the connection, shows the result and restarts the countdown while the
 * instance is enabled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using Telerik.WinControls.UI;
using RestSharp;
using EnterpriseDT.Net.Ftp;
using Renci.SshNet;
using System.Threading;
using Newtonsoft.Json;
using Amazon;
using Amazon.S3.Transfer;
using System.Windows.Forms.VisualStyles;
using System.Security.Cryptography;
using Amazon.S3.Model;
using Telerik.WinControls.Enumerations;
using BLSoft;

namespace dummyReader
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// The grid gets exactly this many rows in FormMain_Load and users cannot add or delete
		/// rows, so every row loop and the import fill are bounded by it.
		/// </summary>
		private const int GRID_ROWS = 100;

		/// <summary>
		/// Rebuilt from the grid on the UI thread at each countdown end, then read by ReadFeed on
		/// the worker thread; it is not touched again until the worker completes.
		/// </summary>
		private List<UploadMap> currentMaps = new List<UploadMap>();
		/// <summary>
		/// Serialized maps: one row per line, as upload flag, URL and filename joined by '|'.
		/// Settings sets it, SetMaps() reads it, and GetMaps rewrites it from the grid.
		/// </summary>
		private string maps = string.Empty;
		/// <summary>
		/// Used as the prefix of every log entry, so each instance's lines can be told apart.
		/// </summary>
		public string instanceName = string.Empty;

		// Settings property
		private string _s3BucketName = string.Empty;
		/// <summary>
		/// The S3 values are only read and written through the locked properties below, because
		/// ReadFeed reads them on the worker thread while the text boxes can change them on the UI
		/// thread.
		/// </summary>
		private string _s3AccessKeyID = string.Empty;
		private string _s3SecretAccessKey = string.Empty;
		private string _s3BucketRegion = "USEast1";
		/// <summary>
		/// Kept in step with _s3BucketRegion by the switch in
		/// comboBoxS3BucketRegion_SelectedIndexChanged; an unmatched name leaves the previous
		/// endpoint in place.
		/// </summary>
		private RegionEndpoint _bucketRegion = RegionEndpoint.USEast1;
		private readonly object locker = new object();
		private string FTPurl = string.Empty;
		private string FTPuserid = string.Empty;
		private string FTPpassword = string.Empty;
		private string FTPdir = string.Empty;
		/// <summary>
		/// When non-empty, FTPConnect and the Test button use key authentication instead of the
		/// password.
		/// </summary>
		private string FTPprivateKeyFile = string.Empty;
		/// <summary>
		/// A port of 22, or any value of zero or less, makes the SFTP code use the constructor or
		/// value that falls back to 22.
		/// </summary>
		private int FTPport = 22;

		// FTP
		private FTPConnection ftp;
		/// <summary>
		/// Created anew by each FTPConnect call in SFTP mode and disposed and set to null in
		/// RunWorkerCompleted.
		/// </summary>
		private SftpClient sftp;
		/// <summary>
		/// Together with isS3Bucket this picks the upload target; FTP is the case where both are
		/// false. The radio button handlers keep at most one of them true.
		/// </summary>
		private bool isSFTP;
		private bool isS3Bucket;

		// datafeed
		private int clockInterval = 15;
		/// <summary>
		/// Counted by ReadFeed on the worker thread and shown by RunWorkerCompleted after the pass
		/// ends.
		/// </summary>
		private int filesUploaded = 0;
		/// <summary>
		/// True while the countdown should run; ToggleEnabledStatus sets it, and GetInstance saves
		/// it so a running instance starts again on load.
		/// </summary>
		private bool enabled;
		/// <summary>
		/// Holds the last exception message from a pass; it is cleared before the worker starts, so
		/// an empty value at completion means no exception was caught.
		/// </summary>
		private string errMsg = string.Empty;

		// datafeed
		private bool clockMinutesResolution = true;
		/// <summary>
		/// Remaining seconds of the countdown. FormMain_Load replaces this starting value with one
		/// derived from clockInterval.
		/// </summary>
		private int _clockSeconds = (5 * 60);

		/// <summary>
		/// True while FormMain_Load fills the controls from the fields, so the change handlers
		/// don't copy the half-loaded controls back into those fields.
		/// </summary>
		private bool ignoreEvents = false;

		/// <summary>
		/// Set only after a connect and any directory change both succeed. ReadFeed checks it
		/// before each FTP or SFTP upload.
		/// </summary>
		private bool ftpOK = false;

		/// <summary>
		/// The setter also redraws textBoxClock as minutes:seconds, so it must be set on the UI
		/// thread. For example, 125 shows as "2:05" and 900 shows as "15:00".
		/// </summary>
		private int clockSeconds
		{
			get { return _clockSeconds; }
			set
			{
				_clockSeconds = value;
				textBoxClock.Text = string.Format( "{0}:{1:00}", _clockSeconds/60, _clockSeconds % 60 );
			}
		}

		// Settings property
		private string s3BucketName
		{
			// Each getter and setter takes locker, so a read on the worker thread never sees a
			// value while the UI thread is still writing it.
			get
			{
				lock ( locker )
				{
					return _s3BucketName;
				}

			}

			set
			{
				lock ( locker )
				{
					_s3BucketName = value;
				}
			}
		}

		private string s3AccessKeyID
		{
			get
			{
				lock ( locker )
				{
					return _s3AccessKeyID;
				}

			}

			set
			{
				lock ( locker )
				{
					_s3AccessKeyID = value;
				}
			}
		}

		private string s3SecretAccessKey
		{
			get
			{
				lock ( locker )
				{
					return _s3SecretAccessKey;
				}

			}

			set
			{
				lock ( locker )
				{
					_s3SecretAccessKey = value;
				}
			}
		}

		private string s3BucketRegion
		{
			get
			{
				lock ( locker )
				{
					return _s3BucketRegion;
				}

			}

			set
			{
				lock ( locker )
				{
					_s3BucketRegion = value;
				}
			}
		}

		/// <summary>
		/// The endpoint object passed to TransferUtility in ReadFeed; it is derived from
		/// s3BucketRegion and never typed in directly.
		/// </summary>
		private RegionEndpoint bucketRegion
		{
			get
			{
				lock ( locker )
				{
					return _bucketRegion;
				}
			}

			set
			{
				lock ( locker )
				{
					_bucketRegion = value;
				}
			}
		}

		public FormMain()
		{
			InitializeComponent();
		}

		private void FormMain_Load(object sender, EventArgs e)
		{
			// Assigning the control values below would otherwise fire the TextChanged handlers.
			// Those handlers pick the FTP or SFTP box by which radio button is checked, and no
			// radio button is checked yet.
			ignoreEvents = true;
			// datafeed
			radRadioButtonMinutes.IsChecked = clockMinutesResolution;
			radRadioButtonSeconds.IsChecked = !clockMinutesResolution;
			if (clockMinutesResolution)
			{
				// Minutes resolution turns the interval into seconds, for example 15 becomes 900.
				// Seconds resolution uses the interval as is.
				clockSeconds = clockInterval * 60;
			}
			else
			{
				clockSeconds = clockInterval;
			}

			numericUpDownDatafeedInterval.Value = clockInterval;

			// The FTP and SFTP pages share one set of fields, so both pages show the same stored
			// values.
			textBoxFtpURL.Text = textBoxSftpURL.Text = FTPurl;
			textBoxSftpPort.Text = FTPport.ToString();
			textBoxFtpUserid.Text = textBoxSftpUserid.Text = FTPuserid;
			textBoxFtpPassword.Text = textBoxSftpPassword.Text = FTPpassword;
			textBoxFtpDir.Text = textBoxSftpDir.Text = FTPdir;
			textBoxPrivateKeyFile.Text = FTPprivateKeyFile;
			textBoxS3BucketName.Text = s3BucketName;
			textBoxS3AccessKeyID.Text = s3AccessKeyID;
			textBoxS3SecretAccessKey.Text = s3SecretAccessKey;
			// Setting Text on this drop-down list selects the matching item and raises
			// SelectedIndexChanged. That handler skips storing the name while ignoreEvents is set,
			// but still maps it to bucketRegion.
			comboBoxS3BucketRegion.Text = s3BucketRegion;

			// Cleared before the radio buttons are checked, so from here on the text boxes write
			// back again. The CheckedChanged handlers set isSFTP and isS3Bucket and show the
			// matching settings page.
			ignoreEvents = false;
			if ( isSFTP )
			{
				radioButtonSFTP.Checked = true;

			}
			else if ( isS3Bucket )
			{
				radioButtonS3Bucket.Checked = true;
			}
			else
			{
				radioButtonFTP.Checked = true;
			}

			// Fixed-size grid: all rows are created up front and unchecked, and maps are written
			// into them by index.
			gridBLADEmaps.Rows.Add( GRID_ROWS );
			for ( int i = 0; i < GRID_ROWS; i++ )
			{
				gridBLADEmaps["ColumnIsFTP", i].Value = false;
			}
			// Must follow the row creation, because SetMaps indexes rows directly.
			SetMaps();

			// The loading worker does no work; its completion runs on the UI thread after Load
			// returns and applies the saved enabled state there.
			bgWorkerLoading.RunWorkerAsync();
		}

		private void SetMaps()
		{
			// Clears every row first, then writes the stored maps from row 0 down, one row per
			// line of maps.
			int row;

			row = 0;
			while ( row < GRID_ROWS )
			{
				gridBLADEmaps[0, row].Value = string.Empty;
				gridBLADEmaps[1, row].Value = false;
				gridBLADEmaps[2, row].Value = string.Empty;
				row++;
			}

			row = 0;
			// Each line advances the row even when skipped, so a trailing newline or a malformed
			// line leaves one row blank. An empty maps string gives a single empty line and writes
			// nothing.
			foreach ( string line in maps.Split( '\n' ) )
			{
				string[] fields = line.Split( '|' );
				if ( fields.Length == 2 )
				{
					gridBLADEmaps["ColumnIsFTP", row].Value = true;
					gridBLADEmaps["ColumnURL", row].Value = fields[0];
					gridBLADEmaps["ColumnFilename", row].Value = fields[1];
				}
				else if ( fields.Length == 3 )
				{
					// The flag is stored as the string written by GetMaps, such as "True". The
					// tick compares its ToString with "True", so a string and a bool behave the
					// same there.
					gridBLADEmaps["ColumnIsFTP", row].Value = fields[0];
					gridBLADEmaps["ColumnURL", row].Value = fields[1];
					gridBLADEmaps["ColumnFilename", row].Value = fields[2];
				}
				row++;
			}
		}

		/// <summary>
		/// Writes the given maps text over the grid from row 0 without clearing it first, so rows
		/// past the last line keep their old contents. It uses the same line rules as SetMaps().
		/// </summary>
		public void SetMaps( string _maps )
		{
			int row;

			row = 0;
			foreach ( string line in _maps.Split( '\n' ) )
			{
				string[] fields = line.Split( '|' );
				if ( fields.Length == 2 )
				{
					gridBLADEmaps["ColumnIsFTP", row].Value = true;
					gridBLADEmaps["ColumnURL", row].Value = fields[0];
					gridBLADEmaps["ColumnFilename", row].Value = fields[1];
				}
				else if ( fields.Length == 3 )
				{
					gridBLADEmaps["ColumnIsFTP", row].Value = fields[0];
					gridBLADEmaps["ColumnURL", row].Value = fields[1];
					gridBLADEmaps["ColumnFilename", row].Value = fields[2];
				}
				row++;
			}
		}

		private string GetMaps()
		{
			maps = string.Empty;
			for ( int i = 0; i < gridBLADEmaps.Rows.Count; i++ )
			{
				if ( gridBLADEmaps["ColumnURL", i].Value != null && gridBLADEmaps["ColumnFilename", i].Value != null && gridBLADEmaps["ColumnURL", i].Value.ToString().Length > 0 && gridBLADEmaps["ColumnFilename", i].Value.ToString().Length > 0 )
				{
					maps += string.Format( "{0}|{1}|{2}\n", gridBLADEmaps["ColumnIsFTP", i].Value, gridBLADEmaps["ColumnURL", i].Value.ToString(), gridBLADEmaps["ColumnFilename", i].Value.ToString() );
				}
			}

			return maps;
		}

		private void FormMain_FormClosed( object sender, FormClosedEventArgs e )
		{
		}

		/// <summary>
		/// Returns a snapshot of the current settings. Calling it also refreshes the maps field
		/// from the grid.
		/// </summary>
		public Instance GetInstance()
		{
			return new Instance
			{
				name = instanceName,
				FTPurl = FTPurl,
				FTPport = FTPport,
				FTPuserid = FTPuserid,
				FTPpassword = FTPpassword,
				FTPdir = FTPdir,
				isSFTP = isSFTP,
				isS3Bucket = isS3Bucket,
				clockInterval = clockInterval,
				clockMinutesResolution = clockMinutesResolution,
				enabled = enabled,
				maps = GetMaps(),
				FTPprivateKeyFile = FTPprivateKeyFile,
				s3BucketName = s3BucketName,
				s3AccessKeyID = s3AccessKeyID,
				s3SecretAccessKey = s3SecretAccessKey,
				s3BucketRegion = s3BucketRegion
			};
		}

		public void Settings(Instance instance)
		{
			// Goes through the instance property, so the window title, the name box and
			// instanceName all change together.
			this.instance = instance.name;
			FTPurl = instance.FTPurl;
			FTPport = instance.FTPport;
			FTPuserid = instance.FTPuserid;
			FTPpassword = instance.FTPpassword;
			FTPdir = instance.FTPdir;
			isSFTP = instance.isSFTP;
			isS3Bucket = instance.isS3Bucket;
			clockInterval = instance.clockInterval;
			clockMinutesResolution = instance.clockMinutesResolution;
			enabled = instance.enabled;
			maps = instance.maps;
			FTPprivateKeyFile = instance.FTPprivateKeyFile;
			s3BucketName = instance.s3BucketName;
			s3AccessKeyID = instance.s3AccessKeyID;
			s3SecretAccessKey = instance.s3SecretAccessKey;
			// Only the region name is stored here; bucketRegion is derived when FormMain_Load sets
			// the region combo box.
			s3BucketRegion = instance.s3BucketRegion;
		}

		public string instance
		{
			// Write-only: one assignment updates the window title, the name box and instanceName.
			set { this.Text = textBoxInstance.Text = instanceName = value; }
		}

		/// <summary>
		/// Builds the plain FTP client from the stored fields. It must run before FTPConnect in FTP
		/// mode, because that branch uses ftp without creating it. In SFTP mode it does nothing.
		/// </summary>
		private void FTPInit()
		{
			if ( !isSFTP )
			{
				ftp = new FTPConnection();
				ftp.Timeout = 30000;
				ftp.ServerAddress = FTPurl;
				ftp.UserName = FTPuserid;
				ftp.Password = FTPpassword;
				ftp.TransferType = FTPTransferType.ASCII;
				ftp.CloseStreamsAfterTransfer = false;
			}
		}

		/// <summary>
		/// Opens the connection the next ReadFeed pass will use and returns ftpOK. Any exception
		/// closes what was opened, logs the message and returns false, so a failed connect never
		/// stops the pass.
		/// </summary>
		private bool FTPConnect()
		{
			try
			{
				ftpOK = false;
				if ( isSFTP )
				{
					// Without a key file, password authentication is used; the plain constructor
					// is chosen for port 22 or a port of zero or less.
					if ( FTPprivateKeyFile.Length == 0 )
					{
						if ( FTPport == 22 || FTPport <= 0 )
						{
							sftp = new SftpClient( FTPurl, FTPuserid, FTPpassword );
						}
						else
						{
							sftp = new SftpClient( FTPurl, FTPport, FTPuserid, FTPpassword );
						}
					}
					else
					{
						// The key-file branch reads host, user and key path from the SFTP text
						// boxes rather than the stored fields. A non-positive port means 22.
						ConnectionInfo ConnNfo = new ConnectionInfo( textBoxSftpURL.Text, FTPport > 0 ? FTPport : 22, textBoxSftpUserid.Text, new PrivateKeyAuthenticationMethod( textBoxSftpUserid.Text, new PrivateKeyFile[] { new PrivateKeyFile( textBoxPrivateKeyFile.Text ) } ) );
						sftp = new SftpClient( ConnNfo );
					}
					sftp.Connect();
					// The upload paths used by ReadFeed are resolved against this directory.
					if ( sftp.IsConnected && FTPdir.Length > 0 )
					{
						sftp.ChangeDirectory( FTPdir );
					}
					ftpOK = true;
				}
				else
				{
					ftp.Connect();
					if ( FTPdir.Length > 0 )
					{
						ftp.ChangeWorkingDirectory( FTPdir );
					}
					ftpOK = true;
				}
			}
			catch ( Exception ex )
			{
				if ( isSFTP )
				{
					if ( sftp != null )
					{
						sftp.Disconnect();
					}
				}
				else
				{
					FTPDisconnect();
				}
				ErrorLog.Log( ErrorLogType.DEBUG, string.Format( "{0}: FTPConnect(): {1}", instanceName, ex.Message ) );
			}

			return ftpOK;
		}

		/// <summary>
		/// Closes the plain FTP client if it is connected. Any exception, including one from ftp
		/// not having been created yet, is swallowed.
		/// </summary>
		private void FTPDisconnect()
		{
			try
			{
				if ( ftp.IsConnected )
				{
					ftp.Close();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Stores the flag and updates the UI to match. The button shows the image at index 3
		/// ("pause.png") while running and index 0 ("play.png") while stopped, and the timer and
		/// Read Now button follow the flag.
		/// </summary>
		private void ToggleEnabledStatus( bool ok )
		{
			enabled = ok;

			if ( ok == true )
			{
				radButtonPlayPause.ImageIndex = 3;
			}
			else
			{
				radButtonPlayPause.ImageIndex = 0;
			}

			timerDatafeed.Enabled = radButtonReadNow.Enabled = enabled;
		}

		private void timerDatafeed_Tick( object sender, EventArgs e )
		{
			// The timer fires once a second, so each tick removes one second; for example, 900
			// reaches zero after fifteen minutes.
			clockSeconds -= 1;
			if ( clockSeconds == 0 )
			{
				// Stopped for the whole pass; RunWorkerCompleted restarts it, so passes never
				// overlap.
				timerDatafeed.Stop();

				// read
				errMsg = "Pushing data";
				textBoxStatus.Text = string.Format( "{0}  {1}", System.DateTime.Now.ToLongTimeString(), errMsg );
				errMsg = string.Empty;
				filesUploaded = 0;

				currentMaps.Clear();
				// Commits a cell the user is still editing, so the value just typed is included in
				// this pass.
				gridBLADEmaps.EndEdit(); // flush grid data
				bool ftpRequired = false;
				for ( int i = 0; i < gridBLADEmaps.Rows.Count; i++ )
				{
					try
					{
						if ( gridBLADEmaps["ColumnURL", i].Value != null && gridBLADEmaps["ColumnFilename", i].Value != null )
						{
							UploadMap map = new UploadMap();
							// A null Upload cell throws here; the catch logs it and only that row
							// is skipped.
							map.isFTP = gridBLADEmaps["ColumnIsFTP", i].Value.ToString() == "True";
							if ( map.isFTP )
							{
								ftpRequired = true;
							}
							map.url = gridBLADEmaps["ColumnURL", i].Value.ToString().Trim();
							map.filename = gridBLADEmaps["ColumnFilename", i].Value.ToString().Trim();
							// Rows whose URL or filename is blank after trimming are dropped here,
							// so ReadFeed never sees them.
							if ( map.url.Length > 0 && map.filename.Length > 0 )
							{
								currentMaps.Add( map );
							}
						}
					}
					catch ( Exception ex )
					{
						ErrorLog.Log( ErrorLogType.DEBUG, string.Format( "{0}: {1}", instanceName, ex.Message ) );
					}
				}

				// Connects only when some kept row needs an upload and the target is FTP or SFTP;
				// S3 uploads open their own client per file in ReadFeed.
				if ( currentMaps.Count > 0 & ftpRequired & !isS3Bucket )
				{
					FTPInit();
					FTPConnect();
				}

				// Both buttons stay disabled until RunWorkerCompleted, so no second pass can start
				// while the worker is busy.
				radButtonPlayPause.Enabled = radButtonReadNow.Enabled = false;
				bgWorkerDatafeed.RunWorkerAsync();

			}
		}

		/// <summary>
		/// Runs on the UI thread after ReadFeed. It releases the connections opened by the tick,
		/// reports the result, and restarts the countdown if the instance is still enabled.
		/// </summary>
		private void backgroundWorkerDatafeed_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
		{
			if ( errMsg.Length == 0 )
			{
				errMsg = "Feed read successfully.";
			}

			try
			{
				if ( ftp != null && ftp.IsConnected )
				{
					FTPDisconnect();
				}

				if ( sftp != null && sftp.IsConnected )
				{
					sftp.Disconnect();
				}

				// FTPConnect makes a new client for each pass, so this one is released here.
				if ( sftp != null )
				{
					sftp.Dispose();
					sftp = null;
				}

			}
			catch ( Exception ex )
			{
				errMsg = ex.Message;
				ErrorLog.Log( ErrorLogType.DEBUG, string.Format( "{0}: {1}", instanceName, errMsg ) );
			}

			// The status shows the time, the last error or the success text, and on the next line
			// the number of files pushed.
			textBoxStatus.Text = String.Format( "{0} {1}{2}Files Pushed: {3}", System.DateTime.Now.ToLongTimeString(), errMsg, Environment.NewLine, filesUploaded );
			if ( enabled == true )
			{
				if ( clockMinutesResolution )
				{
					clockSeconds = clockInterval * 60;
				}
				else
				{
					clockSeconds = clockInterval;
				}
				timerDatafeed.Start();

				radButtonReadNow.Enabled = true;
			}

			radButtonPlayPause.Enabled = true;
		}

		private void backgroundWorkerDatafeed_DoWork( object sender, DoWorkEventArgs e )
		{
			ReadFeed();
		}

		/// <summary>
		/// Runs on the worker thread. It downloads each map's URL with a five-second timeout and
		/// sends the bytes to the destination chosen by the row's Upload flag and the target flags.
		/// Failed downloads are only logged, and an exception in one map is logged and recorded in
		/// errMsg before the next map is tried.
		/// </summary>
		private void ReadFeed()
		{
			foreach ( UploadMap map in currentMaps )
			{
				string filename = map.filename;
				// Every % becomes the local time; for example "feed%.xml" becomes "feed", then the
				// date and time as yyyy-MM-dd_HH-mm-ss, then ".xml". All maps in one pass read the
				// clock separately.
				if ( filename.Contains( "%" ) )
				{
					filename = filename.Replace( "%", "{0:yyyy-MM-dd_HH-mm-ss}" );
					filename = String.Format( filename, DateTime.Now );
				}

				if ( map.isFTP && !isSFTP && !isS3Bucket )
				{
					// If the connect in the tick failed, ftpOK is false and this map is skipped
					// without a log entry.
					if ( ftpOK && ftp.IsConnected )
					{
						try
						{
							RestClient client = new RestClient( map.url );
							client.Timeout = 5000;
							RestRequest request = new RestRequest();
							IRestResponse response = client.Execute( request );
							if ( response.IsSuccessful )
							{
								ftp.TransferType = FTPTransferType.ASCII;
								ftp.UploadByteArray( response.RawBytes, filename );
								filesUploaded++;
								ErrorLog.Log( ErrorLogType.INFORMATION, string.Format( "{0}: {1} => {2}", instanceName, map.url, filename ) );
							}
							else
							{
								ErrorLog.Log( ErrorLogType.DEBUG, string.Format( "{0}: {1}", instanceName, "Problems downloading target." ) );
							}
						}
						catch ( Exception ex )
						{
							errMsg = ex.Message;
							ErrorLog.Log( ErrorLogType.DEBUG, string.Format( "{0}: {1}", instanceName, errMsg ) );
						}
					}
				}
				else if ( map.isFTP && isSFTP )
				{
					if ( ftpOK && sftp.IsConnected )
					{
						try
						{
							RestClient client = new RestClient( map.url );
							client.Timeout = 5000;
							RestRequest request = new RestRequest();
							IRestResponse response = client.Execute( request );
							if ( response.IsSuccessful )
							{
								Stream stream = new MemoryStream( response.RawBytes );
								sftp.UploadFile( stream, filename );
								filesUploaded++;
								ErrorLog.Log( ErrorLogType.INFORMATION, string.Format( "{0}: {1} => {2}", instanceName, map.url, filename ) );
							}
							else
							{
								ErrorLog.Log( ErrorLogType.DEBUG, string.Format( "{0}: {1}", instanceName, "Problems downloading target." ) );
							}
						}
						catch ( Exception ex )
						{
							errMsg = ex.Message;
							ErrorLog.Log( ErrorLogType.DEBUG, string.Format( "{0}: {1}", instanceName, errMsg ) );
						}

					}
				}
				else if ( map.isFTP && isS3Bucket )
				{
					try
					{
						RestClient client = new RestClient( map.url );
						client.Timeout = 5000;
						RestRequest request = new RestRequest();
						IRestResponse response = client.Execute( request );
						if ( response.IsSuccessful )
						{
							Stream stream = new MemoryStream( response.RawBytes );
							TransferUtility fileTransferUtility = new TransferUtility( s3AccessKeyID, s3SecretAccessKey, bucketRegion );
							// A new TransferUtility is built for each file from the current keys
							// and region endpoint.
							fileTransferUtility.Upload( stream, s3BucketName, filename );
							filesUploaded++;
							ErrorLog.Log( ErrorLogType.INFORMATION, string.Format( "{0}: {1} => {2}", instanceName, map.url, filename ) );
						}
						else
						{
							ErrorLog.Log( ErrorLogType.DEBUG, string.Format( "{0}: {1}", instanceName, "Problems downloading target." ) );
						}
					}
					catch ( Exception ex )
					{
						errMsg = ex.Message;
						ErrorLog.Log( ErrorLogType.DEBUG, string.Format( "{0}: {1}", instanceName, errMsg ) );
					}
				}
				else
				{
					try
					{
						RestClient client = new RestClient( map.url );
						client.Timeout = 5000;
						RestRequest request = new RestRequest();
						IRestResponse response = client.Execute( request );
						if ( response.IsSuccessful )
						{
							// With Upload unchecked, the filename is used as a local path; a
							// relative name is resolved against the process's working directory.
							File.WriteAllBytes( filename, response.RawBytes );
							filesUploaded++;
							ErrorLog.Log( ErrorLogType.INFORMATION, string.Format( "{0}: {1} => {2}", instanceName, map.url, filename ) );
						}
						else
						{
							ErrorLog.Log( ErrorLogType.DEBUG, string.Format( "{0}: {1}", instanceName, "Problems downloading target." ) );
						}
					}
					catch ( Exception ex )
					{
						errMsg = ex.Message;
						ErrorLog.Log( ErrorLogType.DEBUG, string.Format( "{0}: {1}", instanceName, errMsg ) );
					}
				}
			}
		}

		private void buttonReadNow_Click( object sender, EventArgs e )
		{
			// Setting the clock to 1 makes the tick's decrement reach zero, so a pass starts at
			// once through the normal path.
			clockSeconds = 1;
			timerDatafeed_Tick( null, null );
		}

		private void bgWorkerLoading_DoWork( object sender, DoWorkEventArgs e )
		{
		}

		/// <summary>
		/// Applying the saved flag here starts the timer when the instance was stored as enabled.
		/// </summary>
		private void bgWorkerLoading_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
		{
			ToggleEnabledStatus( enabled );
		}

		private void numericUpDownDatafeedInterval_ValueChanged( object sender, EventArgs e )
		{
			if ( ignoreEvents )
			{
				return;
			}

			// The control limits this to 1 through 9999, so the countdown below is never zero or
			// negative.
			clockInterval = ( int )numericUpDownDatafeedInterval.Value;
			if ( clockMinutesResolution )
			{
				clockSeconds = clockInterval * 60;
			}
			else
			{
				clockSeconds = clockInterval;
			}
		}

		private void pictureBoxEnabled_Click( object sender, EventArgs e )
		{
			ToggleEnabledStatus( !enabled );
		}

		private void exitToolStripMenuItem_Click( object sender, EventArgs e )
		{
			this.Close();
		}

		private void textBoxInstance_TextChanged( object sender, EventArgs e )
		{
			this.Text = instanceName = textBoxInstance.Text;
		}

		private void FormMain_FormClosing( object sender, FormClosingEventArgs e )
		{
			// When this flag is set, the form closes without asking.
			if ( Globals.exit )
			{
				return;
			}

			// Closing this window is treated as deleting the instance, so the user must confirm;
			// answering No keeps it open.
			if ( MessageBox.Show( "Are you sure you want to delete this instance?", "Delete Instance", MessageBoxButtons.YesNo ) == DialogResult.No )
			{
				e.Cancel = true;
			}
		}

		private void radButtonPlayPause_Click( object sender, EventArgs e )
		{
			ToggleEnabledStatus( !enabled );
		}

		/// <summary>
		/// Clears the selected row instead of removing it, so the grid keeps its fixed row count.
		/// </summary>
		private void pictureBoxDelete_Click( object sender, EventArgs e )
		{
			if ( gridBLADEmaps.CurrentRow == null )
			{
				return;
			}

			int row = gridBLADEmaps.CurrentRow.Index;
			if ( row >= 0 )
			{
				gridBLADEmaps[0, row].Value = string.Empty;
				gridBLADEmaps[1, row].Value = false;
				gridBLADEmaps[2, row].Value = string.Empty;
			}
		}

		/// <summary>
		/// Tests the connection settings and reports the result in message boxes. SFTP is tested
		/// with the values in the SFTP text boxes, while FTP uses the stored fields. Nothing is
		/// tested when S3 is selected, and the Test button is hidden in that mode.
		/// </summary>
		private void radButtonTestFTP_Click( object sender, EventArgs e )
		{
			Cursor currentCursor = this.Cursor;
			Cursor = Cursors.WaitCursor;
			if ( radioButtonSFTP.Checked )
			{
				try
				{
					ftpOK = false;
					SftpClient sftpClient;
					if ( textBoxPrivateKeyFile.Text.Length == 0 )
					{
						if ( FTPport == 22 || FTPport <= 0 )
						{
							sftpClient = new SftpClient( textBoxSftpURL.Text, textBoxSftpUserid.Text, textBoxSftpPassword.Text );
						}
						else
						{
							sftpClient = new SftpClient( textBoxSftpURL.Text, FTPport, textBoxSftpUserid.Text, textBoxSftpPassword.Text );
						}
					}
					else
					{
						// A missing key file is reported before any connection is tried, and the
						// cursor is restored before returning.
						if ( !File.Exists( textBoxPrivateKeyFile.Text ) )
						{
							MessageBox.Show( "Private Key File does not exist" );
							Cursor = currentCursor;
							return;
						}
						sftpClient = new SftpClient( new ConnectionInfo( textBoxSftpURL.Text, FTPport > 0 ? FTPport : 22, textBoxSftpUserid.Text, new PrivateKeyAuthenticationMethod( textBoxSftpUserid.Text, new PrivateKeyFile[] { new PrivateKeyFile( textBoxPrivateKeyFile.Text ) } ) ) );
					}

					sftpClient.Connect();
					if ( !sftpClient.IsConnected )
					{
						MessageBox.Show( "Could not connect to sftp" );
					}
					else
					{
						if ( textBoxSftpDir.Text.Length > 0 )
						{
							try
							{
								sftpClient.ChangeDirectory( textBoxSftpDir.Text );
								MessageBox.Show( "Successful connection to sftp" );
							}
							catch
							{
								MessageBox.Show( "Connection is fine but directory is incorrect" );
							}
						}
						else
						{
							MessageBox.Show( "Successful connection to sftp" );
						}
						// The test client is only disconnected; the next pass still connects
						// through FTPConnect.
						sftpClient.Disconnect();
						ftpOK = true;
					}
				}
				catch
				{
					MessageBox.Show( "Could not connect to sftp" );
				}
			}
			else if ( !radioButtonS3Bucket.Checked )
			{
				// FTP
				FTPConnection ftpConnection = new FTPConnection();
				ftpConnection.Timeout = 30000;
				ftpConnection.ServerAddress = FTPurl;
				ftpConnection.UserName = FTPuserid;
				ftpConnection.Password = FTPpassword;
				ftpConnection.TransferType = FTPTransferType.ASCII;
				ftpConnection.CloseStreamsAfterTransfer = false;
				try
				{
					ftpConnection.Connect();
					if ( FTPdir.Length > 0 )
					{
						try
						{
							ftpConnection.ChangeWorkingDirectory( FTPdir );
							MessageBox.Show( "Successful connection to ftp" );
						}
						catch
						{
							MessageBox.Show( "Connection is fine but directory is incorrect" );
						}
					}
					else
					{
						MessageBox.Show( "Successful connection to ftp" );
					}
					ftpConnection.Close();
				}
				catch
				{
					MessageBox.Show( "Could not connect to ftp" );
				}
			}

			Cursor = currentCursor;
		}

		/// <summary>
		/// Selecting FTP clears both target flags and shows the FTP settings page.
		/// </summary>
		private void radioButtonFTP_CheckedChanged( object sender, EventArgs e )
		{
			if ( radioButtonFTP.Checked )
			{
				// Clearing both flags is what makes ReadFeed and the tick treat the target as FTP.
				isS3Bucket = isSFTP = false;
				radPageViewFTP.SelectedPage = radPageFTP;
				radButtonTest.Visible = true;
			}
		}

		private void radioButtonSFTP_CheckedChanged( object sender, EventArgs e )
		{
			if ( radioButtonSFTP.Checked )
			{
				isS3Bucket = false;
				isSFTP = true;
				radPageViewFTP.SelectedPage = radPageSFTP;
				radButtonTest.Visible = true;
			}
		}

		private void radioButtonS3Bucket_CheckedChanged( object sender, EventArgs e )
		{
			if ( radioButtonS3Bucket.Checked )
			{
				isSFTP = false;
				isS3Bucket = true;
				radPageViewFTP.SelectedPage = radPageS3Bucket;
				radButtonTest.Visible = false;
			}
		}

		private void textBoxS3BucketName_TextChanged( object sender, EventArgs e )
		{
			if ( !ignoreEvents )
			{
				s3BucketName = textBoxS3BucketName.Text;
			}
		}

		private void textBoxS3AccessKeyID_TextChanged( object sender, EventArgs e )
		{
			if ( !ignoreEvents )
			{
				s3AccessKeyID = textBoxS3AccessKeyID.Text;
			}
		}

		private void textBoxS3SecretAccessKey_TextChanged( object sender, EventArgs e )
		{
			if ( !ignoreEvents )
			{
				s3SecretAccessKey = textBoxS3SecretAccessKey.Text;
			}
		}

		/// <summary>
		/// Stores the chosen name only for user changes, but always maps the current name to its
		/// endpoint, so the load-time selection in FormMain_Load still sets bucketRegion.
		/// </summary>
		private void comboBoxS3BucketRegion_SelectedIndexChanged( object sender, EventArgs e )
		{
			if ( !ignoreEvents )
			{
				s3BucketRegion = comboBoxS3BucketRegion.Text;
			}

			switch ( s3BucketRegion )
			{
				case "APEast1":
					bucketRegion = RegionEndpoint.APEast1;
					break;
				case "APNortheast1":
					bucketRegion = RegionEndpoint.APNortheast1;
					break;
				case "APNortheast2":
					bucketRegion = RegionEndpoint.APNortheast2;
					break;
				case "APNortheast3":
					bucketRegion = RegionEndpoint.APNortheast3;
					break;
				case "APSouth1":
					bucketRegion = RegionEndpoint.APSouth1;
					break;
				case "APSoutheast1":
					bucketRegion = RegionEndpoint.APSoutheast1;
					break;
				case "APSoutheast2":
					bucketRegion = RegionEndpoint.APSoutheast2;
					break;
				case "CACentral1":
					bucketRegion = RegionEndpoint.CACentral1;
					break;
				case "CNNorth1":
					bucketRegion = RegionEndpoint.CNNorth1;
					break;
				case "CNNorthWest1":
					bucketRegion = RegionEndpoint.CNNorthWest1;
					break;
				case "EUCentral1":
					bucketRegion = RegionEndpoint.EUCentral1;
					break;
				case "EUNorth1":
					bucketRegion = RegionEndpoint.EUNorth1;
					break;
				case "EUWest1":
					bucketRegion = RegionEndpoint.EUWest1;
					break;
				case "EUWest2":
					bucketRegion = RegionEndpoint.EUWest2;
					break;
				case "EUWest3":
					bucketRegion = RegionEndpoint.EUWest3;
					break;
				case "MESouth1":
					bucketRegion = RegionEndpoint.MESouth1;
					break;
				case "SAEast1":
					bucketRegion = RegionEndpoint.SAEast1;
					break;
				case "USEast1":
					bucketRegion = RegionEndpoint.USEast1;
					break;
				case "USEast2":
					bucketRegion = RegionEndpoint.USEast2;
					break;
				case "USGovCloudEast1":
					bucketRegion = RegionEndpoint.USGovCloudEast1;
					break;
				case "USGovCloudWest1":
					bucketRegion = RegionEndpoint.USGovCloudWest1;
					break;
				case "USWest1":
					bucketRegion = RegionEndpoint.USWest1;
					break;
				case "USWest2":
					bucketRegion = RegionEndpoint.USWest2;
					break;
			}
		}

		/// <summary>
		/// Switching to minutes restarts the countdown at the full interval; for example, 15 gives
		/// 900 seconds.
		/// </summary>
		private void radRadioButtonMinutes_ToggleStateChanged( object sender, StateChangedEventArgs args )
		{
			if ( ignoreEvents )
			{
				return;
			}

			if ( radRadioButtonMinutes.IsChecked )
			{
				clockMinutesResolution = true;
				if ( clockMinutesResolution )
				{
					clockSeconds = clockInterval * 60;
				}
				else
				{
					clockSeconds = clockInterval;
				}
			}
		}

		/// <summary>
		/// Switching to seconds restarts the countdown at the interval itself; for example, 15
		/// shows "0:15".
		/// </summary>
		private void radRadioButtonSeconds_ToggleStateChanged( object sender, StateChangedEventArgs args )
		{
			if ( ignoreEvents )
			{
				return;
			}

			if ( radRadioButtonSeconds.IsChecked )
			{
				clockMinutesResolution = false;
				if ( clockMinutesResolution )
				{
					clockSeconds = clockInterval * 60;
				}
				else
				{
					clockSeconds = clockInterval;
				}
			}
		}

		private void radButtonChooseFile_Click( object sender, EventArgs e )
		{
			openFileDialog.Filter = string.Empty;
			if ( openFileDialog.ShowDialog() == DialogResult.OK )
			{
				// Setting the text fires textBoxPrivateKeyFile_TextChanged, which stores the path
				// in FTPprivateKeyFile.
				textBoxPrivateKeyFile.Text = openFileDialog.FileName;
			}
		}

		private void textBoxPrivateKeyFile_TextChanged( object sender, EventArgs e )
		{
			if ( !ignoreEvents )
			{
				FTPprivateKeyFile = textBoxPrivateKeyFile.Text;
			}
		}

		private class ImportLine
		{
			public string source = string.Empty;
			public bool cloud = false;
			public string destination = string.Empty;
		}

		/// <summary>
		/// Reads a CSV with three fields per row (source URL, upload flag, destination). The upload
		/// flag is true for "true" in any case or for "1". Rows with any other field count are
		/// ignored.
		/// </summary>
		private void radButtonImport_Click( object sender, EventArgs e )
		{
			try
			{
				List<ImportLine> lines = new List<ImportLine>();
				openFileDialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
				if ( openFileDialog.ShowDialog() == DialogResult.OK )
				{
					using ( Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser( openFileDialog.FileName ) )
					{
						parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
						// Set Delimiters
						parser.SetDelimiters( "," );
						while ( !parser.EndOfData )
						{
							string[] values = parser.ReadFields(); //Process row
							if ( values.Length == 3 )
							{
								ImportLine line = new ImportLine();
								line.source = values[0];
								line.cloud = values[1].ToLower() == "true" || values[1] == "1";
								line.destination = values[2];
								lines.Add( line );
							}
						}
					}
				}

				// Imported rows go only into rows with an empty URL, top to bottom, so existing
				// maps are kept. Lines left over once all rows are full are dropped.
				int lineCount = 0;
				for ( int i = 0; i < GRID_ROWS; i++ )
				{
					if ( lines.Count == lineCount )
					{
						break;
					}
					if ( gridBLADEmaps[0, i].Value == null || gridBLADEmaps[0, i].Value.ToString().Length == 0 )
					{
						gridBLADEmaps[0, i].Value = lines[lineCount].source;
						gridBLADEmaps[1, i].Value = lines[lineCount].cloud;
						gridBLADEmaps[2, i].Value = lines[lineCount].destination;
						lineCount++;
					}
				}
			}
			catch ( Exception ex )
			{
				ErrorLog.Log( ErrorLogType.DEBUG, "Error on Import " + ex.Message );
			}
		}

		/// <summary>
		/// Writes each row with a URL and filename as three quoted fields. The flag is written as
		/// "True" or "False", which the import lowercases and accepts.
		/// </summary>
		private void radButtonExport_Click( object sender, EventArgs e )
		{
			try
			{
				string fileData = string.Empty;
				for ( int i = 0; i < gridBLADEmaps.Rows.Count; i++ )
				{
					if ( gridBLADEmaps[0, i].Value != null && gridBLADEmaps[2, i].Value != null )
					{
						string source = gridBLADEmaps[0, i].Value.ToString();
						string cloud = gridBLADEmaps[1, i].Value.ToString();
						string dest = gridBLADEmaps[2, i].Value.ToString();
						if ( source.Length > 0 && dest.Length > 0 )
						{
							fileData += "\"" + source + "\",\"" + cloud + "\",\"" + dest + "\"\n";
						}
					}
				}

				saveFileDialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
				if ( saveFileDialog.ShowDialog() == DialogResult.OK )
				{
					File.WriteAllText( saveFileDialog.FileName, fileData );
				}
			}
			catch ( Exception ex )
			{
				ErrorLog.Log( ErrorLogType.DEBUG, "Error on Export " + ex.Message );
			}
		}

		private void textBoxSftpPort_TextChanged( object sender, EventArgs e )
		{
			if ( !ignoreEvents )
			{
				// A failed parse leaves FTPport at 0, which FTPConnect and the Test button treat
				// as port 22.
				int.TryParse( textBoxSftpPort.Text, out FTPport );
			}
		}

		private void textBoxURL_TextChanged( object sender, EventArgs e )
		{
			if ( !ignoreEvents )
			{
				// One handler serves both URL boxes; the box is chosen by the protocol selected.
				// When S3 is selected the SFTP box is read.
				FTPurl = radioButtonFTP.Checked == true ? textBoxFtpURL.Text : textBoxSftpURL.Text;
			}
		}

		private void textBoxUserid_TextChanged( object sender, EventArgs e )
		{
			if ( !ignoreEvents )
			{
				FTPuserid = radioButtonFTP.Checked == true ? textBoxFtpUserid.Text : textBoxSftpUserid.Text;
			}
		}

		private void textBoxPassword_TextChanged( object sender, EventArgs e )
		{
			if ( !ignoreEvents )
			{
				FTPpassword = radioButtonFTP.Checked == true ? textBoxFtpPassword.Text : textBoxSftpPassword.Text;
			}
		}

		private void textBoxDir_TextChanged( object sender, EventArgs e )
		{
			if ( !ignoreEvents )
			{
				FTPdir = radioButtonFTP.Checked == true ? textBoxFtpDir.Text : textBoxSftpDir.Text;
			}
		}

		/// <summary>
		/// One grid row prepared for a pass. isFTP carries the Upload column: when false, ReadFeed
		/// writes the download to a local file instead of uploading it.
		/// </summary>
		public class UploadMap
		{
			public bool isFTP = false;
			public string url = string.Empty;
			public string filename = string.Empty;
		}
	}
}
