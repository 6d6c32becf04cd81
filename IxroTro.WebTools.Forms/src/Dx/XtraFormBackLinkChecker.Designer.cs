using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using IxroTro.WebTools.BackLinks;

namespace IxroTro.WebTools.Forms.Dx
{
    partial class XtraFormBackLinkChecker
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewDomainsPages = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProgressPage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBarProgressShared = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.colURL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEditShared = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollow1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBroken = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalLinks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomainPageRank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBarPageRankShared = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.colDestinationURL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBackLinkCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidatedBackLinkCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoogleWebMasterTools1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBing1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMajesticHistoric1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMajesticFresh1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRavenHistoric1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRavenFresh1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSEOmoz1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCognitiveSEO1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSEOmozPageAuthority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colACRank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCognitiveSEOWebPageType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCognitiveSEOAuthority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCognitiveSEOLinkPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCognitiveSEOWebPageCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCognitiveSEODomainAuthority2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlDomains = new DevExpress.XtraGrid.GridControl();
            this.backLinkDomainBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
            this.repositoryItemButtonEditDestinationRetry = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridViewDomainsMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProgress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPageCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidatedPageCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPageRank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoogleWebMasterTools = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMajesticHistoric = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMajesticFresh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRavenHistoric = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRavenFresh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSEOmoz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCognitiveSEO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSEOmozDomainAuthority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCognitiveSEODomainAuthority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActiveRequests = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIPAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCBlock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItemUrl = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEditDomain = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItemBrowse = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemProgress = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barSubItemFile = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSaveAs1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemImport = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemExport = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemTools = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItemGoogleImport = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemGoogleGoto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGoogleImport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.gridViewDomainsBacklinks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProgressBackLink = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSourceURL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinationURL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBroken1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollow2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkText1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomainPageRank1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSourceTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinationStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoogleWebMasterTools2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBing2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMajesticHistoric2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMajesticFresh2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRavenHistoric2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRavenFresh2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSEOmoz2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCognitiveSEO2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSEOmozPageAuthority1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colACRank1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSourceDomain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewDestinationsBackLinks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSourceDomain1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSourceURL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBroken3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollow4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkText2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomainPageRank2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSourceTitle1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoogle5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBing3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMajesticFresh3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMajesticHistoric3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRavenFresh3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRavenHistoric3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSEOmoz3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCognitiveSEO6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSEOmozPageAuthority2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colACRank2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlDestinations = new DevExpress.XtraGrid.GridControl();
            this.backLinkDestinationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewDestinationsMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProgressPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colURL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBroken2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollow3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinationStatus1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnActions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewDestinationLinks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewPagesBackLinks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProgressPercent3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinationURL4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBroken6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollow7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkText5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinationStatus3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlPages = new DevExpress.XtraGrid.GridControl();
            this.backLinkPageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPages = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProgressPercent1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colURL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBroken4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollow5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomainPageRank3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkText3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinationURL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoogle4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBing4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMajesticFresh4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMajesticHistoric4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRavenFresh4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRavenHistoric4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSEOmoz4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCognitiveSEO3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSEOmozPageAuthority3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colACRank3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalLinks1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBackLinkCount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidatedBackLinkCount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomain1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCognitiveSEOAuthority2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCognitiveSEOLinkPosition2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCognitiveSEOWebPageCategory2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCognitiveSEOWebPageType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCognitiveSEODomainAuthority3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageImport = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButtonOpen = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSaveAs = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBulkGo = new DevExpress.XtraEditors.SimpleButton();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditCognitiveSEOBulkGoto = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlCognitiveSEO = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonCognitiveSEOCustomGoto = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCognitiveSEOCustomURL = new DevExpress.XtraEditors.TextEdit();
            this.richEditControlCognitiveSEO = new DevExpress.XtraRichEdit.RichEditControl();
            this.progressBarControl6 = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButtonCognitiveSEOImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCognitiveSEOOpen = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlUser = new DevExpress.XtraEditors.GroupControl();
            this.memoEditUserData = new DevExpress.XtraEditors.MemoEdit();
            this.richEditControlUser = new DevExpress.XtraRichEdit.RichEditControl();
            this.progressBarControl5 = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButtonUserImport = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlGoogle = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonGoogleCustomGoto = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlGoogleCustomURL = new DevExpress.XtraEditors.LabelControl();
            this.textEditGoogleCustomURL = new DevExpress.XtraEditors.TextEdit();
            this.richEditControlGoogle = new DevExpress.XtraRichEdit.RichEditControl();
            this.progressBarControlGoogleProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButtonGoogleImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonGoogleGoto = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditGoogleAlternate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditSEOMozBulkGoto = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlSEOMoz = new DevExpress.XtraEditors.GroupControl();
            this.checkEditSEOMozAlternate = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonSEOMozCustomGoto = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEditSEOMozCustomURL = new DevExpress.XtraEditors.TextEdit();
            this.richEditControlSEOMoz = new DevExpress.XtraRichEdit.RichEditControl();
            this.progressBarControl4 = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButtonSEOMozImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSEOMozOpen = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditRavenHistoricBulkGoto = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlRavenHistoric = new DevExpress.XtraEditors.GroupControl();
            this.checkEditRavenHistoricAlternate = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonRavenHistoricCustomGoto = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEditRavenHistoricCustomURL = new DevExpress.XtraEditors.TextEdit();
            this.richEditControlRavenHistoric = new DevExpress.XtraRichEdit.RichEditControl();
            this.progressBarControl3 = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButtonRavenHistoricImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRavenHistoricOpen = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditRavenFreshBulkGoto = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlRavenFresh = new DevExpress.XtraEditors.GroupControl();
            this.checkEditRavenFreshAlternate = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonRavenFreshCustomGoto = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEditRavenFreshCustomURL = new DevExpress.XtraEditors.TextEdit();
            this.richEditControlRavenFresh = new DevExpress.XtraRichEdit.RichEditControl();
            this.progressBarControl2 = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButtonRavenFreshImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRavenFreshOpen = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditMajesticHistoricBulkGoto = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlMajesticHistoric = new DevExpress.XtraEditors.GroupControl();
            this.checkEditMajesticHistoricAlternate = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonMajesticHistoricCustomGoto = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEditMajesticHistoricCustomURL = new DevExpress.XtraEditors.TextEdit();
            this.richEditControlMajesticHistoric = new DevExpress.XtraRichEdit.RichEditControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButtonMajesticHistoricImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMajesticHistoricOpen = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditMajesticFreshBulkGoto = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlMajesticFresh = new DevExpress.XtraEditors.GroupControl();
            this.checkEditMajesticFreshAlternate = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonMajesticFreshCustomGoto = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditMajesticFreshCustomURL = new DevExpress.XtraEditors.TextEdit();
            this.richEditControlMajesticFresh = new DevExpress.XtraRichEdit.RichEditControl();
            this.progressBarControlMajesticFresh = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButtonMajesticFreshImportFresh = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMajesticFreshOpen = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlDuplicatePattern = new DevExpress.XtraEditors.GroupControl();
            this.memoEditDuplicatePattern = new DevExpress.XtraEditors.MemoEdit();
            this.richEditControlDuplicatePattern = new DevExpress.XtraRichEdit.RichEditControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditBingBulkGoto = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlBing = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonBingCustomGoto = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditBingCustomURL = new DevExpress.XtraEditors.TextEdit();
            this.richEditControlBing = new DevExpress.XtraRichEdit.RichEditControl();
            this.progressBarControlBing = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButtonBingImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBingOpen = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditBingAlternate = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditGoogleBulkGoto = new DevExpress.XtraEditors.CheckEdit();
            this.labelStartText = new System.Windows.Forms.Label();
            this.xtraTabPageDomains = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPagePages = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageLinks = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlLinks = new DevExpress.XtraGrid.GridControl();
            this.backLinkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewLinks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProgressPercent2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSourceURL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinationURL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBroken5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollow6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSourceTitle2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkText4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomainPageRank4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinationStatus2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoogle3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBing5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMajesticFresh5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMajesticHistoric5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRavenFresh5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRavenHistoric5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSEOmoz5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCognitiveSEO5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSEOmozPageAuthority4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colACRank4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSourceDomain2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageDestinations = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageReports = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageSummary = new DevExpress.XtraTab.XtraTabPage();
            this.memoEditSummary = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPageValidDomains = new DevExpress.XtraTab.XtraTabPage();
            this.memoEditValidDomains = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPageBrokenLinks = new DevExpress.XtraTab.XtraTabPage();
            this.memoEditBrokenLinks = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPageAnalysis = new DevExpress.XtraTab.XtraTabPage();
            this.memoEditAnalysis = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPageDebug = new DevExpress.XtraTab.XtraTabPage();
            this.spinEditMonth = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditYear = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonUpdateDatabase = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditProjectId = new DevExpress.XtraEditors.SpinEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.backgroundWorkerImportCSV = new System.ComponentModel.BackgroundWorker();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.backgroundWorkerStartRequests = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDomainsPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarProgressShared)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEditShared)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarPageRankShared)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDomains)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backLinkDomainBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditDestinationRetry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDomainsMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDomain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDomainsBacklinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDestinationsBackLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDestinations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backLinkDestinationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDestinationsMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDestinationLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagesBackLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backLinkPageBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.xtraTabPageImport.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCognitiveSEOBulkGoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCognitiveSEO)).BeginInit();
            this.groupControlCognitiveSEO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCognitiveSEOCustomURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUser)).BeginInit();
            this.groupControlUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditUserData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGoogle)).BeginInit();
            this.groupControlGoogle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGoogleCustomURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlGoogleProgress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGoogleAlternate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSEOMozBulkGoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSEOMoz)).BeginInit();
            this.groupControlSEOMoz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSEOMozAlternate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSEOMozCustomURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRavenHistoricBulkGoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRavenHistoric)).BeginInit();
            this.groupControlRavenHistoric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRavenHistoricAlternate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRavenHistoricCustomURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRavenFreshBulkGoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRavenFresh)).BeginInit();
            this.groupControlRavenFresh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRavenFreshAlternate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRavenFreshCustomURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMajesticHistoricBulkGoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMajesticHistoric)).BeginInit();
            this.groupControlMajesticHistoric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMajesticHistoricAlternate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMajesticHistoricCustomURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMajesticFreshBulkGoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMajesticFresh)).BeginInit();
            this.groupControlMajesticFresh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMajesticFreshAlternate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMajesticFreshCustomURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlMajesticFresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDuplicatePattern)).BeginInit();
            this.groupControlDuplicatePattern.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDuplicatePattern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBingBulkGoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBing)).BeginInit();
            this.groupControlBing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBingCustomURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlBing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBingAlternate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGoogleBulkGoto.Properties)).BeginInit();
            this.xtraTabPageDomains.SuspendLayout();
            this.xtraTabPagePages.SuspendLayout();
            this.xtraTabPageLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backLinkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLinks)).BeginInit();
            this.xtraTabPageDestinations.SuspendLayout();
            this.xtraTabPageReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSummary.Properties)).BeginInit();
            this.xtraTabPageValidDomains.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditValidDomains.Properties)).BeginInit();
            this.xtraTabPageBrokenLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBrokenLinks.Properties)).BeginInit();
            this.xtraTabPageAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAnalysis.Properties)).BeginInit();
            this.xtraTabPageDebug.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditProjectId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewDomainsPages
            // 
            this.gridViewDomainsPages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProgressPage,
            this.colURL,
            this.colTitle,
            this.colFollow1,
            this.colBroken,
            this.colExternalLinks,
            this.colLinkText,
            this.colDomain,
            this.colDomainPageRank,
            this.colDestinationURL,
            this.colBackLinkCount,
            this.colValidatedBackLinkCount,
            this.colGoogleWebMasterTools1,
            this.colBing1,
            this.colMajesticHistoric1,
            this.colMajesticFresh1,
            this.colRavenHistoric1,
            this.colRavenFresh1,
            this.colSEOmoz1,
            this.colCognitiveSEO1,
            this.colUser1,
            this.colSEOmozPageAuthority,
            this.colACRank,
            this.colCognitiveSEOWebPageType,
            this.colCognitiveSEOAuthority,
            this.colCognitiveSEOLinkPosition,
            this.colCognitiveSEOWebPageCategory,
            this.colCognitiveSEODomainAuthority2});
            this.gridViewDomainsPages.GridControl = this.gridControlDomains;
            this.gridViewDomainsPages.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "URL", null, "(Count = {0:n0})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", null, "(Progress = {0:n2}%)"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", this.colProgressPage, "{0:n2}%"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "URL", this.colURL, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Follow", this.colFollow1, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExternalLinks", this.colExternalLinks, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Broken", this.colBroken, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BackLinkCount", this.colBackLinkCount, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValidatedBackLinkCount", this.colValidatedBackLinkCount, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Google", this.colGoogleWebMasterTools1, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Bing", this.colBing1, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MajesticHistoric", this.colMajesticHistoric1, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MajesticFresh", this.colMajesticFresh1, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RavenHistoric", this.colRavenHistoric1, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RavenFresh", this.colRavenFresh1, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEOmoz", this.colSEOmoz1, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "User", this.colUser1, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "SEOmozPageAuthority", this.colSEOmozPageAuthority, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "DomainPageRank", this.colDomainPageRank, "")});
            this.gridViewDomainsPages.Images = this.imageCollection1;
            this.gridViewDomainsPages.Name = "gridViewDomainsPages";
            this.gridViewDomainsPages.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridViewDomainsPages.OptionsBehavior.ReadOnly = true;
            this.gridViewDomainsPages.OptionsSelection.MultiSelect = true;
            this.gridViewDomainsPages.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewDomainsPages.OptionsView.ShowFooter = true;
            this.gridViewDomainsPages.ViewCaption = "Pages";
            this.gridViewDomainsPages.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            // 
            // colProgressPage
            // 
            this.colProgressPage.Caption = "Progress";
            this.colProgressPage.ColumnEdit = this.repositoryItemProgressBarProgressShared;
            this.colProgressPage.FieldName = "ProgressPercent";
            this.colProgressPage.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colProgressPage.MaxWidth = 100;
            this.colProgressPage.MinWidth = 50;
            this.colProgressPage.Name = "colProgressPage";
            this.colProgressPage.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", "{0:n2}%")});
            this.colProgressPage.Visible = true;
            this.colProgressPage.VisibleIndex = 0;
            // 
            // repositoryItemProgressBarProgressShared
            // 
            this.repositoryItemProgressBarProgressShared.Name = "repositoryItemProgressBarProgressShared";
            this.repositoryItemProgressBarProgressShared.ShowTitle = true;
            // 
            // colURL
            // 
            this.colURL.ColumnEdit = this.repositoryItemHyperLinkEditShared;
            this.colURL.FieldName = "URL";
            this.colURL.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colURL.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
            this.colURL.ImageIndex = 14;
            this.colURL.Name = "colURL";
            this.colURL.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colURL.Visible = true;
            this.colURL.VisibleIndex = 1;
            // 
            // repositoryItemHyperLinkEditShared
            // 
            this.repositoryItemHyperLinkEditShared.AutoHeight = false;
            this.repositoryItemHyperLinkEditShared.Image = global::IxroTro.WebTools.Forms.Properties.Resources.Web;
            this.repositoryItemHyperLinkEditShared.Name = "repositoryItemHyperLinkEditShared";
            this.repositoryItemHyperLinkEditShared.SingleClick = true;
            // 
            // colTitle
            // 
            this.colTitle.Caption = "Page Title";
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 2;
            // 
            // colFollow1
            // 
            this.colFollow1.FieldName = "Follow";
            this.colFollow1.ImageIndex = 34;
            this.colFollow1.MaxWidth = 65;
            this.colFollow1.Name = "colFollow1";
            this.colFollow1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colFollow1.Visible = true;
            this.colFollow1.VisibleIndex = 4;
            this.colFollow1.Width = 65;
            // 
            // colBroken
            // 
            this.colBroken.FieldName = "Broken";
            this.colBroken.ImageIndex = 35;
            this.colBroken.MaxWidth = 65;
            this.colBroken.Name = "colBroken";
            this.colBroken.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colBroken.Visible = true;
            this.colBroken.VisibleIndex = 3;
            this.colBroken.Width = 65;
            // 
            // colExternalLinks
            // 
            this.colExternalLinks.FieldName = "ExternalLinks";
            this.colExternalLinks.MaxWidth = 65;
            this.colExternalLinks.Name = "colExternalLinks";
            this.colExternalLinks.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colExternalLinks.ToolTip = "How many links are on the page that leave the domain";
            this.colExternalLinks.Visible = true;
            this.colExternalLinks.VisibleIndex = 5;
            this.colExternalLinks.Width = 65;
            // 
            // colLinkText
            // 
            this.colLinkText.FieldName = "LinkText";
            this.colLinkText.Name = "colLinkText";
            this.colLinkText.Visible = true;
            this.colLinkText.VisibleIndex = 6;
            // 
            // colDomain
            // 
            this.colDomain.Caption = "Domain";
            this.colDomain.FieldName = "Domain";
            this.colDomain.ImageIndex = 19;
            this.colDomain.Name = "colDomain";
            this.colDomain.OptionsColumn.ReadOnly = true;
            this.colDomain.Width = 64;
            // 
            // colDomainPageRank
            // 
            this.colDomainPageRank.Caption = "Domain PageRank";
            this.colDomainPageRank.ColumnEdit = this.repositoryItemProgressBarPageRankShared;
            this.colDomainPageRank.FieldName = "DomainPageRank";
            this.colDomainPageRank.MaxWidth = 65;
            this.colDomainPageRank.MinWidth = 65;
            this.colDomainPageRank.Name = "colDomainPageRank";
            this.colDomainPageRank.Width = 65;
            // 
            // repositoryItemProgressBarPageRankShared
            // 
            this.repositoryItemProgressBarPageRankShared.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.repositoryItemProgressBarPageRankShared.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.repositoryItemProgressBarPageRankShared.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemProgressBarPageRankShared.Maximum = 10;
            this.repositoryItemProgressBarPageRankShared.Name = "repositoryItemProgressBarPageRankShared";
            this.repositoryItemProgressBarPageRankShared.PercentView = false;
            this.repositoryItemProgressBarPageRankShared.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.repositoryItemProgressBarPageRankShared.ShowTitle = true;
            this.repositoryItemProgressBarPageRankShared.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // colDestinationURL
            // 
            this.colDestinationURL.Caption = "Destination";
            this.colDestinationURL.ColumnEdit = this.repositoryItemHyperLinkEditShared;
            this.colDestinationURL.FieldName = "DestinationURL";
            this.colDestinationURL.ImageIndex = 21;
            this.colDestinationURL.Name = "colDestinationURL";
            this.colDestinationURL.Visible = true;
            this.colDestinationURL.VisibleIndex = 7;
            // 
            // colBackLinkCount
            // 
            this.colBackLinkCount.Caption = "Back Link Count";
            this.colBackLinkCount.FieldName = "BackLinkCount";
            this.colBackLinkCount.MaxWidth = 65;
            this.colBackLinkCount.Name = "colBackLinkCount";
            this.colBackLinkCount.OptionsColumn.ReadOnly = true;
            this.colBackLinkCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colBackLinkCount.ToolTip = "How many links are there from the source to the destination";
            this.colBackLinkCount.Visible = true;
            this.colBackLinkCount.VisibleIndex = 11;
            this.colBackLinkCount.Width = 65;
            // 
            // colValidatedBackLinkCount
            // 
            this.colValidatedBackLinkCount.Caption = "Validated Back Link Count";
            this.colValidatedBackLinkCount.FieldName = "ValidatedBackLinkCount";
            this.colValidatedBackLinkCount.MaxWidth = 100;
            this.colValidatedBackLinkCount.Name = "colValidatedBackLinkCount";
            this.colValidatedBackLinkCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colValidatedBackLinkCount.Visible = true;
            this.colValidatedBackLinkCount.VisibleIndex = 10;
            // 
            // colGoogleWebMasterTools1
            // 
            this.colGoogleWebMasterTools1.Caption = "Google";
            this.colGoogleWebMasterTools1.FieldName = "Google";
            this.colGoogleWebMasterTools1.ImageIndex = 30;
            this.colGoogleWebMasterTools1.MaxWidth = 120;
            this.colGoogleWebMasterTools1.Name = "colGoogleWebMasterTools1";
            this.colGoogleWebMasterTools1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colBing1
            // 
            this.colBing1.Caption = "Bing";
            this.colBing1.FieldName = "Bing";
            this.colBing1.ImageIndex = 23;
            this.colBing1.MaxWidth = 120;
            this.colBing1.Name = "colBing1";
            this.colBing1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colMajesticHistoric1
            // 
            this.colMajesticHistoric1.Caption = "Majestic (Historic)";
            this.colMajesticHistoric1.FieldName = "MajesticHistoric";
            this.colMajesticHistoric1.ImageIndex = 33;
            this.colMajesticHistoric1.MaxWidth = 120;
            this.colMajesticHistoric1.Name = "colMajesticHistoric1";
            this.colMajesticHistoric1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colMajesticFresh1
            // 
            this.colMajesticFresh1.Caption = "Majestic (Fresh)";
            this.colMajesticFresh1.FieldName = "MajesticFresh";
            this.colMajesticFresh1.ImageIndex = 33;
            this.colMajesticFresh1.MaxWidth = 120;
            this.colMajesticFresh1.Name = "colMajesticFresh1";
            this.colMajesticFresh1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colRavenHistoric1
            // 
            this.colRavenHistoric1.Caption = "Raven (Historic)";
            this.colRavenHistoric1.FieldName = "RavenHistoric";
            this.colRavenHistoric1.ImageIndex = 31;
            this.colRavenHistoric1.MaxWidth = 120;
            this.colRavenHistoric1.Name = "colRavenHistoric1";
            this.colRavenHistoric1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colRavenFresh1
            // 
            this.colRavenFresh1.Caption = "Raven (Fresh)";
            this.colRavenFresh1.FieldName = "RavenFresh";
            this.colRavenFresh1.ImageIndex = 31;
            this.colRavenFresh1.MaxWidth = 120;
            this.colRavenFresh1.Name = "colRavenFresh1";
            this.colRavenFresh1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colSEOmoz1
            // 
            this.colSEOmoz1.Caption = "SEOmoz";
            this.colSEOmoz1.FieldName = "SEOmoz";
            this.colSEOmoz1.ImageIndex = 32;
            this.colSEOmoz1.MaxWidth = 120;
            this.colSEOmoz1.Name = "colSEOmoz1";
            this.colSEOmoz1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colCognitiveSEO1
            // 
            this.colCognitiveSEO1.Caption = "CognitiveSEO";
            this.colCognitiveSEO1.FieldName = "CognitiveSEO";
            this.colCognitiveSEO1.ImageIndex = 36;
            this.colCognitiveSEO1.MaxWidth = 120;
            this.colCognitiveSEO1.Name = "colCognitiveSEO1";
            this.colCognitiveSEO1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colUser1
            // 
            this.colUser1.Caption = "User";
            this.colUser1.FieldName = "User";
            this.colUser1.ImageIndex = 10;
            this.colUser1.MaxWidth = 120;
            this.colUser1.Name = "colUser1";
            this.colUser1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colUser1.Width = 77;
            // 
            // colSEOmozPageAuthority
            // 
            this.colSEOmozPageAuthority.Caption = "PageAuthority";
            this.colSEOmozPageAuthority.FieldName = "SEOmozPageAuthority";
            this.colSEOmozPageAuthority.ImageIndex = 32;
            this.colSEOmozPageAuthority.MaxWidth = 120;
            this.colSEOmozPageAuthority.Name = "colSEOmozPageAuthority";
            this.colSEOmozPageAuthority.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.colSEOmozPageAuthority.Visible = true;
            this.colSEOmozPageAuthority.VisibleIndex = 8;
            // 
            // colACRank
            // 
            this.colACRank.FieldName = "ACRank";
            this.colACRank.ImageIndex = 33;
            this.colACRank.MaxWidth = 65;
            this.colACRank.Name = "colACRank";
            this.colACRank.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.colACRank.Visible = true;
            this.colACRank.VisibleIndex = 9;
            this.colACRank.Width = 65;
            // 
            // colCognitiveSEOWebPageType
            // 
            this.colCognitiveSEOWebPageType.Caption = "Page Type";
            this.colCognitiveSEOWebPageType.FieldName = "CognitiveSEOWebPageType";
            this.colCognitiveSEOWebPageType.ImageIndex = 36;
            this.colCognitiveSEOWebPageType.Name = "colCognitiveSEOWebPageType";
            this.colCognitiveSEOWebPageType.Visible = true;
            this.colCognitiveSEOWebPageType.VisibleIndex = 12;
            this.colCognitiveSEOWebPageType.Width = 200;
            // 
            // colCognitiveSEOAuthority
            // 
            this.colCognitiveSEOAuthority.Caption = "Authority";
            this.colCognitiveSEOAuthority.FieldName = "CognitiveSEOAuthority";
            this.colCognitiveSEOAuthority.ImageIndex = 36;
            this.colCognitiveSEOAuthority.Name = "colCognitiveSEOAuthority";
            this.colCognitiveSEOAuthority.Visible = true;
            this.colCognitiveSEOAuthority.VisibleIndex = 13;
            this.colCognitiveSEOAuthority.Width = 200;
            // 
            // colCognitiveSEOLinkPosition
            // 
            this.colCognitiveSEOLinkPosition.Caption = "Link Position";
            this.colCognitiveSEOLinkPosition.FieldName = "CognitiveSEOLinkPosition";
            this.colCognitiveSEOLinkPosition.ImageIndex = 36;
            this.colCognitiveSEOLinkPosition.Name = "colCognitiveSEOLinkPosition";
            this.colCognitiveSEOLinkPosition.Visible = true;
            this.colCognitiveSEOLinkPosition.VisibleIndex = 14;
            this.colCognitiveSEOLinkPosition.Width = 200;
            // 
            // colCognitiveSEOWebPageCategory
            // 
            this.colCognitiveSEOWebPageCategory.Caption = "Page Category";
            this.colCognitiveSEOWebPageCategory.FieldName = "CognitiveSEOWebPageCategory";
            this.colCognitiveSEOWebPageCategory.ImageIndex = 36;
            this.colCognitiveSEOWebPageCategory.Name = "colCognitiveSEOWebPageCategory";
            this.colCognitiveSEOWebPageCategory.Visible = true;
            this.colCognitiveSEOWebPageCategory.VisibleIndex = 15;
            this.colCognitiveSEOWebPageCategory.Width = 200;
            // 
            // colCognitiveSEODomainAuthority2
            // 
            this.colCognitiveSEODomainAuthority2.Caption = "Domain Authority";
            this.colCognitiveSEODomainAuthority2.FieldName = "CognitiveSEODomainAuthority";
            this.colCognitiveSEODomainAuthority2.ImageIndex = 36;
            this.colCognitiveSEODomainAuthority2.Name = "colCognitiveSEODomainAuthority2";
            this.colCognitiveSEODomainAuthority2.Visible = true;
            this.colCognitiveSEODomainAuthority2.VisibleIndex = 16;
            this.colCognitiveSEODomainAuthority2.Width = 200;
            // 
            // gridControlDomains
            // 
            this.gridControlDomains.DataSource = this.backLinkDomainBindingSource;
            this.gridControlDomains.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDomains.ExternalRepository = this.persistentRepository1;
            gridLevelNode2.LevelTemplate = this.gridViewDomainsPages;
            gridLevelNode3.LevelTemplate = this.gridViewDomainsBacklinks;
            gridLevelNode3.RelationName = "BackLinks";
            gridLevelNode2.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            gridLevelNode2.RelationName = "Pages";
            this.gridControlDomains.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControlDomains.Location = new System.Drawing.Point(0, 0);
            this.gridControlDomains.MainView = this.gridViewDomainsMain;
            this.gridControlDomains.MenuManager = this.barManager1;
            this.gridControlDomains.Name = "gridControlDomains";
            this.gridControlDomains.Size = new System.Drawing.Size(847, 396);
            this.gridControlDomains.TabIndex = 0;
            this.gridControlDomains.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDomainsMain,
            this.gridViewDomainsBacklinks,
            this.gridViewDomainsPages});
            // 
            // backLinkDomainBindingSource
            // 
            this.backLinkDomainBindingSource.DataSource = typeof(IxroTro.WebTools.BackLinks.BackLinkDomain);
            // 
            // persistentRepository1
            // 
            this.persistentRepository1.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBarProgressShared,
            this.repositoryItemHyperLinkEditShared,
            this.repositoryItemProgressBarPageRankShared,
            this.repositoryItemButtonEditDestinationRetry});
            // 
            // repositoryItemButtonEditDestinationRetry
            // 
            this.repositoryItemButtonEditDestinationRetry.AutoHeight = false;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        #endregion
    }
}
