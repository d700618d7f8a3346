namespace AdvModulProgrammer
{
    partial class DigOut_Form
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox checkTrig;
        private System.Windows.Forms.NumericUpDown HaltezeitWahl;
        private System.Windows.Forms.ComboBox cmbOutPin;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.Label IndexDigOut;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private char[] Werte = new char[31];
        private int[] Vkn_Index = new int[18];
        private int _Index = 0;
        private int Name_Index = 0;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkHigh;
        private System.Windows.Forms.CheckBox checkLow;
        public string _DontCare = "0";
        public string _Low = "6002";
        public string _High = "6001";
        public string _Retrig_On = "1";
        public string _Retrig_Off = "0";
        private System.Windows.Forms.CheckBox checkDont;
        public string[] DigOut_Name = new string[18];
        public string[] _Verknuepfung = new string[18];
        public string[] _Haltezeit = new string[18];
        public string[] _Retrigger = new string[18];
        public string[] _Name = new string[4];
        public string[] Tmp_Haltezeit = new string[18];
        public string[] Tmp_Retrigger = new string[18];
        public string[] Tmp_Name = new string[4];
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DigOut_Form));
            this.checkTrig = new System.Windows.Forms.CheckBox();
            this.HaltezeitWahl = new System.Windows.Forms.NumericUpDown();
            this.cmbOutPin = new System.Windows.Forms.ComboBox();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.IndexDigOut = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkHigh = new System.Windows.Forms.CheckBox();
            this.checkLow = new System.Windows.Forms.CheckBox();
            this.checkDont = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.HaltezeitWahl)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkTrig
            // 
            this.checkTrig.AutoSize = true;
            this.checkTrig.Location = new System.Drawing.Point(11, 59);
            this.checkTrig.Name = "checkTrig";
            this.checkTrig.Size = new System.Drawing.Size(69, 17);
            this.checkTrig.TabIndex = 3;
            this.checkTrig.Text = "Retrigger";
            this.checkTrig.UseVisualStyleBackColor = true;
            this.checkTrig.CheckedChanged += new System.EventHandler(this.checkTrig_CheckedChanged);
            // 
            // HaltezeitWahl
            // 
            this.HaltezeitWahl.Location = new System.Drawing.Point(11, 22);
            this.HaltezeitWahl.Maximum = new decimal(new int[] {
            6002,
            0,
            0,
            0});
            this.HaltezeitWahl.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.HaltezeitWahl.Name = "HaltezeitWahl";
            this.HaltezeitWahl.Size = new System.Drawing.Size(69, 20);
            this.HaltezeitWahl.TabIndex = 4;
            this.HaltezeitWahl.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.HaltezeitWahl.ValueChanged += new System.EventHandler(this.HaltezeitWahl_ValueChanged);
            // 
            // cmbOutPin
            // 
            this.cmbOutPin.FormattingEnabled = true;
            this.cmbOutPin.Location = new System.Drawing.Point(12, 192);
            this.cmbOutPin.MaxDropDownItems = 4;
            this.cmbOutPin.Name = "cmbOutPin";
            this.cmbOutPin.Size = new System.Drawing.Size(201, 21);
            this.cmbOutPin.TabIndex = 5;
            this.cmbOutPin.TextChanged += new System.EventHandler(this.cmbOutPin_TextChanged);
            // 
            // cmbName
            // 
            this.cmbName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(12, 12);
            this.cmbName.MaxDropDownItems = 18;
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(129, 21);
            this.cmbName.TabIndex = 6;
            this.cmbName.SelectedIndexChanged += new System.EventHandler(this.cmbName_SelectedIndexChanged);
            // 
            // IndexDigOut
            // 
            this.IndexDigOut.AutoSize = true;
            this.IndexDigOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IndexDigOut.Location = new System.Drawing.Point(193, 14);
            this.IndexDigOut.MaximumSize = new System.Drawing.Size(30, 15);
            this.IndexDigOut.MinimumSize = new System.Drawing.Size(15, 15);
            this.IndexDigOut.Name = "IndexDigOut";
            this.IndexDigOut.Size = new System.Drawing.Size(15, 15);
            this.IndexDigOut.TabIndex = 7;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(138, 224);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Abbruch";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(70, 224);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(55, 23);
            this.buttonOK.TabIndex = 9;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkHigh);
            this.groupBox1.Controls.Add(this.checkLow);
            this.groupBox1.Controls.Add(this.checkDont);
            this.groupBox1.Controls.Add(this.HaltezeitWahl);
            this.groupBox1.Controls.Add(this.checkTrig);
            this.groupBox1.Location = new System.Drawing.Point(12, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(204, 87);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Haltezeit";
            // 
            // checkHigh
            // 
            this.checkHigh.AutoSize = true;
            this.checkHigh.Location = new System.Drawing.Point(117, 59);
            this.checkHigh.Name = "checkHigh";
            this.checkHigh.Size = new System.Drawing.Size(48, 17);
            this.checkHigh.TabIndex = 8;
            this.checkHigh.Text = "High";
            this.checkHigh.UseVisualStyleBackColor = true;
            this.checkHigh.CheckedChanged += new System.EventHandler(this.checkHigh_CheckedChanged);
            // 
            // checkLow
            // 
            this.checkLow.AutoSize = true;
            this.checkLow.Location = new System.Drawing.Point(117, 39);
            this.checkLow.Name = "checkLow";
            this.checkLow.Size = new System.Drawing.Size(46, 17);
            this.checkLow.TabIndex = 7;
            this.checkLow.Text = "Low";
            this.checkLow.UseVisualStyleBackColor = true;
            this.checkLow.CheckedChanged += new System.EventHandler(this.checkLow_CheckedChanged);
            // 
            // checkDont
            // 
            this.checkDont.AutoSize = true;
            this.checkDont.Location = new System.Drawing.Point(117, 20);
            this.checkDont.Name = "checkDont";
            this.checkDont.Size = new System.Drawing.Size(74, 17);
            this.checkDont.TabIndex = 6;
            this.checkDont.Text = "Dont Care";
            this.checkDont.UseVisualStyleBackColor = true;
            this.checkDont.CheckedChanged += new System.EventHandler(this.checkDont_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(171, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Nr.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 176);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Ausgang wechseln";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DarkRed;
            this.label3.Location = new System.Drawing.Point(9, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(207, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Haltezeit nur wählbar wenn keine Auswahl";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DarkRed;
            this.label4.Location = new System.Drawing.Point(9, 149);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(209, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "der Felder Dont Care, High oder Low aktiv!";
            // 
            // DigOut_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(230, 263);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.IndexDigOut);
            this.Controls.Add(this.cmbName);
            this.Controls.Add(this.cmbOutPin);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DigOut_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Digitale Ausgänge";
            this.Shown += new System.EventHandler(this.LoadByFormShow);
            ((System.ComponentModel.ISupportInitialize)(this.HaltezeitWahl)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
