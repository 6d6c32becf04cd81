/*
 * Holds the fields of a DevExpress form for working with back links: a project object, two boolean
 * flags, a bar menu with its dock areas, tab pages with grids bound through BindingSource objects,
 * captioned import panels named after outside services, memo editors for text output, two
 * BackgroundWorker components, a timer and a native shell call for known-folder paths. Grid cells
 * get their in-place editors from repository items, and some are kept in a PersistentRepository so
 * several columns can use them. The workers run their DoWork handlers on pool threads, while the
 * timer ticks on the UI thread, so only the timer's handler may touch controls directly.
 */
namespace IxroTro.WebTools.Forms.Dx {
    using DevExpress.XtraEditors;
    using System;

    public partial class XtraFormBackLinkChecker : XtraForm {
        /// <summary>
        /// Declared without an initializer, so it is null until code assigns it. Any member that
        /// dereferences it before then throws NullReferenceException.
        /// </summary>
        private IxroTro.WebTools.BackLinks.BackLinkProject _BackLinkProject;
        /// <summary>
        /// Plain bool, false when the form is built. It has no lock or volatile, so code that
        /// touches it from a BackgroundWorker's DoWork thread as well as the UI thread must arrange
        /// its own ordering.
        /// </summary>
        private bool _BindingSuspended;
        /// <summary>
        /// Another plain bool, false at construction and unsynchronised like _BindingSuspended.
        /// </summary>
        private bool NeedToReRunStartWorker;
        /// <summary>
        /// Disposing an IContainer disposes every component added to it. Components placed in it
        /// therefore end their lifetime with the container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Owns bar1, bar2 and all the bar items declared below. The bars are laid out in the four
        /// BarDockControl fields, one for each edge of the form.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarSubItem barSubItemFile;
        /// <summary>
        /// A BarManager docks bars only into its dock controls. Without one of these four, bars can
        /// no longer sit on that edge.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItemImport;
        private DevExpress.XtraBars.BarSubItem barSubItemExport;
        /// <summary>
        /// A BarEditItem hosts an in-place editor supplied by a repository item such as
        /// repositoryItemTextEditDomain. Its value is read through EditValue, which is typed object
        /// and can be null before anything is entered.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItemUrl;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditDomain;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBrowse;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        /// <summary>
        /// EditValue here is drawn by repositoryItemProgressBar1. With the default 0 to 100 range,
        /// a value of 37 fills 37 percent of the bar.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItemProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        /// <summary>
        /// Which tab control a page belongs to is set by adding the page to that control's
        /// TabPages, not by the order of the field declarations. So the pages listed after this
        /// field are not necessarily its pages.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDomains;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePages;
        /// <summary>
        /// Images in an ImageCollection are addressed by index. Inserting or removing an image
        /// shifts the picture shown by every item that refers to a later ImageIndex.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection1;
        /// <summary>
        /// A GridControl draws its MainView and can show more GridView objects as detail levels
        /// registered in its LevelTree. A GridView that is not registered with a grid is never
        /// displayed.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlDomains;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDomainsMain;
        private DevExpress.XtraBars.BarSubItem barSubItemGoogleImport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGoogleGoto;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGoogleImport;
        /// <summary>
        /// The grid reads rows through this BindingSource rather than from the data directly.
        /// Replacing its DataSource, or calling ResetBindings, refreshes every control bound to it.
        /// </summary>
        private System.Windows.Forms.BindingSource backLinkDomainBindingSource;
        /// <summary>
        /// Each GridColumn shows the property named by its FieldName. A column object sits in one
        /// view's Columns collection, and C# forbids duplicate field names, so the numeric suffixes
        /// on later names such as colFollow1 or colGoogle2 only keep the fields distinct.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colBing;
        private DevExpress.XtraGrid.Columns.GridColumn colSEOmoz;
        private DevExpress.XtraGrid.Columns.GridColumn colSEOmozDomainAuthority;
        private DevExpress.XtraGrid.Columns.GridColumn colMajesticFresh;
        private DevExpress.XtraGrid.Columns.GridColumn colRavenFresh;
        private DevExpress.XtraGrid.Columns.GridColumn colMajesticHistoric;
        private DevExpress.XtraGrid.Columns.GridColumn colRavenHistoric;
        private DevExpress.XtraGrid.Columns.GridColumn colGoogle;
        private DevExpress.XtraGrid.Columns.GridColumn colPageCount;
        private DevExpress.XtraGrid.Columns.GridColumn colValidatedPageCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPageRank;
        private DevExpress.XtraGrid.Columns.GridColumn colFollow;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDomainsPages;
        private DevExpress.XtraGrid.Columns.GridColumn colURL;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colFollow1;
        private DevExpress.XtraGrid.Columns.GridColumn colBroken;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalLinks;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkText;
        private DevExpress.XtraGrid.Columns.GridColumn colDomain;
        private DevExpress.XtraGrid.Columns.GridColumn colDomainPageRank;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationURL;
        private DevExpress.XtraGrid.Columns.GridColumn colBackLinkCount;
        private DevExpress.XtraGrid.Columns.GridColumn colValidatedBackLinkCount;
        private DevExpress.XtraGrid.Columns.GridColumn colGoogle1;
        private DevExpress.XtraGrid.Columns.GridColumn colMajesticHistoric1;
        private DevExpress.XtraGrid.Columns.GridColumn colMajesticFresh1;
        private DevExpress.XtraGrid.Columns.GridColumn colRavenHistoric1;
        private DevExpress.XtraGrid.Columns.GridColumn colRavenFresh1;
        private DevExpress.XtraGrid.Columns.GridColumn colBing1;
        private DevExpress.XtraGrid.Columns.GridColumn colSEOmoz1;
        private DevExpress.XtraGrid.Columns.GridColumn colSEOmozPageAuthority;
        private DevExpress.XtraGrid.Columns.GridColumn colACRank;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDomainsBacklinks;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceURL;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationURL1;
        private DevExpress.XtraGrid.Columns.GridColumn colBroken1;
        private DevExpress.XtraGrid.Columns.GridColumn colFollow2;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkText1;
        private DevExpress.XtraGrid.Columns.GridColumn colDomainPageRank1;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colGoogle2;
        private DevExpress.XtraGrid.Columns.GridColumn colMajesticHistoric2;
        private DevExpress.XtraGrid.Columns.GridColumn colMajesticFresh2;
        private DevExpress.XtraGrid.Columns.GridColumn colRavenHistoric2;
        private DevExpress.XtraGrid.Columns.GridColumn colRavenFresh2;
        private DevExpress.XtraGrid.Columns.GridColumn colBing2;
        private DevExpress.XtraGrid.Columns.GridColumn colSEOmoz2;
        private DevExpress.XtraGrid.Columns.GridColumn colSEOmozPageAuthority1;
        private DevExpress.XtraGrid.Columns.GridColumn colACRank1;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceDomain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageImport;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageLinks;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDestinations;
        /// <summary>
        /// A GroupControl is a captioned panel. Controls placed inside it move with it and are
        /// disposed when it is disposed.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControlGoogle;
        private DevExpress.XtraEditors.CheckEdit checkEditGoogleAlternate;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGoogleGoto;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGoogleImport;
        /// <summary>
        /// One ToolTipController can serve hints for many controls at once. Its delay and
        /// appearance settings apply to all of them.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController1;
        /// <summary>
        /// A RichEditControl keeps a full document model. Its Text property returns plain text,
        /// while formatting is reached through Document.
        /// </summary>
        private DevExpress.XtraRichEdit.RichEditControl richEditControlGoogle;
        private DevExpress.XtraEditors.CheckEdit checkEditGoogleBulkGoto;
        /// <summary>
        /// A ProgressBarControl stores its value in Position, bounded by Properties.Minimum and
        /// Properties.Maximum.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl progressBarControlGoogleProgress;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBulkGo;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LabelControl labelControlGoogleCustomURL;
        private DevExpress.XtraEditors.TextEdit textEditGoogleCustomURL;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGoogleCustomGoto;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonSaveAs1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSaveAs;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOpen;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageReports;
        private DevExpress.XtraEditors.CheckEdit checkEditBingBulkGoto;
        private DevExpress.XtraEditors.GroupControl groupControlBing;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBingCustomGoto;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditBingCustomURL;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlBing;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControlBing;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBingImport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBingOpen;
        private DevExpress.XtraEditors.CheckEdit checkEditBingAlternate;
        private DevExpress.XtraGrid.Columns.GridColumn colGoogleWebMasterTools1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoogleWebMasterTools2;
        private DevExpress.XtraGrid.Columns.GridColumn colGoogleWebMasterTools;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colActiveRequests;
        private DevExpress.XtraGrid.Columns.GridColumn colProgress;
        private DevExpress.XtraGrid.Columns.GridColumn colProgressPage;
        private DevExpress.XtraGrid.Columns.GridColumn colProgressBackLink;
        private DevExpress.XtraGrid.GridControl gridControlDestinations;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDestinationsMain;
        /// <summary>
        /// Repository items kept here can be attached to several grids and columns at once.
        /// Changing a shared item, such as the Maximum of repositoryItemProgressBarProgressShared,
        /// changes every column that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository1;
        private System.Windows.Forms.BindingSource backLinkDestinationBindingSource;
        private System.Windows.Forms.BindingSource backLinkPageBindingSource;
        /// <summary>
        /// Used as a column editor, the progress bar draws the cell's numeric value against its
        /// Minimum and Maximum. With 0 to 100, a cell value of 25 fills a quarter of the cell.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBarProgressShared;
        /// <summary>
        /// A RepositoryItemHyperLinkEdit draws cell text as a link and raises OpenLink when the
        /// link is clicked.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEditShared;
        /// <summary>
        /// Being a separate item from repositoryItemProgressBarProgressShared, it can have its own
        /// range. Changing one of the two does not affect columns that use the other.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBarPageRankShared;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDestinationLinks;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colURL1;
        private DevExpress.XtraGrid.Columns.GridColumn colFollow3;
        private DevExpress.XtraGrid.Columns.GridColumn colProgressPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkCount;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationStatus1;
        private DevExpress.XtraGrid.Columns.GridColumn colBroken2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDestinationsBackLinks;
        private DevExpress.XtraGrid.Columns.GridColumn colIPAddress;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colCBlock;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        /// <summary>
        /// DoWork runs on a thread-pool thread and must not touch controls. ProgressChanged and
        /// RunWorkerCompleted are raised on the synchronization context captured by RunWorkerAsync,
        /// which is the UI thread when the worker is started from it. Calling ReportProgress while
        /// WorkerReportsProgress is false throws InvalidOperationException.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerImportCSV;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        /// <summary>
        /// A second tab control. As with xtraTabControlMain, its pages are set by its TabPages
        /// collection, not by the order of the fields that follow.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSummary;
        /// <summary>
        /// A MemoEdit holds plain multi-line text, and assigning Text replaces the whole contents.
        /// Output built up line by line should be joined first and assigned once.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEditSummary;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageValidDomains;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBrokenLinks;
        private DevExpress.XtraEditors.MemoEdit memoEditValidDomains;
        private DevExpress.XtraEditors.MemoEdit memoEditBrokenLinks;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAnalysis;
        private DevExpress.XtraEditors.MemoEdit memoEditAnalysis;
        private DevExpress.XtraEditors.MemoEdit memoEditDuplicatePattern;
        private DevExpress.XtraEditors.GroupControl groupControlDuplicatePattern;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlDuplicatePattern;
        private DevExpress.XtraBars.BarSubItem barSubItemTools;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceURL1;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceDomain1;
        private DevExpress.XtraGrid.Columns.GridColumn colFollow4;
        private DevExpress.XtraGrid.Columns.GridColumn colBroken3;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkText2;
        private DevExpress.XtraGrid.Columns.GridColumn colDomainPageRank2;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceTitle1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoogle5;
        private DevExpress.XtraGrid.Columns.GridColumn colBing3;
        private DevExpress.XtraGrid.Columns.GridColumn colSEOmoz3;
        private DevExpress.XtraGrid.Columns.GridColumn colSEOmozPageAuthority2;
        private DevExpress.XtraGrid.Columns.GridColumn colMajesticFresh3;
        private DevExpress.XtraGrid.Columns.GridColumn colRavenFresh3;
        private DevExpress.XtraGrid.Columns.GridColumn colMajesticHistoric3;
        private DevExpress.XtraGrid.Columns.GridColumn colRavenHistoric3;
        private DevExpress.XtraGrid.Columns.GridColumn colACRank2;
        private DevExpress.XtraGrid.GridControl gridControlPages;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPages;
        private DevExpress.XtraGrid.Columns.GridColumn colGoogle4;
        private DevExpress.XtraGrid.Columns.GridColumn colBing4;
        private DevExpress.XtraGrid.Columns.GridColumn colSEOmoz4;
        private DevExpress.XtraGrid.Columns.GridColumn colSEOmozPageAuthority3;
        private DevExpress.XtraGrid.Columns.GridColumn colMajesticFresh4;
        private DevExpress.XtraGrid.Columns.GridColumn colRavenFresh4;
        private DevExpress.XtraGrid.Columns.GridColumn colMajesticHistoric4;
        private DevExpress.XtraGrid.Columns.GridColumn colRavenHistoric4;
        private DevExpress.XtraGrid.Columns.GridColumn colACRank3;
        private DevExpress.XtraGrid.Columns.GridColumn colURL2;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle1;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalLinks1;
        private DevExpress.XtraGrid.Columns.GridColumn colDomainPageRank3;
        private DevExpress.XtraGrid.Columns.GridColumn colFollow5;
        private DevExpress.XtraGrid.Columns.GridColumn colBroken4;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkText3;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationURL2;
        private DevExpress.XtraGrid.Columns.GridColumn colBackLinkCount1;
        private DevExpress.XtraGrid.Columns.GridColumn colValidatedBackLinkCount1;
        private DevExpress.XtraGrid.Columns.GridColumn colProgressPercent1;
        private DevExpress.XtraGrid.Columns.GridColumn colDomain1;
        private DevExpress.XtraGrid.GridControl gridControlLinks;
        private System.Windows.Forms.BindingSource backLinkBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLinks;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceURL2;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationURL3;
        private DevExpress.XtraGrid.Columns.GridColumn colBroken5;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkText4;
        private DevExpress.XtraGrid.Columns.GridColumn colFollow6;
        private DevExpress.XtraGrid.Columns.GridColumn colDomainPageRank4;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceTitle2;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationStatus2;
        private DevExpress.XtraGrid.Columns.GridColumn colGoogle3;
        private DevExpress.XtraGrid.Columns.GridColumn colBing5;
        private DevExpress.XtraGrid.Columns.GridColumn colSEOmoz5;
        private DevExpress.XtraGrid.Columns.GridColumn colSEOmozPageAuthority4;
        private DevExpress.XtraGrid.Columns.GridColumn colMajesticFresh5;
        private DevExpress.XtraGrid.Columns.GridColumn colRavenFresh5;
        private DevExpress.XtraGrid.Columns.GridColumn colMajesticHistoric5;
        private DevExpress.XtraGrid.Columns.GridColumn colRavenHistoric5;
        private DevExpress.XtraGrid.Columns.GridColumn colACRank4;
        private DevExpress.XtraGrid.Columns.GridColumn colProgressPercent2;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceDomain2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPagesBackLinks;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationURL4;
        private DevExpress.XtraGrid.Columns.GridColumn colBroken6;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkText5;
        private DevExpress.XtraGrid.Columns.GridColumn colFollow7;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationStatus3;
        private DevExpress.XtraGrid.Columns.GridColumn colProgressPercent3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        /// <summary>
        /// A RepositoryItemButtonEdit raises ButtonClick, and e.Button identifies which of its
        /// buttons was pressed. One handler can therefore serve several buttons.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditDestinationRetry;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnActions;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit checkEditMajesticFreshBulkGoto;
        private DevExpress.XtraEditors.GroupControl groupControlMajesticFresh;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMajesticFreshCustomGoto;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEditMajesticFreshCustomURL;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlMajesticFresh;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControlMajesticFresh;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMajesticFreshImportFresh;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMajesticFreshOpen;
        private DevExpress.XtraEditors.CheckEdit checkEditMajesticFreshAlternate;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit checkEditMajesticHistoricBulkGoto;
        private DevExpress.XtraEditors.GroupControl groupControlMajesticHistoric;
        private DevExpress.XtraEditors.CheckEdit checkEditMajesticHistoricAlternate;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMajesticHistoricCustomGoto;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEditMajesticHistoricCustomURL;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlMajesticHistoric;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMajesticHistoricImport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMajesticHistoricOpen;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit checkEditRavenFreshBulkGoto;
        private DevExpress.XtraEditors.GroupControl groupControlRavenFresh;
        private DevExpress.XtraEditors.CheckEdit checkEditRavenFreshAlternate;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRavenFreshCustomGoto;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEditRavenFreshCustomURL;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlRavenFresh;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRavenFreshImport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRavenFreshOpen;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit checkEditRavenHistoricBulkGoto;
        private DevExpress.XtraEditors.GroupControl groupControlRavenHistoric;
        private DevExpress.XtraEditors.CheckEdit checkEditRavenHistoricAlternate;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRavenHistoricCustomGoto;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEditRavenHistoricCustomURL;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlRavenHistoric;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRavenHistoricImport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRavenHistoricOpen;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CheckEdit checkEditSEOMozBulkGoto;
        private DevExpress.XtraEditors.GroupControl groupControlSEOMoz;
        private DevExpress.XtraEditors.CheckEdit checkEditSEOMozAlternate;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSEOMozCustomGoto;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textEditSEOMozCustomURL;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlSEOMoz;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSEOMozImport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSEOMozOpen;
        /// <summary>
        /// A DefaultLookAndFeel sets the skin for every DevExpress control whose LookAndFeel
        /// follows the default. Its effect reaches all forms in the application, not only this one.
        /// </summary>
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        /// <summary>
        /// A plain Windows Forms Label, not a DevExpress LabelControl, so it does not follow the
        /// DevExpress skin set by defaultLookAndFeel1.
        /// </summary>
        private System.Windows.Forms.Label labelStartText;
        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException while IsBusy is true. A new run can only
        /// start once RunWorkerCompleted has been raised. CancelAsync only sets
        /// CancellationPending, and throws if WorkerSupportsCancellation is false, so DoWork has to
        /// check that flag itself.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerStartRequests;
        private DevExpress.XtraEditors.GroupControl groupControlUser;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlUser;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUserImport;
        /// <summary>
        /// A MemoEdit beside the user import controls. Its text is plain and multi-line, with lines
        /// separated by the newline characters typed or assigned.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEditUserData;
        private DevExpress.XtraGrid.Columns.GridColumn colUser1;
        private DevExpress.XtraGrid.Columns.GridColumn colUser2;
        private DevExpress.XtraGrid.Columns.GridColumn colUser;
        private DevExpress.XtraGrid.Columns.GridColumn colUser4;
        private DevExpress.XtraGrid.Columns.GridColumn colUser5;
        private DevExpress.XtraGrid.Columns.GridColumn colUser6;
        private DevExpress.XtraEditors.GroupControl groupControlCognitiveSEO;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCognitiveSEOCustomGoto;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEditCognitiveSEOCustomURL;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlCognitiveSEO;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCognitiveSEOImport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCognitiveSEOOpen;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckEdit checkEditCognitiveSEOBulkGoto;
        private DevExpress.XtraGrid.Columns.GridColumn colCognitiveSEO;
        private DevExpress.XtraGrid.Columns.GridColumn colCognitiveSEO1;
        private DevExpress.XtraGrid.Columns.GridColumn colCognitiveSEO2;
        private DevExpress.XtraGrid.Columns.GridColumn colCognitiveSEO3;
        private DevExpress.XtraGrid.Columns.GridColumn colCognitiveSEO5;
        private DevExpress.XtraGrid.Columns.GridColumn colCognitiveSEO6;
        private DevExpress.XtraGrid.Columns.GridColumn colCognitiveSEOWebPageType;
        private DevExpress.XtraGrid.Columns.GridColumn colCognitiveSEOAuthority;
        private DevExpress.XtraGrid.Columns.GridColumn colCognitiveSEOLinkPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colCognitiveSEOWebPageCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colCognitiveSEODomainAuthority2;
        private DevExpress.XtraGrid.Columns.GridColumn colCognitiveSEODomainAuthority;
        private DevExpress.XtraGrid.Columns.GridColumn colCognitiveSEOAuthority2;
        private DevExpress.XtraGrid.Columns.GridColumn colCognitiveSEOLinkPosition2;
        private DevExpress.XtraGrid.Columns.GridColumn colCognitiveSEOWebPageCategory2;
        private DevExpress.XtraGrid.Columns.GridColumn colCognitiveSEOWebPageType2;
        private DevExpress.XtraGrid.Columns.GridColumn colCognitiveSEODomainAuthority3;
        /// <summary>
        /// A Windows Forms Timer raises Tick through the UI message loop. Its handler may touch
        /// controls, but ticks stall while the UI thread is busy, and a long handler delays the
        /// next tick. Setting Interval below 1 throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Tab page holding the database update button and the three SpinEdit fields below.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDebug;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUpdateDatabase;
        /// <summary>
        /// SpinEdit.Value is a decimal, so turning it into an int needs an explicit cast, which
        /// truncates. For example, 12.7 becomes 12.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditProjectId;
        private DevExpress.XtraEditors.SpinEdit spinEditMonth;
        private DevExpress.XtraEditors.SpinEdit spinEditYear;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;

        /// <summary>
        /// Win32 SHGetKnownFolderPath. id is a KNOWNFOLDERID GUID passed by reference, flags are
        /// KF_FLAG bits (0 for defaults), and token IntPtr.Zero selects the current user. It
        /// returns an HRESULT, 0 meaning success, which Marshal.ThrowExceptionForHR can turn into
        /// an exception. path receives a UTF-16 string allocated with CoTaskMemAlloc: read it with
        /// Marshal.PtrToStringUni, then release it with Marshal.FreeCoTaskMem. Because path is an
        /// IntPtr, CharSet does not change how the string comes back.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll", EntryPoint = "SHGetKnownFolderPath", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern int SHGetKnownFolderPath(ref Guid id, int flags, IntPtr token, out IntPtr path);
    }
}
