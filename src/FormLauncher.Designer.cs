namespace dummyReader
{
	partial class FormLauncher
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
			this.buttonNewInstance = new System.Windows.Forms.Button();
			this.buttonDiscover = new System.Windows.Forms.Button();
			this.buttonExit = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonNewInstance
			// 
			this.buttonNewInstance.Location = new System.Drawing.Point(12, 12);
			this.buttonNewInstance.Name = "buttonNewInstance";
			this.buttonNewInstance.Size = new System.Drawing.Size(100, 30);
			this.buttonNewInstance.TabIndex = 0;
			this.buttonNewInstance.Text = "New Instance";
			this.buttonNewInstance.Click += new System.EventHandler(this.buttonNewInstance_Click);
			// 
			// buttonDiscover
			// 
			this.buttonDiscover.Location = new System.Drawing.Point(118, 12);
			this.buttonDiscover.Name = "buttonDiscover";
			this.buttonDiscover.Size = new System.Drawing.Size(100, 30);
			this.buttonDiscover.TabIndex = 1;
			this.buttonDiscover.Text = "Discover";
			this.buttonDiscover.Click += new System.EventHandler(this.buttonDiscover_Click);
			// 
			// buttonExit
			// 
			this.buttonExit.Location = new System.Drawing.Point(224, 12);
			this.buttonExit.Name = "buttonExit";
			this.buttonExit.Size = new System.Drawing.Size(100, 30);
			this.buttonExit.TabIndex = 2;
			this.buttonExit.Text = "Exit";
			this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
			// 
			// FormLauncher
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(336, 54);
			this.Controls.Add(this.buttonNewInstance);
			this.Controls.Add(this.buttonDiscover);
			this.Controls.Add(this.buttonExit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FormLauncher";
			this.Text = "dummyReader";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLauncher_FormClosing);
			this.Load += new System.EventHandler(this.FormLauncher_Load);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button buttonNewInstance;
		private System.Windows.Forms.Button buttonDiscover;
		private System.Windows.Forms.Button buttonExit;
	}
}
