/*
 * Collects serial connection settings and, through a password panel, a request to read from or
 * write to a module. The caller presets PortName, BaudIndex, HandSelect and _Ready, shows the form
 * modally, and afterwards reads the properties, PortIndex, Read, Flash and Modul_PW. Load and
 * Flash only open the panel and record the request in Vorgang; confirming the password sets Read
 * or Flash and closes with OK. The plain OK button closes with neither flag set, which tells the
 * caller that only the settings changed.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace AdvModulProgrammer
{
    public partial class Verbindung_Form : Form
    {
        public Verbindung_Form()
        {
            InitializeComponent();
            groupBox1.Visible = false;
            
            ToolTip Tooltip1 = new ToolTip();
            Tooltip1.ShowAlways = true;
            Tooltip1.SetToolTip(this.buttonPW_OK, "Übernahme des Passwortes und Vorgang (Load oder Flash) starten");
            ToolTip Tooltip2 = new ToolTip();
            Tooltip2.ShowAlways = true;
            Tooltip2.SetToolTip(this.buttonPW_Cancel, "Passwortabfrage verlassen");
            ToolTip Tooltip3 = new ToolTip();
            Tooltip3.ShowAlways = true;
            Tooltip3.SetToolTip(this.button_OK, "Übernahme der Einstellungen und Verbindungsversuch starten");
            ToolTip Tooltip4 = new ToolTip();
            Tooltip4.ShowAlways = true;
            Tooltip4.SetToolTip(this.button_Cancel, "Menü ohne Übernahme der Einstellungen verlassen");
            ToolTip Tooltip5 = new ToolTip();
            Tooltip5.ShowAlways = true;
            Tooltip5.SetToolTip(this.button_Load, "Auslesen der im Modul gespeicherten Daten starten");
            ToolTip Tooltip6 = new ToolTip();
            Tooltip6.ShowAlways = true;
            Tooltip6.SetToolTip(this.button_Flash, "Schreiben/ Speichern  der Daten in das Modul");
            ToolTip Tooltip7 = new ToolTip();
            Tooltip7.ShowAlways = true;
            Tooltip7.SetToolTip(this.combo_Baud, "Geschwindigkeit der Verbindung auswählen (Standard ist 19200)");
            ToolTip Tooltip8 = new ToolTip();
            Tooltip8.ShowAlways = true;
            Tooltip8.SetToolTip(this.combo_ComPort, "COM-Port mit dem das Modul verbunden ist");
        }
        #region Vars - Declaration
        /// <summary>
        /// Pending request: 0 none, 1 Load, 2 Flash. The Load and Flash buttons set it, and closing
        /// the panel clears it.
        /// </summary>
        public short Vorgang = 0;
        public string Modul_PW;
        /// <summary>
        /// Set by confirming the password; the form never resets Read or Flash, so a reused
        /// instance keeps them.
        /// </summary>
        public bool Read = false;
        public bool Flash = false;
        public string PortName;
        public int PortIndex = 0;
        /// <summary>
        /// Must be true before Flash opens the panel; the form itself never sets it.
        /// </summary>
        public bool _Ready = false;
        #endregion Vars
        #region OnFormLoad
        void LoadByFormShow(object sender, EventArgs e)
        {
            int x = 1;
            // Index 0 is this placeholder, so the real ports start at index 1 and the counter x
            // starts at 1. It stays selected when PortName is not among the present ports.
            PortIndex = 0;
            combo_ComPort.Items.Add("Port wählen");
            // COM Vorauswahl
            string[] Ports = SerialPort.GetPortNames();
            // x is each port's index in the list, one ahead of its position in Ports because of
            // the placeholder. For example, Ports {COM1, COM3} with PortName "COM3" gives
            // PortIndex 2.
            foreach (string newPort in Ports)
            {
                combo_ComPort.Items.Add(newPort);
                if (newPort == PortName)
                    PortIndex = x;
                x++; 
            }            
            // Baud Vorauswahl
            combo_Baud.SelectedIndex = BaudIndex;
            // selected 
            combo_ComPort.SelectedIndex = PortIndex;
        }
        #endregion OnFormLoad
        #region On_Change
        /// <summary>
        /// These properties read and write the controls directly, so their values follow whatever
        /// the dialog shows when they are read.
        /// </summary>
        public bool HandSelect
        {
            get { return check_Handshake.Checked; }
            set { check_Handshake.Checked = value; }
        }
        public string COM_Name
        {
            get { return combo_ComPort.Text; }
            set { combo_ComPort.Text = value; }
        }
        public string COM_Baud
        {
            get { return combo_Baud.Text; }
            set { combo_Baud.Text = value; }
        }
        /// <summary>
        /// Setting an index outside the four listed rates throws; -1 clears the selection.
        /// </summary>
        public int BaudIndex
        { 
            get  { return combo_Baud.SelectedIndex; }
            set  { combo_Baud.SelectedIndex = value; }
        }
        #endregion On_Change
        #region ByButton_Click
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        
        /// <summary>
        /// Read and Flash stay as they were, so the caller sees a settings-only confirmation.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_Load_Click(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            Vorgang = 1;
        }

        /// <summary>
        /// Writing needs data to send, so the panel opens only once the caller has set _Ready.
        /// </summary>
        private void button_Flash_Click(object sender, EventArgs e)
        {
            if (_Ready)
            {
                groupBox1.Visible = true;
                Vorgang = 2;
            }
            else
                MessageBox.Show("Bitte lesen Sie zuerst ein Modul aus,\n\roder importieren Sie eine .adv-Datei", "Fehlermeldung");
        }

        /// <summary>
        /// Index 0 is the placeholder, so PortIndex 0 means no port was chosen.
        /// </summary>
        private void combo_ComPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            COM_Name = combo_ComPort.Text;
            PortIndex = combo_ComPort.SelectedIndex;
        }

        private void combo_Baud_SelectedIndexChanged(object sender, EventArgs e)
        {
            BaudIndex = combo_Baud.SelectedIndex;
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog. The caller then reads Read or Flash
        /// together with Modul_PW. The text box forces upper case, so the password is always upper
        /// case. With Vorgang 0, the panel is only hidden.
        /// </summary>
        private void buttonPW_OK_Click(object sender, EventArgs e)
        {
            groupBox1.Visible = false;
            if(Vorgang == 1)
            {
                Read = true;
                Modul_PW = textModul_PW.Text;
                Vorgang = 0;
                DialogResult = DialogResult.OK;
            }
            else if (Vorgang == 2)
            {
                Flash = true;
                Modul_PW = textModul_PW.Text;
                Vorgang = 0;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Closes only the panel; the dialog stays open, and Read and Flash are untouched.
        /// </summary>
        private void buttonPW_Cancel_Click(object sender, EventArgs e)
        {
            groupBox1.Visible = false;
            Vorgang = 0;
        }
        #endregion By_Button_Click       
    }
}
