namespace AdvModulProgrammer
{
    partial class Sprache_Form
    {                
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;                 
        public int _Index = 0;
        public string[] Sprache_Name = new string[5];
        public string[] Sprache_TelNr = new string[5];
        public string[] ZeitSprech = new string[5];
        public string[] ZeitWahl = new string[5];
        public string[] VerbindungsTyp = new string[5];
        public string[] Tmp_Sprache_Name = new string[5];
        public string[] Tmp_Sprache_TelNr = new string[5];
        public string[] Tmp_ZeitSprech = new string[5];
        public string[] Tmp_ZeitWahl = new string[5];
        public string[] Tmp_VerbindungsTyp = new string[5];
        public string VbdgAnzahl;
        public string MaxWahlZeit;
        public string MinWahlZeit;
        public string MaxSprechZeit;
        public string MinSprechZeit;
        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sprache_Form));
            this.Vbdg_Typ_List = new System.Windows.Forms.CheckedListBox();
            this.cmb_TWahl = new System.Windows.Forms.NumericUpDown();
            this.cmb_TSprech = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TelNr_Vbdg = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Vbdg_Name = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_TWahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_TSprech)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Vbdg_Typ_List
            // 
            this.Vbdg_Typ_List.BackColor = System.Drawing.SystemColors.Control;
            this.Vbdg_Typ_List.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Vbdg_Typ_List.CheckOnClick = true;
            this.Vbdg_Typ_List.FormattingEnabled = true;
            this.Vbdg_Typ_List.Items.AddRange(new object[] {
            "Sprechverbindung",
            "Modem 2400",
            "Modem 4800",
            "Modem 9600",
            "Fernbedienung"});
            this.Vbdg_Typ_List.Location = new System.Drawing.Point(5, 5);
            this.Vbdg_Typ_List.Name = "Vbdg_Typ_List";
            this.Vbdg_Typ_List.Size = new System.Drawing.Size(106, 75);
            this.Vbdg_Typ_List.TabIndex = 0;
            this.Vbdg_Typ_List.ThreeDCheckBoxes = true;
            this.Vbdg_Typ_List.Click += new System.EventHandler(this.Vbdg_Typ_List_Click);
            // 
            // cmb_TWahl
            // 
            this.cmb_TWahl.Location = new System.Drawing.Point(8, 8);
            this.cmb_TWahl.Name = "cmb_TWahl";
            this.cmb_TWahl.Size = new System.Drawing.Size(49, 20);
            this.cmb_TWahl.TabIndex = 1;
            this.cmb_TWahl.ValueChanged += new System.EventHandler(this.cmb_TWahl_ValueChanged);
            // 
            // cmb_TSprech
            // 
            this.cmb_TSprech.Location = new System.Drawing.Point(8, 38);
            this.cmb_TSprech.Name = "cmb_TSprech";
            this.cmb_TSprech.Size = new System.Drawing.Size(49, 20);
            this.cmb_TSprech.TabIndex = 2;
            this.cmb_TSprech.ValueChanged += new System.EventHandler(this.cmb_TSprech_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Verbindungsname";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Telefonnummer";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(63, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Wählzeit";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(63, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Sprechzeit";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Vbdg_Typ_List);
            this.panel1.Location = new System.Drawing.Point(151, 102);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(117, 85);
            this.panel1.TabIndex = 7;
            // 
            // TelNr_Vbdg
            // 
            this.TelNr_Vbdg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TelNr_Vbdg.Location = new System.Drawing.Point(14, 61);
            this.TelNr_Vbdg.MaxLength = 20;
            this.TelNr_Vbdg.Name = "TelNr_Vbdg";
            this.TelNr_Vbdg.Size = new System.Drawing.Size(225, 22);
            this.TelNr_Vbdg.TabIndex = 9;
            this.TelNr_Vbdg.TextChanged += new System.EventHandler(this.TelNr_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmb_TSprech);
            this.panel2.Controls.Add(this.cmb_TWahl);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(14, 102);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(125, 70);
            this.panel2.TabIndex = 10;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(136, 200);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(50, 23);
            this.buttonOK.TabIndex = 11;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(197, 200);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = "Abbruch";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.Vbdg_Name);
            this.panel3.Controls.Add(this.TelNr_Vbdg);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Location = new System.Drawing.Point(14, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(254, 90);
            this.panel3.TabIndex = 13;
            // 
            // Vbdg_Name
            // 
            this.Vbdg_Name.FormattingEnabled = true;
            this.Vbdg_Name.Location = new System.Drawing.Point(14, 20);
            this.Vbdg_Name.MaxLength = 20;
            this.Vbdg_Name.Name = "Vbdg_Name";
            this.Vbdg_Name.Size = new System.Drawing.Size(225, 21);
            this.Vbdg_Name.TabIndex = 10;
            this.Vbdg_Name.SelectedIndexChanged += new System.EventHandler(this.Vbdg_Name_SelectedIndexChanged);
            this.Vbdg_Name.TextChanged += new System.EventHandler(this.Vbdg_Name_TextChanged);
            // 
            // Sprache_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 238);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Sprache_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sprach/ Modemverbindung";
            this.Shown += new System.EventHandler(this.LoadByFormShow);
            ((System.ComponentModel.ISupportInitialize)(this.cmb_TWahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_TSprech)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion         
        
        private System.Windows.Forms.CheckedListBox Vbdg_Typ_List;
        private System.Windows.Forms.NumericUpDown cmb_TWahl;
        private System.Windows.Forms.NumericUpDown cmb_TSprech;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox TelNr_Vbdg;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox Vbdg_Name;       
    }
}
