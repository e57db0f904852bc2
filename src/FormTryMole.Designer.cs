namespace Trymole
{
    partial class FormTryMole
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTryMole));
            this.buttonChoisir = new System.Windows.Forms.Button();
            this.labelResult = new System.Windows.Forms.Label();
            this.buttonFermer = new System.Windows.Forms.Button();
            this.buttonValide = new System.Windows.Forms.Button();
            this.textboxPath = new System.Windows.Forms.TextBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.linkLabelDSN = new System.Windows.Forms.LinkLabel();
            this.comboBoxDSN = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // buttonChoisir
            // 
            this.buttonChoisir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonChoisir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonChoisir.Image = global::Garrotix.Properties.Resources.Niew;
            this.buttonChoisir.Location = new System.Drawing.Point(448, 66);
            this.buttonChoisir.Name = "buttonChoisir";
            this.buttonChoisir.Size = new System.Drawing.Size(63, 37);
            this.buttonChoisir.TabIndex = 2;
            this.buttonChoisir.UseVisualStyleBackColor = true;
            this.buttonChoisir.Click += new System.EventHandler(this.buttonChoisir_Click);
            // 
            // labelResult
            // 
            this.labelResult.AutoSize = true;
            this.labelResult.Location = new System.Drawing.Point(35, 113);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(0, 13);
            this.labelResult.TabIndex = 3;
            // 
            // buttonFermer
            // 
            this.buttonFermer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonFermer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFermer.ForeColor = System.Drawing.Color.IndianRed;
            this.buttonFermer.Location = new System.Drawing.Point(436, 140);
            this.buttonFermer.Name = "buttonFermer";
            this.buttonFermer.Size = new System.Drawing.Size(75, 32);
            this.buttonFermer.TabIndex = 4;
            this.buttonFermer.Text = "Fermer";
            this.buttonFermer.UseVisualStyleBackColor = true;
            this.buttonFermer.Click += new System.EventHandler(this.buttonFermer_Click);
            // 
            // buttonValide
            // 
            this.buttonValide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonValide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonValide.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.buttonValide.Location = new System.Drawing.Point(355, 140);
            this.buttonValide.Name = "buttonValide";
            this.buttonValide.Size = new System.Drawing.Size(75, 32);
            this.buttonValide.TabIndex = 5;
            this.buttonValide.Text = "Valider";
            this.buttonValide.UseVisualStyleBackColor = true;
            this.buttonValide.Click += new System.EventHandler(this.buttonValide_Click);
            // 
            // textboxPath
            // 
            this.textboxPath.AcceptsTab = true;
            this.textboxPath.AllowDrop = true;
            this.textboxPath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textboxPath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.textboxPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textboxPath.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.textboxPath.Location = new System.Drawing.Point(28, 66);
            this.textboxPath.Multiline = true;
            this.textboxPath.Name = "textboxPath";
            this.textboxPath.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textboxPath.Size = new System.Drawing.Size(414, 35);
            this.textboxPath.TabIndex = 1;
            this.textboxPath.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textboxPath_MouseClick);
            this.textboxPath.TextChanged += new System.EventHandler(this.textboxPath_TextChanged);
            this.textboxPath.Enter += new System.EventHandler(this.textboxPath_Enter);
            this.textboxPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textboxPath_KeyDown);
            this.textboxPath.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textboxPath_KeyUp);
            this.textboxPath.Leave += new System.EventHandler(this.textboxPath_Leave);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // linkLabelDSN
            // 
            this.linkLabelDSN.AutoSize = true;
            this.linkLabelDSN.Location = new System.Drawing.Point(15, 29);
            this.linkLabelDSN.Name = "linkLabelDSN";
            this.linkLabelDSN.Size = new System.Drawing.Size(13, 13);
            this.linkLabelDSN.TabIndex = 7;
            this.linkLabelDSN.TabStop = true;
            this.linkLabelDSN.Text = "+";
            this.linkLabelDSN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDSN_LinkClicked);
            // 
            // comboBoxDSN
            // 
            this.comboBoxDSN.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxDSN.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxDSN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxDSN.FormattingEnabled = true;
            this.comboBoxDSN.Location = new System.Drawing.Point(28, 29);
            this.comboBoxDSN.Name = "comboBoxDSN";
            this.comboBoxDSN.Size = new System.Drawing.Size(143, 21);
            this.comboBoxDSN.Sorted = true;
            this.comboBoxDSN.TabIndex = 0;
            // 
            // FormTryMole
            // 
            this.AcceptButton = this.buttonValide;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.buttonFermer;
            this.ClientSize = new System.Drawing.Size(544, 195);
            this.Controls.Add(this.comboBoxDSN);
            this.Controls.Add(this.linkLabelDSN);
            this.Controls.Add(this.buttonValide);
            this.Controls.Add(this.buttonFermer);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.buttonChoisir);
            this.Controls.Add(this.textboxPath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormTryMole";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "garrotix                    Administrateur de sources de données access";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonChoisir;
        private System.Windows.Forms.Label labelResult;
        private System.Windows.Forms.Button buttonFermer;
        private System.Windows.Forms.Button buttonValide;
        private System.Windows.Forms.TextBox textboxPath;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ComboBox comboBoxDSN;
        private System.Windows.Forms.LinkLabel linkLabelDSN;
    }
}
