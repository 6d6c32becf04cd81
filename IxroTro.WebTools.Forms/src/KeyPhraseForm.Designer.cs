namespace IxroTro.WebTools.Forms
{
    partial class KeyPhraseForm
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
            this.bindingSource1 = new IxroTro.WebTools.Forms.SynchronizedBindingSource(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerAutoSave = new System.Windows.Forms.Timer(this.components);
            this.tabControlTools = new System.Windows.Forms.TabControl();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.splitContainerPad = new System.Windows.Forms.SplitContainer();
            this.dataGridViewPhrases = new System.Windows.Forms.DataGridView();
            this.textBoxWords = new System.Windows.Forms.TextBox();
            this.flowLayoutPanelWords = new System.Windows.Forms.FlowLayoutPanel();
            this.labelColumns = new System.Windows.Forms.Label();
            this.checkedListBoxColumns = new System.Windows.Forms.CheckedListBox();
            this.tabPageProject = new System.Windows.Forms.TabPage();
            this.flowLayoutPanelProject = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonLoadXml = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonSaveAs = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.labelDomain = new System.Windows.Forms.Label();
            this.textBoxDomain = new System.Windows.Forms.TextBox();
            this.labelGoogle = new System.Windows.Forms.Label();
            this.textBoxGoogle = new System.Windows.Forms.TextBox();
            this.labelCustomLocation = new System.Windows.Forms.Label();
            this.textBoxCustomLocation = new System.Windows.Forms.TextBox();
            this.labelGooglePrefs = new System.Windows.Forms.Label();
            this.textBoxGooglePrefs = new System.Windows.Forms.TextBox();
            this.labelPlacesName = new System.Windows.Forms.Label();
            this.textBoxPlacesName = new System.Windows.Forms.TextBox();
            this.labelProjectId = new System.Windows.Forms.Label();
            this.textBoxProjectId = new System.Windows.Forms.TextBox();
            this.labelGoogleAnalyticsId = new System.Windows.Forms.Label();
            this.textBoxGoogleAnalyticsId = new System.Windows.Forms.TextBox();
            this.labelPageRank = new System.Windows.Forms.Label();
            this.textBoxPageRank = new System.Windows.Forms.TextBox();
            this.labelDefaultPhraseType = new System.Windows.Forms.Label();
            this.comboBoxDefaultPhraseType = new System.Windows.Forms.ComboBox();
            this.button16 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.buttonDMoz = new System.Windows.Forms.Button();
            this.tabPageImport = new System.Windows.Forms.TabPage();
            this.flowLayoutPanelImport = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxAddNew = new System.Windows.Forms.CheckBox();
            this.buttonImport = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.button35 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.buttonImportGaXml = new System.Windows.Forms.Button();
            this.buttonImportAdWords = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonAdWords = new System.Windows.Forms.Button();
            this.buttonAdWordsExplorer = new System.Windows.Forms.Button();
            this.tabPageSelected = new System.Windows.Forms.TabPage();
            this.flowLayoutPanelSelected = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            this.buttonSelect50 = new System.Windows.Forms.Button();
            this.buttonEnableSelected = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.buttonSuperScore = new System.Windows.Forms.Button();
            this.labelScore = new System.Windows.Forms.Label();
            this.numericUpDownScore = new System.Windows.Forms.NumericUpDown();
            this.buttonScoreSelected = new System.Windows.Forms.Button();
            this.buttonScoreSelectedClear = new System.Windows.Forms.Button();
            this.labelLocalRatioSelected = new System.Windows.Forms.Label();
            this.textBoxLocalRatioSelected = new System.Windows.Forms.TextBox();
            this.buttonLocalRatioSelected = new System.Windows.Forms.Button();
            this.buttonLocalSelectedClear = new System.Windows.Forms.Button();
            this.labelNotes = new System.Windows.Forms.Label();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.buttonNotesSelected = new System.Windows.Forms.Button();
            this.buttonNotesSelectedClear = new System.Windows.Forms.Button();
            this.tabPageFilter = new System.Windows.Forms.TabPage();
            this.flowLayoutPanelFilter = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxDisabled = new System.Windows.Forms.CheckBox();
            this.checkBoxNoConversionScore = new System.Windows.Forms.CheckBox();
            this.labelPhrase = new System.Windows.Forms.Label();
            this.textBoxPhrase = new System.Windows.Forms.TextBox();
            this.buttonPhrasePlus = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.labelNotesFilter = new System.Windows.Forms.Label();
            this.textBoxNotesFilter = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.tabPageGoogle = new System.Windows.Forms.TabPage();
            this.flowLayoutPanelGoogle = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonGetCompetition = new System.Windows.Forms.Button();
            this.buttonReGetCompetition = new System.Windows.Forms.Button();
            this.buttonUpdateSelected = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.buttonUpdatePageRank = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.tabPageReports = new System.Windows.Forms.TabPage();
            this.flowLayoutPanelReports = new System.Windows.Forms.FlowLayoutPanel();
            this.button5 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.labelReports = new System.Windows.Forms.Label();
            this.buttonCompetition = new System.Windows.Forms.Button();
            this.buttonWordList = new System.Windows.Forms.Button();
            this.buttonPhrasesAndPositions = new System.Windows.Forms.Button();
            this.buttonKWTList = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.buttonPlacesCategories = new System.Windows.Forms.Button();
            this.buttonShowLog = new System.Windows.Forms.Button();
            this.labelResults = new System.Windows.Forms.Label();
            this.buttonSuggestions = new System.Windows.Forms.Button();
            this.buttonRelatedSearches = new System.Windows.Forms.Button();
            this.buttonAdvertisers = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.button32 = new System.Windows.Forms.Button();
            this.buttonSerpChart = new System.Windows.Forms.Button();
            this.labelCompetitorDomain = new System.Windows.Forms.Label();
            this.textBoxCompetitorDomain = new System.Windows.Forms.TextBox();
            this.buttonCompetitorAnalysis = new System.Windows.Forms.Button();
            this.tabPageExport = new System.Windows.Forms.TabPage();
            this.flowLayoutPanelExport = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonExport = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.buttonSaveGephi = new System.Windows.Forms.Button();
            this.tabPageAnalytics = new System.Windows.Forms.TabPage();
            this.flowLayoutPanelAnalytics = new System.Windows.Forms.FlowLayoutPanel();
            this.button11 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.buttonUpdateDatabase = new System.Windows.Forms.Button();
            this.button36 = new System.Windows.Forms.Button();
            this.button30 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.labelMonth = new System.Windows.Forms.Label();
            this.spinEditMonth = new System.Windows.Forms.NumericUpDown();
            this.labelYear = new System.Windows.Forms.Label();
            this.spinEditYear = new System.Windows.Forms.NumericUpDown();
            this.button37 = new System.Windows.Forms.Button();
            this.tabPageKeywordSites = new System.Windows.Forms.TabPage();
            this.flowLayoutPanelKeywordSites = new System.Windows.Forms.FlowLayoutPanel();
            this.labelKeyword = new System.Windows.Forms.Label();
            this.textBoxKeyword = new System.Windows.Forms.TextBox();
            this.button26 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.checkBoxKwMap = new System.Windows.Forms.CheckBox();
            this.checkBoxInsights = new System.Windows.Forms.CheckBox();
            this.checkBoxTrends = new System.Windows.Forms.CheckBox();
            this.checkBoxLongTail = new System.Windows.Forms.CheckBox();
            this.checkBoxWordPot = new System.Windows.Forms.CheckBox();
            this.checkBoxSEMRush = new System.Windows.Forms.CheckBox();
            this.checkBoxRaven = new System.Windows.Forms.CheckBox();
            this.checkBoxBoardReader = new System.Windows.Forms.CheckBox();
            this.button22 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.buttonAdWordsExplorer2 = new System.Windows.Forms.Button();
            this.buttonWordsSelectAll = new System.Windows.Forms.Button();
            this.buttonWordsClear = new System.Windows.Forms.Button();
            this.flowLayoutPanelStatus = new System.Windows.Forms.FlowLayoutPanel();
            this.labelRequests = new System.Windows.Forms.Label();
            this.buttonCalcSubset = new System.Windows.Forms.Button();
            this.labelSearchPotential = new System.Windows.Forms.Label();
            this.textBoxSearchPotential = new System.Windows.Forms.TextBox();
            this.labelScoreTotal = new System.Windows.Forms.Label();
            this.textBoxScore = new System.Windows.Forms.TextBox();
            this.labelGlobalSearches = new System.Windows.Forms.Label();
            this.textBoxGlobalSearches = new System.Windows.Forms.TextBox();
            this.labelLocalSearches = new System.Windows.Forms.Label();
            this.textBoxLocalSearches = new System.Windows.Forms.TextBox();
            this.labelMarket = new System.Windows.Forms.Label();
            this.textBoxMarket = new System.Windows.Forms.TextBox();
            this.labelMarketScore = new System.Windows.Forms.Label();
            this.textBoxMarketScore = new System.Windows.Forms.TextBox();
            this.enabledDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.phraseDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conversionRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localRatioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.broadGlobalSearchesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exactGlobalSearchesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phraseGlobalSearchesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.broadLocalSearchesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exactLocalSearchesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phraseLocalSearchesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adWordCompetitionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exactLocalGlobalRatioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.searchResultDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.competingWebsitesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.positionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.positionLastDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.positionBestDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.positionChangeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.positionChangeScoreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.positionListDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clicksPerSearchDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clicksPerSearchLastDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clicksPerSearchBestDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clicksPerSearchChangeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clicksPerSearchChangeScoreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.searchScoreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clicksPerSearchListDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.searchPotentialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.advertCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.placesCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.searchImpressionsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.searchClicksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.searchPositionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visitsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.averagePagesPerVisitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.averageTimeOnSiteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newVisitorRatioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bounceRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goalConversionRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goalValuePerVisitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adCampaignDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adGroupDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adStatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adMaxCPCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adQualityScoreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adFirstPageCPCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adClicksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adImpressionsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adCTRDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adAvgCPCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adCostDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adAvgPositionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exactGlobalAdWordRankDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exactGlobalAdWordRankCrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exactGlobalKEIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exactGlobalKEICDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exactGlobalKERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exactGlobalKERCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exactLocalAdWordRankDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exactLocalAdWordRankCrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exactLocalKEIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exactLocalKEICDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exactLocalKERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exactLocalKERCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.superScoreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.keyWordDataGatheredDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastCheckedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wMTDataGatheredDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gADataGatheredDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adDataGatheredDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rankingUrlDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trueConversionRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defaultEstimatedSearchesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exactEstimatedSearchesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.broadEstimatedSearchesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phraseEstimatedSearchesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.estimatedSearchesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defaultSearchScoreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.broadSearchScoreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exactSearchScoreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phraseSearchScoreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defaultSearchPotentialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.broadSearchPotentialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exactSearchPotentialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phraseSearchPotentialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.globalSearchesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localSearchesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defaultGlobalSearchesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localMonthlySearchesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalMonthlySearchesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.globalMonthlySearchesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defaultLocalSearchesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localGlobalRatioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.broadGlobalKEIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phraseGlobalKEIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.broadLocalKEIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localMonthlyKEIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalMonthlyKEIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.globalMonthlyKEIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phraseLocalKEIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localMonthlyKERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalMonthlyKERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.globalMonthlyKERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.broadGlobalKERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phraseGlobalKERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.broadLocalKERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phraseLocalKERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localMonthlyKEICDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalMonthlyKEICDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.globalMonthlyKEICDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.broadGlobalKEICDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phraseGlobalKEICDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.broadLocalKEICDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phraseLocalKEICDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localMonthlyKERCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalMonthlyKERCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.globalMonthlyKERCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.broadGlobalKERCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phraseGlobalKERCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.broadLocalKERCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phraseLocalKERCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.broadGlobalAdWordRankDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phraseGlobalAdWordRankDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.broadLocalAdWordRankDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phraseLocalAdWordRankDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.broadGlobalAdWordRankCrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phraseGlobalAdWordRankCrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.broadLocalAdWordRankCrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phraseLocalAdWordRankCrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.logFilePathDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.domainPositionsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMonth)).BeginInit();
            this.tabControlTools.SuspendLayout();
            this.tabPageProject.SuspendLayout();
            this.flowLayoutPanelProject.SuspendLayout();
            this.tabPageImport.SuspendLayout();
            this.flowLayoutPanelImport.SuspendLayout();
            this.tabPageSelected.SuspendLayout();
            this.flowLayoutPanelSelected.SuspendLayout();
            this.tabPageFilter.SuspendLayout();
            this.flowLayoutPanelFilter.SuspendLayout();
            this.tabPageGoogle.SuspendLayout();
            this.flowLayoutPanelGoogle.SuspendLayout();
            this.tabPageReports.SuspendLayout();
            this.flowLayoutPanelReports.SuspendLayout();
            this.tabPageExport.SuspendLayout();
            this.flowLayoutPanelExport.SuspendLayout();
            this.tabPageAnalytics.SuspendLayout();
            this.flowLayoutPanelAnalytics.SuspendLayout();
            this.tabPageKeywordSites.SuspendLayout();
            this.flowLayoutPanelKeywordSites.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPhrases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPad)).BeginInit();
            this.splitContainerPad.Panel1.SuspendLayout();
            this.splitContainerPad.Panel2.SuspendLayout();
            this.splitContainerPad.SuspendLayout();
            this.flowLayoutPanelWords.SuspendLayout();
            this.flowLayoutPanelStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(IxroTro.WebTools.KeyPhrase);
            this.bindingSource1.SynchronizingObject = this;
            // 
            // tabControlTools
            // 
            this.tabControlTools.Controls.Add(this.tabPageProject);
            this.tabControlTools.Controls.Add(this.tabPageImport);
            this.tabControlTools.Controls.Add(this.tabPageSelected);
            this.tabControlTools.Controls.Add(this.tabPageFilter);
            this.tabControlTools.Controls.Add(this.tabPageGoogle);
            this.tabControlTools.Controls.Add(this.tabPageReports);
            this.tabControlTools.Controls.Add(this.tabPageExport);
            this.tabControlTools.Controls.Add(this.tabPageAnalytics);
            this.tabControlTools.Controls.Add(this.tabPageKeywordSites);
            this.tabControlTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControlTools.Location = new System.Drawing.Point(0, 0);
            this.tabControlTools.Name = "tabControlTools";
            this.tabControlTools.SelectedIndex = 0;
            this.tabControlTools.Size = new System.Drawing.Size(1180, 150);
            this.tabControlTools.TabIndex = 156;
            // 
            // tabPageProject
            // 
            this.tabPageProject.Controls.Add(this.flowLayoutPanelProject);
            this.tabPageProject.Name = "tabPageProject";
            this.tabPageProject.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProject.Size = new System.Drawing.Size(1172, 124);
            this.tabPageProject.TabIndex = 157;
            this.tabPageProject.Text = "Project";
            this.tabPageProject.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelProject
            // 
            this.flowLayoutPanelProject.AutoScroll = true;
            this.flowLayoutPanelProject.Controls.Add(this.buttonLoadXml);
            this.flowLayoutPanelProject.Controls.Add(this.buttonSave);
            this.flowLayoutPanelProject.Controls.Add(this.buttonSaveAs);
            this.flowLayoutPanelProject.Controls.Add(this.button4);
            this.flowLayoutPanelProject.Controls.Add(this.labelDomain);
            this.flowLayoutPanelProject.Controls.Add(this.textBoxDomain);
            this.flowLayoutPanelProject.Controls.Add(this.labelGoogle);
            this.flowLayoutPanelProject.Controls.Add(this.textBoxGoogle);
            this.flowLayoutPanelProject.Controls.Add(this.labelCustomLocation);
            this.flowLayoutPanelProject.Controls.Add(this.textBoxCustomLocation);
            this.flowLayoutPanelProject.Controls.Add(this.labelGooglePrefs);
            this.flowLayoutPanelProject.Controls.Add(this.textBoxGooglePrefs);
            this.flowLayoutPanelProject.Controls.Add(this.labelPlacesName);
            this.flowLayoutPanelProject.Controls.Add(this.textBoxPlacesName);
            this.flowLayoutPanelProject.Controls.Add(this.labelProjectId);
            this.flowLayoutPanelProject.Controls.Add(this.textBoxProjectId);
            this.flowLayoutPanelProject.Controls.Add(this.labelGoogleAnalyticsId);
            this.flowLayoutPanelProject.Controls.Add(this.textBoxGoogleAnalyticsId);
            this.flowLayoutPanelProject.Controls.Add(this.labelPageRank);
            this.flowLayoutPanelProject.Controls.Add(this.textBoxPageRank);
            this.flowLayoutPanelProject.Controls.Add(this.labelDefaultPhraseType);
            this.flowLayoutPanelProject.Controls.Add(this.comboBoxDefaultPhraseType);
            this.flowLayoutPanelProject.Controls.Add(this.button16);
            this.flowLayoutPanelProject.Controls.Add(this.button17);
            this.flowLayoutPanelProject.Controls.Add(this.buttonDMoz);
            this.flowLayoutPanelProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelProject.Name = "flowLayoutPanelProject";
            this.flowLayoutPanelProject.TabIndex = 25;
            this.flowLayoutPanelProject.SetFlowBreak(this.button4, true);
            this.flowLayoutPanelProject.SetFlowBreak(this.textBoxGooglePrefs, true);
            this.flowLayoutPanelProject.SetFlowBreak(this.comboBoxDefaultPhraseType, true);
            // 
            // buttonLoadXml
            // 
            this.buttonLoadXml.AutoSize = true;
            this.buttonLoadXml.Name = "buttonLoadXml";
            this.buttonLoadXml.Size = new System.Drawing.Size(75, 23);
            this.buttonLoadXml.TabIndex = 0;
            this.buttonLoadXml.Text = "Open Project...";
            this.buttonLoadXml.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.AutoSize = true;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "Save Project";
            this.buttonSave.UseVisualStyleBackColor = true;
            // 
            // buttonSaveAs
            // 
            this.buttonSaveAs.AutoSize = true;
            this.buttonSaveAs.Name = "buttonSaveAs";
            this.buttonSaveAs.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveAs.TabIndex = 2;
            this.buttonSaveAs.Text = "Save Project As...";
            this.buttonSaveAs.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.AutoSize = true;
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 3;
            this.button4.Text = "Reset Column Views";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // labelDomain
            // 
            this.labelDomain.AutoSize = true;
            this.labelDomain.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.TabIndex = 4;
            this.labelDomain.Text = "Domains (a.com|b.com):";
            // 
            // textBoxDomain
            // 
            this.textBoxDomain.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxDomain.Name = "textBoxDomain";
            this.textBoxDomain.Size = new System.Drawing.Size(220, 20);
            this.textBoxDomain.TabIndex = 5;
            // 
            // labelGoogle
            // 
            this.labelGoogle.AutoSize = true;
            this.labelGoogle.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelGoogle.Name = "labelGoogle";
            this.labelGoogle.TabIndex = 6;
            this.labelGoogle.Text = "Google host:";
            // 
            // textBoxGoogle
            // 
            this.textBoxGoogle.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxGoogle.Name = "textBoxGoogle";
            this.textBoxGoogle.Size = new System.Drawing.Size(170, 20);
            this.textBoxGoogle.TabIndex = 7;
            this.textBoxGoogle.Text = "www.google.com";
            // 
            // labelCustomLocation
            // 
            this.labelCustomLocation.AutoSize = true;
            this.labelCustomLocation.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelCustomLocation.Name = "labelCustomLocation";
            this.labelCustomLocation.TabIndex = 8;
            this.labelCustomLocation.Text = "Search near:";
            // 
            // textBoxCustomLocation
            // 
            this.textBoxCustomLocation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxCustomLocation.Name = "textBoxCustomLocation";
            this.textBoxCustomLocation.Size = new System.Drawing.Size(150, 20);
            this.textBoxCustomLocation.TabIndex = 9;
            // 
            // labelGooglePrefs
            // 
            this.labelGooglePrefs.AutoSize = true;
            this.labelGooglePrefs.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelGooglePrefs.Name = "labelGooglePrefs";
            this.labelGooglePrefs.TabIndex = 10;
            this.labelGooglePrefs.Text = "Google PREF cookies (a,b):";
            // 
            // textBoxGooglePrefs
            // 
            this.textBoxGooglePrefs.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxGooglePrefs.Name = "textBoxGooglePrefs";
            this.textBoxGooglePrefs.Size = new System.Drawing.Size(200, 20);
            this.textBoxGooglePrefs.TabIndex = 11;
            // 
            // labelPlacesName
            // 
            this.labelPlacesName.AutoSize = true;
            this.labelPlacesName.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelPlacesName.Name = "labelPlacesName";
            this.labelPlacesName.TabIndex = 12;
            this.labelPlacesName.Text = "Places name:";
            // 
            // textBoxPlacesName
            // 
            this.textBoxPlacesName.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxPlacesName.Name = "textBoxPlacesName";
            this.textBoxPlacesName.Size = new System.Drawing.Size(170, 20);
            this.textBoxPlacesName.TabIndex = 13;
            // 
            // labelProjectId
            // 
            this.labelProjectId.AutoSize = true;
            this.labelProjectId.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelProjectId.Name = "labelProjectId";
            this.labelProjectId.TabIndex = 14;
            this.labelProjectId.Text = "Database project id:";
            // 
            // textBoxProjectId
            // 
            this.textBoxProjectId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxProjectId.Name = "textBoxProjectId";
            this.textBoxProjectId.Size = new System.Drawing.Size(60, 20);
            this.textBoxProjectId.TabIndex = 15;
            this.textBoxProjectId.Text = "0";
            // 
            // labelGoogleAnalyticsId
            // 
            this.labelGoogleAnalyticsId.AutoSize = true;
            this.labelGoogleAnalyticsId.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelGoogleAnalyticsId.Name = "labelGoogleAnalyticsId";
            this.labelGoogleAnalyticsId.TabIndex = 16;
            this.labelGoogleAnalyticsId.Text = "Analytics profile id:";
            // 
            // textBoxGoogleAnalyticsId
            // 
            this.textBoxGoogleAnalyticsId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxGoogleAnalyticsId.Name = "textBoxGoogleAnalyticsId";
            this.textBoxGoogleAnalyticsId.Size = new System.Drawing.Size(120, 20);
            this.textBoxGoogleAnalyticsId.TabIndex = 17;
            // 
            // labelPageRank
            // 
            this.labelPageRank.AutoSize = true;
            this.labelPageRank.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelPageRank.Name = "labelPageRank";
            this.labelPageRank.TabIndex = 18;
            this.labelPageRank.Text = "PageRank:";
            // 
            // textBoxPageRank
            // 
            this.textBoxPageRank.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxPageRank.Name = "textBoxPageRank";
            this.textBoxPageRank.Size = new System.Drawing.Size(40, 20);
            this.textBoxPageRank.TabIndex = 19;
            // 
            // labelDefaultPhraseType
            // 
            this.labelDefaultPhraseType.AutoSize = true;
            this.labelDefaultPhraseType.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelDefaultPhraseType.Name = "labelDefaultPhraseType";
            this.labelDefaultPhraseType.TabIndex = 20;
            this.labelDefaultPhraseType.Text = "Default phrase type:";
            // 
            // comboBoxDefaultPhraseType
            // 
            this.comboBoxDefaultPhraseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDefaultPhraseType.FormattingEnabled = true;
            this.comboBoxDefaultPhraseType.Items.AddRange(new object[] {
                        "Default",
            "Broad",
            "Exact",
            "Phrase"});
            this.comboBoxDefaultPhraseType.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.comboBoxDefaultPhraseType.Name = "comboBoxDefaultPhraseType";
            this.comboBoxDefaultPhraseType.Size = new System.Drawing.Size(90, 21);
            this.comboBoxDefaultPhraseType.TabIndex = 21;
            this.comboBoxDefaultPhraseType.SelectedIndex = 0;
            // 
            // button16
            // 
            this.button16.AutoSize = true;
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(75, 23);
            this.button16.TabIndex = 22;
            this.button16.Text = "Open Website in Browser";
            this.button16.UseVisualStyleBackColor = true;
            // 
            // button17
            // 
            this.button17.AutoSize = true;
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(75, 23);
            this.button17.TabIndex = 23;
            this.button17.Text = "Online Website Tools...";
            this.button17.UseVisualStyleBackColor = true;
            // 
            // buttonDMoz
            // 
            this.buttonDMoz.AutoSize = true;
            this.buttonDMoz.Name = "buttonDMoz";
            this.buttonDMoz.Size = new System.Drawing.Size(75, 23);
            this.buttonDMoz.TabIndex = 24;
            this.buttonDMoz.Text = "DMOZ Categories to Pad";
            this.buttonDMoz.UseVisualStyleBackColor = true;
            // 
            // tabPageImport
            // 
            this.tabPageImport.Controls.Add(this.flowLayoutPanelImport);
            this.tabPageImport.Name = "tabPageImport";
            this.tabPageImport.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageImport.Size = new System.Drawing.Size(1172, 124);
            this.tabPageImport.TabIndex = 158;
            this.tabPageImport.Text = "Import and Add";
            this.tabPageImport.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelImport
            // 
            this.flowLayoutPanelImport.AutoScroll = true;
            this.flowLayoutPanelImport.Controls.Add(this.checkBoxAddNew);
            this.flowLayoutPanelImport.Controls.Add(this.buttonImport);
            this.flowLayoutPanelImport.Controls.Add(this.button34);
            this.flowLayoutPanelImport.Controls.Add(this.button35);
            this.flowLayoutPanelImport.Controls.Add(this.button2);
            this.flowLayoutPanelImport.Controls.Add(this.buttonImportGaXml);
            this.flowLayoutPanelImport.Controls.Add(this.buttonImportAdWords);
            this.flowLayoutPanelImport.Controls.Add(this.button33);
            this.flowLayoutPanelImport.Controls.Add(this.buttonAdd);
            this.flowLayoutPanelImport.Controls.Add(this.buttonAdWords);
            this.flowLayoutPanelImport.Controls.Add(this.buttonAdWordsExplorer);
            this.flowLayoutPanelImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelImport.Name = "flowLayoutPanelImport";
            this.flowLayoutPanelImport.TabIndex = 37;
            this.flowLayoutPanelImport.SetFlowBreak(this.checkBoxAddNew, true);
            this.flowLayoutPanelImport.SetFlowBreak(this.button35, true);
            this.flowLayoutPanelImport.SetFlowBreak(this.button33, true);
            // 
            // checkBoxAddNew
            // 
            this.checkBoxAddNew.AutoSize = true;
            this.checkBoxAddNew.Checked = true;
            this.checkBoxAddNew.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAddNew.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
            this.checkBoxAddNew.Name = "checkBoxAddNew";
            this.checkBoxAddNew.TabIndex = 26;
            this.checkBoxAddNew.Text = "Add new phrases when importing";
            this.checkBoxAddNew.UseVisualStyleBackColor = true;
            // 
            // buttonImport
            // 
            this.buttonImport.AutoSize = true;
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(75, 23);
            this.buttonImport.TabIndex = 27;
            this.buttonImport.Text = "Import Keyword Tool CSV (Local Searches)...";
            this.buttonImport.UseVisualStyleBackColor = true;
            // 
            // button34
            // 
            this.button34.AutoSize = true;
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(75, 23);
            this.button34.TabIndex = 28;
            this.button34.Text = "Import Keyword Tool CSV (National Searches)...";
            this.button34.UseVisualStyleBackColor = true;
            // 
            // button35
            // 
            this.button35.AutoSize = true;
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(75, 23);
            this.button35.TabIndex = 29;
            this.button35.Text = "Import Keyword Tool CSV (Global Searches)...";
            this.button35.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.AutoSize = true;
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 30;
            this.button2.Text = "Import Webmaster Tools CSV...";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // buttonImportGaXml
            // 
            this.buttonImportGaXml.AutoSize = true;
            this.buttonImportGaXml.Name = "buttonImportGaXml";
            this.buttonImportGaXml.Size = new System.Drawing.Size(75, 23);
            this.buttonImportGaXml.TabIndex = 31;
            this.buttonImportGaXml.Text = "Import Analytics XML...";
            this.buttonImportGaXml.UseVisualStyleBackColor = true;
            // 
            // buttonImportAdWords
            // 
            this.buttonImportAdWords.AutoSize = true;
            this.buttonImportAdWords.Name = "buttonImportAdWords";
            this.buttonImportAdWords.Size = new System.Drawing.Size(75, 23);
            this.buttonImportAdWords.TabIndex = 32;
            this.buttonImportAdWords.Text = "Import AdWords Report CSV...";
            this.buttonImportAdWords.UseVisualStyleBackColor = true;
            // 
            // button33
            // 
            this.button33.AutoSize = true;
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(75, 23);
            this.button33.TabIndex = 33;
            this.button33.Text = "Import Own CSV...";
            this.button33.UseVisualStyleBackColor = true;
            // 
            // buttonAdd
            // 
            this.buttonAdd.AutoSize = true;
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 34;
            this.buttonAdd.Text = "Add / Enable Pad Lines (phrase,notes,score,local ratio)";
            this.buttonAdd.UseVisualStyleBackColor = true;
            // 
            // buttonAdWords
            // 
            this.buttonAdWords.AutoSize = true;
            this.buttonAdWords.Name = "buttonAdWords";
            this.buttonAdWords.Size = new System.Drawing.Size(75, 23);
            this.buttonAdWords.TabIndex = 35;
            this.buttonAdWords.Text = "Get AdWords API Data";
            this.buttonAdWords.UseVisualStyleBackColor = true;
            // 
            // buttonAdWordsExplorer
            // 
            this.buttonAdWordsExplorer.AutoSize = true;
            this.buttonAdWordsExplorer.Name = "buttonAdWordsExplorer";
            this.buttonAdWordsExplorer.Size = new System.Drawing.Size(75, 23);
            this.buttonAdWordsExplorer.TabIndex = 36;
            this.buttonAdWordsExplorer.Text = "AdWords Keyword Explorer in Browser";
            this.buttonAdWordsExplorer.UseVisualStyleBackColor = true;
            // 
            // tabPageSelected
            // 
            this.tabPageSelected.Controls.Add(this.flowLayoutPanelSelected);
            this.tabPageSelected.Name = "tabPageSelected";
            this.tabPageSelected.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSelected.Size = new System.Drawing.Size(1172, 124);
            this.tabPageSelected.TabIndex = 159;
            this.tabPageSelected.Text = "Selected Phrases";
            this.tabPageSelected.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelSelected
            // 
            this.flowLayoutPanelSelected.AutoScroll = true;
            this.flowLayoutPanelSelected.Controls.Add(this.buttonSelectAll);
            this.flowLayoutPanelSelected.Controls.Add(this.buttonSelect50);
            this.flowLayoutPanelSelected.Controls.Add(this.buttonEnableSelected);
            this.flowLayoutPanelSelected.Controls.Add(this.button1);
            this.flowLayoutPanelSelected.Controls.Add(this.buttonDelete);
            this.flowLayoutPanelSelected.Controls.Add(this.buttonRefresh);
            this.flowLayoutPanelSelected.Controls.Add(this.buttonSuperScore);
            this.flowLayoutPanelSelected.Controls.Add(this.labelScore);
            this.flowLayoutPanelSelected.Controls.Add(this.numericUpDownScore);
            this.flowLayoutPanelSelected.Controls.Add(this.buttonScoreSelected);
            this.flowLayoutPanelSelected.Controls.Add(this.buttonScoreSelectedClear);
            this.flowLayoutPanelSelected.Controls.Add(this.labelLocalRatioSelected);
            this.flowLayoutPanelSelected.Controls.Add(this.textBoxLocalRatioSelected);
            this.flowLayoutPanelSelected.Controls.Add(this.buttonLocalRatioSelected);
            this.flowLayoutPanelSelected.Controls.Add(this.buttonLocalSelectedClear);
            this.flowLayoutPanelSelected.Controls.Add(this.labelNotes);
            this.flowLayoutPanelSelected.Controls.Add(this.textBoxNotes);
            this.flowLayoutPanelSelected.Controls.Add(this.button18);
            this.flowLayoutPanelSelected.Controls.Add(this.button19);
            this.flowLayoutPanelSelected.Controls.Add(this.buttonNotesSelected);
            this.flowLayoutPanelSelected.Controls.Add(this.buttonNotesSelectedClear);
            this.flowLayoutPanelSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelSelected.Name = "flowLayoutPanelSelected";
            this.flowLayoutPanelSelected.TabIndex = 59;
            this.flowLayoutPanelSelected.SetFlowBreak(this.buttonSuperScore, true);
            this.flowLayoutPanelSelected.SetFlowBreak(this.buttonLocalSelectedClear, true);
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.AutoSize = true;
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectAll.TabIndex = 38;
            this.buttonSelectAll.Text = "Select All Rows";
            this.buttonSelectAll.UseVisualStyleBackColor = true;
            // 
            // buttonSelect50
            // 
            this.buttonSelect50.AutoSize = true;
            this.buttonSelect50.Name = "buttonSelect50";
            this.buttonSelect50.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect50.TabIndex = 39;
            this.buttonSelect50.Text = "Select First 50 Rows";
            this.buttonSelect50.UseVisualStyleBackColor = true;
            // 
            // buttonEnableSelected
            // 
            this.buttonEnableSelected.AutoSize = true;
            this.buttonEnableSelected.Name = "buttonEnableSelected";
            this.buttonEnableSelected.Size = new System.Drawing.Size(75, 23);
            this.buttonEnableSelected.TabIndex = 40;
            this.buttonEnableSelected.Text = "Enable Selected";
            this.buttonEnableSelected.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 41;
            this.button1.Text = "Disable Selected";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // buttonDelete
            // 
            this.buttonDelete.AutoSize = true;
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 42;
            this.buttonDelete.Text = "Delete Selected";
            this.buttonDelete.UseVisualStyleBackColor = true;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.AutoSize = true;
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonRefresh.TabIndex = 43;
            this.buttonRefresh.Text = "Recalculate Scores";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            // 
            // buttonSuperScore
            // 
            this.buttonSuperScore.AutoSize = true;
            this.buttonSuperScore.Name = "buttonSuperScore";
            this.buttonSuperScore.Size = new System.Drawing.Size(75, 23);
            this.buttonSuperScore.TabIndex = 44;
            this.buttonSuperScore.Text = "Calculate Super Scores";
            this.buttonSuperScore.UseVisualStyleBackColor = true;
            // 
            // labelScore
            // 
            this.labelScore.AutoSize = true;
            this.labelScore.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelScore.Name = "labelScore";
            this.labelScore.TabIndex = 45;
            this.labelScore.Text = "Conversion score:";
            // 
            // numericUpDownScore
            // 
            this.numericUpDownScore.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.numericUpDownScore.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDownScore.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDownScore.Name = "numericUpDownScore";
            this.numericUpDownScore.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownScore.TabIndex = 46;
            // 
            // buttonScoreSelected
            // 
            this.buttonScoreSelected.AutoSize = true;
            this.buttonScoreSelected.Name = "buttonScoreSelected";
            this.buttonScoreSelected.Size = new System.Drawing.Size(75, 23);
            this.buttonScoreSelected.TabIndex = 47;
            this.buttonScoreSelected.Text = "Set Score of Selected";
            this.buttonScoreSelected.UseVisualStyleBackColor = true;
            // 
            // buttonScoreSelectedClear
            // 
            this.buttonScoreSelectedClear.AutoSize = true;
            this.buttonScoreSelectedClear.Name = "buttonScoreSelectedClear";
            this.buttonScoreSelectedClear.Size = new System.Drawing.Size(75, 23);
            this.buttonScoreSelectedClear.TabIndex = 48;
            this.buttonScoreSelectedClear.Text = "Clear Score of Selected";
            this.buttonScoreSelectedClear.UseVisualStyleBackColor = true;
            // 
            // labelLocalRatioSelected
            // 
            this.labelLocalRatioSelected.AutoSize = true;
            this.labelLocalRatioSelected.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelLocalRatioSelected.Name = "labelLocalRatioSelected";
            this.labelLocalRatioSelected.TabIndex = 49;
            this.labelLocalRatioSelected.Text = "Local ratio:";
            // 
            // textBoxLocalRatioSelected
            // 
            this.textBoxLocalRatioSelected.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxLocalRatioSelected.Name = "textBoxLocalRatioSelected";
            this.textBoxLocalRatioSelected.Size = new System.Drawing.Size(50, 20);
            this.textBoxLocalRatioSelected.TabIndex = 50;
            this.textBoxLocalRatioSelected.Text = "0.5";
            // 
            // buttonLocalRatioSelected
            // 
            this.buttonLocalRatioSelected.AutoSize = true;
            this.buttonLocalRatioSelected.Name = "buttonLocalRatioSelected";
            this.buttonLocalRatioSelected.Size = new System.Drawing.Size(75, 23);
            this.buttonLocalRatioSelected.TabIndex = 51;
            this.buttonLocalRatioSelected.Text = "Set Local Ratio of Selected";
            this.buttonLocalRatioSelected.UseVisualStyleBackColor = true;
            // 
            // buttonLocalSelectedClear
            // 
            this.buttonLocalSelectedClear.AutoSize = true;
            this.buttonLocalSelectedClear.Name = "buttonLocalSelectedClear";
            this.buttonLocalSelectedClear.Size = new System.Drawing.Size(75, 23);
            this.buttonLocalSelectedClear.TabIndex = 52;
            this.buttonLocalSelectedClear.Text = "Clear Local Ratio of Selected";
            this.buttonLocalSelectedClear.UseVisualStyleBackColor = true;
            // 
            // labelNotes
            // 
            this.labelNotes.AutoSize = true;
            this.labelNotes.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.TabIndex = 53;
            this.labelNotes.Text = "Notes (word, -word, old=new):";
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.Size = new System.Drawing.Size(200, 20);
            this.textBoxNotes.TabIndex = 54;
            // 
            // button18
            // 
            this.button18.AutoSize = true;
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(75, 23);
            this.button18.TabIndex = 55;
            this.button18.Text = "+ local";
            this.button18.UseVisualStyleBackColor = true;
            // 
            // button19
            // 
            this.button19.AutoSize = true;
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(75, 23);
            this.button19.TabIndex = 56;
            this.button19.Text = "+ branded";
            this.button19.UseVisualStyleBackColor = true;
            // 
            // buttonNotesSelected
            // 
            this.buttonNotesSelected.AutoSize = true;
            this.buttonNotesSelected.Name = "buttonNotesSelected";
            this.buttonNotesSelected.Size = new System.Drawing.Size(75, 23);
            this.buttonNotesSelected.TabIndex = 57;
            this.buttonNotesSelected.Text = "Apply Notes to Selected";
            this.buttonNotesSelected.UseVisualStyleBackColor = true;
            // 
            // buttonNotesSelectedClear
            // 
            this.buttonNotesSelectedClear.AutoSize = true;
            this.buttonNotesSelectedClear.Name = "buttonNotesSelectedClear";
            this.buttonNotesSelectedClear.Size = new System.Drawing.Size(75, 23);
            this.buttonNotesSelectedClear.TabIndex = 58;
            this.buttonNotesSelectedClear.Text = "Clear Notes of Selected";
            this.buttonNotesSelectedClear.UseVisualStyleBackColor = true;
            // 
            // tabPageFilter
            // 
            this.tabPageFilter.Controls.Add(this.flowLayoutPanelFilter);
            this.tabPageFilter.Name = "tabPageFilter";
            this.tabPageFilter.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFilter.Size = new System.Drawing.Size(1172, 124);
            this.tabPageFilter.TabIndex = 160;
            this.tabPageFilter.Text = "Filter";
            this.tabPageFilter.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelFilter
            // 
            this.flowLayoutPanelFilter.AutoScroll = true;
            this.flowLayoutPanelFilter.Controls.Add(this.checkBoxEnabled);
            this.flowLayoutPanelFilter.Controls.Add(this.checkBoxDisabled);
            this.flowLayoutPanelFilter.Controls.Add(this.checkBoxNoConversionScore);
            this.flowLayoutPanelFilter.Controls.Add(this.labelPhrase);
            this.flowLayoutPanelFilter.Controls.Add(this.textBoxPhrase);
            this.flowLayoutPanelFilter.Controls.Add(this.buttonPhrasePlus);
            this.flowLayoutPanelFilter.Controls.Add(this.button7);
            this.flowLayoutPanelFilter.Controls.Add(this.button9);
            this.flowLayoutPanelFilter.Controls.Add(this.labelNotesFilter);
            this.flowLayoutPanelFilter.Controls.Add(this.textBoxNotesFilter);
            this.flowLayoutPanelFilter.Controls.Add(this.button6);
            this.flowLayoutPanelFilter.Controls.Add(this.button8);
            this.flowLayoutPanelFilter.Controls.Add(this.button21);
            this.flowLayoutPanelFilter.Controls.Add(this.button20);
            this.flowLayoutPanelFilter.Controls.Add(this.button10);
            this.flowLayoutPanelFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelFilter.Name = "flowLayoutPanelFilter";
            this.flowLayoutPanelFilter.TabIndex = 75;
            this.flowLayoutPanelFilter.SetFlowBreak(this.checkBoxNoConversionScore, true);
            this.flowLayoutPanelFilter.SetFlowBreak(this.button9, true);
            // 
            // checkBoxEnabled
            // 
            this.checkBoxEnabled.AutoSize = true;
            this.checkBoxEnabled.Checked = true;
            this.checkBoxEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEnabled.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
            this.checkBoxEnabled.Name = "checkBoxEnabled";
            this.checkBoxEnabled.TabIndex = 60;
            this.checkBoxEnabled.Text = "Show enabled";
            this.checkBoxEnabled.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisabled
            // 
            this.checkBoxDisabled.AutoSize = true;
            this.checkBoxDisabled.Checked = true;
            this.checkBoxDisabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDisabled.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
            this.checkBoxDisabled.Name = "checkBoxDisabled";
            this.checkBoxDisabled.TabIndex = 61;
            this.checkBoxDisabled.Text = "Show disabled";
            this.checkBoxDisabled.UseVisualStyleBackColor = true;
            // 
            // checkBoxNoConversionScore
            // 
            this.checkBoxNoConversionScore.AutoSize = true;
            this.checkBoxNoConversionScore.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
            this.checkBoxNoConversionScore.Name = "checkBoxNoConversionScore";
            this.checkBoxNoConversionScore.TabIndex = 62;
            this.checkBoxNoConversionScore.Text = "Only phrases without a conversion score";
            this.checkBoxNoConversionScore.UseVisualStyleBackColor = true;
            // 
            // labelPhrase
            // 
            this.labelPhrase.AutoSize = true;
            this.labelPhrase.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelPhrase.Name = "labelPhrase";
            this.labelPhrase.TabIndex = 63;
            this.labelPhrase.Text = "Phrase filter (word +must -not):";
            // 
            // textBoxPhrase
            // 
            this.textBoxPhrase.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxPhrase.Name = "textBoxPhrase";
            this.textBoxPhrase.Size = new System.Drawing.Size(220, 20);
            this.textBoxPhrase.TabIndex = 64;
            // 
            // buttonPhrasePlus
            // 
            this.buttonPhrasePlus.AutoSize = true;
            this.buttonPhrasePlus.Name = "buttonPhrasePlus";
            this.buttonPhrasePlus.Size = new System.Drawing.Size(75, 23);
            this.buttonPhrasePlus.TabIndex = 65;
            this.buttonPhrasePlus.Text = "+ All Terms";
            this.buttonPhrasePlus.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.AutoSize = true;
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.TabIndex = 66;
            this.button7.Text = "- All Terms";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            this.button9.AutoSize = true;
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(75, 23);
            this.button9.TabIndex = 67;
            this.button9.Text = "Clear";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // labelNotesFilter
            // 
            this.labelNotesFilter.AutoSize = true;
            this.labelNotesFilter.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelNotesFilter.Name = "labelNotesFilter";
            this.labelNotesFilter.TabIndex = 68;
            this.labelNotesFilter.Text = "Notes filter (word +must -not):";
            // 
            // textBoxNotesFilter
            // 
            this.textBoxNotesFilter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxNotesFilter.Name = "textBoxNotesFilter";
            this.textBoxNotesFilter.Size = new System.Drawing.Size(220, 20);
            this.textBoxNotesFilter.TabIndex = 69;
            // 
            // button6
            // 
            this.button6.AutoSize = true;
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 70;
            this.button6.Text = "+ All Terms";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // button8
            // 
            this.button8.AutoSize = true;
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.TabIndex = 71;
            this.button8.Text = "- All Terms";
            this.button8.UseVisualStyleBackColor = true;
            // 
            // button21
            // 
            this.button21.AutoSize = true;
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(75, 23);
            this.button21.TabIndex = 72;
            this.button21.Text = "+ local";
            this.button21.UseVisualStyleBackColor = true;
            // 
            // button20
            // 
            this.button20.AutoSize = true;
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(75, 23);
            this.button20.TabIndex = 73;
            this.button20.Text = "+ branded";
            this.button20.UseVisualStyleBackColor = true;
            // 
            // button10
            // 
            this.button10.AutoSize = true;
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(75, 23);
            this.button10.TabIndex = 74;
            this.button10.Text = "Clear";
            this.button10.UseVisualStyleBackColor = true;
            // 
            // tabPageGoogle
            // 
            this.tabPageGoogle.Controls.Add(this.flowLayoutPanelGoogle);
            this.tabPageGoogle.Name = "tabPageGoogle";
            this.tabPageGoogle.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGoogle.Size = new System.Drawing.Size(1172, 124);
            this.tabPageGoogle.TabIndex = 161;
            this.tabPageGoogle.Text = "Google Results";
            this.tabPageGoogle.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelGoogle
            // 
            this.flowLayoutPanelGoogle.AutoScroll = true;
            this.flowLayoutPanelGoogle.Controls.Add(this.buttonGetCompetition);
            this.flowLayoutPanelGoogle.Controls.Add(this.buttonReGetCompetition);
            this.flowLayoutPanelGoogle.Controls.Add(this.buttonUpdateSelected);
            this.flowLayoutPanelGoogle.Controls.Add(this.buttonStop);
            this.flowLayoutPanelGoogle.Controls.Add(this.button24);
            this.flowLayoutPanelGoogle.Controls.Add(this.buttonUpdatePageRank);
            this.flowLayoutPanelGoogle.Controls.Add(this.button14);
            this.flowLayoutPanelGoogle.Controls.Add(this.button15);
            this.flowLayoutPanelGoogle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelGoogle.Name = "flowLayoutPanelGoogle";
            this.flowLayoutPanelGoogle.TabIndex = 84;
            this.flowLayoutPanelGoogle.SetFlowBreak(this.button24, true);
            // 
            // buttonGetCompetition
            // 
            this.buttonGetCompetition.AutoSize = true;
            this.buttonGetCompetition.Name = "buttonGetCompetition";
            this.buttonGetCompetition.Size = new System.Drawing.Size(75, 23);
            this.buttonGetCompetition.TabIndex = 76;
            this.buttonGetCompetition.Text = "Get Results for New Phrases";
            this.buttonGetCompetition.UseVisualStyleBackColor = true;
            // 
            // buttonReGetCompetition
            // 
            this.buttonReGetCompetition.AutoSize = true;
            this.buttonReGetCompetition.Name = "buttonReGetCompetition";
            this.buttonReGetCompetition.Size = new System.Drawing.Size(75, 23);
            this.buttonReGetCompetition.TabIndex = 77;
            this.buttonReGetCompetition.Text = "Get Results for All Phrases";
            this.buttonReGetCompetition.UseVisualStyleBackColor = true;
            // 
            // buttonUpdateSelected
            // 
            this.buttonUpdateSelected.AutoSize = true;
            this.buttonUpdateSelected.Name = "buttonUpdateSelected";
            this.buttonUpdateSelected.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdateSelected.TabIndex = 78;
            this.buttonUpdateSelected.Text = "Get Results for Selected";
            this.buttonUpdateSelected.UseVisualStyleBackColor = true;
            // 
            // buttonStop
            // 
            this.buttonStop.AutoSize = true;
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 79;
            this.buttonStop.Text = "Stop Requests";
            this.buttonStop.UseVisualStyleBackColor = true;
            // 
            // button24
            // 
            this.button24.AutoSize = true;
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(75, 23);
            this.button24.TabIndex = 80;
            this.button24.Text = "Resume Google Without Delay";
            this.button24.UseVisualStyleBackColor = true;
            // 
            // buttonUpdatePageRank
            // 
            this.buttonUpdatePageRank.AutoSize = true;
            this.buttonUpdatePageRank.Name = "buttonUpdatePageRank";
            this.buttonUpdatePageRank.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdatePageRank.TabIndex = 81;
            this.buttonUpdatePageRank.Text = "Get PageRank";
            this.buttonUpdatePageRank.UseVisualStyleBackColor = true;
            // 
            // button14
            // 
            this.button14.AutoSize = true;
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(75, 23);
            this.button14.TabIndex = 82;
            this.button14.Text = "Competition Top 100 to Pad";
            this.button14.UseVisualStyleBackColor = true;
            // 
            // button15
            // 
            this.button15.AutoSize = true;
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(75, 23);
            this.button15.TabIndex = 83;
            this.button15.Text = "Local Competition Top 100 to Pad";
            this.button15.UseVisualStyleBackColor = true;
            // 
            // tabPageReports
            // 
            this.tabPageReports.Controls.Add(this.flowLayoutPanelReports);
            this.tabPageReports.Name = "tabPageReports";
            this.tabPageReports.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReports.Size = new System.Drawing.Size(1172, 124);
            this.tabPageReports.TabIndex = 162;
            this.tabPageReports.Text = "Reports to Pad";
            this.tabPageReports.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelReports
            // 
            this.flowLayoutPanelReports.AutoScroll = true;
            this.flowLayoutPanelReports.Controls.Add(this.button5);
            this.flowLayoutPanelReports.Controls.Add(this.button13);
            this.flowLayoutPanelReports.Controls.Add(this.button25);
            this.flowLayoutPanelReports.Controls.Add(this.labelReports);
            this.flowLayoutPanelReports.Controls.Add(this.buttonCompetition);
            this.flowLayoutPanelReports.Controls.Add(this.buttonWordList);
            this.flowLayoutPanelReports.Controls.Add(this.buttonPhrasesAndPositions);
            this.flowLayoutPanelReports.Controls.Add(this.buttonKWTList);
            this.flowLayoutPanelReports.Controls.Add(this.button3);
            this.flowLayoutPanelReports.Controls.Add(this.buttonPlacesCategories);
            this.flowLayoutPanelReports.Controls.Add(this.buttonShowLog);
            this.flowLayoutPanelReports.Controls.Add(this.labelResults);
            this.flowLayoutPanelReports.Controls.Add(this.buttonSuggestions);
            this.flowLayoutPanelReports.Controls.Add(this.buttonRelatedSearches);
            this.flowLayoutPanelReports.Controls.Add(this.buttonAdvertisers);
            this.flowLayoutPanelReports.Controls.Add(this.button28);
            this.flowLayoutPanelReports.Controls.Add(this.button32);
            this.flowLayoutPanelReports.Controls.Add(this.buttonSerpChart);
            this.flowLayoutPanelReports.Controls.Add(this.labelCompetitorDomain);
            this.flowLayoutPanelReports.Controls.Add(this.textBoxCompetitorDomain);
            this.flowLayoutPanelReports.Controls.Add(this.buttonCompetitorAnalysis);
            this.flowLayoutPanelReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelReports.Name = "flowLayoutPanelReports";
            this.flowLayoutPanelReports.TabIndex = 106;
            this.flowLayoutPanelReports.SetFlowBreak(this.button25, true);
            this.flowLayoutPanelReports.SetFlowBreak(this.buttonShowLog, true);
            this.flowLayoutPanelReports.SetFlowBreak(this.buttonSerpChart, true);
            // 
            // button5
            // 
            this.button5.AutoSize = true;
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 85;
            this.button5.Text = "Project Report";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // button13
            // 
            this.button13.AutoSize = true;
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(75, 23);
            this.button13.TabIndex = 86;
            this.button13.Text = "Positions of the Pad's Phrases";
            this.button13.UseVisualStyleBackColor = true;
            // 
            // button25
            // 
            this.button25.AutoSize = true;
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(75, 23);
            this.button25.TabIndex = 87;
            this.button25.Text = "Clicks per Search by Depth";
            this.button25.UseVisualStyleBackColor = true;
            // 
            // labelReports
            // 
            this.labelReports.AutoSize = true;
            this.labelReports.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelReports.Name = "labelReports";
            this.labelReports.TabIndex = 88;
            this.labelReports.Text = "Of the selected rows:";
            // 
            // buttonCompetition
            // 
            this.buttonCompetition.AutoSize = true;
            this.buttonCompetition.Name = "buttonCompetition";
            this.buttonCompetition.Size = new System.Drawing.Size(75, 23);
            this.buttonCompetition.TabIndex = 89;
            this.buttonCompetition.Text = "Competitors";
            this.buttonCompetition.UseVisualStyleBackColor = true;
            // 
            // buttonWordList
            // 
            this.buttonWordList.AutoSize = true;
            this.buttonWordList.Name = "buttonWordList";
            this.buttonWordList.Size = new System.Drawing.Size(75, 23);
            this.buttonWordList.TabIndex = 90;
            this.buttonWordList.Text = "Word List";
            this.buttonWordList.UseVisualStyleBackColor = true;
            // 
            // buttonPhrasesAndPositions
            // 
            this.buttonPhrasesAndPositions.AutoSize = true;
            this.buttonPhrasesAndPositions.Name = "buttonPhrasesAndPositions";
            this.buttonPhrasesAndPositions.Size = new System.Drawing.Size(75, 23);
            this.buttonPhrasesAndPositions.TabIndex = 91;
            this.buttonPhrasesAndPositions.Text = "Phrases and Positions";
            this.buttonPhrasesAndPositions.UseVisualStyleBackColor = true;
            // 
            // buttonKWTList
            // 
            this.buttonKWTList.AutoSize = true;
            this.buttonKWTList.Name = "buttonKWTList";
            this.buttonKWTList.Size = new System.Drawing.Size(75, 23);
            this.buttonKWTList.TabIndex = 92;
            this.buttonKWTList.Text = "Keyword Tool Batches (Oldest Data First)";
            this.buttonKWTList.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.AutoSize = true;
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 93;
            this.button3.Text = "Phrases as CSV Lines";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // buttonPlacesCategories
            // 
            this.buttonPlacesCategories.AutoSize = true;
            this.buttonPlacesCategories.Name = "buttonPlacesCategories";
            this.buttonPlacesCategories.Size = new System.Drawing.Size(75, 23);
            this.buttonPlacesCategories.TabIndex = 94;
            this.buttonPlacesCategories.Text = "Local (Places) Phrases";
            this.buttonPlacesCategories.UseVisualStyleBackColor = true;
            // 
            // buttonShowLog
            // 
            this.buttonShowLog.AutoSize = true;
            this.buttonShowLog.Name = "buttonShowLog";
            this.buttonShowLog.Size = new System.Drawing.Size(75, 23);
            this.buttonShowLog.TabIndex = 95;
            this.buttonShowLog.Text = "Request Logs";
            this.buttonShowLog.UseVisualStyleBackColor = true;
            // 
            // labelResults
            // 
            this.labelResults.AutoSize = true;
            this.labelResults.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelResults.Name = "labelResults";
            this.labelResults.TabIndex = 96;
            this.labelResults.Text = "Of their Google results:";
            // 
            // buttonSuggestions
            // 
            this.buttonSuggestions.AutoSize = true;
            this.buttonSuggestions.Name = "buttonSuggestions";
            this.buttonSuggestions.Size = new System.Drawing.Size(75, 23);
            this.buttonSuggestions.TabIndex = 97;
            this.buttonSuggestions.Text = "Suggested Searches";
            this.buttonSuggestions.UseVisualStyleBackColor = true;
            // 
            // buttonRelatedSearches
            // 
            this.buttonRelatedSearches.AutoSize = true;
            this.buttonRelatedSearches.Name = "buttonRelatedSearches";
            this.buttonRelatedSearches.Size = new System.Drawing.Size(75, 23);
            this.buttonRelatedSearches.TabIndex = 98;
            this.buttonRelatedSearches.Text = "Related Searches";
            this.buttonRelatedSearches.UseVisualStyleBackColor = true;
            // 
            // buttonAdvertisers
            // 
            this.buttonAdvertisers.AutoSize = true;
            this.buttonAdvertisers.Name = "buttonAdvertisers";
            this.buttonAdvertisers.Size = new System.Drawing.Size(75, 23);
            this.buttonAdvertisers.TabIndex = 99;
            this.buttonAdvertisers.Text = "Advertisers";
            this.buttonAdvertisers.UseVisualStyleBackColor = true;
            // 
            // button28
            // 
            this.button28.AutoSize = true;
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(75, 23);
            this.button28.TabIndex = 100;
            this.button28.Text = "Results as Tab-Separated Text";
            this.button28.UseVisualStyleBackColor = true;
            // 
            // button32
            // 
            this.button32.AutoSize = true;
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(75, 23);
            this.button32.TabIndex = 101;
            this.button32.Text = "Organic Result Titles";
            this.button32.UseVisualStyleBackColor = true;
            // 
            // buttonSerpChart
            // 
            this.buttonSerpChart.AutoSize = true;
            this.buttonSerpChart.Name = "buttonSerpChart";
            this.buttonSerpChart.Size = new System.Drawing.Size(75, 23);
            this.buttonSerpChart.TabIndex = 102;
            this.buttonSerpChart.Text = "Position Chart Script";
            this.buttonSerpChart.UseVisualStyleBackColor = true;
            // 
            // labelCompetitorDomain
            // 
            this.labelCompetitorDomain.AutoSize = true;
            this.labelCompetitorDomain.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelCompetitorDomain.Name = "labelCompetitorDomain";
            this.labelCompetitorDomain.TabIndex = 103;
            this.labelCompetitorDomain.Text = "Competitor domain (blank: link-building sites):";
            // 
            // textBoxCompetitorDomain
            // 
            this.textBoxCompetitorDomain.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxCompetitorDomain.Name = "textBoxCompetitorDomain";
            this.textBoxCompetitorDomain.Size = new System.Drawing.Size(150, 20);
            this.textBoxCompetitorDomain.TabIndex = 104;
            // 
            // buttonCompetitorAnalysis
            // 
            this.buttonCompetitorAnalysis.AutoSize = true;
            this.buttonCompetitorAnalysis.Name = "buttonCompetitorAnalysis";
            this.buttonCompetitorAnalysis.Size = new System.Drawing.Size(75, 23);
            this.buttonCompetitorAnalysis.TabIndex = 105;
            this.buttonCompetitorAnalysis.Text = "Competitor Analysis";
            this.buttonCompetitorAnalysis.UseVisualStyleBackColor = true;
            // 
            // tabPageExport
            // 
            this.tabPageExport.Controls.Add(this.flowLayoutPanelExport);
            this.tabPageExport.Name = "tabPageExport";
            this.tabPageExport.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExport.Size = new System.Drawing.Size(1172, 124);
            this.tabPageExport.TabIndex = 163;
            this.tabPageExport.Text = "Export";
            this.tabPageExport.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelExport
            // 
            this.flowLayoutPanelExport.AutoScroll = true;
            this.flowLayoutPanelExport.Controls.Add(this.buttonExport);
            this.flowLayoutPanelExport.Controls.Add(this.button29);
            this.flowLayoutPanelExport.Controls.Add(this.buttonSaveGephi);
            this.flowLayoutPanelExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelExport.Name = "flowLayoutPanelExport";
            this.flowLayoutPanelExport.TabIndex = 110;
            // 
            // buttonExport
            // 
            this.buttonExport.AutoSize = true;
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(75, 23);
            this.buttonExport.TabIndex = 107;
            this.buttonExport.Text = "Export Filtered Rows to Excel XML...";
            this.buttonExport.UseVisualStyleBackColor = true;
            // 
            // button29
            // 
            this.button29.AutoSize = true;
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(75, 23);
            this.button29.TabIndex = 108;
            this.button29.Text = "Export Selected Ranks of Detector Brands to CSV...";
            this.button29.UseVisualStyleBackColor = true;
            // 
            // buttonSaveGephi
            // 
            this.buttonSaveGephi.AutoSize = true;
            this.buttonSaveGephi.Name = "buttonSaveGephi";
            this.buttonSaveGephi.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveGephi.TabIndex = 109;
            this.buttonSaveGephi.Text = "Export Selected to Gephi Nodes and Edges CSV...";
            this.buttonSaveGephi.UseVisualStyleBackColor = true;
            // 
            // tabPageAnalytics
            // 
            this.tabPageAnalytics.Controls.Add(this.flowLayoutPanelAnalytics);
            this.tabPageAnalytics.Name = "tabPageAnalytics";
            this.tabPageAnalytics.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAnalytics.Size = new System.Drawing.Size(1172, 124);
            this.tabPageAnalytics.TabIndex = 164;
            this.tabPageAnalytics.Text = "Analytics and Database";
            this.tabPageAnalytics.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelAnalytics
            // 
            this.flowLayoutPanelAnalytics.AutoScroll = true;
            this.flowLayoutPanelAnalytics.Controls.Add(this.button11);
            this.flowLayoutPanelAnalytics.Controls.Add(this.button31);
            this.flowLayoutPanelAnalytics.Controls.Add(this.buttonUpdateDatabase);
            this.flowLayoutPanelAnalytics.Controls.Add(this.button36);
            this.flowLayoutPanelAnalytics.Controls.Add(this.button30);
            this.flowLayoutPanelAnalytics.Controls.Add(this.button12);
            this.flowLayoutPanelAnalytics.Controls.Add(this.labelMonth);
            this.flowLayoutPanelAnalytics.Controls.Add(this.spinEditMonth);
            this.flowLayoutPanelAnalytics.Controls.Add(this.labelYear);
            this.flowLayoutPanelAnalytics.Controls.Add(this.spinEditYear);
            this.flowLayoutPanelAnalytics.Controls.Add(this.button37);
            this.flowLayoutPanelAnalytics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelAnalytics.Name = "flowLayoutPanelAnalytics";
            this.flowLayoutPanelAnalytics.TabIndex = 122;
            this.flowLayoutPanelAnalytics.SetFlowBreak(this.button12, true);
            // 
            // button11
            // 
            this.button11.AutoSize = true;
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(75, 23);
            this.button11.TabIndex = 111;
            this.button11.Text = "Analytics Report (Last Month)";
            this.button11.UseVisualStyleBackColor = true;
            // 
            // button31
            // 
            this.button31.AutoSize = true;
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(75, 23);
            this.button31.TabIndex = 112;
            this.button31.Text = "Analytics Report (Month Before)";
            this.button31.UseVisualStyleBackColor = true;
            // 
            // buttonUpdateDatabase
            // 
            this.buttonUpdateDatabase.AutoSize = true;
            this.buttonUpdateDatabase.Name = "buttonUpdateDatabase";
            this.buttonUpdateDatabase.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdateDatabase.TabIndex = 113;
            this.buttonUpdateDatabase.Text = "Analytics of Last Month to Database";
            this.buttonUpdateDatabase.UseVisualStyleBackColor = true;
            // 
            // button36
            // 
            this.button36.AutoSize = true;
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(75, 23);
            this.button36.TabIndex = 114;
            this.button36.Text = "Analytics of All Months Since 2010 to Database";
            this.button36.UseVisualStyleBackColor = true;
            // 
            // button30
            // 
            this.button30.AutoSize = true;
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(75, 23);
            this.button30.TabIndex = 115;
            this.button30.Text = "Reset Google Sign-in";
            this.button30.UseVisualStyleBackColor = true;
            // 
            // button12
            // 
            this.button12.AutoSize = true;
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(75, 23);
            this.button12.TabIndex = 116;
            this.button12.Text = "Analytics Query Explorer in Browser";
            this.button12.UseVisualStyleBackColor = true;
            // 
            // labelMonth
            // 
            this.labelMonth.AutoSize = true;
            this.labelMonth.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelMonth.Name = "labelMonth";
            this.labelMonth.TabIndex = 117;
            this.labelMonth.Text = "Month:";
            // 
            // spinEditMonth
            // 
            this.spinEditMonth.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.spinEditMonth.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.spinEditMonth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditMonth.Name = "spinEditMonth";
            this.spinEditMonth.Size = new System.Drawing.Size(50, 20);
            this.spinEditMonth.TabIndex = 118;
            this.spinEditMonth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelYear
            // 
            this.labelYear.AutoSize = true;
            this.labelYear.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelYear.Name = "labelYear";
            this.labelYear.TabIndex = 119;
            this.labelYear.Text = "Year:";
            // 
            // spinEditYear
            // 
            this.spinEditYear.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.spinEditYear.Maximum = System.DateTime.Now.Year;
            this.spinEditYear.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.spinEditYear.Name = "spinEditYear";
            this.spinEditYear.Size = new System.Drawing.Size(60, 20);
            this.spinEditYear.TabIndex = 120;
            this.spinEditYear.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            // 
            // button37
            // 
            this.button37.AutoSize = true;
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(75, 23);
            this.button37.TabIndex = 121;
            this.button37.Text = "Keyword Figures of Month to Database";
            this.button37.UseVisualStyleBackColor = true;
            // 
            // tabPageKeywordSites
            // 
            this.tabPageKeywordSites.Controls.Add(this.flowLayoutPanelKeywordSites);
            this.tabPageKeywordSites.Name = "tabPageKeywordSites";
            this.tabPageKeywordSites.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageKeywordSites.Size = new System.Drawing.Size(1172, 124);
            this.tabPageKeywordSites.TabIndex = 165;
            this.tabPageKeywordSites.Text = "Keyword Sites";
            this.tabPageKeywordSites.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelKeywordSites
            // 
            this.flowLayoutPanelKeywordSites.AutoScroll = true;
            this.flowLayoutPanelKeywordSites.Controls.Add(this.labelKeyword);
            this.flowLayoutPanelKeywordSites.Controls.Add(this.textBoxKeyword);
            this.flowLayoutPanelKeywordSites.Controls.Add(this.button26);
            this.flowLayoutPanelKeywordSites.Controls.Add(this.button27);
            this.flowLayoutPanelKeywordSites.Controls.Add(this.checkBoxKwMap);
            this.flowLayoutPanelKeywordSites.Controls.Add(this.checkBoxInsights);
            this.flowLayoutPanelKeywordSites.Controls.Add(this.checkBoxTrends);
            this.flowLayoutPanelKeywordSites.Controls.Add(this.checkBoxLongTail);
            this.flowLayoutPanelKeywordSites.Controls.Add(this.checkBoxWordPot);
            this.flowLayoutPanelKeywordSites.Controls.Add(this.checkBoxSEMRush);
            this.flowLayoutPanelKeywordSites.Controls.Add(this.checkBoxRaven);
            this.flowLayoutPanelKeywordSites.Controls.Add(this.checkBoxBoardReader);
            this.flowLayoutPanelKeywordSites.Controls.Add(this.button22);
            this.flowLayoutPanelKeywordSites.Controls.Add(this.button23);
            this.flowLayoutPanelKeywordSites.Controls.Add(this.buttonAdWordsExplorer2);
            this.flowLayoutPanelKeywordSites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelKeywordSites.Name = "flowLayoutPanelKeywordSites";
            this.flowLayoutPanelKeywordSites.TabIndex = 138;
            this.flowLayoutPanelKeywordSites.SetFlowBreak(this.button27, true);
            this.flowLayoutPanelKeywordSites.SetFlowBreak(this.checkBoxBoardReader, true);
            // 
            // labelKeyword
            // 
            this.labelKeyword.AutoSize = true;
            this.labelKeyword.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelKeyword.Name = "labelKeyword";
            this.labelKeyword.TabIndex = 123;
            this.labelKeyword.Text = "Keyword:";
            // 
            // textBoxKeyword
            // 
            this.textBoxKeyword.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxKeyword.Name = "textBoxKeyword";
            this.textBoxKeyword.Size = new System.Drawing.Size(200, 20);
            this.textBoxKeyword.TabIndex = 124;
            // 
            // button26
            // 
            this.button26.AutoSize = true;
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(75, 23);
            this.button26.TabIndex = 125;
            this.button26.Text = "Take First Selected Phrase";
            this.button26.UseVisualStyleBackColor = true;
            // 
            // button27
            // 
            this.button27.AutoSize = true;
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(75, 23);
            this.button27.TabIndex = 126;
            this.button27.Text = "Open Checked Sites in Browser";
            this.button27.UseVisualStyleBackColor = true;
            // 
            // checkBoxKwMap
            // 
            this.checkBoxKwMap.AutoSize = true;
            this.checkBoxKwMap.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
            this.checkBoxKwMap.Name = "checkBoxKwMap";
            this.checkBoxKwMap.TabIndex = 127;
            this.checkBoxKwMap.Text = "KwMap";
            this.checkBoxKwMap.UseVisualStyleBackColor = true;
            // 
            // checkBoxInsights
            // 
            this.checkBoxInsights.AutoSize = true;
            this.checkBoxInsights.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
            this.checkBoxInsights.Name = "checkBoxInsights";
            this.checkBoxInsights.TabIndex = 128;
            this.checkBoxInsights.Text = "Google Insights";
            this.checkBoxInsights.UseVisualStyleBackColor = true;
            // 
            // checkBoxTrends
            // 
            this.checkBoxTrends.AutoSize = true;
            this.checkBoxTrends.Checked = true;
            this.checkBoxTrends.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTrends.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
            this.checkBoxTrends.Name = "checkBoxTrends";
            this.checkBoxTrends.TabIndex = 129;
            this.checkBoxTrends.Text = "Google Trends";
            this.checkBoxTrends.UseVisualStyleBackColor = true;
            // 
            // checkBoxLongTail
            // 
            this.checkBoxLongTail.AutoSize = true;
            this.checkBoxLongTail.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
            this.checkBoxLongTail.Name = "checkBoxLongTail";
            this.checkBoxLongTail.TabIndex = 130;
            this.checkBoxLongTail.Text = "Long Tail (SEOKai)";
            this.checkBoxLongTail.UseVisualStyleBackColor = true;
            // 
            // checkBoxWordPot
            // 
            this.checkBoxWordPot.AutoSize = true;
            this.checkBoxWordPot.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
            this.checkBoxWordPot.Name = "checkBoxWordPot";
            this.checkBoxWordPot.TabIndex = 131;
            this.checkBoxWordPot.Text = "WordPot";
            this.checkBoxWordPot.UseVisualStyleBackColor = true;
            // 
            // checkBoxSEMRush
            // 
            this.checkBoxSEMRush.AutoSize = true;
            this.checkBoxSEMRush.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
            this.checkBoxSEMRush.Name = "checkBoxSEMRush";
            this.checkBoxSEMRush.TabIndex = 132;
            this.checkBoxSEMRush.Text = "SEMrush";
            this.checkBoxSEMRush.UseVisualStyleBackColor = true;
            // 
            // checkBoxRaven
            // 
            this.checkBoxRaven.AutoSize = true;
            this.checkBoxRaven.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
            this.checkBoxRaven.Name = "checkBoxRaven";
            this.checkBoxRaven.TabIndex = 133;
            this.checkBoxRaven.Text = "Raven";
            this.checkBoxRaven.UseVisualStyleBackColor = true;
            // 
            // checkBoxBoardReader
            // 
            this.checkBoxBoardReader.AutoSize = true;
            this.checkBoxBoardReader.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
            this.checkBoxBoardReader.Name = "checkBoxBoardReader";
            this.checkBoxBoardReader.TabIndex = 134;
            this.checkBoxBoardReader.Text = "BoardReader";
            this.checkBoxBoardReader.UseVisualStyleBackColor = true;
            // 
            // button22
            // 
            this.button22.AutoSize = true;
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(75, 23);
            this.button22.TabIndex = 135;
            this.button22.Text = "SEMrush for First Selected in Browser";
            this.button22.UseVisualStyleBackColor = true;
            // 
            // button23
            // 
            this.button23.AutoSize = true;
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(75, 23);
            this.button23.TabIndex = 136;
            this.button23.Text = "Raven for First Selected in Browser";
            this.button23.UseVisualStyleBackColor = true;
            // 
            // buttonAdWordsExplorer2
            // 
            this.buttonAdWordsExplorer2.AutoSize = true;
            this.buttonAdWordsExplorer2.Name = "buttonAdWordsExplorer2";
            this.buttonAdWordsExplorer2.Size = new System.Drawing.Size(75, 23);
            this.buttonAdWordsExplorer2.TabIndex = 137;
            this.buttonAdWordsExplorer2.Text = "AdWords Keyword Explorer in Browser";
            this.buttonAdWordsExplorer2.UseVisualStyleBackColor = true;
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 150);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.dataGridViewPhrases);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerPad);
            this.splitContainerMain.Size = new System.Drawing.Size(1180, 560);
            this.splitContainerMain.SplitterDistance = 820;
            this.splitContainerMain.TabIndex = 166;
            // 
            // dataGridViewPhrases
            // 
            this.dataGridViewPhrases.AllowUserToAddRows = false;
            this.dataGridViewPhrases.AllowUserToDeleteRows = false;
            this.dataGridViewPhrases.AllowUserToOrderColumns = true;
            this.dataGridViewPhrases.AutoGenerateColumns = false;
            this.dataGridViewPhrases.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPhrases.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.enabledDataGridViewCheckBoxColumn,
            this.phraseDataGridViewTextBoxColumn,
            this.notesDataGridViewTextBoxColumn,
            this.conversionRateDataGridViewTextBoxColumn,
            this.localRatioDataGridViewTextBoxColumn,
            this.broadGlobalSearchesDataGridViewTextBoxColumn,
            this.exactGlobalSearchesDataGridViewTextBoxColumn,
            this.phraseGlobalSearchesDataGridViewTextBoxColumn,
            this.broadLocalSearchesDataGridViewTextBoxColumn,
            this.exactLocalSearchesDataGridViewTextBoxColumn,
            this.phraseLocalSearchesDataGridViewTextBoxColumn,
            this.adWordCompetitionDataGridViewTextBoxColumn,
            this.exactLocalGlobalRatioDataGridViewTextBoxColumn,
            this.cPCDataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn,
            this.searchResultDataGridViewTextBoxColumn,
            this.competingWebsitesDataGridViewTextBoxColumn,
            this.positionDataGridViewTextBoxColumn,
            this.positionLastDataGridViewTextBoxColumn,
            this.positionBestDataGridViewTextBoxColumn,
            this.positionChangeDataGridViewTextBoxColumn,
            this.positionChangeScoreDataGridViewTextBoxColumn,
            this.positionListDataGridViewTextBoxColumn,
            this.clicksPerSearchDataGridViewTextBoxColumn,
            this.clicksPerSearchLastDataGridViewTextBoxColumn,
            this.clicksPerSearchBestDataGridViewTextBoxColumn,
            this.clicksPerSearchChangeDataGridViewTextBoxColumn,
            this.clicksPerSearchChangeScoreDataGridViewTextBoxColumn,
            this.searchScoreDataGridViewTextBoxColumn,
            this.clicksPerSearchListDataGridViewTextBoxColumn,
            this.searchPotentialDataGridViewTextBoxColumn,
            this.advertCountDataGridViewTextBoxColumn,
            this.placesCountDataGridViewTextBoxColumn,
            this.searchImpressionsDataGridViewTextBoxColumn,
            this.searchClicksDataGridViewTextBoxColumn,
            this.searchPositionDataGridViewTextBoxColumn,
            this.visitsDataGridViewTextBoxColumn,
            this.averagePagesPerVisitDataGridViewTextBoxColumn,
            this.averageTimeOnSiteDataGridViewTextBoxColumn,
            this.newVisitorRatioDataGridViewTextBoxColumn,
            this.bounceRateDataGridViewTextBoxColumn,
            this.goalConversionRateDataGridViewTextBoxColumn,
            this.goalValuePerVisitDataGridViewTextBoxColumn,
            this.adTypeDataGridViewTextBoxColumn,
            this.adCampaignDataGridViewTextBoxColumn,
            this.adGroupDataGridViewTextBoxColumn,
            this.adStatusDataGridViewTextBoxColumn,
            this.adMaxCPCDataGridViewTextBoxColumn,
            this.adQualityScoreDataGridViewTextBoxColumn,
            this.adFirstPageCPCDataGridViewTextBoxColumn,
            this.adClicksDataGridViewTextBoxColumn,
            this.adImpressionsDataGridViewTextBoxColumn,
            this.adCTRDataGridViewTextBoxColumn,
            this.adAvgCPCDataGridViewTextBoxColumn,
            this.adCostDataGridViewTextBoxColumn,
            this.adAvgPositionDataGridViewTextBoxColumn,
            this.exactGlobalAdWordRankDataGridViewTextBoxColumn,
            this.exactGlobalAdWordRankCrDataGridViewTextBoxColumn,
            this.exactGlobalKEIDataGridViewTextBoxColumn,
            this.exactGlobalKEICDataGridViewTextBoxColumn,
            this.exactGlobalKERDataGridViewTextBoxColumn,
            this.exactGlobalKERCDataGridViewTextBoxColumn,
            this.exactLocalAdWordRankDataGridViewTextBoxColumn,
            this.exactLocalAdWordRankCrDataGridViewTextBoxColumn,
            this.exactLocalKEIDataGridViewTextBoxColumn,
            this.exactLocalKEICDataGridViewTextBoxColumn,
            this.exactLocalKERDataGridViewTextBoxColumn,
            this.exactLocalKERCDataGridViewTextBoxColumn,
            this.superScoreDataGridViewTextBoxColumn,
            this.keyWordDataGatheredDataGridViewTextBoxColumn,
            this.lastCheckedDataGridViewTextBoxColumn,
            this.wMTDataGatheredDataGridViewTextBoxColumn,
            this.gADataGatheredDataGridViewTextBoxColumn,
            this.adDataGatheredDataGridViewTextBoxColumn,
            this.rankingUrlDataGridViewTextBoxColumn,
            this.trueConversionRateDataGridViewTextBoxColumn,
            this.defaultEstimatedSearchesDataGridViewTextBoxColumn,
            this.exactEstimatedSearchesDataGridViewTextBoxColumn,
            this.broadEstimatedSearchesDataGridViewTextBoxColumn,
            this.phraseEstimatedSearchesDataGridViewTextBoxColumn,
            this.estimatedSearchesDataGridViewTextBoxColumn,
            this.defaultSearchScoreDataGridViewTextBoxColumn,
            this.broadSearchScoreDataGridViewTextBoxColumn,
            this.exactSearchScoreDataGridViewTextBoxColumn,
            this.phraseSearchScoreDataGridViewTextBoxColumn,
            this.defaultSearchPotentialDataGridViewTextBoxColumn,
            this.broadSearchPotentialDataGridViewTextBoxColumn,
            this.exactSearchPotentialDataGridViewTextBoxColumn,
            this.phraseSearchPotentialDataGridViewTextBoxColumn,
            this.globalSearchesDataGridViewTextBoxColumn,
            this.localSearchesDataGridViewTextBoxColumn,
            this.defaultGlobalSearchesDataGridViewTextBoxColumn,
            this.localMonthlySearchesDataGridViewTextBoxColumn,
            this.nationalMonthlySearchesDataGridViewTextBoxColumn,
            this.globalMonthlySearchesDataGridViewTextBoxColumn,
            this.defaultLocalSearchesDataGridViewTextBoxColumn,
            this.localGlobalRatioDataGridViewTextBoxColumn,
            this.broadGlobalKEIDataGridViewTextBoxColumn,
            this.phraseGlobalKEIDataGridViewTextBoxColumn,
            this.broadLocalKEIDataGridViewTextBoxColumn,
            this.localMonthlyKEIDataGridViewTextBoxColumn,
            this.nationalMonthlyKEIDataGridViewTextBoxColumn,
            this.globalMonthlyKEIDataGridViewTextBoxColumn,
            this.phraseLocalKEIDataGridViewTextBoxColumn,
            this.localMonthlyKERDataGridViewTextBoxColumn,
            this.nationalMonthlyKERDataGridViewTextBoxColumn,
            this.globalMonthlyKERDataGridViewTextBoxColumn,
            this.broadGlobalKERDataGridViewTextBoxColumn,
            this.phraseGlobalKERDataGridViewTextBoxColumn,
            this.broadLocalKERDataGridViewTextBoxColumn,
            this.phraseLocalKERDataGridViewTextBoxColumn,
            this.localMonthlyKEICDataGridViewTextBoxColumn,
            this.nationalMonthlyKEICDataGridViewTextBoxColumn,
            this.globalMonthlyKEICDataGridViewTextBoxColumn,
            this.broadGlobalKEICDataGridViewTextBoxColumn,
            this.phraseGlobalKEICDataGridViewTextBoxColumn,
            this.broadLocalKEICDataGridViewTextBoxColumn,
            this.phraseLocalKEICDataGridViewTextBoxColumn,
            this.localMonthlyKERCDataGridViewTextBoxColumn,
            this.nationalMonthlyKERCDataGridViewTextBoxColumn,
            this.globalMonthlyKERCDataGridViewTextBoxColumn,
            this.broadGlobalKERCDataGridViewTextBoxColumn,
            this.phraseGlobalKERCDataGridViewTextBoxColumn,
            this.broadLocalKERCDataGridViewTextBoxColumn,
            this.phraseLocalKERCDataGridViewTextBoxColumn,
            this.broadGlobalAdWordRankDataGridViewTextBoxColumn,
            this.phraseGlobalAdWordRankDataGridViewTextBoxColumn,
            this.broadLocalAdWordRankDataGridViewTextBoxColumn,
            this.phraseLocalAdWordRankDataGridViewTextBoxColumn,
            this.broadGlobalAdWordRankCrDataGridViewTextBoxColumn,
            this.phraseGlobalAdWordRankCrDataGridViewTextBoxColumn,
            this.broadLocalAdWordRankCrDataGridViewTextBoxColumn,
            this.phraseLocalAdWordRankCrDataGridViewTextBoxColumn,
            this.logFilePathDataGridViewTextBoxColumn,
            this.domainPositionsDataGridViewTextBoxColumn});
            this.dataGridViewPhrases.DataSource = this.bindingSource1;
            this.dataGridViewPhrases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPhrases.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewPhrases.Name = "dataGridViewPhrases";
            this.dataGridViewPhrases.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPhrases.Size = new System.Drawing.Size(820, 560);
            this.dataGridViewPhrases.TabIndex = 167;
            // 
            // enabledDataGridViewCheckBoxColumn
            // 
            this.enabledDataGridViewCheckBoxColumn.DataPropertyName = "Enabled";
            this.enabledDataGridViewCheckBoxColumn.HeaderText = "Enabled";
            this.enabledDataGridViewCheckBoxColumn.Name = "enabledDataGridViewCheckBoxColumn";
            // 
            // phraseDataGridViewTextBoxColumn
            // 
            this.phraseDataGridViewTextBoxColumn.DataPropertyName = "Phrase";
            this.phraseDataGridViewTextBoxColumn.HeaderText = "Phrase";
            this.phraseDataGridViewTextBoxColumn.Name = "phraseDataGridViewTextBoxColumn";
            // 
            // notesDataGridViewTextBoxColumn
            // 
            this.notesDataGridViewTextBoxColumn.DataPropertyName = "Notes";
            this.notesDataGridViewTextBoxColumn.HeaderText = "Notes";
            this.notesDataGridViewTextBoxColumn.Name = "notesDataGridViewTextBoxColumn";
            // 
            // conversionRateDataGridViewTextBoxColumn
            // 
            this.conversionRateDataGridViewTextBoxColumn.DataPropertyName = "ConversionRate";
            this.conversionRateDataGridViewTextBoxColumn.HeaderText = "ConversionRate";
            this.conversionRateDataGridViewTextBoxColumn.Name = "conversionRateDataGridViewTextBoxColumn";
            // 
            // localRatioDataGridViewTextBoxColumn
            // 
            this.localRatioDataGridViewTextBoxColumn.DataPropertyName = "LocalRatio";
            this.localRatioDataGridViewTextBoxColumn.HeaderText = "LocalRatio";
            this.localRatioDataGridViewTextBoxColumn.Name = "localRatioDataGridViewTextBoxColumn";
            // 
            // broadGlobalSearchesDataGridViewTextBoxColumn
            // 
            this.broadGlobalSearchesDataGridViewTextBoxColumn.DataPropertyName = "BroadGlobalSearches";
            this.broadGlobalSearchesDataGridViewTextBoxColumn.HeaderText = "BroadGlobalSearches";
            this.broadGlobalSearchesDataGridViewTextBoxColumn.Name = "broadGlobalSearchesDataGridViewTextBoxColumn";
            // 
            // exactGlobalSearchesDataGridViewTextBoxColumn
            // 
            this.exactGlobalSearchesDataGridViewTextBoxColumn.DataPropertyName = "ExactGlobalSearches";
            this.exactGlobalSearchesDataGridViewTextBoxColumn.HeaderText = "ExactGlobalSearches";
            this.exactGlobalSearchesDataGridViewTextBoxColumn.Name = "exactGlobalSearchesDataGridViewTextBoxColumn";
            // 
            // phraseGlobalSearchesDataGridViewTextBoxColumn
            // 
            this.phraseGlobalSearchesDataGridViewTextBoxColumn.DataPropertyName = "PhraseGlobalSearches";
            this.phraseGlobalSearchesDataGridViewTextBoxColumn.HeaderText = "PhraseGlobalSearches";
            this.phraseGlobalSearchesDataGridViewTextBoxColumn.Name = "phraseGlobalSearchesDataGridViewTextBoxColumn";
            // 
            // broadLocalSearchesDataGridViewTextBoxColumn
            // 
            this.broadLocalSearchesDataGridViewTextBoxColumn.DataPropertyName = "BroadLocalSearches";
            this.broadLocalSearchesDataGridViewTextBoxColumn.HeaderText = "BroadLocalSearches";
            this.broadLocalSearchesDataGridViewTextBoxColumn.Name = "broadLocalSearchesDataGridViewTextBoxColumn";
            // 
            // exactLocalSearchesDataGridViewTextBoxColumn
            // 
            this.exactLocalSearchesDataGridViewTextBoxColumn.DataPropertyName = "ExactLocalSearches";
            this.exactLocalSearchesDataGridViewTextBoxColumn.HeaderText = "ExactLocalSearches";
            this.exactLocalSearchesDataGridViewTextBoxColumn.Name = "exactLocalSearchesDataGridViewTextBoxColumn";
            // 
            // phraseLocalSearchesDataGridViewTextBoxColumn
            // 
            this.phraseLocalSearchesDataGridViewTextBoxColumn.DataPropertyName = "PhraseLocalSearches";
            this.phraseLocalSearchesDataGridViewTextBoxColumn.HeaderText = "PhraseLocalSearches";
            this.phraseLocalSearchesDataGridViewTextBoxColumn.Name = "phraseLocalSearchesDataGridViewTextBoxColumn";
            // 
            // adWordCompetitionDataGridViewTextBoxColumn
            // 
            this.adWordCompetitionDataGridViewTextBoxColumn.DataPropertyName = "AdWordCompetition";
            this.adWordCompetitionDataGridViewTextBoxColumn.HeaderText = "AdWordCompetition";
            this.adWordCompetitionDataGridViewTextBoxColumn.Name = "adWordCompetitionDataGridViewTextBoxColumn";
            // 
            // exactLocalGlobalRatioDataGridViewTextBoxColumn
            // 
            this.exactLocalGlobalRatioDataGridViewTextBoxColumn.DataPropertyName = "ExactLocalGlobalRatio";
            this.exactLocalGlobalRatioDataGridViewTextBoxColumn.HeaderText = "ExactLocalGlobalRatio";
            this.exactLocalGlobalRatioDataGridViewTextBoxColumn.Name = "exactLocalGlobalRatioDataGridViewTextBoxColumn";
            this.exactLocalGlobalRatioDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cPCDataGridViewTextBoxColumn
            // 
            this.cPCDataGridViewTextBoxColumn.DataPropertyName = "CPC";
            this.cPCDataGridViewTextBoxColumn.HeaderText = "CPC";
            this.cPCDataGridViewTextBoxColumn.Name = "cPCDataGridViewTextBoxColumn";
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            // 
            // searchResultDataGridViewTextBoxColumn
            // 
            this.searchResultDataGridViewTextBoxColumn.DataPropertyName = "SearchResult";
            this.searchResultDataGridViewTextBoxColumn.HeaderText = "SearchResult";
            this.searchResultDataGridViewTextBoxColumn.Name = "searchResultDataGridViewTextBoxColumn";
            // 
            // competingWebsitesDataGridViewTextBoxColumn
            // 
            this.competingWebsitesDataGridViewTextBoxColumn.DataPropertyName = "CompetingWebsites";
            this.competingWebsitesDataGridViewTextBoxColumn.HeaderText = "CompetingWebsites";
            this.competingWebsitesDataGridViewTextBoxColumn.Name = "competingWebsitesDataGridViewTextBoxColumn";
            // 
            // positionDataGridViewTextBoxColumn
            // 
            this.positionDataGridViewTextBoxColumn.DataPropertyName = "Position";
            this.positionDataGridViewTextBoxColumn.HeaderText = "Position";
            this.positionDataGridViewTextBoxColumn.Name = "positionDataGridViewTextBoxColumn";
            this.positionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // positionLastDataGridViewTextBoxColumn
            // 
            this.positionLastDataGridViewTextBoxColumn.DataPropertyName = "PositionLast";
            this.positionLastDataGridViewTextBoxColumn.HeaderText = "PositionLast";
            this.positionLastDataGridViewTextBoxColumn.Name = "positionLastDataGridViewTextBoxColumn";
            this.positionLastDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // positionBestDataGridViewTextBoxColumn
            // 
            this.positionBestDataGridViewTextBoxColumn.DataPropertyName = "PositionBest";
            this.positionBestDataGridViewTextBoxColumn.HeaderText = "PositionBest";
            this.positionBestDataGridViewTextBoxColumn.Name = "positionBestDataGridViewTextBoxColumn";
            this.positionBestDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // positionChangeDataGridViewTextBoxColumn
            // 
            this.positionChangeDataGridViewTextBoxColumn.DataPropertyName = "PositionChange";
            this.positionChangeDataGridViewTextBoxColumn.HeaderText = "PositionChange";
            this.positionChangeDataGridViewTextBoxColumn.Name = "positionChangeDataGridViewTextBoxColumn";
            this.positionChangeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // positionChangeScoreDataGridViewTextBoxColumn
            // 
            this.positionChangeScoreDataGridViewTextBoxColumn.DataPropertyName = "PositionChangeScore";
            this.positionChangeScoreDataGridViewTextBoxColumn.HeaderText = "PositionChangeScore";
            this.positionChangeScoreDataGridViewTextBoxColumn.Name = "positionChangeScoreDataGridViewTextBoxColumn";
            this.positionChangeScoreDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // positionListDataGridViewTextBoxColumn
            // 
            this.positionListDataGridViewTextBoxColumn.DataPropertyName = "PositionList";
            this.positionListDataGridViewTextBoxColumn.HeaderText = "PositionList";
            this.positionListDataGridViewTextBoxColumn.Name = "positionListDataGridViewTextBoxColumn";
            this.positionListDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // clicksPerSearchDataGridViewTextBoxColumn
            // 
            this.clicksPerSearchDataGridViewTextBoxColumn.DataPropertyName = "ClicksPerSearch";
            this.clicksPerSearchDataGridViewTextBoxColumn.HeaderText = "ClicksPerSearch";
            this.clicksPerSearchDataGridViewTextBoxColumn.Name = "clicksPerSearchDataGridViewTextBoxColumn";
            this.clicksPerSearchDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // clicksPerSearchLastDataGridViewTextBoxColumn
            // 
            this.clicksPerSearchLastDataGridViewTextBoxColumn.DataPropertyName = "ClicksPerSearchLast";
            this.clicksPerSearchLastDataGridViewTextBoxColumn.HeaderText = "ClicksPerSearchLast";
            this.clicksPerSearchLastDataGridViewTextBoxColumn.Name = "clicksPerSearchLastDataGridViewTextBoxColumn";
            this.clicksPerSearchLastDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // clicksPerSearchBestDataGridViewTextBoxColumn
            // 
            this.clicksPerSearchBestDataGridViewTextBoxColumn.DataPropertyName = "ClicksPerSearchBest";
            this.clicksPerSearchBestDataGridViewTextBoxColumn.HeaderText = "ClicksPerSearchBest";
            this.clicksPerSearchBestDataGridViewTextBoxColumn.Name = "clicksPerSearchBestDataGridViewTextBoxColumn";
            this.clicksPerSearchBestDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // clicksPerSearchChangeDataGridViewTextBoxColumn
            // 
            this.clicksPerSearchChangeDataGridViewTextBoxColumn.DataPropertyName = "ClicksPerSearchChange";
            this.clicksPerSearchChangeDataGridViewTextBoxColumn.HeaderText = "ClicksPerSearchChange";
            this.clicksPerSearchChangeDataGridViewTextBoxColumn.Name = "clicksPerSearchChangeDataGridViewTextBoxColumn";
            this.clicksPerSearchChangeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // clicksPerSearchChangeScoreDataGridViewTextBoxColumn
            // 
            this.clicksPerSearchChangeScoreDataGridViewTextBoxColumn.DataPropertyName = "ClicksPerSearchChangeScore";
            this.clicksPerSearchChangeScoreDataGridViewTextBoxColumn.HeaderText = "ClicksPerSearchChangeScore";
            this.clicksPerSearchChangeScoreDataGridViewTextBoxColumn.Name = "clicksPerSearchChangeScoreDataGridViewTextBoxColumn";
            this.clicksPerSearchChangeScoreDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // searchScoreDataGridViewTextBoxColumn
            // 
            this.searchScoreDataGridViewTextBoxColumn.DataPropertyName = "SearchScore";
            this.searchScoreDataGridViewTextBoxColumn.HeaderText = "SearchScore";
            this.searchScoreDataGridViewTextBoxColumn.Name = "searchScoreDataGridViewTextBoxColumn";
            this.searchScoreDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // clicksPerSearchListDataGridViewTextBoxColumn
            // 
            this.clicksPerSearchListDataGridViewTextBoxColumn.DataPropertyName = "ClicksPerSearchList";
            this.clicksPerSearchListDataGridViewTextBoxColumn.HeaderText = "ClicksPerSearchList";
            this.clicksPerSearchListDataGridViewTextBoxColumn.Name = "clicksPerSearchListDataGridViewTextBoxColumn";
            this.clicksPerSearchListDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // searchPotentialDataGridViewTextBoxColumn
            // 
            this.searchPotentialDataGridViewTextBoxColumn.DataPropertyName = "SearchPotential";
            this.searchPotentialDataGridViewTextBoxColumn.HeaderText = "SearchPotential";
            this.searchPotentialDataGridViewTextBoxColumn.Name = "searchPotentialDataGridViewTextBoxColumn";
            this.searchPotentialDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // advertCountDataGridViewTextBoxColumn
            // 
            this.advertCountDataGridViewTextBoxColumn.DataPropertyName = "AdvertCount";
            this.advertCountDataGridViewTextBoxColumn.HeaderText = "AdvertCount";
            this.advertCountDataGridViewTextBoxColumn.Name = "advertCountDataGridViewTextBoxColumn";
            this.advertCountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // placesCountDataGridViewTextBoxColumn
            // 
            this.placesCountDataGridViewTextBoxColumn.DataPropertyName = "PlacesCount";
            this.placesCountDataGridViewTextBoxColumn.HeaderText = "PlacesCount";
            this.placesCountDataGridViewTextBoxColumn.Name = "placesCountDataGridViewTextBoxColumn";
            this.placesCountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // searchImpressionsDataGridViewTextBoxColumn
            // 
            this.searchImpressionsDataGridViewTextBoxColumn.DataPropertyName = "SearchImpressions";
            this.searchImpressionsDataGridViewTextBoxColumn.HeaderText = "SearchImpressions";
            this.searchImpressionsDataGridViewTextBoxColumn.Name = "searchImpressionsDataGridViewTextBoxColumn";
            // 
            // searchClicksDataGridViewTextBoxColumn
            // 
            this.searchClicksDataGridViewTextBoxColumn.DataPropertyName = "SearchClicks";
            this.searchClicksDataGridViewTextBoxColumn.HeaderText = "SearchClicks";
            this.searchClicksDataGridViewTextBoxColumn.Name = "searchClicksDataGridViewTextBoxColumn";
            // 
            // searchPositionDataGridViewTextBoxColumn
            // 
            this.searchPositionDataGridViewTextBoxColumn.DataPropertyName = "SearchPosition";
            this.searchPositionDataGridViewTextBoxColumn.HeaderText = "SearchPosition";
            this.searchPositionDataGridViewTextBoxColumn.Name = "searchPositionDataGridViewTextBoxColumn";
            // 
            // visitsDataGridViewTextBoxColumn
            // 
            this.visitsDataGridViewTextBoxColumn.DataPropertyName = "Visits";
            this.visitsDataGridViewTextBoxColumn.HeaderText = "Visits";
            this.visitsDataGridViewTextBoxColumn.Name = "visitsDataGridViewTextBoxColumn";
            // 
            // averagePagesPerVisitDataGridViewTextBoxColumn
            // 
            this.averagePagesPerVisitDataGridViewTextBoxColumn.DataPropertyName = "AveragePagesPerVisit";
            this.averagePagesPerVisitDataGridViewTextBoxColumn.HeaderText = "AveragePagesPerVisit";
            this.averagePagesPerVisitDataGridViewTextBoxColumn.Name = "averagePagesPerVisitDataGridViewTextBoxColumn";
            // 
            // averageTimeOnSiteDataGridViewTextBoxColumn
            // 
            this.averageTimeOnSiteDataGridViewTextBoxColumn.DataPropertyName = "AverageTimeOnSite";
            this.averageTimeOnSiteDataGridViewTextBoxColumn.HeaderText = "AverageTimeOnSite";
            this.averageTimeOnSiteDataGridViewTextBoxColumn.Name = "averageTimeOnSiteDataGridViewTextBoxColumn";
            // 
            // newVisitorRatioDataGridViewTextBoxColumn
            // 
            this.newVisitorRatioDataGridViewTextBoxColumn.DataPropertyName = "NewVisitorRatio";
            this.newVisitorRatioDataGridViewTextBoxColumn.HeaderText = "NewVisitorRatio";
            this.newVisitorRatioDataGridViewTextBoxColumn.Name = "newVisitorRatioDataGridViewTextBoxColumn";
            // 
            // bounceRateDataGridViewTextBoxColumn
            // 
            this.bounceRateDataGridViewTextBoxColumn.DataPropertyName = "BounceRate";
            this.bounceRateDataGridViewTextBoxColumn.HeaderText = "BounceRate";
            this.bounceRateDataGridViewTextBoxColumn.Name = "bounceRateDataGridViewTextBoxColumn";
            // 
            // goalConversionRateDataGridViewTextBoxColumn
            // 
            this.goalConversionRateDataGridViewTextBoxColumn.DataPropertyName = "GoalConversionRate";
            this.goalConversionRateDataGridViewTextBoxColumn.HeaderText = "GoalConversionRate";
            this.goalConversionRateDataGridViewTextBoxColumn.Name = "goalConversionRateDataGridViewTextBoxColumn";
            // 
            // goalValuePerVisitDataGridViewTextBoxColumn
            // 
            this.goalValuePerVisitDataGridViewTextBoxColumn.DataPropertyName = "GoalValuePerVisit";
            this.goalValuePerVisitDataGridViewTextBoxColumn.HeaderText = "GoalValuePerVisit";
            this.goalValuePerVisitDataGridViewTextBoxColumn.Name = "goalValuePerVisitDataGridViewTextBoxColumn";
            // 
            // adTypeDataGridViewTextBoxColumn
            // 
            this.adTypeDataGridViewTextBoxColumn.DataPropertyName = "AdType";
            this.adTypeDataGridViewTextBoxColumn.HeaderText = "AdType";
            this.adTypeDataGridViewTextBoxColumn.Name = "adTypeDataGridViewTextBoxColumn";
            // 
            // adCampaignDataGridViewTextBoxColumn
            // 
            this.adCampaignDataGridViewTextBoxColumn.DataPropertyName = "AdCampaign";
            this.adCampaignDataGridViewTextBoxColumn.HeaderText = "AdCampaign";
            this.adCampaignDataGridViewTextBoxColumn.Name = "adCampaignDataGridViewTextBoxColumn";
            // 
            // adGroupDataGridViewTextBoxColumn
            // 
            this.adGroupDataGridViewTextBoxColumn.DataPropertyName = "AdGroup";
            this.adGroupDataGridViewTextBoxColumn.HeaderText = "AdGroup";
            this.adGroupDataGridViewTextBoxColumn.Name = "adGroupDataGridViewTextBoxColumn";
            // 
            // adStatusDataGridViewTextBoxColumn
            // 
            this.adStatusDataGridViewTextBoxColumn.DataPropertyName = "AdStatus";
            this.adStatusDataGridViewTextBoxColumn.HeaderText = "AdStatus";
            this.adStatusDataGridViewTextBoxColumn.Name = "adStatusDataGridViewTextBoxColumn";
            // 
            // adMaxCPCDataGridViewTextBoxColumn
            // 
            this.adMaxCPCDataGridViewTextBoxColumn.DataPropertyName = "AdMaxCPC";
            this.adMaxCPCDataGridViewTextBoxColumn.HeaderText = "AdMaxCPC";
            this.adMaxCPCDataGridViewTextBoxColumn.Name = "adMaxCPCDataGridViewTextBoxColumn";
            // 
            // adQualityScoreDataGridViewTextBoxColumn
            // 
            this.adQualityScoreDataGridViewTextBoxColumn.DataPropertyName = "AdQualityScore";
            this.adQualityScoreDataGridViewTextBoxColumn.HeaderText = "AdQualityScore";
            this.adQualityScoreDataGridViewTextBoxColumn.Name = "adQualityScoreDataGridViewTextBoxColumn";
            // 
            // adFirstPageCPCDataGridViewTextBoxColumn
            // 
            this.adFirstPageCPCDataGridViewTextBoxColumn.DataPropertyName = "AdFirstPageCPC";
            this.adFirstPageCPCDataGridViewTextBoxColumn.HeaderText = "AdFirstPageCPC";
            this.adFirstPageCPCDataGridViewTextBoxColumn.Name = "adFirstPageCPCDataGridViewTextBoxColumn";
            // 
            // adClicksDataGridViewTextBoxColumn
            // 
            this.adClicksDataGridViewTextBoxColumn.DataPropertyName = "AdClicks";
            this.adClicksDataGridViewTextBoxColumn.HeaderText = "AdClicks";
            this.adClicksDataGridViewTextBoxColumn.Name = "adClicksDataGridViewTextBoxColumn";
            // 
            // adImpressionsDataGridViewTextBoxColumn
            // 
            this.adImpressionsDataGridViewTextBoxColumn.DataPropertyName = "AdImpressions";
            this.adImpressionsDataGridViewTextBoxColumn.HeaderText = "AdImpressions";
            this.adImpressionsDataGridViewTextBoxColumn.Name = "adImpressionsDataGridViewTextBoxColumn";
            // 
            // adCTRDataGridViewTextBoxColumn
            // 
            this.adCTRDataGridViewTextBoxColumn.DataPropertyName = "AdCTR";
            this.adCTRDataGridViewTextBoxColumn.HeaderText = "AdCTR";
            this.adCTRDataGridViewTextBoxColumn.Name = "adCTRDataGridViewTextBoxColumn";
            // 
            // adAvgCPCDataGridViewTextBoxColumn
            // 
            this.adAvgCPCDataGridViewTextBoxColumn.DataPropertyName = "AdAvgCPC";
            this.adAvgCPCDataGridViewTextBoxColumn.HeaderText = "AdAvgCPC";
            this.adAvgCPCDataGridViewTextBoxColumn.Name = "adAvgCPCDataGridViewTextBoxColumn";
            // 
            // adCostDataGridViewTextBoxColumn
            // 
            this.adCostDataGridViewTextBoxColumn.DataPropertyName = "AdCost";
            this.adCostDataGridViewTextBoxColumn.HeaderText = "AdCost";
            this.adCostDataGridViewTextBoxColumn.Name = "adCostDataGridViewTextBoxColumn";
            // 
            // adAvgPositionDataGridViewTextBoxColumn
            // 
            this.adAvgPositionDataGridViewTextBoxColumn.DataPropertyName = "AdAvgPosition";
            this.adAvgPositionDataGridViewTextBoxColumn.HeaderText = "AdAvgPosition";
            this.adAvgPositionDataGridViewTextBoxColumn.Name = "adAvgPositionDataGridViewTextBoxColumn";
            // 
            // exactGlobalAdWordRankDataGridViewTextBoxColumn
            // 
            this.exactGlobalAdWordRankDataGridViewTextBoxColumn.DataPropertyName = "ExactGlobalAdWordRank";
            this.exactGlobalAdWordRankDataGridViewTextBoxColumn.HeaderText = "ExactGlobalAdWordRank";
            this.exactGlobalAdWordRankDataGridViewTextBoxColumn.Name = "exactGlobalAdWordRankDataGridViewTextBoxColumn";
            this.exactGlobalAdWordRankDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // exactGlobalAdWordRankCrDataGridViewTextBoxColumn
            // 
            this.exactGlobalAdWordRankCrDataGridViewTextBoxColumn.DataPropertyName = "ExactGlobalAdWordRankCr";
            this.exactGlobalAdWordRankCrDataGridViewTextBoxColumn.HeaderText = "ExactGlobalAdWordRankCr";
            this.exactGlobalAdWordRankCrDataGridViewTextBoxColumn.Name = "exactGlobalAdWordRankCrDataGridViewTextBoxColumn";
            this.exactGlobalAdWordRankCrDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // exactGlobalKEIDataGridViewTextBoxColumn
            // 
            this.exactGlobalKEIDataGridViewTextBoxColumn.DataPropertyName = "ExactGlobalKEI";
            this.exactGlobalKEIDataGridViewTextBoxColumn.HeaderText = "ExactGlobalKEI";
            this.exactGlobalKEIDataGridViewTextBoxColumn.Name = "exactGlobalKEIDataGridViewTextBoxColumn";
            this.exactGlobalKEIDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // exactGlobalKEICDataGridViewTextBoxColumn
            // 
            this.exactGlobalKEICDataGridViewTextBoxColumn.DataPropertyName = "ExactGlobalKEIC";
            this.exactGlobalKEICDataGridViewTextBoxColumn.HeaderText = "ExactGlobalKEIC";
            this.exactGlobalKEICDataGridViewTextBoxColumn.Name = "exactGlobalKEICDataGridViewTextBoxColumn";
            this.exactGlobalKEICDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // exactGlobalKERDataGridViewTextBoxColumn
            // 
            this.exactGlobalKERDataGridViewTextBoxColumn.DataPropertyName = "ExactGlobalKER";
            this.exactGlobalKERDataGridViewTextBoxColumn.HeaderText = "ExactGlobalKER";
            this.exactGlobalKERDataGridViewTextBoxColumn.Name = "exactGlobalKERDataGridViewTextBoxColumn";
            this.exactGlobalKERDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // exactGlobalKERCDataGridViewTextBoxColumn
            // 
            this.exactGlobalKERCDataGridViewTextBoxColumn.DataPropertyName = "ExactGlobalKERC";
            this.exactGlobalKERCDataGridViewTextBoxColumn.HeaderText = "ExactGlobalKERC";
            this.exactGlobalKERCDataGridViewTextBoxColumn.Name = "exactGlobalKERCDataGridViewTextBoxColumn";
            this.exactGlobalKERCDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // exactLocalAdWordRankDataGridViewTextBoxColumn
            // 
            this.exactLocalAdWordRankDataGridViewTextBoxColumn.DataPropertyName = "ExactLocalAdWordRank";
            this.exactLocalAdWordRankDataGridViewTextBoxColumn.HeaderText = "ExactLocalAdWordRank";
            this.exactLocalAdWordRankDataGridViewTextBoxColumn.Name = "exactLocalAdWordRankDataGridViewTextBoxColumn";
            this.exactLocalAdWordRankDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // exactLocalAdWordRankCrDataGridViewTextBoxColumn
            // 
            this.exactLocalAdWordRankCrDataGridViewTextBoxColumn.DataPropertyName = "ExactLocalAdWordRankCr";
            this.exactLocalAdWordRankCrDataGridViewTextBoxColumn.HeaderText = "ExactLocalAdWordRankCr";
            this.exactLocalAdWordRankCrDataGridViewTextBoxColumn.Name = "exactLocalAdWordRankCrDataGridViewTextBoxColumn";
            this.exactLocalAdWordRankCrDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // exactLocalKEIDataGridViewTextBoxColumn
            // 
            this.exactLocalKEIDataGridViewTextBoxColumn.DataPropertyName = "ExactLocalKEI";
            this.exactLocalKEIDataGridViewTextBoxColumn.HeaderText = "ExactLocalKEI";
            this.exactLocalKEIDataGridViewTextBoxColumn.Name = "exactLocalKEIDataGridViewTextBoxColumn";
            this.exactLocalKEIDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // exactLocalKEICDataGridViewTextBoxColumn
            // 
            this.exactLocalKEICDataGridViewTextBoxColumn.DataPropertyName = "ExactLocalKEIC";
            this.exactLocalKEICDataGridViewTextBoxColumn.HeaderText = "ExactLocalKEIC";
            this.exactLocalKEICDataGridViewTextBoxColumn.Name = "exactLocalKEICDataGridViewTextBoxColumn";
            this.exactLocalKEICDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // exactLocalKERDataGridViewTextBoxColumn
            // 
            this.exactLocalKERDataGridViewTextBoxColumn.DataPropertyName = "ExactLocalKER";
            this.exactLocalKERDataGridViewTextBoxColumn.HeaderText = "ExactLocalKER";
            this.exactLocalKERDataGridViewTextBoxColumn.Name = "exactLocalKERDataGridViewTextBoxColumn";
            this.exactLocalKERDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // exactLocalKERCDataGridViewTextBoxColumn
            // 
            this.exactLocalKERCDataGridViewTextBoxColumn.DataPropertyName = "ExactLocalKERC";
            this.exactLocalKERCDataGridViewTextBoxColumn.HeaderText = "ExactLocalKERC";
            this.exactLocalKERCDataGridViewTextBoxColumn.Name = "exactLocalKERCDataGridViewTextBoxColumn";
            this.exactLocalKERCDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // superScoreDataGridViewTextBoxColumn
            // 
            this.superScoreDataGridViewTextBoxColumn.DataPropertyName = "SuperScore";
            this.superScoreDataGridViewTextBoxColumn.HeaderText = "SuperScore";
            this.superScoreDataGridViewTextBoxColumn.Name = "superScoreDataGridViewTextBoxColumn";
            // 
            // keyWordDataGatheredDataGridViewTextBoxColumn
            // 
            this.keyWordDataGatheredDataGridViewTextBoxColumn.DataPropertyName = "KeyWordDataGathered";
            this.keyWordDataGatheredDataGridViewTextBoxColumn.HeaderText = "KeyWordDataGathered";
            this.keyWordDataGatheredDataGridViewTextBoxColumn.Name = "keyWordDataGatheredDataGridViewTextBoxColumn";
            // 
            // lastCheckedDataGridViewTextBoxColumn
            // 
            this.lastCheckedDataGridViewTextBoxColumn.DataPropertyName = "LastChecked";
            this.lastCheckedDataGridViewTextBoxColumn.HeaderText = "LastChecked";
            this.lastCheckedDataGridViewTextBoxColumn.Name = "lastCheckedDataGridViewTextBoxColumn";
            // 
            // wMTDataGatheredDataGridViewTextBoxColumn
            // 
            this.wMTDataGatheredDataGridViewTextBoxColumn.DataPropertyName = "WMTDataGathered";
            this.wMTDataGatheredDataGridViewTextBoxColumn.HeaderText = "WMTDataGathered";
            this.wMTDataGatheredDataGridViewTextBoxColumn.Name = "wMTDataGatheredDataGridViewTextBoxColumn";
            // 
            // gADataGatheredDataGridViewTextBoxColumn
            // 
            this.gADataGatheredDataGridViewTextBoxColumn.DataPropertyName = "GADataGathered";
            this.gADataGatheredDataGridViewTextBoxColumn.HeaderText = "GADataGathered";
            this.gADataGatheredDataGridViewTextBoxColumn.Name = "gADataGatheredDataGridViewTextBoxColumn";
            // 
            // adDataGatheredDataGridViewTextBoxColumn
            // 
            this.adDataGatheredDataGridViewTextBoxColumn.DataPropertyName = "AdDataGathered";
            this.adDataGatheredDataGridViewTextBoxColumn.HeaderText = "AdDataGathered";
            this.adDataGatheredDataGridViewTextBoxColumn.Name = "adDataGatheredDataGridViewTextBoxColumn";
            // 
            // rankingUrlDataGridViewTextBoxColumn
            // 
            this.rankingUrlDataGridViewTextBoxColumn.DataPropertyName = "RankingUrl";
            this.rankingUrlDataGridViewTextBoxColumn.HeaderText = "RankingUrl";
            this.rankingUrlDataGridViewTextBoxColumn.Name = "rankingUrlDataGridViewTextBoxColumn";
            // 
            // trueConversionRateDataGridViewTextBoxColumn
            // 
            this.trueConversionRateDataGridViewTextBoxColumn.DataPropertyName = "TrueConversionRate";
            this.trueConversionRateDataGridViewTextBoxColumn.HeaderText = "TrueConversionRate";
            this.trueConversionRateDataGridViewTextBoxColumn.Name = "trueConversionRateDataGridViewTextBoxColumn";
            this.trueConversionRateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // defaultEstimatedSearchesDataGridViewTextBoxColumn
            // 
            this.defaultEstimatedSearchesDataGridViewTextBoxColumn.DataPropertyName = "DefaultEstimatedSearches";
            this.defaultEstimatedSearchesDataGridViewTextBoxColumn.HeaderText = "DefaultEstimatedSearches";
            this.defaultEstimatedSearchesDataGridViewTextBoxColumn.Name = "defaultEstimatedSearchesDataGridViewTextBoxColumn";
            this.defaultEstimatedSearchesDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // exactEstimatedSearchesDataGridViewTextBoxColumn
            // 
            this.exactEstimatedSearchesDataGridViewTextBoxColumn.DataPropertyName = "ExactEstimatedSearches";
            this.exactEstimatedSearchesDataGridViewTextBoxColumn.HeaderText = "ExactEstimatedSearches";
            this.exactEstimatedSearchesDataGridViewTextBoxColumn.Name = "exactEstimatedSearchesDataGridViewTextBoxColumn";
            this.exactEstimatedSearchesDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // broadEstimatedSearchesDataGridViewTextBoxColumn
            // 
            this.broadEstimatedSearchesDataGridViewTextBoxColumn.DataPropertyName = "BroadEstimatedSearches";
            this.broadEstimatedSearchesDataGridViewTextBoxColumn.HeaderText = "BroadEstimatedSearches";
            this.broadEstimatedSearchesDataGridViewTextBoxColumn.Name = "broadEstimatedSearchesDataGridViewTextBoxColumn";
            this.broadEstimatedSearchesDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // phraseEstimatedSearchesDataGridViewTextBoxColumn
            // 
            this.phraseEstimatedSearchesDataGridViewTextBoxColumn.DataPropertyName = "PhraseEstimatedSearches";
            this.phraseEstimatedSearchesDataGridViewTextBoxColumn.HeaderText = "PhraseEstimatedSearches";
            this.phraseEstimatedSearchesDataGridViewTextBoxColumn.Name = "phraseEstimatedSearchesDataGridViewTextBoxColumn";
            this.phraseEstimatedSearchesDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // estimatedSearchesDataGridViewTextBoxColumn
            // 
            this.estimatedSearchesDataGridViewTextBoxColumn.DataPropertyName = "EstimatedSearches";
            this.estimatedSearchesDataGridViewTextBoxColumn.HeaderText = "EstimatedSearches";
            this.estimatedSearchesDataGridViewTextBoxColumn.Name = "estimatedSearchesDataGridViewTextBoxColumn";
            this.estimatedSearchesDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // defaultSearchScoreDataGridViewTextBoxColumn
            // 
            this.defaultSearchScoreDataGridViewTextBoxColumn.DataPropertyName = "DefaultSearchScore";
            this.defaultSearchScoreDataGridViewTextBoxColumn.HeaderText = "DefaultSearchScore";
            this.defaultSearchScoreDataGridViewTextBoxColumn.Name = "defaultSearchScoreDataGridViewTextBoxColumn";
            this.defaultSearchScoreDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // broadSearchScoreDataGridViewTextBoxColumn
            // 
            this.broadSearchScoreDataGridViewTextBoxColumn.DataPropertyName = "BroadSearchScore";
            this.broadSearchScoreDataGridViewTextBoxColumn.HeaderText = "BroadSearchScore";
            this.broadSearchScoreDataGridViewTextBoxColumn.Name = "broadSearchScoreDataGridViewTextBoxColumn";
            this.broadSearchScoreDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // exactSearchScoreDataGridViewTextBoxColumn
            // 
            this.exactSearchScoreDataGridViewTextBoxColumn.DataPropertyName = "ExactSearchScore";
            this.exactSearchScoreDataGridViewTextBoxColumn.HeaderText = "ExactSearchScore";
            this.exactSearchScoreDataGridViewTextBoxColumn.Name = "exactSearchScoreDataGridViewTextBoxColumn";
            this.exactSearchScoreDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // phraseSearchScoreDataGridViewTextBoxColumn
            // 
            this.phraseSearchScoreDataGridViewTextBoxColumn.DataPropertyName = "PhraseSearchScore";
            this.phraseSearchScoreDataGridViewTextBoxColumn.HeaderText = "PhraseSearchScore";
            this.phraseSearchScoreDataGridViewTextBoxColumn.Name = "phraseSearchScoreDataGridViewTextBoxColumn";
            this.phraseSearchScoreDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // defaultSearchPotentialDataGridViewTextBoxColumn
            // 
            this.defaultSearchPotentialDataGridViewTextBoxColumn.DataPropertyName = "DefaultSearchPotential";
            this.defaultSearchPotentialDataGridViewTextBoxColumn.HeaderText = "DefaultSearchPotential";
            this.defaultSearchPotentialDataGridViewTextBoxColumn.Name = "defaultSearchPotentialDataGridViewTextBoxColumn";
            this.defaultSearchPotentialDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // broadSearchPotentialDataGridViewTextBoxColumn
            // 
            this.broadSearchPotentialDataGridViewTextBoxColumn.DataPropertyName = "BroadSearchPotential";
            this.broadSearchPotentialDataGridViewTextBoxColumn.HeaderText = "BroadSearchPotential";
            this.broadSearchPotentialDataGridViewTextBoxColumn.Name = "broadSearchPotentialDataGridViewTextBoxColumn";
            this.broadSearchPotentialDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // exactSearchPotentialDataGridViewTextBoxColumn
            // 
            this.exactSearchPotentialDataGridViewTextBoxColumn.DataPropertyName = "ExactSearchPotential";
            this.exactSearchPotentialDataGridViewTextBoxColumn.HeaderText = "ExactSearchPotential";
            this.exactSearchPotentialDataGridViewTextBoxColumn.Name = "exactSearchPotentialDataGridViewTextBoxColumn";
            this.exactSearchPotentialDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // phraseSearchPotentialDataGridViewTextBoxColumn
            // 
            this.phraseSearchPotentialDataGridViewTextBoxColumn.DataPropertyName = "PhraseSearchPotential";
            this.phraseSearchPotentialDataGridViewTextBoxColumn.HeaderText = "PhraseSearchPotential";
            this.phraseSearchPotentialDataGridViewTextBoxColumn.Name = "phraseSearchPotentialDataGridViewTextBoxColumn";
            this.phraseSearchPotentialDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // globalSearchesDataGridViewTextBoxColumn
            // 
            this.globalSearchesDataGridViewTextBoxColumn.DataPropertyName = "GlobalSearches";
            this.globalSearchesDataGridViewTextBoxColumn.HeaderText = "GlobalSearches";
            this.globalSearchesDataGridViewTextBoxColumn.Name = "globalSearchesDataGridViewTextBoxColumn";
            this.globalSearchesDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // localSearchesDataGridViewTextBoxColumn
            // 
            this.localSearchesDataGridViewTextBoxColumn.DataPropertyName = "LocalSearches";
            this.localSearchesDataGridViewTextBoxColumn.HeaderText = "LocalSearches";
            this.localSearchesDataGridViewTextBoxColumn.Name = "localSearchesDataGridViewTextBoxColumn";
            this.localSearchesDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // defaultGlobalSearchesDataGridViewTextBoxColumn
            // 
            this.defaultGlobalSearchesDataGridViewTextBoxColumn.DataPropertyName = "DefaultGlobalSearches";
            this.defaultGlobalSearchesDataGridViewTextBoxColumn.HeaderText = "DefaultGlobalSearches";
            this.defaultGlobalSearchesDataGridViewTextBoxColumn.Name = "defaultGlobalSearchesDataGridViewTextBoxColumn";
            this.defaultGlobalSearchesDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // localMonthlySearchesDataGridViewTextBoxColumn
            // 
            this.localMonthlySearchesDataGridViewTextBoxColumn.DataPropertyName = "LocalMonthlySearches";
            this.localMonthlySearchesDataGridViewTextBoxColumn.HeaderText = "LocalMonthlySearches";
            this.localMonthlySearchesDataGridViewTextBoxColumn.Name = "localMonthlySearchesDataGridViewTextBoxColumn";
            // 
            // nationalMonthlySearchesDataGridViewTextBoxColumn
            // 
            this.nationalMonthlySearchesDataGridViewTextBoxColumn.DataPropertyName = "NationalMonthlySearches";
            this.nationalMonthlySearchesDataGridViewTextBoxColumn.HeaderText = "NationalMonthlySearches";
            this.nationalMonthlySearchesDataGridViewTextBoxColumn.Name = "nationalMonthlySearchesDataGridViewTextBoxColumn";
            // 
            // globalMonthlySearchesDataGridViewTextBoxColumn
            // 
            this.globalMonthlySearchesDataGridViewTextBoxColumn.DataPropertyName = "GlobalMonthlySearches";
            this.globalMonthlySearchesDataGridViewTextBoxColumn.HeaderText = "GlobalMonthlySearches";
            this.globalMonthlySearchesDataGridViewTextBoxColumn.Name = "globalMonthlySearchesDataGridViewTextBoxColumn";
            // 
            // defaultLocalSearchesDataGridViewTextBoxColumn
            // 
            this.defaultLocalSearchesDataGridViewTextBoxColumn.DataPropertyName = "DefaultLocalSearches";
            this.defaultLocalSearchesDataGridViewTextBoxColumn.HeaderText = "DefaultLocalSearches";
            this.defaultLocalSearchesDataGridViewTextBoxColumn.Name = "defaultLocalSearchesDataGridViewTextBoxColumn";
            this.defaultLocalSearchesDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // localGlobalRatioDataGridViewTextBoxColumn
            // 
            this.localGlobalRatioDataGridViewTextBoxColumn.DataPropertyName = "LocalGlobalRatio";
            this.localGlobalRatioDataGridViewTextBoxColumn.HeaderText = "LocalGlobalRatio";
            this.localGlobalRatioDataGridViewTextBoxColumn.Name = "localGlobalRatioDataGridViewTextBoxColumn";
            this.localGlobalRatioDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // broadGlobalKEIDataGridViewTextBoxColumn
            // 
            this.broadGlobalKEIDataGridViewTextBoxColumn.DataPropertyName = "BroadGlobalKEI";
            this.broadGlobalKEIDataGridViewTextBoxColumn.HeaderText = "BroadGlobalKEI";
            this.broadGlobalKEIDataGridViewTextBoxColumn.Name = "broadGlobalKEIDataGridViewTextBoxColumn";
            this.broadGlobalKEIDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // phraseGlobalKEIDataGridViewTextBoxColumn
            // 
            this.phraseGlobalKEIDataGridViewTextBoxColumn.DataPropertyName = "PhraseGlobalKEI";
            this.phraseGlobalKEIDataGridViewTextBoxColumn.HeaderText = "PhraseGlobalKEI";
            this.phraseGlobalKEIDataGridViewTextBoxColumn.Name = "phraseGlobalKEIDataGridViewTextBoxColumn";
            this.phraseGlobalKEIDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // broadLocalKEIDataGridViewTextBoxColumn
            // 
            this.broadLocalKEIDataGridViewTextBoxColumn.DataPropertyName = "BroadLocalKEI";
            this.broadLocalKEIDataGridViewTextBoxColumn.HeaderText = "BroadLocalKEI";
            this.broadLocalKEIDataGridViewTextBoxColumn.Name = "broadLocalKEIDataGridViewTextBoxColumn";
            this.broadLocalKEIDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // localMonthlyKEIDataGridViewTextBoxColumn
            // 
            this.localMonthlyKEIDataGridViewTextBoxColumn.DataPropertyName = "LocalMonthlyKEI";
            this.localMonthlyKEIDataGridViewTextBoxColumn.HeaderText = "LocalMonthlyKEI";
            this.localMonthlyKEIDataGridViewTextBoxColumn.Name = "localMonthlyKEIDataGridViewTextBoxColumn";
            this.localMonthlyKEIDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nationalMonthlyKEIDataGridViewTextBoxColumn
            // 
            this.nationalMonthlyKEIDataGridViewTextBoxColumn.DataPropertyName = "NationalMonthlyKEI";
            this.nationalMonthlyKEIDataGridViewTextBoxColumn.HeaderText = "NationalMonthlyKEI";
            this.nationalMonthlyKEIDataGridViewTextBoxColumn.Name = "nationalMonthlyKEIDataGridViewTextBoxColumn";
            this.nationalMonthlyKEIDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // globalMonthlyKEIDataGridViewTextBoxColumn
            // 
            this.globalMonthlyKEIDataGridViewTextBoxColumn.DataPropertyName = "GlobalMonthlyKEI";
            this.globalMonthlyKEIDataGridViewTextBoxColumn.HeaderText = "GlobalMonthlyKEI";
            this.globalMonthlyKEIDataGridViewTextBoxColumn.Name = "globalMonthlyKEIDataGridViewTextBoxColumn";
            this.globalMonthlyKEIDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // phraseLocalKEIDataGridViewTextBoxColumn
            // 
            this.phraseLocalKEIDataGridViewTextBoxColumn.DataPropertyName = "PhraseLocalKEI";
            this.phraseLocalKEIDataGridViewTextBoxColumn.HeaderText = "PhraseLocalKEI";
            this.phraseLocalKEIDataGridViewTextBoxColumn.Name = "phraseLocalKEIDataGridViewTextBoxColumn";
            this.phraseLocalKEIDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // localMonthlyKERDataGridViewTextBoxColumn
            // 
            this.localMonthlyKERDataGridViewTextBoxColumn.DataPropertyName = "LocalMonthlyKER";
            this.localMonthlyKERDataGridViewTextBoxColumn.HeaderText = "LocalMonthlyKER";
            this.localMonthlyKERDataGridViewTextBoxColumn.Name = "localMonthlyKERDataGridViewTextBoxColumn";
            this.localMonthlyKERDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nationalMonthlyKERDataGridViewTextBoxColumn
            // 
            this.nationalMonthlyKERDataGridViewTextBoxColumn.DataPropertyName = "NationalMonthlyKER";
            this.nationalMonthlyKERDataGridViewTextBoxColumn.HeaderText = "NationalMonthlyKER";
            this.nationalMonthlyKERDataGridViewTextBoxColumn.Name = "nationalMonthlyKERDataGridViewTextBoxColumn";
            this.nationalMonthlyKERDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // globalMonthlyKERDataGridViewTextBoxColumn
            // 
            this.globalMonthlyKERDataGridViewTextBoxColumn.DataPropertyName = "GlobalMonthlyKER";
            this.globalMonthlyKERDataGridViewTextBoxColumn.HeaderText = "GlobalMonthlyKER";
            this.globalMonthlyKERDataGridViewTextBoxColumn.Name = "globalMonthlyKERDataGridViewTextBoxColumn";
            this.globalMonthlyKERDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // broadGlobalKERDataGridViewTextBoxColumn
            // 
            this.broadGlobalKERDataGridViewTextBoxColumn.DataPropertyName = "BroadGlobalKER";
            this.broadGlobalKERDataGridViewTextBoxColumn.HeaderText = "BroadGlobalKER";
            this.broadGlobalKERDataGridViewTextBoxColumn.Name = "broadGlobalKERDataGridViewTextBoxColumn";
            this.broadGlobalKERDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // phraseGlobalKERDataGridViewTextBoxColumn
            // 
            this.phraseGlobalKERDataGridViewTextBoxColumn.DataPropertyName = "PhraseGlobalKER";
            this.phraseGlobalKERDataGridViewTextBoxColumn.HeaderText = "PhraseGlobalKER";
            this.phraseGlobalKERDataGridViewTextBoxColumn.Name = "phraseGlobalKERDataGridViewTextBoxColumn";
            this.phraseGlobalKERDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // broadLocalKERDataGridViewTextBoxColumn
            // 
            this.broadLocalKERDataGridViewTextBoxColumn.DataPropertyName = "BroadLocalKER";
            this.broadLocalKERDataGridViewTextBoxColumn.HeaderText = "BroadLocalKER";
            this.broadLocalKERDataGridViewTextBoxColumn.Name = "broadLocalKERDataGridViewTextBoxColumn";
            this.broadLocalKERDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // phraseLocalKERDataGridViewTextBoxColumn
            // 
            this.phraseLocalKERDataGridViewTextBoxColumn.DataPropertyName = "PhraseLocalKER";
            this.phraseLocalKERDataGridViewTextBoxColumn.HeaderText = "PhraseLocalKER";
            this.phraseLocalKERDataGridViewTextBoxColumn.Name = "phraseLocalKERDataGridViewTextBoxColumn";
            this.phraseLocalKERDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // localMonthlyKEICDataGridViewTextBoxColumn
            // 
            this.localMonthlyKEICDataGridViewTextBoxColumn.DataPropertyName = "LocalMonthlyKEIC";
            this.localMonthlyKEICDataGridViewTextBoxColumn.HeaderText = "LocalMonthlyKEIC";
            this.localMonthlyKEICDataGridViewTextBoxColumn.Name = "localMonthlyKEICDataGridViewTextBoxColumn";
            this.localMonthlyKEICDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nationalMonthlyKEICDataGridViewTextBoxColumn
            // 
            this.nationalMonthlyKEICDataGridViewTextBoxColumn.DataPropertyName = "NationalMonthlyKEIC";
            this.nationalMonthlyKEICDataGridViewTextBoxColumn.HeaderText = "NationalMonthlyKEIC";
            this.nationalMonthlyKEICDataGridViewTextBoxColumn.Name = "nationalMonthlyKEICDataGridViewTextBoxColumn";
            this.nationalMonthlyKEICDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // globalMonthlyKEICDataGridViewTextBoxColumn
            // 
            this.globalMonthlyKEICDataGridViewTextBoxColumn.DataPropertyName = "GlobalMonthlyKEIC";
            this.globalMonthlyKEICDataGridViewTextBoxColumn.HeaderText = "GlobalMonthlyKEIC";
            this.globalMonthlyKEICDataGridViewTextBoxColumn.Name = "globalMonthlyKEICDataGridViewTextBoxColumn";
            this.globalMonthlyKEICDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // broadGlobalKEICDataGridViewTextBoxColumn
            // 
            this.broadGlobalKEICDataGridViewTextBoxColumn.DataPropertyName = "BroadGlobalKEIC";
            this.broadGlobalKEICDataGridViewTextBoxColumn.HeaderText = "BroadGlobalKEIC";
            this.broadGlobalKEICDataGridViewTextBoxColumn.Name = "broadGlobalKEICDataGridViewTextBoxColumn";
            this.broadGlobalKEICDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // phraseGlobalKEICDataGridViewTextBoxColumn
            // 
            this.phraseGlobalKEICDataGridViewTextBoxColumn.DataPropertyName = "PhraseGlobalKEIC";
            this.phraseGlobalKEICDataGridViewTextBoxColumn.HeaderText = "PhraseGlobalKEIC";
            this.phraseGlobalKEICDataGridViewTextBoxColumn.Name = "phraseGlobalKEICDataGridViewTextBoxColumn";
            this.phraseGlobalKEICDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // broadLocalKEICDataGridViewTextBoxColumn
            // 
            this.broadLocalKEICDataGridViewTextBoxColumn.DataPropertyName = "BroadLocalKEIC";
            this.broadLocalKEICDataGridViewTextBoxColumn.HeaderText = "BroadLocalKEIC";
            this.broadLocalKEICDataGridViewTextBoxColumn.Name = "broadLocalKEICDataGridViewTextBoxColumn";
            this.broadLocalKEICDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // phraseLocalKEICDataGridViewTextBoxColumn
            // 
            this.phraseLocalKEICDataGridViewTextBoxColumn.DataPropertyName = "PhraseLocalKEIC";
            this.phraseLocalKEICDataGridViewTextBoxColumn.HeaderText = "PhraseLocalKEIC";
            this.phraseLocalKEICDataGridViewTextBoxColumn.Name = "phraseLocalKEICDataGridViewTextBoxColumn";
            this.phraseLocalKEICDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // localMonthlyKERCDataGridViewTextBoxColumn
            // 
            this.localMonthlyKERCDataGridViewTextBoxColumn.DataPropertyName = "LocalMonthlyKERC";
            this.localMonthlyKERCDataGridViewTextBoxColumn.HeaderText = "LocalMonthlyKERC";
            this.localMonthlyKERCDataGridViewTextBoxColumn.Name = "localMonthlyKERCDataGridViewTextBoxColumn";
            this.localMonthlyKERCDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nationalMonthlyKERCDataGridViewTextBoxColumn
            // 
            this.nationalMonthlyKERCDataGridViewTextBoxColumn.DataPropertyName = "NationalMonthlyKERC";
            this.nationalMonthlyKERCDataGridViewTextBoxColumn.HeaderText = "NationalMonthlyKERC";
            this.nationalMonthlyKERCDataGridViewTextBoxColumn.Name = "nationalMonthlyKERCDataGridViewTextBoxColumn";
            this.nationalMonthlyKERCDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // globalMonthlyKERCDataGridViewTextBoxColumn
            // 
            this.globalMonthlyKERCDataGridViewTextBoxColumn.DataPropertyName = "GlobalMonthlyKERC";
            this.globalMonthlyKERCDataGridViewTextBoxColumn.HeaderText = "GlobalMonthlyKERC";
            this.globalMonthlyKERCDataGridViewTextBoxColumn.Name = "globalMonthlyKERCDataGridViewTextBoxColumn";
            this.globalMonthlyKERCDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // broadGlobalKERCDataGridViewTextBoxColumn
            // 
            this.broadGlobalKERCDataGridViewTextBoxColumn.DataPropertyName = "BroadGlobalKERC";
            this.broadGlobalKERCDataGridViewTextBoxColumn.HeaderText = "BroadGlobalKERC";
            this.broadGlobalKERCDataGridViewTextBoxColumn.Name = "broadGlobalKERCDataGridViewTextBoxColumn";
            this.broadGlobalKERCDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // phraseGlobalKERCDataGridViewTextBoxColumn
            // 
            this.phraseGlobalKERCDataGridViewTextBoxColumn.DataPropertyName = "PhraseGlobalKERC";
            this.phraseGlobalKERCDataGridViewTextBoxColumn.HeaderText = "PhraseGlobalKERC";
            this.phraseGlobalKERCDataGridViewTextBoxColumn.Name = "phraseGlobalKERCDataGridViewTextBoxColumn";
            this.phraseGlobalKERCDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // broadLocalKERCDataGridViewTextBoxColumn
            // 
            this.broadLocalKERCDataGridViewTextBoxColumn.DataPropertyName = "BroadLocalKERC";
            this.broadLocalKERCDataGridViewTextBoxColumn.HeaderText = "BroadLocalKERC";
            this.broadLocalKERCDataGridViewTextBoxColumn.Name = "broadLocalKERCDataGridViewTextBoxColumn";
            this.broadLocalKERCDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // phraseLocalKERCDataGridViewTextBoxColumn
            // 
            this.phraseLocalKERCDataGridViewTextBoxColumn.DataPropertyName = "PhraseLocalKERC";
            this.phraseLocalKERCDataGridViewTextBoxColumn.HeaderText = "PhraseLocalKERC";
            this.phraseLocalKERCDataGridViewTextBoxColumn.Name = "phraseLocalKERCDataGridViewTextBoxColumn";
            this.phraseLocalKERCDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // broadGlobalAdWordRankDataGridViewTextBoxColumn
            // 
            this.broadGlobalAdWordRankDataGridViewTextBoxColumn.DataPropertyName = "BroadGlobalAdWordRank";
            this.broadGlobalAdWordRankDataGridViewTextBoxColumn.HeaderText = "BroadGlobalAdWordRank";
            this.broadGlobalAdWordRankDataGridViewTextBoxColumn.Name = "broadGlobalAdWordRankDataGridViewTextBoxColumn";
            this.broadGlobalAdWordRankDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // phraseGlobalAdWordRankDataGridViewTextBoxColumn
            // 
            this.phraseGlobalAdWordRankDataGridViewTextBoxColumn.DataPropertyName = "PhraseGlobalAdWordRank";
            this.phraseGlobalAdWordRankDataGridViewTextBoxColumn.HeaderText = "PhraseGlobalAdWordRank";
            this.phraseGlobalAdWordRankDataGridViewTextBoxColumn.Name = "phraseGlobalAdWordRankDataGridViewTextBoxColumn";
            this.phraseGlobalAdWordRankDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // broadLocalAdWordRankDataGridViewTextBoxColumn
            // 
            this.broadLocalAdWordRankDataGridViewTextBoxColumn.DataPropertyName = "BroadLocalAdWordRank";
            this.broadLocalAdWordRankDataGridViewTextBoxColumn.HeaderText = "BroadLocalAdWordRank";
            this.broadLocalAdWordRankDataGridViewTextBoxColumn.Name = "broadLocalAdWordRankDataGridViewTextBoxColumn";
            this.broadLocalAdWordRankDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // phraseLocalAdWordRankDataGridViewTextBoxColumn
            // 
            this.phraseLocalAdWordRankDataGridViewTextBoxColumn.DataPropertyName = "PhraseLocalAdWordRank";
            this.phraseLocalAdWordRankDataGridViewTextBoxColumn.HeaderText = "PhraseLocalAdWordRank";
            this.phraseLocalAdWordRankDataGridViewTextBoxColumn.Name = "phraseLocalAdWordRankDataGridViewTextBoxColumn";
            this.phraseLocalAdWordRankDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // broadGlobalAdWordRankCrDataGridViewTextBoxColumn
            // 
            this.broadGlobalAdWordRankCrDataGridViewTextBoxColumn.DataPropertyName = "BroadGlobalAdWordRankCr";
            this.broadGlobalAdWordRankCrDataGridViewTextBoxColumn.HeaderText = "BroadGlobalAdWordRankCr";
            this.broadGlobalAdWordRankCrDataGridViewTextBoxColumn.Name = "broadGlobalAdWordRankCrDataGridViewTextBoxColumn";
            this.broadGlobalAdWordRankCrDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // phraseGlobalAdWordRankCrDataGridViewTextBoxColumn
            // 
            this.phraseGlobalAdWordRankCrDataGridViewTextBoxColumn.DataPropertyName = "PhraseGlobalAdWordRankCr";
            this.phraseGlobalAdWordRankCrDataGridViewTextBoxColumn.HeaderText = "PhraseGlobalAdWordRankCr";
            this.phraseGlobalAdWordRankCrDataGridViewTextBoxColumn.Name = "phraseGlobalAdWordRankCrDataGridViewTextBoxColumn";
            this.phraseGlobalAdWordRankCrDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // broadLocalAdWordRankCrDataGridViewTextBoxColumn
            // 
            this.broadLocalAdWordRankCrDataGridViewTextBoxColumn.DataPropertyName = "BroadLocalAdWordRankCr";
            this.broadLocalAdWordRankCrDataGridViewTextBoxColumn.HeaderText = "BroadLocalAdWordRankCr";
            this.broadLocalAdWordRankCrDataGridViewTextBoxColumn.Name = "broadLocalAdWordRankCrDataGridViewTextBoxColumn";
            this.broadLocalAdWordRankCrDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // phraseLocalAdWordRankCrDataGridViewTextBoxColumn
            // 
            this.phraseLocalAdWordRankCrDataGridViewTextBoxColumn.DataPropertyName = "PhraseLocalAdWordRankCr";
            this.phraseLocalAdWordRankCrDataGridViewTextBoxColumn.HeaderText = "PhraseLocalAdWordRankCr";
            this.phraseLocalAdWordRankCrDataGridViewTextBoxColumn.Name = "phraseLocalAdWordRankCrDataGridViewTextBoxColumn";
            this.phraseLocalAdWordRankCrDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // logFilePathDataGridViewTextBoxColumn
            // 
            this.logFilePathDataGridViewTextBoxColumn.DataPropertyName = "LogFilePath";
            this.logFilePathDataGridViewTextBoxColumn.HeaderText = "LogFilePath";
            this.logFilePathDataGridViewTextBoxColumn.Name = "logFilePathDataGridViewTextBoxColumn";
            this.logFilePathDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // domainPositionsDataGridViewTextBoxColumn
            // 
            this.domainPositionsDataGridViewTextBoxColumn.DataPropertyName = "DomainPositions";
            this.domainPositionsDataGridViewTextBoxColumn.HeaderText = "DomainPositions";
            this.domainPositionsDataGridViewTextBoxColumn.Name = "domainPositionsDataGridViewTextBoxColumn";
            this.domainPositionsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // splitContainerPad
            // 
            this.splitContainerPad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPad.Location = new System.Drawing.Point(0, 0);
            this.splitContainerPad.Name = "splitContainerPad";
            this.splitContainerPad.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerPad.Panel1
            // 
            this.splitContainerPad.Panel1.Controls.Add(this.textBoxWords);
            this.splitContainerPad.Panel1.Controls.Add(this.flowLayoutPanelWords);
            // 
            // splitContainerPad.Panel2
            // 
            this.splitContainerPad.Panel2.Controls.Add(this.checkedListBoxColumns);
            this.splitContainerPad.Panel2.Controls.Add(this.labelColumns);
            this.splitContainerPad.Size = new System.Drawing.Size(356, 560);
            this.splitContainerPad.SplitterDistance = 380;
            this.splitContainerPad.TabIndex = 168;
            // 
            // flowLayoutPanelWords
            // 
            this.flowLayoutPanelWords.Controls.Add(this.buttonWordsSelectAll);
            this.flowLayoutPanelWords.Controls.Add(this.buttonWordsClear);
            this.flowLayoutPanelWords.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanelWords.Name = "flowLayoutPanelWords";
            this.flowLayoutPanelWords.Size = new System.Drawing.Size(356, 30);
            this.flowLayoutPanelWords.TabIndex = 169;
            // 
            // buttonWordsSelectAll
            // 
            this.buttonWordsSelectAll.AutoSize = true;
            this.buttonWordsSelectAll.Name = "buttonWordsSelectAll";
            this.buttonWordsSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonWordsSelectAll.TabIndex = 139;
            this.buttonWordsSelectAll.Text = "Select All Text";
            this.buttonWordsSelectAll.UseVisualStyleBackColor = true;
            // 
            // buttonWordsClear
            // 
            this.buttonWordsClear.AutoSize = true;
            this.buttonWordsClear.Name = "buttonWordsClear";
            this.buttonWordsClear.Size = new System.Drawing.Size(75, 23);
            this.buttonWordsClear.TabIndex = 140;
            this.buttonWordsClear.Text = "Clear Pad";
            this.buttonWordsClear.UseVisualStyleBackColor = true;
            // 
            // textBoxWords
            // 
            this.textBoxWords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxWords.MaxLength = 0;
            this.textBoxWords.Multiline = true;
            this.textBoxWords.Name = "textBoxWords";
            this.textBoxWords.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxWords.Size = new System.Drawing.Size(356, 350);
            this.textBoxWords.TabIndex = 170;
            this.textBoxWords.WordWrap = false;
            // 
            // labelColumns
            // 
            this.labelColumns.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelColumns.Name = "labelColumns";
            this.labelColumns.Size = new System.Drawing.Size(356, 20);
            this.labelColumns.TabIndex = 171;
            this.labelColumns.Text = "Columns shown:";
            this.labelColumns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkedListBoxColumns
            // 
            this.checkedListBoxColumns.CheckOnClick = true;
            this.checkedListBoxColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxColumns.FormattingEnabled = true;
            this.checkedListBoxColumns.IntegralHeight = false;
            this.checkedListBoxColumns.Name = "checkedListBoxColumns";
            this.checkedListBoxColumns.Size = new System.Drawing.Size(356, 156);
            this.checkedListBoxColumns.TabIndex = 172;
            // 
            // flowLayoutPanelStatus
            // 
            this.flowLayoutPanelStatus.AutoScroll = true;
            this.flowLayoutPanelStatus.Controls.Add(this.labelRequests);
            this.flowLayoutPanelStatus.Controls.Add(this.buttonCalcSubset);
            this.flowLayoutPanelStatus.Controls.Add(this.labelSearchPotential);
            this.flowLayoutPanelStatus.Controls.Add(this.textBoxSearchPotential);
            this.flowLayoutPanelStatus.Controls.Add(this.labelScoreTotal);
            this.flowLayoutPanelStatus.Controls.Add(this.textBoxScore);
            this.flowLayoutPanelStatus.Controls.Add(this.labelGlobalSearches);
            this.flowLayoutPanelStatus.Controls.Add(this.textBoxGlobalSearches);
            this.flowLayoutPanelStatus.Controls.Add(this.labelLocalSearches);
            this.flowLayoutPanelStatus.Controls.Add(this.textBoxLocalSearches);
            this.flowLayoutPanelStatus.Controls.Add(this.labelMarket);
            this.flowLayoutPanelStatus.Controls.Add(this.textBoxMarket);
            this.flowLayoutPanelStatus.Controls.Add(this.labelMarketScore);
            this.flowLayoutPanelStatus.Controls.Add(this.textBoxMarketScore);
            this.flowLayoutPanelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanelStatus.Name = "flowLayoutPanelStatus";
            this.flowLayoutPanelStatus.Size = new System.Drawing.Size(1180, 30);
            this.flowLayoutPanelStatus.TabIndex = 155;
            // 
            // labelRequests
            // 
            this.labelRequests.AutoSize = true;
            this.labelRequests.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelRequests.Name = "labelRequests";
            this.labelRequests.TabIndex = 141;
            this.labelRequests.Text = "0 Requests";
            // 
            // buttonCalcSubset
            // 
            this.buttonCalcSubset.AutoSize = true;
            this.buttonCalcSubset.Name = "buttonCalcSubset";
            this.buttonCalcSubset.Size = new System.Drawing.Size(75, 23);
            this.buttonCalcSubset.TabIndex = 142;
            this.buttonCalcSubset.Text = "Totals of Filtered Rows";
            this.buttonCalcSubset.UseVisualStyleBackColor = true;
            // 
            // labelSearchPotential
            // 
            this.labelSearchPotential.AutoSize = true;
            this.labelSearchPotential.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelSearchPotential.Name = "labelSearchPotential";
            this.labelSearchPotential.TabIndex = 143;
            this.labelSearchPotential.Text = "Potential:";
            // 
            // textBoxSearchPotential
            // 
            this.textBoxSearchPotential.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxSearchPotential.Name = "textBoxSearchPotential";
            this.textBoxSearchPotential.ReadOnly = true;
            this.textBoxSearchPotential.Size = new System.Drawing.Size(80, 20);
            this.textBoxSearchPotential.TabIndex = 144;
            // 
            // labelScoreTotal
            // 
            this.labelScoreTotal.AutoSize = true;
            this.labelScoreTotal.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelScoreTotal.Name = "labelScoreTotal";
            this.labelScoreTotal.TabIndex = 145;
            this.labelScoreTotal.Text = "Score:";
            // 
            // textBoxScore
            // 
            this.textBoxScore.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxScore.Name = "textBoxScore";
            this.textBoxScore.ReadOnly = true;
            this.textBoxScore.Size = new System.Drawing.Size(80, 20);
            this.textBoxScore.TabIndex = 146;
            // 
            // labelGlobalSearches
            // 
            this.labelGlobalSearches.AutoSize = true;
            this.labelGlobalSearches.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelGlobalSearches.Name = "labelGlobalSearches";
            this.labelGlobalSearches.TabIndex = 147;
            this.labelGlobalSearches.Text = "Global:";
            // 
            // textBoxGlobalSearches
            // 
            this.textBoxGlobalSearches.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxGlobalSearches.Name = "textBoxGlobalSearches";
            this.textBoxGlobalSearches.ReadOnly = true;
            this.textBoxGlobalSearches.Size = new System.Drawing.Size(80, 20);
            this.textBoxGlobalSearches.TabIndex = 148;
            // 
            // labelLocalSearches
            // 
            this.labelLocalSearches.AutoSize = true;
            this.labelLocalSearches.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelLocalSearches.Name = "labelLocalSearches";
            this.labelLocalSearches.TabIndex = 149;
            this.labelLocalSearches.Text = "Local:";
            // 
            // textBoxLocalSearches
            // 
            this.textBoxLocalSearches.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxLocalSearches.Name = "textBoxLocalSearches";
            this.textBoxLocalSearches.ReadOnly = true;
            this.textBoxLocalSearches.Size = new System.Drawing.Size(80, 20);
            this.textBoxLocalSearches.TabIndex = 150;
            // 
            // labelMarket
            // 
            this.labelMarket.AutoSize = true;
            this.labelMarket.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelMarket.Name = "labelMarket";
            this.labelMarket.TabIndex = 151;
            this.labelMarket.Text = "Market:";
            // 
            // textBoxMarket
            // 
            this.textBoxMarket.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxMarket.Name = "textBoxMarket";
            this.textBoxMarket.ReadOnly = true;
            this.textBoxMarket.Size = new System.Drawing.Size(90, 20);
            this.textBoxMarket.TabIndex = 152;
            // 
            // labelMarketScore
            // 
            this.labelMarketScore.AutoSize = true;
            this.labelMarketScore.Margin = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.labelMarketScore.Name = "labelMarketScore";
            this.labelMarketScore.TabIndex = 153;
            this.labelMarketScore.Text = "Market score:";
            // 
            // textBoxMarketScore
            // 
            this.textBoxMarketScore.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxMarketScore.Name = "textBoxMarketScore";
            this.textBoxMarketScore.ReadOnly = true;
            this.textBoxMarketScore.Size = new System.Drawing.Size(70, 20);
            this.textBoxMarketScore.TabIndex = 154;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            // 
            // timerAutoSave
            // 
            this.timerAutoSave.Enabled = true;
            this.timerAutoSave.Interval = 60000;
            // 
            // KeyPhraseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 740);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.tabControlTools);
            this.Controls.Add(this.flowLayoutPanelStatus);
            this.Name = "KeyPhraseForm";
            this.Text = "KeyPhrase";
            // 
            // events: wired once every initial value above is set
            // 
            this.buttonLoadXml.Click += new System.EventHandler(this.buttonLoadXml_Click);
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            this.buttonSaveAs.Click += new System.EventHandler(this.buttonSaveAs_Click);
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.textBoxDomain.TextChanged += new System.EventHandler(this.textBoxDomain_TextChanged);
            this.textBoxGoogle.TextChanged += new System.EventHandler(this.textBoxGoogle_TextChanged);
            this.textBoxCustomLocation.TextChanged += new System.EventHandler(this.textBoxCustomLocation_TextChanged);
            this.textBoxGooglePrefs.TextChanged += new System.EventHandler(this.textBoxGooglePrefs_TextChanged);
            this.textBoxPlacesName.TextChanged += new System.EventHandler(this.textBoxPlacesName_TextChanged);
            this.textBoxProjectId.TextChanged += new System.EventHandler(this.textBoxProjectId_TextChanged);
            this.textBoxGoogleAnalyticsId.TextChanged += new System.EventHandler(this.textBoxGoogleAnalyticsId_TextChanged);
            this.textBoxPageRank.TextChanged += new System.EventHandler(this.textBoxPageRank_TextChanged);
            this.comboBoxDefaultPhraseType.SelectedIndexChanged += new System.EventHandler(this.comboBoxDefaultPhraseType_SelectedIndexChanged);
            this.button16.Click += new System.EventHandler(this.button16_Click);
            this.button17.Click += new System.EventHandler(this.button17_Click);
            this.buttonDMoz.Click += new System.EventHandler(this.buttonDMoz_Click);
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            this.button34.Click += new System.EventHandler(this.button34_Click);
            this.button35.Click += new System.EventHandler(this.button35_Click);
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.buttonImportGaXml.Click += new System.EventHandler(this.buttonImportGaXml_Click);
            this.buttonImportAdWords.Click += new System.EventHandler(this.buttonImportAdWords_Click);
            this.button33.Click += new System.EventHandler(this.button33_Click);
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            this.buttonAdWords.Click += new System.EventHandler(this.buttonAdWords_Click);
            this.buttonAdWordsExplorer.Click += new System.EventHandler(this.buttonAdWordsExplorer_Click);
            this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            this.buttonSelect50.Click += new System.EventHandler(this.buttonSelect50_Click);
            this.buttonEnableSelected.Click += new System.EventHandler(this.buttonEnableSelected_Click);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            this.buttonSuperScore.Click += new System.EventHandler(this.buttonSuperScore_Click);
            this.buttonScoreSelected.Click += new System.EventHandler(this.buttonScoreSelected_Click);
            this.buttonScoreSelectedClear.Click += new System.EventHandler(this.buttonScoreSelectedClear_Click);
            this.buttonLocalRatioSelected.Click += new System.EventHandler(this.buttonMapSelected_Click);
            this.buttonLocalSelectedClear.Click += new System.EventHandler(this.buttonLocalSelectedClear_Click);
            this.button18.Click += new System.EventHandler(this.button18_Click);
            this.button19.Click += new System.EventHandler(this.button19_Click);
            this.buttonNotesSelected.Click += new System.EventHandler(this.buttonNotesSelected_Click);
            this.buttonNotesSelectedClear.Click += new System.EventHandler(this.buttonNotesSelectedClear_Click);
            this.checkBoxEnabled.CheckedChanged += new System.EventHandler(this.checkBoxEnabled_CheckedChanged);
            this.checkBoxDisabled.CheckedChanged += new System.EventHandler(this.checkBoxDisabled_CheckedChanged);
            this.checkBoxNoConversionScore.CheckedChanged += new System.EventHandler(this.checkBoxNoConversionScore_CheckedChanged);
            this.textBoxPhrase.TextChanged += new System.EventHandler(this.textBoxPhrase_TextChanged);
            this.buttonPhrasePlus.Click += new System.EventHandler(this.buttonPhrasePlus_Click);
            this.button7.Click += new System.EventHandler(this.button7_Click);
            this.button9.Click += new System.EventHandler(this.button9_Click);
            this.textBoxNotesFilter.TextChanged += new System.EventHandler(this.textBoxNotesFilter_TextChanged);
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button8.Click += new System.EventHandler(this.button8_Click);
            this.button21.Click += new System.EventHandler(this.button21_Click);
            this.button20.Click += new System.EventHandler(this.button20_Click);
            this.button10.Click += new System.EventHandler(this.button10_Click);
            this.buttonGetCompetition.Click += new System.EventHandler(this.buttonGetCompetition_Click);
            this.buttonReGetCompetition.Click += new System.EventHandler(this.buttonReGetCompetition_Click);
            this.buttonUpdateSelected.Click += new System.EventHandler(this.buttonUpdateSelected_Click);
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            this.button24.Click += new System.EventHandler(this.button24_Click);
            this.buttonUpdatePageRank.Click += new System.EventHandler(this.buttonUpdatePageRank_Click);
            this.button14.Click += new System.EventHandler(this.button14_Click);
            this.button15.Click += new System.EventHandler(this.button15_Click);
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button13.Click += new System.EventHandler(this.button13_Click);
            this.button25.Click += new System.EventHandler(this.button25_Click);
            this.buttonCompetition.Click += new System.EventHandler(this.buttonCompetition_Click);
            this.buttonWordList.Click += new System.EventHandler(this.buttonWordList_Click);
            this.buttonPhrasesAndPositions.Click += new System.EventHandler(this.buttonTop50_Click);
            this.buttonKWTList.Click += new System.EventHandler(this.buttonKWTList_Click);
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.buttonPlacesCategories.Click += new System.EventHandler(this.buttonPlacesCategories_Click);
            this.buttonShowLog.Click += new System.EventHandler(this.buttonShowLog_Click);
            this.buttonSuggestions.Click += new System.EventHandler(this.buttonSuggestions_Click);
            this.buttonRelatedSearches.Click += new System.EventHandler(this.buttonShowDifferent_Click);
            this.buttonAdvertisers.Click += new System.EventHandler(this.buttonAdvertisers_Click);
            this.button28.Click += new System.EventHandler(this.button28_Click);
            this.button32.Click += new System.EventHandler(this.button32_Click);
            this.buttonSerpChart.Click += new System.EventHandler(this.buttonSerpChart_Click);
            this.buttonCompetitorAnalysis.Click += new System.EventHandler(this.buttonCompetitorAnalysis_Click);
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            this.button29.Click += new System.EventHandler(this.button29_Click);
            this.buttonSaveGephi.Click += new System.EventHandler(this.buttonSaveGephi_Click);
            this.button11.Click += new System.EventHandler(this.button11_Click);
            this.button31.Click += new System.EventHandler(this.button31_Click);
            this.buttonUpdateDatabase.Click += new System.EventHandler(this.buttonUpdateDatabase_Click);
            this.button36.Click += new System.EventHandler(this.button36_Click);
            this.button30.Click += new System.EventHandler(this.button30_Click);
            this.button12.Click += new System.EventHandler(this.button12_Click);
            this.button37.Click += new System.EventHandler(this.button37_Click);
            this.button26.Click += new System.EventHandler(this.button26_Click);
            this.button27.Click += new System.EventHandler(this.button27_Click);
            this.checkBoxRaven.CheckedChanged += new System.EventHandler(this.checkBoxRaven_CheckedChanged);
            this.button22.Click += new System.EventHandler(this.button22_Click);
            this.button23.Click += new System.EventHandler(this.button23_Click);
            this.buttonAdWordsExplorer2.Click += new System.EventHandler(this.buttonAdWordsExplorer2_Click);
            this.buttonWordsSelectAll.Click += new System.EventHandler(this.buttonWordsSelectAll_Click);
            this.buttonWordsClear.Click += new System.EventHandler(this.buttonWordsClear_Click);
            this.labelRequests.Click += new System.EventHandler(this.labelWebBrowsers_Click);
            this.buttonCalcSubset.Click += new System.EventHandler(this.buttonCalcSubset_Click);
            this.dataGridViewPhrases.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPhrases_CellContentClick);
            this.dataGridViewPhrases.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewPhrases_CellFormatting);
            this.dataGridViewPhrases.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridViewPhrases_RowsAdded);
            this.dataGridViewPhrases.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewPhrases_RowValidating);
            this.dataGridViewPhrases.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewPhrases_UserAddedRow);
            this.checkedListBoxColumns.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxColumns_ItemCheck);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.timerAutoSave.Tick += new System.EventHandler(this.timerAutoSave_Tick);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KeyPhraseForm_FormClosing);
            this.Load += new System.EventHandler(this.KeyPhraseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYear)).EndInit();
            this.tabControlTools.ResumeLayout(false);
            this.tabPageProject.ResumeLayout(false);
            this.flowLayoutPanelProject.ResumeLayout(false);
            this.flowLayoutPanelProject.PerformLayout();
            this.tabPageImport.ResumeLayout(false);
            this.flowLayoutPanelImport.ResumeLayout(false);
            this.flowLayoutPanelImport.PerformLayout();
            this.tabPageSelected.ResumeLayout(false);
            this.flowLayoutPanelSelected.ResumeLayout(false);
            this.flowLayoutPanelSelected.PerformLayout();
            this.tabPageFilter.ResumeLayout(false);
            this.flowLayoutPanelFilter.ResumeLayout(false);
            this.flowLayoutPanelFilter.PerformLayout();
            this.tabPageGoogle.ResumeLayout(false);
            this.flowLayoutPanelGoogle.ResumeLayout(false);
            this.flowLayoutPanelGoogle.PerformLayout();
            this.tabPageReports.ResumeLayout(false);
            this.flowLayoutPanelReports.ResumeLayout(false);
            this.flowLayoutPanelReports.PerformLayout();
            this.tabPageExport.ResumeLayout(false);
            this.flowLayoutPanelExport.ResumeLayout(false);
            this.flowLayoutPanelExport.PerformLayout();
            this.tabPageAnalytics.ResumeLayout(false);
            this.flowLayoutPanelAnalytics.ResumeLayout(false);
            this.flowLayoutPanelAnalytics.PerformLayout();
            this.tabPageKeywordSites.ResumeLayout(false);
            this.flowLayoutPanelKeywordSites.ResumeLayout(false);
            this.flowLayoutPanelKeywordSites.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPhrases)).EndInit();
            this.splitContainerPad.Panel1.ResumeLayout(false);
            this.splitContainerPad.Panel1.PerformLayout();
            this.splitContainerPad.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPad)).EndInit();
            this.splitContainerPad.ResumeLayout(false);
            this.flowLayoutPanelWords.ResumeLayout(false);
            this.flowLayoutPanelWords.PerformLayout();
            this.flowLayoutPanelStatus.ResumeLayout(false);
            this.flowLayoutPanelStatus.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxroTro.WebTools.Forms.SynchronizedBindingSource bindingSource1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timerAutoSave;
        private System.Windows.Forms.TabControl tabControlTools;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.SplitContainer splitContainerPad;
        private System.Windows.Forms.DataGridView dataGridViewPhrases;
        private System.Windows.Forms.TextBox textBoxWords;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelWords;
        private System.Windows.Forms.Label labelColumns;
        private System.Windows.Forms.CheckedListBox checkedListBoxColumns;
        private System.Windows.Forms.TabPage tabPageProject;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelProject;
        private System.Windows.Forms.Button buttonLoadXml;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonSaveAs;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label labelDomain;
        private System.Windows.Forms.TextBox textBoxDomain;
        private System.Windows.Forms.Label labelGoogle;
        private System.Windows.Forms.TextBox textBoxGoogle;
        private System.Windows.Forms.Label labelCustomLocation;
        private System.Windows.Forms.TextBox textBoxCustomLocation;
        private System.Windows.Forms.Label labelGooglePrefs;
        private System.Windows.Forms.TextBox textBoxGooglePrefs;
        private System.Windows.Forms.Label labelPlacesName;
        private System.Windows.Forms.TextBox textBoxPlacesName;
        private System.Windows.Forms.Label labelProjectId;
        private System.Windows.Forms.TextBox textBoxProjectId;
        private System.Windows.Forms.Label labelGoogleAnalyticsId;
        private System.Windows.Forms.TextBox textBoxGoogleAnalyticsId;
        private System.Windows.Forms.Label labelPageRank;
        private System.Windows.Forms.TextBox textBoxPageRank;
        private System.Windows.Forms.Label labelDefaultPhraseType;
        private System.Windows.Forms.ComboBox comboBoxDefaultPhraseType;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button buttonDMoz;
        private System.Windows.Forms.TabPage tabPageImport;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelImport;
        private System.Windows.Forms.CheckBox checkBoxAddNew;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button buttonImportGaXml;
        private System.Windows.Forms.Button buttonImportAdWords;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonAdWords;
        private System.Windows.Forms.Button buttonAdWordsExplorer;
        private System.Windows.Forms.TabPage tabPageSelected;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelSelected;
        private System.Windows.Forms.Button buttonSelectAll;
        private System.Windows.Forms.Button buttonSelect50;
        private System.Windows.Forms.Button buttonEnableSelected;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.Button buttonSuperScore;
        private System.Windows.Forms.Label labelScore;
        private System.Windows.Forms.NumericUpDown numericUpDownScore;
        private System.Windows.Forms.Button buttonScoreSelected;
        private System.Windows.Forms.Button buttonScoreSelectedClear;
        private System.Windows.Forms.Label labelLocalRatioSelected;
        private System.Windows.Forms.TextBox textBoxLocalRatioSelected;
        private System.Windows.Forms.Button buttonLocalRatioSelected;
        private System.Windows.Forms.Button buttonLocalSelectedClear;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.TextBox textBoxNotes;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button buttonNotesSelected;
        private System.Windows.Forms.Button buttonNotesSelectedClear;
        private System.Windows.Forms.TabPage tabPageFilter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelFilter;
        private System.Windows.Forms.CheckBox checkBoxEnabled;
        private System.Windows.Forms.CheckBox checkBoxDisabled;
        private System.Windows.Forms.CheckBox checkBoxNoConversionScore;
        private System.Windows.Forms.Label labelPhrase;
        private System.Windows.Forms.TextBox textBoxPhrase;
        private System.Windows.Forms.Button buttonPhrasePlus;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label labelNotesFilter;
        private System.Windows.Forms.TextBox textBoxNotesFilter;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.TabPage tabPageGoogle;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelGoogle;
        private System.Windows.Forms.Button buttonGetCompetition;
        private System.Windows.Forms.Button buttonReGetCompetition;
        private System.Windows.Forms.Button buttonUpdateSelected;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button buttonUpdatePageRank;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.TabPage tabPageReports;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelReports;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Label labelReports;
        private System.Windows.Forms.Button buttonCompetition;
        private System.Windows.Forms.Button buttonWordList;
        private System.Windows.Forms.Button buttonPhrasesAndPositions;
        private System.Windows.Forms.Button buttonKWTList;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button buttonPlacesCategories;
        private System.Windows.Forms.Button buttonShowLog;
        private System.Windows.Forms.Label labelResults;
        private System.Windows.Forms.Button buttonSuggestions;
        private System.Windows.Forms.Button buttonRelatedSearches;
        private System.Windows.Forms.Button buttonAdvertisers;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Button buttonSerpChart;
        private System.Windows.Forms.Label labelCompetitorDomain;
        private System.Windows.Forms.TextBox textBoxCompetitorDomain;
        private System.Windows.Forms.Button buttonCompetitorAnalysis;
        private System.Windows.Forms.TabPage tabPageExport;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelExport;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Button buttonSaveGephi;
        private System.Windows.Forms.TabPage tabPageAnalytics;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelAnalytics;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Button buttonUpdateDatabase;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Label labelMonth;
        private System.Windows.Forms.NumericUpDown spinEditMonth;
        private System.Windows.Forms.Label labelYear;
        private System.Windows.Forms.NumericUpDown spinEditYear;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.TabPage tabPageKeywordSites;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelKeywordSites;
        private System.Windows.Forms.Label labelKeyword;
        private System.Windows.Forms.TextBox textBoxKeyword;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.CheckBox checkBoxKwMap;
        private System.Windows.Forms.CheckBox checkBoxInsights;
        private System.Windows.Forms.CheckBox checkBoxTrends;
        private System.Windows.Forms.CheckBox checkBoxLongTail;
        private System.Windows.Forms.CheckBox checkBoxWordPot;
        private System.Windows.Forms.CheckBox checkBoxSEMRush;
        private System.Windows.Forms.CheckBox checkBoxRaven;
        private System.Windows.Forms.CheckBox checkBoxBoardReader;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button buttonAdWordsExplorer2;
        private System.Windows.Forms.Button buttonWordsSelectAll;
        private System.Windows.Forms.Button buttonWordsClear;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelStatus;
        private System.Windows.Forms.Label labelRequests;
        private System.Windows.Forms.Button buttonCalcSubset;
        private System.Windows.Forms.Label labelSearchPotential;
        private System.Windows.Forms.TextBox textBoxSearchPotential;
        private System.Windows.Forms.Label labelScoreTotal;
        private System.Windows.Forms.TextBox textBoxScore;
        private System.Windows.Forms.Label labelGlobalSearches;
        private System.Windows.Forms.TextBox textBoxGlobalSearches;
        private System.Windows.Forms.Label labelLocalSearches;
        private System.Windows.Forms.TextBox textBoxLocalSearches;
        private System.Windows.Forms.Label labelMarket;
        private System.Windows.Forms.TextBox textBoxMarket;
        private System.Windows.Forms.Label labelMarketScore;
        private System.Windows.Forms.TextBox textBoxMarketScore;
        private System.Windows.Forms.DataGridViewCheckBoxColumn enabledDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phraseDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn notesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn conversionRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn localRatioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn broadGlobalSearchesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exactGlobalSearchesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phraseGlobalSearchesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn broadLocalSearchesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exactLocalSearchesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phraseLocalSearchesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adWordCompetitionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exactLocalGlobalRatioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn searchResultDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn competingWebsitesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn positionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn positionLastDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn positionBestDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn positionChangeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn positionChangeScoreDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn positionListDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clicksPerSearchDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clicksPerSearchLastDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clicksPerSearchBestDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clicksPerSearchChangeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clicksPerSearchChangeScoreDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn searchScoreDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clicksPerSearchListDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn searchPotentialDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn advertCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn placesCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn searchImpressionsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn searchClicksDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn searchPositionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn visitsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn averagePagesPerVisitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn averageTimeOnSiteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn newVisitorRatioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bounceRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goalConversionRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goalValuePerVisitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adCampaignDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adGroupDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adStatusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adMaxCPCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adQualityScoreDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adFirstPageCPCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adClicksDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adImpressionsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adCTRDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adAvgCPCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adCostDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adAvgPositionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exactGlobalAdWordRankDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exactGlobalAdWordRankCrDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exactGlobalKEIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exactGlobalKEICDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exactGlobalKERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exactGlobalKERCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exactLocalAdWordRankDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exactLocalAdWordRankCrDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exactLocalKEIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exactLocalKEICDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exactLocalKERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exactLocalKERCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn superScoreDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn keyWordDataGatheredDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastCheckedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wMTDataGatheredDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gADataGatheredDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adDataGatheredDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rankingUrlDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn trueConversionRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn defaultEstimatedSearchesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exactEstimatedSearchesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn broadEstimatedSearchesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phraseEstimatedSearchesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn estimatedSearchesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn defaultSearchScoreDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn broadSearchScoreDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exactSearchScoreDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phraseSearchScoreDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn defaultSearchPotentialDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn broadSearchPotentialDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exactSearchPotentialDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phraseSearchPotentialDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn globalSearchesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn localSearchesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn defaultGlobalSearchesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn localMonthlySearchesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationalMonthlySearchesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn globalMonthlySearchesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn defaultLocalSearchesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn localGlobalRatioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn broadGlobalKEIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phraseGlobalKEIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn broadLocalKEIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn localMonthlyKEIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationalMonthlyKEIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn globalMonthlyKEIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phraseLocalKEIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn localMonthlyKERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationalMonthlyKERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn globalMonthlyKERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn broadGlobalKERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phraseGlobalKERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn broadLocalKERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phraseLocalKERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn localMonthlyKEICDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationalMonthlyKEICDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn globalMonthlyKEICDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn broadGlobalKEICDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phraseGlobalKEICDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn broadLocalKEICDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phraseLocalKEICDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn localMonthlyKERCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationalMonthlyKERCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn globalMonthlyKERCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn broadGlobalKERCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phraseGlobalKERCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn broadLocalKERCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phraseLocalKERCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn broadGlobalAdWordRankDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phraseGlobalAdWordRankDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn broadLocalAdWordRankDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phraseLocalAdWordRankDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn broadGlobalAdWordRankCrDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phraseGlobalAdWordRankCrDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn broadLocalAdWordRankCrDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phraseLocalAdWordRankCrDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn logFilePathDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn domainPositionsDataGridViewTextBoxColumn;
    }
}
