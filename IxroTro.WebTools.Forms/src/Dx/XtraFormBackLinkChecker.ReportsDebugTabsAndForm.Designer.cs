namespace IxroTro.WebTools.Forms.Dx
{
    using System;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Back Link Checker Main Form
    /// </summary>
    public partial class XtraFormBackLinkChecker
    {
        void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormBackLinkChecker));
            this.gridViewLinks.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.colProgressPercent2.Caption = "Progress";
            this.colProgressPercent2.ColumnEdit = this.repositoryItemProgressBarProgressShared;
            this.colProgressPercent2.FieldName = "ProgressPercent";
            this.colProgressPercent2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colProgressPercent2.MaxWidth = 100;
            this.colProgressPercent2.Name = "colProgressPercent2";
            this.colProgressPercent2.OptionsColumn.ReadOnly = true;
            this.colProgressPercent2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", "{0:n2}%")});
            this.colProgressPercent2.Visible = true;
            this.colProgressPercent2.VisibleIndex = 0;
            // 
            // colSourceURL2
            // 
            this.colSourceURL2.Caption = "Source";
            this.colSourceURL2.ColumnEdit = this.repositoryItemHyperLinkEditShared;
            this.colSourceURL2.FieldName = "SourceURL";
            this.colSourceURL2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSourceURL2.ImageIndex = 14;
            this.colSourceURL2.Name = "colSourceURL2";
            this.colSourceURL2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colSourceURL2.Visible = true;
            this.colSourceURL2.VisibleIndex = 1;
            this.colSourceURL2.Width = 167;
            // 
            // colDestinationURL3
            // 
            this.colDestinationURL3.Caption = "Destination";
            this.colDestinationURL3.ColumnEdit = this.repositoryItemHyperLinkEditShared;
            this.colDestinationURL3.FieldName = "DestinationURL";
            this.colDestinationURL3.ImageIndex = 21;
            this.colDestinationURL3.Name = "colDestinationURL3";
            this.colDestinationURL3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colDestinationURL3.Visible = true;
            this.colDestinationURL3.VisibleIndex = 2;
            this.colDestinationURL3.Width = 81;
            // 
            // colBroken5
            // 
            this.colBroken5.FieldName = "Broken";
            this.colBroken5.ImageIndex = 35;
            this.colBroken5.MaxWidth = 100;
            this.colBroken5.MinWidth = 50;
            this.colBroken5.Name = "colBroken5";
            this.colBroken5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colBroken5.Visible = true;
            this.colBroken5.VisibleIndex = 3;
            this.colBroken5.Width = 50;
            // 
            // colFollow6
            // 
            this.colFollow6.FieldName = "Follow";
            this.colFollow6.ImageIndex = 34;

            this.colFollow6.MaxWidth = 100;
            this.colFollow6.MinWidth = 50;
            this.colFollow6.Name = "colFollow6";
            this.colFollow6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colFollow6.Visible = true;
            this.colFollow6.VisibleIndex = 4;
            this.colFollow6.Width = 50;
            // 
            // colSourceTitle2
            // 
            this.colSourceTitle2.Caption = "Source Title";
            this.colSourceTitle2.FieldName = "SourceTitle";
            this.colSourceTitle2.Name = "colSourceTitle2";
            this.colSourceTitle2.Visible = true;
            this.colSourceTitle2.VisibleIndex = 5;
            this.colSourceTitle2.Width = 28;
            // 
            // colLinkText4
            // 
            this.colLinkText4.FieldName = "LinkText";
            this.colLinkText4.Name = "colLinkText4";
            this.colLinkText4.Visible = true;
            this.colLinkText4.VisibleIndex = 6;
            this.colLinkText4.Width = 28;
            // 
            // colDomainPageRank4
            // 
            this.colDomainPageRank4.Caption = "Domain PageRank";
            this.colDomainPageRank4.ColumnEdit = this.repositoryItemProgressBarPageRankShared;
            this.colDomainPageRank4.FieldName = "DomainPageRank";
            this.colDomainPageRank4.Name = "colDomainPageRank4";
            this.colDomainPageRank4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.colDomainPageRank4.Visible = true;
            this.colDomainPageRank4.VisibleIndex = 7;
            this.colDomainPageRank4.Width = 28;
            // 
            // colDestinationStatus2
            // 
            this.colDestinationStatus2.FieldName = "DestinationStatus";
            this.colDestinationStatus2.Name = "colDestinationStatus2";
            this.colDestinationStatus2.Visible = true;
            this.colDestinationStatus2.VisibleIndex = 8;
            this.colDestinationStatus2.Width = 28;
            // 
            // colGoogle3
            // 
            this.colGoogle3.FieldName = "Google";
            this.colGoogle3.ImageIndex = 30;
            this.colGoogle3.MaxWidth = 120;
            this.colGoogle3.Name = "colGoogle3";
            this.colGoogle3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colGoogle3.Width = 28;
            // 
            // colBing5
            // 
            this.colBing5.FieldName = "Bing";
            this.colBing5.ImageIndex = 23;
            this.colBing5.MaxWidth = 120;
            this.colBing5.Name = "colBing5";
            this.colBing5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colBing5.Width = 28;
            // 
            // colMajesticFresh5
            // 
            this.colMajesticFresh5.Caption = "Majestic (Fresh)";
            this.colMajesticFresh5.FieldName = "MajesticFresh";
            this.colMajesticFresh5.ImageIndex = 33;
            this.colMajesticFresh5.MaxWidth = 120;
            this.colMajesticFresh5.Name = "colMajesticFresh5";
            this.colMajesticFresh5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colMajesticFresh5.Width = 28;
            // 
            // colMajesticHistoric5
            // 
            this.colMajesticHistoric5.Caption = "Majestic (Historic)";
            this.colMajesticHistoric5.FieldName = "MajesticHistoric";
            this.colMajesticHistoric5.ImageIndex = 33;
            this.colMajesticHistoric5.MaxWidth = 120;
            this.colMajesticHistoric5.Name = "colMajesticHistoric5";
            this.colMajesticHistoric5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colMajesticHistoric5.Width = 28;
            // 
            // colRavenFresh5
            // 
            this.colRavenFresh5.Caption = "Raven (Fresh)";
            this.colRavenFresh5.FieldName = "RavenFresh";
            this.colRavenFresh5.ImageIndex = 31;
            this.colRavenFresh5.MaxWidth = 120;
            this.colRavenFresh5.Name = "colRavenFresh5";
            this.colRavenFresh5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colRavenFresh5.Width = 28;
            // 
            // colRavenHistoric5
            // 
            this.colRavenHistoric5.Caption = "Raven (Historic)";
            this.colRavenHistoric5.FieldName = "RavenHistoric";
            this.colRavenHistoric5.ImageIndex = 31;
            this.colRavenHistoric5.MaxWidth = 120;
            this.colRavenHistoric5.Name = "colRavenHistoric5";
            this.colRavenHistoric5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colRavenHistoric5.Width = 28;
            // 
            // colSEOmoz5
            // 
            this.colSEOmoz5.Caption = "SEOmoz";
            this.colSEOmoz5.FieldName = "SEOmoz";
            this.colSEOmoz5.ImageIndex = 32;
            this.colSEOmoz5.MaxWidth = 120;
            this.colSEOmoz5.Name = "colSEOmoz5";
            this.colSEOmoz5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colSEOmoz5.Width = 28;
            // 
            // colCognitiveSEO5
            // 
            this.colCognitiveSEO5.Caption = "CognitiveSEO";
            this.colCognitiveSEO5.FieldName = "CognitiveSEO";
            this.colCognitiveSEO5.ImageIndex = 36;
            this.colCognitiveSEO5.MaxWidth = 120;
            this.colCognitiveSEO5.Name = "colCognitiveSEO5";
            this.colCognitiveSEO5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colUser5
            // 
            this.colUser5.Caption = "User";
            this.colUser5.FieldName = "User";
            this.colUser5.ImageIndex = 10;

            this.colUser5.MaxWidth = 120;
            this.colUser5.Name = "colUser5";
            this.colUser5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colUser5.Width = 58;
            // 
            // colSEOmozPageAuthority4
            // 
            this.colSEOmozPageAuthority4.Caption = "Page Authority";
            this.colSEOmozPageAuthority4.FieldName = "SEOmozPageAuthority";
            this.colSEOmozPageAuthority4.ImageIndex = 32;
            this.colSEOmozPageAuthority4.MaxWidth = 120;
            this.colSEOmozPageAuthority4.Name = "colSEOmozPageAuthority4";
            this.colSEOmozPageAuthority4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.colSEOmozPageAuthority4.Visible = true;
            this.colSEOmozPageAuthority4.VisibleIndex = 9;
            this.colSEOmozPageAuthority4.Width = 28;
            // 
            // colACRank4
            // 
            this.colACRank4.Caption = "AC Rank";
            this.colACRank4.FieldName = "ACRank";
            this.colACRank4.ImageIndex = 33;
            this.colACRank4.MaxWidth = 120;
            this.colACRank4.Name = "colACRank4";
            this.colACRank4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.colACRank4.Visible = true;
            this.colACRank4.VisibleIndex = 10;
            this.colACRank4.Width = 28;
            // 
            // colSourceDomain2
            // 
            this.colSourceDomain2.Caption = "Source Domain";
            this.colSourceDomain2.FieldName = "SourceDomain";
            this.colSourceDomain2.ImageIndex = 19;
            this.colSourceDomain2.Name = "colSourceDomain2";
            this.colSourceDomain2.OptionsColumn.ReadOnly = true;
            this.colSourceDomain2.Visible = true;
            this.colSourceDomain2.VisibleIndex = 11;
            this.colSourceDomain2.Width = 22;
            // 
            // xtraTabPageDestinations
            // 
            this.xtraTabPageDestinations.Controls.Add(this.gridControlDestinations);
            this.xtraTabPageDestinations.Image = global::IxroTro.WebTools.Forms.Properties.Resources.XMLFileHS;
            this.xtraTabPageDestinations.Name = "xtraTabPageDestinations";
            this.xtraTabPageDestinations.Size = new System.Drawing.Size(847, 396);
            this.xtraTabPageDestinations.Text = "Destinations";
            // 
            // xtraTabPageReports
            // 
            this.xtraTabPageReports.Controls.Add(this.xtraTabControl1);
            this.xtraTabPageReports.Image = global::IxroTro.WebTools.Forms.Properties.Resources.PrintPreviewHS;
            this.xtraTabPageReports.Name = "xtraTabPageReports";
            this.xtraTabPageReports.Size = new System.Drawing.Size(847, 396);
            this.xtraTabPageReports.Text = "Reports";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageSummary;
            this.xtraTabControl1.Size = new System.Drawing.Size(847, 396);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageSummary,
            this.xtraTabPageValidDomains,
            this.xtraTabPageBrokenLinks,
            this.xtraTabPageAnalysis});
            // 
            // xtraTabPageSummary
            // 
            this.xtraTabPageSummary.Controls.Add(this.memoEditSummary);
            this.xtraTabPageSummary.Name = "xtraTabPageSummary";
            this.xtraTabPageSummary.Size = new System.Drawing.Size(839, 367);
            this.xtraTabPageSummary.Text = "Summary";
            // 
            // memoEditSummary
            // 
            this.memoEditSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditSummary.Location = new System.Drawing.Point(0, 0);
            this.memoEditSummary.MenuManager = this.barManager1;
            this.memoEditSummary.Name = "memoEditSummary";
            this.memoEditSummary.Size = new System.Drawing.Size(839, 367);
            this.memoEditSummary.TabIndex = 0;
            this.memoEditSummary.UseOptimizedRendering = true;
            this.memoEditSummary.VisibleChanged += new System.EventHandler(this.memoEditSummary_VisibleChanged);
            // 
            // xtraTabPageValidDomains
            // 
            this.xtraTabPageValidDomains.Controls.Add(this.memoEditValidDomains);
            this.xtraTabPageValidDomains.Name = "xtraTabPageValidDomains";
            this.xtraTabPageValidDomains.Size = new System.Drawing.Size(839, 367);
            this.xtraTabPageValidDomains.Text = "Valid Domains";
            // 
            // memoEditValidDomains
            // 
            this.memoEditValidDomains.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditValidDomains.Location = new System.Drawing.Point(0, 0);
            this.memoEditValidDomains.MenuManager = this.barManager1;
            this.memoEditValidDomains.Name = "memoEditValidDomains";
            this.memoEditValidDomains.Size = new System.Drawing.Size(839, 367);
            this.memoEditValidDomains.TabIndex = 1;
            this.memoEditValidDomains.UseOptimizedRendering = true;
            this.memoEditValidDomains.VisibleChanged += new System.EventHandler(this.memoEditValidDomains_VisibleChanged);
            // 
            // xtraTabPageBrokenLinks
            // 
            this.xtraTabPageBrokenLinks.Controls.Add(this.memoEditBrokenLinks);
            this.xtraTabPageBrokenLinks.Name = "xtraTabPageBrokenLinks";
            this.xtraTabPageBrokenLinks.Size = new System.Drawing.Size(839, 367);
            this.xtraTabPageBrokenLinks.Text = "Broken Links";
            // 
            // memoEditBrokenLinks
            // 
            this.memoEditBrokenLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditBrokenLinks.Location = new System.Drawing.Point(0, 0);
            this.memoEditBrokenLinks.MenuManager = this.barManager1;
            this.memoEditBrokenLinks.Name = "memoEditBrokenLinks";
            this.memoEditBrokenLinks.Size = new System.Drawing.Size(839, 367);
            this.memoEditBrokenLinks.TabIndex = 2;
            this.memoEditBrokenLinks.UseOptimizedRendering = true;
            this.memoEditBrokenLinks.VisibleChanged += new System.EventHandler(this.memoEditBrokenLinks_VisibleChanged);
            // 
            // xtraTabPageAnalysis
            // 
            this.xtraTabPageAnalysis.Controls.Add(this.memoEditAnalysis);
            this.xtraTabPageAnalysis.Name = "xtraTabPageAnalysis";
            this.xtraTabPageAnalysis.Size = new System.Drawing.Size(839, 367);
            this.xtraTabPageAnalysis.Text = "Analysis";
            // 
            // memoEditAnalysis
            // 
            this.memoEditAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditAnalysis.Location = new System.Drawing.Point(0, 0);
            this.memoEditAnalysis.MenuManager = this.barManager1;
            this.memoEditAnalysis.Name = "memoEditAnalysis";
            this.memoEditAnalysis.Size = new System.Drawing.Size(839, 367);
            this.memoEditAnalysis.TabIndex = 3;
            this.memoEditAnalysis.UseOptimizedRendering = true;
            this.memoEditAnalysis.VisibleChanged += new System.EventHandler(this.memoEditAnalysis_VisibleChanged);
            // 
            // xtraTabPageDebug
            // 
            this.xtraTabPageDebug.Controls.Add(this.spinEditMonth);
            this.xtraTabPageDebug.Controls.Add(this.spinEditYear);
            this.xtraTabPageDebug.Controls.Add(this.simpleButtonUpdateDatabase);
            this.xtraTabPageDebug.Controls.Add(this.spinEditProjectId);
            this.xtraTabPageDebug.Name = "xtraTabPageDebug";
            this.xtraTabPageDebug.PageVisible = false;
            this.xtraTabPageDebug.Size = new System.Drawing.Size(847, 396);
            this.xtraTabPageDebug.Text = "Debug";
            // 
            // spinEditMonth
            // 
            this.spinEditMonth.EditValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.spinEditMonth.Location = new System.Drawing.Point(222, 19);
            this.spinEditMonth.MenuManager = this.barManager1;
            this.spinEditMonth.Name = "spinEditMonth";
            this.spinEditMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditMonth.Size = new System.Drawing.Size(100, 20);
            this.spinEditMonth.TabIndex = 3;
            // 
            // spinEditYear
            // 
            this.spinEditYear.EditValue = new decimal(new int[] {
            2013,
            0,
            0,
            0});
            this.spinEditYear.Location = new System.Drawing.Point(116, 19);
            this.spinEditYear.MenuManager = this.barManager1;
            this.spinEditYear.Name = "spinEditYear";
            this.spinEditYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditYear.Size = new System.Drawing.Size(100, 20);
            this.spinEditYear.TabIndex = 2;
            // 
            // simpleButtonUpdateDatabase
            // 
            this.simpleButtonUpdateDatabase.Location = new System.Drawing.Point(328, 16);
            this.simpleButtonUpdateDatabase.Name = "simpleButtonUpdateDatabase";
            this.simpleButtonUpdateDatabase.Size = new System.Drawing.Size(138, 23);
            this.simpleButtonUpdateDatabase.TabIndex = 1;
            this.simpleButtonUpdateDatabase.Text = "Update Project Database";
            this.simpleButtonUpdateDatabase.Click += new System.EventHandler(this.simpleButtonUpdateDatabase_Click);
            // 
            // spinEditProjectId
            // 
            this.spinEditProjectId.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditProjectId.Location = new System.Drawing.Point(10, 19);
            this.spinEditProjectId.MenuManager = this.barManager1;
            this.spinEditProjectId.Name = "spinEditProjectId";
            this.spinEditProjectId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditProjectId.Size = new System.Drawing.Size(100, 20);
            this.spinEditProjectId.TabIndex = 0;
            // 
            // toolTipController1
            // 
            this.toolTipController1.AllowHtmlText = true;
            this.toolTipController1.CloseOnClick = DevExpress.Utils.DefaultBoolean.True;
            // 
            // backgroundWorkerImportCSV
            // 
            this.backgroundWorkerImportCSV.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerImportCSV_DoWork);
            this.backgroundWorkerImportCSV.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerImportCSV_RunWorkerCompleted);
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "iMaginary";
            // 
            // backgroundWorkerStartRequests
            // 
            this.backgroundWorkerStartRequests.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerStartRequests_DoWork);
            this.backgroundWorkerStartRequests.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerStartRequests_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 482);
            this.Controls.Add(this.xtraTabControlMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "iMaginary";
            this.Name = "XtraFormBackLinkChecker";
            this.Text = "Back Link Checker - SWAT";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormBackLinkChecker_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDomainsPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarProgressShared)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEditShared)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarPageRankShared)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDomains)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backLinkDomainBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditDestinationRetry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDomainsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDomain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDomainsBacklinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDestinationsBackLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDestinations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backLinkDestinationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDestinationsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDestinationLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagesBackLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backLinkPageBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.xtraTabPageImport.ResumeLayout(false);
            this.xtraTabPageImport.PerformLayout();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCognitiveSEOBulkGoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCognitiveSEO)).EndInit();
            this.groupControlCognitiveSEO.ResumeLayout(false);
            this.groupControlCognitiveSEO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCognitiveSEOCustomURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUser)).EndInit();
            this.groupControlUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditUserData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGoogle)).EndInit();
            this.groupControlGoogle.ResumeLayout(false);
            this.groupControlGoogle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGoogleCustomURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlGoogleProgress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGoogleAlternate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSEOMozBulkGoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSEOMoz)).EndInit();
            this.groupControlSEOMoz.ResumeLayout(false);
            this.groupControlSEOMoz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSEOMozAlternate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSEOMozCustomURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRavenHistoricBulkGoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRavenHistoric)).EndInit();
            this.groupControlRavenHistoric.ResumeLayout(false);
            this.groupControlRavenHistoric.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRavenHistoricAlternate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRavenHistoricCustomURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRavenFreshBulkGoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRavenFresh)).EndInit();
            this.groupControlRavenFresh.ResumeLayout(false);
            this.groupControlRavenFresh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRavenFreshAlternate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRavenFreshCustomURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMajesticHistoricBulkGoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMajesticHistoric)).EndInit();
            this.groupControlMajesticHistoric.ResumeLayout(false);
            this.groupControlMajesticHistoric.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMajesticHistoricAlternate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMajesticHistoricCustomURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMajesticFreshBulkGoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMajesticFresh)).EndInit();
            this.groupControlMajesticFresh.ResumeLayout(false);
            this.groupControlMajesticFresh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMajesticFreshAlternate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMajesticFreshCustomURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlMajesticFresh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDuplicatePattern)).EndInit();
            this.groupControlDuplicatePattern.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDuplicatePattern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBingBulkGoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBing)).EndInit();
            this.groupControlBing.ResumeLayout(false);
            this.groupControlBing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBingCustomURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlBing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBingAlternate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGoogleBulkGoto.Properties)).EndInit();
            this.xtraTabPageDomains.ResumeLayout(false);
            this.xtraTabPagePages.ResumeLayout(false);
            this.xtraTabPageLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backLinkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLinks)).EndInit();
            this.xtraTabPageDestinations.ResumeLayout(false);
            this.xtraTabPageReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSummary.Properties)).EndInit();
            this.xtraTabPageValidDomains.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditValidDomains.Properties)).EndInit();
            this.xtraTabPageBrokenLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBrokenLinks.Properties)).EndInit();
            this.xtraTabPageAnalysis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAnalysis.Properties)).EndInit();
            this.xtraTabPageDebug.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditProjectId.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
