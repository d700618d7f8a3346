/*
 * Main window of a configuration tool for a module attached by serial line. It keeps every module
 * setting as a string in public fields and moves these values between three places: an encrypted
 * .adv file (the open and save handlers), the module itself (Read_Settings and Write_Settings),
 * and the editor dialogs opened from the menus. The module exchange is a bracketed request/answer
 * protocol built on Send_Loop and LeseStream. ReadOK unlocks saving and editing once data came
 * from a file, the module or the built-in defaults. When no read or flash is running, the same
 * SerialPort feeds a small terminal: Port_DataReceived passes incoming text to printToTerminal,
 * which handles a few ANSI escape sequences, and keys typed into txtSendData go straight to the
 * port.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.IO;
using System.Security.Cryptography;


namespace AdvModulProgrammer
{
    public partial class ADV_Main : Form
    {
        /// <summary>
        /// Letters that end an escape sequence in printToTerminal. When one of them arrives, the
        /// collected command goes to processCommand, but only if it contains '['.
        /// </summary>
        private char[] ComAnsiChar = new char[] { 'H', 'J', 'm', 'K' };
        /// <summary>
        /// Ten colours indexed by the second digit of a two-digit colour parameter, so "31" picks
        /// index 1 and "47" picks index 7. The last two entries make digits 8 and 9 valid indexes
        /// as well.
        /// </summary>
        private static Color[] AnsiColors = new Color[] { Color.Black, Color.DarkRed, Color.DarkGreen, Color.Brown, Color.DarkBlue, Color.Violet, Color.Cyan, Color.LightGray, Color.Black, Color.Black };
        /// <summary>
        /// True from an ESC character up to its ending letter. It is a field so that a sequence
        /// split across two serial chunks is still put together.
        /// </summary>
        private bool escape = false;
        /// <summary>
        /// Characters of the current escape sequence after the ESC itself, which is not stored. For
        /// example ESC [ 2 J leaves "[2J" here.
        /// </summary>
        private StringBuilder comand = new StringBuilder();
        /// <summary>
        /// Module password taken from the connection dialog. Every section command is followed by
        /// "&lt;" + ModulPW + "&gt;", and the module must answer that with "&lt;OK_PASS&gt;".
        /// </summary>
        private string ModulPW = "";

        private bool ScoutProtect = false;

        /// <summary>
        /// Recipient, subject and body that the contact menu item puts into a mailto link.
        /// </summary>
        public string MailTo = "info@vendor.example";
        public string Subject = "Betreff";
        public string Body = "Bitte Nachricht eintragen";
        /// <summary>
        /// Holds the last mailto string that was built, for Process.Start.
        /// </summary>
        public string MailText = "";
        /// <summary>
        /// Start folder for the open and save dialogs. The save handler replaces it with the folder
        /// of the chosen file; the open handler leaves it unchanged.
        /// </summary>
        public string Pfad = "c://";
        /// <summary>
        /// Port name that Change_Connection applies and the status texts show. It is loaded from
        /// the application settings and replaced by the connection dialog.
        /// </summary>
        public string IO_Port = "";

        /// <summary>
        /// Index preselected in the connection dialog's port list. The dialog gives back a new
        /// value after OK.
        /// </summary>
        public int PortIndex = 0;
        /// <summary>
        /// Baud rate that Change_Connection applies. At start-up it is overwritten from the saved
        /// settings.
        /// </summary>
        public int IO_Baud = 19200;
        /// <summary>
        /// Baud list index following the switch in the connection handler: 0 for 2400, 1 for 4800,
        /// 2 for 9600, 3 for 19200. The initial 3 therefore matches the initial 19200 baud.
        /// </summary>
        public int BaudIndex = 3;

        /// <summary>
        /// Basic settings exactly as exchanged with the module and the file. Every value stays a
        /// string, and numeric values carry a leading space (" 2"). This matters because the
        /// version checks compare the exact text " 1" or " 2".
        /// </summary>
        public string Basics_Version;
        /// <summary>
        /// The length and count fields in this group are read, saved and loaded, but WriteBasics
        /// does not send them back; only the value fields go to the module.
        /// </summary>
        public string Basics_PasswortLen;
        public string Basics_Passwort;
        public string Basics_StationsNameLen;
        public string Basics_StationsName;
        public string Basics_ProzessorAnzahl;
        public string Basics_ProzessorTyp;
        public string Basics_PukNrLen;
        public string Basics_PukNr;
        public string Basics_PinNrLen;
        public string Basics_PinNr;
        public string Basics_SCNrLen;  // only Version 2
        public string Basics_SCNr;     // only Version 2
        public string Basics_InitStringLen;  // only Version 2
        public string Basics_InitsString;  // only Version 2
        /// <summary>
        /// Number of operating-mode names the module reports. ReadBasics reads that many names into
        /// the six-slot array below.
        /// </summary>
        public string Basics_BetriebsartAnzahl;
        public string Basics_BetriebsartNameLen;
        /// <summary>
        /// Six slots. The file format always carries exactly six names, whatever the count says.
        /// </summary>
        public string[] Basics_BetriebsartName = new string[6];
        /// <summary>
        /// Selected operating mode, edited as ModemNr in the basic settings dialog and sent as a
        /// single value by WriteBasics.
        /// </summary>
        public string Basics_Betriebsart;
        /// <summary>
        /// The operator count sets how many name/number pairs ReadBasics reads. WriteBasics always
        /// sends four pairs.
        /// </summary>
        public string Basics_OperatorenAnzahl;
        public string Basics_OperatorenSpalten;
        public string Basics_OperatorFeldLen;
        /// <summary>
        /// Four slots each. In the file they alternate as name, number, name, number after the six
        /// mode names.
        /// </summary>
        public string[] Basics_OperatorName = new string[4];
        public string[] Basics_OperatorSCNr = new string[4];

        /// <summary>
        /// SMS clock settings. ReadBasics reads them with their own command, and the file stores
        /// them inside the basics section, because StringSplit does not start a new section at
        /// SmsUhr_Version.
        /// </summary>
        public string SmsUhr_Version;
        public string SmsUhr_Status;
        public string SmsUhr_StatusAn;
        public string SmsUhr_StatusAus;
        public string SmsUhr_TelNrLen;
        public string SmsUhr_TelNr;
        /// <summary>
        /// Sent as the third SMS clock value. The basic settings dialog edits it as a number, and
        /// the handler writes it back with a leading space.
        /// </summary>
        public string SmsUhr_Stelltag;

        /// <summary>
        /// Status-send settings. Status_Anzahl sets how many of the five entries are read from the
        /// module and written to it; the file always holds all five.
        /// </summary>
        public string Status_Version;
        public string Status_Anzahl;
        public string Status_TelNrLen;
        public string Status_NameLen;
        public string Status_EmailLen;
        public string[] Status_Name = new string[5];
        public string[] Status_TelNr = new string[5];
        public string[] Status_Verknuepfung = new string[5];
        public string[] Status_Email = new string[5];
        public string[] Status_SteuerWort = new string[5];
        /// <summary>
        /// In the defaults the control-word parts are the bit weights 1, 2, 4, 8, 16, 32 and 64.
        /// The default word 126 is 2+4+8+16+32+64, which is every weight except the one stored in
        /// Status_SteuerWort_Namen.
        /// </summary>
        public string Status_SteuerWort_Default;
        public string Status_SteuerWort_Namen;
        public string Status_SteuerWort_DigIn;
        public string Status_SteuerWort_PowStatus;
        public string Status_SteuerWort_ZeitIn;
        public string Status_SteuerWort_AnalogIn;
        public string Status_SteuerWort_SmsIn;
        public string Status_SteuerWort_GsmStatus;

        /// <summary>
        /// Voice/modem connection settings. Sprache_VbdgAnzahl sets how many of the five entries
        /// are exchanged with the module. The defaults use one entry and fill the other four with a
        /// single space.
        /// </summary>
        public string Sprache_Version;
        public string Sprache_Pos_Voice;
        public string Sprache_Pos_Modem2400;
        public string Sprache_Pos_Modem4800;
        public string Sprache_Pos_Modem9600;
        public string Sprache_Pos_Fernbedienung;
        public string Sprache_TelNrLen;
        public string Sprache_NameLen;
        public string Sprache_VbdgAnzahl;
        public string Sprache_MaxWaehlZeit;
        public string Sprache_MinWaehlZeit;
        public string Sprache_MaxSprechZeit;
        public string Sprache_MinSprechZeit;
        /// <summary>
        /// Five connection entries. The file always carries all five, six lines each, in the order
        /// link, name, number, talk time, dial time, type.
        /// </summary>
        public string[] Sprache_Verknuepfung = new string[5];
        public string[] Sprache_Name = new string[5];
        public string[] Sprache_TelNr = new string[5];
        public string[] Sprache_ZeitSprech = new string[5];
        public string[] Sprache_ZeitWaehl = new string[5];
        public string[] Sprache_VerbindungsTyp = new string[5];

        /// <summary>
        /// Outgoing SMS settings. SmsOut_Anzahl entries are exchanged with the module, each with
        /// SmsOut_AnzahlKaskade number/voice pairs. The arrays hold at most 18 entries and 4 pairs,
        /// so larger counts from a module do not fit.
        /// </summary>
        public string SmsOut_Version;
        public string SmsOut_Anzahl;
        public string SmsOut_TextLen;
        public string SmsOut_TelNrLen;
        public string SmsOut_NameLen;
        public string SmsOut_SprachNrLen;
        public string SmsOut_AnzahlKaskade;
        public string SmsOut_GpsKennung;
        public string SmsOut_GpsKennungKlar;
        public string SmsOut_QuittZeitMax;
        public string SmsOut_WarteZeitMax;
        public string SmsOut_ParallelRufOff;
        public string SmsOut_ParallelRufOn;
        public string SmsOut_RsdataKennung;
        public string SmsOut_RsdataAnfangLen;
        public string SmsOut_RsdataEndeLen;
        public string SmsOut_RsdataAktivLen;
        public string SmsOut_RsdataBaudAnzahl;
        public string SmsOut_Rsdata1200_Baud;
        public string SmsOut_Rsdata2400_Baud;
        public string SmsOut_Rsdata4800_Baud;
        public string SmsOut_Rsdata9600_Baud;
        public string SmsOut_Rsdata19200_Baud;
        public string SmsOut_RsdataMaxWartezeit;
        /// <summary>
        /// 18 entries. In the file each entry takes 19 lines: 11 single values followed by four
        /// number/voice pairs.
        /// </summary>
        public string[] SmsOut_Verknuepfung = new string[18];
        public string[] SmsOut_Name = new string[18];
        public string[] SmsOut_TextSms = new string[18];
        public string[] SmsOut_QuittZeit = new string[18];
        public string[] SmsOut_WarteZeit = new string[18];
        public string[] SmsOut_ParallelRuf = new string[18];
        /// <summary>
        /// The first index is the SMS entry (0 to 17) and the second the cascade step (0 to 3).
        /// SmsOut_Sprache uses the same layout for the voice numbers.
        /// </summary>
        public string[,] SmsOut_TelNrSms = new string[18, 4];
        public string[,] SmsOut_Sprache = new string[18, 4];
        public string[] SmsOut_RsdataAnfang = new string[18];
        public string[] SmsOut_RsdataEnde = new string[18];
        public string[] SmsOut_RsdataAktiv = new string[18];
        public string[] SmsOut_RsdataWarte = new string[18];
        public string[] SmsOut_RsdataBaud = new string[18];

        /// <summary>
        /// Digital output settings. DigOut_AnzVerknuepfungen links, each with a hold time and a
        /// retrigger flag, are followed by DigOut_Anzahl output names.
        /// </summary>
        public string DigOut_Version;
        public string DigOut_AnzVerknuepfungen;
        public string DigOut_Anzahl;
        public string DigOut_NameLen;
        public string DigOut_Haltezeit_DontCare;
        public string DigOut_Haltezeit_Low;
        public string DigOut_Haltezeit_High;
        public string DigOut_Retrigger_On;
        public string DigOut_Retrigger_Off;
        /// <summary>
        /// 18 links. The defaults assign them to the outputs in groups of four, and the last two
        /// also go to output 4.
        /// </summary>
        public string[] DigOut_Verknuepfung = new string[18];
        public string[] DigOut_Name = new string[4];
        public string[] DigOut_Haltezeit = new string[18];
        public string[] DigOut_Retrigger = new string[18];

        /// <summary>
        /// Incoming SMS settings. This group has no version field, so the file parser recognises
        /// the start of its section by the SmsIn_Anzahl tag.
        /// </summary>
        public string SmsIn_Anzahl;
        public string SmsIn_NameLen;
        public string SmsIn_TextLen;
        public string[] SmsIn_HalteZeit = new string[8];
        public string[] SmsIn_Kennung = new string[8];
        public string[] SmsIn_Name = new string[8];

        /// <summary>
        /// Analog input settings. The menu handler converts Analog_Max with ToInt32 because the
        /// default 1000000 does not fit into Int16.
        /// </summary>
        public string Analog_Version;
        public string Analog_Anzahl;
        public string Analog_NameLen;
        public string Analog_EinheitLen;
        public string Analog_Max;
        public string Analog_Min;
        public string Analog_Max_Unterdr;
        public string[] Analog_Name = new string[4];
        public string[] Analog_Einheit = new string[4];
        public string[] Analog_Unterdr = new string[4];
        public string[] Analog_UntererWert = new string[4];
        public string[] Analog_ObererWert = new string[4];
        public string[] Analog_WertMin = new string[4];
        public string[] Analog_WertMax = new string[4];

        /// <summary>
        /// Digital input settings: DigIn_Anzahl entries, each a name and a wait time, at most 12.
        /// </summary>
        public string DigIn_Version;
        public string DigIn_Anzahl;
        public string DigIn_NameLen;
        public string DigIn_Kennung;
        public string[] DigIn_Name = new string[12];
        public string[] DigIn_WarteZeit = new string[12];

        /// <summary>
        /// Time-range settings: Zeit_Anzahl ranges, each with Zeit_Merkmale from/to pairs, at most
        /// 3 by 14.
        /// </summary>
        public string Zeit_Version;
        public string Zeit_Anzahl;
        public string Zeit_NameLen;
        public string Zeit_DontCare;
        public string Zeit_Merkmale;
        public string[] Zeit_Name = new string[3];
        public string[,] Zeit_WertVon = new string[3, 14];
        public string[,] Zeit_WertBis = new string[3, 14];

        /// <summary>
        /// The only serial port. The terminal, the read and write routines and the connection
        /// handling all share it. It is configured from the saved settings and reconfigured by
        /// Change_Connection.
        /// </summary>
        private SerialPort ComPort = new SerialPort();

        /// <summary>
        /// Set once data came from a file, from the module or from the defaults. Saving and most
        /// editor menus check it before doing anything.
        /// </summary>
        public bool ReadOK = false;
        /// <summary>
        /// True once the port is taken to answer. It is set by the automatic open at start-up, by a
        /// matching &lt;BRAVO&gt; in the connection handler, and by Port_DataReceived on any
        /// incoming data. Send_Loop clears it when a read fails.
        /// </summary>
        public bool Connect = false;
        /// <summary>
        /// Read and flash requests chosen in the connection dialog. While either is true,
        /// Port_DataReceived leaves incoming bytes in the buffer for the synchronous protocol
        /// reads.
        /// </summary>
        public bool ReadModul = false;
        public bool FlashModul = false;
        /// <summary>
        /// True makes Change_Connection use the RequestToSend handshake, false uses none. At
        /// start-up it is derived from the saved handshake.
        /// </summary>
        public bool HandShakeSelect = true;
        /// <summary>
        /// Last status text worth keeping. The MouseLeave handlers of the menus put it back after
        /// the hover help text has replaced StatusLabel.
        /// </summary>
        private string _Info = "bereit";
        /// <summary>
        /// Seconds left on the start countdown. While it is non-zero, incoming terminal text does
        /// not hide the start picture.
        /// </summary>
        int _Time = 0;

        /// <summary>
        /// Builds the controls and shows the start picture. It then applies the saved port
        /// settings, tries to open the port, and only after that attaches the receive handler.
        /// </summary>
        public ADV_Main()
        {
            
            InitializeComponent();
            // The start picture covers the terminal until data arrives, an import runs or a
            // connection succeeds.
            StartPic.Visible = true;

            if (ComPort.IsOpen && Connect)
            {
                if (Send_Loop("_TASKSTART", "<PASS>", 2))
                    if (Send_Loop("<ELSAVO>", "<OK_PASS>", 2))
                        Connect = true;
            }

            // Loads the port parameters from the application settings and tries to open the port.
            // On success a three-second countdown starts, after which a single space is sent.
            Init_LoadedComSettings();

            // Attached only after the open attempt. The connection handler detaches it for a
            // moment while it waits for a handshake answer.
            ComPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(Port_DataReceived);
        }

        // Dateimenü
        private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // True between the DATA_START and DATA_END marker lines. Only lines in between are
            // parsed.
            bool _open = false;

            StatusLabel.Text = "Starte Datenimport";
            _Info = StatusLabel.Text;
            // Reset so that it becomes true again only if the version check at the end passes.
            ReadOK = false;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = Pfad;
            openFileDialog1.Filter = "ADV Modul files (*.adv)|*.adv|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            // Cancelling the dialog changes nothing except the status text.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FileStream fs = null;
                CryptoStream Cs;
                StreamReader sr;

                string stmp = "";
                string data = "";
                // Per-section buffers. Info collects the scalar values and Loop the repeated ones,
                // in file order. Thirty and 370 slots cover the largest sections: 28 Info values
                // for basics plus SMS clock, and 342 Loop values for outgoing SMS.
                string[] Info = new string[30];
                string[] Loop = new string[370];
                // Section number from StringSplit. It keeps its value until the next section's
                // first tag, so continuation lines stay in their section.
                int mdl=0;
                StartPic.Visible = false;
                // Position of the current accepted line inside its section. Each Import_ method
                // sets it to -1, so the increment after the switch starts the next section at 0.
                int Step = 0;

                // Open for Read
                try
                {
                    fs = new FileStream(openFileDialog1.FileName, FileMode.Open);
                    // The file is decrypted while it is read, using the Rijndael transform from
                    // CryptoTransformer, and read as ASCII lines. The key and IV strings must be
                    // the same ones the save handler uses.
                    Cs = new CryptoStream(fs, CryptoTransformer("KEY_PLACEHOLDER", "IV_PLACEHOLDER").CreateDecryptor(), CryptoStreamMode.Read);
                    sr = new StreamReader(Cs, Encoding.ASCII);

                    // Zero padding from encryption is not removed on decryption. The trailing NUL
                    // characters therefore arrive as a last line after DATA_END, and that line is
                    // ignored because _open is already false.
                    while (sr.Peek() != -1)
                    {
                        stmp = sr.ReadLine();

                        // Each data line has the form "<Tag>value<Tag>", and the two marker lines
                        // use the same frame with the tag COMMAND.
                        if (stmp.Equals("<COMMAND>DATA_START<COMMAND>"))
                            _open = true;
                        if (stmp.Equals("<COMMAND>DATA_END<COMMAND>"))
                            _open = false;

                        // The start marker itself is skipped because it has just set _open.
                        if (_open && !stmp.Equals("<COMMAND>DATA_START<COMMAND>"))
                        {
                            // StringSplit accepts only lines whose two tags are equal. A rejected
                            // line does not advance Step, so every later position in that section
                            // shifts by one.
                            if (StringSplit(stmp, ref data, ref mdl))
                            {
                                switch (mdl)
                                {
                                    // Basics section, 42 lines. Steps 0 to 20 are the 21 scalar
                                    // basic values and go to Info[0..20]. Steps 21 to 34 are six
                                    // mode names and four name/number pairs and go to Loop[0..13].
                                    // Steps 35 to 41 are the seven SMS clock values and go to
                                    // Info[21..27]. The import runs on the last line, Step 41.
                                    case 1:
                                        if (Step <= 20)
                                            Info[Step] = data;
                                        if (Step > 20 && Step <= 34)
                                            Loop[Step - 21] = data;
                                        if (Step > 34)
                                            Info[Step - 14] = data;
                                        if (Step == 41)
                                            Import_Basics(ref Step, Info, Loop);
                                        break;
                                    // Status section: 13 scalar values, then 5 entries of 5 values
                                    // in Loop[0..24]. The last line is Step 12 + 25 = 37.
                                    case 2:
                                        if (Step <= 12)
                                            Info[Step] = data;
                                        if (Step > 12)
                                            Loop[Step - 13] = data;
                                        if (Step == 37)
                                            Import_Status(ref Step, Info, Loop);
                                        break;
                                    // Voice section: 13 scalar values plus 5 × 6 = 30 loop values.
                                    // The last line is Step 12 + 30 = 42.
                                    case 3:
                                        if (Step <= 12)
                                            Info[Step] = data;
                                        if (Step > 12)
                                            Loop[Step - 13] = data;
                                        if (Step == 42)
                                            Import_Sprache(ref Step, Info, Loop);
                                        break;
                                    // Outgoing SMS: 24 scalar values (Steps 0 to 23) plus 18 × 19
                                    // = 342 loop values. The last line is Step 23 + 342 = 365.
                                    case 4:
                                        if (Step <= 23)
                                            Info[Step] = data;
                                        if (Step > 23)
                                            Loop[Step - 24] = data;
                                        if (Step == 365)
                                            Import_SmsOut(ref Step, Info, Loop);
                                        break;
                                    // Digital outputs: 9 scalar values, then 18 × 3 link values
                                    // and 4 names, 58 in all. The last line is Step 8 + 58 = 66.
                                    case 5:
                                        if (Step <= 8)
                                            Info[Step] = data;
                                        if (Step > 8)
                                            Loop[Step - 9] = data;
                                        if (Step == 66)
                                            Import_DigOut(ref Step, Info, Loop);
                                        break;
                                    // Incoming SMS: 3 scalar values plus 8 × 3 = 24 loop values.
                                    // The last line is Step 26.
                                    case 6:
                                        if (Step <= 2)
                                            Info[Step] = data;
                                        if (Step > 2)
                                            Loop[Step - 3] = data;
                                        if (Step == 26)
                                            Import_SmsIn(ref Step, Info, Loop);
                                        break;
                                    // Analog inputs: 7 scalar values plus 4 × 7 = 28 loop values.
                                    // The last line is Step 34.
                                    case 7:
                                        if (Step <= 6)
                                            Info[Step] = data;
                                        if (Step > 6)
                                            Loop[Step - 7] = data;
                                        if (Step == 34)
                                            Import_Analog(ref Step, Info, Loop);
                                        break;
                                    // Digital inputs: 4 scalar values plus 12 × 2 = 24 loop
                                    // values. The last line is Step 27.
                                    case 8:
                                        if (Step <= 3)
                                            Info[Step] = data;
                                        if (Step > 3)
                                            Loop[Step - 4] = data;
                                        if (Step == 27)
                                            Import_DigIn(ref Step, Info, Loop);
                                        break;
                                    // Time ranges: 5 scalar values plus 3 × (1 name + 14 × 2
                                    // values) = 87. The last line is Step 4 + 87 = 91.
                                    case 9:
                                        if (Step <= 4)
                                            Info[Step] = data;
                                        if (Step > 4)
                                            Loop[Step - 5] = data;
                                        if (Step == 91)
                                        {
                                            Import_Zeit(ref Step, Info, Loop);
                                            // Time ranges are the last section the save handler
                                            // writes, so parsing stops here and any later line is
                                            // ignored.
                                            _open = false;
                                        }
                                        break;

                                }
                                // Also runs right after an import and turns its -1 into 0.
                                Step++;
                            }
                        }
                    }
                    sr.Dispose();
                    Cs.Dispose();
                    fs.Dispose();
                    sr.Close();
                    Cs.Close();
                    fs.Close();

                    // The import counts as good when the basics version is " 2", or when every
                    // versioned section reports " 1". The comparisons include the leading space.
                    // For example, Basics_Version " 1" together with Zeit_Version " 2" fails.
                    if (Basics_Version == " 2" || (Basics_Version == " 1" && Status_Version == " 1" && Sprache_Version == " 1" && SmsOut_Version == " 1"
                        && DigOut_Version == " 1" && Analog_Version == " 1" && DigIn_Version == " 1" && Zeit_Version == " 1"))
                    {
                        ReadOK = true;
                        MessageBox.Show("Datenimport erfolgreich beendet", "Import Status");
                        StatusLabel.Text = "Bereit";
                    }

                    else
                    {
                        // Fields that were already imported keep their new values, while ReadOK
                        // stays false.
                        MessageBox.Show("Es ist ein Datenfehler \n\rbeim Auslesen der Daten aufgetreten", "Import Data - ERROR");
                        StatusLabel.Text = "Bereit";
                    }
                }
                catch (System.Exception ex)
                {
                    // A line with fewer than four bracket-separated parts (which makes StringSplit
                    // index out of range), a decryption failure or an unreadable file ends up
                    // here. Only the file stream is disposed, and the exception text becomes the
                    // status.
                    if (fs != null)
                        fs.Dispose();
                    StatusLabel.Text = ex.Message;
                }

                // Stored so that the hover handlers restore the result of the import.
                _Info = StatusLabel.Text;
            }

            else
            {
                StatusLabel.Text = "Bereit";
            }

            _Info = StatusLabel.Text;
            openFileDialog1.Dispose();
        }
        /// <summary>
        /// Writes every field as one tagged line into an encrypted .adv file, in exactly the order
        /// the open handler expects.
        /// </summary>
        private void speichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With nothing loaded, a message is shown and no file is written.
            if (ReadOK)
            {              
                StatusLabel.Text = "Starte Datenexport";
                _Info = StatusLabel.Text;

                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                saveFileDialog1.InitialDirectory = Pfad;
                saveFileDialog1.DefaultExt = "adv";
                saveFileDialog1.Filter = "ADV Modul files (*.adv)|*.adv|Alle Dateien (*.*)|*.*";
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.RestoreDirectory = true;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The chosen folder becomes the start folder of both dialogs.
                    Pfad = Path.GetDirectoryName(saveFileDialog1.FileName);
                    FileStream fs = null;

                    try
                    {
                        // FileMode.Create replaces an existing file of the same name.
                        fs = new FileStream(saveFileDialog1.FileName, FileMode.Create);
                        // Same key and IV as the open handler, which is required so the file can
                        // be read back.
                        CryptoStream Cs = new CryptoStream(fs, CryptoTransformer("KEY_PLACEHOLDER", "IV_PLACEHOLDER").CreateEncryptor(), CryptoStreamMode.Write);
                        StreamWriter sw = new StreamWriter(Cs, Encoding.ASCII);

                        // The order of lines here defines the Step positions the open handler
                        // relies on. Adding, removing or moving a line needs matching changes to
                        // the index ranges there and in the Import_ methods. A null field is
                        // written as an empty value, because string concatenation treats null as
                        // "".
                        sw.WriteLine("<COMMAND>DATA_START<COMMAND>");
                        StatusLabel.Text = "Schreibe Basicsettings in File";
                        sw.WriteLine("<Basics_Version>" + Basics_Version + "<Basics_Version>");
                        sw.WriteLine("<Basics_PasswortLen>" + Basics_PasswortLen + "<Basics_PasswortLen>");
                        sw.WriteLine("<Basics_Passwort>" + Basics_Passwort + "<Basics_Passwort>");
                        sw.WriteLine("<Basics_StationsNameLen>" + Basics_StationsNameLen + "<Basics_StationsNameLen>");
                        sw.WriteLine("<Basics_StationsName>" + Basics_StationsName + "<Basics_StationsName>");
                        sw.WriteLine("<Basics_ProzessorAnzahl>" + Basics_ProzessorAnzahl + "<Basics_ProzessorAnzahl>");
                        sw.WriteLine("<Basics_ProzessorTyp>" + Basics_ProzessorTyp + "<Basics_ProzessorTyp>");
                        sw.WriteLine("<Basics_PukNrLen>" + Basics_PukNrLen + "<Basics_PukNrLen>");
                        sw.WriteLine("<Basics_PukNr>" + Basics_PukNr + "<Basics_PukNr>");
                        sw.WriteLine("<Basics_PinNrLen>" + Basics_PinNrLen + "<Basics_PinNrLen>");
                        sw.WriteLine("<Basics_PinNr>" + Basics_PinNr + "<Basics_PinNr>");
                        // SCNr and the init string are written for version 1 data too, which keeps
                        // the basics section at a fixed 42 lines.
                        sw.WriteLine("<Basics_SCNrLen>" + Basics_SCNrLen + "<Basics_SCNrLen>");
                        sw.WriteLine("<Basics_SCNr>" + Basics_SCNr + "<Basics_SCNr>");
                        sw.WriteLine("<Basics_InitStringLen>" + Basics_InitStringLen + "<Basics_InitStringLen>");
                        sw.WriteLine("<Basics_InitsString>" + Basics_InitsString + "<Basics_InitsString>");
                        sw.WriteLine("<Basics_BetriebsartAnzahl>" + Basics_BetriebsartAnzahl + "<Basics_BetriebsartAnzahl>");
                        sw.WriteLine("<Basics_BetriebsartNameLen>" + Basics_BetriebsartNameLen + "<Basics_BetriebsartNameLen>");
                        sw.WriteLine("<Basics_Betriebsart>" + Basics_Betriebsart + "<Basics_Betriebsart>");
                        sw.WriteLine("<Basics_OperatorenAnzahl>" + Basics_OperatorenAnzahl + "<Basics_OperatorenAnzahl>");
                        sw.WriteLine("<Basics_OperatorenSpalten>" + Basics_OperatorenSpalten + "<Basics_OperatorenSpalten>");
                        sw.WriteLine("<Basics_OperatorFeldLen>" + Basics_OperatorFeldLen + "<Basics_OperatorFeldLen>");

                        // Six mode names and then four operator pairs, matching Import_Basics:
                        // Loop[0..5] for the names, Loop[6 + 2i] and Loop[7 + 2i] for the pairs.
                        for (int i = 0; i < 6; i++)
                        {
                            sw.WriteLine("<Basics_BetriebsartName>" + Basics_BetriebsartName[i] + "<Basics_BetriebsartName>");
                        }
                        for (int i = 0; i < 4; i++)
                        {
                            sw.WriteLine("<Basics_OperatorName>" + Basics_OperatorName[i] + "<Basics_OperatorName>");
                            sw.WriteLine("<Basics_OperatorSCNr>" + Basics_OperatorSCNr[i] + "<Basics_OperatorSCNr>");
                        }

                        StatusLabel.Text = "Schreibe SMS-Zeit in File";
                        // The SMS clock lines follow without a section change. StringSplit does
                        // not switch section at SmsUhr_Version, so these lines are Steps 35 to 41
                        // of the basics section.
                        sw.WriteLine("<SmsUhr_Version>" + SmsUhr_Version + "<SmsUhr_Version>");
                        sw.WriteLine("<SmsUhr_Status>" + SmsUhr_Status + "<SmsUhr_Status>");
                        sw.WriteLine("<SmsUhr_StatusAn>" + SmsUhr_StatusAn + "<SmsUhr_StatusAn>");
                        sw.WriteLine("<SmsUhr_StatusAus>" + SmsUhr_StatusAus + "<SmsUhr_StatusAus>");
                        sw.WriteLine("<SmsUhr_TelNrLen>" + SmsUhr_TelNrLen + "<SmsUhr_TelNrLen>");
                        sw.WriteLine("<SmsUhr_TelNr>" + SmsUhr_TelNr + "<SmsUhr_TelNr>");
                        sw.WriteLine("<SmsUhr_Stelltag>" + SmsUhr_Stelltag + "<SmsUhr_Stelltag>");

                        StatusLabel.Text = "Schreibe Statussettings in File";
                        sw.WriteLine("<Status_Version>" + Status_Version + "<Status_Version>");
                        sw.WriteLine("<Status_Anzahl>" + Status_Anzahl + "<Status_Anzahl>");
                        sw.WriteLine("<Status_TelNrLen>" + Status_TelNrLen + "<Status_TelNrLen>");
                        sw.WriteLine("<Status_NameLen>" + Status_NameLen + "<Status_NameLen>");
                        sw.WriteLine("<Status_EmailLen>" + Status_EmailLen + "<Status_EmailLen>");
                        sw.WriteLine("<Status_SteuerWort_Default>" + Status_SteuerWort_Default + "<Status_SteuerWort_Default>");
                        sw.WriteLine("<Status_SteuerWort_Namen>" + Status_SteuerWort_Namen + "<Status_SteuerWort_Namen>");
                        sw.WriteLine("<Status_SteuerWort_DigIn>" + Status_SteuerWort_DigIn + "<Status_SteuerWort_DigIn>");
                        sw.WriteLine("<Status_SteuerWort_PowStatus>" + Status_SteuerWort_PowStatus + "<Status_SteuerWort_PowStatus>");
                        sw.WriteLine("<Status_SteuerWort_ZeitIn>" + Status_SteuerWort_ZeitIn + "<Status_SteuerWort_ZeitIn>");
                        sw.WriteLine("<Status_SteuerWort_AnalogIn>" + Status_SteuerWort_AnalogIn + "<Status_SteuerWort_AnalogIn>");
                        sw.WriteLine("<Status_SteuerWort_SmsIn>" + Status_SteuerWort_SmsIn + "<Status_SteuerWort_SmsIn>");
                        sw.WriteLine("<Status_SteuerWort_GsmStatus>" + Status_SteuerWort_GsmStatus + "<Status_SteuerWort_GsmStatus>");
                        // Five entries of five lines each: name, number, link, e-mail, control
                        // word. This is the stride-5 layout Import_Status reads.
                        for (int i = 0; i < 5; i++)
                        {
                            sw.WriteLine("<Status_Name>" + Status_Name[i] + "<Status_Name>");
                            sw.WriteLine("<Status_TelNr>" + Status_TelNr[i] + "<Status_TelNr>");
                            sw.WriteLine("<Status_Verknuepfung>" + Status_Verknuepfung[i] + "<Status_Verknuepfung>");
                            sw.WriteLine("<Status_Email>" + Status_Email[i] + "<Status_Email>");
                            sw.WriteLine("<Status_SteuerWort>" + Status_SteuerWort[i] + "<Status_SteuerWort>");
                        }

                        StatusLabel.Text = "Schreibe Modemsettings in File";
                        sw.WriteLine("<Sprache_Version>" + Sprache_Version + "<Sprache_Version>");
                        // These tags differ from the field names. The importer only needs the two
                        // tags of a line to match, and it uses the position, not the tag name.
                        sw.WriteLine("<Sprache_Voice>" + Sprache_Pos_Voice + "<Sprache_Voice>");
                        sw.WriteLine("<Sprache_2400>" + Sprache_Pos_Modem2400 + "<Sprache_2400>");
                        sw.WriteLine("<Sprache_4800>" + Sprache_Pos_Modem4800 + "<Sprache_4800>");
                        sw.WriteLine("<Sprache_9600>" + Sprache_Pos_Modem9600 + "<Sprache_9600>");
                        sw.WriteLine("<Sprache_Fernbedienung>" + Sprache_Pos_Fernbedienung + "<Sprache_Fernbedienung>");
                        sw.WriteLine("<Sprache_TelNrLen>" + Sprache_TelNrLen + "<Sprache_TelNrLen>");
                        sw.WriteLine("<Sprache_NameLen>" + Sprache_NameLen + "<Sprache_NameLen>");
                        sw.WriteLine("<Sprache_VbdgAnzahl>" + Sprache_VbdgAnzahl + "<Sprache_VbdgAnzahl>");
                        sw.WriteLine("<Sprache_MaxWaehlZeit>" + Sprache_MaxWaehlZeit + "<Sprache_MaxWaehlZeit>");
                        sw.WriteLine("<Sprache_MinWaehlZeit>" + Sprache_MinWaehlZeit + "<Sprache_MinWaehlZeit>");
                        sw.WriteLine("<Sprache_MaxSprechZeit>" + Sprache_MaxSprechZeit + "<Sprache_MaxSprechZeit>");
                        sw.WriteLine("<Sprache_MinSprechZeit>" + Sprache_MinSprechZeit + "<Sprache_MinSprechZeit>");
                        // Six lines per entry for all five entries, the stride-6 layout of
                        // Import_Sprache.
                        for (int i = 0; i < 5; i++)
                        {
                            sw.WriteLine("<Sprache_Verknuepfung>" + Sprache_Verknuepfung[i] + "<Sprache_Verknuepfung>");
                            sw.WriteLine("<Sprache_Name>" + Sprache_Name[i] + "<Sprache_Name>");
                            sw.WriteLine("<Sprache_TelNr>" + Sprache_TelNr[i] + "<Sprache_TelNr>");
                            sw.WriteLine("<Sprache_ZeitSprech>" + Sprache_ZeitSprech[i] + "<Sprache_ZeitSprech>");
                            sw.WriteLine("<Sprache_ZeitWaehl>" + Sprache_ZeitWaehl[i] + "<Sprache_ZeitWaehl>");
                            sw.WriteLine("<Sprache_VerbindungsTyp>" + Sprache_VerbindungsTyp[i] + "<Sprache_VerbindungsTyp>");
                        }

                        StatusLabel.Text = "Schreibe Ausgehende SMS in File";
                        sw.WriteLine("<SmsOut_Version>" + SmsOut_Version + "<SmsOut_Version>");
                        sw.WriteLine("<SmsOut_Anzahl>" + SmsOut_Anzahl + "<SmsOut_Anzahl>");
                        sw.WriteLine("<SmsOut_TextLen>" + SmsOut_TextLen + "<SmsOut_TextLen>");
                        sw.WriteLine("<SmsOut_TelNrLen>" + SmsOut_TelNrLen + "<SmsOut_TelNrLen>");
                        sw.WriteLine("<SmsOut_NameLen>" + SmsOut_NameLen + "<SmsOut_NameLen>");
                        sw.WriteLine("<SmsOut_SprachNrLen>" + SmsOut_SprachNrLen + "<SmsOut_SprachNrLen>");
                        sw.WriteLine("<SmsOut_AnzahlKaskade>" + SmsOut_AnzahlKaskade + "<SmsOut_AnzahlKaskade>");
                        sw.WriteLine("<SmsOut_GpsKennung>" + SmsOut_GpsKennung + "<SmsOut_GpsKennung>");
                        sw.WriteLine("<SmsOut_GpsKennungKlar>" + SmsOut_GpsKennungKlar + "<SmsOut_GpsKennungKlar>");
                        sw.WriteLine("<SmsOut_QuittZeitMax>" + SmsOut_QuittZeitMax + "<SmsOut_QuittZeitMax>");
                        sw.WriteLine("<SmsOut_WarteZeitMax>" + SmsOut_WarteZeitMax + "<SmsOut_WarteZeitMax>");
                        sw.WriteLine("<SmsOut_ParallelRufOff>" + SmsOut_ParallelRufOff + "<SmsOut_ParallelRufOff>");
                        sw.WriteLine("<SmsOut_ParallelRufOn>" + SmsOut_ParallelRufOn + "<SmsOut_ParallelRufOn>");
                        sw.WriteLine("<SmsOut_RsdataKennung>" + SmsOut_RsdataKennung + "<SmsOut_RsdataKennung>");
                        sw.WriteLine("<SmsOut_RsdataAnfangLen>" + SmsOut_RsdataAnfangLen + "<SmsOut_RsdataAnfangLen>");
                        sw.WriteLine("<SmsOut_RsdataEndeLen>" + SmsOut_RsdataEndeLen + "<SmsOut_RsdataEndeLen>");
                        sw.WriteLine("<SmsOut_RsdataAktivLen>" + SmsOut_RsdataAktivLen + "<SmsOut_RsdataAktivLen>");
                        sw.WriteLine("<SmsOut_RsdataBaudAnzahl>" + SmsOut_RsdataBaudAnzahl + "<SmsOut_RsdataBaudAnzahl>");
                        sw.WriteLine("<SmsOut_Rsdata1200_Baud>" + SmsOut_Rsdata1200_Baud + "<SmsOut_Rsdata1200_Baud>");
                        sw.WriteLine("<SmsOut_Rsdata2400_Baud>" + SmsOut_Rsdata2400_Baud + "<SmsOut_Rsdata2400_Baud>");
                        sw.WriteLine("<SmsOut_Rsdata4800_Baud>" + SmsOut_Rsdata4800_Baud + "<SmsOut_Rsdata4800_Baud>");
                        sw.WriteLine("<SmsOut_Rsdata9600_Baud>" + SmsOut_Rsdata9600_Baud + "<SmsOut_Rsdata9600_Baud>");
                        sw.WriteLine("<SmsOut_Rsdata19200_Baud>" + SmsOut_Rsdata19200_Baud + "<SmsOut_Rsdata19200_Baud>");
                        sw.WriteLine("<SmsOut_RsdataMaxWartezeit>" + SmsOut_RsdataMaxWartezeit + "<SmsOut_RsdataMaxWartezeit>");

                        // Each entry writes 11 single values and then four number/voice pairs, 19
                        // lines in all, which is the stride Import_SmsOut uses.
                        for (int i = 0; i < 18; i++)
                        {
                            sw.WriteLine("<SmsOut_Verknuepfung>" + SmsOut_Verknuepfung[i] + "<SmsOut_Verknuepfung>");
                            sw.WriteLine("<SmsOut_Name>" + SmsOut_Name[i] + "<SmsOut_Name>");
                            sw.WriteLine("<SmsOut_TextSms>" + SmsOut_TextSms[i] + "<SmsOut_TextSms>");
                            sw.WriteLine("<SmsOut_QuittZeit>" + SmsOut_QuittZeit[i] + "<SmsOut_QuittZeit>");
                            sw.WriteLine("<SmsOut_WarteZeit>" + SmsOut_WarteZeit[i] + "<SmsOut_WarteZeit>");
                            sw.WriteLine("<SmsOut_ParallelRuf>" + SmsOut_ParallelRuf[i] + "<SmsOut_ParallelRuf>");
                            sw.WriteLine("<SmsOut_RsdataAnfang>" + SmsOut_RsdataAnfang[i] + "<SmsOut_RsdataAnfang>");
                            sw.WriteLine("<SmsOut_RsdataEnde>" + SmsOut_RsdataEnde[i] + "<SmsOut_RsdataEnde>");
                            sw.WriteLine("<SmsOut_RsdataAktiv>" + SmsOut_RsdataAktiv[i] + "<SmsOut_RsdataAktiv>");
                            sw.WriteLine("<SmsOut_RsdataWarte>" + SmsOut_RsdataWarte[i] + "<SmsOut_RsdataWarte>");
                            sw.WriteLine("<SmsOut_RsdataBaud>" + SmsOut_RsdataBaud[i] + "<SmsOut_RsdataBaud>");
                            // Always four pairs per entry, whatever SmsOut_AnzahlKaskade says, so
                            // the file layout stays fixed.
                            for (int j = 0; j < 4; j++)
                            {
                                sw.WriteLine("<SmsOut_TelNrSms>" + SmsOut_TelNrSms[i, j] + "<SmsOut_TelNrSms>");
                                sw.WriteLine("<SmsOut_TelNrSprache>" + SmsOut_Sprache[i, j] + "<SmsOut_TelNrSprache>");
                            }
                        }

                        StatusLabel.Text = "Schreibe Digitale Ausgänge in File";
                        sw.WriteLine("<DigOut_Version>" + DigOut_Version + "<DigOut_Version>");
                        sw.WriteLine("<DigOut_AnzVerknuepfungen>" + DigOut_AnzVerknuepfungen + "<DigOut_AnzVerknuepfungen>");
                        sw.WriteLine("<DigOut_Anzahl>" + DigOut_Anzahl + "<DigOut_Anzahl>");
                        sw.WriteLine("<DigOut_NameLen>" + DigOut_NameLen + "<DigOut_NameLen>");
                        sw.WriteLine("<DigOut_Haltezeit_DontCare>" + DigOut_Haltezeit_DontCare + "<DigOut_Haltezeit_DontCare>");
                        sw.WriteLine("<DigOut_Haltezeit_Low>" + DigOut_Haltezeit_Low + "<DigOut_Haltezeit_Low>");
                        sw.WriteLine("<DigOut_Haltezeit_High>" + DigOut_Haltezeit_High + "<DigOut_Haltezeit_High>");
                        sw.WriteLine("<DigOut_Retrigger_On>" + DigOut_Retrigger_On + "<DigOut_Retrigger_On>");
                        sw.WriteLine("<DigOut_Retrigger_Off>" + DigOut_Retrigger_Off + "<DigOut_Retrigger_Off>");
                        // Links come first, three lines each. On import the four names that follow
                        // land at Loop[54..57], since 18 × 3 = 54.
                        for (int i = 0; i < 18; i++)
                        {
                            sw.WriteLine("<DigOut_Verknuepfung>" + DigOut_Verknuepfung[i] + "<DigOut_Verknuepfung>");
                            sw.WriteLine("<DigOut_Haltezeit>" + DigOut_Haltezeit[i] + "<DigOut_Haltezeit>");
                            sw.WriteLine("<DigOut_Retrigger>" + DigOut_Retrigger[i] + "<DigOut_Retrigger>");
                        }
                        for (int i = 0; i < 4; i++)
                            sw.WriteLine("<DigOut_Name>" + DigOut_Name[i] + "<DigOut_Name>");

                        StatusLabel.Text = "Schreibe Eingehende SMS in File";
                        // SmsIn_Anzahl is the first line of this section and is the tag
                        // StringSplit uses to switch to section 6.
                        sw.WriteLine("<SmsIn_Anzahl>" + SmsIn_Anzahl + "<SmsIn_Anzahl>");
                        sw.WriteLine("<SmsIn_NameLen>" + SmsIn_NameLen + "<SmsIn_NameLen>");
                        sw.WriteLine("<SmsIn_TextLen>" + SmsIn_TextLen + "<SmsIn_TextLen>");
                        // Eight entries in the order hold time, code, name, the stride-3 layout of
                        // Import_SmsIn.
                        for (int i = 0; i < 8; i++)
                        {
                            sw.WriteLine("<SmsIn_HalteZeit>" + SmsIn_HalteZeit[i] + "<SmsIn_HalteZeit>");
                            sw.WriteLine("<SmsIn_Kennung>" + SmsIn_Kennung[i] + "<SmsIn_Kennung>");
                            sw.WriteLine("<SmsIn_Name>" + SmsIn_Name[i] + "<SmsIn_Name>");
                        }

                        StatusLabel.Text = "Schreibe Analoge Eingänge in File";
                        sw.WriteLine("<Analog_Version>" + Analog_Version + "<Analog_Version>");
                        sw.WriteLine("<Analog_Anzahl>" + Analog_Anzahl + "<Analog_Anzahl>");
                        sw.WriteLine("<Analog_NameLen>" + Analog_NameLen + "<Analog_NameLen>");
                        sw.WriteLine("<Analog_EinheitLen>" + Analog_EinheitLen + "<Analog_EinheitLen>");
                        sw.WriteLine("<Analog_Max>" + Analog_Max + "<Analog_Max>");
                        sw.WriteLine("<Analog_Min>" + Analog_Min + "<Analog_Min>");
                        sw.WriteLine("<Analog_Max_Unterdr>" + Analog_Max_Unterdr + "<Analog_Max_Unterdr>");
                        // Four channels with seven lines each, read back with stride 7.
                        for (int i = 0; i < 4; i++)
                        {
                            sw.WriteLine("<Analog_Name>" + Analog_Name[i] + "<Analog_Name>");
                            sw.WriteLine("<Analog_Einheit>" + Analog_Einheit[i] + "<Analog_Einheit>");
                            sw.WriteLine("<Analog_Unterdr>" + Analog_Unterdr[i] + "<Analog_Unterdr>");
                            sw.WriteLine("<Analog_UntererWert>" + Analog_UntererWert[i] + "<Analog_UntererWert>");
                            sw.WriteLine("<Analog_ObererWert>" + Analog_ObererWert[i] + "<Analog_ObererWert>");
                            sw.WriteLine("<Analog_WertMin>" + Analog_WertMin[i] + "<Analog_WertMin>");
                            sw.WriteLine("<Analog_WertMax>" + Analog_WertMax[i] + "<Analog_WertMax>");
                        }

                        StatusLabel.Text = "Schreibe Digitale Eingänge in File";
                        sw.WriteLine("<DigIn_Version>" + DigIn_Version + "<DigIn_Version>");
                        sw.WriteLine("<DigIn_Anzahl>" + DigIn_Anzahl + "<DigIn_Anzahl>");
                        sw.WriteLine("<DigIn_NameLen>" + DigIn_NameLen + "<DigIn_NameLen>");
                        sw.WriteLine("<DigIn_Kennung>" + DigIn_Kennung + "<DigIn_Kennung>");
                        // Twelve inputs with a name and a wait time each, read back with stride 2.
                        for (int i = 0; i < 12; i++)
                        {
                            sw.WriteLine("<DigIn_Name>" + DigIn_Name[i] + "<DigIn_Name>");
                            sw.WriteLine("<DigIn_WarteZeit>" + DigIn_WarteZeit[i] + "<DigIn_WarteZeit>");
                        }

                        StatusLabel.Text = "Schreibe Zeiträume in File";
                        sw.WriteLine("<Zeit_Version>" + Zeit_Version + "<Zeit_Version>");
                        sw.WriteLine("<Zeit_Anzahl>" + Zeit_Anzahl + "<Zeit_Anzahl>");
                        sw.WriteLine("<Zeit_NameLen>" + Zeit_NameLen + "<Zeit_NameLen>");
                        sw.WriteLine("<Zeit_DontCare>" + Zeit_DontCare + "<Zeit_DontCare>");
                        sw.WriteLine("<Zeit_Merkmale>" + Zeit_Merkmale + "<Zeit_Merkmale>");
                        // Each range writes its name followed by 14 from/to pairs. Import_Zeit
                        // reads them back with a running index.
                        for (int i = 0; i < 3; i++)
                        {
                            sw.WriteLine("<Zeit_Name>" + Zeit_Name[i] + "<Zeit_Name>");
                            for (int j = 0; j < 14; j++)
                            {
                                sw.WriteLine("<Zeit_WertVon>" + Zeit_WertVon[i, j] + "<Zeit_WertVon>");
                                sw.WriteLine("<Zeit_WertBis>" + Zeit_WertBis[i, j] + "<Zeit_WertBis>");
                            }
                        }
                        // End marker. The open handler stops before it anyway, after the last
                        // time-range line.
                        sw.WriteLine("<COMMAND>DATA_END<COMMAND>");
                        // Disposing the writer flushes it and disposes the CryptoStream, which
                        // writes the final padded block. The file is complete only after this
                        // call.
                        sw.Dispose();
                        Cs.Dispose();
                        fs.Dispose();
                        saveFileDialog1.Dispose();
                        fs.Close();

                        MessageBox.Show("Datenexport beendet", "Export-Status");
                        StatusLabel.Text = "Bereit";
                    }

                    catch (System.Exception ex)
                    {
                        // Only the file stream is disposed here, and the error text becomes the
                        // status.
                        if (fs != null)
                            fs.Dispose();
                        StatusLabel.Text = ex.Message;
                    }

                    _Info = StatusLabel.Text;

                }

                else
                    StatusLabel.Text = "Bereit";

                _Info = StatusLabel.Text;

            }

            else
                MessageBox.Show("Keine Daten zum Speichern vorhanden\n\r\n\rBitte lesen Sie zuerst ein Modul aus,\n\roder importieren Sie eine .adv-Datei", "Fehlermeldung");
        }
        /// <summary>
        /// Fills every field with built-in factory values and sets ReadOK, so the data can be
        /// edited, saved or written to a module without reading one first. The basics use format
        /// version 2 and every other section version 1, and numeric values keep the leading space
        /// that module data has.
        /// </summary>
        private void defaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = 0;

            // Grundeinstellungen
            Basics_Version = " 2";
            Basics_PasswortLen = " 10";
            Basics_Passwort = "ELSAVO";
            Basics_StationsNameLen = " 20";
            Basics_StationsName = "Advanced_Modul";
            Basics_ProzessorAnzahl = " 3";
            Basics_ProzessorTyp = " 2";
            Basics_PukNrLen = " 16";
            Basics_PukNr = "KEINE";
            Basics_PinNrLen = " 16";
            Basics_PinNr = "KEINE";
            Basics_SCNrLen = " 25";  // only Version 2
            Basics_SCNr = "00";  // only Version 2
            Basics_InitStringLen = " 45";
            Basics_InitsString = "ATE0";

            // Six mode names, matching the six array slots. Betriebsart holds the selected mode as
            // a number string.
            Basics_BetriebsartAnzahl = " 6";
            Basics_BetriebsartNameLen = " 25";
            Basics_Betriebsart = " 5";
            Basics_OperatorenAnzahl = " 4";
            Basics_OperatorenSpalten = " 2";
            Basics_OperatorFeldLen = " 25";

            Basics_BetriebsartName[0] = "GSM 900 RadioPhoneCard";
            Basics_BetriebsartName[1] = "GSM Handy Ericsson";
            Basics_BetriebsartName[2] = "Ubicom Triband";
            Basics_BetriebsartName[3] = "Siemens S25";
            Basics_BetriebsartName[4] = "Siemens TC35";
            Basics_BetriebsartName[5] = "ElsavoTriband Textmode";

            // Four operator name/number pairs, filling every slot that WriteBasics sends.
            Basics_OperatorName[0] = "INTERKOM";
            Basics_OperatorSCNr[0] = "+491760000443";
            Basics_OperatorName[1] = "D1";
            Basics_OperatorSCNr[1] = "+491710760000";
            Basics_OperatorName[2] = "D2";
            Basics_OperatorSCNr[2] = "+491722270333";
            Basics_OperatorName[3] = "E-PLUS";
            Basics_OperatorSCNr[3] = "+491770610000";

            // SMS-Uhr
            SmsUhr_Version = " 1";
            SmsUhr_Status = " 1";
            SmsUhr_StatusAn = " 0";
            SmsUhr_StatusAus = " 1";
            SmsUhr_TelNrLen = " 20";
            SmsUhr_TelNr = "";
            SmsUhr_Stelltag = " 30";
                      
            // Statussenden
            Status_Version = " 1";
            Status_Anzahl = " 5";
            Status_TelNrLen = " 20";
            Status_NameLen = " 20";
            Status_EmailLen = " 50";
            // 126 is the sum 2 + 4 + 8 + 16 + 32 + 64 of the weights assigned below, leaving out
            // only the weight 1 of Status_SteuerWort_Namen.
            Status_SteuerWort_Default = " 126";
            Status_SteuerWort_Namen = " 1";
            Status_SteuerWort_DigIn = " 2";
            Status_SteuerWort_PowStatus = " 4";
            Status_SteuerWort_ZeitIn = " 8";
            Status_SteuerWort_AnalogIn = " 16";
            Status_SteuerWort_SmsIn = " 32";
            Status_SteuerWort_GsmStatus = " 64";

            for (i = 0; i < 5; i++)
            {
                Status_Name[i] = "Status Senden";
                Status_TelNr[i] = "";
                // Link strings are 29 characters long. Status, voice and SMS entries share the
                // same default string, while digital output links add the output number.
                Status_Verknuepfung[i] = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
                Status_Email[i] = "";
                Status_SteuerWort[i] = " 126";
            }

            // Geklärter Alarm
            Sprache_Version = " 1";
            Sprache_Pos_Voice = " 0";
            Sprache_Pos_Modem2400 = " 1";
            Sprache_Pos_Modem4800 = " 2";
            Sprache_Pos_Modem9600 = " 3";
            Sprache_Pos_Fernbedienung = " 4";
            Sprache_TelNrLen = " 20";
            Sprache_NameLen = " 20";
            Sprache_VbdgAnzahl = " 1";
            Sprache_MaxWaehlZeit = " 110";
            Sprache_MinWaehlZeit = " 10";
            Sprache_MaxSprechZeit = " 20";
            Sprache_MinSprechZeit = " 2";

            Sprache_Verknuepfung[0] = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            Sprache_Name[0] = "Sprechen";
            Sprache_TelNr[0] = "";
            Sprache_ZeitSprech[0] = " 600";
            Sprache_ZeitWaehl[0] = " 30";
            Sprache_VerbindungsTyp[0] = " 0";

            // Entries 1 to 4 get a single space rather than an empty string. With VbdgAnzahl " 1"
            // only entry 0 is sent to a module, but all five are saved to the file.
            for (i = 1; i < 5; i++)
            {
                Sprache_Verknuepfung[i] = " ";
                Sprache_Name[i] = " ";
                Sprache_TelNr[i] = " ";
                Sprache_ZeitSprech[i] = " ";
                Sprache_ZeitWaehl[i] = " ";
                Sprache_VerbindungsTyp[i] = " ";
            }

            SmsOut_Version = " 1";
            SmsOut_Anzahl = " 18";
            SmsOut_TextLen = " 50";
            SmsOut_TelNrLen = " 20";
            SmsOut_NameLen = " 20";
            SmsOut_SprachNrLen = " 15";
            SmsOut_AnzahlKaskade = " 4";
            SmsOut_GpsKennung = "GPS";
            SmsOut_GpsKennungKlar = "GPSDATA";
            SmsOut_QuittZeitMax = " 500";
            SmsOut_WarteZeitMax = " 500";
            SmsOut_ParallelRufOff = " 0";
            SmsOut_ParallelRufOn = " 1";
            SmsOut_RsdataKennung = "RSDATA";
            SmsOut_RsdataAnfangLen = " 10";
            SmsOut_RsdataEndeLen = " 10";
            SmsOut_RsdataAktivLen = " 10";
            SmsOut_RsdataBaudAnzahl = " 5";
            SmsOut_Rsdata1200_Baud = " 1";
            SmsOut_Rsdata2400_Baud = " 2";
            SmsOut_Rsdata4800_Baud = " 3";
            SmsOut_Rsdata9600_Baud = " 4";
            SmsOut_Rsdata19200_Baud = " 5";
            SmsOut_RsdataMaxWartezeit = " 500";

            for (i = 0; i < 18; i++)
            {
                SmsOut_Verknuepfung[i] = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
                // Names run from "SMS_ 1" to "SMS_ 18"; the space after the underscore is part of
                // the name.
                SmsOut_Name[i] = "SMS_ " + (i + 1).ToString();
                SmsOut_TextSms[i] = "";
                SmsOut_QuittZeit[i] = " 0";
                SmsOut_WarteZeit[i] = " 0";
                SmsOut_ParallelRuf[i] = " 0";
                SmsOut_RsdataAnfang[i] = "";
                SmsOut_RsdataEnde[i] = "";
                SmsOut_RsdataAktiv[i] = "";
                SmsOut_RsdataWarte[i] = " 100";
                SmsOut_RsdataBaud[i] = " 3";

                for (int j = 0; j < 4; j++)
                {
                    SmsOut_TelNrSms[i, j] = "";
                    SmsOut_Sprache[i, j] = "";
                }
            }    

            DigOut_Version = " 1";
            DigOut_AnzVerknuepfungen = " 18";
            DigOut_Anzahl = " 4";
            DigOut_NameLen = " 15";
            DigOut_Haltezeit_DontCare = " 0";
            DigOut_Haltezeit_Low = " 6002";
            DigOut_Haltezeit_High = " 6001";
            DigOut_Retrigger_On = " 1";
            DigOut_Retrigger_Off = " 0";

            for (i = 0; i < 18; i++)
            {
                DigOut_Haltezeit[i] = " 0";
                DigOut_Retrigger[i] = " 0";
            }

            // Each output i gets four links. For example, i = 2 fills indexes 8 to 11 with suffix
            // "3". Indexes 16 and 17 lie outside this loop and are set to output 4 afterwards.
            for (i = 0; i < 4; i++)
            {
                DigOut_Verknuepfung[(i*4)] = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX" + (1+i).ToString();
                DigOut_Verknuepfung[1+(i * 4)] = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX" + (1 + i).ToString();
                DigOut_Verknuepfung[2+(i * 4)] = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX" + (1 + i).ToString();
                DigOut_Verknuepfung[3+(i * 4)] = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX" + (1 + i).ToString();
                DigOut_Name[i] = "OUTPIN_ " + (1 + i).ToString();
            }
            // Sets the two links left over after 4 × 4 = 16 so that all 18 links have a value.
            DigOut_Verknuepfung[16] = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX4";
            DigOut_Verknuepfung[17] = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX4";

            SmsIn_Anzahl = " 8";
            SmsIn_NameLen = " 15";
            SmsIn_TextLen = " 20";

            for (i = 0; i < 8; i++)
            {
                SmsIn_HalteZeit[i] = " 6000";
                SmsIn_Kennung[i] = "";
                SmsIn_Name[i] = "SMS_ " + (1 + i).ToString();
            }

            Analog_Version = " 1";
            Analog_Anzahl = " 4";
            Analog_NameLen = " 15";
            Analog_EinheitLen = " 15";
            // Range limits for the analog dialog. The maximum needs ToInt32 when converted, while
            // the minimum " -1000" fits in Int16.
            Analog_Max = " 1000000";
            Analog_Min = "-1000";
            Analog_Max_Unterdr = " 25";

            for (i = 0; i < 4; i++)
            {
                Analog_Name[i] = "ANALOG_ " + (1 + i).ToString();
                Analog_Einheit[i] = "KEINE";
                Analog_Unterdr[i] = " 0";
                Analog_UntererWert[i] = " 0";
                Analog_ObererWert[i] = " 255";
                Analog_WertMin[i] = " 50";
                Analog_WertMax[i] = " 100";
            }

            DigIn_Version = " 1";
            DigIn_Anzahl = " 12";
            DigIn_NameLen = " 15";
            DigIn_Kennung = "ZAEHLER";

            for (i = 0; i < 12; i++)
            {
                DigIn_Name[i] = "INPIN_ " + (1 + i).ToString();
                DigIn_WarteZeit[i] = " 6000";
            }

            Zeit_Version = " 1";
            Zeit_Anzahl = " 3";
            Zeit_NameLen = " 10";
            Zeit_DontCare = " 6000";
            Zeit_Merkmale = " 14";

            for (i = 0; i < 3; i++)
            {
                Zeit_Name[i] = "ZEIT_ " + (1 + i).ToString();
                for (int j = 0; j < 14; j++)
                {
                    // Every from/to value is set to " 6000", the same text as Zeit_DontCare.
                    Zeit_WertVon[i, j] = " 6000";
                    Zeit_WertBis[i, j] = " 6000";
                }
            }            
         
            MessageBox.Show("Daten aus Werkseinstellung übernommen", "Adv Info");
            // Set last, so that the editors and saving open only after every field has a value.
            ReadOK = true;
        }
        /// <summary>
        /// Saves the port settings, closes and disposes the port, and then disposes and closes the
        /// form.
        /// </summary>
        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {           
            // Done first so that the next start opens the same port with the same parameters.
            SaveComSettings();
                          
            if (ComPort.IsOpen)
                ComPort.Close();

            ComPort.Dispose();
            Dispose();
            Close();
        }

        // Eingänge Menü       
        private void analogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the analog input editor with the current values and takes the edited arrays
            // back only on OK.
            if (ReadOK)
            {
                Analog_Form AnalogFrm = new Analog_Form();

                // The count and limits are parsed from the stored strings. Convert.ToInt16 accepts
                // the leading space, so " 4" gives 4. Analog_Max uses ToInt32 because 1000000
                // exceeds 32767.
                AnalogFrm.Anzahl = Convert.ToInt16(Analog_Anzahl);
                AnalogFrm._Max = Convert.ToInt32(Analog_Max);
                AnalogFrm._Min = Convert.ToInt16(Analog_Min);
                AnalogFrm._Max_U = Convert.ToInt16(Analog_Max_Unterdr);
                // SetValue and GetValue use numbered slots. The numbers must match between the two
                // calls and with the form's own numbering.
                AnalogFrm.SetValue(1,Analog_Name);
                AnalogFrm.SetValue(2,Analog_Einheit);
                AnalogFrm.SetValue(3,Analog_Unterdr);
                AnalogFrm.SetValue(4,Analog_UntererWert);
                AnalogFrm.SetValue(5,Analog_ObererWert);
                AnalogFrm.SetValue(6,Analog_WertMin);
                AnalogFrm.SetValue(7,Analog_WertMax);

                // Fields are replaced only on OK. Cancel leaves the stored arrays untouched.
                if (AnalogFrm.ShowDialog() == DialogResult.OK)
                {
                    Analog_Name = AnalogFrm.GetValue(1);
                    Analog_Einheit = AnalogFrm.GetValue(2);
                    Analog_Unterdr = AnalogFrm.GetValue(3);
                    Analog_UntererWert = AnalogFrm.GetValue(4);
                    Analog_ObererWert = AnalogFrm.GetValue(5);
                    Analog_WertMin = AnalogFrm.GetValue(6);
                    Analog_WertMax = AnalogFrm.GetValue(7);
                }
            }
            else
                MessageBox.Show("Bitte lesen Sie zuerst ein Modul aus,\n\roder importieren Sie eine .adv-Datei", "Fehlermeldung");
        }
        /// <summary>
        /// Incoming SMS editor. It follows the same numbered-slot exchange, and the count comes
        /// from SmsIn_Anzahl.
        /// </summary>
        private void sMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ReadOK)
            {
                InSMS_Form InSmsFrm = new InSMS_Form();

                // " 8" becomes 8. The dialog receives names, codes and hold times in slots 1 to 3
                // and returns them in the same slots.
                InSmsFrm.Anzahl = Convert.ToInt16(SmsIn_Anzahl);
                InSmsFrm.SetValue(1,SmsIn_Name);
                InSmsFrm.SetValue(2, SmsIn_Kennung);
                InSmsFrm.SetValue(3, SmsIn_HalteZeit);
                if (InSmsFrm.ShowDialog() == DialogResult.OK)
                {
                    SmsIn_Name = InSmsFrm.GetValue(1);
                    SmsIn_Kennung = InSmsFrm.GetValue(2);
                    SmsIn_HalteZeit = InSmsFrm.GetValue(3);
                }
            }
            else
                MessageBox.Show("Bitte lesen Sie zuerst ein Modul aus,\n\roder importieren Sie eine .adv-Datei", "Fehlermeldung");
        }
        /// <summary>
        /// Digital input editor. It passes the count, the shared code string and the name and
        /// wait-time arrays, and takes names and wait times back on OK.
        /// </summary>
        private void digitalInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DigIn_Form DigInFrm = new DigIn_Form();

            DigInFrm.Anzahl = Convert.ToInt16(DigIn_Anzahl);
            DigInFrm._Kennung = DigIn_Kennung;
            DigInFrm.SetValue(1, DigIn_Name);
            DigInFrm.SetValue(2, DigIn_WarteZeit);
            if (DigInFrm.ShowDialog() == DialogResult.OK)
            {
                DigIn_Name = DigInFrm.GetValue(1);
                DigIn_WarteZeit = DigInFrm.GetValue(2);
            }
        }
        /// <summary>
        /// Time-range editor. The two-dimensional from/to tables are flattened into 14-value rows
        /// for the form and put back from the rows it returns.
        /// </summary>
        private void zeiträumeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ReadOK)
            {
                int i;
                Zeit_Form ZeitFrm = new Zeit_Form();
                ZeitFrm.DontCare = Zeit_DontCare;
                // One 14-slot buffer is refilled before each call. Slot 1 gets the three names in
                // its first three positions, and slots 2 to 7 get the From and To rows alternately
                // for ranges 0, 1 and 2.
                string[] _Data = new string[14];
                for (i = 0; i < 3; i++)
                    _Data[i] = Zeit_Name[i];
                ZeitFrm.SetValue(1, _Data);
                for (i = 0; i < 14; i++)
                    _Data[i] = Zeit_WertVon[0, i];
                ZeitFrm.SetValue(2,_Data);
                for (i = 0; i < 14; i++)
                    _Data[i] = Zeit_WertBis[0, i];
                ZeitFrm.SetValue(3, _Data);
                for (i = 0; i < 14; i++)
                    _Data[i] = Zeit_WertVon[1, i];
                ZeitFrm.SetValue(4, _Data);
                for (i = 0; i < 14; i++)
                    _Data[i] = Zeit_WertBis[1, i];
                ZeitFrm.SetValue(5, _Data);
                for (i = 0; i < 14; i++)
                    _Data[i] = Zeit_WertVon[2, i];
                ZeitFrm.SetValue(6, _Data);
                for (i = 0; i < 14; i++)
                    _Data[i] = Zeit_WertBis[2, i];
                ZeitFrm.SetValue(7, _Data);

                if (ZeitFrm.ShowDialog() == DialogResult.OK)
                {
                    // On OK the values come back in a different grouping: form slots 1 to 3 fill
                    // the From rows of ranges 0 to 2, and slots 4 to 6 fill the To rows. Names are
                    // not taken back.
                    _Data = ZeitFrm.GetValue(1);
                    for (i = 0; i < 14; i++)
                        Zeit_WertVon[0, i] = _Data[i];
                    _Data = ZeitFrm.GetValue(2);
                    for (i = 0; i < 14; i++)
                        Zeit_WertVon[1, i] = _Data[i];
                    _Data = ZeitFrm.GetValue(3);
                    for (i = 0; i < 14; i++)
                        Zeit_WertVon[2, i] = _Data[i];
                    _Data = ZeitFrm.GetValue(4);
                    for (i = 0; i < 14; i++)
                        Zeit_WertBis[0, i] = _Data[i];
                    _Data = ZeitFrm.GetValue(5);
                    for (i = 0; i < 14; i++)
                        Zeit_WertBis[1, i] = _Data[i];
                    _Data = ZeitFrm.GetValue(6);
                    for (i = 0; i < 14; i++)
                        Zeit_WertBis[2, i] = _Data[i];
                }
            }
            else
                MessageBox.Show("Bitte lesen Sie zuerst ein Modul aus,\n\roder importieren Sie eine .adv-Datei", "Fehlermeldung");
        }

        // Verknüpfungen Menü
        private void verknüpfungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Link editor covering four sections at once: outgoing SMS, status send, digital
            // outputs and voice. Counts go over as strings, and links and names as arrays.
            if (ReadOK)
            {
                Verknuepfung_Form FormVerknuepf = new Verknuepfung_Form();
                FormVerknuepf.SmsOut_Anzahl = SmsOut_Anzahl;
                FormVerknuepf.SetValue(1,SmsOut_Verknuepfung);
                FormVerknuepf.SetValue(2, SmsOut_Name);
                FormVerknuepf.Status_Anzahl = Status_Anzahl;
                FormVerknuepf.SetValue(3,Status_Name);
                FormVerknuepf.SetValue(4,Status_Verknuepfung);
                FormVerknuepf.DigOut_AnzahlVkn = DigOut_AnzVerknuepfungen;
                FormVerknuepf.DigOut_Anzahl = DigOut_Anzahl;
                FormVerknuepf.SetValue(5,DigOut_Verknuepfung);
                FormVerknuepf.SetValue(6,DigOut_Name);
                FormVerknuepf.Sprache_Anzahl = Sprache_VbdgAnzahl;
                FormVerknuepf.SetValue(7, Sprache_Verknuepfung);
                FormVerknuepf.SetValue(8,Sprache_Name);
            
                if (FormVerknuepf.ShowDialog() == DialogResult.OK)
                {
                    // The four link arrays come back in the order SMS, status, digital outputs,
                    // voice. The name arrays are not read back.
                    SmsOut_Verknuepfung = FormVerknuepf.GetValue(1);
                    Status_Verknuepfung = FormVerknuepf.GetValue(2);
                    DigOut_Verknuepfung = FormVerknuepf.GetValue(3);
                    Sprache_Verknuepfung = FormVerknuepf.GetValue(4);
                }
            }
            else
                MessageBox.Show("Bitte lesen Sie zuerst ein Modul aus,\n\roder importieren Sie eine .adv-Datei", "Fehlermeldung");
        }

        // Handlungen Menü
        private void eingangsstatusSendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Status-send editor. The control-word weights are passed as numbers, so the form can
            // combine and split the per-entry words.
            if (ReadOK)
            {
                Status_Form StsFrm = new Status_Form();
                // Parsed with the leading space allowed, so " 126" becomes 126 and " 64" becomes
                // 64.
                StsFrm._Anzahl = Convert.ToInt16(Status_Anzahl);
                StsFrm.SW_Default = Convert.ToInt16(Status_SteuerWort_Default);
                StsFrm.SW_Namen = Convert.ToInt16(Status_SteuerWort_Namen);
                StsFrm.SW_DigIn = Convert.ToInt16(Status_SteuerWort_DigIn);
                StsFrm.SW_Power = Convert.ToInt16(Status_SteuerWort_PowStatus);
                StsFrm.SW_Zeit = Convert.ToInt16(Status_SteuerWort_ZeitIn);
                StsFrm.SW_Analog = Convert.ToInt16(Status_SteuerWort_AnalogIn);
                StsFrm.SW_SMS = Convert.ToInt16(Status_SteuerWort_SmsIn);
                StsFrm.SW_GSM = Convert.ToInt16(Status_SteuerWort_GsmStatus);
                StsFrm.SetValue(1, Status_Name);
                StsFrm.SetValue(2, Status_TelNr);
                StsFrm.SetValue(3, Status_Email);
                StsFrm.SetValue(4, Status_SteuerWort);

                if (StsFrm.ShowDialog() == DialogResult.OK)
                {
                    Status_Name = StsFrm.GetValue(1);
                    Status_TelNr = StsFrm.GetValue(2);
                    Status_Email = StsFrm.GetValue(3);
                    Status_SteuerWort = StsFrm.GetValue(4);
                }
            }
            else
                MessageBox.Show("Bitte lesen Sie zuerst ein Modul aus,\n\roder importieren Sie eine .adv-Datei", "Fehlermeldung");
        }
        /// <summary>
        /// Outgoing SMS editor. Scalar options go over directly, and the 18 × 4 number table is
        /// passed one cascade column at a time.
        /// </summary>
        private void ausgehendeSMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ReadOK)
            {
                int i;               
                string[] _DataOut = new string[18];
               
                OutSMS_Form OutSmsFrm = new OutSMS_Form();
                OutSmsFrm.Anzahl = SmsOut_Anzahl;
                OutSmsFrm.Kaskade = SmsOut_AnzahlKaskade;
                OutSmsFrm.GpsKennung = SmsOut_GpsKennung;
                OutSmsFrm.GpsKennungKlar = SmsOut_GpsKennungKlar;
                // The limits are passed as maximum + 1, so " 500" becomes 501.
                OutSmsFrm.QuittMax = Convert.ToInt16(SmsOut_QuittZeitMax) + 1;
                OutSmsFrm.WarteMax = Convert.ToInt16(SmsOut_WarteZeitMax) + 1;
                OutSmsFrm.ParallelRufOff = SmsOut_ParallelRufOff;
                OutSmsFrm.ParallelRufOn = SmsOut_ParallelRufOn;
                OutSmsFrm.SetValue(1, SmsOut_Name);
                OutSmsFrm.SetValue(2, SmsOut_TextSms);
                OutSmsFrm.SetValue(3, SmsOut_QuittZeit);
                OutSmsFrm.SetValue(4, SmsOut_WarteZeit);
                OutSmsFrm.SetValue(5, SmsOut_ParallelRuf);

                // Form slots 6 to 9 carry cascade columns 0 to 3 of SmsOut_TelNrSms. The voice
                // numbers in SmsOut_Sprache are not passed to this form.
                for (i = 0; i < 18; i++)
                    _DataOut[i] = SmsOut_TelNrSms[i, 0];
                OutSmsFrm.SetValue(6, _DataOut);

                for (i = 0; i < 18; i++)
                    _DataOut[i] = SmsOut_TelNrSms[i, 1];
                OutSmsFrm.SetValue(7, _DataOut);

                for (i = 0; i < 18; i++)
                    _DataOut[i] = SmsOut_TelNrSms[i, 2];
                OutSmsFrm.SetValue(8, _DataOut);

                for (i = 0; i < 18; i++)
                    _DataOut[i] = SmsOut_TelNrSms[i, 3];

                OutSmsFrm.SetValue(9, _DataOut);

                if (OutSmsFrm.ShowDialog() == DialogResult.OK)
                {
                    SmsOut_Name = OutSmsFrm.GetValue(1);

                    SmsOut_TextSms = OutSmsFrm.GetValue(2);
                    SmsOut_QuittZeit = OutSmsFrm.GetValue(3);
                    SmsOut_WarteZeit = OutSmsFrm.GetValue(4);
                    SmsOut_ParallelRuf = OutSmsFrm.GetValue(5);
                    // The reverse mapping: slot 6 refills column 0 and slot 9 column 3, for all 18
                    // entries.
                    _DataOut = OutSmsFrm.GetValue(6);

                    for (i = 0; i < 18; i++)
                        SmsOut_TelNrSms[i, 0] = _DataOut[i];

                    _DataOut = OutSmsFrm.GetValue(7);

                    for (i = 0; i < 18; i++)
                        SmsOut_TelNrSms[i, 1] = _DataOut[i];

                    _DataOut = OutSmsFrm.GetValue(8);

                    for (i = 0; i < 18; i++)
                        SmsOut_TelNrSms[i, 2] = _DataOut[i];

                    _DataOut = OutSmsFrm.GetValue(9);

                    for (i = 0; i < 18; i++)
                        SmsOut_TelNrSms[i, 3] = _DataOut[i];
                }
            }
            else
                MessageBox.Show("Bitte lesen Sie zuerst ein Modul aus,\n\roder importieren Sie eine .adv-Datei", "Fehlermeldung");
        }
        /// <summary>
        /// Digital output editor. The hold-time and retrigger code strings go over as they are
        /// stored, together with the link, hold, retrigger and name arrays.
        /// </summary>
        private void digitaleAusgängeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ReadOK)
            {
                DigOut_Form DigOutFrm = new DigOut_Form();
                // The module's code values for "don't care", low, high and retrigger on/off, so
                // the form can translate its controls into these strings.
                DigOutFrm._DontCare = DigOut_Haltezeit_DontCare;
                DigOutFrm._High = DigOut_Haltezeit_High;
                DigOutFrm._Low = DigOut_Haltezeit_Low;
                DigOutFrm._Retrig_Off = DigOut_Retrigger_Off;
                DigOutFrm._Retrig_On = DigOut_Retrigger_On;
                DigOutFrm.SetValue(1, DigOut_Verknuepfung);
                DigOutFrm.SetValue(2, DigOut_Haltezeit);
                DigOutFrm.SetValue(3, DigOut_Retrigger);
                DigOutFrm.SetValue(4, DigOut_Name);

                if (DigOutFrm.ShowDialog() == DialogResult.OK)
                {
                    DigOut_Verknuepfung = DigOutFrm.GetValue(1);
                    DigOut_Haltezeit = DigOutFrm.GetValue(2);
                    DigOut_Retrigger = DigOutFrm.GetValue(3);
                    DigOut_Name = DigOutFrm.GetValue(4);
                }
            }
            else
                MessageBox.Show("Bitte lesen Sie zuerst ein Modul aus,\n\roder importieren Sie eine .adv-Datei", "Fehlermeldung");
        }
        /// <summary>
        /// Voice/modem editor. Count and time limits go over as strings, the five entry arrays by
        /// number.
        /// </summary>
        private void sprechModemVerbindungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ReadOK)
            {
                Sprache_Form SprachFrm = new Sprache_Form();
                SprachFrm.VbdgAnzahl = Sprache_VbdgAnzahl;
                SprachFrm.MaxWahlZeit = Sprache_MaxWaehlZeit;
                SprachFrm.MinWahlZeit = Sprache_MinWaehlZeit;
                SprachFrm.MaxSprechZeit = Sprache_MaxSprechZeit;
                SprachFrm.MinSprechZeit = Sprache_MinSprechZeit;
                SprachFrm.SetValue(1, Sprache_Name);
                SprachFrm.SetValue(2, Sprache_TelNr);
                SprachFrm.SetValue(3, Sprache_ZeitSprech);
                SprachFrm.SetValue(4, Sprache_ZeitWaehl);
                SprachFrm.SetValue(5, Sprache_VerbindungsTyp);

                if (SprachFrm.ShowDialog() == DialogResult.OK)
                {
                    Sprache_Name = SprachFrm.GetValue(1);
                    Sprache_TelNr = SprachFrm.GetValue(2);
                    Sprache_ZeitSprech = SprachFrm.GetValue(3);
                    Sprache_ZeitWaehl = SprachFrm.GetValue(4);
                    Sprache_VerbindungsTyp = SprachFrm.GetValue(5);
                }
            }
            else
                MessageBox.Show("Bitte lesen Sie zuerst ein Modul aus,\n\roder importieren Sie eine .adv-Datei", "Fehlermeldung");
        }

        // Grundeinstellungen Menü
        private void grundeinstellungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Basic settings editor. Besides the basics it also edits the SMS clock fields, which
            // are read and stored with the basics.
            if (ReadOK)
            {
                Grundeinstellung_Form Grd_Frm = new Grundeinstellung_Form();
                Grd_Frm.PassWort = Basics_Passwort;
                Grd_Frm.ModulName = Basics_StationsName;
                Grd_Frm.ProzessorTyp = Basics_ProzessorTyp;
                Grd_Frm.PinNr = Basics_PinNr;
                Grd_Frm.SCNr = Basics_SCNr;
                Grd_Frm.SetValue(1, Basics_BetriebsartName);
                Grd_Frm.SetValue(2, Basics_OperatorName);
                Grd_Frm.SetValue(3, Basics_OperatorSCNr);
        
                Grd_Frm.ModemNr = Basics_Betriebsart;
                Grd_Frm.Uhr_Status = SmsUhr_Status;
                Grd_Frm.Uhr_TelNr = SmsUhr_TelNr;
                // The day value is handed over as a number, e.g. " 30" becomes 30.
                Grd_Frm.Uhr_Stelltag = Convert.ToInt16(SmsUhr_Stelltag);

                if (Grd_Frm.ShowDialog() == DialogResult.OK)
                {
                    Basics_Passwort = Grd_Frm.PassWort;
                    Basics_StationsName = Grd_Frm.ModulName;
                    Basics_ProzessorTyp = Grd_Frm.ProzessorTyp;
                    Basics_PinNr = Grd_Frm.PinNr;
                    Basics_SCNr = Grd_Frm.SCNr;
                    Basics_Betriebsart = Grd_Frm.ModemNr;
                    SmsUhr_Status = Grd_Frm.Uhr_Status;
                    SmsUhr_TelNr = Grd_Frm.Uhr_TelNr;
                    // Stored back with the leading space used for module data, so 30 becomes "
                    // 30".
                    SmsUhr_Stelltag = " " + Grd_Frm.Uhr_Stelltag.ToString();
                }
            }
            else
                MessageBox.Show("Bitte lesen Sie zuerst ein Modul aus,\n\roder importieren Sie eine .adv-Datei", "Fehlermeldung");
        }
        /// <summary>
        /// Runs the connection dialog and, depending on the choice, connects, reads all settings
        /// from the module or writes them to it.
        /// </summary>
        private void verbindungToolStripMenuItem_Click(object sender, EventArgs e)
        {   
            Verbindung_Form Frm = new Verbindung_Form();
                     
            Frm.PortIndex = PortIndex;
            Frm.BaudIndex = BaudIndex;
            Frm.PortName = IO_Port;
            Frm.HandSelect = HandShakeSelect;
            Frm._Ready = ReadOK;
                            
            // The dialog is shown again after every OK that ended in a read, a write, a failed
            // handshake or a missing port choice. Only a plain successful connect leaves with
            // break; Cancel ends the loop.
            while (Frm.ShowDialog() == DialogResult.OK)
            {
                // Taken over on every OK, before any handshake uses it.
                ModulPW = Frm.Modul_PW;

                // The dialog returns this placeholder text when no port was chosen.
                if (Frm.COM_Name != "Port wählen")
                {
                    if (ComPort.IsOpen)
                        ComPort.Close();

                    // Standard Settings und beim Button_Click änderbar
                    IO_Port = Frm.COM_Name;
                    PortIndex = Frm.PortIndex;
                    IO_Baud = Convert.ToInt32(Frm.COM_Baud);
                    
                    // For example 9600 gives index 2. A rate not listed here keeps the previous
                    // index.
                    switch (IO_Baud)
                        {
                            case 2400: BaudIndex = 0; break;
                            case 4800: BaudIndex = 1; break;
                            case 9600: BaudIndex = 2; break;
                            case 19200: BaudIndex = 3; break;
                        }
                    HandShakeSelect = Frm.HandSelect;
                    // The flags are set before the port opens, so Port_DataReceived already leaves
                    // incoming data in the buffer for the read or write sequence.
                    FlashModul = Frm.Flash;
                    ReadModul = Frm.Read;
                    // Closes the port again and applies name, baud rate and handshake; the open
                    // below then uses them.
                    Change_Connection();
                                    
                    try
                    {                      
                        // An open failure shows the message and clears Connect. The code after it
                        // checks IsOpen, so nothing more is sent.
                        ComPort.Open();
                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        Connect = false;
                    }

                    if (ComPort.IsOpen)
                    {
                        StartPic.Visible = false;

                        // Port_DataReceived would take the answer away from Send_Loop.
                        ComPort.DataReceived -= Port_DataReceived;
                        // Sends "<RIO>" and waits up to 5 seconds for an answer containing
                        // "<BRAVO>".
                        bool Bravo = Send_Loop("<RIO>", "<BRAVO>", 5);
                        ComPort.DataReceived += Port_DataReceived;

                        if (Bravo)
                        {
                            // Three cases: only connect, write the settings into the module, or
                            // read them out of it. Choosing both read and flash matches none of
                            // them and only resets the status.
                            if (!ReadModul && !FlashModul)
                            {
                                StatusLabel.Text = "Port " + IO_Port + " connected";
                                Connect = true;
                                // A single space goes to the module after the plain connect.
                                ComPort.Write(" ");
                                StatusLabel.Text = "Bereit";
                                break;
                            }
                            else if (!ReadModul && FlashModul)
                            {
                                Connect = true;
                                StatusLabel.Text = "Schreibe Daten in Modul";
                                // Clears the dialog's own choice so that the reopened dialog does
                                // not start another write unless chosen again.
                                Frm.Flash = false;

                                if (Write_Settings())
                                {
                                    // Cleared only after a successful write.
                                    FlashModul = false;                                   
                                    MessageBox.Show("Daten erfolgreich übertragen", "Adv Info");
                                }
                                else
                                    MessageBox.Show("Fehler bei der Datenübertragung", "Adv Info");
                                                               
                            }

                            else if (ReadModul && !FlashModul)
                            {
                                Connect = true;
                                StatusLabel.Text = "Lese Daten aus Modul";
                                // Clears the dialog's choice in the same way for the read.
                                Frm.Read = false;

                                if (Read_Settings())
                                {
                                    ReadModul = false;
                                    // Set here in addition to Read_Settings, so the editors and
                                    // saving unlock after a successful read.
                                    ReadOK = true;
                                    MessageBox.Show("Daten erfolgreich ausgelesen", "AdvModulProgrammer Info");
                                }
                                else
                                    MessageBox.Show("Fehler bei der Datenübertragung", "Adv Info");

                            }
                            
                            StatusLabel.Text = "Bereit";
                            _Info = StatusLabel.Text;
                            txtSendData.Focus();
                        }

                        else
                        {
                            // The port opened but no <BRAVO> came back.
                            StatusLabel.Text = "ERROR ... Port " + IO_Port + " nicht erreichbar";
                            _Info = StatusLabel.Text;
                            Connect = false;
                        }
                    }                                   
                }
            
                else
                    MessageBox.Show("Bitte einen COM-Port wählen", "ERROR");
            }

            // After the dialog is cancelled, a connected port receives a single space.
            if (Connect)
                ComPort.Write(" ");
        }

        // Hilfe Menü 
        private void kontaktToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds a mailto link from recipient, subject and body and lets Process.Start open it
            // with the system's handler for such links.
            MailText = string.Format("Mailto:{0}?subject={1}&body={2}", MailTo, Subject, Body);
            System.Diagnostics.Process.Start(MailText);
        }
        private void überToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows a fixed information text about the application and its maker.
            MessageBox.Show(
            "Applikation:\r\n      ModulProgrammer Version 2.0 Rev.1\r\n\r\nAnwendungsbereich:\n\r      Anwendung zur Offline-Parametrierung\n\r      für ADV-Module ab Version 7.00 sowie\r\n      Module vom Typ EasyGuard II\n\r\n\r      Copyright (C) 2014\n\r\n\rHerstellerinformation:\n\r      Elsavo GmbH\n\r      Gesellschaft für Telekommunikation\n\r\n\r      Musterstr. 1\n\r      12345 Musterstadt\n\r\n\rKontakt:\n\r      Tel: +49 (0)30 0000000\n\r      Fax: +49 (0)30 0000001\n\r      email: info@vendor.example",
                "Info über ...");
        }

        // Programmroutinen allgemein      
        private void RemoveData(string Bereich){
            
            // Sets the fields of one section to empty strings. Each Read method calls this before
            // talking to the module. A section name not listed changes nothing.
            int i;

            switch (Bereich)
            {
                // The basics case also clears the SMS clock fields, because ReadBasics reads both.
                case "Basics":
                    // Grundeinstellungen
                    Basics_Version = "";
                    Basics_PasswortLen = "";
                    Basics_Passwort = "";
                    Basics_StationsNameLen = "";
                    Basics_StationsName = "";
                    Basics_ProzessorAnzahl = "";
                    Basics_ProzessorTyp = "";
                    Basics_PukNrLen = "";
                    Basics_PukNr = "";
                    Basics_PinNrLen = "";
                    Basics_PinNr = "";
                    Basics_SCNrLen = "";
                    Basics_SCNr = "";
                    Basics_InitStringLen = "";
                    Basics_InitsString = "";
                    Basics_BetriebsartAnzahl = "";
                    Basics_BetriebsartNameLen = "";
                    Basics_Betriebsart = "";
                    Basics_OperatorenAnzahl = "";
                    Basics_OperatorenSpalten = "";
                    Basics_OperatorFeldLen = "";

                    for (i = 0; i < 4; i++)
                    {
                        Basics_BetriebsartName[i] = "";
                    }
                    for (i = 0; i < 4; i++)
                    {
                        Basics_OperatorName[i] = "";
                        Basics_OperatorSCNr[i] = "";
                    }

                    // SmsUhr
                    SmsUhr_Version = "";
                    SmsUhr_Status = "";
                    SmsUhr_StatusAn = "";
                    SmsUhr_StatusAus = "";
                    SmsUhr_TelNrLen = "";
                    SmsUhr_TelNr = "";
                    SmsUhr_Stelltag = "";
                    break;

                case "Status":
                    // Eingangsstatus senden
                    Status_Version = "";
                    Status_Anzahl = "";
                    Status_TelNrLen = "";
                    Status_NameLen = "";
                    Status_EmailLen = "";
                    Status_SteuerWort_Default = "";
                    Status_SteuerWort_Namen = "";
                    Status_SteuerWort_DigIn = "";
                    Status_SteuerWort_PowStatus = "";
                    Status_SteuerWort_ZeitIn = "";
                    Status_SteuerWort_AnalogIn = "";
                    Status_SteuerWort_SmsIn = "";
                    Status_SteuerWort_GsmStatus = "";

                    for (i = 0; i < 5; i++)
                    {
                        Status_Name[i] = "";
                        Status_TelNr[i] = "";
                        Status_Verknuepfung[i] = "";
                        Status_Email[i] = "";
                        Status_SteuerWort[i] = "";
                    }
                    break;

                case "Sprache":
                    // Sprachausgabe
                    Sprache_Version = "";
                    Sprache_Pos_Voice = "";
                    Sprache_Pos_Modem2400 = "";
                    Sprache_Pos_Modem4800 = "";
                    Sprache_Pos_Modem9600 = "";
                    Sprache_Pos_Fernbedienung = "";
                    Sprache_TelNrLen = "";
                    Sprache_NameLen = "";
                    Sprache_VbdgAnzahl = "";
                    Sprache_MaxWaehlZeit = "";
                    Sprache_MinWaehlZeit = "";
                    Sprache_MaxSprechZeit = "";
                    Sprache_MinSprechZeit = "";

                    for (i = 0; i < 5; i++)
                    {
                        Sprache_Verknuepfung[i] = "";
                        Sprache_Name[i] = "";
                        Sprache_TelNr[i] = "";
                        Sprache_ZeitSprech[i] = "";
                        Sprache_ZeitWaehl[i] = "";
                        Sprache_VerbindungsTyp[i] = "";
                    }
                    break;
                
                case "SmsOut":
                    // Ausgehende SMS
                    SmsOut_Version = "";
                    SmsOut_Anzahl = "";
                    SmsOut_TextLen = "";
                    SmsOut_TelNrLen = "";
                    SmsOut_NameLen = "";
                    SmsOut_SprachNrLen = "";
                    SmsOut_AnzahlKaskade = "";
                    SmsOut_GpsKennung = "";
                    SmsOut_GpsKennungKlar = "";
                    SmsOut_QuittZeitMax = "";
                    SmsOut_WarteZeitMax = "";
                    SmsOut_ParallelRufOff = "";
                    SmsOut_ParallelRufOn = "";
                    SmsOut_RsdataKennung = "";
                    SmsOut_RsdataAnfangLen = "";
                    SmsOut_RsdataEndeLen = "";
                    SmsOut_RsdataAktivLen = "";
                    SmsOut_RsdataBaudAnzahl = "";
                    SmsOut_Rsdata1200_Baud = "";
                    SmsOut_Rsdata2400_Baud = "";
                    SmsOut_Rsdata4800_Baud = "";
                    SmsOut_Rsdata9600_Baud = "";
                    SmsOut_Rsdata19200_Baud = "";
                    SmsOut_RsdataMaxWartezeit = "";

                    for (i = 0; i < 18; i++)
                    {
                        SmsOut_Verknuepfung[i] = "";
                        SmsOut_Name[i] = "";
                        SmsOut_TextSms[i] = "";
                        SmsOut_QuittZeit[i] = "";
                        SmsOut_WarteZeit[i] = "";
                        SmsOut_ParallelRuf[i] = "";
                        SmsOut_RsdataAnfang[i] = "";
                        SmsOut_RsdataEnde[i] = "";
                        SmsOut_RsdataAktiv[i] = "";
                        SmsOut_RsdataWarte[i] = "";
                        SmsOut_RsdataBaud[i] = "";

                        for (int j = 0; j < 4; j++)
                        {
                            SmsOut_TelNrSms[i, j] = "";
                            SmsOut_Sprache[i, j] = "";
                        }
                    }
                    break;
                
                case "DigOut":
                    // Digitale Ausgänge
                    DigOut_Version = "";
                    DigOut_AnzVerknuepfungen = "";
                    DigOut_Anzahl = "";
                    DigOut_NameLen = "";
                    DigOut_Haltezeit_DontCare = "";
                    DigOut_Haltezeit_Low = "";
                    DigOut_Haltezeit_High = "";
                    DigOut_Retrigger_On = "";
                    DigOut_Retrigger_Off = "";

                    for (i = 0; i < 18; i++)
                    {
                        DigOut_Verknuepfung[i] = "";
                        DigOut_Haltezeit[i] = "";
                        DigOut_Retrigger[i] = "";
                    }
                    for (i = 0; i < 4; i++)
                        DigOut_Name[i] = "";
                    break;
                
                case "SmsIn":
                    // Eingehende SMS
                    SmsIn_Anzahl = "";
                    SmsIn_NameLen = "";
                    SmsIn_TextLen = "";
                    
                    for (i = 0; i < 4; i++)
                    {
                        SmsIn_HalteZeit[i] = "";
                        SmsIn_Kennung[i] = "";
                        SmsIn_Name[i] = "";
                    }
                    break;

                case "Analog":
                    // Analoge Eingänge
                    Analog_Version = "";
                    Analog_Anzahl = "";
                    Analog_NameLen = "";
                    Analog_EinheitLen = "";
                    Analog_Max = "";
                    Analog_Min = "";
                    Analog_Max_Unterdr = "";

                    for (i = 0; i < 4; i++)
                    {
                        Analog_Name[i] = "";
                        Analog_Einheit[i] = "";
                        Analog_Unterdr[i] = "";
                        Analog_UntererWert[i] = "";
                        Analog_ObererWert[i] = "";
                        Analog_WertMin[i] = "";
                        Analog_WertMax[i] = "";
                    }
                    break;                
                
                case "DigIn":
                    // Digitale Eingänge
                    DigIn_Version = "";
                    DigIn_Anzahl = "";
                    DigIn_NameLen = "";
                    DigIn_Kennung = "";

                    for (i = 0; i < 12; i++)
                    {
                        DigIn_Name[i] = "";
                        DigIn_WarteZeit[i] = "";
                    }
                    break;                
                
                case "Zeit":
                    // Zeiträume
                    Zeit_Version = "";
                    Zeit_Anzahl = "";
                    Zeit_NameLen = "";
                    Zeit_DontCare = "";
                    Zeit_Merkmale = "";

                    for (i = 0; i < 3; i++)
                    {
                        Zeit_Name[i] = "";
                        for (int j = 0; j < 14; j++)
                        {
                            Zeit_WertVon[i, j] = "";
                            Zeit_WertBis[i, j] = "";
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Reads every section from the module in a fixed order. The first section that fails ends
        /// the read and names itself in the status bar.
        /// </summary>
        private bool Read_Settings()
        {
            // Cleared first, so that a read stopping partway leaves editing and saving locked.
            ReadOK = false;

            // Each section has its own command and password exchange, so a failure here does not
            // affect the commands of the sections already read.
            if (!ReadBasics())
            {
                StatusLabel.Text = "Auslesefehler Grundeinstellungen";
                _Info = StatusLabel.Text;
                return false;
            }
            // Puts a line break in the terminal between the echoed values of two sections.
            TerminalMsg("\n\r");

            if (!ReadStatus())
            {
                StatusLabel.Text = "Auslesefehler Status senden";
                return false;
            }
            TerminalMsg("\n\r");

            if (!ReadSprache())
            {
                StatusLabel.Text = "Auslesefehler Sprachmodem";
                _Info = StatusLabel.Text;
                return false;
            }
            TerminalMsg("\n\r");

            if (!ReadOutSMS())
            {
                StatusLabel.Text = "Auslesefehler Ausgegende SMS";
                _Info = StatusLabel.Text;
                return false;
            }
            TerminalMsg("\n\r");

            if (!ReadDigOut())
            {
                StatusLabel.Text = "Auslesefehler Digitale Eingänge";
                _Info = StatusLabel.Text;
                return false;
            }
            TerminalMsg("\n\r");

            if (!ReadSmsIn())
            {
                StatusLabel.Text = "Auslesefehler Eingehende SMS";
                _Info = StatusLabel.Text;
                return false;
            }
            TerminalMsg("\n\r");

            if (!ReadAnalog())
            {
                StatusLabel.Text = "Auslesefehler Analoge Eingänge";
                _Info = StatusLabel.Text;
                return false;
            }
            TerminalMsg("\n\r");

            if (!ReadDigIn())
            {
                StatusLabel.Text = "Auslesefehler Digitale Eingänge";
                _Info = StatusLabel.Text;
                return false;
            }
            TerminalMsg("\n\r");

            if (!ReadZeit())
            {
                StatusLabel.Text = "Auslesefehler Zeiträume";
                _Info = StatusLabel.Text;
                return false;
            }

            ReadOK = true;
            StatusLabel.Text = "Bereit";
            _Info = StatusLabel.Text;
            return true;
        }
        /// <summary>
        /// Reads the basics and then the SMS clock values, one LeseStream call per value, in the
        /// exact order the module sends them.
        /// </summary>
        private bool ReadBasics()
        {
            string data;
            int i = 0;

            // Empties the basics and SMS clock fields before the exchange starts.
            RemoveData("Basics");

            // The module confirms the section command with <PASS> (10 seconds allowed) and the
            // password with <OK_PASS> (5 seconds). After that it answers each LeseStream request
            // with one bracketed value.
            if (!Send_Loop("____LGRUND", "<PASS>", 10))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Lese Grunddaten";

            // Each call asks for and returns the next value. "ERROR" stands for a timeout or a
            // closed port and ends the whole section, so a value that is literally "ERROR" also
            // ends it.
            data = LeseStream(5);
            if (data != "ERROR")
                Basics_Version = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Basics_PasswortLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Basics_Passwort = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Basics_StationsNameLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Basics_StationsName = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Basics_ProzessorAnzahl = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Basics_ProzessorTyp = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Basics_PukNrLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Basics_PukNr = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Basics_PinNrLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Basics_PinNr = data;
            else
                return false;


                // Version 2 data has four more values here. The Basics_Version value that was just
                // read decides whether to ask for them, so the order of the reads must not change.
                if (Basics_Version == " 2")
                {
                    data = LeseStream(5);
                    if (data != "ERROR")
                        Basics_SCNrLen = data;
                    else
                        return false;

                    data = LeseStream(5);
                    if (data != "ERROR")
                        Basics_SCNr = data;
                    else
                        return false;

                    data = LeseStream(5);
                    if (data != "ERROR")
                        Basics_InitStringLen = data;
                    else
                        return false;

                    data = LeseStream(5);
                    if (data != "ERROR")
                        Basics_InitsString = data;
                    else
                        return false;
                }
             
            data = LeseStream(5);
            if (data != "ERROR")
                Basics_BetriebsartAnzahl = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Basics_BetriebsartNameLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Basics_Betriebsart = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Basics_OperatorenAnzahl = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Basics_OperatorenSpalten = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Basics_OperatorFeldLen = data;
            else
                return false;

            // The loop count comes from a value read moments earlier in the same exchange, e.g. "
            // 6" gives 6. The array has six slots.
            for (i = 0; i < Convert.ToInt16(Basics_BetriebsartAnzahl); i++)
            {
                data = LeseStream(5);
                if (data != "ERROR")
                    Basics_BetriebsartName[i] = data;
                else
                    return false;
            }

            // Each operator is a name followed by its number. The arrays have four slots.
            for (i = 0; i < Convert.ToInt16(Basics_OperatorenAnzahl); i++)
            {
                data = LeseStream(5);
                if (data != "ERROR")
                    Basics_OperatorName[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    Basics_OperatorSCNr[i] = data;
                else
                    return false;
            }

            // The SMS clock has its own command and password exchange, but its values are stored
            // with the basics.
            if (!Send_Loop("__LSMSTIME", "<PASS>", 10))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Lese SMS_Time";

            data = LeseStream(5);
            if (data != "ERROR")
                SmsUhr_Version = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsUhr_Status = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsUhr_StatusAn = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsUhr_StatusAus = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsUhr_TelNrLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsUhr_TelNr = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsUhr_Stelltag = data;
            else
                return false;

            return true;
        }

        /// <summary>
        /// Reads the status-send section: 13 single values, then Status_Anzahl entries of five
        /// values each.
        /// </summary>
        private bool ReadStatus()
        {
            string data;
            int i = 0;
          
            RemoveData("Status");

            // Same two-step opening as every section: command then password, each answer checked
            // by Send_Loop.
            if (!Send_Loop("___LSTATUS", "<PASS>", 10))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Lese Status";
            
            data = LeseStream(5);
            if (data != "ERROR")
                Status_Version = data;
            else
                return false;
            
            data = LeseStream(5);
            if (data != "ERROR")
                Status_Anzahl = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Status_TelNrLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Status_NameLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Status_EmailLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Status_SteuerWort_Default = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Status_SteuerWort_Namen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Status_SteuerWort_DigIn = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Status_SteuerWort_PowStatus = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Status_SteuerWort_ZeitIn = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Status_SteuerWort_AnalogIn = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Status_SteuerWort_SmsIn = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Status_SteuerWort_GsmStatus = data;
            else
                return false;

            // The entry count comes from the module and the arrays have five slots. Each entry is
            // read in the order name, number, link, e-mail, control word.
            for (i = 0; i < Convert.ToInt16(Status_Anzahl); i++)
            {
                data = LeseStream(5);
                if (data != "ERROR")
                    Status_Name[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    Status_TelNr[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    Status_Verknuepfung[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    Status_Email[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    Status_SteuerWort[i] = data;
                else
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Reads the voice/modem section: 13 single values, then Sprache_VbdgAnzahl entries of six
        /// values.
        /// </summary>
        private bool ReadSprache()
        {
            RemoveData("Sprache");

            if (!Send_Loop("___LSPRACH", "<PASS>", 10))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Lese Sprachmodem";

            string data = LeseStream(5);
            if (data != "ERROR")
                Sprache_Version = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Sprache_Pos_Voice = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Sprache_Pos_Modem2400 = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Sprache_Pos_Modem4800 = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Sprache_Pos_Modem9600 = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Sprache_Pos_Fernbedienung = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Sprache_TelNrLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Sprache_NameLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Sprache_VbdgAnzahl = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Sprache_MaxWaehlZeit = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Sprache_MinWaehlZeit = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Sprache_MaxSprechZeit = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Sprache_MinSprechZeit = data;
            else
                return false;

            // One entry per connection, in the same order that WriteSprache sends them.
            for (int i = 0; i < Convert.ToInt16(Sprache_VbdgAnzahl); i++)
            {
                data = LeseStream(5);
                if (data != "ERROR")
                    Sprache_Verknuepfung[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    Sprache_Name[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    Sprache_TelNr[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    Sprache_ZeitSprech[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    Sprache_ZeitWaehl[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    Sprache_VerbindungsTyp[i] = data;
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Reads outgoing SMS: 24 single values, then SmsOut_Anzahl entries. Each entry has 11
        /// values followed by SmsOut_AnzahlKaskade number/voice pairs.
        /// </summary>
        private bool ReadOutSMS()
        {
            RemoveData("SmsOut");

            if (!Send_Loop("___LAUSSMS", "<PASS>", 10))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Lese Ausgehende SMS";

            string data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_Version = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_Anzahl = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_TextLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_TelNrLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_NameLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_SprachNrLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_AnzahlKaskade = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_GpsKennung = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_GpsKennungKlar = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_QuittZeitMax = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_WarteZeitMax = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_ParallelRufOff = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_ParallelRufOn = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_RsdataKennung = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_RsdataAnfangLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_RsdataEndeLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_RsdataAktivLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_RsdataBaudAnzahl = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_Rsdata1200_Baud = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_Rsdata2400_Baud = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_Rsdata4800_Baud = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_Rsdata9600_Baud = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_Rsdata19200_Baud = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsOut_RsdataMaxWartezeit = data;
            else
                return false;

            // With 18 entries and 4 pairs this reads 18 × (11 + 4 × 2) = 342 values. Every one of
            // them must arrive within 5 seconds of its request.
            for (int i = 0; i < Convert.ToInt16(SmsOut_Anzahl); i++)
            {
                data = LeseStream(5);
                if (data != "ERROR")
                    SmsOut_Verknuepfung[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    SmsOut_Name[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    SmsOut_TextSms[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    SmsOut_QuittZeit[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    SmsOut_WarteZeit[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    SmsOut_ParallelRuf[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    SmsOut_RsdataAnfang[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    SmsOut_RsdataEnde[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    SmsOut_RsdataAktiv[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    SmsOut_RsdataWarte[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    SmsOut_RsdataBaud[i] = data;
                else
                    return false;

                // The cascade depth is read from the module. The second array dimension allows at
                // most 4.
                for (int j = 0; j < Convert.ToInt16(SmsOut_AnzahlKaskade); j++)
                {
                    data = LeseStream(5);
                    if (data != "ERROR")
                        SmsOut_TelNrSms[i, j] = data;
                    else
                        return false;

                    data = LeseStream(5);
                    if (data != "ERROR")
                        SmsOut_Sprache[i, j] = data;
                    else
                        return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Reads the digital output section: 9 single values, the links with hold time and
        /// retrigger, then the output names.
        /// </summary>
        private bool ReadDigOut()
        {
            RemoveData("DigOut");

            if (!Send_Loop("___LDIGOUT", "<PASS>", 10))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Lese Digitale Ausgänge";

            string data = LeseStream(5);
            if (data != "ERROR")
                DigOut_Version = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                DigOut_AnzVerknuepfungen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                DigOut_Anzahl = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                DigOut_NameLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                DigOut_Haltezeit_DontCare = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                DigOut_Haltezeit_Low = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                DigOut_Haltezeit_High = data;
            else
                return false;

            // Here the module sends the retrigger "off" code before the "on" code. The file and
            // Import_DigOut keep them in the order On, Off.
            data = LeseStream(5);
            if (data != "ERROR")
                DigOut_Retrigger_Off = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                DigOut_Retrigger_On = data;
            else
                return false;

            // Three values per link. The arrays have 18 slots.
            for (int i = 0; i < Convert.ToInt16(DigOut_AnzVerknuepfungen); i++)
            {
                data = LeseStream(5);
                if (data != "ERROR")
                    DigOut_Verknuepfung[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    DigOut_Haltezeit[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    DigOut_Retrigger[i] = data;
                else
                    return false;
            }

            // The output names follow all the links, matching the order WriteDigOut sends.
            for (int i = 0; i < Convert.ToInt16(DigOut_Anzahl); i++)
            {
                data = LeseStream(5);
                if (data != "ERROR")
                    DigOut_Name[i] = data;
                else
                    return false;
            }       
            return true;
        }
        /// <summary>
        /// Reads the incoming SMS section. It has no version value; the first value is the count.
        /// </summary>
        private bool ReadSmsIn()
        {
            RemoveData("SmsIn");

            if (!Send_Loop("___LEINSMS", "<PASS>", 10))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Lese Eingehende SMS";

            // The count comes first and sets how many hold time, code and name triples follow.
            string data = LeseStream(5);
            if (data != "ERROR")
                SmsIn_Anzahl = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsIn_NameLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                SmsIn_TextLen = data;
            else
                return false;

            for (int i = 0; i < Convert.ToInt16(SmsIn_Anzahl); i++)
            {
                data = LeseStream(5);
                if (data != "ERROR")
                    SmsIn_HalteZeit[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    SmsIn_Kennung[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    SmsIn_Name[i] = data;
                else
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Reads the analog input section: 7 single values, then seven values per channel.
        /// </summary>
        private bool ReadAnalog()
        {
            RemoveData("Analog");

            if (!Send_Loop("___LANALOG", "<PASS>", 10))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Lese Analoge Eingänge";
            string data = LeseStream(5);
            if (data != "ERROR")
                Analog_Version = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Analog_Anzahl = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Analog_NameLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Analog_EinheitLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Analog_Max = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Analog_Min = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Analog_Max_Unterdr = data;
            else
                return false;

            // Analog_Anzahl channels, at most the four array slots.
            for (int i = 0; i < Convert.ToInt16(Analog_Anzahl); i++)
            {
                data = LeseStream(5);
                if (data != "ERROR")
                    Analog_Name[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    Analog_Einheit[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    Analog_Unterdr[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    Analog_UntererWert[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    Analog_ObererWert[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    Analog_WertMin[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    Analog_WertMax[i] = data;
                else
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Reads the digital input section: 4 single values, then a name and a wait time per input.
        /// </summary>
        private bool ReadDigIn()
        {
            RemoveData("DigIn");

            if (!Send_Loop("___LDIGEIN", "<PASS>", 10))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Lese Digitale Eingänge";
            string data = LeseStream(5);
            if (data != "ERROR")
                DigIn_Version = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                DigIn_Anzahl = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                DigIn_NameLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                DigIn_Kennung = data;
            else
                return false;

            // DigIn_Anzahl inputs, at most the 12 array slots.
            for (int i = 0; i < Convert.ToInt16(DigIn_Anzahl); i++)
            {
                data = LeseStream(5);
                if (data != "ERROR")
                    DigIn_Name[i] = data;
                else
                    return false;

                data = LeseStream(5);
                if (data != "ERROR")
                    DigIn_WarteZeit[i] = data;
                else
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Reads the time-range section: 5 single values, then each range's name and its from/to
        /// pairs.
        /// </summary>
        private bool ReadZeit()
        {
            RemoveData("Zeit");

            if (!Send_Loop("______LUHR", "<PASS>", 10))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Lese Zeiträume";
            string data = LeseStream(5);
            if (data != "ERROR")
                Zeit_Version = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Zeit_Anzahl = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Zeit_NameLen = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Zeit_DontCare = data;
            else
                return false;

            data = LeseStream(5);
            if (data != "ERROR")
                Zeit_Merkmale = data;
            else
                return false;

            // With 3 ranges and 14 pairs this reads 3 × (1 + 28) = 87 values after the single
            // values.
            for (int i = 0; i < Convert.ToInt16(Zeit_Anzahl); i++)
            {
                data = LeseStream(5);
                if (data != "ERROR")
                    Zeit_Name[i] = data;
                else
                    return false;

                for (int j = 0; j < Convert.ToInt16(Zeit_Merkmale); j++)
                {
                    data = LeseStream(5);
                    if (data != "ERROR")
                        Zeit_WertVon[i, j] = data;
                    else
                        return false;

                    data = LeseStream(5);
                    if (data != "ERROR")
                        Zeit_WertBis[i, j] = data;
                    else
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the buffered basics section into the fields at the positions the open handler
        /// filled, then sets Step to -1 so that the next line starts a new count.
        /// </summary>
        private void Import_Basics(ref int Step, string[] Info, string[] Loop)
        {
            // Info[0..20] hold the 21 scalar basic values, in the order the save handler writes
            // them.
            StatusLabel.Text = "Lese Grunddaten aus File";
            // Import Grundeinstellungen
            Basics_Version = Info[0];
            Basics_PasswortLen = Info[1];
            Basics_Passwort = Info[2];
            Basics_StationsNameLen = Info[3];
            Basics_StationsName = Info[4];
            Basics_ProzessorAnzahl = Info[5];
            Basics_ProzessorTyp = Info[6];
            Basics_PukNrLen = Info[7];
            Basics_PukNr = Info[8];
            Basics_PinNrLen = Info[9];
            Basics_PinNr = Info[10];
            Basics_SCNrLen = Info[11];
            Basics_SCNr = Info[12];
            Basics_InitStringLen = Info[13];
            Basics_InitsString = Info[14];
            Basics_BetriebsartAnzahl = Info[15];
            Basics_BetriebsartNameLen = Info[16];
            Basics_Betriebsart = Info[17];
            Basics_OperatorenAnzahl = Info[18];
            Basics_OperatorenSpalten = Info[19];
            Basics_OperatorFeldLen = Info[20];
            int i;
            for (i = 0; i < 6; i++)
            {
                Basics_BetriebsartName[i] = Loop[i];
            }
            for (i = 0; i < 4; i++)
            {
                // The operator pairs come after the six mode names. For example, operator 2 takes
                // Loop[10] and Loop[11].
                Basics_OperatorName[i] = Loop[(i * 2) + 6];
                Basics_OperatorSCNr[i] = Loop[(i * 2) + 7];
            }
            // Info[21..27] were filled from Steps 35 to 41, the SMS clock lines.
            StatusLabel.Text = "Lese SMS_Time aus File";
            // Import SMS-Uhr
            SmsUhr_Version = Info[21];
            SmsUhr_Status = Info[22];
            SmsUhr_StatusAn = Info[23];
            SmsUhr_StatusAus = Info[24];
            SmsUhr_TelNrLen = Info[25];
            SmsUhr_TelNr = Info[26];
            SmsUhr_Stelltag = Info[27];
            // The caller's Step++ turns this into 0 for the next section.
            Step = -1;
        }
        /// <summary>
        /// Copies the status section: 13 values from Info, then five entries with stride 5 from
        /// Loop.
        /// </summary>
        private void Import_Status(ref int Step, string[] Info, string[] Loop)
        {
            StatusLabel.Text = "Lese Statusdaten aus File";
            // Status 
            Status_Version = Info[0];
            Status_Anzahl = Info[1];
            Status_TelNrLen = Info[2];
            Status_NameLen = Info[3];
            Status_EmailLen = Info[4];
            Status_SteuerWort_Default = Info[5];
            Status_SteuerWort_Namen = Info[6];
            Status_SteuerWort_DigIn = Info[7];
            Status_SteuerWort_PowStatus = Info[8];
            Status_SteuerWort_ZeitIn = Info[9];
            Status_SteuerWort_AnalogIn = Info[10];
            Status_SteuerWort_SmsIn = Info[11];
            Status_SteuerWort_GsmStatus = Info[12];
            for (int i = 0; i < 5; i++)
            {
                // Entry 3, for example, reads Loop[15] to Loop[19].
                Status_Name[i] = Loop[(i * 5)];
                Status_TelNr[i] = Loop[(i * 5) + 1];
                Status_Verknuepfung[i] = Loop[(i * 5) + 2];
                Status_Email[i] = Loop[(i * 5) + 3];
                Status_SteuerWort[i] = Loop[(i * 5) + 4];
            }
            Step = -1;
        }
        /// <summary>
        /// Copies the voice section: 13 values from Info, then five entries with stride 6 from
        /// Loop.
        /// </summary>
        private void Import_Sprache(ref int Step, string[] Info, string[] Loop)
        {
            StatusLabel.Text = "Lese Sprachmodemdaten aus File";
            // Sprachmodem
            Sprache_Version = Info[0];
            Sprache_Pos_Voice = Info[1];
            Sprache_Pos_Modem2400 = Info[2];
            Sprache_Pos_Modem4800 = Info[3];
            Sprache_Pos_Modem9600 = Info[4];
            Sprache_Pos_Fernbedienung = Info[5];
            Sprache_TelNrLen = Info[6];
            Sprache_NameLen = Info[7];
            Sprache_VbdgAnzahl = Info[8];
            Sprache_MaxWaehlZeit = Info[9];
            Sprache_MinWaehlZeit = Info[10];
            Sprache_MaxSprechZeit = Info[11];
            Sprache_MinSprechZeit = Info[12];
            for (int i = 0; i < 5; i++)
            {
                // Entry 4, for example, reads Loop[24] to Loop[29].
                Sprache_Verknuepfung[i] = Loop[(i * 6)];
                Sprache_Name[i] = Loop[(i * 6) + 1];
                Sprache_TelNr[i] = Loop[(i * 6) + 2];
                Sprache_ZeitSprech[i] = Loop[(i * 6) + 3];
                Sprache_ZeitWaehl[i] = Loop[(i * 6) + 4];
                Sprache_VerbindungsTyp[i] = Loop[(i * 6) + 5];
            }
            Step = -1;
        }
        /// <summary>
        /// Copies outgoing SMS: 24 values from Info, then 18 entries with stride 19 from Loop.
        /// </summary>
        private void Import_SmsOut(ref int Step, string[] Info, string[] Loop)
        {
            StatusLabel.Text = "Lese ausgehende SMS aus File";
            // Ausgehende SMS
            SmsOut_Version = Info[0];
            SmsOut_Anzahl = Info[1];
            SmsOut_TextLen = Info[2];
            SmsOut_TelNrLen = Info[3];
            SmsOut_NameLen = Info[4];
            SmsOut_SprachNrLen = Info[5];
            SmsOut_AnzahlKaskade = Info[6];
            SmsOut_GpsKennung = Info[7];
            SmsOut_GpsKennungKlar = Info[8];
            SmsOut_QuittZeitMax = Info[9];
            SmsOut_WarteZeitMax = Info[10];
            SmsOut_ParallelRufOff = Info[11];
            SmsOut_ParallelRufOn = Info[12];
            SmsOut_RsdataKennung = Info[13];
            SmsOut_RsdataAnfangLen = Info[14];
            SmsOut_RsdataEndeLen = Info[15];
            SmsOut_RsdataAktivLen = Info[16];
            SmsOut_RsdataBaudAnzahl = Info[17];
            SmsOut_Rsdata1200_Baud = Info[18];
            SmsOut_Rsdata2400_Baud = Info[19];
            SmsOut_Rsdata4800_Baud = Info[20];
            SmsOut_Rsdata9600_Baud = Info[21];
            SmsOut_Rsdata19200_Baud = Info[22];
            SmsOut_RsdataMaxWartezeit = Info[23];
            for (int i = 0; i < 18; i++)
            {
                // Entry 1 starts at Loop[19]; its values run from Loop[19] to Loop[29], and its
                // pairs follow.
                SmsOut_Verknuepfung[i] = Loop[(i * 19)];
                SmsOut_Name[i] = Loop[(i * 19) + 1];
                SmsOut_TextSms[i] = Loop[(i * 19) + 2];
                SmsOut_QuittZeit[i] = Loop[(i * 19) + 3];
                SmsOut_WarteZeit[i] = Loop[(i * 19) + 4];
                SmsOut_ParallelRuf[i] = Loop[(i * 19) + 5];
                SmsOut_RsdataAnfang[i] = Loop[(i * 19) + 6];
                SmsOut_RsdataEnde[i] = Loop[(i * 19) + 7];
                SmsOut_RsdataAktiv[i] = Loop[(i * 19) + 8];
                SmsOut_RsdataWarte[i] = Loop[(i * 19) + 9];
                SmsOut_RsdataBaud[i] = Loop[(i * 19) + 10];

                for (int j = 0; j < 4; j++)
                {
                    // Pair j of entry i sits at 11 + 2j and 12 + 2j within the entry. For entry 1
                    // and j = 2 that is Loop[34] and Loop[35].
                    SmsOut_TelNrSms[i, j] = Loop[(i * 19) + 11 + (j *2)];
                    SmsOut_Sprache[i, j] = Loop[(i * 19) + 12 + (j * 2)];
                }
            }
            Step = -1;
        }
        /// <summary>
        /// Copies the digital output section: 9 values from Info, 18 links with stride 3, then the
        /// names.
        /// </summary>
        private void Import_DigOut(ref int Step, string[] Info, string[] Loop)
        {
            StatusLabel.Text = "Lese Digitale Ausgänge aus File";
            // Digitale Ausgänge
            DigOut_Version = Info[0];
            DigOut_AnzVerknuepfungen = Info[1];
            DigOut_Anzahl = Info[2];
            DigOut_NameLen = Info[3];
            DigOut_Haltezeit_DontCare = Info[4];
            DigOut_Haltezeit_Low = Info[5];
            DigOut_Haltezeit_High = Info[6];
            DigOut_Retrigger_On = Info[7];
            DigOut_Retrigger_Off = Info[8];
            
            for (int i = 0; i < 18; i++)
            {
                // Link i takes Loop[3i] to Loop[3i + 2].
                DigOut_Verknuepfung[i] = Loop[(i * 3)];
                DigOut_Haltezeit[i] = Loop[(i * 3) + 1];
                DigOut_Retrigger[i] = Loop[(i * 3) + 2];
            }
            // The names start at Loop[54], right after 18 × 3 link values.
            for (int i = 0; i < 4; i++)
                DigOut_Name[i] = Loop[i + 54];
            Step = -1;
        }
        /// <summary>
        /// Copies the incoming SMS section: 3 values from Info, then eight entries with stride 3.
        /// </summary>
        private void Import_SmsIn(ref int Step, string[] Info, string[] Loop)
        {
            StatusLabel.Text = "Lese Eingehende SMS aus File";
            // Eingehende SMS
            SmsIn_Anzahl = Info[0];
            SmsIn_NameLen = Info[1];
            SmsIn_TextLen = Info[2];
            
            for (int i = 0; i < 8; i++)
            {
                // The order per entry is hold time, code, name, as the save handler writes it.
                SmsIn_HalteZeit[i] = Loop[(i * 3)];
                SmsIn_Kennung[i] = Loop[(i * 3) + 1];
                SmsIn_Name[i] = Loop[(i * 3) + 2];
            }
            Step = -1;
        }
        /// <summary>
        /// Copies the analog section: 7 values from Info, then four channels with stride 7.
        /// </summary>
        private void Import_Analog(ref int Step, string[] Info, string[] Loop)
        {
            StatusLabel.Text = "Lese Analoge Ausgänge aus File";
            // Analoge Eingänge
            Analog_Version = Info[0];
            Analog_Anzahl = Info[1];
            Analog_NameLen = Info[2];
            Analog_EinheitLen = Info[3];
            Analog_Max = Info[4];
            Analog_Min = Info[5];
            Analog_Max_Unterdr = Info[6];

            for (int i = 0; i < 4; i++)
            {
                // Channel 3, for example, reads Loop[21] to Loop[27].
                Analog_Name[i] = Loop[(i * 7)];
                Analog_Einheit[i] = Loop[(i * 7) + 1];
                Analog_Unterdr[i] = Loop[(i * 7) + 2];
                Analog_UntererWert[i] = Loop[(i * 7) + 3];
                Analog_ObererWert[i] = Loop[(i * 7) + 4];
                Analog_WertMin[i] = Loop[(i * 7) + 5];
                Analog_WertMax[i] = Loop[(i * 7) + 6];            
            }
            Step = -1;
        }
        /// <summary>
        /// Copies the digital input section: 4 values from Info, then 12 name/wait-time pairs.
        /// </summary>
        private void Import_DigIn(ref int Step, string[] Info, string[] Loop)
        {
            StatusLabel.Text = "Lese Digitale Eingänge aus File";
            // Digitale Eingänge
            DigIn_Version = Info[0];
            DigIn_Anzahl = Info[1];
            DigIn_NameLen = Info[2];
            DigIn_Kennung = Info[3];

            for (int i = 0; i < 12; i++)
            {
                // Input i takes Loop[2i] and Loop[2i + 1].
                DigIn_Name[i] = Loop[(i * 2)];
                DigIn_WarteZeit[i] = Loop[(i * 2) + 1];
            }
            Step = -1;
        }
        /// <summary>
        /// Copies the time-range section. A running index walks through Loop because each range is
        /// one name followed by 28 values.
        /// </summary>
        private void Import_Zeit(ref int Step, string[] Info, string[] Loop)
        {
            StatusLabel.Text = "Lese Zeiträume aus File";
            // Traced: range 0's name is Loop[0] and its pairs are Loop[1..28]; range 1's name is
            // Loop[29]; range 2's name is Loop[58] and its last To value is Loop[86].
            int Index = 0;
            // Zeiträume
            Zeit_Version = Info[0];
            Zeit_Anzahl = Info[1];
            Zeit_NameLen = Info[2];
            Zeit_DontCare = Info[3];
            Zeit_Merkmale = Info[4];

            for (int i = 0; i < 3; i++)
            {
                Zeit_Name[i] = Loop[(Index)];
                for (int j = 0; j < 14; j++)
                {
                    Index ++;
                    Zeit_WertVon[i,j] = Loop[(Index)];
                    Index ++;
                    Zeit_WertBis[i,j] = Loop[(Index)];
                }
                // Steps past the last To value to the next range's name.
                Index++;
            }
            Step = -1;
        }

        /// <summary>
        /// Writes all settings into the module. It stops the module task, initialises it, sends
        /// every section, makes the module store the data, and restarts the task.
        /// </summary>
        private bool Write_Settings()
        {

            // Before any data goes out, the task is stopped (TASKSTOP, password, then a reply
            // containing "<OK>" within 15 seconds). Then INIT, password and "<OK_INIT>" within 15
            // seconds follow. A missing answer anywhere returns false before any section is sent.
            if (Send_Loop("__TASKSTOP", "<PASS>", 10))
                if (Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 10))
                    if (LeseReturn(15))
                        if (Send_Loop("<INIT>", "<PASS>", 10))
                            if (Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 10))
                            {
                                if (!LeseBis("<OK_INIT>", 15))
                                    return false;
                            }
                            else
                                return false;
                        else
                            return false;
                    else
                        return false;
                else
                    return false;
            else
                return false;

            // The sections are sent in this order, which differs from the read order: time ranges
            // go out before incoming SMS and digital inputs.
            if (!WriteBasics())
            {
                StatusLabel.Text = "Schreibfehler Grundeinstellungen";
                _Info = StatusLabel.Text;
                return false;
            }

            TerminalMsg("\n\r");

            if (!WriteStatus())
            {
                StatusLabel.Text = "Schreibfehler Status senden";
                _Info = StatusLabel.Text;
                return false;
            }
            TerminalMsg("\n\r");

            if (!WriteSprache())
            {
                StatusLabel.Text = "Schreibfehler Sprachmodem";
                _Info = StatusLabel.Text;
                return false;
            }
            TerminalMsg("\n\r");

            if (!WriteOutSMS())
            {
                StatusLabel.Text = "Schreibfehler Ausgegende SMS";
                _Info = StatusLabel.Text;
                return false;
            }
            TerminalMsg("\n\r");

            if (!WriteDigOut())
            {
                StatusLabel.Text = "Schreibfehler Digitale Eingänge";
                _Info = StatusLabel.Text;
                return false;
            }
            TerminalMsg("\n\r");

            if (!WriteAnalog())
            {
                StatusLabel.Text = "Schreibfehler Analoge Eingänge";
                _Info = StatusLabel.Text;
                return false;
            }
            TerminalMsg("\n\r");

            // Time ranges are written before the two input sections.
            if (!WriteZeit())
            {
                StatusLabel.Text = "Schreibfehler Zeiträume";
                _Info = StatusLabel.Text;
                return false;
            }

            if (!WriteSmsIn())
            {
                StatusLabel.Text = "Schreibfehler Eingehende SMS";
                _Info = StatusLabel.Text;
                return false;
            }
            TerminalMsg("\n\r");

            if (!WriteDigIn())
            {
                StatusLabel.Text = "Schreibfehler Digitale Eingänge";
                _Info = StatusLabel.Text;
                return false;
            }
            TerminalMsg("\n\r");

            // After all sections comes FLASH with the password and "<OK_FLASH>" within 15 seconds.
            // Only then is the task restarted.
            if (Send_Loop("<FLASH>", "<PASS>", 5))
                if (Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                {
                    if (!LeseBis("<OK_FLASH>", 15))
                        return false;
                }
                else
                    return false;
            else
                return false;

            // TASKSTART with the password, allowing 15 seconds for <OK_PASS>. Only this path
            // returns true.
            if (Send_Loop("__TASKSTART", "<PASS>", 10))
                if (Send_Loop("<" + ModulPW + ">","<OK_PASS>",15))
                {
                    // A single space follows the restart, as after a plain connect.
                    ComPort.Write(" ");
                    StatusLabel.Text = "Bereit";
                    _Info = StatusLabel.Text;
                    return true;
                }
                else
                    return false;
            else
                return false;
        }
        /// <summary>
        /// Sends the writable basic settings and then the SMS clock values. Each value is
        /// acknowledged by the module.
        /// </summary>
        private bool WriteBasics()
        {
            int i = 0;
            string data = "";
            // Write commands start with 'S' where the read commands start with 'L'; the password
            // exchange is the same.
            if (!Send_Loop("____SGRUND", "<PASS>", 5))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Schreibe Grunddaten";
            // The module first sends one value, which is kept as the format version and decides
            // below whether SCNr and the init string are sent.
            data = LeseStream(5);
            // Each value goes out as "<value>", and the module must answer "<GO>" within 5
            // seconds. For example, the default station name is sent as "<Advanced_Modul>".
            if (!Send_Loop("<" + Basics_Passwort + ">", "<GO>", 5))
                return false;

            if (!Send_Loop("<" + Basics_StationsName + ">", "<GO>", 5))
                return false;

            if (!Send_Loop("<" + Basics_PukNr + ">", "<GO>", 5))
                return false;

            if (!Send_Loop("<" + Basics_PinNr + ">", "<GO>", 5))
                return false;

            // The check uses the version the connected module just sent, not the stored
            // Basics_Version.
            if (data == " 2")
            {
                if (!Send_Loop("<" + Basics_SCNr + ">", "<GO>", 5))
                    return false;
                if (!Send_Loop("<" + Basics_InitsString + ">", "<GO>", 5))
                    return false;
            }
           
            if (!Send_Loop("<" + Basics_Betriebsart + ">", "<GO>", 5))
                return false;

            // Always four name/number pairs, whatever operator count was read.
            for (i = 0; i < 4; i++)
            {
                if (!Send_Loop("<" + Basics_OperatorName[i] + ">", "<GO>", 5))
                    return false;

                if (!Send_Loop("<" + Basics_OperatorSCNr[i] + ">", "<GO>", 5))
                    return false;
            }

            // The SMS clock values are written under their own command and password exchange.
            if (!Send_Loop("__SSMSTIME", "<PASS>", 5))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Schreibe SMS_Time";
            // One value is read here before the clock values are sent, as in the basics part
            // above.
            data = LeseStream(5);
            if (!Send_Loop("<" + SmsUhr_Status + ">", "<GO>", 5))
                return false;

            if (!Send_Loop("<" + SmsUhr_TelNr + ">", "<GO>", 5))
                return false;

            if (!Send_Loop("<" + SmsUhr_Stelltag + ">", "<GO>", 5))
                return false;

            return true;
        }
        /// <summary>
        /// Sends Status_Anzahl status entries, five acknowledged values each.
        /// </summary>
        private bool WriteStatus()
        {
            int i = 0;
            if (!Send_Loop("___SSTATUS", "<PASS>", 5))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Schreibe Status";
            string data = LeseStream(5);

            // Same order as ReadStatus: name, number, link, e-mail, control word.
            for (i = 0; i < Convert.ToInt16(Status_Anzahl); i++)
            {
                if (!Send_Loop("<" + Status_Name[i] + ">", "<GO>", 5))
                    return false;

                if (!Send_Loop("<" + Status_TelNr[i] + ">", "<GO>", 5))
                    return false;

                if (!Send_Loop("<" + Status_Verknuepfung[i] + ">", "<GO>", 5))
                    return false;

                if (!Send_Loop("<" + Status_Email[i] + ">", "<GO>", 5))
                    return false;

                if (!Send_Loop("<" + Status_SteuerWort[i] + ">", "<GO>", 5))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Sends Sprache_VbdgAnzahl connection entries, six acknowledged values each.
        /// </summary>
        private bool WriteSprache()
        {
            int i = 0;
            if (!Send_Loop("___SSPRACH", "<PASS>", 5))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Schreibe Sprachmodem";
            string data = LeseStream(5);
            // Same order as ReadSprache, so a module read back returns the same layout.
            for (i = 0; i < Convert.ToInt16(Sprache_VbdgAnzahl); i++)
            {
                if (!Send_Loop("<" + Sprache_Verknuepfung[i] + ">", "<GO>", 5))
                    return false;
                if (!Send_Loop("<" + Sprache_Name[i] + ">", "<GO>", 5))
                    return false;
                if (!Send_Loop("<" + Sprache_TelNr[i] + ">", "<GO>", 5))
                    return false;
                if (!Send_Loop("<" + Sprache_ZeitSprech[i] + ">", "<GO>", 5))
                    return false;
                if (!Send_Loop("<" + Sprache_ZeitWaehl[i] + ">", "<GO>", 5))
                    return false;
                if (!Send_Loop("<" + Sprache_VerbindungsTyp[i] + ">", "<GO>", 5))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Sends the outgoing SMS entries. The trailing numbers on the lines below are the
        /// positions within an entry's 19-line file record.
        /// </summary>
        private bool WriteOutSMS()
        {
            int i, j;

            if (!Send_Loop("___SAUSSMS", "<PASS>", 5))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Schreibe Ausgehende SMS";
            string data = LeseStream(5);

            // The count and cascade depth come from SmsOut_Anzahl and SmsOut_AnzahlKaskade. With
            // 18 entries and 4 pairs this sends 18 × 19 = 342 values, each acknowledged with <GO>.
            for (i = 0; i < Convert.ToInt16(SmsOut_Anzahl); i++)
            {
                if (!Send_Loop("<" + SmsOut_Verknuepfung[i] + ">", "<GO>", 5))   // 0
                    return false;

                if (!Send_Loop("<" + SmsOut_Name[i] + ">", "<GO>", 5))           // 1
                    return false;

                if (!Send_Loop("<" + SmsOut_TextSms[i] + ">", "<GO>", 5))        // 2
                    return false;

                if (!Send_Loop("<" + SmsOut_QuittZeit[i] + ">", "<GO>", 5))      // 3
                    return false;

                if (!Send_Loop("<" + SmsOut_WarteZeit[i] + ">", "<GO>", 5))      // 4
                    return false;

                if (!Send_Loop("<" + SmsOut_ParallelRuf[i] + ">", "<GO>", 5))    // 5
                    return false;

                if (!Send_Loop("<" + SmsOut_RsdataAnfang[i] + ">", "<GO>", 5))   // 6
                    return false;

                if (!Send_Loop("<" + SmsOut_RsdataEnde[i] + ">", "<GO>", 5))     // 7
                    return false;

                if (!Send_Loop("<" + SmsOut_RsdataAktiv[i] + ">", "<GO>", 5))    // 8
                    return false;

                if (!Send_Loop("<" + SmsOut_RsdataWarte[i] + ">", "<GO>", 5))    // 9
                    return false;

                if (!Send_Loop("<" + SmsOut_RsdataBaud[i] + ">", "<GO>", 5))     // 10
                    return false;

                // Only the configured cascade depth is sent, although four pairs are always kept
                // and saved.
                for (j = 0; j < Convert.ToInt16(SmsOut_AnzahlKaskade); j++)
                {
                    if (!Send_Loop("<" + SmsOut_TelNrSms[i, j] + ">", "<GO>", 5))       // 11,13,15,17
                        return false;

                    if (!Send_Loop("<" + SmsOut_Sprache[i, j] + ">", "<GO>", 5))        // 12,14,16,18
                        return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Sends the digital output links with hold time and retrigger, then the output names.
        /// </summary>
        private bool WriteDigOut()
        {
            int i;
            if (!Send_Loop("___SDIGOUT", "<PASS>", 5))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Schreibe Digitale Ausgänge";
            string data = LeseStream(5);

            // Three acknowledged values per link, in the same order ReadDigOut reads them.
            for (i = 0; i < Convert.ToInt16(DigOut_AnzVerknuepfungen); i++)
            {
                if (!Send_Loop("<" + DigOut_Verknuepfung[i] + ">", "<GO>", 5))
                    return false;

                if (!Send_Loop("<" + DigOut_Haltezeit[i] + ">", "<GO>", 5))
                    return false;

                if (!Send_Loop("<" + DigOut_Retrigger[i] + ">", "<GO>", 5))
                    return false;
            }

            // The names follow all links.
            for (i = 0; i < Convert.ToInt16(DigOut_Anzahl); i++)
            {
                if (!Send_Loop("<" + DigOut_Name[i] + ">", "<GO>", 5))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Sends Analog_Anzahl channels, seven acknowledged values each.
        /// </summary>
        private bool WriteAnalog()
        {
            if (!Send_Loop("___SANALOG", "<PASS>", 5))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Schreibe Analoge Eingänge";
            string data = LeseStream(5);

            // Same value order as ReadAnalog: name, unit, suppression, lower, upper, minimum,
            // maximum.
            for (int i = 0; i < Convert.ToInt16(Analog_Anzahl); i++)
            {
                if (!Send_Loop("<" + Analog_Name[i] + ">", "<GO>", 5))
                    return false;
                if (!Send_Loop("<" + Analog_Einheit[i] + ">", "<GO>", 5))
                    return false;
                if (!Send_Loop("<" + Analog_Unterdr[i] + ">", "<GO>", 5))
                    return false;
                if (!Send_Loop("<" + Analog_UntererWert[i] + ">", "<GO>", 5))
                    return false;
                if (!Send_Loop("<" + Analog_ObererWert[i] + ">", "<GO>", 5))
                    return false;
                if (!Send_Loop("<" + Analog_WertMin[i] + ">", "<GO>", 5))
                    return false;
                if (!Send_Loop("<" + Analog_WertMax[i] + ">", "<GO>", 5))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Sends each range's name and its from/to pairs.
        /// </summary>
        private bool WriteZeit()
        {
            if (!Send_Loop("______SUHR", "<PASS>", 5))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Schreibe Zeiträume";
            string data = LeseStream(5);

            // With the defaults this sends 3 × (1 + 14 × 2) = 87 acknowledged values.
            for (int i = 0; i < Convert.ToInt16(Zeit_Anzahl); i++)
            {
                if (!Send_Loop("<" + Zeit_Name[i] + ">", "<GO>", 5))
                    return false;

                for (int j = 0; j < Convert.ToInt16(Zeit_Merkmale); j++)
                {
                    if (!Send_Loop("<" + Zeit_WertVon[i, j] + ">", "<GO>", 5))
                        return false;
                    if (!Send_Loop("<" + Zeit_WertBis[i, j] + ">", "<GO>", 5))
                        return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Sends the incoming SMS entries, three acknowledged values each.
        /// </summary>
        private bool WriteSmsIn()
        {
            if (!Send_Loop("___SEINSMS", "<PASS>", 5))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Schreibe Eingehende SMS";

            // The first value goes out right after the password exchange.
            for (int i = 0; i < Convert.ToInt16(SmsIn_Anzahl); i++)
            {
                if (!Send_Loop("<" + SmsIn_HalteZeit[i] + ">", "<GO>", 5))
                    return false;

                if (!Send_Loop("<" + SmsIn_Kennung[i] + ">", "<GO>", 5))
                    return false;

                if (!Send_Loop("<" + SmsIn_Name[i] + ">", "<GO>", 5))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Sends the digital input names and wait times.
        /// </summary>
        private bool WriteDigIn()
        {
            if (!Send_Loop("___SDIGEIN", "<PASS>", 5))
                return false;

            if (!Send_Loop("<" + ModulPW + ">", "<OK_PASS>", 5))
                return false;

            StatusLabel.Text = "Schreibe Digitale Eingänge";
            string data = LeseStream(5);

            // Two acknowledged values per input, in the same order ReadDigIn reads them.
            for (int i = 0; i < Convert.ToInt16(DigIn_Anzahl); i++)
            {
                if (!Send_Loop("<" + DigIn_Name[i] + ">", "<GO>", 5))
                    return false;
                if (!Send_Loop("<" + DigIn_WarteZeit[i] + ">", "<GO>", 5))
                    return false;
            }
            return true;
        }

        // Programmroutinen Com-Port
        private void Init_LoadedComSettings()
        {
            // Applies the saved port parameters both to the fields and to the port, then tries to
            // open the port right away.
            IO_Baud = AdvModulProgrammer.Properties.Settings.Default.BaudRate;
            IO_Port = AdvModulProgrammer.Properties.Settings.Default.PortName;
            ComPort.Handshake = AdvModulProgrammer.Properties.Settings.Default.HandSchake;
            ComPort.Parity = AdvModulProgrammer.Properties.Settings.Default.Parity;
            ComPort.DataBits = AdvModulProgrammer.Properties.Settings.Default.DataBits;
            ComPort.StopBits = AdvModulProgrammer.Properties.Settings.Default.StopBits;
            ComPort.BaudRate = AdvModulProgrammer.Properties.Settings.Default.BaudRate;
            ComPort.PortName = AdvModulProgrammer.Properties.Settings.Default.PortName;
            // Code page 850 is used to convert text written to and read from the port.
            ComPort.Encoding = Encoding.GetEncoding(850);
            // DTR and RTS are switched on as soon as the port opens.
            ComPort.DtrEnable = true;
            ComPort.RtsEnable = true;
            ComPort.WriteBufferSize = 128;
            ComPort.ReadBufferSize = 128;

            // A saved handshake of None unchecks the handshake choice, and any other value checks
            // it.
            if (ComPort.Handshake.ToString() == "None")
                    HandShakeSelect = false;
            else
                HandShakeSelect = true;

            try
            {
                // A successful open marks the port connected and starts the three-second
                // countdown, which ends by sending a space. A failure only shows the error text in
                // the status bar.
                ComPort.Open();
                Connect = true;
                Init_Timer(3);
                StatusLabel.Text = "Port " + IO_Port + " auto-connected";
                _Info = StatusLabel.Text;
            }
            catch (Exception ex)
            {
                StatusLabel.Text = ex.Message;
                _Info = StatusLabel.Text;
                Connect = false;
            }
        }
        /// <summary>
        /// Copies the port's current parameters into the user settings and saves them. After a
        /// connection dialog these are the values Change_Connection applied.
        /// </summary>
        private void SaveComSettings()
        {
            AdvModulProgrammer.Properties.Settings.Default.BaudRate = ComPort.BaudRate;
            AdvModulProgrammer.Properties.Settings.Default.PortName = ComPort.PortName;
            AdvModulProgrammer.Properties.Settings.Default.HandSchake = ComPort.Handshake;
            AdvModulProgrammer.Properties.Settings.Default.Parity = ComPort.Parity;
            AdvModulProgrammer.Properties.Settings.Default.StopBits = ComPort.StopBits;
            AdvModulProgrammer.Properties.Settings.Default.DataBits = ComPort.DataBits;
            AdvModulProgrammer.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Starts the countdown timer with one tick per second. With Dauer 3 the tick handler
        /// reaches zero after about three seconds.
        /// </summary>
        private void Init_Timer(int Dauer)
        {
            // One second per tick, so Dauer counts seconds.
            timerStart.Interval = 1000;
            _Time = Dauer;
            timerStart.Start();
        }

        /// <summary>
        /// Applies port name, baud rate and handshake from the fields. The port is left closed, and
        /// the caller opens it.
        /// </summary>
        private void Change_Connection()
        {
            // The port must be closed to change its name.
            if (ComPort.IsOpen)
                ComPort.Close();

            ComPort.PortName = IO_Port;
            ComPort.BaudRate = IO_Baud;
            // Only None or RequestToSend can be set here, while the saved settings may hold any
            // Handshake value.
            if (!HandShakeSelect)
                ComPort.Handshake = Handshake.None;
            else
                ComPort.Handshake = Handshake.RequestToSend;
        }

        /// <summary>
        /// Writes OutData as it is and reads up to the next '&gt;' within Time seconds. Returns
        /// true if that chunk contains InData. For example, the answer "x&lt;PASS&gt;" satisfies
        /// "&lt;PASS&gt;". Any text after that first '&gt;' stays in the buffer for the next read.
        /// </summary>
        private bool Send_Loop(string OutData, string InData, int Time)
        {
            string data = "";
            // With a closed port nothing is sent and false is returned without a message.
            if (ComPort.IsOpen)
            {
                ComPort.Write(OutData);
                ComPort.ReadTimeout = Time * 1000;

                try
                {
                    // ReadTo consumes the '>' without returning it, so it is added back before the
                    // comparison.
                    data = ComPort.ReadTo(">") + ">";
                }

                catch (Exception ex)
                {
                    // On a timeout or other read error, Send_Loop shows a message, sets the
                    // status, clears Connect and shows the start picture. A wrong answer only
                    // returns false.
                    MessageBox.Show(ex.Message);
                    StatusLabel.Text = "ERROR ... Verbindung mit " + IO_Port + " prüfen";
                    _Info = StatusLabel.Text;
                    Connect = false;
                    StartPic.Visible = true;
                    return false;
                }

                // A substring test, so extra text before the expected token does no harm.
                if (data.Contains(InData))
                {
                    // Only the expected token, not the whole answer, is echoed to the terminal.
                    TerminalBox.AppendText(InData);
                    TerminalBox.Refresh();
                    return true;
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// Asks for the next value and returns it without brackets. It sends "\n\r", drops
        /// everything up to '&lt;', and returns the text before the next '&gt;'. For example, a
        /// reply "xx&lt; 2&gt;" gives " 2". Any failure returns "ERROR".
        /// </summary>
        private string LeseStream(int Time)
        {
            string data = "";
            ComPort.ReadTimeout = Time * 1000;

            if (ComPort.IsOpen)
            {
                // This line break is the request; each call fetches exactly one value.
                ComPort.Write("\n\r");

                try
                {
                    // The text before '<' is consumed and dropped.
                    data = ComPort.ReadTo("<");
                    data = ComPort.ReadTo(">");
                    TerminalMsg(data);
                    return data;
                }

                catch (Exception ex)
                {
                    // The caller cannot tell "ERROR" apart from a value with that text.
                    MessageBox.Show(ex.Message);
                    return "ERROR";                    
                }
            }
            return "ERROR";
        }
        /// <summary>
        /// Waits, without sending, for a '&gt;'-terminated chunk that contains InData. After a
        /// timeout the chunk is empty, so the message is followed by false.
        /// </summary>
        private bool LeseBis(string InData, int Time)
        {
            string data = "";
            if (ComPort.IsOpen)
            {
                ComPort.ReadTimeout = Time * 1000;

                try
                {
                    // Same chunk reading as Send_Loop: up to the next '>', with the '>' added
                    // back.
                    data = ComPort.ReadTo(">") + ">";
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // The expected token is echoed to the terminal on a match, as in Send_Loop.
                if (data.Contains(InData))
                {
                    TerminalBox.AppendText(InData);
                    TerminalBox.Refresh();
                    return true;

                }
                return false;               
            }
            return false;
        }
        /// <summary>
        /// Waits for a chunk containing "&lt;OK&gt;" and echoes it whole. It then reads the rest of
        /// that line with ReadLine, so the next read starts after it.
        /// </summary>
        private bool LeseReturn(int Time)
        {
            string data="";
            
            if (ComPort.IsOpen)
            {
                ComPort.ReadTimeout = Time * 1000;
                try
                {
                    data = ComPort.ReadTo(">") + ">"; 
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // If no "<OK>" arrives in time, false is returned and the line is left unread.
                if (data.Contains("<OK>"))
                {
                    TerminalBox.AppendText(data);
                    TerminalBox.Refresh();
                    // Uses the same ReadTimeout that was just set.
                    ComPort.ReadLine();
                    return true;
                    
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Creates a Rijndael instance whose key and IV are the ASCII bytes of the two strings
        /// after GetPaddedString. The open and save handlers both call this with the same strings.
        /// </summary>
        private Rijndael CryptoTransformer(string key, string iv)
        {
            Rijndael rijndael = Rijndael.Create();
            rijndael.Key = Encoding.ASCII.GetBytes(GetPaddedString(key));
            rijndael.IV = Encoding.ASCII.GetBytes(GetPaddedString(iv));
            // With zero padding the last block is filled with zero bytes, and decryption does not
            // remove them. The open handler therefore sees trailing NUL characters after the end
            // marker.
            rijndael.Padding = PaddingMode.Zeros;
            return rijndael;
        }
        /// <summary>
        /// Brings a string to 16 characters with a fill character computed from its length. Even
        /// lengths are padded on the left with the character (length + 64), odd lengths on the
        /// right with (90 − length). For example, "AB" gives "BBBBBBBBBBBBBBAB" and "ABC" gives
        /// "ABCWWWWWWWWWWWWW". Strings of 16 or more characters come back unchanged.
        /// </summary>
        private string GetPaddedString(string val)
        {
            // Even length: the fill character for length 2 is (char)66, 'B'. For length 4 it is
            // 'D'.
            if (val.Length % 2 == 0)
                return val.PadLeft(16, (char)(val.Length + 64));
            else
                return val.PadRight(16, (char)(90 - val.Length));
        }
        /// <summary>
        /// Splits a file line on both brackets. "&lt;Zeit_Anzahl&gt; 3&lt;Zeit_Anzahl&gt;" gives
        /// "", "Zeit_Anzahl", " 3", "Zeit_Anzahl", "". The line is accepted when parts 1 and 3 are
        /// equal, and part 2 is the value. Modul changes only at a section's first tag and
        /// otherwise keeps the caller's value.
        /// </summary>
        public bool StringSplit(string sString, ref string sWert, ref int Modul)
        {   
            char[] seperator = { '<', '>' };
            string[] strArray;
            strArray = sString.Split(seperator);
            
            // A line with fewer than four parts makes this index throw, and the open handler
            // catches it. A value containing '<' or '>' shifts the parts, so the tags usually no
            // longer match and the line is rejected.
            if (strArray[1] == strArray[3])
            {
                // Each section's first tag sets its number. For incoming SMS that first tag is
                // SmsIn_Anzahl, because the section has no version.
                if (strArray[1] == "Basics_Version")
                    Modul = 1;
                if (strArray[1] == "Status_Version")
                    Modul = 2;
                if (strArray[1] == "Sprache_Version")
                    Modul = 3;
                if (strArray[1] == "SmsOut_Version")
                    Modul = 4;
                if (strArray[1] == "DigOut_Version")
                    Modul = 5;
                if (strArray[1] == "SmsIn_Anzahl")
                    Modul = 6;
                if (strArray[1] == "Analog_Version")
                    Modul = 7;
                if (strArray[1] == "DigIn_Version")
                    Modul = 8;
                if (strArray[1] == "Zeit_Version")
                    Modul = 9;

                // The value keeps any leading space, e.g. " 3".
                sWert = strArray[2];
                return true;
            }    
            else
                return false;
        }
        /// <summary>
        /// Appends protocol text to the terminal and hides the start picture. It is used for the
        /// values echoed during reads and for section separators.
        /// </summary>
        private void TerminalMsg(string str)
        {
            try
            {
                TerminalBox.AppendText(str);
                TerminalBox.Refresh();
                StartPic.Visible = false;
            }
            
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sends the whole content of txtSendData. Because the KeyDown handler empties the box
        /// before each key, typing sends characters one at a time. Traced: KeyDown on "a" empties
        /// the box, "a" is inserted, TextChanged writes "a". The next KeyDown empties the box
        /// again, and the resulting TextChanged writes an empty string.
        /// </summary>
        private void SendData()
        {
            txtSendData.Focus();
            txtSendData.SelectAll();
            
            // With a closed port the typed text is only left in the box.
            if (ComPort.IsOpen)
                ComPort.Write(txtSendData.Text);
        }


        //data: incoming data package.
        private void printToTerminal(string data)
        {
            // Called on the serial worker thread. All work is passed to the UI thread with
            // BeginInvoke, so the reader does not wait and chunks are handled in the order they
            // were queued.
            TerminalBox.BeginInvoke(new EventHandler(delegate
            {
                TerminalBox.SelectionIndent = 10;
                // The start picture is hidden only once the start countdown has reached zero.
                if (_Time == 0)
                    StartPic.Visible = false;

                if (ScoutProtect)
                {
                    if (TerminalBox.TextLength > 100000)
                        clearScreen();
                }
                char newChar;

                // Handles each character like a simple terminal: escape sequences, carriage
                // return, line feed and tab move the caret, and every other character overwrites
                // the text under the caret.
                foreach (char letter in data)
                {
                    newChar = letter;

                    // ESC (27) starts a new sequence and drops any half-collected one.
                    if (newChar.Equals((char)27))
                    {
                        escape = true;
                        comand.Remove(0, comand.Length);
                    }

                    else if (escape)
                    {
                        comand.Append(newChar);

                        // For example, ESC [ 2 J collects "[2J". The 'J' ends it, and because it
                        // contains '[' it is passed to processCommand. A finished sequence without
                        // '[' is dropped.
                        if (((IList<char>)ComAnsiChar).Contains(newChar))
                        {
                            if (Regex.IsMatch(comand.ToString(), @"\["))
                            {
                                processCommand(comand.ToString());
                            }
                            escape = false;
                        }
                    }
                    else if (newChar.Equals('\r'))
                    {
                        // A carriage return moves the caret to column 0 of the current line
                        // without deleting anything.
                        int line = TerminalBox.GetLineFromCharIndex(TerminalBox.SelectionStart);
                        moveToLineAndColumn(line, 0);
                    }
                    else if (newChar.Equals('\n'))
                    {
                        // A line feed moves to the next line, keeping the column.
                        // moveToLineAndColumn adds padded lines when that line does not exist yet.
                        int line = TerminalBox.GetLineFromCharIndex(TerminalBox.SelectionStart);
                        int column = TerminalBox.SelectionStart - TerminalBox.GetFirstCharIndexOfCurrentLine();
                        moveToLineAndColumn(line + 1, column);
                    }
                    else if (newChar.Equals('\t'))
                    {
                        // A tab only moves the caret eight positions forward and inserts nothing.
                        TerminalBox.SelectionStart += 8;
                    }
                    else
                    {
                        // Selects one character at the caret and replaces it, so text is
                        // overwritten in place. At the end of the text this appends.
                        TerminalBox.Select(TerminalBox.SelectionStart, newChar.ToString().Length);
                        TerminalBox.SelectedText = newChar.ToString();
                    }
                }
            }));
        }

        /// <summary>
        /// Sends a finished escape sequence to its handler based on its last letter.
        /// </summary>
        private void processCommand(string cmd)
        {
            // The last character is always one of the four letters in ComAnsiChar, because
            // printToTerminal calls this only when one of them arrives.
            switch (cmd.Substring(cmd.Length - 1, 1).ToCharArray()[0])
            {
                case 'H':
                    processMoveToCommand(cmd);
                    break;
                case 'K':
                    // Sequences ending in 'K' are accepted and change nothing.
                    break;
                case 'm':
                    processColorCommand(cmd);
                    break;
                case 'J':
                    processDeleteCommand(cmd);
                    break;
                default:
                    TerminalBox.Select(TerminalBox.SelectionStart, cmd.Length);
                    TerminalBox.SelectedText = "Not supported ansi-command:" + cmd;
                    break;
            }
        }

        private void processMoveToCommand(string cmd)
        {
            // Defaults used when a number is missing.
            int line = 1;
            int column = 1;
            Match match = Regex.Match(cmd, @"\d+(?=;)|(?<!;)\d+(?=H)");
            if (match.Success)
            {
                string l = match.Groups[0].ToString();
                line = int.Parse(l);
            }

            // The column is the number between ';' and 'H'.
            match = Regex.Match(cmd, @"(?<=;)\d+(?=H)");
            if (match.Success)
            {
                string c = match.Groups[0].ToString();
                column = int.Parse(c);
            }

            // Converted to the zero-based values that moveToLineAndColumn expects.
            moveToLineAndColumn(line - 1, column - 1);
        }

        /// <summary>
        /// Handles erase commands. The digit right after '[' selects what is deleted, and the
        /// default clears the whole terminal.
        /// </summary>
        private void processDeleteCommand(string cmd)
        {
            int qualifier = 2;
            try
            {
                // For "[J" there is no digit, so parsing throws. The stack trace goes to the
                // console, and the preset 2 clears the screen.
                qualifier = int.Parse(cmd.Substring(1, 1));
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            }

            switch (qualifier)
            {
                // 0 deletes from the caret to the end of the text.
                case 0: TerminalBox.SelectionLength = TerminalBox.TextLength - TerminalBox.SelectionStart;
                    TerminalBox.SelectedText = "";
                    break;
                // 1 selects from the start to the caret and deletes that part. Setting
                // SelectionStart keeps the selection length set just before.
                case 1: TerminalBox.SelectionLength = TerminalBox.SelectionStart;
                    TerminalBox.SelectionStart = 0;
                    TerminalBox.SelectedText = "";
                    break;
                default:
                // 2, and any other digit, clears the terminal completely.
                case 2: clearScreen();
                    break;
            }
        }

        /// <summary>
        /// Handles colour commands by changing the colours of the whole terminal box, not only of
        /// new text.
        /// </summary>
        private void processColorCommand(string cmd)
        {
            // Every two-digit parameter is used. The first digit 3 sets the foreground, 4 sets the
            // background, and the second digit indexes AnsiColors. "[31;42m" gives DarkRed text on
            // DarkGreen. One-digit parameters such as "[0m" match nothing and leave the colours as
            // they are.
            Match match = Regex.Match(cmd, @"\d{2}|\d{2}m");

            while (match.Success)
            {
                string attr = match.Groups[0].ToString();
                string type = attr.Substring(0, 1);
                int color = int.Parse(attr.Substring(1, 1));

                if (type.Equals("3"))
                {
                    // The second digit is 0 to 9, all covered by the ten colour entries.
                    TerminalBox.ForeColor = AnsiColors[color];
                }
                else if (type.Equals("4"))
                {
                    TerminalBox.BackColor = AnsiColors[color];
                }

                match = match.NextMatch();
            }
        }

        // Relocate the start-position of data coming in.
        public void moveToLineAndColumn(int Line, int Column)
        {
            // Lines of 100 spaces are added when the target line does not exist yet, so later
            // characters have spaces to overwrite.
            string spaces = new string(' ', 100);

            int offset = Line + 1 - TerminalBox.Lines.Length;
            if (offset > 0)
            {
                for (int i = offset; i >= 0; i--)
                {
                    TerminalBox.AppendText(spaces + '\n');
                }
            }

            // A column beyond the length of the line puts the caret into the text that follows.
            TerminalBox.SelectionStart = TerminalBox.GetFirstCharIndexFromLine(Line) + Column;
            TerminalBox.ScrollToCaret(); //Scroll down
        }

        // Delete everything in screen-window.
        private void clearScreen()
        {
            // Empties the terminal and resets indent and caret.
            TerminalBox.Clear();
            TerminalBox.SelectionIndent = 10;
            // Focusing the terminal raises its Enter event, and TerminalBox_ENTER passes the focus
            // back to txtSendData.
            TerminalBox.Focus();
            TerminalBox.Select(0, 0);
        }

        // StatusLabel-Info-Handling
        private void dateiToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            // Hover help: MouseEnter shows a description of the menu in the status bar.
            StatusLabel.Text = "Laden bzw. Speichern von Moduldaten, Daten bei Auslieferung laden und Programmer beenden";
        }
        private void dateiToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            // MouseLeave puts back the last real status kept in _Info. The other menu pairs below
            // work the same way.
            StatusLabel.Text = _Info;
        }
        private void defaultToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusLabel.Text = "Laden der werksseitigen Moduldaten im Auslieferungszustand";
        }
        private void defaultToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            StatusLabel.Text = _Info;
        }
        private void öffnenToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusLabel.Text = "Laden der Moduldaten aus einer .adv-Datei von Festplatte/ ext. Speicher";
        }
        private void öffnenToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            StatusLabel.Text = _Info;
        }
        private void speichernToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusLabel.Text = "Speichern der Moduldaten als .adv-Datei auf Festplatte/ ext. Speicher";
        }
        private void speichernToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            StatusLabel.Text = _Info;
        }
        private void eingängeToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusLabel.Text = "Konfigurieren der digitalen/ analogen Eingänge, Modem und eingehende SMS";
        }
        private void eingängeToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            StatusLabel.Text = _Info;
        }
        private void verknüpfungenToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusLabel.Text = "Konfigurieren der Verknüpfungen innerhalb hinterlegten Handlungen";
        }
        private void verknüpfungenToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            StatusLabel.Text = _Info;
        }
        private void handlungenToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusLabel.Text = "Konfigurieren der Reaktion des Moduls bei auftretenden Eingangssignalen";
        }
        private void handlungenToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            StatusLabel.Text = _Info;
        }
        private void grundeinstellungenToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusLabel.Text = "Konfiguration von Modulname, Betriebsart, Sim-/ Providerdaten und SMS-Uhr";
        }
        private void grundeinstellungenToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            StatusLabel.Text = _Info;
        }
        private void verbindungToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusLabel.Text = "COM-Verbindung zum Modul Einrichten und Modul Auslesen bzw. Konfigurieren";
        }
        private void verbindungToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            StatusLabel.Text = _Info;
        }
        private void hilfeToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusLabel.Text = "Informationen zum ADV ModulProgrammer, Kontaktaufnahme zum Support";
        }
        private void hilfeToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            StatusLabel.Text = _Info;
        }

        // Eventroutinen
        private void Port_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Runs on a serial worker thread. While Connect is false, any incoming data marks the
            // port connected, and the label update is passed to the UI thread with BeginInvoke.
            if (!Connect)
            {
                // The status label belongs to the UI thread and must not be changed from this
                // thread directly.
                BeginInvoke(new EventHandler(delegate
                {
                    StatusLabel.Text = "Port " + IO_Port + " auto-connected";
                    _Info = StatusLabel.Text;
                }));
                Connect = true;
            }

            // During a module read or write, incoming bytes stay in the buffer for the synchronous
            // ReadTo calls. Otherwise everything available goes to the terminal.
            if (!ReadModul && !FlashModul)
            {

                // ReadExisting empties the receive buffer, so any answer a protocol read was
                // waiting for would be lost.
                string data = ComPort.ReadExisting();
                printToTerminal(data);
            }
        }

        /// <summary>
        /// Shared by txtSendData and TerminalBox. Enter, Backspace and Ctrl+digit are sent as
        /// control characters or fixed commands, and any other key reaches the port through
        /// TextChanged.
        /// </summary>
        private void txtSendData_KeyDown(object sender, KeyEventArgs e)
        {
            // The box is emptied first, so SendData sends only the character the current key
            // inserts.
            txtSendData.Focus();
            txtSendData.Text = "";
            if (!ComPort.IsOpen)
                return;
            // Enter sends a carriage return (13).
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = false;
                ComPort.Write(((char)13).ToString());
            }

            // Backspace key
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace is suppressed in the box and sent as character 8.
                e.SuppressKeyPress = true;
                ComPort.Write(((char)8).ToString());
            }

            // Ctrl-Strg + Zahl AT - Kommandos zum Übertragen
            else if (e.Control && (e.KeyValue - 48) >= 0 && (e.KeyValue - 48) <= 9)
            {
                // The digit keys of the top row have key values 48 to 57, so subtracting 48 gives
                // 0 to 9. Numpad digits have other values and do not match.
                e.SuppressKeyPress = true;

                // For example, Ctrl+3 gives 51 − 48 = 3 and sends "at+creg?" followed by a
                // carriage return.
                switch ((e.KeyValue - 48))
                {
                    // Keys 1 to 4 send standard GSM AT queries for PIN state, signal quality,
                    // network registration and operator. Key 8 hangs up, and key 9 queries the SMS
                    // message format.
                    case 1: ComPort.Write("at+cpin?" + ((char)13).ToString()); break;
                    case 2: ComPort.Write("at+csq" + ((char)13).ToString()); break;
                    case 3: ComPort.Write("at+creg?" + ((char)13).ToString()); break;
                    case 4: ComPort.Write("at+cops?" + ((char)13).ToString()); break;
                    case 5: ComPort.Write("at+mconn=2" + ((char)13).ToString()); break;
                    case 6: ComPort.Write("at+mconn=3" + ((char)13).ToString()); break;
                    case 7: ComPort.Write("at+mconn?" + ((char)13).ToString()); break;
                    case 8: ComPort.Write("ath" + ((char)13).ToString()); break;
                    case 9: ComPort.Write("at+cmgf?" + ((char)13).ToString()); break;
                    // Ctrl+0 dials a fixed number.
                    case 0: ComPort.Write("atdt0300000000;" + ((char)13).ToString()); break;
                }
            }
        }
        /// <summary>
        /// Every change of the input box, including the emptying done in KeyDown, sends the box's
        /// current text.
        /// </summary>
        private void txtSendData_TextChanged(object sender, EventArgs e)
        {
            SendData();
        }
        /// <summary>
        /// Keeps the keyboard focus on the input box whenever the terminal would receive it.
        /// </summary>
        private void TerminalBox_ENTER(object sender, EventArgs e)
        {
            txtSendData.Focus();
        }
        /// <summary>
        /// Counts the start countdown down once per second.
        /// </summary>
        private void timerStart_Tick(object sender, EventArgs e)
        {
            // The countdown started at 3 by Init_Timer.
            _Time--;
            if (_Time == 0)
            {
                // At zero the timer stops and a single space goes to the port. From then on
                // incoming text also hides the start picture.
                timerStart.Stop();
                ComPort.Write(" ");
            }
        }
    }
}
