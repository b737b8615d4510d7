namespace dummyReader
{
	partial class FormMain
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.timerDatafeed = new System.Windows.Forms.Timer(this.components);
			this.numericUpDownDatafeedInterval = new System.Windows.Forms.NumericUpDown();
			this.label15 = new System.Windows.Forms.Label();
			this.textBoxStatus = new System.Windows.Forms.TextBox();
			this.textBoxClock = new System.Windows.Forms.TextBox();
			this.bgWorkerDatafeed = new System.ComponentModel.BackgroundWorker();
			this.bgWorkerLoading = new System.ComponentModel.BackgroundWorker();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.textBoxInstance = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.radPageViewMain = new Telerik.WinControls.UI.RadPageView();
			this.radPageRun = new Telerik.WinControls.UI.RadPageViewPage();
			this.radPageSetup = new Telerik.WinControls.UI.RadPageViewPage();
			this.radButtonReadNow = new Telerik.WinControls.UI.RadButton();
			this.radButtonPlayPause = new Telerik.WinControls.UI.RadButton();
			this.imageListControls = new System.Windows.Forms.ImageList(this.components);
			this.imageListStatus = new System.Windows.Forms.ImageList(this.components);
			this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
			this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
			this.pictureBoxDelete = new System.Windows.Forms.PictureBox();
			this.gridBLADEmaps = new System.Windows.Forms.DataGridView();
			this.ColumnURL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnIsFTP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.ColumnFilename = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBoxFTP = new System.Windows.Forms.GroupBox();
			this.radButtonTest = new Telerik.WinControls.UI.RadButton();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxSftpDir = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.textBoxSftpPassword = new System.Windows.Forms.TextBox();
			this.textBoxSftpUserid = new System.Windows.Forms.TextBox();
			this.textBoxSftpURL = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxPrivateKeyFile = new System.Windows.Forms.TextBox();
			this.radButtonChooseFile = new Telerik.WinControls.UI.RadButton();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.radioButtonS3Bucket = new System.Windows.Forms.RadioButton();
			this.radioButtonSFTP = new System.Windows.Forms.RadioButton();
			this.radioButtonFTP = new System.Windows.Forms.RadioButton();
			this.radPageViewFTP = new Telerik.WinControls.UI.RadPageView();
			this.radPageFTP = new Telerik.WinControls.UI.RadPageViewPage();
			this.radPageSFTP = new Telerik.WinControls.UI.RadPageViewPage();
			this.radPageS3Bucket = new Telerik.WinControls.UI.RadPageViewPage();
			this.label13 = new System.Windows.Forms.Label();
			this.textBoxFtpURL = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.textBoxFtpUserid = new System.Windows.Forms.TextBox();
			this.textBoxFtpDir = new System.Windows.Forms.TextBox();
			this.textBoxFtpPassword = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.textBoxS3SecretAccessKey = new System.Windows.Forms.TextBox();
			this.textBoxS3AccessKeyID = new System.Windows.Forms.TextBox();
			this.textBoxS3BucketName = new System.Windows.Forms.TextBox();
			this.comboBoxS3BucketRegion = new System.Windows.Forms.ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.radRadioButtonSeconds = new Telerik.WinControls.UI.RadRadioButton();
			this.radRadioButtonMinutes = new Telerik.WinControls.UI.RadRadioButton();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.radButtonExport = new Telerik.WinControls.UI.RadButton();
			this.radButtonImport = new Telerik.WinControls.UI.RadButton();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxSftpPort = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDatafeedInterval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radPageViewMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radButtonReadNow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radButtonPlayPause)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDelete)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridBLADEmaps)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radButtonTest)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radButtonChooseFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radPageViewFTP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radRadioButtonSeconds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radRadioButtonMinutes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radButtonExport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radButtonImport)).BeginInit();
			this.radPageViewMain.SuspendLayout();
			this.radPageRun.SuspendLayout();
			this.radPageSetup.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.radGroupBox1.SuspendLayout();
			this.radGroupBox2.SuspendLayout();
			this.groupBoxFTP.SuspendLayout();
			this.radPageViewFTP.SuspendLayout();
			this.radPageFTP.SuspendLayout();
			this.radPageSFTP.SuspendLayout();
			this.radPageS3Bucket.SuspendLayout();
			this.SuspendLayout();
			// 
			// timerDatafeed
			// 
			this.timerDatafeed.Interval = 1000;
			this.timerDatafeed.Tick += new System.EventHandler(this.timerDatafeed_Tick);
			// 
			// bgWorkerDatafeed
			// 
			this.bgWorkerDatafeed.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDatafeed_DoWork);
			this.bgWorkerDatafeed.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDatafeed_RunWorkerCompleted);
			// 
			// bgWorkerLoading
			// 
			this.bgWorkerLoading.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerLoading_DoWork);
			this.bgWorkerLoading.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerLoading_RunWorkerCompleted);
			// 
			// imageListControls
			// 
			this.imageListControls.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListControls.ImageStream")));
			this.imageListControls.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListControls.Images.SetKeyName(0, "play.png");
			this.imageListControls.Images.SetKeyName(1, "play_disabled.png");
			this.imageListControls.Images.SetKeyName(2, "pause_disabled.png");
			this.imageListControls.Images.SetKeyName(3, "pause.png");
			// 
			// imageListStatus
			// 
			this.imageListStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListStatus.ImageStream")));
			this.imageListStatus.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListStatus.Images.SetKeyName(0, "ok.png");
			this.imageListStatus.Images.SetKeyName(1, "error.png");
			// 
			// radPageViewMain
			// 
			this.radPageViewMain.Controls.Add(this.radPageRun);
			this.radPageViewMain.Controls.Add(this.radPageSetup);
			this.radPageViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radPageViewMain.Location = new System.Drawing.Point(0, 0);
			this.radPageViewMain.Name = "radPageViewMain";
			this.radPageViewMain.SelectedPage = this.radPageRun;
			this.radPageViewMain.Size = new System.Drawing.Size(640, 520);
			this.radPageViewMain.TabIndex = 0;
			// 
			// radPageRun
			// 
			this.radPageRun.Controls.Add(this.groupBox5);
			this.radPageRun.Controls.Add(this.groupBox1);
			this.radPageRun.Controls.Add(this.textBoxStatus);
			this.radPageRun.Controls.Add(this.radGroupBox1);
			this.radPageRun.Location = new System.Drawing.Point(4, 22);
			this.radPageRun.Name = "radPageRun";
			this.radPageRun.Size = new System.Drawing.Size(632, 494);
			this.radPageRun.Text = "Run";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.textBoxInstance);
			this.groupBox5.Location = new System.Drawing.Point(6, 6);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(300, 100);
			this.groupBox5.TabIndex = 0;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Instance";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 13);
			this.label1.Text = "Name";
			// 
			// textBoxInstance
			// 
			this.textBoxInstance.Location = new System.Drawing.Point(60, 21);
			this.textBoxInstance.Name = "textBoxInstance";
			this.textBoxInstance.Size = new System.Drawing.Size(230, 20);
			this.textBoxInstance.TabIndex = 0;
			this.textBoxInstance.TextChanged += new System.EventHandler(this.textBoxInstance_TextChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.textBoxClock);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.numericUpDownDatafeedInterval);
			this.groupBox1.Controls.Add(this.radRadioButtonMinutes);
			this.groupBox1.Controls.Add(this.radRadioButtonSeconds);
			this.groupBox1.Controls.Add(this.radButtonPlayPause);
			this.groupBox1.Controls.Add(this.radButtonReadNow);
			this.groupBox1.Location = new System.Drawing.Point(312, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(314, 100);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Datafeed";
			// 
			// textBoxClock
			// 
			this.textBoxClock.Location = new System.Drawing.Point(8, 20);
			this.textBoxClock.Name = "textBoxClock";
			this.textBoxClock.ReadOnly = true;
			this.textBoxClock.Size = new System.Drawing.Size(60, 20);
			this.textBoxClock.TabStop = false;
			this.textBoxClock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(78, 23);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(42, 13);
			this.label15.Text = "Interval";
			// 
			// numericUpDownDatafeedInterval
			// 
			this.numericUpDownDatafeedInterval.Location = new System.Drawing.Point(126, 20);
			this.numericUpDownDatafeedInterval.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.numericUpDownDatafeedInterval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownDatafeedInterval.Name = "numericUpDownDatafeedInterval";
			this.numericUpDownDatafeedInterval.Size = new System.Drawing.Size(60, 20);
			this.numericUpDownDatafeedInterval.TabIndex = 0;
			this.numericUpDownDatafeedInterval.Value = new decimal(new int[] { 15, 0, 0, 0 });
			this.numericUpDownDatafeedInterval.ValueChanged += new System.EventHandler(this.numericUpDownDatafeedInterval_ValueChanged);
			// 
			// radRadioButtonMinutes
			// 
			this.radRadioButtonMinutes.Location = new System.Drawing.Point(200, 12);
			this.radRadioButtonMinutes.Name = "radRadioButtonMinutes";
			this.radRadioButtonMinutes.Size = new System.Drawing.Size(100, 20);
			this.radRadioButtonMinutes.TabIndex = 1;
			this.radRadioButtonMinutes.Text = "Minutes";
			this.radRadioButtonMinutes.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radRadioButtonMinutes_ToggleStateChanged);
			// 
			// radRadioButtonSeconds
			// 
			this.radRadioButtonSeconds.Location = new System.Drawing.Point(200, 32);
			this.radRadioButtonSeconds.Name = "radRadioButtonSeconds";
			this.radRadioButtonSeconds.Size = new System.Drawing.Size(100, 20);
			this.radRadioButtonSeconds.TabIndex = 2;
			this.radRadioButtonSeconds.Text = "Seconds";
			this.radRadioButtonSeconds.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radRadioButtonSeconds_ToggleStateChanged);
			// 
			// radButtonPlayPause
			// 
			this.radButtonPlayPause.ImageIndex = 0;
			this.radButtonPlayPause.ImageList = this.imageListControls;
			this.radButtonPlayPause.Location = new System.Drawing.Point(8, 52);
			this.radButtonPlayPause.Name = "radButtonPlayPause";
			this.radButtonPlayPause.Size = new System.Drawing.Size(40, 40);
			this.radButtonPlayPause.TabIndex = 3;
			this.toolTip.SetToolTip(this.radButtonPlayPause, "Play / Pause");
			this.radButtonPlayPause.Click += new System.EventHandler(this.radButtonPlayPause_Click);
			// 
			// radButtonReadNow
			// 
			this.radButtonReadNow.Enabled = false;
			this.radButtonReadNow.Location = new System.Drawing.Point(56, 52);
			this.radButtonReadNow.Name = "radButtonReadNow";
			this.radButtonReadNow.Size = new System.Drawing.Size(100, 40);
			this.radButtonReadNow.TabIndex = 4;
			this.radButtonReadNow.Text = "Read Now";
			this.radButtonReadNow.Click += new System.EventHandler(this.buttonReadNow_Click);
			// 
			// textBoxStatus
			// 
			this.textBoxStatus.Location = new System.Drawing.Point(6, 112);
			this.textBoxStatus.Multiline = true;
			this.textBoxStatus.Name = "textBoxStatus";
			this.textBoxStatus.ReadOnly = true;
			this.textBoxStatus.Size = new System.Drawing.Size(620, 40);
			this.textBoxStatus.TabStop = false;
			// 
			// radGroupBox1
			// 
			this.radGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.radGroupBox1.Controls.Add(this.gridBLADEmaps);
			this.radGroupBox1.Controls.Add(this.pictureBoxDelete);
			this.radGroupBox1.Controls.Add(this.radButtonImport);
			this.radGroupBox1.Controls.Add(this.radButtonExport);
			this.radGroupBox1.Controls.Add(this.textBox1);
			this.radGroupBox1.Location = new System.Drawing.Point(6, 158);
			this.radGroupBox1.Name = "radGroupBox1";
			this.radGroupBox1.Size = new System.Drawing.Size(620, 330);
			this.radGroupBox1.TabIndex = 2;
			this.radGroupBox1.Text = "Maps";
			// 
			// gridBLADEmaps
			// 
			this.gridBLADEmaps.AllowUserToAddRows = false;
			this.gridBLADEmaps.AllowUserToDeleteRows = false;
			this.gridBLADEmaps.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gridBLADEmaps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ColumnURL,
			this.ColumnIsFTP,
			this.ColumnFilename});
			this.gridBLADEmaps.Location = new System.Drawing.Point(8, 20);
			this.gridBLADEmaps.Name = "gridBLADEmaps";
			this.gridBLADEmaps.Size = new System.Drawing.Size(604, 270);
			this.gridBLADEmaps.TabIndex = 0;
			// 
			// ColumnURL
			// 
			this.ColumnURL.HeaderText = "URL";
			this.ColumnURL.Name = "ColumnURL";
			this.ColumnURL.Width = 300;
			// 
			// ColumnIsFTP
			// 
			this.ColumnIsFTP.HeaderText = "Upload";
			this.ColumnIsFTP.Name = "ColumnIsFTP";
			this.ColumnIsFTP.Width = 50;
			// 
			// ColumnFilename
			// 
			this.ColumnFilename.HeaderText = "Filename";
			this.ColumnFilename.Name = "ColumnFilename";
			this.ColumnFilename.Width = 200;
			// 
			// pictureBoxDelete
			// 
			this.pictureBoxDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pictureBoxDelete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxDelete.Location = new System.Drawing.Point(8, 298);
			this.pictureBoxDelete.Name = "pictureBoxDelete";
			this.pictureBoxDelete.Size = new System.Drawing.Size(24, 24);
			this.toolTip.SetToolTip(this.pictureBoxDelete, "Delete the selected row");
			this.pictureBoxDelete.Click += new System.EventHandler(this.pictureBoxDelete_Click);
			// 
			// radButtonImport
			// 
			this.radButtonImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.radButtonImport.Location = new System.Drawing.Point(40, 298);
			this.radButtonImport.Name = "radButtonImport";
			this.radButtonImport.Size = new System.Drawing.Size(80, 24);
			this.radButtonImport.TabIndex = 1;
			this.radButtonImport.Text = "Import";
			this.radButtonImport.Click += new System.EventHandler(this.radButtonImport_Click);
			// 
			// radButtonExport
			// 
			this.radButtonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.radButtonExport.Location = new System.Drawing.Point(126, 298);
			this.radButtonExport.Name = "radButtonExport";
			this.radButtonExport.Size = new System.Drawing.Size(80, 24);
			this.radButtonExport.TabIndex = 2;
			this.radButtonExport.Text = "Export";
			this.radButtonExport.Click += new System.EventHandler(this.radButtonExport_Click);
			// 
			// textBox1
			// 
			this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Location = new System.Drawing.Point(214, 303);
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(398, 20);
			this.textBox1.TabStop = false;
			this.textBox1.Text = "A % in a filename becomes a timestamp.";
			// 
			// radPageSetup
			// 
			this.radPageSetup.Controls.Add(this.groupBoxFTP);
			this.radPageSetup.Controls.Add(this.radGroupBox2);
			this.radPageSetup.Location = new System.Drawing.Point(4, 22);
			this.radPageSetup.Name = "radPageSetup";
			this.radPageSetup.Size = new System.Drawing.Size(632, 494);
			this.radPageSetup.Text = "Setup";
			// 
			// groupBoxFTP
			// 
			this.groupBoxFTP.Controls.Add(this.radioButtonFTP);
			this.groupBoxFTP.Controls.Add(this.radioButtonSFTP);
			this.groupBoxFTP.Controls.Add(this.radioButtonS3Bucket);
			this.groupBoxFTP.Controls.Add(this.radButtonTest);
			this.groupBoxFTP.Location = new System.Drawing.Point(6, 6);
			this.groupBoxFTP.Name = "groupBoxFTP";
			this.groupBoxFTP.Size = new System.Drawing.Size(620, 56);
			this.groupBoxFTP.TabIndex = 0;
			this.groupBoxFTP.TabStop = false;
			this.groupBoxFTP.Text = "Upload to";
			// 
			// radioButtonFTP
			// 
			this.radioButtonFTP.Location = new System.Drawing.Point(10, 22);
			this.radioButtonFTP.Name = "radioButtonFTP";
			this.radioButtonFTP.Size = new System.Drawing.Size(60, 20);
			this.radioButtonFTP.TabIndex = 0;
			this.radioButtonFTP.Text = "FTP";
			this.radioButtonFTP.CheckedChanged += new System.EventHandler(this.radioButtonFTP_CheckedChanged);
			// 
			// radioButtonSFTP
			// 
			this.radioButtonSFTP.Location = new System.Drawing.Point(80, 22);
			this.radioButtonSFTP.Name = "radioButtonSFTP";
			this.radioButtonSFTP.Size = new System.Drawing.Size(60, 20);
			this.radioButtonSFTP.TabIndex = 1;
			this.radioButtonSFTP.Text = "SFTP";
			this.radioButtonSFTP.CheckedChanged += new System.EventHandler(this.radioButtonSFTP_CheckedChanged);
			// 
			// radioButtonS3Bucket
			// 
			this.radioButtonS3Bucket.Location = new System.Drawing.Point(150, 22);
			this.radioButtonS3Bucket.Name = "radioButtonS3Bucket";
			this.radioButtonS3Bucket.Size = new System.Drawing.Size(90, 20);
			this.radioButtonS3Bucket.TabIndex = 2;
			this.radioButtonS3Bucket.Text = "S3 Bucket";
			this.radioButtonS3Bucket.CheckedChanged += new System.EventHandler(this.radioButtonS3Bucket_CheckedChanged);
			// 
			// radButtonTest
			// 
			this.radButtonTest.Location = new System.Drawing.Point(530, 16);
			this.radButtonTest.Name = "radButtonTest";
			this.radButtonTest.Size = new System.Drawing.Size(80, 30);
			this.radButtonTest.TabIndex = 3;
			this.radButtonTest.Text = "Test";
			this.radButtonTest.Click += new System.EventHandler(this.radButtonTestFTP_Click);
			// 
			// radGroupBox2
			// 
			this.radGroupBox2.Controls.Add(this.radPageViewFTP);
			this.radGroupBox2.Location = new System.Drawing.Point(6, 68);
			this.radGroupBox2.Name = "radGroupBox2";
			this.radGroupBox2.Size = new System.Drawing.Size(620, 240);
			this.radGroupBox2.TabIndex = 1;
			this.radGroupBox2.Text = "Settings";
			// 
			// radPageViewFTP
			// 
			this.radPageViewFTP.Controls.Add(this.radPageFTP);
			this.radPageViewFTP.Controls.Add(this.radPageSFTP);
			this.radPageViewFTP.Controls.Add(this.radPageS3Bucket);
			this.radPageViewFTP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radPageViewFTP.Name = "radPageViewFTP";
			this.radPageViewFTP.SelectedPage = this.radPageFTP;
			this.radPageViewFTP.TabIndex = 0;
			// 
			// radPageFTP
			// 
			this.radPageFTP.Controls.Add(this.label13);
			this.radPageFTP.Controls.Add(this.textBoxFtpURL);
			this.radPageFTP.Controls.Add(this.label14);
			this.radPageFTP.Controls.Add(this.textBoxFtpUserid);
			this.radPageFTP.Controls.Add(this.label17);
			this.radPageFTP.Controls.Add(this.textBoxFtpPassword);
			this.radPageFTP.Controls.Add(this.label19);
			this.radPageFTP.Controls.Add(this.textBoxFtpDir);
			this.radPageFTP.Name = "radPageFTP";
			this.radPageFTP.Text = "FTP";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(10, 13);
			this.label13.Name = "label13";
			this.label13.Text = "Server";
			// 
			// textBoxFtpURL
			// 
			this.textBoxFtpURL.Location = new System.Drawing.Point(120, 10);
			this.textBoxFtpURL.Name = "textBoxFtpURL";
			this.textBoxFtpURL.Size = new System.Drawing.Size(300, 20);
			this.textBoxFtpURL.TabIndex = 0;
			this.textBoxFtpURL.TextChanged += new System.EventHandler(this.textBoxURL_TextChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(10, 39);
			this.label14.Name = "label14";
			this.label14.Text = "User";
			// 
			// textBoxFtpUserid
			// 
			this.textBoxFtpUserid.Location = new System.Drawing.Point(120, 36);
			this.textBoxFtpUserid.Name = "textBoxFtpUserid";
			this.textBoxFtpUserid.Size = new System.Drawing.Size(300, 20);
			this.textBoxFtpUserid.TabIndex = 1;
			this.textBoxFtpUserid.TextChanged += new System.EventHandler(this.textBoxUserid_TextChanged);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(10, 65);
			this.label17.Name = "label17";
			this.label17.Text = "Password";
			// 
			// textBoxFtpPassword
			// 
			this.textBoxFtpPassword.Location = new System.Drawing.Point(120, 62);
			this.textBoxFtpPassword.Name = "textBoxFtpPassword";
			this.textBoxFtpPassword.PasswordChar = '*';
			this.textBoxFtpPassword.Size = new System.Drawing.Size(300, 20);
			this.textBoxFtpPassword.TabIndex = 2;
			this.textBoxFtpPassword.TextChanged += new System.EventHandler(this.textBoxPassword_TextChanged);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(10, 91);
			this.label19.Name = "label19";
			this.label19.Text = "Directory";
			// 
			// textBoxFtpDir
			// 
			this.textBoxFtpDir.Location = new System.Drawing.Point(120, 88);
			this.textBoxFtpDir.Name = "textBoxFtpDir";
			this.textBoxFtpDir.Size = new System.Drawing.Size(300, 20);
			this.textBoxFtpDir.TabIndex = 3;
			this.textBoxFtpDir.TextChanged += new System.EventHandler(this.textBoxDir_TextChanged);
			// 
			// radPageSFTP
			// 
			this.radPageSFTP.Controls.Add(this.label2);
			this.radPageSFTP.Controls.Add(this.textBoxSftpURL);
			this.radPageSFTP.Controls.Add(this.label4);
			this.radPageSFTP.Controls.Add(this.textBoxSftpPort);
			this.radPageSFTP.Controls.Add(this.label3);
			this.radPageSFTP.Controls.Add(this.textBoxSftpUserid);
			this.radPageSFTP.Controls.Add(this.label9);
			this.radPageSFTP.Controls.Add(this.textBoxSftpPassword);
			this.radPageSFTP.Controls.Add(this.label12);
			this.radPageSFTP.Controls.Add(this.textBoxSftpDir);
			this.radPageSFTP.Controls.Add(this.label5);
			this.radPageSFTP.Controls.Add(this.textBoxPrivateKeyFile);
			this.radPageSFTP.Controls.Add(this.radButtonChooseFile);
			this.radPageSFTP.Name = "radPageSFTP";
			this.radPageSFTP.Text = "SFTP";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 13);
			this.label2.Name = "label2";
			this.label2.Text = "Server";
			// 
			// textBoxSftpURL
			// 
			this.textBoxSftpURL.Location = new System.Drawing.Point(120, 10);
			this.textBoxSftpURL.Name = "textBoxSftpURL";
			this.textBoxSftpURL.Size = new System.Drawing.Size(300, 20);
			this.textBoxSftpURL.TabIndex = 0;
			this.textBoxSftpURL.TextChanged += new System.EventHandler(this.textBoxURL_TextChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(430, 13);
			this.label4.Name = "label4";
			this.label4.Text = "Port";
			// 
			// textBoxSftpPort
			// 
			this.textBoxSftpPort.Location = new System.Drawing.Point(470, 10);
			this.textBoxSftpPort.Name = "textBoxSftpPort";
			this.textBoxSftpPort.Size = new System.Drawing.Size(60, 20);
			this.textBoxSftpPort.TabIndex = 1;
			this.textBoxSftpPort.TextChanged += new System.EventHandler(this.textBoxSftpPort_TextChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 39);
			this.label3.Name = "label3";
			this.label3.Text = "User";
			// 
			// textBoxSftpUserid
			// 
			this.textBoxSftpUserid.Location = new System.Drawing.Point(120, 36);
			this.textBoxSftpUserid.Name = "textBoxSftpUserid";
			this.textBoxSftpUserid.Size = new System.Drawing.Size(300, 20);
			this.textBoxSftpUserid.TabIndex = 2;
			this.textBoxSftpUserid.TextChanged += new System.EventHandler(this.textBoxUserid_TextChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(10, 65);
			this.label9.Name = "label9";
			this.label9.Text = "Password";
			// 
			// textBoxSftpPassword
			// 
			this.textBoxSftpPassword.Location = new System.Drawing.Point(120, 62);
			this.textBoxSftpPassword.Name = "textBoxSftpPassword";
			this.textBoxSftpPassword.PasswordChar = '*';
			this.textBoxSftpPassword.Size = new System.Drawing.Size(300, 20);
			this.textBoxSftpPassword.TabIndex = 3;
			this.textBoxSftpPassword.TextChanged += new System.EventHandler(this.textBoxPassword_TextChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(10, 91);
			this.label12.Name = "label12";
			this.label12.Text = "Directory";
			// 
			// textBoxSftpDir
			// 
			this.textBoxSftpDir.Location = new System.Drawing.Point(120, 88);
			this.textBoxSftpDir.Name = "textBoxSftpDir";
			this.textBoxSftpDir.Size = new System.Drawing.Size(300, 20);
			this.textBoxSftpDir.TabIndex = 4;
			this.textBoxSftpDir.TextChanged += new System.EventHandler(this.textBoxDir_TextChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(10, 117);
			this.label5.Name = "label5";
			this.label5.Text = "Private Key File";
			// 
			// textBoxPrivateKeyFile
			// 
			this.textBoxPrivateKeyFile.Location = new System.Drawing.Point(120, 114);
			this.textBoxPrivateKeyFile.Name = "textBoxPrivateKeyFile";
			this.textBoxPrivateKeyFile.Size = new System.Drawing.Size(300, 20);
			this.textBoxPrivateKeyFile.TabIndex = 5;
			this.textBoxPrivateKeyFile.TextChanged += new System.EventHandler(this.textBoxPrivateKeyFile_TextChanged);
			// 
			// radButtonChooseFile
			// 
			this.radButtonChooseFile.Location = new System.Drawing.Point(430, 112);
			this.radButtonChooseFile.Name = "radButtonChooseFile";
			this.radButtonChooseFile.Size = new System.Drawing.Size(100, 24);
			this.radButtonChooseFile.TabIndex = 6;
			this.radButtonChooseFile.Text = "Choose File";
			this.radButtonChooseFile.Click += new System.EventHandler(this.radButtonChooseFile_Click);
			// 
			// radPageS3Bucket
			// 
			this.radPageS3Bucket.Controls.Add(this.label20);
			this.radPageS3Bucket.Controls.Add(this.textBoxS3BucketName);
			this.radPageS3Bucket.Controls.Add(this.label21);
			this.radPageS3Bucket.Controls.Add(this.textBoxS3AccessKeyID);
			this.radPageS3Bucket.Controls.Add(this.label22);
			this.radPageS3Bucket.Controls.Add(this.textBoxS3SecretAccessKey);
			this.radPageS3Bucket.Controls.Add(this.label23);
			this.radPageS3Bucket.Controls.Add(this.comboBoxS3BucketRegion);
			this.radPageS3Bucket.Name = "radPageS3Bucket";
			this.radPageS3Bucket.Text = "S3 Bucket";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(10, 13);
			this.label20.Name = "label20";
			this.label20.Text = "Bucket";
			// 
			// textBoxS3BucketName
			// 
			this.textBoxS3BucketName.Location = new System.Drawing.Point(120, 10);
			this.textBoxS3BucketName.Name = "textBoxS3BucketName";
			this.textBoxS3BucketName.Size = new System.Drawing.Size(300, 20);
			this.textBoxS3BucketName.TabIndex = 0;
			this.textBoxS3BucketName.TextChanged += new System.EventHandler(this.textBoxS3BucketName_TextChanged);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(10, 39);
			this.label21.Name = "label21";
			this.label21.Text = "Access Key ID";
			// 
			// textBoxS3AccessKeyID
			// 
			this.textBoxS3AccessKeyID.Location = new System.Drawing.Point(120, 36);
			this.textBoxS3AccessKeyID.Name = "textBoxS3AccessKeyID";
			this.textBoxS3AccessKeyID.Size = new System.Drawing.Size(300, 20);
			this.textBoxS3AccessKeyID.TabIndex = 1;
			this.textBoxS3AccessKeyID.TextChanged += new System.EventHandler(this.textBoxS3AccessKeyID_TextChanged);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(10, 65);
			this.label22.Name = "label22";
			this.label22.Text = "Secret Access Key";
			// 
			// textBoxS3SecretAccessKey
			// 
			this.textBoxS3SecretAccessKey.Location = new System.Drawing.Point(120, 62);
			this.textBoxS3SecretAccessKey.Name = "textBoxS3SecretAccessKey";
			this.textBoxS3SecretAccessKey.PasswordChar = '*';
			this.textBoxS3SecretAccessKey.Size = new System.Drawing.Size(300, 20);
			this.textBoxS3SecretAccessKey.TabIndex = 2;
			this.textBoxS3SecretAccessKey.TextChanged += new System.EventHandler(this.textBoxS3SecretAccessKey_TextChanged);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(10, 91);
			this.label23.Name = "label23";
			this.label23.Text = "Region";
			// 
			// comboBoxS3BucketRegion
			// 
			this.comboBoxS3BucketRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxS3BucketRegion.Items.AddRange(new object[] {
			"APEast1",
			"APNortheast1",
			"APNortheast2",
			"APNortheast3",
			"APSouth1",
			"APSoutheast1",
			"APSoutheast2",
			"CACentral1",
			"CNNorth1",
			"CNNorthWest1",
			"EUCentral1",
			"EUNorth1",
			"EUWest1",
			"EUWest2",
			"EUWest3",
			"MESouth1",
			"SAEast1",
			"USEast1",
			"USEast2",
			"USGovCloudEast1",
			"USGovCloudWest1",
			"USWest1",
			"USWest2"});
			this.comboBoxS3BucketRegion.Location = new System.Drawing.Point(120, 88);
			this.comboBoxS3BucketRegion.Name = "comboBoxS3BucketRegion";
			this.comboBoxS3BucketRegion.Size = new System.Drawing.Size(150, 21);
			this.comboBoxS3BucketRegion.TabIndex = 3;
			this.comboBoxS3BucketRegion.SelectedIndexChanged += new System.EventHandler(this.comboBoxS3BucketRegion_SelectedIndexChanged);
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(640, 520);
			this.Controls.Add(this.radPageViewMain);
			this.Name = "FormMain";
			this.Text = "Instance";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
			this.Load += new System.EventHandler(this.FormMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDatafeedInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radPageViewMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radButtonReadNow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radButtonPlayPause)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDelete)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridBLADEmaps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radButtonTest)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radButtonChooseFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radPageViewFTP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radRadioButtonSeconds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radRadioButtonMinutes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radButtonExport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radButtonImport)).EndInit();
			this.radPageFTP.ResumeLayout(false);
			this.radPageFTP.PerformLayout();
			this.radPageSFTP.ResumeLayout(false);
			this.radPageSFTP.PerformLayout();
			this.radPageS3Bucket.ResumeLayout(false);
			this.radPageS3Bucket.PerformLayout();
			this.radPageViewFTP.ResumeLayout(false);
			this.radGroupBox2.ResumeLayout(false);
			this.groupBoxFTP.ResumeLayout(false);
			this.groupBoxFTP.PerformLayout();
			this.radGroupBox1.ResumeLayout(false);
			this.radGroupBox1.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.radPageRun.ResumeLayout(false);
			this.radPageRun.PerformLayout();
			this.radPageSetup.ResumeLayout(false);
			this.radPageViewMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Timer timerDatafeed;
		private System.Windows.Forms.NumericUpDown numericUpDownDatafeedInterval;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox textBoxStatus;
		private System.Windows.Forms.TextBox textBoxClock;
		private System.ComponentModel.BackgroundWorker bgWorkerDatafeed;
		private System.ComponentModel.BackgroundWorker bgWorkerLoading;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TextBox textBoxInstance;
		private System.Windows.Forms.Label label1;
		private Telerik.WinControls.UI.RadPageView radPageViewMain;
		private Telerik.WinControls.UI.RadPageViewPage radPageRun;
		private Telerik.WinControls.UI.RadPageViewPage radPageSetup;
		private Telerik.WinControls.UI.RadButton radButtonReadNow;
		private Telerik.WinControls.UI.RadButton radButtonPlayPause;
		private System.Windows.Forms.ImageList imageListControls;
		private System.Windows.Forms.ImageList imageListStatus;
		private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
		private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
		private System.Windows.Forms.PictureBox pictureBoxDelete;
		private System.Windows.Forms.DataGridView gridBLADEmaps;
		private System.Windows.Forms.GroupBox groupBoxFTP;
		private Telerik.WinControls.UI.RadButton radButtonTest;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxSftpDir;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textBoxSftpPassword;
		private System.Windows.Forms.TextBox textBoxSftpUserid;
		private System.Windows.Forms.TextBox textBoxSftpURL;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxPrivateKeyFile;
		private Telerik.WinControls.UI.RadButton radButtonChooseFile;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.RadioButton radioButtonS3Bucket;
		private System.Windows.Forms.RadioButton radioButtonSFTP;
		private System.Windows.Forms.RadioButton radioButtonFTP;
		private Telerik.WinControls.UI.RadPageView radPageViewFTP;
		private Telerik.WinControls.UI.RadPageViewPage radPageFTP;
		private Telerik.WinControls.UI.RadPageViewPage radPageSFTP;
		private Telerik.WinControls.UI.RadPageViewPage radPageS3Bucket;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox textBoxFtpURL;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox textBoxFtpUserid;
		private System.Windows.Forms.TextBox textBoxFtpDir;
		private System.Windows.Forms.TextBox textBoxFtpPassword;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox textBoxS3SecretAccessKey;
		private System.Windows.Forms.TextBox textBoxS3AccessKeyID;
		private System.Windows.Forms.TextBox textBoxS3BucketName;
		private System.Windows.Forms.ComboBox comboBoxS3BucketRegion;
		private System.Windows.Forms.Label label23;
		private Telerik.WinControls.UI.RadRadioButton radRadioButtonSeconds;
		private Telerik.WinControls.UI.RadRadioButton radRadioButtonMinutes;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnURL;
		private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnIsFTP;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFilename;
		private System.Windows.Forms.TextBox textBox1;
		private Telerik.WinControls.UI.RadButton radButtonExport;
		private Telerik.WinControls.UI.RadButton radButtonImport;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBoxSftpPort;
	}
}
