namespace AdvModulProgrammer
{
    partial class ADV_Main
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ADV_Main));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.öffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.defaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eingängeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.digitalInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zeiträumeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verknüpfungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.handlungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eingangsstatusSendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ausgehendeSMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.digitaleAusgängeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sprechModemVerbindungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grundeinstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verbindungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.überToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kontaktToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.TerminalBox = new System.Windows.Forms.RichTextBox();
            this.txtSendData = new System.Windows.Forms.TextBox();
            this.timerStart = new System.Windows.Forms.Timer(this.components);
            this.StartPic = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StartPic)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.eingängeToolStripMenuItem,
            this.verknüpfungenToolStripMenuItem,
            this.handlungenToolStripMenuItem,
            this.grundeinstellungenToolStripMenuItem,
            this.verbindungToolStripMenuItem,
            this.hilfeToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(594, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.öffnenToolStripMenuItem,
            this.speichernToolStripMenuItem,
            this.toolStripSeparator2,
            this.defaultToolStripMenuItem,
            this.toolStripSeparator1,
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.dateiToolStripMenuItem.Text = "Datei";
            this.dateiToolStripMenuItem.ToolTipText = "Laden bzw. Speichern von Moduldaten, Daten bei Auslieferung laden und Programmer b" +
    "eenden";
            this.dateiToolStripMenuItem.MouseEnter += new System.EventHandler(this.dateiToolStripMenuItem_MouseEnter);
            this.dateiToolStripMenuItem.MouseLeave += new System.EventHandler(this.dateiToolStripMenuItem_MouseLeave);
            // 
            // öffnenToolStripMenuItem
            // 
            this.öffnenToolStripMenuItem.Name = "öffnenToolStripMenuItem";
            this.öffnenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.öffnenToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.öffnenToolStripMenuItem.Text = "&Öffnen";
            this.öffnenToolStripMenuItem.Click += new System.EventHandler(this.öffnenToolStripMenuItem_Click);
            this.öffnenToolStripMenuItem.MouseEnter += new System.EventHandler(this.öffnenToolStripMenuItem_MouseEnter);
            this.öffnenToolStripMenuItem.MouseLeave += new System.EventHandler(this.öffnenToolStripMenuItem_MouseLeave);
            // 
            // speichernToolStripMenuItem
            // 
            this.speichernToolStripMenuItem.Name = "speichernToolStripMenuItem";
            this.speichernToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.speichernToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.speichernToolStripMenuItem.Text = "&Speichern";
            this.speichernToolStripMenuItem.Click += new System.EventHandler(this.speichernToolStripMenuItem_Click);
            this.speichernToolStripMenuItem.MouseEnter += new System.EventHandler(this.speichernToolStripMenuItem_MouseEnter);
            this.speichernToolStripMenuItem.MouseLeave += new System.EventHandler(this.speichernToolStripMenuItem_MouseLeave);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(187, 6);
            // 
            // defaultToolStripMenuItem
            // 
            this.defaultToolStripMenuItem.Name = "defaultToolStripMenuItem";
            this.defaultToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.defaultToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.defaultToolStripMenuItem.Text = "&Default Daten";
            this.defaultToolStripMenuItem.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
            this.defaultToolStripMenuItem.MouseEnter += new System.EventHandler(this.defaultToolStripMenuItem_MouseEnter);
            this.defaultToolStripMenuItem.MouseLeave += new System.EventHandler(this.defaultToolStripMenuItem_MouseLeave);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(187, 6);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // eingängeToolStripMenuItem
            // 
            this.eingängeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.analogToolStripMenuItem,
            this.sMSToolStripMenuItem,
            this.digitalInToolStripMenuItem,
            this.zeiträumeToolStripMenuItem});
            this.eingängeToolStripMenuItem.Name = "eingängeToolStripMenuItem";
            this.eingängeToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.eingängeToolStripMenuItem.Text = "Eingänge";
            this.eingängeToolStripMenuItem.MouseEnter += new System.EventHandler(this.eingängeToolStripMenuItem_MouseEnter);
            this.eingängeToolStripMenuItem.MouseLeave += new System.EventHandler(this.eingängeToolStripMenuItem_MouseLeave);
            // 
            // analogToolStripMenuItem
            // 
            this.analogToolStripMenuItem.Name = "analogToolStripMenuItem";
            this.analogToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.analogToolStripMenuItem.Text = "Analoge Eingänge";
            this.analogToolStripMenuItem.Click += new System.EventHandler(this.analogToolStripMenuItem_Click);
            // 
            // sMSToolStripMenuItem
            // 
            this.sMSToolStripMenuItem.Name = "sMSToolStripMenuItem";
            this.sMSToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.sMSToolStripMenuItem.Text = "Eingehende SMS";
            this.sMSToolStripMenuItem.Click += new System.EventHandler(this.sMSToolStripMenuItem_Click);
            // 
            // digitalInToolStripMenuItem
            // 
            this.digitalInToolStripMenuItem.Name = "digitalInToolStripMenuItem";
            this.digitalInToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.digitalInToolStripMenuItem.Text = "Digitale Eingänge";
            this.digitalInToolStripMenuItem.Click += new System.EventHandler(this.digitalInToolStripMenuItem_Click);
            // 
            // zeiträumeToolStripMenuItem
            // 
            this.zeiträumeToolStripMenuItem.Name = "zeiträumeToolStripMenuItem";
            this.zeiträumeToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.zeiträumeToolStripMenuItem.Text = "Zeiträume";
            this.zeiträumeToolStripMenuItem.Click += new System.EventHandler(this.zeiträumeToolStripMenuItem_Click);
            // 
            // verknüpfungenToolStripMenuItem
            // 
            this.verknüpfungenToolStripMenuItem.Name = "verknüpfungenToolStripMenuItem";
            this.verknüpfungenToolStripMenuItem.Size = new System.Drawing.Size(101, 20);
            this.verknüpfungenToolStripMenuItem.Text = "Verknüpfungen";
            this.verknüpfungenToolStripMenuItem.Click += new System.EventHandler(this.verknüpfungenToolStripMenuItem_Click);
            this.verknüpfungenToolStripMenuItem.MouseEnter += new System.EventHandler(this.verknüpfungenToolStripMenuItem_MouseEnter);
            this.verknüpfungenToolStripMenuItem.MouseLeave += new System.EventHandler(this.verknüpfungenToolStripMenuItem_MouseLeave);
            // 
            // handlungenToolStripMenuItem
            // 
            this.handlungenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eingangsstatusSendenToolStripMenuItem,
            this.ausgehendeSMSToolStripMenuItem,
            this.digitaleAusgängeToolStripMenuItem,
            this.sprechModemVerbindungToolStripMenuItem});
            this.handlungenToolStripMenuItem.Name = "handlungenToolStripMenuItem";
            this.handlungenToolStripMenuItem.Size = new System.Drawing.Size(85, 20);
            this.handlungenToolStripMenuItem.Text = "Handlungen";
            this.handlungenToolStripMenuItem.MouseEnter += new System.EventHandler(this.handlungenToolStripMenuItem_MouseEnter);
            this.handlungenToolStripMenuItem.MouseLeave += new System.EventHandler(this.handlungenToolStripMenuItem_MouseLeave);
            // 
            // eingangsstatusSendenToolStripMenuItem
            // 
            this.eingangsstatusSendenToolStripMenuItem.Name = "eingangsstatusSendenToolStripMenuItem";
            this.eingangsstatusSendenToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.eingangsstatusSendenToolStripMenuItem.Text = "Eingangsstatus senden";
            this.eingangsstatusSendenToolStripMenuItem.Click += new System.EventHandler(this.eingangsstatusSendenToolStripMenuItem_Click);
            // 
            // ausgehendeSMSToolStripMenuItem
            // 
            this.ausgehendeSMSToolStripMenuItem.Name = "ausgehendeSMSToolStripMenuItem";
            this.ausgehendeSMSToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.ausgehendeSMSToolStripMenuItem.Text = "Ausgehende SMS";
            this.ausgehendeSMSToolStripMenuItem.Click += new System.EventHandler(this.ausgehendeSMSToolStripMenuItem_Click);
            // 
            // digitaleAusgängeToolStripMenuItem
            // 
            this.digitaleAusgängeToolStripMenuItem.Name = "digitaleAusgängeToolStripMenuItem";
            this.digitaleAusgängeToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.digitaleAusgängeToolStripMenuItem.Text = "Digitale Ausgänge";
            this.digitaleAusgängeToolStripMenuItem.Click += new System.EventHandler(this.digitaleAusgängeToolStripMenuItem_Click);
            // 
            // sprechModemVerbindungToolStripMenuItem
            // 
            this.sprechModemVerbindungToolStripMenuItem.Name = "sprechModemVerbindungToolStripMenuItem";
            this.sprechModemVerbindungToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.sprechModemVerbindungToolStripMenuItem.Text = "Sprech/ Modem Verbindung";
            this.sprechModemVerbindungToolStripMenuItem.Click += new System.EventHandler(this.sprechModemVerbindungToolStripMenuItem_Click);
            // 
            // grundeinstellungenToolStripMenuItem
            // 
            this.grundeinstellungenToolStripMenuItem.Name = "grundeinstellungenToolStripMenuItem";
            this.grundeinstellungenToolStripMenuItem.Size = new System.Drawing.Size(123, 20);
            this.grundeinstellungenToolStripMenuItem.Text = "Grundeinstellungen";
            this.grundeinstellungenToolStripMenuItem.Click += new System.EventHandler(this.grundeinstellungenToolStripMenuItem_Click);
            this.grundeinstellungenToolStripMenuItem.MouseEnter += new System.EventHandler(this.grundeinstellungenToolStripMenuItem_MouseEnter);
            this.grundeinstellungenToolStripMenuItem.MouseLeave += new System.EventHandler(this.grundeinstellungenToolStripMenuItem_MouseLeave);
            // 
            // verbindungToolStripMenuItem
            // 
            this.verbindungToolStripMenuItem.Name = "verbindungToolStripMenuItem";
            this.verbindungToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            this.verbindungToolStripMenuItem.Text = "Verbindung";
            this.verbindungToolStripMenuItem.Click += new System.EventHandler(this.verbindungToolStripMenuItem_Click);
            this.verbindungToolStripMenuItem.MouseEnter += new System.EventHandler(this.verbindungToolStripMenuItem_MouseEnter);
            this.verbindungToolStripMenuItem.MouseLeave += new System.EventHandler(this.verbindungToolStripMenuItem_MouseLeave);
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.überToolStripMenuItem,
            this.kontaktToolStripMenuItem});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.hilfeToolStripMenuItem.Text = "Hilfe";
            this.hilfeToolStripMenuItem.MouseEnter += new System.EventHandler(this.hilfeToolStripMenuItem_MouseEnter);
            this.hilfeToolStripMenuItem.MouseLeave += new System.EventHandler(this.hilfeToolStripMenuItem_MouseLeave);
            // 
            // überToolStripMenuItem
            // 
            this.überToolStripMenuItem.Name = "überToolStripMenuItem";
            this.überToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.überToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.überToolStripMenuItem.Text = "&Info über...";
            this.überToolStripMenuItem.Click += new System.EventHandler(this.überToolStripMenuItem_Click);
            // 
            // kontaktToolStripMenuItem
            // 
            this.kontaktToolStripMenuItem.Name = "kontaktToolStripMenuItem";
            this.kontaktToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)));
            this.kontaktToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.kontaktToolStripMenuItem.Text = "&Kontakt";
            this.kontaktToolStripMenuItem.Click += new System.EventHandler(this.kontaktToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 440);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(594, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // StatusLabel
            // 
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(37, 17);
            this.StatusLabel.Text = "Bereit";
            // 
            // TerminalBox
            // 
            this.TerminalBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TerminalBox.CausesValidation = false;
            this.TerminalBox.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TerminalBox.Location = new System.Drawing.Point(1, 26);
            this.TerminalBox.Name = "TerminalBox";
            this.TerminalBox.ShortcutsEnabled = false;
            this.TerminalBox.Size = new System.Drawing.Size(593, 413);
            this.TerminalBox.TabIndex = 2;
            this.TerminalBox.TabStop = false;
            this.TerminalBox.Text = "";
            this.TerminalBox.WordWrap = false;
            this.TerminalBox.Enter += new System.EventHandler(this.TerminalBox_ENTER);
            this.TerminalBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSendData_KeyDown);
            // 
            // txtSendData
            // 
            this.txtSendData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSendData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSendData.Location = new System.Drawing.Point(3, 417);
            this.txtSendData.Name = "txtSendData";
            this.txtSendData.Size = new System.Drawing.Size(100, 22);
            this.txtSendData.TabIndex = 3;
            this.txtSendData.TextChanged += new System.EventHandler(this.txtSendData_TextChanged);
            this.txtSendData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSendData_KeyDown);
            // 
            // timerStart
            // 
            this.timerStart.Tick += new System.EventHandler(this.timerStart_Tick);
            // 
            // StartPic
            // 
            this.StartPic.Image = ((System.Drawing.Image)(resources.GetObject("StartPic.Image")));
            this.StartPic.InitialImage = null;
            this.StartPic.Location = new System.Drawing.Point(2, 28);
            this.StartPic.Name = "StartPic";
            this.StartPic.Size = new System.Drawing.Size(592, 411);
            this.StartPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.StartPic.TabIndex = 4;
            this.StartPic.TabStop = false;
            // 
            // ADV_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 462);
            this.Controls.Add(this.StartPic);
            this.Controls.Add(this.TerminalBox);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.txtSendData);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ADV_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ADV-Modul Programmer v2.0";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StartPic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem öffnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eingängeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem analogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sMSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem digitalInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zeiträumeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verknüpfungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem handlungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eingangsstatusSendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ausgehendeSMSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem digitaleAusgängeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sprechModemVerbindungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem grundeinstellungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verbindungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem überToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kontaktToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.RichTextBox TerminalBox;
        private System.Windows.Forms.TextBox txtSendData;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem defaultToolStripMenuItem;
        private System.Windows.Forms.PictureBox StartPic;
        private System.Windows.Forms.Timer timerStart;
    }
}
