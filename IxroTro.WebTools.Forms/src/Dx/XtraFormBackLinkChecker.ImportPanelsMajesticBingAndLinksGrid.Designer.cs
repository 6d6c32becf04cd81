namespace IxroTro.WebTools.Forms.Dx
{
    public partial class XtraFormBackLinkChecker : DevExpress.XtraEditors.XtraForm
    {

        private void InitializeComponentPart5()
        {
            //
            // labelControl9
            //
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl9.Location = new System.Drawing.Point(24, 143);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(62, 13);
            this.labelControl9.TabIndex = 7;
            this.labelControl9.Text = "Custom URL:";
            this.labelControl9.ToolTip = "Optionally specify the URL where you downlad the links file";
            this.labelControl9.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // textEditRavenFreshCustomURL
            //
            this.textEditRavenFreshCustomURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditRavenFreshCustomURL.Location = new System.Drawing.Point(92, 140);
            this.textEditRavenFreshCustomURL.MenuManager = this.barManager1;
            this.textEditRavenFreshCustomURL.Name = "textEditRavenFreshCustomURL";
            this.textEditRavenFreshCustomURL.Size = new System.Drawing.Size(358, 20);
            this.textEditRavenFreshCustomURL.TabIndex = 6;
            this.textEditRavenFreshCustomURL.ToolTip = "Optionally specify the URL where you download the links file";
            this.textEditRavenFreshCustomURL.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.textEditRavenFreshCustomURL.EditValueChanged += new System.EventHandler(this.textEditCustomURLRavenFresh_EditValueChanged);
            //
            // richEditControlRavenFresh
            //
            this.richEditControlRavenFresh.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControlRavenFresh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richEditControlRavenFresh.Appearance.Text.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.richEditControlRavenFresh.Appearance.Text.Options.UseFont = true;
            this.richEditControlRavenFresh.Location = new System.Drawing.Point(200, 27);
            this.richEditControlRavenFresh.MenuManager = this.barManager1;
            this.richEditControlRavenFresh.Name = "richEditControlRavenFresh";
            this.richEditControlRavenFresh.Options.Fields.UseCurrentCultureDateTimeFormat = false;
            this.richEditControlRavenFresh.Options.MailMerge.KeepLastParagraph = false;
            this.richEditControlRavenFresh.ReadOnly = true;
            this.richEditControlRavenFresh.Size = new System.Drawing.Size(278, 108);
            this.richEditControlRavenFresh.TabIndex = 0;
            this.richEditControlRavenFresh.Text = "richEditControlRavenFresh";
            this.richEditControlRavenFresh.Views.SimpleView.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            //
            // progressBarControl2
            //
            this.progressBarControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarControl2.Location = new System.Drawing.Point(380, 2);
            this.progressBarControl2.MenuManager = this.barManager1;
            this.progressBarControl2.Name = "progressBarControl2";
            this.progressBarControl2.Size = new System.Drawing.Size(100, 18);
            this.progressBarControl2.TabIndex = 5;
            this.progressBarControl2.ToolTip = "Indicates progress of processing the imported file";
            this.progressBarControl2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // simpleButtonRavenFreshImport
            //
            this.simpleButtonRavenFreshImport.Image = global::IxroTro.WebTools.Forms.Properties.Resources.XMLFileHS;
            this.simpleButtonRavenFreshImport.Location = new System.Drawing.Point(24, 56);
            this.simpleButtonRavenFreshImport.Name = "simpleButtonRavenFreshImport";
            this.simpleButtonRavenFreshImport.Size = new System.Drawing.Size(102, 23);
            this.simpleButtonRavenFreshImport.TabIndex = 4;
            this.simpleButtonRavenFreshImport.Text = "Import File";
            this.simpleButtonRavenFreshImport.ToolTip = "Imports and starts processing the links to your site file";
            this.simpleButtonRavenFreshImport.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButtonRavenFreshImport.Click += new System.EventHandler(this.simpleButtonRavenFreshImport_Click);
            //
            // simpleButtonRavenFreshOpen
            //
            this.simpleButtonRavenFreshOpen.Image = global::IxroTro.WebTools.Forms.Properties.Resources.Web;
            this.simpleButtonRavenFreshOpen.Location = new System.Drawing.Point(24, 27);
            this.simpleButtonRavenFreshOpen.Name = "simpleButtonRavenFreshOpen";
            this.simpleButtonRavenFreshOpen.Size = new System.Drawing.Size(102, 23);
            this.simpleButtonRavenFreshOpen.TabIndex = 3;
            this.simpleButtonRavenFreshOpen.Text = "Open Website";
            this.simpleButtonRavenFreshOpen.ToolTip = "Opens the Google Webmaster Tools page for this website in your browser";
            this.simpleButtonRavenFreshOpen.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButtonRavenFreshOpen.Click += new System.EventHandler(this.simpleButtonRavenFreshOpen_Click);
            //
            // labelControl6
            //
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Location = new System.Drawing.Point(533, 545);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(131, 13);
            this.labelControl6.TabIndex = 23;
            this.labelControl6.Text = "(see the button at the top)";
            //
            // checkEditMajesticHistoricBulkGoto
            //
            this.checkEditMajesticHistoricBulkGoto.Location = new System.Drawing.Point(513, 529);
            this.checkEditMajesticHistoricBulkGoto.MenuManager = this.barManager1;
            this.checkEditMajesticHistoricBulkGoto.Name = "checkEditMajesticHistoricBulkGoto";
            this.checkEditMajesticHistoricBulkGoto.Properties.Caption = "Include in bulk opening";
            this.checkEditMajesticHistoricBulkGoto.Size = new System.Drawing.Size(152, 19);
            this.checkEditMajesticHistoricBulkGoto.TabIndex = 22;
            this.checkEditMajesticHistoricBulkGoto.ToolTip = "Check this if you want to include it in the bulk opening of websites";
            this.checkEditMajesticHistoricBulkGoto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkEditMajesticHistoricBulkGoto.CheckedChanged += new System.EventHandler(this.checkEditMajesticHistoricBulkGoto_CheckedChanged);
            //
            // groupControlMajesticHistoric
            //
            this.groupControlMajesticHistoric.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControlMajesticHistoric.Appearance.Options.UseBackColor = true;
            this.groupControlMajesticHistoric.CaptionImage = global::IxroTro.WebTools.Forms.Properties.Resources.majesticseo;
            this.groupControlMajesticHistoric.CaptionImagePadding = new System.Windows.Forms.Padding(-7, 0, 0, 0);
            this.groupControlMajesticHistoric.Controls.Add(this.checkEditMajesticHistoricAlternate);
            this.groupControlMajesticHistoric.Controls.Add(this.simpleButtonMajesticHistoricCustomGoto);
            this.groupControlMajesticHistoric.Controls.Add(this.labelControl7);
            this.groupControlMajesticHistoric.Controls.Add(this.textEditMajesticHistoricCustomURL);
            this.groupControlMajesticHistoric.Controls.Add(this.richEditControlMajesticHistoric);
            this.groupControlMajesticHistoric.Controls.Add(this.progressBarControl1);
            this.groupControlMajesticHistoric.Controls.Add(this.simpleButtonMajesticHistoricImport);
            this.groupControlMajesticHistoric.Controls.Add(this.simpleButtonMajesticHistoricOpen);
            this.groupControlMajesticHistoric.Location = new System.Drawing.Point(11, 528);
            this.groupControlMajesticHistoric.Name = "groupControlMajesticHistoric";
            this.groupControlMajesticHistoric.Size = new System.Drawing.Size(483, 165);
            this.groupControlMajesticHistoric.TabIndex = 21;
            this.groupControlMajesticHistoric.Text = "Majestic SEO Historic";
            //
            // checkEditMajesticHistoricAlternate
            //
            this.checkEditMajesticHistoricAlternate.Location = new System.Drawing.Point(22, 85);
            this.checkEditMajesticHistoricAlternate.MenuManager = this.barManager1;
            this.checkEditMajesticHistoricAlternate.Name = "checkEditMajesticHistoricAlternate";
            this.checkEditMajesticHistoricAlternate.Properties.Caption = "Use the alternate domain";
            this.checkEditMajesticHistoricAlternate.Size = new System.Drawing.Size(172, 19);
            this.checkEditMajesticHistoricAlternate.TabIndex = 9;
            this.checkEditMajesticHistoricAlternate.ToolTip = "Check this if you want to add/remove the www to/from the domain for GWT ";
            this.checkEditMajesticHistoricAlternate.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkEditMajesticHistoricAlternate.CheckedChanged += new System.EventHandler(this.checkEditMajesticHistoricAlternate_CheckedChanged);
            //
            // simpleButtonMajesticHistoricCustomGoto
            //
            this.simpleButtonMajesticHistoricCustomGoto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonMajesticHistoricCustomGoto.Image = global::IxroTro.WebTools.Forms.Properties.Resources.Web;
            this.simpleButtonMajesticHistoricCustomGoto.Location = new System.Drawing.Point(454, 140);
            this.simpleButtonMajesticHistoricCustomGoto.Name = "simpleButtonMajesticHistoricCustomGoto";
            this.simpleButtonMajesticHistoricCustomGoto.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonMajesticHistoricCustomGoto.TabIndex = 8;
            this.simpleButtonMajesticHistoricCustomGoto.ToolTip = "Browse to the custom URL";
            this.simpleButtonMajesticHistoricCustomGoto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButtonMajesticHistoricCustomGoto.Click += new System.EventHandler(this.simpleButtonMajesticHistoricCustomGoto_Click);
            //
            // labelControl7
            //
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl7.Location = new System.Drawing.Point(24, 143);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(62, 13);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "Custom URL:";
            this.labelControl7.ToolTip = "Optionally specify the URL where you downlad the links file";
            this.labelControl7.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // textEditMajesticHistoricCustomURL
            //
            this.textEditMajesticHistoricCustomURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditMajesticHistoricCustomURL.Location = new System.Drawing.Point(92, 140);
            this.textEditMajesticHistoricCustomURL.MenuManager = this.barManager1;
            this.textEditMajesticHistoricCustomURL.Name = "textEditMajesticHistoricCustomURL";
            this.textEditMajesticHistoricCustomURL.Size = new System.Drawing.Size(358, 20);
            this.textEditMajesticHistoricCustomURL.TabIndex = 6;
            this.textEditMajesticHistoricCustomURL.ToolTip = "Optionally specify the URL where you download the links file";
            this.textEditMajesticHistoricCustomURL.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.textEditMajesticHistoricCustomURL.EditValueChanged += new System.EventHandler(this.textEditCustomURLMajesticHistoric_EditValueChanged);
            //
            // richEditControlMajesticHistoric
            //
            this.richEditControlMajesticHistoric.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControlMajesticHistoric.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richEditControlMajesticHistoric.Appearance.Text.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.richEditControlMajesticHistoric.Appearance.Text.Options.UseFont = true;
            this.richEditControlMajesticHistoric.Location = new System.Drawing.Point(200, 27);
            this.richEditControlMajesticHistoric.MenuManager = this.barManager1;
            this.richEditControlMajesticHistoric.Name = "richEditControlMajesticHistoric";
            this.richEditControlMajesticHistoric.Options.Fields.UseCurrentCultureDateTimeFormat = false;
            this.richEditControlMajesticHistoric.Options.MailMerge.KeepLastParagraph = false;
            this.richEditControlMajesticHistoric.ReadOnly = true;
            this.richEditControlMajesticHistoric.Size = new System.Drawing.Size(278, 108);
            this.richEditControlMajesticHistoric.TabIndex = 0;
            this.richEditControlMajesticHistoric.Text = "richEditControlMajesticHistoric";
            this.richEditControlMajesticHistoric.Views.SimpleView.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            //
            // progressBarControl1
            //
            this.progressBarControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarControl1.Location = new System.Drawing.Point(380, 2);
            this.progressBarControl1.MenuManager = this.barManager1;
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(100, 18);
            this.progressBarControl1.TabIndex = 5;
            this.progressBarControl1.ToolTip = "Indicates progress of processing the imported file";
            this.progressBarControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // simpleButtonMajesticHistoricImport
            //
            this.simpleButtonMajesticHistoricImport.Image = global::IxroTro.WebTools.Forms.Properties.Resources.XMLFileHS;
            this.simpleButtonMajesticHistoricImport.Location = new System.Drawing.Point(24, 56);
            this.simpleButtonMajesticHistoricImport.Name = "simpleButtonMajesticHistoricImport";
            this.simpleButtonMajesticHistoricImport.Size = new System.Drawing.Size(102, 23);
            this.simpleButtonMajesticHistoricImport.TabIndex = 4;
            this.simpleButtonMajesticHistoricImport.Text = "Import File";
            this.simpleButtonMajesticHistoricImport.ToolTip = "Imports and starts processing the links to your site file";
            this.simpleButtonMajesticHistoricImport.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButtonMajesticHistoricImport.Click += new System.EventHandler(this.simpleButtonMajesticHistoricImport_Click);
            //
            // simpleButtonMajesticHistoricOpen
            //
            this.simpleButtonMajesticHistoricOpen.Image = global::IxroTro.WebTools.Forms.Properties.Resources.Web;
            this.simpleButtonMajesticHistoricOpen.Location = new System.Drawing.Point(24, 27);
            this.simpleButtonMajesticHistoricOpen.Name = "simpleButtonMajesticHistoricOpen";
            this.simpleButtonMajesticHistoricOpen.Size = new System.Drawing.Size(102, 23);
            this.simpleButtonMajesticHistoricOpen.TabIndex = 3;
            this.simpleButtonMajesticHistoricOpen.Text = "Open Website";
            this.simpleButtonMajesticHistoricOpen.ToolTip = "Opens the Google Webmaster Tools page for this website in your browser";
            this.simpleButtonMajesticHistoricOpen.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButtonMajesticHistoricOpen.Click += new System.EventHandler(this.simpleButtonMajesticHistoricOpen_Click);
            //
            // labelControl4
            //
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl4.Location = new System.Drawing.Point(533, 374);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(131, 13);
            this.labelControl4.TabIndex = 20;
            this.labelControl4.Text = "(see the button at the top)";
            //
            // checkEditMajesticFreshBulkGoto
            //
            this.checkEditMajesticFreshBulkGoto.Location = new System.Drawing.Point(513, 358);
            this.checkEditMajesticFreshBulkGoto.MenuManager = this.barManager1;
            this.checkEditMajesticFreshBulkGoto.Name = "checkEditMajesticFreshBulkGoto";
            this.checkEditMajesticFreshBulkGoto.Properties.Caption = "Include in bulk opening";
            this.checkEditMajesticFreshBulkGoto.Size = new System.Drawing.Size(152, 19);
            this.checkEditMajesticFreshBulkGoto.TabIndex = 19;
            this.checkEditMajesticFreshBulkGoto.ToolTip = "Check this if you want to include it in the bulk opening of websites";
            this.checkEditMajesticFreshBulkGoto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkEditMajesticFreshBulkGoto.CheckedChanged += new System.EventHandler(this.checkEditMajesticFreshBulkGoto_CheckedChanged);
            //
            // groupControlMajesticFresh
            //
            this.groupControlMajesticFresh.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControlMajesticFresh.Appearance.Options.UseBackColor = true;
            this.groupControlMajesticFresh.CaptionImage = global::IxroTro.WebTools.Forms.Properties.Resources.majesticseo;
            this.groupControlMajesticFresh.CaptionImagePadding = new System.Windows.Forms.Padding(-7, 0, 0, 0);
            this.groupControlMajesticFresh.Controls.Add(this.checkEditMajesticFreshAlternate);
            this.groupControlMajesticFresh.Controls.Add(this.simpleButtonMajesticFreshCustomGoto);
            this.groupControlMajesticFresh.Controls.Add(this.labelControl5);
            this.groupControlMajesticFresh.Controls.Add(this.textEditMajesticFreshCustomURL);
            this.groupControlMajesticFresh.Controls.Add(this.richEditControlMajesticFresh);
            this.groupControlMajesticFresh.Controls.Add(this.progressBarControlMajesticFresh);
            this.groupControlMajesticFresh.Controls.Add(this.simpleButtonMajesticFreshImportFresh);
            this.groupControlMajesticFresh.Controls.Add(this.simpleButtonMajesticFreshOpen);
            this.groupControlMajesticFresh.Location = new System.Drawing.Point(11, 357);
            this.groupControlMajesticFresh.Name = "groupControlMajesticFresh";
            this.groupControlMajesticFresh.Size = new System.Drawing.Size(483, 165);
            this.groupControlMajesticFresh.TabIndex = 18;
            this.groupControlMajesticFresh.Text = "Majestic SEO Fresh";
            //
            // checkEditMajesticFreshAlternate
            //
            this.checkEditMajesticFreshAlternate.Location = new System.Drawing.Point(22, 85);
            this.checkEditMajesticFreshAlternate.MenuManager = this.barManager1;
            this.checkEditMajesticFreshAlternate.Name = "checkEditMajesticFreshAlternate";
            this.checkEditMajesticFreshAlternate.Properties.Caption = "Use the alternate domain";
            this.checkEditMajesticFreshAlternate.Size = new System.Drawing.Size(172, 19);
            this.checkEditMajesticFreshAlternate.TabIndex = 9;
            this.checkEditMajesticFreshAlternate.ToolTip = "Check this if you want to add/remove the www to/from the domain for GWT ";
            this.checkEditMajesticFreshAlternate.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkEditMajesticFreshAlternate.CheckedChanged += new System.EventHandler(this.checkEditMajesticFreshAlternate_CheckedChanged);
            //
            // simpleButtonMajesticFreshCustomGoto
            //
            this.simpleButtonMajesticFreshCustomGoto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonMajesticFreshCustomGoto.Image = global::IxroTro.WebTools.Forms.Properties.Resources.Web;
            this.simpleButtonMajesticFreshCustomGoto.Location = new System.Drawing.Point(454, 140);
            this.simpleButtonMajesticFreshCustomGoto.Name = "simpleButtonMajesticFreshCustomGoto";
            this.simpleButtonMajesticFreshCustomGoto.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonMajesticFreshCustomGoto.TabIndex = 8;
            this.simpleButtonMajesticFreshCustomGoto.ToolTip = "Browse to the custom URL";
            this.simpleButtonMajesticFreshCustomGoto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButtonMajesticFreshCustomGoto.Click += new System.EventHandler(this.simpleButtonMajesticFreshCustomGoto_Click);
            //
            // labelControl5
            //
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl5.Location = new System.Drawing.Point(24, 143);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(62, 13);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "Custom URL:";
            this.labelControl5.ToolTip = "Optionally specify the URL where you downlad the links file";
            this.labelControl5.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // textEditMajesticFreshCustomURL
            //
            this.textEditMajesticFreshCustomURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditMajesticFreshCustomURL.Location = new System.Drawing.Point(92, 140);
            this.textEditMajesticFreshCustomURL.MenuManager = this.barManager1;
            this.textEditMajesticFreshCustomURL.Name = "textEditMajesticFreshCustomURL";
            this.textEditMajesticFreshCustomURL.Size = new System.Drawing.Size(358, 20);
            this.textEditMajesticFreshCustomURL.TabIndex = 6;
            this.textEditMajesticFreshCustomURL.ToolTip = "Optionally specify the URL where you download the links file";
            this.textEditMajesticFreshCustomURL.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.textEditMajesticFreshCustomURL.EditValueChanged += new System.EventHandler(this.textEditCustomURLMajesticFresh_EditValueChanged);
            //
            // richEditControlMajesticFresh
            //
            this.richEditControlMajesticFresh.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControlMajesticFresh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richEditControlMajesticFresh.Appearance.Text.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.richEditControlMajesticFresh.Appearance.Text.Options.UseFont = true;
            this.richEditControlMajesticFresh.Location = new System.Drawing.Point(200, 27);
            this.richEditControlMajesticFresh.MenuManager = this.barManager1;
            this.richEditControlMajesticFresh.Name = "richEditControlMajesticFresh";
            this.richEditControlMajesticFresh.Options.Fields.UseCurrentCultureDateTimeFormat = false;
            this.richEditControlMajesticFresh.Options.MailMerge.KeepLastParagraph = false;
            this.richEditControlMajesticFresh.ReadOnly = true;
            this.richEditControlMajesticFresh.Size = new System.Drawing.Size(278, 108);
            this.richEditControlMajesticFresh.TabIndex = 0;
            this.richEditControlMajesticFresh.Text = "richEditControlMajesticFresh";
            this.richEditControlMajesticFresh.Views.SimpleView.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            //
            // progressBarControlMajesticFresh
            //
            this.progressBarControlMajesticFresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarControlMajesticFresh.Location = new System.Drawing.Point(380, 2);
            this.progressBarControlMajesticFresh.MenuManager = this.barManager1;
            this.progressBarControlMajesticFresh.Name = "progressBarControlMajesticFresh";
            this.progressBarControlMajesticFresh.Size = new System.Drawing.Size(100, 18);
            this.progressBarControlMajesticFresh.TabIndex = 5;
            this.progressBarControlMajesticFresh.ToolTip = "Indicates progress of processing the imported file";
            this.progressBarControlMajesticFresh.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // simpleButtonMajesticFreshImportFresh
            //
            this.simpleButtonMajesticFreshImportFresh.Image = global::IxroTro.WebTools.Forms.Properties.Resources.XMLFileHS;
            this.simpleButtonMajesticFreshImportFresh.Location = new System.Drawing.Point(24, 56);
            this.simpleButtonMajesticFreshImportFresh.Name = "simpleButtonMajesticFreshImportFresh";
            this.simpleButtonMajesticFreshImportFresh.Size = new System.Drawing.Size(102, 23);
            this.simpleButtonMajesticFreshImportFresh.TabIndex = 4;
            this.simpleButtonMajesticFreshImportFresh.Text = "Import File";
            this.simpleButtonMajesticFreshImportFresh.ToolTip = "Imports and starts processing the links to your site file";
            this.simpleButtonMajesticFreshImportFresh.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButtonMajesticFreshImportFresh.Click += new System.EventHandler(this.simpleButtonMajesticFreshImport_Click);
            //
            // simpleButtonMajesticFreshOpen
            //
            this.simpleButtonMajesticFreshOpen.Image = global::IxroTro.WebTools.Forms.Properties.Resources.Web;
            this.simpleButtonMajesticFreshOpen.Location = new System.Drawing.Point(24, 27);
            this.simpleButtonMajesticFreshOpen.Name = "simpleButtonMajesticFreshOpen";
            this.simpleButtonMajesticFreshOpen.Size = new System.Drawing.Size(102, 23);
            this.simpleButtonMajesticFreshOpen.TabIndex = 3;
            this.simpleButtonMajesticFreshOpen.Text = "Open Website";
            this.simpleButtonMajesticFreshOpen.ToolTip = "Opens the Google Webmaster Tools page for this website in your browser";
            this.simpleButtonMajesticFreshOpen.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButtonMajesticFreshOpen.Click += new System.EventHandler(this.simpleButtonMajesticFreshOpen_Click);
            //
            // groupControlDuplicatePattern
            //
            this.groupControlDuplicatePattern.Controls.Add(this.memoEditDuplicatePattern);
            this.groupControlDuplicatePattern.Controls.Add(this.richEditControlDuplicatePattern);
            this.groupControlDuplicatePattern.Location = new System.Drawing.Point(10, 1554);
            this.groupControlDuplicatePattern.Name = "groupControlDuplicatePattern";
            this.groupControlDuplicatePattern.Size = new System.Drawing.Size(803, 257);
            this.groupControlDuplicatePattern.TabIndex = 17;
            this.groupControlDuplicatePattern.Text = "Duplicate Pattern Filter";
            //
            // memoEditDuplicatePattern
            //
            this.memoEditDuplicatePattern.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.memoEditDuplicatePattern.Location = new System.Drawing.Point(5, 24);
            this.memoEditDuplicatePattern.MenuManager = this.barManager1;
            this.memoEditDuplicatePattern.Name = "memoEditDuplicatePattern";
            this.memoEditDuplicatePattern.Size = new System.Drawing.Size(473, 228);
            this.memoEditDuplicatePattern.TabIndex = 16;
            this.memoEditDuplicatePattern.UseOptimizedRendering = true;
            this.memoEditDuplicatePattern.EditValueChanged += new System.EventHandler(this.memoEditDuplicatePattern_EditValueChanged);
            //
            // richEditControlDuplicatePattern
            //
            this.richEditControlDuplicatePattern.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControlDuplicatePattern.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richEditControlDuplicatePattern.Appearance.Text.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.richEditControlDuplicatePattern.Appearance.Text.Options.UseFont = true;
            this.richEditControlDuplicatePattern.Location = new System.Drawing.Point(484, 26);
            this.richEditControlDuplicatePattern.MenuManager = this.barManager1;
            this.richEditControlDuplicatePattern.Name = "richEditControlDuplicatePattern";
            this.richEditControlDuplicatePattern.Options.Fields.UseCurrentCultureDateTimeFormat = false;
            this.richEditControlDuplicatePattern.Options.MailMerge.KeepLastParagraph = false;
            this.richEditControlDuplicatePattern.ReadOnly = true;
            this.richEditControlDuplicatePattern.Size = new System.Drawing.Size(314, 226);
            this.richEditControlDuplicatePattern.TabIndex = 9;
            this.richEditControlDuplicatePattern.Text = "richEditControl1";
            this.richEditControlDuplicatePattern.Views.SimpleView.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            //
            // labelControl3
            //
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl3.Location = new System.Drawing.Point(533, 203);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(131, 13);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "(see the button at the top)";
            //
            // labelControl2
            //
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl2.Location = new System.Drawing.Point(532, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(131, 13);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "(see the button at the top)";
            //
            // checkEditBingBulkGoto
            //
            this.checkEditBingBulkGoto.Location = new System.Drawing.Point(513, 187);
            this.checkEditBingBulkGoto.MenuManager = this.barManager1;
            this.checkEditBingBulkGoto.Name = "checkEditBingBulkGoto";
            this.checkEditBingBulkGoto.Properties.Caption = "Include in bulk opening";
            this.checkEditBingBulkGoto.Size = new System.Drawing.Size(152, 19);
            this.checkEditBingBulkGoto.TabIndex = 13;
            this.checkEditBingBulkGoto.ToolTip = "Check this if you want to include it in the bulk opening of websites";
            this.checkEditBingBulkGoto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkEditBingBulkGoto.CheckedChanged += new System.EventHandler(this.checkEditBingBulkGoto_CheckedChanged);
            //
            // groupControlBing
            //
            this.groupControlBing.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControlBing.Appearance.Options.UseBackColor = true;
            this.groupControlBing.CaptionImage = global::IxroTro.WebTools.Forms.Properties.Resources.bing;
            this.groupControlBing.CaptionImagePadding = new System.Windows.Forms.Padding(-7, 0, 0, 0);
            this.groupControlBing.Controls.Add(this.simpleButtonBingCustomGoto);
            this.groupControlBing.Controls.Add(this.labelControl1);
            this.groupControlBing.Controls.Add(this.textEditBingCustomURL);
            this.groupControlBing.Controls.Add(this.richEditControlBing);
            this.groupControlBing.Controls.Add(this.progressBarControlBing);
            this.groupControlBing.Controls.Add(this.simpleButtonBingImport);
            this.groupControlBing.Controls.Add(this.simpleButtonBingOpen);
            this.groupControlBing.Controls.Add(this.checkEditBingAlternate);
            this.groupControlBing.Location = new System.Drawing.Point(11, 186);
            this.groupControlBing.Name = "groupControlBing";
            this.groupControlBing.Size = new System.Drawing.Size(483, 165);
            this.groupControlBing.TabIndex = 12;
            this.groupControlBing.Text = "Bing Webmaster Tools";
            //
            // simpleButtonBingCustomGoto
            //
            this.simpleButtonBingCustomGoto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonBingCustomGoto.Image = global::IxroTro.WebTools.Forms.Properties.Resources.Web;
            this.simpleButtonBingCustomGoto.Location = new System.Drawing.Point(454, 140);
            this.simpleButtonBingCustomGoto.Name = "simpleButtonBingCustomGoto";
            this.simpleButtonBingCustomGoto.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonBingCustomGoto.TabIndex = 8;
            this.simpleButtonBingCustomGoto.ToolTip = "Browse to the custom URL";
            this.simpleButtonBingCustomGoto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButtonBingCustomGoto.Click += new System.EventHandler(this.simpleButtonBingCustomGoto_Click);
            //
            // labelControl1
            //
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Location = new System.Drawing.Point(24, 143);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Custom URL:";
            this.labelControl1.ToolTip = "Optionally specify the URL where you downlad the links file";
            this.labelControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // textEditBingCustomURL
            //
            this.textEditBingCustomURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditBingCustomURL.Location = new System.Drawing.Point(92, 140);
            this.textEditBingCustomURL.MenuManager = this.barManager1;
            this.textEditBingCustomURL.Name = "textEditBingCustomURL";
            this.textEditBingCustomURL.Size = new System.Drawing.Size(358, 20);
            this.textEditBingCustomURL.TabIndex = 6;
            this.textEditBingCustomURL.ToolTip = "Optionally specify the URL where you download the links file";
            this.textEditBingCustomURL.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.textEditBingCustomURL.EditValueChanged += new System.EventHandler(this.textEditCustomURLBing_EditValueChanged);
            //
            // richEditControlBing
            //
            this.richEditControlBing.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControlBing.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richEditControlBing.Appearance.Text.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.richEditControlBing.Appearance.Text.Options.UseFont = true;
            this.richEditControlBing.Location = new System.Drawing.Point(200, 27);
            this.richEditControlBing.MenuManager = this.barManager1;
            this.richEditControlBing.Name = "richEditControlBing";
            this.richEditControlBing.Options.Fields.UseCurrentCultureDateTimeFormat = false;
            this.richEditControlBing.Options.MailMerge.KeepLastParagraph = false;
            this.richEditControlBing.ReadOnly = true;
            this.richEditControlBing.Size = new System.Drawing.Size(278, 108);
            this.richEditControlBing.TabIndex = 0;
            this.richEditControlBing.Text = "richEditControlBing";
            this.richEditControlBing.Views.SimpleView.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            //
            // progressBarControlBing
            //
            this.progressBarControlBing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarControlBing.Location = new System.Drawing.Point(380, 2);
            this.progressBarControlBing.MenuManager = this.barManager1;
            this.progressBarControlBing.Name = "progressBarControlBing";
            this.progressBarControlBing.Size = new System.Drawing.Size(100, 18);
            this.progressBarControlBing.TabIndex = 5;
            this.progressBarControlBing.ToolTip = "Indicates progress of processing the imported file";
            this.progressBarControlBing.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // simpleButtonBingImport
            //
            this.simpleButtonBingImport.Image = global::IxroTro.WebTools.Forms.Properties.Resources.XMLFileHS;
            this.simpleButtonBingImport.Location = new System.Drawing.Point(24, 56);
            this.simpleButtonBingImport.Name = "simpleButtonBingImport";
            this.simpleButtonBingImport.Size = new System.Drawing.Size(102, 23);
            this.simpleButtonBingImport.TabIndex = 4;
            this.simpleButtonBingImport.Text = "Import File";
            this.simpleButtonBingImport.ToolTip = "Imports and starts processing the links to your site file";
            this.simpleButtonBingImport.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButtonBingImport.Click += new System.EventHandler(this.simpleButtonBingImport_Click);
            //
            // simpleButtonBingOpen
            //
            this.simpleButtonBingOpen.Image = global::IxroTro.WebTools.Forms.Properties.Resources.Web;
            this.simpleButtonBingOpen.Location = new System.Drawing.Point(24, 27);
            this.simpleButtonBingOpen.Name = "simpleButtonBingOpen";
            this.simpleButtonBingOpen.Size = new System.Drawing.Size(102, 23);
            this.simpleButtonBingOpen.TabIndex = 3;
            this.simpleButtonBingOpen.Text = "Open Website";
            this.simpleButtonBingOpen.ToolTip = "Opens the Google Webmaster Tools page for this website in your browser";
            this.simpleButtonBingOpen.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButtonBingOpen.Click += new System.EventHandler(this.simpleButtonBingOpen_Click);
            //
            // checkEditBingAlternate
            //
            this.checkEditBingAlternate.Location = new System.Drawing.Point(22, 85);
            this.checkEditBingAlternate.MenuManager = this.barManager1;
            this.checkEditBingAlternate.Name = "checkEditBingAlternate";
            this.checkEditBingAlternate.Properties.Caption = "Use the alternate domain";
            this.checkEditBingAlternate.Size = new System.Drawing.Size(182, 19);
            this.checkEditBingAlternate.TabIndex = 2;
            this.checkEditBingAlternate.ToolTip = "Check this if you want to add/remove the www to/from the domain for GWT ";
            this.checkEditBingAlternate.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkEditBingAlternate.CheckedChanged += new System.EventHandler(this.checkEditBingAlternate_CheckedChanged);
            //
            // checkEditGoogleBulkGoto
            //
            this.checkEditGoogleBulkGoto.Location = new System.Drawing.Point(513, 16);
            this.checkEditGoogleBulkGoto.MenuManager = this.barManager1;
            this.checkEditGoogleBulkGoto.Name = "checkEditGoogleBulkGoto";
            this.checkEditGoogleBulkGoto.Properties.Caption = "Include in bulk opening";
            this.checkEditGoogleBulkGoto.Size = new System.Drawing.Size(137, 19);
            this.checkEditGoogleBulkGoto.TabIndex = 11;
            this.checkEditGoogleBulkGoto.ToolTip = "Check this if you want to include it in the bulk opening of websites";
            this.checkEditGoogleBulkGoto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkEditGoogleBulkGoto.CheckedChanged += new System.EventHandler(this.checkEditGoogleBulkGoto_CheckedChanged);
            //
            // labelStartText
            //
            this.labelStartText.AutoSize = true;
            this.labelStartText.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.labelStartText.ForeColor = System.Drawing.Color.Maroon;
            this.labelStartText.Location = new System.Drawing.Point(136, 5);
            this.labelStartText.Name = "labelStartText";
            this.labelStartText.Size = new System.Drawing.Size(498, 29);
            this.labelStartText.TabIndex = 33;
            this.labelStartText.Text = "Please enter a Domain or Load some settings";
            //
            // xtraTabPageDomains
            //
            this.xtraTabPageDomains.Controls.Add(this.gridControlDomains);
            this.xtraTabPageDomains.Image = global::IxroTro.WebTools.Forms.Properties.Resources.Web;
            this.xtraTabPageDomains.Name = "xtraTabPageDomains";
            this.xtraTabPageDomains.Size = new System.Drawing.Size(847, 396);
            this.xtraTabPageDomains.Text = "Domains";
            //
            // xtraTabPagePages
            //
            this.xtraTabPagePages.Controls.Add(this.gridControlPages);
            this.xtraTabPagePages.Image = global::IxroTro.WebTools.Forms.Properties.Resources.PublishPlanHS;
            this.xtraTabPagePages.Name = "xtraTabPagePages";
            this.xtraTabPagePages.Size = new System.Drawing.Size(847, 396);
            this.xtraTabPagePages.Text = "Pages";
            //
            // xtraTabPageLinks
            //
            this.xtraTabPageLinks.Controls.Add(this.gridControlLinks);
            this.xtraTabPageLinks.Image = global::IxroTro.WebTools.Forms.Properties.Resources.WebInsertHyperlinkHS;
            this.xtraTabPageLinks.Name = "xtraTabPageLinks";
            this.xtraTabPageLinks.Size = new System.Drawing.Size(847, 396);
            this.xtraTabPageLinks.Text = "Links";
            //
            // gridControlLinks
            //
            this.gridControlLinks.DataSource = this.backLinkBindingSource;
            this.gridControlLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLinks.ExternalRepository = this.persistentRepository1;
            this.gridControlLinks.Location = new System.Drawing.Point(0, 0);
            this.gridControlLinks.MainView = this.gridViewLinks;
            this.gridControlLinks.MenuManager = this.barManager1;
            this.gridControlLinks.Name = "gridControlLinks";
            this.gridControlLinks.Size = new System.Drawing.Size(847, 396);
            this.gridControlLinks.TabIndex = 0;
            this.gridControlLinks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLinks});
            //
            // backLinkBindingSource
            //
            this.backLinkBindingSource.DataSource = typeof(IxroTro.WebTools.BackLinks.BackLink);
            //
            // gridViewLinks
            //
            this.gridViewLinks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProgressPercent2,
            this.colSourceURL2,
            this.colDestinationURL3,
            this.colBroken5,
            this.colFollow6,
            this.colSourceTitle2,
            this.colLinkText4,
            this.colDomainPageRank4,
            this.colDestinationStatus2,
            this.colGoogle3,
            this.colBing5,
            this.colMajesticFresh5,
            this.colMajesticHistoric5,
            this.colRavenFresh5,
            this.colRavenHistoric5,
            this.colSEOmoz5,
            this.colCognitiveSEO5,
            this.colUser5,
            this.colSEOmozPageAuthority4,
            this.colACRank4,
            this.colSourceDomain2});
            this.gridViewLinks.GridControl = this.gridControlLinks;
            this.gridViewLinks.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Source", null, "(Count = {0:n0})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", null, "(Progress = {0:n2}%)"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "SourceURL", this.colSourceURL2, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ProgressPercent", this.colProgressPercent2, "{0:n2}%"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "DestinationURL", this.colDestinationURL3, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Broken", this.colBroken5, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Follow", this.colFollow6, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "DomainPageRank", this.colDomainPageRank4, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Google", this.colGoogle3, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Bing", this.colBing5, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MajesticFresh", this.colMajesticFresh5, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MajesticHistoric", this.colMajesticHistoric5, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RavenFresh", this.colRavenFresh5, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RavenHistoric", this.colRavenHistoric5, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEOmoz", this.colSEOmoz5, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "User", this.colUser5, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "SEOmozPageAuthority", this.colSEOmozPageAuthority4, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ACRank", this.colACRank4, "")});
            this.gridViewLinks.Images = this.imageCollection1;
            this.gridViewLinks.Name = "gridViewLinks";
            this.gridViewLinks.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridViewLinks.OptionsBehavior.ReadOnly = true;
            this.gridViewLinks.OptionsSelection.MultiSelect = true;
            this.gridViewLinks.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewLinks.OptionsView.ShowFooter = true;
        }
    }
}
