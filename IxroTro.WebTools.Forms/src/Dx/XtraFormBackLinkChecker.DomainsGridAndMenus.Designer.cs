namespace IxroTro.WebTools.Forms.Dx
{
    public partial class XtraFormBackLinkChecker
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormBackLinkChecker));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryItemButtonEditDestinationRetry.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Retry", 20, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::IxroTro.WebTools.Forms.Properties.Resources.RepeatHS, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEditDestinationRetry.HideSelection = false;
            this.repositoryItemButtonEditDestinationRetry.Name = "repositoryItemButtonEditDestinationRetry";
            this.repositoryItemButtonEditDestinationRetry.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEditDestinationRetry.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditDestinationRetry_ButtonClick);
            // 
            // gridViewDomainsMain
            // 
            this.gridViewDomainsMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProgress,
            this.colName,
            this.colPageCount,
            this.colValidatedPageCount,
            this.colFollow,
            this.colPageRank,
            this.colGoogleWebMasterTools,
            this.colBing,
            this.colMajesticHistoric,
            this.colMajesticFresh,
            this.colRavenHistoric,
            this.colRavenFresh,
            this.colSEOmoz,
            this.colCognitiveSEO,
            this.colUser,
            this.colSEOmozDomainAuthority,
            this.colCognitiveSEODomainAuthority,
            this.colActiveRequests,
            this.colIPAddress,
            this.colCBlock});
            this.gridViewDomainsMain.GridControl = this.gridControlDomains;
            this.gridViewDomainsMain.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Name", null, "(Count = {0:n0})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", null, "(Progress = {0:n2}%)"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", this.colProgress, "{0:n2}%"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Domain", this.colName, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PageCount", this.colPageCount, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValidatedPageCount", this.colValidatedPageCount, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Follow", this.colFollow, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "PageRank", this.colPageRank, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Google", this.colGoogleWebMasterTools, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Bing", this.colBing, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MajesticHistoric", this.colMajesticHistoric, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MajesticFresh", this.colMajesticFresh, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RavenHistoric", this.colRavenHistoric, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RavenFresh", this.colRavenFresh, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEOmoz", this.colSEOmoz, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "User", this.colUser, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "SEOmozDomainAuthority", this.colSEOmozDomainAuthority, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ActiveRequests", this.colActiveRequests, "")});
            this.gridViewDomainsMain.Images = this.imageCollection1;
            this.gridViewDomainsMain.Name = "gridViewDomainsMain";
            this.gridViewDomainsMain.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridViewDomainsMain.OptionsBehavior.ReadOnly = true;
            this.gridViewDomainsMain.OptionsSelection.MultiSelect = true;
            this.gridViewDomainsMain.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewDomainsMain.OptionsView.ShowFooter = true;
            this.gridViewDomainsMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewDomainsMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            // 
            // colProgress
            // 
            this.colProgress.Caption = "Progress";
            this.colProgress.ColumnEdit = this.repositoryItemProgressBarProgressShared;
            this.colProgress.FieldName = "ProgressPercent";
            this.colProgress.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colProgress.MaxWidth = 100;
            this.colProgress.MinWidth = 50;
            this.colProgress.Name = "colProgress";
            this.colProgress.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", "{0:n2}%")});
            this.colProgress.Visible = true;
            this.colProgress.VisibleIndex = 0;
            this.colProgress.Width = 100;
            // 
            // colName
            // 
            this.colName.Caption = "Domain";
            this.colName.FieldName = "Name";
            this.colName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colName.ImageIndex = 19;
            this.colName.MinWidth = 100;
            this.colName.Name = "colName";
            this.colName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 249;
            // 
            // colPageCount
            // 
            this.colPageCount.Caption = "Pages";
            this.colPageCount.FieldName = "PageCount";
            this.colPageCount.MaxWidth = 50;
            this.colPageCount.Name = "colPageCount";
            this.colPageCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colPageCount.Visible = true;
            this.colPageCount.VisibleIndex = 2;
            this.colPageCount.Width = 21;
            // 
            // colValidatedPageCount
            // 
            this.colValidatedPageCount.Caption = "Validated Pages";
            this.colValidatedPageCount.FieldName = "ValidatedPageCount";
            this.colValidatedPageCount.MaxWidth = 90;
            this.colValidatedPageCount.Name = "colValidatedPageCount";
            this.colValidatedPageCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colValidatedPageCount.Visible = true;
            this.colValidatedPageCount.VisibleIndex = 3;
            this.colValidatedPageCount.Width = 21;
            // 
            // colFollow
            // 
            this.colFollow.Caption = "Follow";
            this.colFollow.FieldName = "Follow";
            this.colFollow.ImageIndex = 34;
            this.colFollow.MaxWidth = 65;
            this.colFollow.Name = "colFollow";
            this.colFollow.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colFollow.Visible = true;
            this.colFollow.VisibleIndex = 4;
            this.colFollow.Width = 21;
            // 
            // colPageRank
            // 
            this.colPageRank.Caption = "PageRank";
            this.colPageRank.ColumnEdit = this.repositoryItemProgressBarPageRankShared;
            this.colPageRank.FieldName = "PageRank";
            this.colPageRank.MaxWidth = 65;
            this.colPageRank.MinWidth = 65;
            this.colPageRank.Name = "colPageRank";
            this.colPageRank.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "PageRank", "{0:n2}")});
            this.colPageRank.Visible = true;
            this.colPageRank.VisibleIndex = 5;
            this.colPageRank.Width = 65;
            // 
            // colGoogleWebMasterTools
            // 
            this.colGoogleWebMasterTools.Caption = "Google";
            this.colGoogleWebMasterTools.FieldName = "Google";
            this.colGoogleWebMasterTools.ImageIndex = 30;
            this.colGoogleWebMasterTools.MaxWidth = 120;
            this.colGoogleWebMasterTools.Name = "colGoogleWebMasterTools";
            this.colGoogleWebMasterTools.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colGoogleWebMasterTools.Width = 20;
            // 
            // colBing
            // 
            this.colBing.Caption = "Bing";
            this.colBing.FieldName = "Bing";
            this.colBing.ImageIndex = 23;
            this.colBing.MaxWidth = 120;
            this.colBing.Name = "colBing";
            this.colBing.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colBing.Width = 20;
            // 
            // colMajesticHistoric
            // 
            this.colMajesticHistoric.Caption = "Majestic (Historic)";
            this.colMajesticHistoric.FieldName = "MajesticHistoric";
            this.colMajesticHistoric.ImageIndex = 33;
            this.colMajesticHistoric.MaxWidth = 120;
            this.colMajesticHistoric.Name = "colMajesticHistoric";
            this.colMajesticHistoric.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colMajesticHistoric.Width = 20;
            // 
            // colMajesticFresh
            // 
            this.colMajesticFresh.Caption = "Majestic (Fresh)";
            this.colMajesticFresh.FieldName = "MajesticFresh";
            this.colMajesticFresh.ImageIndex = 33;
            this.colMajesticFresh.MaxWidth = 120;
            this.colMajesticFresh.Name = "colMajesticFresh";
            this.colMajesticFresh.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colMajesticFresh.Width = 20;
            // 
            // colRavenHistoric
            // 
            this.colRavenHistoric.Caption = "Raven (Historic)";
            this.colRavenHistoric.FieldName = "RavenHistoric";
            this.colRavenHistoric.ImageIndex = 31;
            this.colRavenHistoric.MaxWidth = 120;
            this.colRavenHistoric.Name = "colRavenHistoric";
            this.colRavenHistoric.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colRavenHistoric.Width = 20;
            // 
            // colRavenFresh
            // 
            this.colRavenFresh.Caption = "Raven (Fresh)";
            this.colRavenFresh.FieldName = "RavenFresh";
            this.colRavenFresh.ImageIndex = 31;
            this.colRavenFresh.MaxWidth = 120;
            this.colRavenFresh.Name = "colRavenFresh";
            this.colRavenFresh.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colRavenFresh.Width = 20;
            // 
            // colSEOmoz
            // 
            this.colSEOmoz.Caption = "SEOmoz";
            this.colSEOmoz.FieldName = "SEOmoz";
            this.colSEOmoz.ImageIndex = 32;
            this.colSEOmoz.MaxWidth = 120;
            this.colSEOmoz.Name = "colSEOmoz";
            this.colSEOmoz.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colSEOmoz.Width = 20;
            // 
            // colCognitiveSEO
            // 
            this.colCognitiveSEO.Caption = "CognitiveSEO";
            this.colCognitiveSEO.FieldName = "CognitiveSEO";
            this.colCognitiveSEO.ImageIndex = 36;
            this.colCognitiveSEO.MaxWidth = 120;
            this.colCognitiveSEO.Name = "colCognitiveSEO";
            this.colCognitiveSEO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colCognitiveSEO.Width = 20;
            // 
            // colUser
            // 
            this.colUser.Caption = "User";
            this.colUser.FieldName = "User";
            this.colUser.ImageIndex = 10;
            this.colUser.MaxWidth = 120;
            this.colUser.Name = "colUser";
            this.colUser.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colUser.Width = 20;
            // 
            // colSEOmozDomainAuthority
            // 
            this.colSEOmozDomainAuthority.Caption = "Domain Authority";
            this.colSEOmozDomainAuthority.FieldName = "SEOmozDomainAuthority";
            this.colSEOmozDomainAuthority.ImageIndex = 32;
            this.colSEOmozDomainAuthority.MaxWidth = 120;
            this.colSEOmozDomainAuthority.Name = "colSEOmozDomainAuthority";
            this.colSEOmozDomainAuthority.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "SEOmozDomainAuthority", "{0:n2}")});
            this.colSEOmozDomainAuthority.Visible = true;
            this.colSEOmozDomainAuthority.VisibleIndex = 6;
            this.colSEOmozDomainAuthority.Width = 21;
            // 
            // colCognitiveSEODomainAuthority
            // 
            this.colCognitiveSEODomainAuthority.Caption = "Domain Authority";
            this.colCognitiveSEODomainAuthority.FieldName = "CognitiveSEODomainAuthority";
            this.colCognitiveSEODomainAuthority.ImageIndex = 36;
            this.colCognitiveSEODomainAuthority.Name = "colCognitiveSEODomainAuthority";
            this.colCognitiveSEODomainAuthority.Visible = true;
            this.colCognitiveSEODomainAuthority.VisibleIndex = 10;
            this.colCognitiveSEODomainAuthority.Width = 200;
            // 
            // colActiveRequests
            // 
            this.colActiveRequests.Caption = "Active Requests";
            this.colActiveRequests.FieldName = "ActiveRequests";
            this.colActiveRequests.MaxWidth = 75;
            this.colActiveRequests.Name = "colActiveRequests";
            this.colActiveRequests.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colActiveRequests.Visible = true;
            this.colActiveRequests.VisibleIndex = 7;
            // 
            // colIPAddress
            // 
            this.colIPAddress.Caption = "IP";
            this.colIPAddress.FieldName = "IPAddress";
            this.colIPAddress.MaxWidth = 100;
            this.colIPAddress.MinWidth = 100;
            this.colIPAddress.Name = "colIPAddress";
            this.colIPAddress.Visible = true;
            this.colIPAddress.VisibleIndex = 8;
            this.colIPAddress.Width = 100;
            // 
            // colCBlock
            // 
            this.colCBlock.Caption = "C Block";
            this.colCBlock.FieldName = "IPCBlock";
            this.colCBlock.MaxWidth = 100;
            this.colCBlock.MinWidth = 100;
            this.colCBlock.Name = "colCBlock";
            this.colCBlock.Visible = true;
            this.colCBlock.VisibleIndex = 9;
            this.colCBlock.Width = 100;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "ActualSizeHS.png");
            this.imageCollection1.Images.SetKeyName(1, "ArrangeSideBySideHS.png");
            this.imageCollection1.Images.SetKeyName(2, "BreakpointHS.png");
            this.imageCollection1.Images.SetKeyName(3, "DocumentHS.png");
            this.imageCollection1.Images.SetKeyName(4, "Help.png");
            this.imageCollection1.Images.SetKeyName(5, "home.jpg");
            this.imageCollection1.Images.SetKeyName(6, "HomeHS.png");
            this.imageCollection1.Images.SetKeyName(7, "HTMLPageHS.png");
            this.imageCollection1.Images.SetKeyName(8, "InsertHyperlinkHS.png");
            this.imageCollection1.Images.SetKeyName(9, "InsertPictureHS.png");
            this.imageCollection1.Images.SetKeyName(10, "LegendHS.png");
            this.imageCollection1.Images.SetKeyName(11, "PrintPreviewHS.png");
            this.imageCollection1.Images.SetKeyName(12, "PropertiesHS.png");
            this.imageCollection1.Images.SetKeyName(13, "ProtectFormHS.png");
            this.imageCollection1.Images.SetKeyName(14, "PublishPlanHS.png");
            this.imageCollection1.Images.SetKeyName(15, "PublishToWebHS.png");
            this.imageCollection1.Images.SetKeyName(16, "SearchWebHS.png");
            this.imageCollection1.Images.SetKeyName(17, "SplitSubdocumentHS.png");
            this.imageCollection1.Images.SetKeyName(18, "WarningHS.png");
            this.imageCollection1.Images.SetKeyName(19, "Web.png");
            this.imageCollection1.Images.SetKeyName(20, "WebInsertHyperlinkHS.png");
            this.imageCollection1.Images.SetKeyName(21, "XMLFileHS.png");
            this.imageCollection1.Images.SetKeyName(22, "ZoomHS.png");
            this.imageCollection1.Images.SetKeyName(23, "bing.ico");
            this.imageCollection1.Images.SetKeyName(24, "Filter2HS.png");
            this.imageCollection1.Images.SetKeyName(25, "Info.ico");
            this.imageCollection1.Images.SetKeyName(26, "pageNumberHS.png");
            this.imageCollection1.Images.SetKeyName(27, "RelationshipsHS.png");
            this.imageCollection1.Images.SetKeyName(28, "RighsRestrictedHS.png");
            this.imageCollection1.Images.SetKeyName(29, "successComplete.ico");
            this.imageCollection1.Images.SetKeyName(30, "webmaster_tools-16.ico");
            this.imageCollection1.Images.SetKeyName(31, "raven.ico");
            this.imageCollection1.Images.SetKeyName(32, "seomoz.ico");
            this.imageCollection1.Images.SetKeyName(33, "majestic2.ico");
            this.imageCollection1.Images.SetKeyName(34, "smile.gif");
            this.imageCollection1.Images.SetKeyName(35, "sad.png");
            this.imageCollection1.Images.SetKeyName(36, "CognitiveSEO.ico");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItemFile,
            this.barSubItemImport,
            this.barSubItemExport,
            this.barEditItemUrl,
            this.barButtonItemBrowse,
            this.barStaticItem1,
            this.barEditItemProgress,
            this.barSubItemGoogleImport,
            this.barButtonItemGoogleGoto,
            this.barButtonItemGoogleImport,
            this.barButtonItemSave,
            this.barButtonSaveAs1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barSubItemTools,
            this.barButtonItem11,
            this.barSubItem2,
            this.barButtonItem12,
            this.barButtonItem13,
            this.barButtonItem1});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 30;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditDomain,
            this.repositoryItemProgressBar1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barStaticItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemUrl),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBrowse),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemProgress),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10)});
            this.bar1.Text = "Tools";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Domain";
            this.barStaticItem1.Glyph = global::IxroTro.WebTools.Forms.Properties.Resources.home;
            this.barStaticItem1.Id = 6;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // barEditItemUrl
            // 
            this.barEditItemUrl.Caption = "Domain";
            this.barEditItemUrl.Edit = this.repositoryItemTextEditDomain;
            this.barEditItemUrl.Id = 3;
            this.barEditItemUrl.Name = "barEditItemUrl";
            this.barEditItemUrl.Width = 276;
            this.barEditItemUrl.EditValueChanged += new System.EventHandler(this.barEditItemUrl_EditValueChanged);
            // 
            // repositoryItemTextEditDomain
            // 
            this.repositoryItemTextEditDomain.AutoHeight = false;
            this.repositoryItemTextEditDomain.Name = "repositoryItemTextEditDomain";
            this.repositoryItemTextEditDomain.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.repositoryItemTextEditDomain_ParseEditValue);
            this.repositoryItemTextEditDomain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEditDomain_KeyUp);
            // 
            // barButtonItemBrowse
            // 
            this.barButtonItemBrowse.Caption = "Browse Domain";
            this.barButtonItemBrowse.Glyph = global::IxroTro.WebTools.Forms.Properties.Resources.Web;
            this.barButtonItemBrowse.Id = 4;
            this.barButtonItemBrowse.Name = "barButtonItemBrowse";
            this.barButtonItemBrowse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBrowse_ItemClick);
            // 
            // barEditItemProgress
            // 
            this.barEditItemProgress.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItemProgress.AutoFillWidth = true;
            this.barEditItemProgress.Caption = "Progress";
            this.barEditItemProgress.Edit = this.repositoryItemProgressBar1;
            this.barEditItemProgress.Id = 9;
            this.barEditItemProgress.Name = "barEditItemProgress";
            this.barEditItemProgress.Width = 100;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ShowTitle = true;
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Stop";
            this.barButtonItem10.Glyph = global::IxroTro.WebTools.Forms.Properties.Resources.BreakpointHS;
            this.barButtonItem10.Id = 23;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTools),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barSubItemFile
            // 
            this.barSubItemFile.Caption = "File";
            this.barSubItemFile.Id = 0;
            this.barSubItemFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSaveAs1)});
            this.barSubItemFile.Name = "barSubItemFile";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "&Load Settings";
            this.barButtonItem2.Glyph = global::IxroTro.WebTools.Forms.Properties.Resources.openfolderHS;
            this.barButtonItem2.Id = 15;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Caption = "&Save Settings";
            this.barButtonItemSave.Glyph = global::IxroTro.WebTools.Forms.Properties.Resources.saveHS;
            this.barButtonItemSave.Id = 13;
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonSaveAs1
            // 
            this.barButtonSaveAs1.Caption = "Save Settings &As...";
            this.barButtonSaveAs1.Glyph = global::IxroTro.WebTools.Forms.Properties.Resources.saveHS;
            this.barButtonSaveAs1.Id = 14;
            this.barButtonSaveAs1.Name = "barButtonSaveAs1";
            this.barButtonSaveAs1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSaveAs1_ItemClick);
            // 
            // barSubItemImport
            // 
            this.barSubItemImport.Caption = "Import";
            this.barSubItemImport.Id = 1;
            this.barSubItemImport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9, true)});
            this.barSubItemImport.Name = "barSubItemImport";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Import from Exported CSV...";
            this.barButtonItem9.Id = 22;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            // 
            // barSubItemExport
            // 
            this.barSubItemExport.Caption = "Export";
            this.barSubItemExport.Id = 2;
            this.barSubItemExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8)});
            this.barSubItemExport.Name = "barSubItemExport";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Export to Importable CSV...";
            this.barButtonItem5.Id = 18;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Export Gephi Edges...";
            this.barButtonItem6.Id = 19;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Export Gephi Nodes...";
            this.barButtonItem7.Id = 20;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Export to Excel XML...";
            this.barButtonItem8.Id = 21;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // barSubItemTools
            // 
            this.barSubItemTools.Caption = "Tools";
            this.barSubItemTools.Id = 24;
            this.barSubItemTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11)});
            this.barSubItemTools.Name = "barSubItemTools";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Monitor Requests...";
            this.barButtonItem11.Id = 25;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Help";
            this.barSubItem2.Id = 26;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Online Guide";
            this.barButtonItem12.Glyph = global::IxroTro.WebTools.Forms.Properties.Resources.Web;
            this.barButtonItem12.Id = 27;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick);
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Donate a Beer";
            this.barButtonItem13.Glyph = global::IxroTro.WebTools.Forms.Properties.Resources.beer3;
            this.barButtonItem13.Id = 28;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Subscribe for Updates";
            this.barButtonItem1.Id = 29;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(855, 54);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 482);
            this.barDockControlBottom.Size = new System.Drawing.Size(855, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 54);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 428);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(855, 54);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 428);
            // 
            // barSubItemGoogleImport
            // 
            this.barSubItemGoogleImport.Caption = "Import from Google Webmaster Tools";
            this.barSubItemGoogleImport.Glyph = global::IxroTro.WebTools.Forms.Properties.Resources.DocumentHS;
            this.barSubItemGoogleImport.Id = 10;
            this.barSubItemGoogleImport.Name = "barSubItemGoogleImport";
            // 
            // barButtonItemGoogleGoto
            // 
            this.barButtonItemGoogleGoto.Caption = "Open Google Webmaster Tools";
            this.barButtonItemGoogleGoto.Glyph = global::IxroTro.WebTools.Forms.Properties.Resources.Web;
            this.barButtonItemGoogleGoto.Id = 11;
            this.barButtonItemGoogleGoto.Name = "barButtonItemGoogleGoto";
            this.barButtonItemGoogleGoto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGoogleGoto_ItemClick);
            // 
            // barButtonItemGoogleImport
            // 
            this.barButtonItemGoogleImport.Caption = "Import from Google Webmaster Tools";
            this.barButtonItemGoogleImport.Glyph = global::IxroTro.WebTools.Forms.Properties.Resources.XMLFileHS;
            this.barButtonItemGoogleImport.Id = 12;
            this.barButtonItemGoogleImport.Name = "barButtonItemGoogleImport";
            this.barButtonItemGoogleImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGoogleImport_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Open Bing Webmaster Tools";
            this.barButtonItem3.Glyph = global::IxroTro.WebTools.Forms.Properties.Resources.Web;
            this.barButtonItem3.Id = 16;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBingGoto_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Import from Bing Webmaster Tools";
            this.barButtonItem4.Glyph = global::IxroTro.WebTools.Forms.Properties.Resources.XMLFileHS;
            this.barButtonItem4.Id = 17;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBingImport_ItemClick);
            // 
            // gridViewDomainsBacklinks
            // 
            this.gridViewDomainsBacklinks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProgressBackLink,
            this.colSourceURL,
            this.colDestinationURL1,
            this.colBroken1,
            this.colFollow2,
            this.colLinkText1,
            this.colDomainPageRank1,
            this.colSourceTitle,
            this.colDestinationStatus,
            this.colGoogleWebMasterTools2,
            this.colBing2,
            this.colMajesticHistoric2,
            this.colMajesticFresh2,
            this.colRavenHistoric2,
            this.colRavenFresh2,
            this.colSEOmoz2,
            this.colCognitiveSEO2,
            this.colUser2,
            this.colSEOmozPageAuthority1,
            this.colACRank1,
            this.colSourceDomain});
            this.gridViewDomainsBacklinks.GridControl = this.gridControlDomains;
            this.gridViewDomainsBacklinks.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "DestinationURL", this.colSourceDomain, "(Count = {0:n0})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", null, "(Progress = {0:n2}%)"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", this.colProgressBackLink, "{0:n2}%"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "DestinationURL", this.colDestinationURL1, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Broken", this.colBroken1, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Follow", this.colFollow2, "")});
            this.gridViewDomainsBacklinks.Images = this.imageCollection1;
            this.gridViewDomainsBacklinks.Name = "gridViewDomainsBacklinks";
            this.gridViewDomainsBacklinks.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridViewDomainsBacklinks.OptionsBehavior.ReadOnly = true;
            this.gridViewDomainsBacklinks.OptionsSelection.MultiSelect = true;
            this.gridViewDomainsBacklinks.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewDomainsBacklinks.OptionsView.ShowFooter = true;
            this.gridViewDomainsBacklinks.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            // 
            // colProgressBackLink
            // 
            this.colProgressBackLink.Caption = "Progress";
            this.colProgressBackLink.ColumnEdit = this.repositoryItemProgressBarProgressShared;
            this.colProgressBackLink.FieldName = "ProgressPercent";
            this.colProgressBackLink.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colProgressBackLink.MaxWidth = 100;
            this.colProgressBackLink.MinWidth = 50;
            this.colProgressBackLink.Name = "colProgressBackLink";
            this.colProgressBackLink.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", "{0:n2}%")});
            this.colProgressBackLink.Visible = true;
            this.colProgressBackLink.VisibleIndex = 0;
            this.colProgressBackLink.Width = 100;
            // 
            // colSourceURL
            // 
            this.colSourceURL.Caption = "Source";
            this.colSourceURL.ColumnEdit = this.repositoryItemHyperLinkEditShared;
            this.colSourceURL.FieldName = "SourceURL";
            this.colSourceURL.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSourceURL.ImageIndex = 14;
            this.colSourceURL.Name = "colSourceURL";
            this.colSourceURL.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            // 
            // colDestinationURL1
            // 
            this.colDestinationURL1.Caption = "Destination";
            this.colDestinationURL1.ColumnEdit = this.repositoryItemHyperLinkEditShared;
            this.colDestinationURL1.FieldName = "DestinationURL";
            this.colDestinationURL1.ImageIndex = 21;
            this.colDestinationURL1.Name = "colDestinationURL1";
            this.colDestinationURL1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colDestinationURL1.Visible = true;
            this.colDestinationURL1.VisibleIndex = 1;
            this.colDestinationURL1.Width = 78;
            // 
            // colBroken1
            // 
            this.colBroken1.Caption = "Broken";
            this.colBroken1.FieldName = "Broken";
            this.colBroken1.ImageIndex = 35;
            this.colBroken1.MaxWidth = 65;
            this.colBroken1.Name = "colBroken1";
            this.colBroken1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colBroken1.Visible = true;
            this.colBroken1.VisibleIndex = 2;
            this.colBroken1.Width = 65;
            // 
            // colFollow2
            // 
            this.colFollow2.Caption = "Follow";
            this.colFollow2.FieldName = "Follow";
            this.colFollow2.ImageIndex = 34;
            this.colFollow2.MaxWidth = 65;
            this.colFollow2.Name = "colFollow2";
            this.colFollow2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colFollow2.Visible = true;
            this.colFollow2.VisibleIndex = 3;
            this.colFollow2.Width = 65;
            // 
            // colLinkText1
            // 
            this.colLinkText1.FieldName = "LinkText";
            this.colLinkText1.Name = "colLinkText1";
            this.colLinkText1.Visible = true;
            this.colLinkText1.VisibleIndex = 4;
            this.colLinkText1.Width = 78;
            // 
            // colDomainPageRank1
            // 
            this.colDomainPageRank1.Caption = "Domain PageRank";
            this.colDomainPageRank1.ColumnEdit = this.repositoryItemProgressBarPageRankShared;
            this.colDomainPageRank1.FieldName = "DomainPageRank";
            this.colDomainPageRank1.MaxWidth = 65;
            this.colDomainPageRank1.MinWidth = 65;
            this.colDomainPageRank1.Name = "colDomainPageRank1";
            this.colDomainPageRank1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.colDomainPageRank1.Width = 65;
            // 
            // colSourceTitle
            // 
            this.colSourceTitle.Caption = "Source Title";
            this.colSourceTitle.FieldName = "SourceTitle";
            this.colSourceTitle.Name = "colSourceTitle";
            // 
            // colDestinationStatus
            // 
            this.colDestinationStatus.FieldName = "DestinationStatus";
            this.colDestinationStatus.Name = "colDestinationStatus";
            this.colDestinationStatus.Visible = true;
            this.colDestinationStatus.VisibleIndex = 5;
            this.colDestinationStatus.Width = 87;
            // 
            // colGoogleWebMasterTools2
            // 
            this.colGoogleWebMasterTools2.Caption = "Google";
            this.colGoogleWebMasterTools2.FieldName = "Google";
            this.colGoogleWebMasterTools2.ImageIndex = 30;
            this.colGoogleWebMasterTools2.MaxWidth = 120;
            this.colGoogleWebMasterTools2.Name = "colGoogleWebMasterTools2";
            this.colGoogleWebMasterTools2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colBing2
            // 
            this.colBing2.Caption = "Bing";
            this.colBing2.FieldName = "Bing";
            this.colBing2.ImageIndex = 23;
            this.colBing2.MaxWidth = 120;
            this.colBing2.Name = "colBing2";
            this.colBing2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colMajesticHistoric2
            // 
            this.colMajesticHistoric2.Caption = "Majestic (Historic)";
            this.colMajesticHistoric2.FieldName = "MajesticHistoric";
            this.colMajesticHistoric2.ImageIndex = 33;
            this.colMajesticHistoric2.MaxWidth = 120;
            this.colMajesticHistoric2.Name = "colMajesticHistoric2";
            this.colMajesticHistoric2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colMajesticFresh2
            // 
            this.colMajesticFresh2.CustomizationCaption = "Majestic (Fresh)";
            this.colMajesticFresh2.FieldName = "MajesticFresh";
            this.colMajesticFresh2.ImageIndex = 33;
            this.colMajesticFresh2.MaxWidth = 120;
            this.colMajesticFresh2.Name = "colMajesticFresh2";
            this.colMajesticFresh2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colRavenHistoric2
            // 
            this.colRavenHistoric2.Caption = "Raven (Historic)";
            this.colRavenHistoric2.FieldName = "RavenHistoric";
            this.colRavenHistoric2.ImageIndex = 31;
            this.colRavenHistoric2.MaxWidth = 120;
            this.colRavenHistoric2.Name = "colRavenHistoric2";
            this.colRavenHistoric2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colRavenFresh2
            // 
            this.colRavenFresh2.Caption = "Raven (Fresh)";
            this.colRavenFresh2.FieldName = "RavenFresh";
            this.colRavenFresh2.ImageIndex = 31;
            this.colRavenFresh2.MaxWidth = 120;
            this.colRavenFresh2.Name = "colRavenFresh2";
            this.colRavenFresh2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colSEOmoz2
            // 
            this.colSEOmoz2.Caption = "SEOmoz";
            this.colSEOmoz2.FieldName = "SEOmoz";
            this.colSEOmoz2.ImageIndex = 32;
            this.colSEOmoz2.MaxWidth = 120;
            this.colSEOmoz2.Name = "colSEOmoz2";
            this.colSEOmoz2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colCognitiveSEO2
            // 
            this.colCognitiveSEO2.Caption = "CognitiveSEO";
            this.colCognitiveSEO2.FieldName = "CognitiveSEO";
            this.colCognitiveSEO2.ImageIndex = 36;
            this.colCognitiveSEO2.MaxWidth = 120;
            this.colCognitiveSEO2.Name = "colCognitiveSEO2";
            this.colCognitiveSEO2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colUser2
            // 
            this.colUser2.Caption = "User";
            this.colUser2.FieldName = "User";
            this.colUser2.ImageIndex = 10;
            this.colUser2.MaxWidth = 120;
            this.colUser2.Name = "colUser2";
            this.colUser2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colSEOmozPageAuthority1
            // 
            this.colSEOmozPageAuthority1.Caption = "PageAuthority";
            this.colSEOmozPageAuthority1.FieldName = "SEOmozPageAuthority";
            this.colSEOmozPageAuthority1.ImageIndex = 32;
            this.colSEOmozPageAuthority1.MaxWidth = 120;
            this.colSEOmozPageAuthority1.Name = "colSEOmozPageAuthority1";
            this.colSEOmozPageAuthority1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.colSEOmozPageAuthority1.Width = 65;
            // 
            // colACRank1
            // 
            this.colACRank1.Caption = "ACRank";
            this.colACRank1.FieldName = "ACRank";
            this.colACRank1.MaxWidth = 65;
            this.colACRank1.Name = "colACRank1";
            this.colACRank1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.colACRank1.Width = 65;
            // 
            // colSourceDomain
            // 
            this.colSourceDomain.Caption = "Source Domain";
            this.colSourceDomain.FieldName = "SourceDomain";
            this.colSourceDomain.Name = "colSourceDomain";
            this.colSourceDomain.OptionsColumn.ReadOnly = true;
            this.colSourceDomain.Width = 74;
            // 
            // gridViewDestinationsBackLinks
            // 
            this.gridViewDestinationsBackLinks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSourceDomain1,
            this.colSourceURL1,
            this.colBroken3,
            this.colFollow4,
            this.colLinkText2,
            this.colDomainPageRank2,
            this.colSourceTitle1,
            this.colGoogle5,
            this.colBing3,
            this.colMajesticFresh3,
            this.colMajesticHistoric3,
            this.colRavenFresh3,
            this.colRavenHistoric3,
            this.colSEOmoz3,
            this.colCognitiveSEO6,
            this.colUser6,
            this.colSEOmozPageAuthority2,
            this.colACRank2});
            this.gridViewDestinationsBackLinks.GridControl = this.gridControlDestinations;
            this.gridViewDestinationsBackLinks.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "SourceURL", null, "(Count = {0:n0})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "SourceURL", this.colSourceURL1, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Broken", this.colBroken3, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Follow", this.colFollow4, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "DomainPageRank", this.colDomainPageRank2, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Google", this.colGoogle5, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Bing", this.colBing3, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MajesticFresh", this.colMajesticFresh3, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MajesticHistoric", this.colMajesticHistoric3, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RavenFresh", this.colRavenFresh3, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RavenHistoric", this.colRavenHistoric3, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEOmoz", this.colSEOmoz3, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "User", this.colUser6, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "SEOmozPageAuthority", this.colSEOmozPageAuthority2, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ACRank", this.colACRank2, "")});
            this.gridViewDestinationsBackLinks.Images = this.imageCollection1;
            this.gridViewDestinationsBackLinks.Name = "gridViewDestinationsBackLinks";
            this.gridViewDestinationsBackLinks.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridViewDestinationsBackLinks.OptionsBehavior.ReadOnly = true;
            this.gridViewDestinationsBackLinks.OptionsSelection.MultiSelect = true;
            this.gridViewDestinationsBackLinks.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewDestinationsBackLinks.OptionsView.ShowFooter = true;
            this.gridViewDestinationsBackLinks.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            // 
            // colSourceDomain1
            // 
            this.colSourceDomain1.FieldName = "SourceDomain";
            this.colSourceDomain1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSourceDomain1.ImageIndex = 19;
            this.colSourceDomain1.Name = "colSourceDomain1";
            this.colSourceDomain1.OptionsColumn.ReadOnly = true;
            this.colSourceDomain1.Visible = true;
            this.colSourceDomain1.VisibleIndex = 0;
            // 
            // colSourceURL1
            // 
            this.colSourceURL1.ColumnEdit = this.repositoryItemHyperLinkEditShared;
            this.colSourceURL1.FieldName = "SourceURL";
            this.colSourceURL1.ImageIndex = 14;
            this.colSourceURL1.Name = "colSourceURL1";
            this.colSourceURL1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colSourceURL1.Visible = true;
            this.colSourceURL1.VisibleIndex = 1;
            // 
            // colBroken3
            // 
            this.colBroken3.FieldName = "Broken";
            this.colBroken3.ImageIndex = 35;
            this.colBroken3.MaxWidth = 100;
            this.colBroken3.MinWidth = 50;
            this.colBroken3.Name = "colBroken3";
            this.colBroken3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colBroken3.Visible = true;
            this.colBroken3.VisibleIndex = 2;
            // 
            // colFollow4
            // 
            this.colFollow4.FieldName = "Follow";
            this.colFollow4.ImageIndex = 34;
            this.colFollow4.MaxWidth = 100;
            this.colFollow4.MinWidth = 50;
            this.colFollow4.Name = "colFollow4";
        }
    }
}
