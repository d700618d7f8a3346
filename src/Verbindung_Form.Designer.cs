namespace AdvModulProgrammer
{
    partial class Verbindung_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Verbindung_Form));
            this.combo_ComPort = new System.Windows.Forms.ComboBox();
            this.combo_Baud = new System.Windows.Forms.ComboBox();
            this.check_Handshake = new System.Windows.Forms.CheckBox();
            this.button_Load = new System.Windows.Forms.Button();
            this.button_Flash = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.buttonPW_OK = new System.Windows.Forms.Button();
            this.buttonPW_Cancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textModul_PW = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // combo_ComPort
            // 
            this.combo_ComPort.FormattingEnabled = true;
            this.combo_ComPort.Location = new System.Drawing.Point(21, 20);
            this.combo_ComPort.Name = "combo_ComPort";
            this.combo_ComPort.Size = new System.Drawing.Size(105, 21);
            this.combo_ComPort.TabIndex = 0;
            this.combo_ComPort.SelectedIndexChanged += new System.EventHandler(this.combo_ComPort_SelectedIndexChanged);
            // 
            // combo_Baud
            // 
            this.combo_Baud.FormattingEnabled = true;
            this.combo_Baud.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "19200"});
            this.combo_Baud.Location = new System.Drawing.Point(21, 51);
            this.combo_Baud.Name = "combo_Baud";
            this.combo_Baud.Size = new System.Drawing.Size(105, 21);
            this.combo_Baud.TabIndex = 1;
            this.combo_Baud.SelectedIndexChanged += new System.EventHandler(this.combo_Baud_SelectedIndexChanged);
            // 
            // check_Handshake
            // 
            this.check_Handshake.AutoSize = true;
            this.check_Handshake.Location = new System.Drawing.Point(41, 80);
            this.check_Handshake.Name = "check_Handshake";
            this.check_Handshake.Size = new System.Drawing.Size(81, 17);
            this.check_Handshake.TabIndex = 2;
            this.check_Handshake.Text = "Handshake";
            this.check_Handshake.UseVisualStyleBackColor = true;
            // 
            // button_Load
            // 
            this.button_Load.Location = new System.Drawing.Point(172, 18);
            this.button_Load.Name = "button_Load";
            this.button_Load.Size = new System.Drawing.Size(75, 23);
            this.button_Load.TabIndex = 3;
            this.button_Load.Text = "Load";
            this.button_Load.UseVisualStyleBackColor = true;
            this.button_Load.Click += new System.EventHandler(this.button_Load_Click);
            // 
            // button_Flash
            // 
            this.button_Flash.Location = new System.Drawing.Point(172, 49);
            this.button_Flash.Name = "button_Flash";
            this.button_Flash.Size = new System.Drawing.Size(75, 23);
            this.button_Flash.TabIndex = 4;
            this.button_Flash.Text = "Flash";
            this.button_Flash.UseVisualStyleBackColor = true;
            this.button_Flash.Click += new System.EventHandler(this.button_Flash_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(172, 116);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 6;
            this.button_Cancel.Text = "Abbruch";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(112, 116);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(48, 23);
            this.button_OK.TabIndex = 5;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // buttonPW_OK
            // 
            this.buttonPW_OK.Location = new System.Drawing.Point(100, 100);
            this.buttonPW_OK.Name = "buttonPW_OK";
            this.buttonPW_OK.Size = new System.Drawing.Size(48, 23);
            this.buttonPW_OK.TabIndex = 2;
            this.buttonPW_OK.Text = "OK";
            this.buttonPW_OK.UseVisualStyleBackColor = true;
            this.buttonPW_OK.Click += new System.EventHandler(this.buttonPW_OK_Click);
            // 
            // buttonPW_Cancel
            // 
            this.buttonPW_Cancel.Location = new System.Drawing.Point(158, 100);
            this.buttonPW_Cancel.Name = "buttonPW_Cancel";
            this.buttonPW_Cancel.Size = new System.Drawing.Size(75, 23);
            this.buttonPW_Cancel.TabIndex = 3;
            this.buttonPW_Cancel.Text = "Abbruch";
            this.buttonPW_Cancel.UseVisualStyleBackColor = true;
            this.buttonPW_Cancel.Click += new System.EventHandler(this.buttonPW_Cancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonPW_Cancel);
            this.groupBox1.Controls.Add(this.buttonPW_OK);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textModul_PW);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(246, 133);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Passwortabfrage";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Passwort für Modulzugang";
            // 
            // textModul_PW
            // 
            this.textModul_PW.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textModul_PW.Location = new System.Drawing.Point(29, 52);
            this.textModul_PW.Name = "textModul_PW";
            this.textModul_PW.Size = new System.Drawing.Size(176, 20);
            this.textModul_PW.TabIndex = 0;
            this.textModul_PW.Text = "ELSAVO";
            // 
            // Verbindung_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 157);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Flash);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Load);
            this.Controls.Add(this.check_Handshake);
            this.Controls.Add(this.combo_Baud);
            this.Controls.Add(this.combo_ComPort);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Verbindung_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Verbindungseinstellungen";
            this.Shown += new System.EventHandler(this.LoadByFormShow);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox combo_ComPort;
        private System.Windows.Forms.ComboBox combo_Baud;
        private System.Windows.Forms.CheckBox check_Handshake;
        private System.Windows.Forms.Button button_Load;
        private System.Windows.Forms.Button button_Flash;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button buttonPW_OK;
        private System.Windows.Forms.Button buttonPW_Cancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textModul_PW;
    }
}
