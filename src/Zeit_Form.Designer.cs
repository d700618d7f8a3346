namespace AdvModulProgrammer
{
    partial class Zeit_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelName = new System.Windows.Forms.Label();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.labelEgal = new System.Windows.Forms.Label();
            this.labelVon = new System.Windows.Forms.Label();
            this.labelBis = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelMerkmal = new System.Windows.Forms.Label[14];
            this.checkVon = new System.Windows.Forms.NumericUpDown[14];
            this.checkBis = new System.Windows.Forms.NumericUpDown[14];
            for (int x = 0; x < 14; x++)
            {
                this.labelMerkmal[x] = new System.Windows.Forms.Label();
                this.checkVon[x] = new System.Windows.Forms.NumericUpDown();
                this.checkBis[x] = new System.Windows.Forms.NumericUpDown();
                ((System.ComponentModel.ISupportInitialize)(this.checkVon[x])).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.checkBis[x])).BeginInit();
            }
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 15);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(52, 13);
            this.labelName.TabIndex = 31;
            this.labelName.Text = "Zeitraum";
            // 
            // cmbName
            // 
            this.cmbName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(90, 12);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(128, 21);
            this.cmbName.TabIndex = 0;
            this.cmbName.SelectedIndexChanged += new System.EventHandler(this.cmbName_SelectedIndexChanged);
            // 
            // labelEgal
            // 
            this.labelEgal.AutoSize = true;
            this.labelEgal.Location = new System.Drawing.Point(12, 44);
            this.labelEgal.Name = "labelEgal";
            this.labelEgal.Size = new System.Drawing.Size(62, 13);
            this.labelEgal.TabIndex = 32;
            this.labelEgal.Text = "6000 = egal";
            // 
            // labelVon
            // 
            this.labelVon.AutoSize = true;
            this.labelVon.Location = new System.Drawing.Point(90, 66);
            this.labelVon.Name = "labelVon";
            this.labelVon.Size = new System.Drawing.Size(26, 13);
            this.labelVon.TabIndex = 33;
            this.labelVon.Text = "Von";
            // 
            // labelBis
            // 
            this.labelBis.AutoSize = true;
            this.labelBis.Location = new System.Drawing.Point(160, 66);
            this.labelBis.Name = "labelBis";
            this.labelBis.Size = new System.Drawing.Size(21, 13);
            this.labelBis.TabIndex = 34;
            this.labelBis.Text = "Bis";
            // 
            // labelMerkmal1..14, checkVon1..14, checkBis1..14: one row per Merkmal
            // 
            for (int x = 0; x < 14; x++)
            {
                int y = 84 + 26 * x;
                this.labelMerkmal[x].AutoSize = true;
                this.labelMerkmal[x].Location = new System.Drawing.Point(12, y + 3);
                this.labelMerkmal[x].Name = "labelMerkmal" + (x + 1).ToString();
                this.labelMerkmal[x].Size = new System.Drawing.Size(60, 13);
                this.labelMerkmal[x].TabIndex = 35 + x;
                this.labelMerkmal[x].Text = "Merkmal " + (x + 1).ToString();
                this.checkVon[x].Location = new System.Drawing.Point(90, y);
                this.checkVon[x].Name = "checkVon" + (x + 1).ToString();
                this.checkVon[x].Size = new System.Drawing.Size(58, 20);
                this.checkVon[x].TabIndex = 1 + 2 * x;
                this.checkVon[x].ValueChanged += new System.EventHandler(this.checkVon_ValueChanged);
                this.checkBis[x].Location = new System.Drawing.Point(160, y);
                this.checkBis[x].Name = "checkBis" + (x + 1).ToString();
                this.checkBis[x].Size = new System.Drawing.Size(58, 20);
                this.checkBis[x].TabIndex = 2 + 2 * x;
                this.checkBis[x].ValueChanged += new System.EventHandler(this.checkBis_ValueChanged);
                this.Controls.Add(this.labelMerkmal[x]);
                this.Controls.Add(this.checkVon[x]);
                this.Controls.Add(this.checkBis[x]);
            }
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(82, 452);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(55, 23);
            this.buttonOK.TabIndex = 29;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(143, 452);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 30;
            this.buttonCancel.Text = "Abbruch";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // Zeit_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(232, 487);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.cmbName);
            this.Controls.Add(this.labelEgal);
            this.Controls.Add(this.labelVon);
            this.Controls.Add(this.labelBis);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Name = "Zeit_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zeiträume";
            this.Shown += new System.EventHandler(this.LoadByFormShow);
            for (int x = 0; x < 14; x++)
            {
                ((System.ComponentModel.ISupportInitialize)(this.checkVon[x])).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.checkBis[x])).EndInit();
            }
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.Label labelEgal;
        private System.Windows.Forms.Label labelVon;
        private System.Windows.Forms.Label labelBis;
        private System.Windows.Forms.Label[] labelMerkmal;
        private System.Windows.Forms.NumericUpDown[] checkVon;
        private System.Windows.Forms.NumericUpDown[] checkBis;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
