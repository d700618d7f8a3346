namespace AdvModulProgrammer
{
    partial class OutSMS_Form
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
            this.label1 = new System.Windows.Forms.Label();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textSms = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textTelNr1 = new System.Windows.Forms.TextBox();
            this.textTelNr2 = new System.Windows.Forms.TextBox();
            this.textTelNr3 = new System.Windows.Forms.TextBox();
            this.textTelNr4 = new System.Windows.Forms.TextBox();
            this.checkQuitt = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.checkWarte = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.checkParallel = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.checkQuitt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWarte)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // cmbName
            // 
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(12, 25);
            this.cmbName.MaxLength = 20;
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(165, 21);
            this.cmbName.TabIndex = 1;
            this.cmbName.SelectedIndexChanged += new System.EventHandler(this.cmbName_SelectedIndexChanged);
            this.cmbName.TextChanged += new System.EventHandler(this.cmbName_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "SMS-Text";
            // 
            // textSms
            // 
            this.textSms.Location = new System.Drawing.Point(12, 71);
            this.textSms.MaxLength = 50;
            this.textSms.Name = "textSms";
            this.textSms.Size = new System.Drawing.Size(336, 20);
            this.textSms.TabIndex = 3;
            this.textSms.TextChanged += new System.EventHandler(this.textSms_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Rufnummern";
            // 
            // textTelNr1
            // 
            this.textTelNr1.Location = new System.Drawing.Point(12, 117);
            this.textTelNr1.MaxLength = 20;
            this.textTelNr1.Name = "textTelNr1";
            this.textTelNr1.Size = new System.Drawing.Size(165, 20);
            this.textTelNr1.TabIndex = 5;
            this.textTelNr1.TextChanged += new System.EventHandler(this.textTelNr_TextChanged);
            // 
            // textTelNr2
            // 
            this.textTelNr2.Location = new System.Drawing.Point(183, 117);
            this.textTelNr2.MaxLength = 20;
            this.textTelNr2.Name = "textTelNr2";
            this.textTelNr2.Size = new System.Drawing.Size(165, 20);
            this.textTelNr2.TabIndex = 6;
            this.textTelNr2.TextChanged += new System.EventHandler(this.textTelNr_TextChanged);
            // 
            // textTelNr3
            // 
            this.textTelNr3.Location = new System.Drawing.Point(12, 143);
            this.textTelNr3.MaxLength = 20;
            this.textTelNr3.Name = "textTelNr3";
            this.textTelNr3.Size = new System.Drawing.Size(165, 20);
            this.textTelNr3.TabIndex = 7;
            this.textTelNr3.TextChanged += new System.EventHandler(this.textTelNr_TextChanged);
            // 
            // textTelNr4
            // 
            this.textTelNr4.Location = new System.Drawing.Point(183, 143);
            this.textTelNr4.MaxLength = 20;
            this.textTelNr4.Name = "textTelNr4";
            this.textTelNr4.Size = new System.Drawing.Size(165, 20);
            this.textTelNr4.TabIndex = 8;
            this.textTelNr4.TextChanged += new System.EventHandler(this.textTelNr_TextChanged);
            // 
            // checkQuitt
            // 
            this.checkQuitt.Location = new System.Drawing.Point(12, 177);
            this.checkQuitt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.checkQuitt.Name = "checkQuitt";
            this.checkQuitt.Size = new System.Drawing.Size(55, 20);
            this.checkQuitt.TabIndex = 9;
            this.checkQuitt.ValueChanged += new System.EventHandler(this.checkQuitt_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(70, 180);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Quittierzeit";
            // 
            // checkWarte
            // 
            this.checkWarte.Location = new System.Drawing.Point(140, 177);
            this.checkWarte.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.checkWarte.Name = "checkWarte";
            this.checkWarte.Size = new System.Drawing.Size(55, 20);
            this.checkWarte.TabIndex = 11;
            this.checkWarte.ValueChanged += new System.EventHandler(this.checkWarte_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(198, 180);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Wartezeit";
            // 
            // checkParallel
            // 
            this.checkParallel.AutoSize = true;
            this.checkParallel.Location = new System.Drawing.Point(270, 179);
            this.checkParallel.Name = "checkParallel";
            this.checkParallel.Size = new System.Drawing.Size(75, 17);
            this.checkParallel.TabIndex = 13;
            this.checkParallel.Text = "Parallelruf";
            this.checkParallel.UseVisualStyleBackColor = true;
            this.checkParallel.CheckedChanged += new System.EventHandler(this.checkParallel_CheckedChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(212, 212);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(55, 23);
            this.buttonOK.TabIndex = 14;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(273, 212);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 15;
            this.buttonCancel.Text = "Abbruch";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // OutSMS_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 247);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textSms);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textTelNr1);
            this.Controls.Add(this.textTelNr2);
            this.Controls.Add(this.textTelNr3);
            this.Controls.Add(this.textTelNr4);
            this.Controls.Add(this.checkQuitt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkWarte);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkParallel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Name = "OutSMS_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ausgehende SMS";
            this.Shown += new System.EventHandler(this.LoadByFormShow);
            ((System.ComponentModel.ISupportInitialize)(this.checkQuitt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWarte)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textSms;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textTelNr1;
        private System.Windows.Forms.TextBox textTelNr2;
        private System.Windows.Forms.TextBox textTelNr3;
        private System.Windows.Forms.TextBox textTelNr4;
        private System.Windows.Forms.NumericUpDown checkQuitt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown checkWarte;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkParallel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
