/*
 * Lets the user edit link strings that tie each outgoing SMS, status message, digital output and
 * voice/modem connection to the device's inputs, with one character per input: '1', '0' or 'X'.
 * The caller sets the public count strings first and then passes names and link strings in through
 * SetValue. One of four list buttons rebuilds the table for one kind. A row click loads that row's
 * string into the three-state check boxes of the overlay panel, and the panel's OK button writes
 * the edited string back into the same public array and table row. GetValue hands those arrays
 * back, while VknTyp and Index carry the chosen kind and row from the row click to the panel's OK
 * handler.
 */
using System;
using System.Windows.Forms;

namespace AdvModulProgrammer
{
    /// <summary>
    /// Klasse Verknüpfungen
    /// </summary>
    public partial class Verknuepfung_Form : Form
    {
        /// <summary>
        /// Prefix for the edit panel's heading, set by each list button. WerteListe_Click appends
        /// the one-based row number and the row name to it.
        /// </summary>
        private string _Name = "";
        
        /// <summary>
        /// Vorgabe einer leeren Verknüpfung
        /// </summary>
        private string Dummy = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
       
        /// <summary>
        /// Parsed from SmsOut_Anzahl in SetValue and used as the SMS row count and as the upper
        /// bound for SMS edits. It stays 0 until SetValue has run, so the SMS button shows an empty
        /// table before that.
        /// </summary>
        private short Anzahl_SMS;
        /// <summary>
        /// Count of SMS entries as text, set by the caller before SetValue. Convert.ToInt16 turns
        /// null into 0 and throws FormatException on non-numeric text.
        /// </summary>
        public string SmsOut_Anzahl;

        /// <summary>
        /// Parsed from Status_Anzahl in SetValue. It bounds the status rows and status edits and
        /// must not exceed 5, the size of the status arrays.
        /// </summary>
        private short Anzahl_Status;
        /// <summary>
        /// Count of status entries as text, read again on every SetValue call.
        /// </summary>
        public string Status_Anzahl;

        /// <summary>
        /// Number of digital outputs, parsed from DigOut_Anzahl. Only SetValue case 6 uses it, to
        /// copy names into the four-slot DigOut_Name array.
        /// </summary>
        private short Anzahl_DigOut;
        /// <summary>
        /// Number of digital-output link rows, parsed from DigOut_AnzahlVkn. It bounds the
        /// digital-output table and edits, at most 18 given the array size.
        /// </summary>
        private short Anzahl_DigOutVkn;
        /// <summary>
        /// Output count as text; a value above 4 makes SetValue case 6 run past the end of
        /// DigOut_Name.
        /// </summary>
        public string DigOut_Anzahl;
        /// <summary>
        /// Link-row count for digital outputs as text, read by SetValue.
        /// </summary>
        public string DigOut_AnzahlVkn;

        /// <summary>
        /// Parsed from Sprache_Anzahl; it bounds the voice/modem rows and edits, at most 5 given
        /// the array size.
        /// </summary>
        private short Anzahl_Sprache;
        /// <summary>
        /// Voice/modem count as text, read by SetValue.
        /// </summary>
        public string Sprache_Anzahl;

        /// <summary>
        /// Verknüpfungendialog der SMS Ausgänge beim Start von Modulprogrammer laden
        /// </summary>
        public string[] SmsOut_Verknuepfung = new string[18]; 

        /// <summary>
        /// Name der SMS Ausgänge beim Start von Modulprogrammer laden
        /// </summary>
        public string[] SmsOut_Name = new string[18];

        /// <summary>
        /// Status Name beim Start von Modulprogrammer laden
        /// </summary>
        public string[] Status_Name = new string[5];

        /// <summary>
        /// Verknüpfung Status beim Start von Modulprogrammer laden
        /// </summary>
        public string[] Status_Verknuepfung = new string[5];

        /// <summary>
        /// DigOut Verknüpfungsdialog  beim Start von Modulprogrammer laden
        /// </summary>
        public string[] DigOut_Verknuepfung = new string[18];

        /// <summary>
        /// DigOut Name beim Start von Modulprogrammer laden
        /// </summary>
        public string[] DigOut_Name = new string[4];

        /// <summary>
        /// Verknüpfungendialog Sprache beim Start von Modulprogrammer laden
        /// </summary>
        public string[] Sprache_Verknuepfung = new string[5];

        /// <summary>
        /// Name beim Sprach/Modem Dialog beim Start von Modulprogrammer laden
        /// </summary>
        public string[] Sprache_Name = new string[5];

        /// <summary>
        /// TMP-Array der einzelnen Verknüpfungen
        /// </summary>
        private char[] TmpVkn = new char[31];

        /// <summary>
        /// Array der einzelnen Werte
        /// </summary>
        private char[] Werte = new char[31];
        
        /// <summary>
        /// Typ der Verknüpfung
        /// </summary>
        private char VknTyp = '0';

        /// <summary>
        /// Index der Liste
        /// </summary>
        private int Index = 48;
            
