namespace dummyReader {
	partial class FormDiscovery {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDiscovery));
			Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
			this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
			this.radTextBoxURL = new Telerik.WinControls.UI.RadTextBox();
			this.radTreeViewContainers = new Telerik.WinControls.UI.RadTreeView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.radButtonRefreshTree = new Telerik.WinControls.UI.RadButton();
			this.radDropDownListFormat = new Telerik.WinControls.UI.RadDropDownList();
			this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
			this.radTextBoxBladeURL = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
			this.radButtonCopy = new Telerik.WinControls.UI.RadButton();
			this.radTextBoxApikey = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
			((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBoxURL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radTreeViewContainers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radButtonRefreshTree)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radDropDownListFormat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBoxBladeURL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radButtonCopy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBoxApikey)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
			this.SuspendLayout();
			// 
			// radLabel1
			// 
			this.radLabel1.Location = new System.Drawing.Point(12, 6);
			this.radLabel1.Name = "radLabel1";
			this.radLabel1.Size = new System.Drawing.Size(107, 18);
			this.radLabel1.TabIndex = 0;
			this.radLabel1.Text = "Chameleon Instance";
			// 
			// radTextBoxURL
			// 
			this.radTextBoxURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.radTextBoxURL.Location = new System.Drawing.Point(125, 5);
			this.radTextBoxURL.Name = "radTextBoxURL";
			this.radTextBoxURL.Size = new System.Drawing.Size(344, 20);
			this.radTextBoxURL.TabIndex = 0;
			this.radTextBoxURL.Text = "https://chameleon.example";
			// 
			// radTreeViewContainers
			// 
			this.radTreeViewContainers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.radTreeViewContainers.BackColor = System.Drawing.SystemColors.Control;
			this.radTreeViewContainers.Cursor = System.Windows.Forms.Cursors.Default;
			this.radTreeViewContainers.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.radTreeViewContainers.ForeColor = System.Drawing.Color.Black;
			this.radTreeViewContainers.ImageList = this.imageList1;
			this.radTreeViewContainers.Location = new System.Drawing.Point(12, 53);
			this.radTreeViewContainers.Name = "radTreeViewContainers";
			this.radTreeViewContainers.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.radTreeViewContainers.Size = new System.Drawing.Size(585, 373);
			this.radTreeViewContainers.SpacingBetweenNodes = -1;
			this.radTreeViewContainers.TabIndex = 3;
			this.radTreeViewContainers.SelectedNodeChanged += new Telerik.WinControls.UI.RadTreeView.RadTreeViewEventHandler(this.radTreeViewContainers_SelectedNodeChanged);
			this.radTreeViewContainers.NodeMouseDoubleClick += new Telerik.WinControls.UI.RadTreeView.TreeViewEventHandler(this.radTreeViewContainers_NodeMouseDoubleClick);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "BL_Flow.png");
			this.imageList1.Images.SetKeyName(1, "alerts.png");
			this.imageList1.Images.SetKeyName(2, "closing.png");
			this.imageList1.Images.SetKeyName(3, "custom.png");
			this.imageList1.Images.SetKeyName(4, "elections.png");
			this.imageList1.Images.SetKeyName(5, "events.png");
			this.imageList1.Images.SetKeyName(6, "financials.png");
			this.imageList1.Images.SetKeyName(7, "media.png");
			this.imageList1.Images.SetKeyName(8, "query.png");
			this.imageList1.Images.SetKeyName(9, "sports.png");
			this.imageList1.Images.SetKeyName(10, "stories.png");
			this.imageList1.Images.SetKeyName(11, "traffic.png");
			this.imageList1.Images.SetKeyName(12, "twitter.png");
			this.imageList1.Images.SetKeyName(13, "weather.png");
			// 
			// radButtonRefreshTree
			// 
			this.radButtonRefreshTree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radButtonRefreshTree.Location = new System.Drawing.Point(487, 6);
			this.radButtonRefreshTree.Name = "radButtonRefreshTree";
			this.radButtonRefreshTree.Size = new System.Drawing.Size(110, 39);
			this.radButtonRefreshTree.TabIndex = 2;
			this.radButtonRefreshTree.Text = "Refresh";
			this.radButtonRefreshTree.Click += new System.EventHandler(this.radButtonRefreshTree_Click);
			// 
			// radDropDownListFormat
			// 
			this.radDropDownListFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			radListDataItem1.Text = "csv";
			radListDataItem2.Text = "json";
			radListDataItem3.Text = "xml";
			this.radDropDownListFormat.Items.Add(radListDataItem1);
			this.radDropDownListFormat.Items.Add(radListDataItem2);
			this.radDropDownListFormat.Items.Add(radListDataItem3);
			this.radDropDownListFormat.Location = new System.Drawing.Point(60, 430);
			this.radDropDownListFormat.Name = "radDropDownListFormat";
			this.radDropDownListFormat.Size = new System.Drawing.Size(64, 20);
			this.radDropDownListFormat.TabIndex = 5;
			this.radDropDownListFormat.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownListFormat_SelectedIndexChanged);
			// 
			// radLabel2
			// 
			this.radLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.radLabel2.Location = new System.Drawing.Point(12, 432);
			this.radLabel2.Name = "radLabel2";
			this.radLabel2.Size = new System.Drawing.Size(42, 18);
			this.radLabel2.TabIndex = 6;
			this.radLabel2.Text = "Format";
			// 
			// radLabel3
			// 
			this.radLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.radLabel3.Location = new System.Drawing.Point(382, 429);
			this.radLabel3.Name = "radLabel3";
			this.radLabel3.Size = new System.Drawing.Size(211, 18);
			this.radLabel3.TabIndex = 7;
			this.radLabel3.Text = "Double click on a leaf to open in browser";
			// 
			// radTextBoxBladeURL
			// 
			this.radTextBoxBladeURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.radTextBoxBladeURL.Location = new System.Drawing.Point(60, 458);
			this.radTextBoxBladeURL.Multiline = true;
			this.radTextBoxBladeURL.Name = "radTextBoxBladeURL";
			this.radTextBoxBladeURL.ReadOnly = true;
			this.radTextBoxBladeURL.RootElement.StretchVertically = true;
			this.radTextBoxBladeURL.Size = new System.Drawing.Size(537, 41);
			this.radTextBoxBladeURL.TabIndex = 8;
			// 
			// radLabel4
			// 
			this.radLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.radLabel4.Location = new System.Drawing.Point(12, 458);
			this.radLabel4.Name = "radLabel4";
			this.radLabel4.Size = new System.Drawing.Size(26, 18);
			this.radLabel4.TabIndex = 11;
			this.radLabel4.Text = "URL";
			// 
			// radButtonCopy
			// 
			this.radButtonCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.radButtonCopy.Location = new System.Drawing.Point(12, 479);
			this.radButtonCopy.Name = "radButtonCopy";
			this.radButtonCopy.Size = new System.Drawing.Size(42, 20);
			this.radButtonCopy.TabIndex = 12;
			this.radButtonCopy.Text = "Copy";
			this.radButtonCopy.Click += new System.EventHandler(this.radButtonCopy_Click);
			// 
			// radTextBoxApikey
			// 
			this.radTextBoxApikey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.radTextBoxApikey.Location = new System.Drawing.Point(125, 27);
			this.radTextBoxApikey.Name = "radTextBoxApikey";
			this.radTextBoxApikey.Size = new System.Drawing.Size(344, 20);
			this.radTextBoxApikey.TabIndex = 1;
			// 
			// radLabel5
			// 
			this.radLabel5.Location = new System.Drawing.Point(12, 28);
			this.radLabel5.Name = "radLabel5";
			this.radLabel5.Size = new System.Drawing.Size(38, 18);
			this.radLabel5.TabIndex = 13;
			this.radLabel5.Text = "apikey";
			// 
			// FormDiscovery
			// 
			this.AcceptButton = this.radButtonRefreshTree;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(612, 509);
			this.Controls.Add(this.radTextBoxApikey);
			this.Controls.Add(this.radLabel5);
			this.Controls.Add(this.radButtonCopy);
			this.Controls.Add(this.radLabel4);
			this.Controls.Add(this.radTextBoxBladeURL);
			this.Controls.Add(this.radLabel3);
			this.Controls.Add(this.radLabel2);
			this.Controls.Add(this.radDropDownListFormat);
			this.Controls.Add(this.radButtonRefreshTree);
			this.Controls.Add(this.radTreeViewContainers);
			this.Controls.Add(this.radTextBoxURL);
			this.Controls.Add(this.radLabel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormDiscovery";
			this.Text = "BLADE Discover";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDiscovery_FormClosed);
			this.Load += new System.EventHandler(this.FormDiscovery_Load);
			((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBoxURL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radTreeViewContainers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radButtonRefreshTree)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radDropDownListFormat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBoxBladeURL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radButtonCopy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radTextBoxApikey)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Telerik.WinControls.UI.RadLabel radLabel1;
		private Telerik.WinControls.UI.RadTextBox radTextBoxURL;
		private Telerik.WinControls.UI.RadTreeView radTreeViewContainers;
		private Telerik.WinControls.UI.RadButton radButtonRefreshTree;
		private System.Windows.Forms.ImageList imageList1;
		private Telerik.WinControls.UI.RadDropDownList radDropDownListFormat;
		private Telerik.WinControls.UI.RadLabel radLabel2;
		private Telerik.WinControls.UI.RadLabel radLabel3;
		private Telerik.WinControls.UI.RadTextBox radTextBoxBladeURL;
		private Telerik.WinControls.UI.RadLabel radLabel4;
		private Telerik.WinControls.UI.RadButton radButtonCopy;
		private Telerik.WinControls.UI.RadTextBox radTextBoxApikey;
		private Telerik.WinControls.UI.RadLabel radLabel5;
	}
}
