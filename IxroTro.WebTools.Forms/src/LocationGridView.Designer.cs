namespace IxroTro.WebTools.Forms
{
	partial class LocationGridView
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocationGridView));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			this.contextMenuStripMainGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemVisit = new System.Windows.Forms.ToolStripMenuItem();
			this.copyAddressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reTryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageListProgress = new System.Windows.Forms.ImageList(this.components);
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.progressDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.linkAddressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.titleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.httpStatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.errorMessageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Match = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.IsHtml = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.IsInternal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.ParseContent = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.RobotsTxtDisallow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.RobotsIndex = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.RobotsFollow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.contentTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.contentLengthDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.minimumDepthDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.timeOfRequestDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.timeOfResponseDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.timeOfResponseLoadedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.loadTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.serverDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.statusCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lastModifiedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lastCompletedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gUIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.loadProgressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IncomingLinksCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OutgoingLinksCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Errors = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Warnings = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TitleLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DescriptionLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bindingSourceLocation = new System.Windows.Forms.BindingSource(this.components);
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.backgroundWorkerReTryLocation = new System.ComponentModel.BackgroundWorker();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.copySelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripMainGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceLocation)).BeginInit();
			this.SuspendLayout();
			// 
			// contextMenuStripMainGrid
			// 
			this.contextMenuStripMainGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItemVisit,
			this.copySelectedToolStripMenuItem,
			this.copyAddressToolStripMenuItem,
			this.copyToolStripMenuItem,
			this.reTryToolStripMenuItem});
			this.contextMenuStripMainGrid.Name = "contextMenuStripMainGrid";
			this.contextMenuStripMainGrid.Size = new System.Drawing.Size(192, 136);
			this.contextMenuStripMainGrid.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripMainGrid_Opening);
			// 
			// toolStripMenuItemVisit
			// 
			this.toolStripMenuItemVisit.Image = global::IxroTro.WebTools.Forms.Properties.Resources.Go;
			this.toolStripMenuItemVisit.Name = "toolStripMenuItemVisit";
			this.toolStripMenuItemVisit.Size = new System.Drawing.Size(152, 22);
			this.toolStripMenuItemVisit.Text = "Visit";
			this.toolStripMenuItemVisit.Click += new System.EventHandler(this.toolStripMenuItemVisit_Click);
			// 
			// copyAddressToolStripMenuItem
			// 
			this.copyAddressToolStripMenuItem.Image = global::IxroTro.WebTools.Forms.Properties.Resources.PublishPlanHS;
			this.copyAddressToolStripMenuItem.Name = "copyAddressToolStripMenuItem";
			this.copyAddressToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.copyAddressToolStripMenuItem.Text = "Copy Address";
			this.copyAddressToolStripMenuItem.Click += new System.EventHandler(this.copyAddressToolStripMenuItem_Click);
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.Image = global::IxroTro.WebTools.Forms.Properties.Resources.CopyHS;
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			this.copyToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.copyToolStripMenuItem.Text = "Copy Cell";
			this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
			// 
			// reTryToolStripMenuItem
			// 
			this.reTryToolStripMenuItem.Image = global::IxroTro.WebTools.Forms.Properties.Resources.RepeatHS;
			this.reTryToolStripMenuItem.Name = "reTryToolStripMenuItem";
			this.reTryToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.reTryToolStripMenuItem.Text = "Re-Try";
			this.reTryToolStripMenuItem.Click += new System.EventHandler(this.reTryToolStripMenuItem_Click);
			// 
			// imageListProgress
			// 
			this.imageListProgress.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListProgress.ImageStream")));
			this.imageListProgress.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListProgress.Images.SetKeyName(0, "Progress0.ico");
			this.imageListProgress.Images.SetKeyName(1, "Progress1.ico");
			this.imageListProgress.Images.SetKeyName(2, "Progress2.ico");
			this.imageListProgress.Images.SetKeyName(3, "Progress3.ico");
			this.imageListProgress.Images.SetKeyName(4, "Progress4.ico");
			this.imageListProgress.Images.SetKeyName(5, "Progress5.ico");
			this.imageListProgress.Images.SetKeyName(6, "Progress6.ico");
			this.imageListProgress.Images.SetKeyName(7, "Progress7.ico");
			this.imageListProgress.Images.SetKeyName(8, "Progress8.ico");
			this.imageListProgress.Images.SetKeyName(9, "Progress9.ico");
			this.imageListProgress.Images.SetKeyName(10, "Progress10.ico");
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToOrderColumns = true;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.AutoGenerateColumns = false;
			this.dataGridView1.ColumnHeadersHeight = 50;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.progressDataGridViewImageColumn,
			this.linkAddressDataGridViewTextBoxColumn,
			this.titleDataGridViewTextBoxColumn,
			this.statusDataGridViewTextBoxColumn,
			this.httpStatusDataGridViewTextBoxColumn,
			this.errorMessageDataGridViewTextBoxColumn,
			this.Type,
			this.Match,
			this.IsHtml,
			this.IsInternal,
			this.ParseContent,
			this.RobotsTxtDisallow,
			this.RobotsIndex,
			this.RobotsFollow,
			this.contentTypeDataGridViewTextBoxColumn,
			this.contentLengthDataGridViewTextBoxColumn,
			this.minimumDepthDataGridViewTextBoxColumn,
			this.timeOfRequestDataGridViewTextBoxColumn,
			this.timeOfResponseDataGridViewTextBoxColumn,
			this.timeOfResponseLoadedDataGridViewTextBoxColumn,
			this.loadTimeDataGridViewTextBoxColumn,
			this.serverDataGridViewTextBoxColumn,
			this.statusCodeDataGridViewTextBoxColumn,
			this.lastModifiedDataGridViewTextBoxColumn,
			this.lastCompletedDataGridViewTextBoxColumn,
			this.gUIDDataGridViewTextBoxColumn,
			this.loadProgressDataGridViewTextBoxColumn,
			this.IncomingLinksCount,
			this.OutgoingLinksCount,
			this.Errors,
			this.Warnings,
			this.TitleLength,
			this.DescriptionLength});
			this.dataGridView1.ContextMenuStrip = this.contextMenuStripMainGrid;
			this.dataGridView1.Cursor = System.Windows.Forms.Cursors.Default;
			this.dataGridView1.DataSource = this.bindingSourceLocation;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Location = new System.Drawing.Point(0, 0);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.Size = new System.Drawing.Size(1034, 471);
			this.dataGridView1.TabIndex = 1;
			this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
			this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
			this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
			this.dataGridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyUp);
			this.dataGridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDown);
			// 
			// progressDataGridViewImageColumn
			// 
			this.progressDataGridViewImageColumn.DataPropertyName = "Progress";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.NullValue = resources.GetObject("dataGridViewCellStyle35.NullValue");
			this.progressDataGridViewImageColumn.DefaultCellStyle = dataGridViewCellStyle1;
			this.progressDataGridViewImageColumn.HeaderText = "Progress";
			this.progressDataGridViewImageColumn.Name = "progressDataGridViewImageColumn";
			this.progressDataGridViewImageColumn.ReadOnly = true;
			this.progressDataGridViewImageColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.progressDataGridViewImageColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.progressDataGridViewImageColumn.Width = 90;
			// 
			// linkAddressDataGridViewTextBoxColumn
			// 
			this.linkAddressDataGridViewTextBoxColumn.DataPropertyName = "LinkAddress";
			this.linkAddressDataGridViewTextBoxColumn.HeaderText = "Address";
			this.linkAddressDataGridViewTextBoxColumn.Name = "linkAddressDataGridViewTextBoxColumn";
			this.linkAddressDataGridViewTextBoxColumn.ReadOnly = true;
			this.linkAddressDataGridViewTextBoxColumn.Width = 300;
			// 
			// titleDataGridViewTextBoxColumn
			// 
			this.titleDataGridViewTextBoxColumn.DataPropertyName = "Title";
			this.titleDataGridViewTextBoxColumn.HeaderText = "Title";
			this.titleDataGridViewTextBoxColumn.Name = "titleDataGridViewTextBoxColumn";
			this.titleDataGridViewTextBoxColumn.ReadOnly = true;
			this.titleDataGridViewTextBoxColumn.Width = 200;
			// 
			// statusDataGridViewTextBoxColumn
			// 
			this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
			this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
			this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
			this.statusDataGridViewTextBoxColumn.ReadOnly = true;
			this.statusDataGridViewTextBoxColumn.Width = 80;
			// 
			// httpStatusDataGridViewTextBoxColumn
			// 
			this.httpStatusDataGridViewTextBoxColumn.DataPropertyName = "HttpStatus";
			this.httpStatusDataGridViewTextBoxColumn.HeaderText = "Http Status";
			this.httpStatusDataGridViewTextBoxColumn.Name = "httpStatusDataGridViewTextBoxColumn";
			this.httpStatusDataGridViewTextBoxColumn.ReadOnly = true;
			this.httpStatusDataGridViewTextBoxColumn.Width = 150;
			// 
			// errorMessageDataGridViewTextBoxColumn
			// 
			this.errorMessageDataGridViewTextBoxColumn.DataPropertyName = "ErrorMessage";
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Red;
			this.errorMessageDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
			this.errorMessageDataGridViewTextBoxColumn.HeaderText = "Error";
			this.errorMessageDataGridViewTextBoxColumn.Name = "errorMessageDataGridViewTextBoxColumn";
			this.errorMessageDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// Type
			// 
			this.Type.DataPropertyName = "Type";
			this.Type.HeaderText = "Type";
			this.Type.Name = "Type";
			this.Type.ReadOnly = true;
			// 
			// Match
			// 
			this.Match.DataPropertyName = "Match";
			this.Match.HeaderText = "Match";
			this.Match.Name = "Match";
			this.Match.ReadOnly = true;
			this.Match.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Match.Width = 50;
			// 
			// IsHtml
			// 
			this.IsHtml.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.IsHtml.DataPropertyName = "IsHtml";
			this.IsHtml.HeaderText = "Html";
			this.IsHtml.Name = "IsHtml";
			this.IsHtml.ReadOnly = true;
			this.IsHtml.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.IsHtml.ThreeState = true;
			this.IsHtml.Width = 50;
			// 
			// IsInternal
			// 
			this.IsInternal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.IsInternal.DataPropertyName = "IsInternal";
			this.IsInternal.HeaderText = "Internal";
			this.IsInternal.Name = "IsInternal";
			this.IsInternal.ReadOnly = true;
			this.IsInternal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.IsInternal.ThreeState = true;
			this.IsInternal.Width = 50;
			// 
			// ParseContent
			// 
			this.ParseContent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.ParseContent.DataPropertyName = "ParseContent";
			this.ParseContent.HeaderText = "Parse";
			this.ParseContent.Name = "ParseContent";
			this.ParseContent.ReadOnly = true;
			this.ParseContent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.ParseContent.ThreeState = true;
			this.ParseContent.Width = 50;
			// 
			// RobotsTxtDisallow
			// 
			this.RobotsTxtDisallow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.RobotsTxtDisallow.DataPropertyName = "RobotsTxtDisallow";
			this.RobotsTxtDisallow.HeaderText = "Disallow";
			this.RobotsTxtDisallow.Name = "RobotsTxtDisallow";
			this.RobotsTxtDisallow.ReadOnly = true;
			this.RobotsTxtDisallow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.RobotsTxtDisallow.ThreeState = true;
			this.RobotsTxtDisallow.Width = 50;
			// 
			// RobotsIndex
			// 
			this.RobotsIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.RobotsIndex.DataPropertyName = "RobotsIndex";
			this.RobotsIndex.HeaderText = "Index";
			this.RobotsIndex.Name = "RobotsIndex";
			this.RobotsIndex.ReadOnly = true;
			this.RobotsIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.RobotsIndex.ThreeState = true;
			this.RobotsIndex.Width = 50;
			// 
			// RobotsFollow
			// 
			this.RobotsFollow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.RobotsFollow.DataPropertyName = "RobotsFollow";
			this.RobotsFollow.HeaderText = "Follow";
			this.RobotsFollow.Name = "RobotsFollow";
			this.RobotsFollow.ReadOnly = true;
			this.RobotsFollow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.RobotsFollow.ThreeState = true;
			this.RobotsFollow.Width = 50;
			// 
			// contentTypeDataGridViewTextBoxColumn
			// 
			this.contentTypeDataGridViewTextBoxColumn.DataPropertyName = "ContentType";
			this.contentTypeDataGridViewTextBoxColumn.HeaderText = "Content Type";
			this.contentTypeDataGridViewTextBoxColumn.Name = "contentTypeDataGridViewTextBoxColumn";
			this.contentTypeDataGridViewTextBoxColumn.ReadOnly = true;
			this.contentTypeDataGridViewTextBoxColumn.Width = 150;
			// 
			// contentLengthDataGridViewTextBoxColumn
			// 
			this.contentLengthDataGridViewTextBoxColumn.DataPropertyName = "ContentLength";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.contentLengthDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
			this.contentLengthDataGridViewTextBoxColumn.HeaderText = "Size";
			this.contentLengthDataGridViewTextBoxColumn.Name = "contentLengthDataGridViewTextBoxColumn";
			this.contentLengthDataGridViewTextBoxColumn.ReadOnly = true;
			this.contentLengthDataGridViewTextBoxColumn.Width = 50;
			// 
			// minimumDepthDataGridViewTextBoxColumn
			// 
			this.minimumDepthDataGridViewTextBoxColumn.DataPropertyName = "MinimumDepth";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.minimumDepthDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
			this.minimumDepthDataGridViewTextBoxColumn.HeaderText = "Depth";
			this.minimumDepthDataGridViewTextBoxColumn.Name = "minimumDepthDataGridViewTextBoxColumn";
			this.minimumDepthDataGridViewTextBoxColumn.ReadOnly = true;
			this.minimumDepthDataGridViewTextBoxColumn.Width = 50;
			// 
			// timeOfRequestDataGridViewTextBoxColumn
			// 
			this.timeOfRequestDataGridViewTextBoxColumn.DataPropertyName = "TimeOfRequest";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.timeOfRequestDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
			this.timeOfRequestDataGridViewTextBoxColumn.HeaderText = "Time of Request";
			this.timeOfRequestDataGridViewTextBoxColumn.Name = "timeOfRequestDataGridViewTextBoxColumn";
			this.timeOfRequestDataGridViewTextBoxColumn.ReadOnly = true;
			this.timeOfRequestDataGridViewTextBoxColumn.Width = 125;
			// 
			// timeOfResponseDataGridViewTextBoxColumn
			// 
			this.timeOfResponseDataGridViewTextBoxColumn.DataPropertyName = "TimeOfResponse";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.timeOfResponseDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
			this.timeOfResponseDataGridViewTextBoxColumn.HeaderText = "Time of Response";
			this.timeOfResponseDataGridViewTextBoxColumn.Name = "timeOfResponseDataGridViewTextBoxColumn";
			this.timeOfResponseDataGridViewTextBoxColumn.ReadOnly = true;
			this.timeOfResponseDataGridViewTextBoxColumn.Visible = false;
			this.timeOfResponseDataGridViewTextBoxColumn.Width = 125;
			// 
			// timeOfResponseLoadedDataGridViewTextBoxColumn
			// 
			this.timeOfResponseLoadedDataGridViewTextBoxColumn.DataPropertyName = "TimeOfResponseLoaded";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.timeOfResponseLoadedDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
			this.timeOfResponseLoadedDataGridViewTextBoxColumn.HeaderText = "Time of Response Loaded";
			this.timeOfResponseLoadedDataGridViewTextBoxColumn.Name = "timeOfResponseLoadedDataGridViewTextBoxColumn";
			this.timeOfResponseLoadedDataGridViewTextBoxColumn.ReadOnly = true;
			this.timeOfResponseLoadedDataGridViewTextBoxColumn.Visible = false;
			this.timeOfResponseLoadedDataGridViewTextBoxColumn.Width = 125;
			// 
			// loadTimeDataGridViewTextBoxColumn
			// 
			this.loadTimeDataGridViewTextBoxColumn.DataPropertyName = "LoadTime";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.loadTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
			this.loadTimeDataGridViewTextBoxColumn.HeaderText = "Load Time";
			this.loadTimeDataGridViewTextBoxColumn.Name = "loadTimeDataGridViewTextBoxColumn";
			this.loadTimeDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// serverDataGridViewTextBoxColumn
			// 
			this.serverDataGridViewTextBoxColumn.DataPropertyName = "Server";
			this.serverDataGridViewTextBoxColumn.HeaderText = "Server";
			this.serverDataGridViewTextBoxColumn.Name = "serverDataGridViewTextBoxColumn";
			this.serverDataGridViewTextBoxColumn.ReadOnly = true;
			this.serverDataGridViewTextBoxColumn.Visible = false;
			// 
			// statusCodeDataGridViewTextBoxColumn
			// 
			this.statusCodeDataGridViewTextBoxColumn.DataPropertyName = "StatusCode";
			this.statusCodeDataGridViewTextBoxColumn.HeaderText = "Status Code";
			this.statusCodeDataGridViewTextBoxColumn.Name = "statusCodeDataGridViewTextBoxColumn";
			this.statusCodeDataGridViewTextBoxColumn.ReadOnly = true;
			this.statusCodeDataGridViewTextBoxColumn.Visible = false;
			// 
			// lastModifiedDataGridViewTextBoxColumn
			// 
			this.lastModifiedDataGridViewTextBoxColumn.DataPropertyName = "LastModified";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.lastModifiedDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
			this.lastModifiedDataGridViewTextBoxColumn.HeaderText = "Last Modified";
			this.lastModifiedDataGridViewTextBoxColumn.Name = "lastModifiedDataGridViewTextBoxColumn";
			this.lastModifiedDataGridViewTextBoxColumn.ReadOnly = true;
			this.lastModifiedDataGridViewTextBoxColumn.Width = 125;
			// 
			// lastCompletedDataGridViewTextBoxColumn
			// 
			this.lastCompletedDataGridViewTextBoxColumn.DataPropertyName = "LastCompleted";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.lastCompletedDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
			this.lastCompletedDataGridViewTextBoxColumn.HeaderText = "Last Completed";
			this.lastCompletedDataGridViewTextBoxColumn.Name = "lastCompletedDataGridViewTextBoxColumn";
			this.lastCompletedDataGridViewTextBoxColumn.ReadOnly = true;
			this.lastCompletedDataGridViewTextBoxColumn.Width = 125;
			// 
			// gUIDDataGridViewTextBoxColumn
			// 
			this.gUIDDataGridViewTextBoxColumn.DataPropertyName = "GUID";
			this.gUIDDataGridViewTextBoxColumn.HeaderText = "GUID";
			this.gUIDDataGridViewTextBoxColumn.Name = "gUIDDataGridViewTextBoxColumn";
			this.gUIDDataGridViewTextBoxColumn.ReadOnly = true;
			this.gUIDDataGridViewTextBoxColumn.Visible = false;
			// 
			// loadProgressDataGridViewTextBoxColumn
			// 
			this.loadProgressDataGridViewTextBoxColumn.DataPropertyName = "LoadProgress";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "p0";
			dataGridViewCellStyle11.NullValue = null;
			this.loadProgressDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
			this.loadProgressDataGridViewTextBoxColumn.HeaderText = "Loading";
			this.loadProgressDataGridViewTextBoxColumn.Name = "loadProgressDataGridViewTextBoxColumn";
			this.loadProgressDataGridViewTextBoxColumn.ReadOnly = true;
			this.loadProgressDataGridViewTextBoxColumn.Visible = false;
			// 
			// IncomingLinksCount
			// 
			this.IncomingLinksCount.DataPropertyName = "IncomingLinksCount";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.IncomingLinksCount.DefaultCellStyle = dataGridViewCellStyle12;
			this.IncomingLinksCount.HeaderText = "Incoming Links";
			this.IncomingLinksCount.Name = "IncomingLinksCount";
			this.IncomingLinksCount.ReadOnly = true;
			this.IncomingLinksCount.Width = 60;
			// 
			// OutgoingLinksCount
			// 
			this.OutgoingLinksCount.DataPropertyName = "OutgoingLinksCount";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.OutgoingLinksCount.DefaultCellStyle = dataGridViewCellStyle13;
			this.OutgoingLinksCount.HeaderText = "Outgoing Links";
			this.OutgoingLinksCount.Name = "OutgoingLinksCount";
			this.OutgoingLinksCount.ReadOnly = true;
			this.OutgoingLinksCount.Width = 60;
			// 
			// Errors
			// 
			this.Errors.DataPropertyName = "Errors";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Errors.DefaultCellStyle = dataGridViewCellStyle14;
			this.Errors.HeaderText = "Errors";
			this.Errors.Name = "Errors";
			this.Errors.ReadOnly = true;
			this.Errors.Width = 60;
			// 
			// Warnings
			// 
			this.Warnings.DataPropertyName = "Warnings";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Warnings.DefaultCellStyle = dataGridViewCellStyle15;
			this.Warnings.HeaderText = "Warnings";
			this.Warnings.Name = "Warnings";
			this.Warnings.ReadOnly = true;
			this.Warnings.Width = 60;
			// 
			// TitleLength
			// 
			this.TitleLength.DataPropertyName = "TitleLength";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.TitleLength.DefaultCellStyle = dataGridViewCellStyle16;
			this.TitleLength.HeaderText = "Title Length";
			this.TitleLength.Name = "TitleLength";
			this.TitleLength.ReadOnly = true;
			this.TitleLength.Width = 60;
			// 
			// DescriptionLength
			// 
			this.DescriptionLength.DataPropertyName = "DescriptionLength";
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.DescriptionLength.DefaultCellStyle = dataGridViewCellStyle17;
			this.DescriptionLength.HeaderText = "Description Length";
			this.DescriptionLength.Name = "DescriptionLength";
			this.DescriptionLength.ReadOnly = true;
			this.DescriptionLength.Width = 60;
			// 
			// bindingSourceLocation
			// 
			this.bindingSourceLocation.AllowNew = false;
			this.bindingSourceLocation.DataSource = typeof(IxroTro.WebTools.Location);
			this.bindingSourceLocation.Filter = "";
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.DataPropertyName = "Type";
			this.dataGridViewTextBoxColumn1.HeaderText = "Type";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.DataPropertyName = "Type";
			this.dataGridViewTextBoxColumn2.HeaderText = "Type";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			// 
			// backgroundWorkerReTryLocation
			// 
			this.backgroundWorkerReTryLocation.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerReTryLocation_DoWork);
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.DataPropertyName = "Type";
			this.dataGridViewTextBoxColumn3.HeaderText = "Type";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			// 
			// copySelectedToolStripMenuItem
			// 
			this.copySelectedToolStripMenuItem.Image = global::IxroTro.WebTools.Forms.Properties.Resources.CopyHS;
			this.copySelectedToolStripMenuItem.Name = "copySelectedToolStripMenuItem";
			this.copySelectedToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.copySelectedToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.copySelectedToolStripMenuItem.Text = "Copy Selected";
			this.copySelectedToolStripMenuItem.Click += new System.EventHandler(this.copySelectedToolStripMenuItem_Click);
			// 
			// LocationGridView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dataGridView1);
			this.Name = "LocationGridView";
			this.Size = new System.Drawing.Size(1034, 471);
			this.contextMenuStripMainGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceLocation)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.BindingSource bindingSourceLocation;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripMainGrid;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVisit;
		private System.Windows.Forms.ToolStripMenuItem copyAddressToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem reTryToolStripMenuItem;
		private System.Windows.Forms.ImageList imageListProgress;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.ComponentModel.BackgroundWorker backgroundWorkerReTryLocation;
		private System.Windows.Forms.DataGridViewImageColumn progressDataGridViewImageColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn linkAddressDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn titleDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn httpStatusDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn errorMessageDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn Type;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Match;
		private System.Windows.Forms.DataGridViewCheckBoxColumn IsHtml;
		private System.Windows.Forms.DataGridViewCheckBoxColumn IsInternal;
		private System.Windows.Forms.DataGridViewCheckBoxColumn ParseContent;
		private System.Windows.Forms.DataGridViewCheckBoxColumn RobotsTxtDisallow;
		private System.Windows.Forms.DataGridViewCheckBoxColumn RobotsIndex;
		private System.Windows.Forms.DataGridViewCheckBoxColumn RobotsFollow;
		private System.Windows.Forms.DataGridViewTextBoxColumn contentTypeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn contentLengthDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn minimumDepthDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn timeOfRequestDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn timeOfResponseDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn timeOfResponseLoadedDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn loadTimeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn serverDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn statusCodeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn lastModifiedDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn lastCompletedDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn gUIDDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn loadProgressDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn IncomingLinksCount;
		private System.Windows.Forms.DataGridViewTextBoxColumn OutgoingLinksCount;
		private System.Windows.Forms.DataGridViewTextBoxColumn Errors;
		private System.Windows.Forms.DataGridViewTextBoxColumn Warnings;
		private System.Windows.Forms.DataGridViewTextBoxColumn TitleLength;
		private System.Windows.Forms.DataGridViewTextBoxColumn DescriptionLength;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.ToolStripMenuItem copySelectedToolStripMenuItem;
	}
}