        /// <summary>
        /// Konstruktor
        /// </summary>
        public Verknuepfung_Form()
        {
            // The designer call must come first, because Init_Tab and the tool tips below use the
            // controls it creates.
            InitializeComponent();

            // Voreinstellung des Verknüpfungsmenü ausblenden
            VknChangePanel.Visible = false;

            //  Tabelle initialisieren
            Init_Tab();

            // alle ToolTips der Buttons initalisieren
            System.Windows.Forms.ToolTip OkToolTip = new ToolTip();
            // ShowAlways lets a tip appear even while the form is not the active window. Each
            // button gets its own ToolTip instance.
            OkToolTip.ShowAlways = true;
            OkToolTip.SetToolTip(this.buttonOK, "Übernahme der vorgenommenen Einstellungen und Menü Beenden");

            System.Windows.Forms.ToolTip CancelToolTip = new ToolTip();
            CancelToolTip.ShowAlways = true;
            CancelToolTip.SetToolTip(this.buttonCancel, "Menü ohne Übernahme der Einstellungen verlassen");

            System.Windows.Forms.ToolTip VknOkToolTip = new ToolTip();
            VknOkToolTip.ShowAlways = true;
            VknOkToolTip.SetToolTip(this.buttonVknOK, "Übernahme der vorgenommenen Einstellungen und zurück zum Menü");

            System.Windows.Forms.ToolTip VknCancelToolTip = new ToolTip();
            VknCancelToolTip.ShowAlways = true;
            VknCancelToolTip.SetToolTip(this.buttonVknCancel, "Verknüpfungsauswahl ohne Übernahme der Einstellungen verlassen");
            
            // The remaining four tips belong to the list buttons, each of which loads one kind of
            // link into the table.
            System.Windows.Forms.ToolTip SmsOutToolTip = new ToolTip();
            SmsOutToolTip.ShowAlways = true;
            SmsOutToolTip.SetToolTip(this.buttonSmsOut, "Verknüpfungen für ausgehende SMS bearbeiten");

            System.Windows.Forms.ToolTip StatusToolTip = new ToolTip();
            StatusToolTip.ShowAlways = true;
            StatusToolTip.SetToolTip(this.buttonStatus, "Verknüpfungen für Status senden bearbeiten");
           
            System.Windows.Forms.ToolTip DigOutToolTip = new ToolTip();
            DigOutToolTip.ShowAlways = true;
            DigOutToolTip.SetToolTip(this.buttonDigOut, "Verknüpfungen für digitale Ausgänge bearbeiten");
           
            System.Windows.Forms.ToolTip ModemToolTip = new ToolTip();
            ModemToolTip.ShowAlways = true;
            ModemToolTip.SetToolTip(this.buttonModem, "Verknüpfungen für Sprach- und Modemverbindung bearbeiten");
            
        }// Verknuepfung_Form

        /// <summary>
        /// 
        /// Methode SetValue Verknüpfungen der einzelnen Klassen zuweisen
        /// 
        /// </summary>
        /// <param name="Typ"></param>
        /// <param name="Args"></param>
        public void SetValue(int Typ, params string[] Args)
        {
            // All five counts are re-parsed on every call, so the count strings must be set before
            // the first call. Each case uses whatever count is current at that moment.
            int i;

            // Anzahl der Verknüpfungsanzahl der SMS laden
            Anzahl_SMS = Convert.ToInt16(SmsOut_Anzahl);

            // Anzahl der Verknüpfungsanzahl der Status laden
            Anzahl_Status = Convert.ToInt16(Status_Anzahl);

            // Anzahl der Verknüpfungsanzahl der Sprache laden
            Anzahl_Sprache = Convert.ToInt16(Sprache_Anzahl);

            // Anzahl der Verknüpfungsanzahl der DigOut laden
            Anzahl_DigOutVkn = Convert.ToInt16(DigOut_AnzahlVkn);

            // Anzahl der Ausgänge der DigOut laden
            Anzahl_DigOut = Convert.ToInt16(DigOut_Anzahl);
            
           
              
            
            // Typ picks the target array: 1 SMS links, 2 SMS names, 3 status names, 4 status
            // links, 5 digital-output links, 6 digital-output names, 7 voice/modem links, 8
            // voice/modem names. This numbering differs from GetValue's.
            switch (Typ)
                {
                    case 1:
                        // Copies the first Anzahl_SMS arguments. Fewer arguments than the count,
                        // or a count above 18, throws IndexOutOfRangeException. Slots past the
                        // count keep their earlier value.
                        for (i = 0; i < Anzahl_SMS; i++)
                        {
                            SmsOut_Verknuepfung[i] = Args[i];
                        }
                        break;

                    case 2:
                        // Names share the link count, so the name at position i labels the link
                        // string at position i in the table.
                        for ( i = 0; i < Anzahl_SMS; i++)
                        {
                            SmsOut_Name[i] = Args[i];
                        }
                        break;

                 
                    case 3:
                        // Status names are case 3 and status links case 4, the reverse of the SMS
                        // pair above.
                        for ( i = 0; i < Anzahl_Status; i++)
                        {
                            Status_Name[i] = Args[i];
                        }
                        break;

                    case 4:
                        for ( i = 0; i < Anzahl_Status; i++)
                        {
                            Status_Verknuepfung[i] = Args[i];
                        }
                        break;

                    case 5:
                        // Link rows are counted by Anzahl_DigOutVkn, not by the output count. Each
                        // row names its output through its 30th character instead of through its
                        // position.
                        for ( i = 0; i < Anzahl_DigOutVkn; i++)
                        {
                            DigOut_Verknuepfung[i] = Args[i];
                        }
                        break;

                    case 6:
                        // Copies up to four output names; buttonDigOut_Click chooses among them
                        // using the digit held at position 29 of each link row.
                        for ( i = 0; i < Anzahl_DigOut; i++)
                        {
                            DigOut_Name[i] = Args[i];
                        }
                        break;

                    case 7:
                        // Voice/modem links use the same 29-character layout as SMS and status
                        // links and are checked for that length in buttonModem_Click.
                        for ( i = 0; i < Anzahl_Sprache; i++)
                        {
                            Sprache_Verknuepfung[i] = Args[i];
                        }
                        break;
                    
                    case 8:
                        for ( i = 0; i < Anzahl_Sprache; i++)
                        {
                            Sprache_Name[i] = Args[i];
                        }
                        break;
            
                    // Any other Typ copies nothing, though the counts above have already been
                    // re-parsed.
                    default: 
                        break;
                }
                       
        }// SetValue

        /// <summary>
        /// 
        /// GetValue ändern Verknüpfungen
        /// 
        /// </summary>
        /// <param name="Typ"></param>
        /// <returns></returns>
        public string[] GetValue(int Typ)
        {
            // Returns the field itself, not a copy, so the caller sees every edit confirmed
            // through the panel. The array keeps its full length (18 or 5), with null or older
            // strings beyond the count. Any Typ other than 1, 2 or 3, including 0, yields the
            // voice/modem links.
            if (Typ == 1)
                return SmsOut_Verknuepfung;
            else if (Typ == 2)
                return Status_Verknuepfung;
            else if (Typ == 3)
                return DigOut_Verknuepfung;            
            else
                return Sprache_Verknuepfung;
               
        }// GetValue

