using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.SqlClient;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using IxroTro.WebRequester;
using DevExpress.XtraTab;
using IxroTro.CsvParser;
using IxroTro.WebTools.BackLinks;
using IxroTro.WebTools.Forms.Properties;

using IxroTro.Core;

namespace IxroTro.WebTools.Forms.Dx
{
    ////////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// Back Link Checker form
    /// </summary>
    public partial class XtraFormBackLinkChecker : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Both grids show child rows through the "BackLinks" relation and share one RowCellStyle
        /// handler and one editor repository, so changing a shared editor changes every grid.
        /// </summary>
        private void InitializeComponentPart3()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            // 
            // colFollow4
            // 
            colFollow4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            colFollow4.Visible = true;
            colFollow4.VisibleIndex = 3;
            // 
            // colLinkText2
            // 
            this.colLinkText2.FieldName = "LinkText";
            this.colLinkText2.Name = "colLinkText2";
            this.colLinkText2.Visible = true;
            this.colLinkText2.VisibleIndex = 4;
            // 
            // colDomainPageRank2
            // 
            this.colDomainPageRank2.Caption = "Domain PageRank";
            this.colDomainPageRank2.ColumnEdit = this.repositoryItemProgressBarPageRankShared;
            this.colDomainPageRank2.FieldName = "DomainPageRank";
            this.colDomainPageRank2.MaxWidth = 100;
            this.colDomainPageRank2.MinWidth = 50;
            this.colDomainPageRank2.Name = "colDomainPageRank2";
            this.colDomainPageRank2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.colDomainPageRank2.Visible = true;
            this.colDomainPageRank2.VisibleIndex = 5;
            // 
            // colSourceTitle1
            // 
            this.colSourceTitle1.FieldName = "SourceTitle";
            this.colSourceTitle1.Name = "colSourceTitle1";
            this.colSourceTitle1.Visible = true;
            this.colSourceTitle1.VisibleIndex = 6;
            // 
            // colGoogle5
            // 
            this.colGoogle5.Caption = "Google";
            this.colGoogle5.FieldName = "Google";
            this.colGoogle5.ImageIndex = 30;
            this.colGoogle5.MaxWidth = 120;
            this.colGoogle5.MinWidth = 120;
            this.colGoogle5.Name = "colGoogle5";
            this.colGoogle5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colGoogle5.Width = 120;
            // 
            // colBing3
            // 
            this.colBing3.Caption = "Bing";
            this.colBing3.FieldName = "Bing";
            this.colBing3.ImageIndex = 23;
            this.colBing3.MaxWidth = 120;
            this.colBing3.MinWidth = 120;
            this.colBing3.Name = "colBing3";
            this.colBing3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colBing3.Width = 120;
            // 
            // colMajesticFresh3
            // 
            this.colMajesticFresh3.Caption = "Majestic (Fresh)";
            this.colMajesticFresh3.FieldName = "MajesticFresh";
            this.colMajesticFresh3.ImageIndex = 33;
            this.colMajesticFresh3.MaxWidth = 120;
            this.colMajesticFresh3.MinWidth = 120;
            this.colMajesticFresh3.Name = "colMajesticFresh3";
            this.colMajesticFresh3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colMajesticFresh3.Width = 120;
            // 
            // colMajesticHistoric3
            // 
            this.colMajesticHistoric3.Caption = "Majestic (Historic)";
            this.colMajesticHistoric3.FieldName = "MajesticHistoric";
            this.colMajesticHistoric3.ImageIndex = 33;
            this.colMajesticHistoric3.MaxWidth = 120;
            this.colMajesticHistoric3.MinWidth = 120;
            this.colMajesticHistoric3.Name = "colMajesticHistoric3";
            this.colMajesticHistoric3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colMajesticHistoric3.Width = 120;
            // 
            // colRavenFresh3
            // 
            this.colRavenFresh3.Caption = "Raven (Fresh)";
            this.colRavenFresh3.FieldName = "RavenFresh";
            this.colRavenFresh3.ImageIndex = 31;
            this.colRavenFresh3.MaxWidth = 120;
            this.colRavenFresh3.MinWidth = 120;
            this.colRavenFresh3.Name = "colRavenFresh3";
            this.colRavenFresh3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colRavenFresh3.Width = 120;
            // 
            // colRavenHistoric3
            // 
            this.colRavenHistoric3.Caption = "Raven (Historic)";
            this.colRavenHistoric3.FieldName = "RavenHistoric";
            this.colRavenHistoric3.ImageIndex = 31;
            this.colRavenHistoric3.MaxWidth = 120;
            this.colRavenHistoric3.MinWidth = 120;
            this.colRavenHistoric3.Name = "colRavenHistoric3";
            this.colRavenHistoric3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colRavenHistoric3.Width = 120;
            // 
            // colSEOmoz3
            // 
            this.colSEOmoz3.Caption = "SEOmoz";
            this.colSEOmoz3.FieldName = "SEOmoz";
            this.colSEOmoz3.ImageIndex = 32;
            this.colSEOmoz3.MaxWidth = 120;
            this.colSEOmoz3.MinWidth = 120;
            this.colSEOmoz3.Name = "colSEOmoz3";
            this.colSEOmoz3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colSEOmoz3.Width = 120;
            // 
            // colCognitiveSEO6
            // 
            this.colCognitiveSEO6.Caption = "CognitiveSEO";
            this.colCognitiveSEO6.FieldName = "CognitiveSEO";
            this.colCognitiveSEO6.ImageIndex = 36;
            this.colCognitiveSEO6.MaxWidth = 120;
            this.colCognitiveSEO6.MinWidth = 120;
            this.colCognitiveSEO6.Name = "colCognitiveSEO6";
            this.colCognitiveSEO6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colCognitiveSEO6.Width = 120;
            // 
            // colUser6
            // 
            this.colUser6.Caption = "User";
            this.colUser6.FieldName = "User";
            this.colUser6.ImageIndex = 10;
            this.colUser6.MaxWidth = 120;
            this.colUser6.MinWidth = 120;
            this.colUser6.Name = "colUser6";
            this.colUser6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colUser6.Width = 120;
            // 
            // colSEOmozPageAuthority2
            // 
            this.colSEOmozPageAuthority2.Caption = "Page Authority";
            this.colSEOmozPageAuthority2.FieldName = "SEOmozPageAuthority";
            this.colSEOmozPageAuthority2.ImageIndex = 32;
            this.colSEOmozPageAuthority2.MaxWidth = 120;
            this.colSEOmozPageAuthority2.MinWidth = 120;
            this.colSEOmozPageAuthority2.Name = "colSEOmozPageAuthority2";
            this.colSEOmozPageAuthority2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.colSEOmozPageAuthority2.Visible = true;
            this.colSEOmozPageAuthority2.VisibleIndex = 7;
            this.colSEOmozPageAuthority2.Width = 120;
            // 
            // colACRank2
            // 
            this.colACRank2.Caption = "AC Rank";
            this.colACRank2.FieldName = "ACRank";
            this.colACRank2.ImageIndex = 33;
            this.colACRank2.MaxWidth = 120;
            this.colACRank2.MinWidth = 120;
            this.colACRank2.Name = "colACRank2";
            this.colACRank2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.colACRank2.Visible = true;
            this.colACRank2.VisibleIndex = 8;
            this.colACRank2.Width = 120;
            // 
            // gridControlDestinations
            // 
            this.gridControlDestinations.DataSource = this.backLinkDestinationBindingSource;
            this.gridControlDestinations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDestinations.ExternalRepository = this.persistentRepository1;
            gridLevelNode1.LevelTemplate = this.gridViewDestinationsBackLinks;
            gridLevelNode1.RelationName = "BackLinks";
            this.gridControlDestinations.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlDestinations.Location = new System.Drawing.Point(0, 0);
            this.gridControlDestinations.MainView = this.gridViewDestinationsMain;
            this.gridControlDestinations.MenuManager = this.barManager1;
            this.gridControlDestinations.Name = "gridControlDestinations";
            this.gridControlDestinations.Size = new System.Drawing.Size(847, 396);
            this.gridControlDestinations.TabIndex = 0;
            this.gridControlDestinations.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDestinationsMain,
            this.gridView1,
            this.gridView2,
            this.gridViewDestinationLinks,
            this.gridViewDestinationsBackLinks});
            // 
            // backLinkDestinationBindingSource
            // 
            this.backLinkDestinationBindingSource.DataSource = typeof(IxroTro.WebTools.BackLinks.BackLinkDestination);
            // 
            // gridViewDestinationsMain
            // 
            this.gridViewDestinationsMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProgressPercent,
            this.colURL1,
            this.colBroken2,
            this.colFollow3,
            this.colLinkCount,
            this.colDestinationStatus1,
            this.gridColumnActions});
            this.gridViewDestinationsMain.GridControl = this.gridControlDestinations;
            this.gridViewDestinationsMain.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "URL", null, "(Count = {0:n0})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", null, "(Progress = {0:n2}%)"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", this.colProgressPercent, "{0:n2}%"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "URL", this.colURL1, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Follow", this.colFollow3, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Broken", this.colBroken2, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LinkCount", this.colLinkCount, "")});
            this.gridViewDestinationsMain.Images = this.imageCollection1;
            this.gridViewDestinationsMain.Name = "gridViewDestinationsMain";
            this.gridViewDestinationsMain.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridViewDestinationsMain.OptionsBehavior.ReadOnly = true;
            this.gridViewDestinationsMain.OptionsSelection.MultiSelect = true;
            this.gridViewDestinationsMain.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewDestinationsMain.OptionsView.ShowFooter = true;
            this.gridViewDestinationsMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            // 
            // colProgressPercent
            // 
            this.colProgressPercent.Caption = "Progress";
            this.colProgressPercent.ColumnEdit = this.repositoryItemProgressBarProgressShared;
            this.colProgressPercent.FieldName = "ProgressPercent";
            this.colProgressPercent.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colProgressPercent.MaxWidth = 100;
            this.colProgressPercent.MinWidth = 50;
            this.colProgressPercent.Name = "colProgressPercent";
            this.colProgressPercent.OptionsColumn.ReadOnly = true;
            this.colProgressPercent.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", "{0:n0}%")});
            this.colProgressPercent.Visible = true;
            this.colProgressPercent.VisibleIndex = 0;
            // 
            // colURL1
            // 
            this.colURL1.ColumnEdit = this.repositoryItemHyperLinkEditShared;
            this.colURL1.FieldName = "URL";
            this.colURL1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colURL1.ImageIndex = 7;
            this.colURL1.MinWidth = 200;
            this.colURL1.Name = "colURL1";
            this.colURL1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colURL1.Visible = true;
            this.colURL1.VisibleIndex = 1;
            this.colURL1.Width = 362;
            // 
            // colBroken2
            // 
            this.colBroken2.FieldName = "Broken";
            this.colBroken2.ImageIndex = 35;
            this.colBroken2.MaxWidth = 100;
            this.colBroken2.MinWidth = 50;
            this.colBroken2.Name = "colBroken2";
            this.colBroken2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colBroken2.Visible = true;
            this.colBroken2.VisibleIndex = 2;
            this.colBroken2.Width = 81;
            // 
            // colFollow3
            // 
            this.colFollow3.FieldName = "Follow";
            this.colFollow3.ImageIndex = 34;
            this.colFollow3.MaxWidth = 100;
            this.colFollow3.MinWidth = 50;
            this.colFollow3.Name = "colFollow3";
            this.colFollow3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colFollow3.Visible = true;
            this.colFollow3.VisibleIndex = 3;
            this.colFollow3.Width = 81;
            // 
            // colLinkCount
            // 
            this.colLinkCount.FieldName = "LinkCount";
            this.colLinkCount.ImageIndex = 8;
            this.colLinkCount.MaxWidth = 100;
            this.colLinkCount.MinWidth = 50;
            this.colLinkCount.Name = "colLinkCount";
            this.colLinkCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colLinkCount.Visible = true;
            this.colLinkCount.VisibleIndex = 4;
            this.colLinkCount.Width = 81;
            // 
            // colDestinationStatus1
            // 
            this.colDestinationStatus1.FieldName = "DestinationStatus";
            this.colDestinationStatus1.ImageIndex = 25;
            this.colDestinationStatus1.MinWidth = 200;
            this.colDestinationStatus1.Name = "colDestinationStatus1";
            this.colDestinationStatus1.Visible = true;
            this.colDestinationStatus1.VisibleIndex = 5;
            this.colDestinationStatus1.Width = 413;
            // 
            // gridColumnActions
            // 
            this.gridColumnActions.Caption = "Actions";
            this.gridColumnActions.ColumnEdit = this.repositoryItemButtonEditDestinationRetry;
            this.gridColumnActions.MaxWidth = 100;
            this.gridColumnActions.Name = "gridColumnActions";
            this.gridColumnActions.Visible = true;
            this.gridColumnActions.VisibleIndex = 6;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlDestinations;
            this.gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControlDestinations;
            this.gridView2.Name = "gridView2";
            // 
            // gridViewDestinationLinks
            // 
            this.gridViewDestinationLinks.GridControl = this.gridControlDestinations;
            this.gridViewDestinationLinks.Name = "gridViewDestinationLinks";
            // 
            // gridViewPagesBackLinks
            // 
            this.gridViewPagesBackLinks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProgressPercent3,
            this.colDestinationURL4,
            this.colBroken6,
            this.colFollow7,
            this.colLinkText5,
            this.colDestinationStatus3});
            this.gridViewPagesBackLinks.GridControl = this.gridControlPages;
            this.gridViewPagesBackLinks.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "DestinationURL", null, "(Count = {0:n0})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", null, "(Progress = {0:n2}%)"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "DestinationURL", this.colDestinationURL4, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", this.colProgressPercent3, "{0:n2}%"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Broken", this.colBroken6, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Follow", this.colFollow7, "")});
            this.gridViewPagesBackLinks.Images = this.imageCollection1;
            this.gridViewPagesBackLinks.Name = "gridViewPagesBackLinks";
            this.gridViewPagesBackLinks.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridViewPagesBackLinks.OptionsBehavior.ReadOnly = true;
            this.gridViewPagesBackLinks.OptionsSelection.MultiSelect = true;
            this.gridViewPagesBackLinks.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewPagesBackLinks.OptionsView.ShowFooter = true;
            this.gridViewPagesBackLinks.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            // 
            // colProgressPercent3
            // 
            this.colProgressPercent3.Caption = "Progress";
            this.colProgressPercent3.ColumnEdit = this.repositoryItemProgressBarProgressShared;
            this.colProgressPercent3.FieldName = "ProgressPercent";
            this.colProgressPercent3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colProgressPercent3.MaxWidth = 100;
            this.colProgressPercent3.Name = "colProgressPercent3";
            this.colProgressPercent3.OptionsColumn.ReadOnly = true;
            this.colProgressPercent3.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colProgressPercent3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", "{0:n2}%")});
            this.colProgressPercent3.Visible = true;
            this.colProgressPercent3.VisibleIndex = 0;
            // 
            // colDestinationURL4
            // 
            this.colDestinationURL4.Caption = "Destination URL";
            this.colDestinationURL4.FieldName = "DestinationURL";
            this.colDestinationURL4.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colDestinationURL4.ImageIndex = 21;
            this.colDestinationURL4.MinWidth = 200;
            this.colDestinationURL4.Name = "colDestinationURL4";
            this.colDestinationURL4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colDestinationURL4.Visible = true;
            this.colDestinationURL4.VisibleIndex = 1;
            // 
            // colBroken6
            // 
            this.colBroken6.FieldName = "Broken";
            this.colBroken6.ImageIndex = 35;
            this.colBroken6.MaxWidth = 100;
            this.colBroken6.MinWidth = 50;
            this.colBroken6.Name = "colBroken6";
            this.colBroken6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colBroken6.Visible = true;
            this.colBroken6.VisibleIndex = 2;
            // 
            // colFollow7
            // 
            this.colFollow7.FieldName = "Follow";
            this.colFollow7.ImageIndex = 34;
            this.colFollow7.MaxWidth = 100;
            this.colFollow7.MinWidth = 50;
            this.colFollow7.Name = "colFollow7";
            this.colFollow7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colFollow7.Visible = true;
            this.colFollow7.VisibleIndex = 3;
            // 
            // colLinkText5
            // 
            this.colLinkText5.FieldName = "LinkText";
            this.colLinkText5.Name = "colLinkText5";
            this.colLinkText5.Visible = true;
            this.colLinkText5.VisibleIndex = 4;
            // 
            // colDestinationStatus3
            // 
            this.colDestinationStatus3.FieldName = "DestinationStatus";
            this.colDestinationStatus3.Name = "colDestinationStatus3";
            this.colDestinationStatus3.Visible = true;
            this.colDestinationStatus3.VisibleIndex = 5;
            // 
            // gridControlPages
            // 
            this.gridControlPages.DataSource = this.backLinkPageBindingSource;
            this.gridControlPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPages.ExternalRepository = this.persistentRepository1;
            gridLevelNode2.LevelTemplate = this.gridViewPagesBackLinks;
            gridLevelNode2.RelationName = "BackLinks";
            this.gridControlPages.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControlPages.Location = new System.Drawing.Point(0, 0);
            this.gridControlPages.MainView = this.gridViewPages;
            this.gridControlPages.MenuManager = this.barManager1;
            this.gridControlPages.Name = "gridControlPages";
            this.gridControlPages.Size = new System.Drawing.Size(847, 396);
            this.gridControlPages.TabIndex = 0;
            this.gridControlPages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPages,
            this.gridView3,
            this.gridViewPagesBackLinks});
            // 
            // backLinkPageBindingSource
            // 
            this.backLinkPageBindingSource.DataSource = typeof(IxroTro.WebTools.BackLinks.BackLinkPage);
            // 
            // gridViewPages
            // 
            this.gridViewPages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProgressPercent1,
            this.colURL2,
            this.colTitle1,
            this.colBroken4,
            this.colFollow5,
            this.colDomainPageRank3,
            this.colLinkText3,
            this.colDestinationURL2,
            this.colGoogle4,
            this.colBing4,
            this.colMajesticFresh4,
            this.colMajesticHistoric4,
            this.colRavenFresh4,
            this.colRavenHistoric4,
            this.colSEOmoz4,
            this.colCognitiveSEO3,
            this.colUser4,
            this.colSEOmozPageAuthority3,
            this.colACRank3,
            this.colExternalLinks1,
            this.colBackLinkCount1,
            this.colValidatedBackLinkCount1,
            this.colDomain1,
            this.colCognitiveSEOAuthority2,
            this.colCognitiveSEOLinkPosition2,
            this.colCognitiveSEOWebPageCategory2,
            this.colCognitiveSEOWebPageType2,
            this.colCognitiveSEODomainAuthority3});
            this.gridViewPages.GridControl = this.gridControlPages;
            this.gridViewPages.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "URL", null, "(Count = {0:n0})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", null, "(Progress = {0:n2}%)"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "URL", this.colURL2, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", this.colProgressPercent1, "{0:n2}%"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Broken", this.colBroken4, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Follow", this.colFollow5, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "DomainPageRank", this.colDomainPageRank3, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Google", this.colGoogle4, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Bing", this.colBing4, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MajesticFresh", this.colMajesticFresh4, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MajesticHistoric", this.colMajesticHistoric4, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RavenFresh", this.colRavenFresh4, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RavenHistoric", this.colRavenHistoric4, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEOmoz", this.colSEOmoz4, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "User", this.colUser4, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "SEOmozPageAuthority", this.colSEOmozPageAuthority3, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ACRank", this.colACRank3, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExternalLinks", this.colExternalLinks1, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BackLinkCount", this.colBackLinkCount1, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValidatedBackLinkCount", this.colValidatedBackLinkCount1, "")});
            this.gridViewPages.Images = this.imageCollection1;
            this.gridViewPages.Name = "gridViewPages";
            this.gridViewPages.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridViewPages.OptionsBehavior.ReadOnly = true;
            this.gridViewPages.OptionsSelection.MultiSelect = true;
            this.gridViewPages.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewPages.OptionsView.ShowFooter = true;
            this.gridViewPages.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            // 
            // colProgressPercent1
            // 
            this.colProgressPercent1.ColumnEdit = this.repositoryItemProgressBarProgressShared;
            this.colProgressPercent1.FieldName = "ProgressPercent";
            this.colProgressPercent1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colProgressPercent1.Name = "colProgressPercent1";
            this.colProgressPercent1.OptionsColumn.ReadOnly = true;
            this.colProgressPercent1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", "{0:n2}%")});
            this.colProgressPercent1.Visible = true;
            this.colProgressPercent1.VisibleIndex = 0;
            // 
            // colURL2
            // 
            this.colURL2.Caption = "URL";
            this.colURL2.ColumnEdit = this.repositoryItemHyperLinkEditShared;
            this.colURL2.FieldName = "URL";
            this.colURL2.ImageIndex = 14;
            this.colURL2.Name = "colURL2";
            this.colURL2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colURL2.Visible = true;
            this.colURL2.VisibleIndex = 1;
            this.colURL2.Width = 20;
            // 
            // colTitle1
            // 
            this.colTitle1.Caption = "Title";
            this.colTitle1.FieldName = "Title";
            this.colTitle1.Name = "colTitle1";
            this.colTitle1.Visible = true;
            this.colTitle1.VisibleIndex = 2;
            this.colTitle1.Width = 20;
            // 
            // colBroken4
            // 
            this.colBroken4.FieldName = "Broken";
            this.colBroken4.ImageIndex = 35;
            this.colBroken4.MaxWidth = 100;
            this.colBroken4.MinWidth = 50;
            this.colBroken4.Name = "colBroken4";
            this.colBroken4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colBroken4.Visible = true;
            this.colBroken4.VisibleIndex = 3;
            this.colBroken4.Width = 50;
            // 
            // colFollow5
            // 
            this.colFollow5.FieldName = "Follow";
            this.colFollow5.ImageIndex = 34;
            this.colFollow5.MaxWidth = 100;
            this.colFollow5.MinWidth = 50;
            this.colFollow5.Name = "colFollow5";
            this.colFollow5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colFollow5.Visible = true;
            this.colFollow5.VisibleIndex = 4;
            this.colFollow5.Width = 50;
            // 
            // colDomainPageRank3
            // 
            this.colDomainPageRank3.Caption = "Domain PageRank";
            this.colDomainPageRank3.ColumnEdit = this.repositoryItemProgressBarPageRankShared;
            this.colDomainPageRank3.FieldName = "DomainPageRank";
            this.colDomainPageRank3.Name = "colDomainPageRank3";
            this.colDomainPageRank3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.colDomainPageRank3.Visible = true;
            this.colDomainPageRank3.VisibleIndex = 5;
            this.colDomainPageRank3.Width = 20;
            // 
            // colLinkText3
            // 
            this.colLinkText3.Caption = "First Link Text";
            this.colLinkText3.FieldName = "LinkText";
            this.colLinkText3.Name = "colLinkText3";
            this.colLinkText3.Visible = true;
            this.colLinkText3.VisibleIndex = 6;
            this.colLinkText3.Width = 20;
            // 
            // colDestinationURL2
            // 
            this.colDestinationURL2.Caption = "First Destination";
            this.colDestinationURL2.ColumnEdit = this.repositoryItemHyperLinkEditShared;
            this.colDestinationURL2.FieldName = "DestinationURL";
            this.colDestinationURL2.ImageIndex = 21;
            this.colDestinationURL2.Name = "colDestinationURL2";
            this.colDestinationURL2.Visible = true;
            this.colDestinationURL2.VisibleIndex = 7;
            this.colDestinationURL2.Width = 20;
            // 
            // colGoogle4
            // 
            this.colGoogle4.Caption = "Google";
            this.colGoogle4.FieldName = "Google";
            this.colGoogle4.ImageIndex = 30;
            this.colGoogle4.MaxWidth = 120;
            this.colGoogle4.Name = "colGoogle4";
            this.colGoogle4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colGoogle4.Width = 35;
            // 
            // colBing4
            // 
            this.colBing4.Caption = "Bing";
            this.colBing4.FieldName = "Bing";
            this.colBing4.ImageIndex = 23;
            this.colBing4.MaxWidth = 120;
            this.colBing4.Name = "colBing4";
            this.colBing4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colBing4.Width = 35;
            // 
            // colMajesticFresh4
            // 
            this.colMajesticFresh4.Caption = "Majestic (Fresh)";
            this.colMajesticFresh4.FieldName = "MajesticFresh";
            this.colMajesticFresh4.ImageIndex = 33;
            this.colMajesticFresh4.MaxWidth = 120;
            this.colMajesticFresh4.Name = "colMajesticFresh4";
            this.colMajesticFresh4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colMajesticFresh4.Width = 35;
            // 
            // colMajesticHistoric4
            // 
            this.colMajesticHistoric4.Caption = "Majestic (Historic)";
            this.colMajesticHistoric4.FieldName = "MajesticHistoric";
            this.colMajesticHistoric4.ImageIndex = 33;
            this.colMajesticHistoric4.MaxWidth = 120;
            this.colMajesticHistoric4.Name = "colMajesticHistoric4";
            this.colMajesticHistoric4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colMajesticHistoric4.Width = 35;
            // 
            // colRavenFresh4
            // 
            this.colRavenFresh4.Caption = "Raven (Fresh)";
            this.colRavenFresh4.FieldName = "RavenFresh";
            this.colRavenFresh4.ImageIndex = 31;
            this.colRavenFresh4.MaxWidth = 120;
            this.colRavenFresh4.Name = "colRavenFresh4";
            this.colRavenFresh4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colRavenFresh4.Width = 35;
            // 
            // colRavenHistoric4
            // 
            this.colRavenHistoric4.Caption = "Raven (Historic)";
            this.colRavenHistoric4.FieldName = "RavenHistoric";
            this.colRavenHistoric4.ImageIndex = 31;
            this.colRavenHistoric4.MaxWidth = 120;
            this.colRavenHistoric4.Name = "colRavenHistoric4";
            this.colRavenHistoric4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colRavenHistoric4.Width = 35;
            // 
            // colSEOmoz4
            // 
            this.colSEOmoz4.Caption = "SEOmoz";
            this.colSEOmoz4.FieldName = "SEOmoz";
            this.colSEOmoz4.ImageIndex = 32;
            this.colSEOmoz4.MaxWidth = 120;
            this.colSEOmoz4.Name = "colSEOmoz4";
            this.colSEOmoz4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colSEOmoz4.Width = 35;
            // 
            // colCognitiveSEO3
            // 
            this.colCognitiveSEO3.Caption = "CognitiveSEO";
            this.colCognitiveSEO3.FieldName = "CognitiveSEO";
            this.colCognitiveSEO3.ImageIndex = 36;
            this.colCognitiveSEO3.MaxWidth = 120;
            this.colCognitiveSEO3.Name = "colCognitiveSEO3";
            this.colCognitiveSEO3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colCognitiveSEO3.Width = 35;
            // 
            // colUser4
            // 
            this.colUser4.Caption = "User";
            this.colUser4.FieldName = "User";
            this.colUser4.ImageIndex = 10;
            this.colUser4.MaxWidth = 120;
            this.colUser4.Name = "colUser4";
            this.colUser4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colUser4.Width = 64;
            // 
            // colSEOmozPageAuthority3
            // 
            this.colSEOmozPageAuthority3.Caption = "Page Authority";
            this.colSEOmozPageAuthority3.FieldName = "SEOmozPageAuthority";
            this.colSEOmozPageAuthority3.ImageIndex = 32;
            this.colSEOmozPageAuthority3.MaxWidth = 120;
            this.colSEOmozPageAuthority3.Name = "colSEOmozPageAuthority3";
            this.colSEOmozPageAuthority3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.colSEOmozPageAuthority3.Visible = true;
            this.colSEOmozPageAuthority3.VisibleIndex = 8;
            this.colSEOmozPageAuthority3.Width = 20;
            // 
            // colACRank3
            // 
            this.colACRank3.Caption = "AC Rank";
            this.colACRank3.FieldName = "ACRank";
            this.colACRank3.ImageIndex = 33;
            this.colACRank3.MaxWidth = 120;
            this.colACRank3.Name = "colACRank3";
            this.colACRank3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.colACRank3.Visible = true;
            this.colACRank3.VisibleIndex = 9;
            this.colACRank3.Width = 20;
            // 
            // colExternalLinks1
            // 
            this.colExternalLinks1.FieldName = "ExternalLinks";
            this.colExternalLinks1.Name = "colExternalLinks1";
            this.colExternalLinks1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colExternalLinks1.Visible = true;
            this.colExternalLinks1.VisibleIndex = 10;
            this.colExternalLinks1.Width = 20;
            // 
            // colBackLinkCount1
            // 
            this.colBackLinkCount1.FieldName = "BackLinkCount";
            this.colBackLinkCount1.Name = "colBackLinkCount1";
            this.colBackLinkCount1.OptionsColumn.ReadOnly = true;
            this.colBackLinkCount1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colBackLinkCount1.Visible = true;
            this.colBackLinkCount1.VisibleIndex = 11;
            this.colBackLinkCount1.Width = 20;
            // 
            // colValidatedBackLinkCount1
            // 
            this.colValidatedBackLinkCount1.FieldName = "ValidatedBackLinkCount";
            this.colValidatedBackLinkCount1.Name = "colValidatedBackLinkCount1";
            this.colValidatedBackLinkCount1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colValidatedBackLinkCount1.Visible = true;
            this.colValidatedBackLinkCount1.VisibleIndex = 12;
            this.colValidatedBackLinkCount1.Width = 20;
            // 
            // colDomain1
            // 
            this.colDomain1.FieldName = "Domain";
            this.colDomain1.Name = "colDomain1";
            this.colDomain1.OptionsColumn.ReadOnly = true;
            this.colDomain1.Visible = true;
            this.colDomain1.VisibleIndex = 13;
            this.colDomain1.Width = 20;
            // 
            // colCognitiveSEOAuthority2
            // 
            this.colCognitiveSEOAuthority2.Caption = "Authority";
            this.colCognitiveSEOAuthority2.FieldName = "CognitiveSEOAuthority";
            this.colCognitiveSEOAuthority2.ImageIndex = 36;
            this.colCognitiveSEOAuthority2.Name = "colCognitiveSEOAuthority2";
            this.colCognitiveSEOAuthority2.Visible = true;
            this.colCognitiveSEOAuthority2.VisibleIndex = 14;
            this.colCognitiveSEOAuthority2.Width = 74;
            // 
            // colCognitiveSEOLinkPosition2
            // 
            this.colCognitiveSEOLinkPosition2.Caption = "Link Position";
            this.colCognitiveSEOLinkPosition2.FieldName = "CognitiveSEOLinkPosition";
            this.colCognitiveSEOLinkPosition2.ImageIndex = 36;
            this.colCognitiveSEOLinkPosition2.Name = "colCognitiveSEOLinkPosition2";
            this.colCognitiveSEOLinkPosition2.Visible = true;
            this.colCognitiveSEOLinkPosition2.VisibleIndex = 15;
            this.colCognitiveSEOLinkPosition2.Width = 91;
            // 
            // colCognitiveSEOWebPageCategory2
            // 
            this.colCognitiveSEOWebPageCategory2.Caption = "Page Category";
            this.colCognitiveSEOWebPageCategory2.FieldName = "CognitiveSEOWebPageCategory";
            this.colCognitiveSEOWebPageCategory2.ImageIndex = 36;
            this.colCognitiveSEOWebPageCategory2.Name = "colCognitiveSEOWebPageCategory2";
            this.colCognitiveSEOWebPageCategory2.Visible = true;
            this.colCognitiveSEOWebPageCategory2.VisibleIndex = 16;
            this.colCognitiveSEOWebPageCategory2.Width = 117;
            // 
            // colCognitiveSEOWebPageType2
            // 
            this.colCognitiveSEOWebPageType2.Caption = "Page Type";
            this.colCognitiveSEOWebPageType2.FieldName = "CognitiveSEOWebPageType";
            this.colCognitiveSEOWebPageType2.ImageIndex = 36;
            this.colCognitiveSEOWebPageType2.Name = "colCognitiveSEOWebPageType2";
            this.colCognitiveSEOWebPageType2.Visible = true;
            this.colCognitiveSEOWebPageType2.VisibleIndex = 17;
            this.colCognitiveSEOWebPageType2.Width = 127;
            // 
            // colCognitiveSEODomainAuthority3
            // 
            this.colCognitiveSEODomainAuthority3.Caption = "Domain Authority";
            this.colCognitiveSEODomainAuthority3.FieldName = "CognitiveSEODomainAuthority";
            this.colCognitiveSEODomainAuthority3.ImageIndex = 36;
            this.colCognitiveSEODomainAuthority3.Name = "colCognitiveSEODomainAuthority3";
            this.colCognitiveSEODomainAuthority3.Visible = true;
            this.colCognitiveSEODomainAuthority3.VisibleIndex = 18;
            this.colCognitiveSEODomainAuthority3.Width = 200;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControlPages;
            this.gridView3.Name = "gridView3";
            // 
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMain.Location = new System.Drawing.Point(0, 54);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageImport;
            this.xtraTabControlMain.Size = new System.Drawing.Size(855, 428);
            this.xtraTabControlMain.TabIndex = 4;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageImport,
            this.xtraTabPageDomains,
            this.xtraTabPagePages,
            this.xtraTabPageLinks,
            this.xtraTabPageDestinations,
            this.xtraTabPageReports,
            this.xtraTabPageDebug});
            // 
            // xtraTabPageImport
            // 
            this.xtraTabPageImport.Controls.Add(this.simpleButtonOpen);
            this.xtraTabPageImport.Controls.Add(this.simpleButtonSaveAs);
            this.xtraTabPageImport.Controls.Add(this.simpleButtonSave);
            this.xtraTabPageImport.Controls.Add(this.simpleButtonBulkGo);
            this.xtraTabPageImport.Controls.Add(this.xtraScrollableControl1);
            this.xtraTabPageImport.Controls.Add(this.labelStartText);
            this.xtraTabPageImport.Image = global::IxroTro.WebTools.Forms.Properties.Resources.LegendHS;
            this.xtraTabPageImport.Name = "xtraTabPageImport";
            this.xtraTabPageImport.Size = new System.Drawing.Size(847, 396);
            this.xtraTabPageImport.Text = "Importing && Settings";
            // 
            // simpleButtonOpen
            // 
            this.simpleButtonOpen.Image = global::IxroTro.WebTools.Forms.Properties.Resources.openfolderHS;
            this.simpleButtonOpen.Location = new System.Drawing.Point(11, 8);
            this.simpleButtonOpen.Name = "simpleButtonOpen";
            this.simpleButtonOpen.Size = new System.Drawing.Size(119, 23);
            this.simpleButtonOpen.TabIndex = 16;
            this.simpleButtonOpen.Text = "Load Settings...";
            this.simpleButtonOpen.Click += new System.EventHandler(this.simpleButtonOpen_Click);
            // 
            // simpleButtonSaveAs
            // 
            this.simpleButtonSaveAs.Image = global::IxroTro.WebTools.Forms.Properties.Resources.saveHS;
            this.simpleButtonSaveAs.Location = new System.Drawing.Point(248, 8);
            this.simpleButtonSaveAs.Name = "simpleButtonSaveAs";
            this.simpleButtonSaveAs.Size = new System.Drawing.Size(128, 23);
            this.simpleButtonSaveAs.TabIndex = 15;
            this.simpleButtonSaveAs.Text = "Save Settings As...";
            this.simpleButtonSaveAs.Click += new System.EventHandler(this.simpleButtonSaveAs_Click);
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.Image = global::IxroTro.WebTools.Forms.Properties.Resources.saveHS;
            this.simpleButtonSave.Location = new System.Drawing.Point(136, 8);
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Size = new System.Drawing.Size(106, 23);
            this.simpleButtonSave.TabIndex = 14;
            this.simpleButtonSave.Text = "Save Settings";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // simpleButtonBulkGo
            // 
            this.simpleButtonBulkGo.Image = global::IxroTro.WebTools.Forms.Properties.Resources.Web;
            this.simpleButtonBulkGo.Location = new System.Drawing.Point(510, 8);
            this.simpleButtonBulkGo.Name = "simpleButtonBulkGo";
            this.simpleButtonBulkGo.Size = new System.Drawing.Size(184, 23);
            toolTipTitleItem1.Appearance.Image = global::IxroTro.WebTools.Forms.Properties.Resources.Web;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::IxroTro.WebTools.Forms.Properties.Resources.Web;
            toolTipTitleItem1.Text = "Bulk go to websites";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "This is for quick access to all the websites that you wish to gather data from.\r\n\r\nCheck the ones you want to go to then click this putton to open them all.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.simpleButtonBulkGo.SuperTip = superToolTip1;
            this.simpleButtonBulkGo.TabIndex = 13;
            this.simpleButtonBulkGo.Text = "Bulk Open Checked Websites";
            this.simpleButtonBulkGo.Click += new System.EventHandler(this.simpleButtonBulkOpen_Click);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.FloralWhite;
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Controls.Add(this.labelControl15);
            this.xtraScrollableControl1.Controls.Add(this.checkEditCognitiveSEOBulkGoto);
            this.xtraScrollableControl1.Controls.Add(this.groupControlCognitiveSEO);
            this.xtraScrollableControl1.Controls.Add(this.groupControlUser);
            this.xtraScrollableControl1.Controls.Add(this.groupControlGoogle);
            this.xtraScrollableControl1.Controls.Add(this.labelControl12);
            this.xtraScrollableControl1.Controls.Add(this.checkEditSEOMozBulkGoto);
            this.xtraScrollableControl1.Controls.Add(this.groupControlSEOMoz);
            this.xtraScrollableControl1.Controls.Add(this.labelControl10);
            this.xtraScrollableControl1.Controls.Add(this.checkEditRavenHistoricBulkGoto);
            this.xtraScrollableControl1.Controls.Add(this.groupControlRavenHistoric);
            this.xtraScrollableControl1.Controls.Add(this.labelControl8);
            this.xtraScrollableControl1.Controls.Add(this.checkEditRavenFreshBulkGoto);
            this.xtraScrollableControl1.Controls.Add(this.groupControlRavenFresh);
            this.xtraScrollableControl1.Controls.Add(this.labelControl6);
            this.xtraScrollableControl1.Controls.Add(this.checkEditMajesticHistoricBulkGoto);
            this.xtraScrollableControl1.Controls.Add(this.groupControlMajesticHistoric);
            this.xtraScrollableControl1.Controls.Add(this.labelControl4);
            this.xtraScrollableControl1.Controls.Add(this.checkEditMajesticFreshBulkGoto);
            this.xtraScrollableControl1.Controls.Add(this.groupControlMajesticFresh);
            this.xtraScrollableControl1.Controls.Add(this.groupControlDuplicatePattern);
            this.xtraScrollableControl1.Controls.Add(this.labelControl3);
            this.xtraScrollableControl1.Controls.Add(this.labelControl2);
            this.xtraScrollableControl1.Controls.Add(this.checkEditBingBulkGoto);
            this.xtraScrollableControl1.Controls.Add(this.groupControlBing);
            this.xtraScrollableControl1.Controls.Add(this.checkEditGoogleBulkGoto);
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 40);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.xtraScrollableControl1.Size = new System.Drawing.Size(847, 358);
            this.xtraScrollableControl1.TabIndex = 12;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl15.Location = new System.Drawing.Point(533, 1229);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(131, 13);
            this.labelControl15.TabIndex = 34;
            this.labelControl15.Text = "(see the button at the top)";
            // 
            // checkEditCognitiveSEOBulkGoto
            // 
            this.checkEditCognitiveSEOBulkGoto.Location = new System.Drawing.Point(513, 1213);
            this.checkEditCognitiveSEOBulkGoto.MenuManager = this.barManager1;
        }
    }
}
