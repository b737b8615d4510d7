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
