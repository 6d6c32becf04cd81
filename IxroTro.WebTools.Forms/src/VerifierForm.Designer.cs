namespace IxroTro.WebTools.Forms
{
    partial class VerifierForm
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
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.buttonPlay = new System.Windows.Forms.Button();
            this.buttonPause = new System.Windows.Forms.Button();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonExportCsv = new System.Windows.Forms.Button();
            this.buttonBrokenLinks = new System.Windows.Forms.Button();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.locationGridView = new IxroTro.WebTools.Forms.LocationGridView();
            this.locationLinkGridView = new IxroTro.WebTools.Forms.LocationLinkGridView();
            this.openFileDialogSession = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogSession = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialogCsv = new System.Windows.Forms.SaveFileDialog();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelAddress);
            this.panelTop.Controls.Add(this.textBoxAddress);
            this.panelTop.Controls.Add(this.buttonPlay);
            this.panelTop.Controls.Add(this.buttonPause);
            this.panelTop.Controls.Add(this.buttonOpen);
            this.panelTop.Controls.Add(this.buttonSave);
            this.panelTop.Controls.Add(this.buttonExportCsv);
            this.panelTop.Controls.Add(this.buttonBrokenLinks);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1100, 36);
            this.panelTop.TabIndex = 0;
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(6, 11);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(48, 13);
            this.labelAddress.TabIndex = 0;
            this.labelAddress.Text = "Address";
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAddress.Location = new System.Drawing.Point(60, 8);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(490, 20);
            this.textBoxAddress.TabIndex = 1;
            // 
            // buttonPlay
            // 
            this.buttonPlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPlay.Location = new System.Drawing.Point(556, 6);
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.Size = new System.Drawing.Size(60, 24);
            this.buttonPlay.TabIndex = 2;
            this.buttonPlay.Text = "Play";
            this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
            // 
            // buttonPause
            // 
            this.buttonPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPause.Location = new System.Drawing.Point(620, 6);
            this.buttonPause.Name = "buttonPause";
            this.buttonPause.Size = new System.Drawing.Size(60, 24);
            this.buttonPause.TabIndex = 3;
            this.buttonPause.Text = "Pause";
            this.buttonPause.Click += new System.EventHandler(this.buttonPause_Click);
            // 
            // buttonOpen
            // 
            this.buttonOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOpen.Location = new System.Drawing.Point(692, 6);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(70, 24);
            this.buttonOpen.TabIndex = 4;
            this.buttonOpen.Text = "Open...";
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(766, 6);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(70, 24);
            this.buttonSave.TabIndex = 5;
            this.buttonSave.Text = "Save...";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonExportCsv
            // 
            this.buttonExportCsv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportCsv.Location = new System.Drawing.Point(848, 6);
            this.buttonExportCsv.Name = "buttonExportCsv";
            this.buttonExportCsv.Size = new System.Drawing.Size(100, 24);
            this.buttonExportCsv.TabIndex = 6;
            this.buttonExportCsv.Text = "Export CSV...";
            this.buttonExportCsv.Click += new System.EventHandler(this.buttonExportCsv_Click);
            // 
            // buttonBrokenLinks
            // 
            this.buttonBrokenLinks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrokenLinks.Location = new System.Drawing.Point(952, 6);
            this.buttonBrokenLinks.Name = "buttonBrokenLinks";
            this.buttonBrokenLinks.Size = new System.Drawing.Size(140, 24);
            this.buttonBrokenLinks.TabIndex = 7;
            this.buttonBrokenLinks.Text = "Broken Links Report";
            this.buttonBrokenLinks.Click += new System.EventHandler(this.buttonBrokenLinks_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 36);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.locationGridView);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.locationLinkGridView);
            this.splitContainer.Size = new System.Drawing.Size(1100, 564);
            this.splitContainer.SplitterDistance = 360;
            this.splitContainer.TabIndex = 1;
            // 
            // locationGridView
            // 
            this.locationGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locationGridView.Location = new System.Drawing.Point(0, 0);
            this.locationGridView.Name = "locationGridView";
            this.locationGridView.Size = new System.Drawing.Size(1100, 360);
            this.locationGridView.TabIndex = 0;
            this.locationGridView.CurrentLocationChanged += new System.EventHandler<IxroTro.Core.Binding.ItemEventArgs<IxroTro.WebTools.Location>>(this.locationGridView_CurrentLocationChanged);
            // 
            // locationLinkGridView
            // 
            this.locationLinkGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locationLinkGridView.Location = new System.Drawing.Point(0, 0);
            this.locationLinkGridView.Name = "locationLinkGridView";
            this.locationLinkGridView.ShowSourceColumn = false;
            this.locationLinkGridView.Size = new System.Drawing.Size(1100, 200);
            this.locationLinkGridView.TabIndex = 0;
            this.locationLinkGridView.SelectLocationClicked += new System.EventHandler<IxroTro.Core.Binding.ItemEventArgs<IxroTro.WebTools.Location>>(this.locationLinkGridView_SelectLocationClicked);
            // 
            // openFileDialogSession
            // 
            this.openFileDialogSession.Filter = "Verifier session (*.wlvx)|*.wlvx";
            // 
            // saveFileDialogSession
            // 
            this.saveFileDialogSession.DefaultExt = "wlvx";
            this.saveFileDialogSession.Filter = "Verifier session (*.wlvx)|*.wlvx";
            // 
            // saveFileDialogCsv
            // 
            this.saveFileDialogCsv.DefaultExt = "csv";
            this.saveFileDialogCsv.Filter = "Locations (*.csv)|*.csv|Links (*.csv)|*.csv";
            // 
            // VerifierForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.panelTop);
            this.Name = "VerifierForm";
            this.Text = "Site Verifier";
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.Button buttonPlay;
        private System.Windows.Forms.Button buttonPause;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonExportCsv;
        private System.Windows.Forms.Button buttonBrokenLinks;
        private System.Windows.Forms.SplitContainer splitContainer;
        private IxroTro.WebTools.Forms.LocationGridView locationGridView;
        private IxroTro.WebTools.Forms.LocationLinkGridView locationLinkGridView;
        private System.Windows.Forms.OpenFileDialog openFileDialogSession;
        private System.Windows.Forms.SaveFileDialog saveFileDialogSession;
        private System.Windows.Forms.SaveFileDialog saveFileDialogCsv;
    }
}