        /// <summary>
        /// methode Init_Tab Tabelle initalisieren
        /// </summary>
        private void Init_Tab()
        {
            // Reset to '0' so no edit target is active. The list buttons set their own kind only
            // after calling this method; reversing that order would leave row clicks with no
            // matching case.
            VknTyp = '0'; 
            // Details view is needed for the columns and sub-items to appear as a table.
            WerteListe.View = View.Details;
            WerteListe.LabelEdit = false;
            WerteListe.GridLines = true;
            // ListView.Clear in the button handlers removes columns as well as items, so each
            // rebuild re-adds all seven. Their order matches the sub-item order of every row, and
            // the widths add up to 547 pixels, inside the 553-pixel table.
            WerteListe.Columns.Add("Name Ausgang", 90, HorizontalAlignment.Left);
            // Shows characters 0 to 11 of a link string.
            WerteListe.Columns.Add("Digitale Eingänge", 110, HorizontalAlignment.Left);
            // Shows character 12.
            WerteListe.Columns.Add("Power Pin", 60, HorizontalAlignment.Left);
            // Shows characters 13 to 16.
            WerteListe.Columns.Add("Analoge Eingänge", 100, HorizontalAlignment.Left);
            // Shows characters 17 to 19.
            WerteListe.Columns.Add("Zeiträume", 60, HorizontalAlignment.Left);
            // Shows character 20.
            WerteListe.Columns.Add("GSM", 40, HorizontalAlignment.Left);
            // Shows characters 21 to 28.
            WerteListe.Columns.Add("SMS Eingänge", 87, HorizontalAlignment.Left);
        
        }// Init_Tab

        /// <summary>
        /// methode ;ChangeVkn Änderung Verknüpfungen
        /// </summary>
        private void ChangeVkn()
        {
            // Only positions 0 to 28 are mapped. The 30th character of a digital-output row stays
            // untouched in TmpVkn and so survives the edit. TmpVkn must hold at least 29
            // characters, or reading it throws.
            for (int i = 0; i < 29; i++)
            {
                // Every case uses the same rule: '1' gives Checked (high-active in the legend),
                // '0' gives Unchecked (low-active), and any other character, such as 'X', gives
                // Indeterminate (no link).
                switch(i)
                {
                    // Positions 0 to 11 drive the twelve digital-input boxes INPIN_1 to INPIN_12
                    // in order.
                    case 0: if (TmpVkn[i] == '1') 
                                checkDigIn1.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkDigIn1.CheckState = CheckState.Unchecked;
                            else
                                checkDigIn1.CheckState = CheckState.Indeterminate;
                            break;
                    
                    case 1: if (TmpVkn[i] == '1') 
                                checkDigIn2.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkDigIn2.CheckState = CheckState.Unchecked;
                            else
                                checkDigIn2.CheckState= CheckState.Indeterminate;
                            break;

                    case 2: if (TmpVkn[i] == '1') 
                                checkDigIn3.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkDigIn3.CheckState = CheckState.Unchecked;
                            else
                                checkDigIn3.CheckState = CheckState.Indeterminate;
                            break;

                    case 3: if (TmpVkn[i] == '1') 
                                checkDigIn4.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkDigIn4.CheckState = CheckState.Unchecked;
                            else
                                checkDigIn4.CheckState = CheckState.Indeterminate;
                            break;
                    
                    case 4: if (TmpVkn[i] == '1') 
                                checkDigIn5.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkDigIn5.CheckState = CheckState.Unchecked;
                            else
                                checkDigIn5.CheckState = CheckState.Indeterminate;
                            break;

                    case 5: if (TmpVkn[i] == '1') 
                                checkDigIn6.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkDigIn6.CheckState = CheckState.Unchecked;
                            else
                                checkDigIn6.CheckState = CheckState.Indeterminate;
                            break;

                    case 6: if (TmpVkn[i] == '1') 
                                checkDigIn7.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkDigIn7.CheckState = CheckState.Unchecked;
                            else
                                checkDigIn7.CheckState = CheckState.Indeterminate;
                            break;

                    case 7: if (TmpVkn[i] == '1') 
                                checkDigIn8.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkDigIn8.CheckState= CheckState.Unchecked;
                            else
                                checkDigIn8.CheckState = CheckState.Indeterminate;
                            break;
                    
                    case 8: if (TmpVkn[i] == '1') 
                                checkDigIn9.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkDigIn9.CheckState = CheckState.Unchecked;
                            else
                                checkDigIn9.CheckState = CheckState.Indeterminate;
                            break;

                    case 9: if (TmpVkn[i] == '1') 
                                checkDigIn10.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkDigIn10.CheckState = CheckState.Unchecked;
                            else
                                checkDigIn10.CheckState = CheckState.Indeterminate;
                            break;

                    case 10: if (TmpVkn[i] == '1') 
                                checkDigIn11.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkDigIn11.CheckState = CheckState.Unchecked;
                            else
                                checkDigIn11.CheckState = CheckState.Indeterminate;
                            break;

                    case 11:  if (TmpVkn[i] == '1') 
                                checkDigIn12.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkDigIn12.CheckState= CheckState.Unchecked;
                            else
                                checkDigIn12.CheckState = CheckState.Indeterminate;
                            break;
                    
                    // Position 12 is the power pin.
                    case 12: if (TmpVkn[i] == '1') 
                                checkPower.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkPower.CheckState = CheckState.Unchecked;
                            else
                                checkPower.CheckState = CheckState.Indeterminate;
                            break;

                    // Position 13 goes to checkAnIn1, captioned ANALOG_4, and position 16 to
                    // checkAnIn4, captioned ANALOG_1. buttonVknOK_Click uses the same
                    // box-to-position pairing, so a load and save keeps each value at its
                    // position.
                    case 13: if (TmpVkn[i] == '1') 
                                checkAnIn1.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkAnIn1.CheckState = CheckState.Unchecked;
                            else
                                checkAnIn1.CheckState = CheckState.Indeterminate;
                            break;

                    case 14:  if (TmpVkn[i] == '1') 
                                checkAnIn2.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkAnIn2.CheckState= CheckState.Unchecked;
                            else
                                checkAnIn2.CheckState = CheckState.Indeterminate;
                            break;
                    
                    case 15:  if (TmpVkn[i] == '1') 
                                checkAnIn3.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkAnIn3.CheckState = CheckState.Unchecked;
                            else
                                checkAnIn3.CheckState = CheckState.Indeterminate;
                            break;

                    case 16:  if (TmpVkn[i] == '1') 
                                checkAnIn4.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkAnIn4.CheckState = CheckState.Unchecked;
                            else
                                checkAnIn4.CheckState = CheckState.Indeterminate;
                            break;

                    // Positions 17 to 19 are the three time periods ZEIT_1 to ZEIT_3.
                    case 17: if (TmpVkn[i] == '1') 
                                checkZeit1.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkZeit1.CheckState = CheckState.Unchecked;
                            else
                                checkZeit1.CheckState= CheckState.Indeterminate;
                            break;

                    case 18:  if (TmpVkn[i] == '1') 
                                checkZeit2.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkZeit2.CheckState = CheckState.Unchecked;
                            else
                                checkZeit2.CheckState = CheckState.Indeterminate;
                            break;

                    case 19:  if (TmpVkn[i] == '1') 
                                checkZeit3.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkZeit3.CheckState = CheckState.Unchecked;
                            else
                                checkZeit3.CheckState = CheckState.Indeterminate;
                            break;

                    // Position 20 is the GSM box.
                    case 20: if (TmpVkn[i] == '1') 
                                checkGSM.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkGSM.CheckState = CheckState.Unchecked;
                            else
                                checkGSM.CheckState = CheckState.Indeterminate;
                            break;

                    // Positions 21 to 28 are SMS_1 to SMS_8 in order.
                    case 21:  if (TmpVkn[i] == '1') 
                                checkSms1.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkSms1.CheckState = CheckState.Unchecked;
                            else
                                checkSms1.CheckState = CheckState.Indeterminate;
                            break;

                    case 22:  if (TmpVkn[i] == '1') 
                                checkSms2.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkSms2.CheckState = CheckState.Unchecked;
                            else
                                checkSms2.CheckState = CheckState.Indeterminate;
                            break;

                    case 23:  if (TmpVkn[i] == '1') 
                                checkSms3.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkSms3.CheckState = CheckState.Unchecked;
                            else
                                checkSms3.CheckState = CheckState.Indeterminate;
                            break;

                    case 24: if (TmpVkn[i] == '1') 
                                checkSms4.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkSms4.CheckState = CheckState.Unchecked;
                            else
                                checkSms4.CheckState = CheckState.Indeterminate;
                            break;

                    case 25: if (TmpVkn[i] == '1') 
                                checkSms5.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkSms5.CheckState = CheckState.Unchecked;
                            else
                                checkSms5.CheckState = CheckState.Indeterminate;
                            break;

                    case 26: if (TmpVkn[i] == '1') 
                                checkSms6.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkSms6.CheckState = CheckState.Unchecked;
                            else
                                checkSms6.CheckState = CheckState.Indeterminate;
                            break;

                    case 27: if (TmpVkn[i] == '1') 
                                checkSms7.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkSms7.CheckState = CheckState.Unchecked;
                            else
                                checkSms7.CheckState = CheckState.Indeterminate;
                            break;

                    case 28: if (TmpVkn[i] == '1') 
                                checkSms8.CheckState = CheckState.Checked;
                            else if (TmpVkn[i] == '0')
                                checkSms8.CheckState = CheckState.Unchecked;
                            else
                                checkSms8.CheckState = CheckState.Indeterminate;
                            break;

                    default: break;
                
                } // switch(i)
            
            }
            
        }// ChangeVkn

