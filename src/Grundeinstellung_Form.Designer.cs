namespace AdvModulProgrammer
{
    partial class Grundeinstellung_Form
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
            this.groupModul = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textPassWort = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textModulName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textProzessorTyp = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbModem = new System.Windows.Forms.ComboBox();
            this.groupSIM = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textPinNr = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbOperator = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textSCNr = new System.Windows.Forms.TextBox();
            this.groupUhr = new System.Windows.Forms.GroupBox();
            this.checkUhr = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textUhrTelNr = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.checkStelltag = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupModul.SuspendLayout();
            this.groupSIM.SuspendLayout();
            this.groupUhr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkStelltag)).BeginInit();
            this.SuspendLayout();
            // 
            // groupModul
            // 
            this.groupModul.Controls.Add(this.label1);
            this.groupModul.Controls.Add(this.textPassWort);
            this.groupModul.Controls.Add(this.label2);
            this.groupModul.Controls.Add(this.textModulName);
            this.groupModul.Controls.Add(this.label3);
            this.groupModul.Controls.Add(this.textProzessorTyp);
            this.groupModul.Controls.Add(this.label4);
            this.groupModul.Controls.Add(this.cmbModem);
            this.groupModul.Location = new System.Drawing.Point(12, 12);
            this.groupModul.Name = "groupModul";
            this.groupModul.Size = new System.Drawing.Size(300, 132);
            this.groupModul.TabIndex = 0;
            this.groupModul.TabStop = false;
            this.groupModul.Text = "Modul";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Passwort";
            // 
            // textPassWort
            // 
            this.textPassWort.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textPassWort.Location = new System.Drawing.Point(120, 22);
            this.textPassWort.MaxLength = 10;
            this.textPassWort.Name = "textPassWort";
            this.textPassWort.Size = new System.Drawing.Size(165, 20);
            this.textPassWort.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Modulname";
            // 
            // textModulName
            // 
            this.textModulName.Location = new System.Drawing.Point(120, 48);
            this.textModulName.MaxLength = 20;
            this.textModulName.Name = "textModulName";
            this.textModulName.Size = new System.Drawing.Size(165, 20);
            this.textModulName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Prozessortyp";
            // 
            // textProzessorTyp
            // 
            this.textProzessorTyp.Location = new System.Drawing.Point(120, 74);
            this.textProzessorTyp.MaxLength = 25;
            this.textProzessorTyp.Name = "textProzessorTyp";
            this.textProzessorTyp.Size = new System.Drawing.Size(165, 20);
            this.textProzessorTyp.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Modemtyp";
            // 
            // cmbModem
            // 
            this.cmbModem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModem.FormattingEnabled = true;
            this.cmbModem.Location = new System.Drawing.Point(120, 100);
            this.cmbModem.Name = "cmbModem";
            this.cmbModem.Size = new System.Drawing.Size(165, 21);
            this.cmbModem.TabIndex = 7;
            // 
            // groupSIM
            // 
            this.groupSIM.Controls.Add(this.label5);
            this.groupSIM.Controls.Add(this.textPinNr);
            this.groupSIM.Controls.Add(this.label6);
            this.groupSIM.Controls.Add(this.cmbOperator);
            this.groupSIM.Controls.Add(this.label7);
            this.groupSIM.Controls.Add(this.textSCNr);
            this.groupSIM.Location = new System.Drawing.Point(12, 150);
            this.groupSIM.Name = "groupSIM";
            this.groupSIM.Size = new System.Drawing.Size(300, 106);
            this.groupSIM.TabIndex = 1;
            this.groupSIM.TabStop = false;
            this.groupSIM.Text = "SIM/ Netzbetreiber";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "PIN";
            // 
            // textPinNr
            // 
            this.textPinNr.Location = new System.Drawing.Point(120, 22);
            this.textPinNr.MaxLength = 16;
            this.textPinNr.Name = "textPinNr";
            this.textPinNr.Size = new System.Drawing.Size(165, 20);
            this.textPinNr.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Netzbetreiber";
            // 
            // cmbOperator
            // 
            this.cmbOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperator.FormattingEnabled = true;
            this.cmbOperator.Location = new System.Drawing.Point(120, 48);
            this.cmbOperator.Name = "cmbOperator";
            this.cmbOperator.Size = new System.Drawing.Size(165, 21);
            this.cmbOperator.TabIndex = 3;
            this.cmbOperator.SelectedIndexChanged += new System.EventHandler(this.cmbOperator_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "SMS-Servicecenter";
            // 
            // textSCNr
            // 
            this.textSCNr.Location = new System.Drawing.Point(120, 74);
            this.textSCNr.MaxLength = 25;
            this.textSCNr.Name = "textSCNr";
            this.textSCNr.Size = new System.Drawing.Size(165, 20);
            this.textSCNr.TabIndex = 5;
            // 
            // groupUhr
            // 
            this.groupUhr.Controls.Add(this.checkUhr);
            this.groupUhr.Controls.Add(this.label8);
            this.groupUhr.Controls.Add(this.textUhrTelNr);
            this.groupUhr.Controls.Add(this.label9);
            this.groupUhr.Controls.Add(this.checkStelltag);
            this.groupUhr.Location = new System.Drawing.Point(12, 262);
            this.groupUhr.Name = "groupUhr";
            this.groupUhr.Size = new System.Drawing.Size(300, 106);
            this.groupUhr.TabIndex = 2;
            this.groupUhr.TabStop = false;
            this.groupUhr.Text = "SMS-Uhr";
            // 
            // checkUhr
            // 
            this.checkUhr.AutoSize = true;
            this.checkUhr.Location = new System.Drawing.Point(18, 23);
            this.checkUhr.Name = "checkUhr";
            this.checkUhr.Size = new System.Drawing.Size(94, 17);
            this.checkUhr.TabIndex = 0;
            this.checkUhr.Text = "SMS-Uhr aktiv";
            this.checkUhr.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Telefonnummer";
            // 
            // textUhrTelNr
            // 
            this.textUhrTelNr.Location = new System.Drawing.Point(120, 48);
            this.textUhrTelNr.MaxLength = 20;
            this.textUhrTelNr.Name = "textUhrTelNr";
            this.textUhrTelNr.Size = new System.Drawing.Size(165, 20);
            this.textUhrTelNr.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Stelltag";
            // 
            // checkStelltag
            // 
            this.checkStelltag.Location = new System.Drawing.Point(120, 74);
            this.checkStelltag.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.checkStelltag.Name = "checkStelltag";
            this.checkStelltag.Size = new System.Drawing.Size(60, 20);
            this.checkStelltag.TabIndex = 4;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(176, 380);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(50, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(237, 380);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Abbruch";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // Grundeinstellung_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 415);
            this.Controls.Add(this.groupModul);
            this.Controls.Add(this.groupSIM);
            this.Controls.Add(this.groupUhr);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Name = "Grundeinstellung_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grundeinstellungen";
            this.Shown += new System.EventHandler(this.LoadByFormShow);
            this.groupModul.ResumeLayout(false);
            this.groupModul.PerformLayout();
            this.groupSIM.ResumeLayout(false);
            this.groupSIM.PerformLayout();
            this.groupUhr.ResumeLayout(false);
            this.groupUhr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkStelltag)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupModul;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textPassWort;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textModulName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textProzessorTyp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbModem;
        private System.Windows.Forms.GroupBox groupSIM;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textPinNr;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbOperator;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textSCNr;
        private System.Windows.Forms.GroupBox groupUhr;
        private System.Windows.Forms.CheckBox checkUhr;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textUhrTelNr;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown checkStelltag;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
