namespace IxroTro.WebTools.Forms
{
    partial class PhraseBuilder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhraseBuilder));
            this.phraseList1 = new IxroTro.WebTools.Forms.PhraseList();
            this.phraseList2 = new IxroTro.WebTools.Forms.PhraseList();
            this.phraseList3 = new IxroTro.WebTools.Forms.PhraseList();
            this.phraseListDesitination = new IxroTro.WebTools.Forms.PhraseList();
            this.buttonGo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // phraseList1
            // 
            this.phraseList1.Location = new System.Drawing.Point(12, 41);
            this.phraseList1.Name = "phraseList1";
            this.phraseList1.Size = new System.Drawing.Size(275, 375);
            this.phraseList1.TabIndex = 0;
            // 
            // phraseList2
            // 
            this.phraseList2.Location = new System.Drawing.Point(293, 41);
            this.phraseList2.Name = "phraseList2";
            this.phraseList2.Size = new System.Drawing.Size(275, 375);
            this.phraseList2.TabIndex = 1;
            // 
            // phraseList3
            // 
            this.phraseList3.Location = new System.Drawing.Point(574, 41);
            this.phraseList3.Name = "phraseList3";
            this.phraseList3.Size = new System.Drawing.Size(275, 375);
            this.phraseList3.TabIndex = 2;
            // 
            // phraseListDesitination
            // 
            this.phraseListDesitination.Location = new System.Drawing.Point(923, 41);
            this.phraseListDesitination.Name = "phraseListDesitination";
            this.phraseListDesitination.Size = new System.Drawing.Size(275, 375);
            this.phraseListDesitination.TabIndex = 3;
            // 
            // buttonGo
            // 
            this.buttonGo.Location = new System.Drawing.Point(861, 162);
            this.buttonGo.Name = "buttonGo";
            this.buttonGo.Size = new System.Drawing.Size(51, 72);
            this.buttonGo.TabIndex = 4;
            this.buttonGo.Text = "Go";
            this.buttonGo.UseVisualStyleBackColor = true;
            this.buttonGo.Click += new System.EventHandler(this.buttonGo_Click);
            // 
            // PhraseBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1212, 463);
            this.Controls.Add(this.buttonGo);
            this.Controls.Add(this.phraseListDesitination);
            this.Controls.Add(this.phraseList3);
            this.Controls.Add(this.phraseList2);
            this.Controls.Add(this.phraseList1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PhraseBuilder";
            this.Text = "Keyword Phrase Builder";
            this.ResumeLayout(false);

        }

        #endregion

        private PhraseList phraseList1;
        private PhraseList phraseList2;
        private PhraseList phraseList3;
        private PhraseList phraseListDesitination;
        private System.Windows.Forms.Button buttonGo;
    }
}