        /// <summary>
        /// Button OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The caller reads DialogResult to decide whether to take the arrays through GetValue.
            // Edits confirmed in the panel are already stored in those arrays at this point.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Button Abbruch
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
           // Only reports the result; link strings already confirmed through the panel stay
           // changed in the public arrays, and discarding them is left to the caller.
           DialogResult = DialogResult.Cancel;
           Close();
        }

        /// <summary>
        /// Button Smsout
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSmsOut_Click(object sender, EventArgs e)
        {
            // Rebuilds the table for outgoing SMS. The same pattern runs in all four list buttons,
            // differing only in array, count, kind code and heading.
            int i;
            // Clear drops the columns too, which is why Init_Tab follows immediately.
            WerteListe.Clear();

            Init_Tab();

            // Set after Init_Tab, which resets VknTyp to '0'. WerteListe_Click and
            // buttonVknOK_Click use '1' to pick the SMS arrays.
            VknTyp = '1';  
            // The trailing space separates the prefix from the row number, giving for example
            // "Ausgehende SMS 3:  " plus the name for the third row.
            _Name = "Ausgehende SMS ";
 
            // Hinweis auf HardwareMod auf ausgeblenden
            DigInInfo1.Visible = false;
            // The hint about hold time and retriggering is shown only for digital outputs.
            DigInInfo2.Visible = false;
            
            // Runs Anzahl_SMS times; if SetValue was never called, the count is 0 and the table
            // stays empty.
            for ( i = 0; i < Anzahl_SMS; i++)
            {
                // Vorgaben beim Verknüpfungsarray erneuern 

                ListViewItem item;

                

                // Any entry that is not exactly 29 characters long is renewed as the all-'X' Dummy
                // string, so a row click can load it. A null entry throws here on Length.
                if (SmsOut_Verknuepfung[i].Length != 29)
                {
                    // Werte is overwritten on each pass. WerteListe_Click loads it again from the
                    // clicked row, and that copy is what buttonVknOK_Click compares against.
                    Werte = Dummy.ToCharArray();
                    // Stored back so a later row click and GetValue see the 29-character dummy
                    // instead of the previous entry.
                    SmsOut_Verknuepfung[i] = Dummy;
                
                    item = new ListViewItem(SmsOut_Name[i]);
                    // The six sub-items split the string by position: 12 digital inputs, 1 power
                    // pin, 4 analog inputs, 3 time periods, 1 GSM and 8 SMS characters, 29 in
                    // total.
                    item.SubItems.Add(Dummy.Substring(0, 12));
                    item.SubItems.Add(Dummy.Substring(12, 1));
                    item.SubItems.Add(Dummy.Substring(13, 4));
                    item.SubItems.Add(Dummy.Substring(17, 3));
                    item.SubItems.Add(Dummy.Substring(20, 1));
                    item.SubItems.Add(Dummy.Substring(21, 8));
                    WerteListe.Items.Add(item);
                }
                else
                {
                   
                    Werte = SmsOut_Verknuepfung[i].ToCharArray();
                
                    item = new ListViewItem(SmsOut_Name[i]);
                    // Example: a string starting with "10" followed by 27 'X' shows "10XXXXXXXXXX"
                    // under digital inputs, "X" under power, "XXXX", "XXX", "X" and "XXXXXXXX" in
                    // the remaining columns.
                    item.SubItems.Add(SmsOut_Verknuepfung[i].Substring(0, 12));
                    item.SubItems.Add(SmsOut_Verknuepfung[i].Substring(12, 1));
                    item.SubItems.Add(SmsOut_Verknuepfung[i].Substring(13, 4));
                    item.SubItems.Add(SmsOut_Verknuepfung[i].Substring(17, 3));
                    item.SubItems.Add(SmsOut_Verknuepfung[i].Substring(20, 1));
                    item.SubItems.Add(SmsOut_Verknuepfung[i].Substring(21, 8));

                    // Rows are added in array order, so a row's table index equals its array
                    // index, which WerteListe_Click relies on.
                    WerteListe.Items.Add(item);
                }
            }
        }// buttonSmsOut_Click

