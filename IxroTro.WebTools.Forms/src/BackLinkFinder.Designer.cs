namespace IxroTro.WebTools.Forms
{
    partial class BackLinkFinder
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxDomain = new System.Windows.Forms.TextBox();
            this.buttonGo = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonImportCsv = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.progressBarRequests = new System.Windows.Forms.ProgressBar();
            this.buttonStop = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageDomains = new System.Windows.Forms.TabPage();
            this.dataGridViewDomains = new System.Windows.Forms.DataGridView();
            this.tabPagePages = new System.Windows.Forms.TabPage();
            this.dataGridViewPages = new System.Windows.Forms.DataGridView();
            this.tabPageLinks = new System.Windows.Forms.TabPage();
            this.dataGridViewBackLinks = new System.Windows.Forms.DataGridView();
            this.tabPageDestinations = new System.Windows.Forms.TabPage();
            this.dataGridViewDestinations = new System.Windows.Forms.DataGridView();
            this.tabPageReports = new System.Windows.Forms.TabPage();
            this.textBoxReport = new System.Windows.Forms.TextBox();
            this.tabPageImporting = new System.Windows.Forms.TabPage();
            this.textBoxPatterns = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.backLinkDomainCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.backLinkPageCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.backLinkCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.backLinkDestinationCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageDomains.SuspendLayout();
            this.tabPagePages.SuspendLayout();
            this.tabPageLinks.SuspendLayout();
            this.tabPageDestinations.SuspendLayout();
            this.tabPageReports.SuspendLayout();
            this.tabPageImporting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDomains)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBackLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDestinations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backLinkDomainCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backLinkPageCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backLinkCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backLinkDestinationCollectionBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBoxDomain);
            this.groupBox1.Controls.Add(this.buttonGo);
            this.groupBox1.Controls.Add(this.button7);
            this.groupBox1.Controls.Add(this.button9);
            this.groupBox1.Controls.Add(this.button8);
            this.groupBox1.Controls.Add(this.button10);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1084, 56);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Domain";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 25);
            this.label1.Name = "label1";
            this.label1.Text = "Domain:";
            // 
            // textBoxDomain
            // 
            this.textBoxDomain.Location = new System.Drawing.Point(66, 22);
            this.textBoxDomain.Name = "textBoxDomain";
            this.textBoxDomain.Size = new System.Drawing.Size(220, 20);
            this.textBoxDomain.TabIndex = 0;
            // 
            // buttonGo
            // 
            this.buttonGo.Location = new System.Drawing.Point(296, 20);
            this.buttonGo.Name = "buttonGo";
            this.buttonGo.Size = new System.Drawing.Size(110, 24);
            this.buttonGo.TabIndex = 1;
            this.buttonGo.Text = "Open Site";
            this.buttonGo.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(412, 20);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(130, 24);
            this.button7.TabIndex = 2;
            this.button7.Text = "Majestic SEO Search";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(548, 20);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(130, 24);
            this.button9.TabIndex = 3;
            this.button9.Text = "Ahrefs Site Explorer";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(684, 20);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(130, 24);
            this.button8.TabIndex = 4;
            this.button8.Text = "BacklinkWatch";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(820, 20);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(130, 24);
            this.button10.TabIndex = 5;
            this.button10.Text = "Online Tools...";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonImportCsv);
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Controls.Add(this.button12);
            this.groupBox3.Controls.Add(this.button13);
            this.groupBox3.Controls.Add(this.button11);
            this.groupBox3.Controls.Add(this.progressBarRequests);
            this.groupBox3.Controls.Add(this.buttonStop);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1084, 56);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Backlinks";
            // 
            // buttonImportCsv
            // 
            this.buttonImportCsv.Location = new System.Drawing.Point(9, 20);
            this.buttonImportCsv.Name = "buttonImportCsv";
            this.buttonImportCsv.Size = new System.Drawing.Size(130, 24);
            this.buttonImportCsv.TabIndex = 0;
            this.buttonImportCsv.Text = "Import CSV...";
            this.buttonImportCsv.Click += new System.EventHandler(this.buttonImportCsv_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(145, 20);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(130, 24);
            this.button2.TabIndex = 1;
            this.button2.Text = "Report by Source";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(281, 20);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(130, 24);
            this.button12.TabIndex = 2;
            this.button12.Text = "Gephi Edges CSV...";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(417, 20);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(130, 24);
            this.button13.TabIndex = 3;
            this.button13.Text = "Gephi Nodes CSV...";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(553, 20);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(200, 24);
            this.button11.TabIndex = 4;
            this.button11.Text = "Bing API Query (to Console)";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // progressBarRequests
            // 
            this.progressBarRequests.Location = new System.Drawing.Point(769, 22);
            this.progressBarRequests.Maximum = 1;
            this.progressBarRequests.Name = "progressBarRequests";
            this.progressBarRequests.Size = new System.Drawing.Size(200, 20);
            this.progressBarRequests.TabIndex = 5;
            // 
            // buttonStop
            // 
            this.buttonStop.Enabled = false;
            this.buttonStop.Location = new System.Drawing.Point(975, 20);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 24);
            this.buttonStop.TabIndex = 6;
            this.buttonStop.Text = "Stop";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageDomains);
            this.tabControl1.Controls.Add(this.tabPagePages);
            this.tabControl1.Controls.Add(this.tabPageLinks);
            this.tabControl1.Controls.Add(this.tabPageDestinations);
            this.tabControl1.Controls.Add(this.tabPageReports);
            this.tabControl1.Controls.Add(this.tabPageImporting);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 2;
            // 
            // tabPageDomains
            // 
            this.tabPageDomains.Controls.Add(this.dataGridViewDomains);
            this.tabPageDomains.Name = "tabPageDomains";
            this.tabPageDomains.Text = "BackLinking Domains (0)";
            // 
            // dataGridViewDomains
            // 
            this.dataGridViewDomains.AllowUserToAddRows = false;
            this.dataGridViewDomains.AllowUserToDeleteRows = false;
            this.dataGridViewDomains.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDomains.Name = "dataGridViewDomains";
            this.dataGridViewDomains.ReadOnly = true;
            // 
            // tabPagePages
            // 
            this.tabPagePages.Controls.Add(this.dataGridViewPages);
            this.tabPagePages.Name = "tabPagePages";
            this.tabPagePages.Text = "BackLinking Pages (0)";
            // 
            // dataGridViewPages
            // 
            this.dataGridViewPages.AllowUserToAddRows = false;
            this.dataGridViewPages.AllowUserToDeleteRows = false;
            this.dataGridViewPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPages.Name = "dataGridViewPages";
            this.dataGridViewPages.ReadOnly = true;
            // 
            // tabPageLinks
            // 
            this.tabPageLinks.Controls.Add(this.dataGridViewBackLinks);
            this.tabPageLinks.Name = "tabPageLinks";
            this.tabPageLinks.Text = "BackLinks (0)";
            // 
            // dataGridViewBackLinks
            // 
            this.dataGridViewBackLinks.AllowUserToAddRows = false;
            this.dataGridViewBackLinks.AllowUserToDeleteRows = false;
            this.dataGridViewBackLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewBackLinks.Name = "dataGridViewBackLinks";
            this.dataGridViewBackLinks.ReadOnly = true;
            // 
            // tabPageDestinations
            // 
            this.tabPageDestinations.Controls.Add(this.dataGridViewDestinations);
            this.tabPageDestinations.Name = "tabPageDestinations";
            this.tabPageDestinations.Text = "BackLink Destinations (0)";
            // 
            // dataGridViewDestinations
            // 
            this.dataGridViewDestinations.AllowUserToAddRows = false;
            this.dataGridViewDestinations.AllowUserToDeleteRows = false;
            this.dataGridViewDestinations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDestinations.Name = "dataGridViewDestinations";
            this.dataGridViewDestinations.ReadOnly = true;
            // 
            // tabPageReports
            // 
            this.tabPageReports.Controls.Add(this.textBoxReport);
            this.tabPageReports.Name = "tabPageReports";
            this.tabPageReports.Text = "Report";
            // 
            // textBoxReport
            // 
            this.textBoxReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxReport.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
            this.textBoxReport.Multiline = true;
            this.textBoxReport.Name = "textBoxReport";
            this.textBoxReport.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxReport.WordWrap = false;
            // 
            // tabPageImporting
            // 
            this.tabPageImporting.Controls.Add(this.textBoxPatterns);
            this.tabPageImporting.Controls.Add(this.label8);
            this.tabPageImporting.Name = "tabPageImporting";
            this.tabPageImporting.Text = "Duplicate Patterns";
            // 
            // textBoxPatterns
            // 
            this.textBoxPatterns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPatterns.Multiline = true;
            this.textBoxPatterns.Name = "textBoxPatterns";
            this.textBoxPatterns.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxPatterns.WordWrap = false;
            this.textBoxPatterns.TextChanged += new System.EventHandler(this.textBoxPatterns_TextChanged);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(1076, 36);
            this.label8.Text = "One pattern a line: linking domain, regular expression of its page addresses. " +
                "The pages of that domain that match are copies of one page: only the first is checked.";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // BackLinkFinder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 661);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Name = "BackLinkFinder";
            this.Text = "BackLink Finder";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageDomains.ResumeLayout(false);
            this.tabPagePages.ResumeLayout(false);
            this.tabPageLinks.ResumeLayout(false);
            this.tabPageDestinations.ResumeLayout(false);
            this.tabPageReports.ResumeLayout(false);
            this.tabPageReports.PerformLayout();
            this.tabPageImporting.ResumeLayout(false);
            this.tabPageImporting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDomains)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBackLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDestinations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backLinkDomainCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backLinkPageCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backLinkCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backLinkDestinationCollectionBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
