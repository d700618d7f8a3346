namespace AdvModulProgrammer
{
    partial class Status_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Status_Form));
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.TelNr = new System.Windows.Forms.TextBox();
            this.EMail = new System.Windows.Forms.TextBox();
            this.checkName = new System.Windows.Forms.CheckBox();
            this.checkAnalog = new System.Windows.Forms.CheckBox();
            this.checkDigIn = new System.Windows.Forms.CheckBox();
            this.checkZeit = new System.Windows.Forms.CheckBox();
            this.checkGSM = new System.Windows.Forms.CheckBox();
            this.checkSMS = new System.Windows.Forms.CheckBox();
            this.checkPower = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbName
            // 
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(13, 13);
            this.cmbName.MaxLength = 20;
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(295, 21);
            this.cmbName.TabIndex = 0;
            this.cmbName.SelectedIndexChanged += new System.EventHandler(this.cmbName_SelectedIndexChanged);
            this.cmbName.TextChanged += new System.EventHandler(this.cmbName_TextChanged);
            // 
            // TelNr
            // 
            this.TelNr.Location = new System.Drawing.Point(13, 40);
            this.TelNr.MaxLength = 20;
            this.TelNr.Name = "TelNr";
            this.TelNr.Size = new System.Drawing.Size(213, 20);
            this.TelNr.TabIndex = 1;
            this.TelNr.TextChanged += new System.EventHandler(this.TelNr_TextChanged);
            // 
            // EMail
            // 
            this.EMail.Location = new System.Drawing.Point(13, 66);
            this.EMail.MaxLength = 50;
            this.EMail.Name = "EMail";
            this.EMail.Size = new System.Drawing.Size(213, 20);
            this.EMail.TabIndex = 2;
            this.EMail.TextChanged += new System.EventHandler(this.EMail_TextChanged);
            // 
            // checkName
            // 
            this.checkName.AutoSize = true;
            this.checkName.Location = new System.Drawing.Point(8, 19);
            this.checkName.Name = "checkName";
            this.checkName.Size = new System.Drawing.Size(214, 17);
            this.checkName.TabIndex = 3;
            this.checkName.Text = "Lange SMS (Namen werden übermittelt)";
            this.checkName.UseVisualStyleBackColor = true;
            this.checkName.CheckedChanged += new System.EventHandler(this.checkLongSMS_CheckedChanged);
            // 
            // checkAnalog
            // 
            this.checkAnalog.AutoSize = true;
            this.checkAnalog.Location = new System.Drawing.Point(8, 45);
            this.checkAnalog.Name = "checkAnalog";
            this.checkAnalog.Size = new System.Drawing.Size(103, 17);
            this.checkAnalog.TabIndex = 4;
            this.checkAnalog.Text = "Analogeingänge";
            this.checkAnalog.UseVisualStyleBackColor = true;
            this.checkAnalog.CheckedChanged += new System.EventHandler(this.checkAnalog_CheckedChanged);
            // 
            // checkDigIn
            // 
            this.checkDigIn.AutoSize = true;
            this.checkDigIn.Location = new System.Drawing.Point(8, 68);
            this.checkDigIn.Name = "checkDigIn";
            this.checkDigIn.Size = new System.Drawing.Size(109, 17);
            this.checkDigIn.TabIndex = 5;
            this.checkDigIn.Text = "Digitale Eingänge";
            this.checkDigIn.UseVisualStyleBackColor = true;
            this.checkDigIn.CheckedChanged += new System.EventHandler(this.checkDigIn_CheckedChanged);
            // 
            // checkZeit
            // 
            this.checkZeit.AutoSize = true;
            this.checkZeit.Location = new System.Drawing.Point(118, 45);
            this.checkZeit.Name = "checkZeit";
            this.checkZeit.Size = new System.Drawing.Size(73, 17);
            this.checkZeit.TabIndex = 6;
            this.checkZeit.Text = "Zeiträume";
            this.checkZeit.UseVisualStyleBackColor = true;
            this.checkZeit.CheckedChanged += new System.EventHandler(this.checkZeit_CheckedChanged);
            // 
            // checkGSM
            // 
            this.checkGSM.AutoSize = true;
            this.checkGSM.Location = new System.Drawing.Point(118, 68);
            this.checkGSM.Name = "checkGSM";
            this.checkGSM.Size = new System.Drawing.Size(83, 17);
            this.checkGSM.TabIndex = 7;
            this.checkGSM.Text = "GSM Status";
            this.checkGSM.UseVisualStyleBackColor = true;
            this.checkGSM.CheckedChanged += new System.EventHandler(this.checkGSM_CheckedChanged);
            // 
            // checkSMS
            // 
            this.checkSMS.AutoSize = true;
            this.checkSMS.Location = new System.Drawing.Point(207, 45);
            this.checkSMS.Name = "checkSMS";
            this.checkSMS.Size = new System.Drawing.Size(97, 17);
            this.checkSMS.TabIndex = 8;
            this.checkSMS.Text = "SMS Eingänge";
            this.checkSMS.UseVisualStyleBackColor = true;
            this.checkSMS.CheckedChanged += new System.EventHandler(this.checkInSMS_CheckedChanged);
            // 
            // checkPower
            // 
            this.checkPower.AutoSize = true;
            this.checkPower.Location = new System.Drawing.Point(207, 68);
            this.checkPower.Name = "checkPower";
            this.checkPower.Size = new System.Drawing.Size(56, 17);
            this.checkPower.TabIndex = 9;
            this.checkPower.Text = "Power";
            this.checkPower.UseVisualStyleBackColor = true;
            this.checkPower.CheckedChanged += new System.EventHandler(this.checkPower_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkPower);
            this.groupBox1.Controls.Add(this.checkSMS);
            this.groupBox1.Controls.Add(this.checkGSM);
            this.groupBox1.Controls.Add(this.checkZeit);
            this.groupBox1.Controls.Add(this.checkDigIn);
            this.groupBox1.Controls.Add(this.checkAnalog);
            this.groupBox1.Controls.Add(this.checkName);
            this.groupBox1.Location = new System.Drawing.Point(4, 96);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(308, 93);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sendeeinstellungen";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(232, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Telefonnummer";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(232, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Email-Adresse";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(232, 202);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.Text = "Abbruch";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(167, 202);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(55, 23);
            this.buttonOK.TabIndex = 14;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // Status_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(319, 237);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EMail);
            this.Controls.Add(this.TelNr);
            this.Controls.Add(this.cmbName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Status_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Eingangsstatus senden";
            this.Shown += new System.EventHandler(this.LoadByFormShow);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.TextBox TelNr;
        private System.Windows.Forms.TextBox EMail;
        private System.Windows.Forms.CheckBox checkName;
        private System.Windows.Forms.CheckBox checkAnalog;
        private System.Windows.Forms.CheckBox checkDigIn;
        private System.Windows.Forms.CheckBox checkZeit;
        private System.Windows.Forms.CheckBox checkGSM;
        private System.Windows.Forms.CheckBox checkSMS;
        private System.Windows.Forms.CheckBox checkPower;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
    }
}