        /// <summary>
        /// Button Statusout
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStatus_Click(object sender, EventArgs e)
        {
            int i;
            WerteListe.Clear();

            //  Tabelle initialisieren
            Init_Tab();
            
            // '2' routes row edits to Status_Verknuepfung.
            VknTyp = '2';
            _Name = "Eingangsstatus senden ";

            // Hinweis auf HardwareMod auf ausgeblenden
            DigInInfo1.Visible = false;
            DigInInfo2.Visible = false;
            
            // Runs Anzahl_Status times; a count above 5 runs past the status arrays.
            for ( i = 0; i < Anzahl_Status; i++)
            {
                ListViewItem item;

                // Vorgaben beim Verknüpfungsarray erneuern 
                if (Status_Verknuepfung[i].Length != 29)
                {
                    Werte = Dummy.ToCharArray();
                    // An entry of any other length is replaced by the dummy so that a row click
                    // can read 29 characters from it.
                    Status_Verknuepfung[i] = Dummy;

                    item = new ListViewItem(Status_Name[i]);
                    item.SubItems.Add(Dummy.Substring(0, 12));
                    item.SubItems.Add(Dummy.Substring(12, 1));
                    item.SubItems.Add(Dummy.Substring(13, 4));
                    item.SubItems.Add(Dummy.Substring(17, 3));
                    item.SubItems.Add(Dummy.Substring(20, 1));
                    item.SubItems.Add(Dummy.Substring(21, 8));

                    WerteListe.Items.Add(item);
                }
                else
                {
                    Werte = Status_Verknuepfung[i].ToCharArray();

                    item = new ListViewItem(Status_Name[i]);
                    // Same slicing into six columns as in the SMS table.
                    item.SubItems.Add(Status_Verknuepfung[i].Substring(0, 12));
                    item.SubItems.Add(Status_Verknuepfung[i].Substring(12, 1));
                    item.SubItems.Add(Status_Verknuepfung[i].Substring(13, 4));
                    item.SubItems.Add(Status_Verknuepfung[i].Substring(17, 3));
                    item.SubItems.Add(Status_Verknuepfung[i].Substring(20, 1));
                    item.SubItems.Add(Status_Verknuepfung[i].Substring(21, 8));
                    
                    WerteListe.Items.Add(item);
                }
            }
        }// buttonStatus_Click

        /// <summary>
        /// Button DigOut
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDigOut_Click(object sender, EventArgs e)
        {
            int i;
            WerteListe.Clear();

            //  Tabelle initialisieren
            Init_Tab();

            // '3' routes row edits to DigOut_Verknuepfung.
            VknTyp = '3';
            _Name = "Digitaler Ausgang ";
 
            // Hinweis auf HardwareMod auf einblenden
            DigInInfo1.Visible = true;
            // Shown only for this kind: the two labels tell the user where hold time and retrigger
            // behaviour are set.
            DigInInfo2.Visible = true;
            
            // Digital-output rows have 30 characters: the 29 link characters plus one digit naming
            // the output.
            for ( i = 0; i < Anzahl_DigOutVkn; i++)
            {
                // Vorgaben beim Verknüpfungsarray erneuern 
                if (DigOut_Verknuepfung[i].Length != 30)
                {
                    // A row of any other length gets an all-'X' link and an output number taken
                    // from its position. Rows 0-3 get output 1, 4-7 output 2, 8-11 output 3 and
                    // 12-17 output 4, so row 9, for example, ends in '3'.
                    if (i >= 0 && i <=3) 
                        DigOut_Verknuepfung[i] = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX1";
                    if (i >= 4 && i <=7) 
                        DigOut_Verknuepfung[i] = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX2";
                    if (i >= 8 && i <=11) 
                        DigOut_Verknuepfung[i] = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX3";
                    if (i >= 12 && i <=17) 
                        DigOut_Verknuepfung[i] = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX4";
                }

                 // Unlike the other lists, this line runs for every row, on either the replaced or
                 // the original string.
                 Werte = DigOut_Verknuepfung[i].ToCharArray();
                
                // The last character is turned into a number and made zero-based. A trailing '3'
                // gives Convert.ToInt16("3") - 1 = 2, so the row shows DigOut_Name[2]. A digit 0
                // or above 4 throws IndexOutOfRangeException, and a non-digit throws
                // FormatException.
                ListViewItem item = new ListViewItem(DigOut_Name[Convert.ToInt16(DigOut_Verknuepfung[i].Substring(29,1))-1]);
                // The table shows only the first 29 characters; the output digit appears only
                // through the name column.
                item.SubItems.Add(DigOut_Verknuepfung[i].Substring(0, 12));
                item.SubItems.Add(DigOut_Verknuepfung[i].Substring(12, 1));
                item.SubItems.Add(DigOut_Verknuepfung[i].Substring(13, 4));
                item.SubItems.Add(DigOut_Verknuepfung[i].Substring(17, 3));
                item.SubItems.Add(DigOut_Verknuepfung[i].Substring(20, 1));
                item.SubItems.Add(DigOut_Verknuepfung[i].Substring(21, 8));

                // One row is added per link index, so again the table index equals the array
                // index.
                WerteListe.Items.Add(item);
            }
        }// buttonDigOut_Click

