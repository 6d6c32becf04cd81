namespace IxroTro.WebTools.Forms.Dx
{
    partial class XtraFormParser
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormParser));
            this.richEditControlBrowse = new DevExpress.XtraRichEdit.RichEditControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barStaticItemAddress = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItemAddress = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEditAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItemLoad = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemProgress = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageView = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageBrowse = new DevExpress.XtraTab.XtraTabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.xtraTabPageHtml = new DevExpress.XtraTab.XtraTabPage();
            this.richEditControlHtml = new DevExpress.XtraRichEdit.RichEditControl();
            this.xtraTabPageXml = new DevExpress.XtraTab.XtraTabPage();
            this.memoEditXml = new DevExpress.XtraEditors.MemoEdit();
            this.richEditControlXML = new DevExpress.XtraRichEdit.RichEditControl();
            this.xtraTabPageXmlErrors = new DevExpress.XtraTab.XtraTabPage();
            this.richEditControlXmlErrors = new DevExpress.XtraRichEdit.RichEditControl();
            this.xtraTabPageHeaders = new DevExpress.XtraTab.XtraTabPage();
            this.richEditControlHeaders = new DevExpress.XtraRichEdit.RichEditControl();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageView.SuspendLayout();
            this.xtraTabPageBrowse.SuspendLayout();
            this.xtraTabPageHtml.SuspendLayout();
            this.xtraTabPageXml.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditXml.Properties)).BeginInit();
            this.xtraTabPageXmlErrors.SuspendLayout();
            this.xtraTabPageHeaders.SuspendLayout();
            this.SuspendLayout();
            // 
            // richEditControlBrowse
            // 
            this.richEditControlBrowse.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControlBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlBrowse.Location = new System.Drawing.Point(0, 0);
            this.richEditControlBrowse.MenuManager = this.barManager1;
            this.richEditControlBrowse.Name = "richEditControlBrowse";
            this.richEditControlBrowse.Options.MailMerge.KeepLastParagraph = false;
            this.richEditControlBrowse.Size = new System.Drawing.Size(970, 366);
            this.richEditControlBrowse.TabIndex = 2;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItemAddress,
            this.barButtonItemLoad,
            this.barStaticItemAddress,
            this.barEditItemProgress});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 5;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditAddress,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemProgressBar1});
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemAddress),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemAddress),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemLoad, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemProgress)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barStaticItemAddress
            // 
            this.barStaticItemAddress.Caption = "Address:";
            this.barStaticItemAddress.Id = 2;
            this.barStaticItemAddress.Name = "barStaticItemAddress";
            this.barStaticItemAddress.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItemAddress
            // 
            this.barEditItemAddress.Caption = "URL you want to parse";
            this.barEditItemAddress.Edit = this.repositoryItemTextEditAddress;
            this.barEditItemAddress.Id = 0;
            this.barEditItemAddress.Name = "barEditItemAddress";
            this.barEditItemAddress.Width = 400;
            // 
            // repositoryItemTextEditAddress
            // 
            this.repositoryItemTextEditAddress.AutoHeight = false;
            this.repositoryItemTextEditAddress.Name = "repositoryItemTextEditAddress";
            // 
            // barButtonItemLoad
            // 
            this.barButtonItemLoad.Caption = "Load";
            this.barButtonItemLoad.Glyph = global::IxroTro.WebTools.Forms.Properties.Resources.Web;
            this.barButtonItemLoad.Id = 1;
            this.barButtonItemLoad.Name = "barButtonItemLoad";
            this.barButtonItemLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLoad_ItemClick);
            // 
            // barEditItemProgress
            // 
            this.barEditItemProgress.Caption = "Load Progress";
            this.barEditItemProgress.Edit = this.repositoryItemProgressBar1;
            this.barEditItemProgress.Id = 3;
            this.barEditItemProgress.Name = "barEditItemProgress";
            this.barEditItemProgress.Width = 100;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(978, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 421);
            this.barDockControlBottom.Size = new System.Drawing.Size(978, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 395);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(978, 26);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 395);
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 26);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageView;
            this.xtraTabControl1.Size = new System.Drawing.Size(978, 395);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageBrowse,
            this.xtraTabPageView,
            this.xtraTabPageHtml,
            this.xtraTabPageXml,
            this.xtraTabPageXmlErrors,
            this.xtraTabPageHeaders});
            // 
            // xtraTabPageView
            // 
            this.xtraTabPageView.Controls.Add(this.richEditControlBrowse);
            this.xtraTabPageView.Name = "xtraTabPageView";
            this.xtraTabPageView.PageVisible = false;
            this.xtraTabPageView.Size = new System.Drawing.Size(970, 366);
            this.xtraTabPageView.Text = "View";
            // 
            // xtraTabPageBrowse
            // 
            this.xtraTabPageBrowse.Controls.Add(this.webBrowser1);
            this.xtraTabPageBrowse.Name = "xtraTabPageBrowse";
            this.xtraTabPageBrowse.Size = new System.Drawing.Size(970, 366);
            this.xtraTabPageBrowse.Text = "Browse";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(970, 366);
            this.webBrowser1.TabIndex = 0;
            // 
            // xtraTabPageHtml
            // 
            this.xtraTabPageHtml.Controls.Add(this.richEditControlHtml);
            this.xtraTabPageHtml.Name = "xtraTabPageHtml";
            this.xtraTabPageHtml.Size = new System.Drawing.Size(970, 366);
            this.xtraTabPageHtml.Text = "Html";
            // 
            // richEditControlHtml
            // 
            this.richEditControlHtml.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControlHtml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlHtml.Location = new System.Drawing.Point(0, 0);
            this.richEditControlHtml.MenuManager = this.barManager1;
            this.richEditControlHtml.Name = "richEditControlHtml";
            this.richEditControlHtml.Options.MailMerge.KeepLastParagraph = false;
            this.richEditControlHtml.Size = new System.Drawing.Size(970, 366);
            this.richEditControlHtml.TabIndex = 0;
            this.richEditControlHtml.Views.SimpleView.AllowDisplayLineNumbers = true;
            // 
            // xtraTabPageXml
            // 
            this.xtraTabPageXml.Controls.Add(this.memoEditXml);
            this.xtraTabPageXml.Controls.Add(this.richEditControlXML);
            this.xtraTabPageXml.Name = "xtraTabPageXml";
            this.xtraTabPageXml.Size = new System.Drawing.Size(970, 366);
            this.xtraTabPageXml.Text = "XML";
            // 
            // memoEditXml
            // 
            this.memoEditXml.Location = new System.Drawing.Point(210, 90);
            this.memoEditXml.MenuManager = this.barManager1;
            this.memoEditXml.Name = "memoEditXml";
            this.memoEditXml.Size = new System.Drawing.Size(608, 204);
            this.memoEditXml.TabIndex = 1;
            // 
            // richEditControlXML
            // 
            this.richEditControlXML.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControlXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlXML.Location = new System.Drawing.Point(0, 0);
            this.richEditControlXML.MenuManager = this.barManager1;
            this.richEditControlXML.Name = "richEditControlXML";
            this.richEditControlXML.Options.MailMerge.KeepLastParagraph = false;
            this.richEditControlXML.Size = new System.Drawing.Size(970, 366);
            this.richEditControlXML.TabIndex = 0;
            this.richEditControlXML.Views.SimpleView.AllowDisplayLineNumbers = true;
            // 
            // xtraTabPageXmlErrors
            // 
            this.xtraTabPageXmlErrors.Controls.Add(this.richEditControlXmlErrors);
            this.xtraTabPageXmlErrors.Name = "xtraTabPageXmlErrors";
            this.xtraTabPageXmlErrors.Size = new System.Drawing.Size(970, 366);
            this.xtraTabPageXmlErrors.Text = "XML Errors";
            // 
            // richEditControlXmlErrors
            // 
            this.richEditControlXmlErrors.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControlXmlErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlXmlErrors.Location = new System.Drawing.Point(0, 0);
            this.richEditControlXmlErrors.MenuManager = this.barManager1;
            this.richEditControlXmlErrors.Name = "richEditControlXmlErrors";
            this.richEditControlXmlErrors.Options.MailMerge.KeepLastParagraph = false;
            this.richEditControlXmlErrors.Size = new System.Drawing.Size(970, 366);
            this.richEditControlXmlErrors.TabIndex = 0;
            // 
            // xtraTabPageHeaders
            // 
            this.xtraTabPageHeaders.Controls.Add(this.richEditControlHeaders);
            this.xtraTabPageHeaders.Name = "xtraTabPageHeaders";
            this.xtraTabPageHeaders.Size = new System.Drawing.Size(970, 366);
            this.xtraTabPageHeaders.Text = "Headers";
            // 
            // richEditControlHeaders
            // 
            this.richEditControlHeaders.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControlHeaders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlHeaders.Location = new System.Drawing.Point(0, 0);
            this.richEditControlHeaders.MenuManager = this.barManager1;
            this.richEditControlHeaders.Name = "richEditControlHeaders";
            this.richEditControlHeaders.Options.MailMerge.KeepLastParagraph = false;
            this.richEditControlHeaders.Size = new System.Drawing.Size(970, 366);
            this.richEditControlHeaders.TabIndex = 0;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "iMaginary";
            // 
            // XtraFormParser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(978, 421);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "XtraFormParser";
            this.Text = "Parser";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageView.ResumeLayout(false);
            this.xtraTabPageBrowse.ResumeLayout(false);
            this.xtraTabPageHtml.ResumeLayout(false);
            this.xtraTabPageXml.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditXml.Properties)).EndInit();
            this.xtraTabPageXmlErrors.ResumeLayout(false);
            this.xtraTabPageHeaders.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraRichEdit.RichEditControl richEditControlBrowse;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem barStaticItemAddress;
        private DevExpress.XtraBars.BarEditItem barEditItemAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLoad;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageView;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageHtml;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageXml;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageHeaders;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditAddress;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBrowse;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlHtml;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlHeaders;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlXML;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageXmlErrors;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlXmlErrors;
        private DevExpress.XtraEditors.MemoEdit memoEditXml;
        private DevExpress.XtraBars.BarEditItem barEditItemProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;


    }
}
