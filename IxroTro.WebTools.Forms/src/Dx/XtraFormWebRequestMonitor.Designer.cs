namespace IxroTro.WebTools.Forms.Dx
{
    partial class XtraFormWebRequestMonitor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormWebRequestMonitor));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.webRequestDetailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colServerGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestUri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRobotsRequest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeOfQueued = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeOfGetHostEntrySent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeOfRobotsTxtRequestSent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeOfRobotsTxtResponseReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeOfRequestSent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeOfResponseReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeOfResponseLoaded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponseUri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoadedBytes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBufferSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorException = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContentLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebBrowser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponseData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsHtml = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEncoding = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoadProgress = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webRequestDetailsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.webRequestDetailsBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(607, 465);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServerGroup,
            this.colHost,
            this.colPriority,
            this.colAbort,
            this.colStatus,
            this.colRequest,
            this.colRequestUri,
            this.colRobotsRequest,
            this.colTimeOfQueued,
            this.colTimeOfGetHostEntrySent,
            this.colTimeOfRobotsTxtRequestSent,
            this.colTimeOfRobotsTxtResponseReceived,
            this.colTimeOfRequestSent,
            this.colTimeOfResponseReceived,
            this.colTimeOfResponseLoaded,
            this.colResponse,
            this.colResponseUri,
            this.colLoadedBytes,
            this.colBufferSize,
            this.colErrorException,
            this.colContentLength,
            this.colWebBrowser,
            this.colContentType,
            this.colResponseData,
            this.colFileName,
            this.colExtension,
            this.colIsHtml,
            this.colEncoding,
            this.colLoadProgress});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // webRequestDetailsBindingSource
            // 
            this.webRequestDetailsBindingSource.DataSource = typeof(IxroTro.WebRequester.WebRequestDetails);
            // 
            // colServerGroup
            // 
            this.colServerGroup.FieldName = "ServerGroup";
            this.colServerGroup.Name = "colServerGroup";
            this.colServerGroup.Visible = true;
            this.colServerGroup.VisibleIndex = 0;
            // 
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 1;
            // 
            // colPriority
            // 
            this.colPriority.FieldName = "Priority";
            this.colPriority.Name = "colPriority";
            this.colPriority.Visible = true;
            this.colPriority.VisibleIndex = 2;
            // 
            // colAbort
            // 
            this.colAbort.FieldName = "Abort";
            this.colAbort.Name = "colAbort";
            this.colAbort.Visible = true;
            this.colAbort.VisibleIndex = 3;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 4;
            // 
            // colRequest
            // 
            this.colRequest.FieldName = "Request";
            this.colRequest.Name = "colRequest";
            this.colRequest.Visible = true;
            this.colRequest.VisibleIndex = 5;
            // 
            // colRequestUri
            // 
            this.colRequestUri.FieldName = "RequestUri";
            this.colRequestUri.Name = "colRequestUri";
            this.colRequestUri.OptionsColumn.ReadOnly = true;
            this.colRequestUri.Visible = true;
            this.colRequestUri.VisibleIndex = 6;
            // 
            // colRobotsRequest
            // 
            this.colRobotsRequest.FieldName = "RobotsRequest";
            this.colRobotsRequest.Name = "colRobotsRequest";
            this.colRobotsRequest.Visible = true;
            this.colRobotsRequest.VisibleIndex = 7;
            // 
            // colTimeOfQueued
            // 
            this.colTimeOfQueued.FieldName = "TimeOfQueued";
            this.colTimeOfQueued.Name = "colTimeOfQueued";
            this.colTimeOfQueued.Visible = true;
            this.colTimeOfQueued.VisibleIndex = 8;
            // 
            // colTimeOfGetHostEntrySent
            // 
            this.colTimeOfGetHostEntrySent.FieldName = "TimeOfGetHostEntrySent";
            this.colTimeOfGetHostEntrySent.Name = "colTimeOfGetHostEntrySent";
            this.colTimeOfGetHostEntrySent.Visible = true;
            this.colTimeOfGetHostEntrySent.VisibleIndex = 9;
            // 
            // colTimeOfRobotsTxtRequestSent
            // 
            this.colTimeOfRobotsTxtRequestSent.FieldName = "TimeOfRobotsTxtRequestSent";
            this.colTimeOfRobotsTxtRequestSent.Name = "colTimeOfRobotsTxtRequestSent";
            this.colTimeOfRobotsTxtRequestSent.Visible = true;
            this.colTimeOfRobotsTxtRequestSent.VisibleIndex = 10;
            // 
            // colTimeOfRobotsTxtResponseReceived
            // 
            this.colTimeOfRobotsTxtResponseReceived.FieldName = "TimeOfRobotsTxtResponseReceived";
            this.colTimeOfRobotsTxtResponseReceived.Name = "colTimeOfRobotsTxtResponseReceived";
            this.colTimeOfRobotsTxtResponseReceived.Visible = true;
            this.colTimeOfRobotsTxtResponseReceived.VisibleIndex = 11;
            // 
            // colTimeOfRequestSent
            // 
            this.colTimeOfRequestSent.FieldName = "TimeOfRequestSent";
            this.colTimeOfRequestSent.Name = "colTimeOfRequestSent";
            this.colTimeOfRequestSent.Visible = true;
            this.colTimeOfRequestSent.VisibleIndex = 12;
            // 
            // colTimeOfResponseReceived
            // 
            this.colTimeOfResponseReceived.FieldName = "TimeOfResponseReceived";
            this.colTimeOfResponseReceived.Name = "colTimeOfResponseReceived";
            this.colTimeOfResponseReceived.Visible = true;
            this.colTimeOfResponseReceived.VisibleIndex = 13;
            // 
            // colTimeOfResponseLoaded
            // 
            this.colTimeOfResponseLoaded.FieldName = "TimeOfResponseLoaded";
            this.colTimeOfResponseLoaded.Name = "colTimeOfResponseLoaded";
            this.colTimeOfResponseLoaded.Visible = true;
            this.colTimeOfResponseLoaded.VisibleIndex = 14;
            // 
            // colResponse
            // 
            this.colResponse.FieldName = "Response";
            this.colResponse.Name = "colResponse";
            this.colResponse.Visible = true;
            this.colResponse.VisibleIndex = 15;
            // 
            // colResponseUri
            // 
            this.colResponseUri.FieldName = "ResponseUri";
            this.colResponseUri.Name = "colResponseUri";
            this.colResponseUri.OptionsColumn.ReadOnly = true;
            this.colResponseUri.Visible = true;
            this.colResponseUri.VisibleIndex = 16;
            // 
            // colLoadedBytes
            // 
            this.colLoadedBytes.FieldName = "LoadedBytes";
            this.colLoadedBytes.Name = "colLoadedBytes";
            this.colLoadedBytes.Visible = true;
            this.colLoadedBytes.VisibleIndex = 17;
            // 
            // colBufferSize
            // 
            this.colBufferSize.FieldName = "BufferSize";
            this.colBufferSize.Name = "colBufferSize";
            this.colBufferSize.Visible = true;
            this.colBufferSize.VisibleIndex = 18;
            // 
            // colErrorException
            // 
            this.colErrorException.FieldName = "ErrorException";
            this.colErrorException.Name = "colErrorException";
            this.colErrorException.Visible = true;
            this.colErrorException.VisibleIndex = 19;
            // 
            // colContentLength
            // 
            this.colContentLength.FieldName = "ContentLength";
            this.colContentLength.Name = "colContentLength";
            this.colContentLength.Visible = true;
            this.colContentLength.VisibleIndex = 20;
            // 
            // colWebBrowser
            // 
            this.colWebBrowser.FieldName = "WebBrowser";
            this.colWebBrowser.Name = "colWebBrowser";
            this.colWebBrowser.Visible = true;
            this.colWebBrowser.VisibleIndex = 21;
            // 
            // colContentType
            // 
            this.colContentType.FieldName = "ContentType";
            this.colContentType.Name = "colContentType";
            this.colContentType.Visible = true;
            this.colContentType.VisibleIndex = 22;
            // 
            // colResponseData
            // 
            this.colResponseData.FieldName = "ResponseData";
            this.colResponseData.Name = "colResponseData";
            this.colResponseData.OptionsColumn.ReadOnly = true;
            this.colResponseData.Visible = true;
            this.colResponseData.VisibleIndex = 23;
            // 
            // colFileName
            // 
            this.colFileName.FieldName = "FileName";
            this.colFileName.Name = "colFileName";
            this.colFileName.OptionsColumn.ReadOnly = true;
            this.colFileName.Visible = true;
            this.colFileName.VisibleIndex = 24;
            // 
            // colExtension
            // 
            this.colExtension.FieldName = "Extension";
            this.colExtension.Name = "colExtension";
            this.colExtension.OptionsColumn.ReadOnly = true;
            this.colExtension.Visible = true;
            this.colExtension.VisibleIndex = 25;
            // 
            // colIsHtml
            // 
            this.colIsHtml.FieldName = "IsHtml";
            this.colIsHtml.Name = "colIsHtml";
            this.colIsHtml.OptionsColumn.ReadOnly = true;
            this.colIsHtml.Visible = true;
            this.colIsHtml.VisibleIndex = 26;
            // 
            // colEncoding
            // 
            this.colEncoding.FieldName = "Encoding";
            this.colEncoding.Name = "colEncoding";
            this.colEncoding.Visible = true;
            this.colEncoding.VisibleIndex = 27;
            // 
            // colLoadProgress
            // 
            this.colLoadProgress.FieldName = "LoadProgress";
            this.colLoadProgress.Name = "colLoadProgress";
            this.colLoadProgress.Visible = true;
            this.colLoadProgress.VisibleIndex = 28;
            // 
            // XtraFormWebRequestMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 465);
            this.Controls.Add(this.gridControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "XtraFormWebRequestMonitor";
            this.Text = "Web Request Monitor";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webRequestDetailsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource webRequestDetailsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colServerGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colPriority;
        private DevExpress.XtraGrid.Columns.GridColumn colAbort;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colRequest;
        private DevExpress.XtraGrid.Columns.GridColumn colRequestUri;
        private DevExpress.XtraGrid.Columns.GridColumn colRobotsRequest;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeOfQueued;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeOfGetHostEntrySent;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeOfRobotsTxtRequestSent;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeOfRobotsTxtResponseReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeOfRequestSent;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeOfResponseReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeOfResponseLoaded;
        private DevExpress.XtraGrid.Columns.GridColumn colResponse;
        private DevExpress.XtraGrid.Columns.GridColumn colResponseUri;
        private DevExpress.XtraGrid.Columns.GridColumn colLoadedBytes;
        private DevExpress.XtraGrid.Columns.GridColumn colBufferSize;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorException;
        private DevExpress.XtraGrid.Columns.GridColumn colContentLength;
        private DevExpress.XtraGrid.Columns.GridColumn colWebBrowser;
        private DevExpress.XtraGrid.Columns.GridColumn colContentType;
        private DevExpress.XtraGrid.Columns.GridColumn colResponseData;
        private DevExpress.XtraGrid.Columns.GridColumn colFileName;
        private DevExpress.XtraGrid.Columns.GridColumn colExtension;
        private DevExpress.XtraGrid.Columns.GridColumn colIsHtml;
        private DevExpress.XtraGrid.Columns.GridColumn colEncoding;
        private DevExpress.XtraGrid.Columns.GridColumn colLoadProgress;
    }
}