        /// <summary>
        /// Button Modem
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonModem_Click(object sender, EventArgs e)
        {
            int i;
            WerteListe.Clear();

            //  Tabelle initialisieren
            Init_Tab();

            // '4' routes row edits to Sprache_Verknuepfung.
            VknTyp = '4';
            _Name = "Sprach/Modemverbindung ";
 
            // Hinweis auf HardwareMod auf ausgeblenden
            DigInInfo1.Visible = false;
            DigInInfo2.Visible = false;
            
            // Runs Anzahl_Sprache times, at most 5 given the array size.
            for ( i = 0; i < Anzahl_Sprache; i++)
            {
                 ListViewItem item;

                // Vorgaben beim Verknüpfungsarray erneuern 
                if (Sprache_Verknuepfung[i].Length != 29)
                {
                    Werte = Dummy.ToCharArray();
                    // Stored back so a later row click and GetValue see 29 characters.
                    Sprache_Verknuepfung[i] = Dummy;

                    item = new ListViewItem(Sprache_Name[i]);
                    item.SubItems.Add(Dummy.Substring(0, 12));
                    item.SubItems.Add(Dummy.Substring(12, 1));
                    item.SubItems.Add(Dummy.Substring(13, 4));
                    item.SubItems.Add(Dummy.Substring(17, 3));
                    item.SubItems.Add(Dummy.Substring(20, 1));
                    item.SubItems.Add(Dummy.Substring(21, 8));

                    WerteListe.Items.Add(item);
                }
                else
                {
                    Werte = Sprache_Verknuepfung[i].ToCharArray();

                    // Same slicing into six columns as in the other tables.
                    item = new ListViewItem(Sprache_Name[i]);
                    item.SubItems.Add(Sprache_Verknuepfung[i].Substring(0, 12));
                    item.SubItems.Add(Sprache_Verknuepfung[i].Substring(12, 1));
                    item.SubItems.Add(Sprache_Verknuepfung[i].Substring(13, 4));
                    item.SubItems.Add(Sprache_Verknuepfung[i].Substring(17, 3));
                    item.SubItems.Add(Sprache_Verknuepfung[i].Substring(20, 1));
                    item.SubItems.Add(Sprache_Verknuepfung[i].Substring(21, 8));

                    WerteListe.Items.Add(item);
                }
            }
        }// buttonModem_Click

        /// <summary>
        /// Methode WerteListe_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WerteListe_Click(object sender, EventArgs e)
        {
            // The panel lies over the table and the six form buttons (same origin, 553 by 410
            // pixels), so while it is visible only its own controls can be used.
            VknChangePanel.Visible = true;
            
            // FocusedItem is the clicked row. Its index equals the array index because every table
            // was filled in array order.
            Index = WerteListe.FocusedItem.Index;

            // The heading uses a one-based number: Index 0 of the status table reads
            // "Eingangsstatus senden 1:  " followed by the row name.
            labelVknChange.Text = _Name + (1 + Index).ToString() + ":  " + WerteListe.Items[Index].Text;
        
            // With VknTyp still '0' no case matches, and the check boxes show whatever TmpVkn held
            // before.
            switch (VknTyp)
            {
                // Werte keeps the untouched original for the change test in buttonVknOK_Click, and
                // TmpVkn is the working copy the boxes are loaded from and saved into. ToCharArray
                // creates a new array each time, so editing TmpVkn leaves Werte unchanged. The
                // range check covers only the Werte line; the TmpVkn line runs for any Index.
                case '1':   if (Index >= 0 && Index < Anzahl_SMS)
                                Werte = SmsOut_Verknuepfung[Index].ToCharArray(); 
                            TmpVkn = SmsOut_Verknuepfung[Index].ToCharArray(); 
                            break;
                
                
                case '2':   if (Index >= 0 && Index < Anzahl_Status)
                                Werte = Status_Verknuepfung[Index].ToCharArray();
                            TmpVkn = Status_Verknuepfung[Index].ToCharArray(); 
                            break;

                case '3':   if (Index >= 0 && Index < Anzahl_DigOutVkn)
                                Werte = DigOut_Verknuepfung[Index].ToCharArray();   
                            // For digital outputs both copies hold 30 characters, and the output
                            // digit at position 29 passes through the edit unchanged.
                            TmpVkn = DigOut_Verknuepfung[Index].ToCharArray();
                            break;
                
                case '4':   if (Index >= 0 && Index < Anzahl_Sprache)
                                Werte = Sprache_Verknuepfung[Index].ToCharArray(); 
                            TmpVkn = Sprache_Verknuepfung[Index].ToCharArray(); 
                            break;
             
            }
            
            // Loads the check boxes from TmpVkn, so it must run after the switch has set TmpVkn.
            ChangeVkn();

        }// WerteListe_Click

        /// <summary>
        /// Button Verknüpfung OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonVknOK_Click(object sender, EventArgs e)
        {
            // Alt and Neu are compared as whole strings, and only a difference writes back.
            string Alt = "";
            string Neu;

            // Each box is read back with the inverse of ChangeVkn's rule: Checked gives '1',
            // Unchecked '0' and Indeterminate 'X'. A character other than '1' or '0' loaded into a
            // box therefore comes back as 'X'.
            if (checkDigIn1.CheckState == CheckState.Checked)
                TmpVkn[0] = '1';
            else if (checkDigIn1.CheckState == CheckState.Unchecked)
                TmpVkn[0] = '0';
            else
                TmpVkn[0] = 'X';

            if (checkDigIn2.CheckState == CheckState.Checked)
                TmpVkn[1] = '1';
            else if (checkDigIn2.CheckState == CheckState.Unchecked)
                TmpVkn[1] = '0';
            else
                TmpVkn[1] = 'X';
            
            if (checkDigIn3.CheckState == CheckState.Checked)
                TmpVkn[2] = '1';
            else if (checkDigIn3.CheckState == CheckState.Unchecked)
                TmpVkn[2] = '0';
            else
                TmpVkn[2] = 'X';

            if (checkDigIn4.CheckState == CheckState.Checked)
                TmpVkn[3] = '1';
            else if (checkDigIn4.CheckState == CheckState.Unchecked)
                TmpVkn[3] = '0';
            else
                TmpVkn[3] = 'X';

            if (checkDigIn5.CheckState == CheckState.Checked)
                TmpVkn[4] = '1';
            else if (checkDigIn5.CheckState == CheckState.Unchecked)
                TmpVkn[4] = '0';
            else
                TmpVkn[4] = 'X';

            if (checkDigIn6.CheckState == CheckState.Checked)
                TmpVkn[5] = '1';
            else if (checkDigIn6.CheckState == CheckState.Unchecked)
                TmpVkn[5] = '0';
            else
                TmpVkn[5] = 'X';

            if (checkDigIn7.CheckState == CheckState.Checked)
                TmpVkn[6] = '1';
            else if (checkDigIn7.CheckState == CheckState.Unchecked)
                TmpVkn[6] = '0';
            else
                TmpVkn[6] = 'X';
            
            if (checkDigIn8.CheckState == CheckState.Checked)
                TmpVkn[7] = '1';
            else if (checkDigIn8.CheckState == CheckState.Unchecked)
                TmpVkn[7] = '0';
            else
                TmpVkn[7] = 'X';

            if (checkDigIn9.CheckState == CheckState.Checked)
                TmpVkn[8] = '1';
            else if (checkDigIn9.CheckState == CheckState.Unchecked)
                TmpVkn[8] = '0';
            else
                TmpVkn[8] = 'X';

            if (checkDigIn10.CheckState == CheckState.Checked)
                TmpVkn[9] = '1';
            else if (checkDigIn10.CheckState == CheckState.Unchecked)
                TmpVkn[9] = '0';
            else
                TmpVkn[9] = 'X';

            if (checkDigIn11.CheckState == CheckState.Checked)
                TmpVkn[10] = '1';
            else if (checkDigIn11.CheckState == CheckState.Unchecked)
                TmpVkn[10] = '0';
            else
                TmpVkn[10] = 'X';

            if (checkDigIn12.CheckState == CheckState.Checked)
                TmpVkn[11] = '1';
            else if (checkDigIn12.CheckState == CheckState.Unchecked)
                TmpVkn[11] = '0';
            else
                TmpVkn[11] = 'X';
            
            // Position 12 is written from the power pin box.
            if (checkPower.CheckState == CheckState.Checked)
                TmpVkn[12] = '1';
            else if (checkPower.CheckState == CheckState.Unchecked)
                TmpVkn[12] = '0';
            else
                TmpVkn[12] = 'X';
            
            // Positions 13 to 16 use the same box pairing as ChangeVkn, so checkAnIn1 writes
            // position 13 and checkAnIn4 position 16.
            if (checkAnIn1.CheckState == CheckState.Checked)
                TmpVkn[13] = '1';
            else if (checkAnIn1.CheckState == CheckState.Unchecked)
                TmpVkn[13] = '0';
            else
                TmpVkn[13] = 'X';
            
            if (checkAnIn2.CheckState == CheckState.Checked)
                TmpVkn[14] = '1';
            else if (checkAnIn2.CheckState == CheckState.Unchecked)
                TmpVkn[14] = '0';
            else
                TmpVkn[14] = 'X';
            
            if (checkAnIn3.CheckState == CheckState.Checked)
                TmpVkn[15] = '1';
            else if (checkAnIn3.CheckState == CheckState.Unchecked)
                TmpVkn[15] = '0';
            else
                TmpVkn[15] = 'X';
            
            if (checkAnIn4.CheckState == CheckState.Checked)
                TmpVkn[16] = '1';
            else if (checkAnIn4.CheckState == CheckState.Unchecked)
                TmpVkn[16] = '0';
            else
                TmpVkn[16] = 'X';
            
            // Positions 17 to 19 come from the three time-period boxes.
            if (checkZeit1.CheckState == CheckState.Checked)
                TmpVkn[17] = '1';
            else if (checkZeit1.CheckState == CheckState.Unchecked)
                TmpVkn[17] = '0';
            else
                TmpVkn[17] = 'X';
            
            if (checkZeit2.CheckState == CheckState.Checked)
                TmpVkn[18] = '1';
            else if (checkZeit2.CheckState == CheckState.Unchecked)
                TmpVkn[18] = '0';
            else
                TmpVkn[18] = 'X';
            
            if (checkZeit3.CheckState == CheckState.Checked)
                TmpVkn[19] = '1';
            else if (checkZeit3.CheckState == CheckState.Unchecked)
                TmpVkn[19] = '0';
            else
                TmpVkn[19] = 'X';
            
            // Position 20 comes from the GSM box.
            if (checkGSM.CheckState == CheckState.Checked)
                TmpVkn[20] = '1';
            else if (checkGSM.CheckState == CheckState.Unchecked)
                TmpVkn[20] = '0';
            else
                TmpVkn[20] = 'X';
          
            // Positions 21 to 28 come from SMS_1 to SMS_8.
            if (checkSms1.CheckState == CheckState.Checked)
                TmpVkn[21] = '1';
            else if (checkSms1.CheckState == CheckState.Unchecked)
                TmpVkn[21] = '0';
            else
                TmpVkn[21] = 'X';
            
            if (checkSms2.CheckState == CheckState.Checked)
                TmpVkn[22] = '1';
            else if (checkSms2.CheckState == CheckState.Unchecked)
                TmpVkn[22] = '0';
            else
                TmpVkn[22] = 'X';
            
            if (checkSms3.CheckState == CheckState.Checked)
                TmpVkn[23] = '1';
            else if (checkSms3.CheckState == CheckState.Unchecked)
                TmpVkn[23] = '0';
            else
                TmpVkn[23] = 'X';
            
            if (checkSms4.CheckState == CheckState.Checked)
                TmpVkn[24] = '1';
            else if (checkSms4.CheckState == CheckState.Unchecked)
                TmpVkn[24] = '0';
            else
                TmpVkn[24] = 'X';
            
            if (checkSms5.CheckState == CheckState.Checked)
                TmpVkn[25] = '1';
            else if (checkSms5.CheckState == CheckState.Unchecked)
                TmpVkn[25] = '0';
            else
                TmpVkn[25] = 'X';
            
            if (checkSms6.CheckState == CheckState.Checked)
                TmpVkn[26] = '1';
            else if (checkSms6.CheckState == CheckState.Unchecked)
                TmpVkn[26] = '0';
            else
                TmpVkn[26] = 'X';
            
            if (checkSms7.CheckState == CheckState.Checked)
                TmpVkn[27] = '1';
            else if (checkSms7.CheckState == CheckState.Unchecked)
                TmpVkn[27] = '0';
            else
                TmpVkn[27] = 'X';
            
            if (checkSms8.CheckState == CheckState.Checked)
                TmpVkn[28] = '1';
            else if (checkSms8.CheckState == CheckState.Unchecked)
                TmpVkn[28] = '0';
            else
                TmpVkn[28] = 'X';
            
            // Werte is the row string as loaded by the last row click.
            Alt = new string(Werte);
            // Neu keeps any characters beyond position 28, so a digital-output row keeps its
            // output digit at position 29.
            Neu = new string(TmpVkn);
             
            // Example: a row loaded as "0" plus 28 'X', with INPIN_1 ticked to Checked, gives Neu
            // starting with '1', so the row is rewritten. Reopening and pressing OK without
            // changes skips the write. A loaded character such as '?' turns into 'X', so that
            // entry is rewritten even when no box was touched.
            if (Alt != Neu)
            {
                
                // Uses the kind set by the last list button, the same value WerteListe_Click used
                // to load the row.
                switch (VknTyp)
                {
                    // The write goes straight into the public array that GetValue returns. The six
                    // cells of the same row are refreshed with the same slicing used when the
                    // table was built.
                    case '1': if (Index >= 0 && Index < Anzahl_SMS)
                                {
                                    SmsOut_Verknuepfung[Index] = Neu;
                                    WerteListe.Items[Index].SubItems[1].Text = SmsOut_Verknuepfung[Index].Substring(0, 12); // digitale Eingänge
                                    WerteListe.Items[Index].SubItems[2].Text = SmsOut_Verknuepfung[Index].Substring(12, 1); // Power Pin
                                    WerteListe.Items[Index].SubItems[3].Text = SmsOut_Verknuepfung[Index].Substring(13, 4); // analoge  Eingänge
                                    WerteListe.Items[Index].SubItems[4].Text = SmsOut_Verknuepfung[Index].Substring(17, 3); // Zeiträume
                                    WerteListe.Items[Index].SubItems[5].Text = SmsOut_Verknuepfung[Index].Substring(20, 1); // GSM
                                    WerteListe.Items[Index].SubItems[6].Text = SmsOut_Verknuepfung[Index].Substring(21, 8); // SMS Eingänge
                                }
                            break;
                
                
                    case '2':   if (Index >= 0 && Index < Anzahl_Status)
                                {
                                    // Same write-back and cell refresh for the status row.
                                    Status_Verknuepfung[Index] = Neu;
                                    WerteListe.Items[Index].SubItems[1].Text = Status_Verknuepfung[Index].Substring(0, 12); // digitale Eingänge
                                    WerteListe.Items[Index].SubItems[2].Text = Status_Verknuepfung[Index].Substring(12, 1); // Power Pin
                                    WerteListe.Items[Index].SubItems[3].Text = Status_Verknuepfung[Index].Substring(13, 4); // analoge  Eingänge
                                    WerteListe.Items[Index].SubItems[4].Text = Status_Verknuepfung[Index].Substring(17, 3); // Zeiträume
                                    WerteListe.Items[Index].SubItems[5].Text = Status_Verknuepfung[Index].Substring(20, 1); // GSM
                                    WerteListe.Items[Index].SubItems[6].Text = Status_Verknuepfung[Index].Substring(21, 8); // SMS Eingänge
                                    
                                }
                            break;

                    case '3':   if (Index >= 0 && Index < Anzahl_DigOutVkn)
                                {
                                    // The name column is not refreshed, since the output digit at
                                    // position 29 cannot change in the panel.
                                    DigOut_Verknuepfung[Index] = Neu;
                                    WerteListe.Items[Index].SubItems[1].Text = DigOut_Verknuepfung[Index].Substring(0, 12); // digitale Eingänge
                                    WerteListe.Items[Index].SubItems[2].Text = DigOut_Verknuepfung[Index].Substring(12, 1); // Power Pin
                                    WerteListe.Items[Index].SubItems[3].Text = DigOut_Verknuepfung[Index].Substring(13, 4); // analoge  Eingänge
                                    WerteListe.Items[Index].SubItems[4].Text = DigOut_Verknuepfung[Index].Substring(17, 3); // Zeiträume
                                    WerteListe.Items[Index].SubItems[5].Text = DigOut_Verknuepfung[Index].Substring(20, 1); // GSM
                                    WerteListe.Items[Index].SubItems[6].Text = DigOut_Verknuepfung[Index].Substring(21, 8); // SMS Eingänge
                                }
                                break;
                
                    case '4':   if (Index >= 0 && Index < Anzahl_Sprache)
                                {
                                    // Same write-back and cell refresh for the voice/modem row.
                                    Sprache_Verknuepfung[Index] = Neu;
                                    WerteListe.Items[Index].SubItems[1].Text = Sprache_Verknuepfung[Index].Substring(0, 12); // digitale Eingänge
                                    WerteListe.Items[Index].SubItems[2].Text = Sprache_Verknuepfung[Index].Substring(12, 1); // Power Pin
                                    WerteListe.Items[Index].SubItems[3].Text = Sprache_Verknuepfung[Index].Substring(13, 4); // analoge  Eingänge
                                    WerteListe.Items[Index].SubItems[4].Text = Sprache_Verknuepfung[Index].Substring(17, 3); // Zeiträume
                                    WerteListe.Items[Index].SubItems[5].Text = Sprache_Verknuepfung[Index].Substring(20, 1); // GSM
                                    WerteListe.Items[Index].SubItems[6].Text = Sprache_Verknuepfung[Index].Substring(21, 8); // SMS Eingänge
                                }
                                break;
                }

             }

            // Index is reset after each confirm; the next row click sets it again before any use.
            Index = 0;
            // Hiding the panel uncovers the table and the form buttons again.
            VknChangePanel.Visible = false;
        } // buttonVknOK_Click

        /// <summary>
        /// Button VknCancel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonVknCancel_Click(object sender, System.EventArgs e)
        {
            // Only hides the panel. TmpVkn and the check boxes keep the unsaved state, and the
            // next row click reloads both from the array.
            VknChangePanel.Visible = false;
        }// buttonVknCancel_Click

    }// public partial class Verknuepfung_Form : Form
}// namespace AdvModulProgrammer
