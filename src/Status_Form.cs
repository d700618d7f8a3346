/*
 * Lets the user edit five status recipients, each with a name, telephone number, email address and
 * a bit-flag control word. A caller fills both the committed arrays and the working Tmp_ arrays
 * through SetValue, sets the SW_ masks and _Anzahl, and reads results back with GetValue. When the
 * form is shown the names go into the combo box. Selecting one loads its fields, and each edit of
 * a text box or check box writes into the Tmp_ slot at _Index. Only OK copies the Tmp_ values into
 * the committed arrays; Cancel leaves them as they were given.
 */
using System;
using System.Windows.Forms;

namespace AdvModulProgrammer
{
    public partial class Status_Form : Form
    {
        /// <summary>
        /// Number of leading entries that OK copies back; the arrays themselves always hold five
        /// slots.
        /// </summary>
        public int _Anzahl;
        /// <summary>
        /// Slot currently shown in the controls; every change handler writes to the Tmp_ arrays at
        /// this index.
        /// </summary>
        public int _Index = 0;
        /// <summary>
        /// Committed values returned by GetValue; changed only by SetValue and the OK button.
        /// </summary>
        public string[] _Name = new string[5];
        public string[] _TelNr = new string[5];
        public string[] _Email = new string[5];
        public string[] _SteuerWort = new string[5];
        /// <summary>
        /// Working copies edited live by the controls; the control words are kept as integers here
        /// so bits can be set and cleared directly, while _SteuerWort holds them as text.
        /// </summary>
        public string[] Tmp_Name = new string[5];
        public string[] Tmp_TelNr = new string[5];
        public string[] Tmp_Email = new string[5];
        public int[] Tmp_SteuerWort = new int[5];
        /// <summary>
        /// Bit masks for each check box, supplied by the caller; each handler tests, sets or clears
        /// its one mask in the selected control word.
        /// </summary>
        public int SW_Default;
        public int SW_Namen;
        public int SW_DigIn;
        public int SW_Power;
        public int SW_Zeit;
        public int SW_Analog;
        public int SW_SMS;
        public int SW_GSM;

        /// <summary>
        /// Initialise the input and output Send-Formular and create tool-tips.
        /// </summary>
        public Status_Form()
        {
            InitializeComponent();

            // Each control gets its own tool tip; ShowAlways makes it appear even when the form is
            // not the active window.
            ToolTip ButtonOK_Tip = new ToolTip();
            ButtonOK_Tip.ShowAlways = true;
            ButtonOK_Tip.SetToolTip(buttonOK, "Übernahme der vorgenommenen Einstellungen und Menü Beenden");
            ToolTip ButtonCancel_Tip = new ToolTip();
            ButtonCancel_Tip.ShowAlways = true;
            ButtonCancel_Tip.SetToolTip(buttonCancel, "Menü ohne Übernahme der Einstellungen verlassen");
            ToolTip cmbName_Tip = new ToolTip();
            cmbName_Tip.ShowAlways = true;
            cmbName_Tip.SetToolTip(cmbName, "Auswahl eines Statussatzes zum Editieren oder Änderung des Namen");
            ToolTip TelNr_Tip = new ToolTip();
            TelNr_Tip.ShowAlways = true;
            TelNr_Tip.SetToolTip(TelNr, "Als Empfänger hinterlegte Telefonnummer");
            ToolTip EMail_Tip = new ToolTip();
            EMail_Tip.ShowAlways = true;
            EMail_Tip.SetToolTip(EMail, "Als Empfänger hinterlegte Emailadresse");
            ToolTip checkLongSMS_Tip = new ToolTip();
            checkLongSMS_Tip.ShowAlways = true;
            checkLongSMS_Tip.SetToolTip(checkName, "Aktiv wenn lange SMS mit Name gewählt");
            ToolTip LongAnalog_Tip = new ToolTip();
            LongAnalog_Tip.ShowAlways = true;
            LongAnalog_Tip.SetToolTip(checkAnalog, "Aktiv wenn Status der analogen Eingange übertragen werden soll");
            ToolTip LongDigital_Tip = new ToolTip();
            LongDigital_Tip.ShowAlways = true;
            LongDigital_Tip.SetToolTip(checkDigIn, "Aktiv wenn Status der digitalen Eingange übertragen werden soll");
            ToolTip LongGSM_Tip = new ToolTip();
            LongGSM_Tip.ShowAlways = true;
            LongGSM_Tip.SetToolTip(checkGSM, "Aktiv wenn Status der GSM-Verbindung übertragen werden soll");
            ToolTip LongZeit_Tip = new ToolTip();
            LongZeit_Tip.ShowAlways = true;
            LongZeit_Tip.SetToolTip(checkZeit, "Aktiv wenn Status der Zeiträume übertragen werden soll");
            ToolTip LongSMS_Tip = new ToolTip();
            LongSMS_Tip.ShowAlways = true;
            LongSMS_Tip.SetToolTip(checkSMS, "Aktiv wenn Status der eingehenden SMS übertragen werden soll");
            ToolTip LongPower_Tip = new ToolTip();
            LongPower_Tip.ShowAlways = true;
            LongPower_Tip.SetToolTip(checkPower, "Aktiv wenn Status der Energieversorgung übertragen werden soll");
        }

        #region Eigene Funktionen

        /// <summary>
        /// Interface method to set input-Parameter from extern.
        /// </summary>
        /// <param name="Typ"></param>
        /// <param name="Args"></param>
        public void SetValue(int Typ, params string[] Args)
        {
            // Typ selects the field: 1 names, 2 telephone numbers, 3 email addresses, 4 control
            // words; other values are ignored. Args must hold at least five entries, otherwise
            // indexing throws.
            switch (Typ)
            {
                case 1:
                    for (int i = 0; i < 5; i++)
                    {
                        Tmp_Name[i] = Args[i];
                        _Name[i] = Args[i];
                    }
                    break;
                case 2:
                    for (int i = 0; i < 5; i++)
                    {
                        Tmp_TelNr[i] = Args[i];
                        _TelNr[i] = Args[i];
                    }
                    break; 
                case 3:
                    for (int i = 0; i < 5; i++)
                    {
                        Tmp_Email[i] = Args[i];
                        _Email[i] = Args[i];
                    }
                    break; 
                case 4:
                    for (int i = 0; i < 5; i++)
                    {
                        // Convert.ToInt16 throws on text that is not a number or lies outside
                        // -32768 to 32767; e.g. "12" becomes 12 in the working copy while the
                        // string itself is kept in _SteuerWort.
                        Tmp_SteuerWort[i] = Convert.ToInt16(Args[i]);
                        _SteuerWort[i] = Args[i];
                    }
                    break; 
            }
        }

        /// <summary>
        /// Interface method to get input-Parameter to extern.
        /// </summary>
		/// <param name="Typ"></param>
		/// <returns></returns>
        public string[] GetValue(int Typ)
        {
            // The field arrays are returned themselves, so a caller changing an element changes
            // the form's data; any Typ other than 1 to 3 yields the control words.
            if (Typ == 1) return _Name;
            if (Typ == 2) return _TelNr;
            if (Typ == 3) return _Email;
            return _SteuerWort;
        }

        /// <summary>
        /// Read additonal Input-Parameter.
        /// </summary>
		private void LoadByFormShow(object sender, EventArgs e)
        {

            // Call exception handler if catch an exception
            try
            {
                // Setting SelectedIndex to 0 raises SelectedIndexChanged, which fills the text
                // boxes and check boxes with the first entry. An exception while filling the list,
                // such as one raised for a null name, is caught and its message shown.
                foreach (string tmp in _Name) cmbName.Items.Add(tmp);
                cmbName.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // MsgBox because System Error
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Store editing name in OUT-Parameter.
        /// </summary>
        private void cmbName_TextChanged(object sender, EventArgs e)
        {
            // Choosing another entry changes the text before SelectedIndexChanged runs, so _Index
            // follows the selection first and the chosen name is not written over the old entry.
            if (cmbName.SelectedIndex != _Index && cmbName.SelectedIndex >= 0)
                _Index = cmbName.SelectedIndex;
            // Each keystroke in the combo box renames the working entry and updates the list item,
            // so the drop-down shows the new name at once.
            Tmp_Name[_Index] = cmbName.Text;
            cmbName.Items[_Index] = Tmp_Name[_Index];
        }

        /// <summary>
        /// Read selected Name-Parameter.
        /// </summary>
        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _Index must be set before the fields are filled, because assigning TelNr.Text,
            // EMail.Text and the check states fires their handlers, which write into the Tmp_ slot
            // at _Index.
            _Index = cmbName.SelectedIndex;
            TelNr.Text = Tmp_TelNr[_Index];
            EMail.Text = Tmp_Email[_Index];
            // Each box is checked when its mask bit is set; e.g. with a control word of 5 and
            // SW_Analog 4, 5 & 4 = 4 is nonzero, so Analog is checked. Changing CheckState raises
            // the matching CheckedChanged handler, which writes the same bit back unchanged.
            checkAnalog.CheckState = (Tmp_SteuerWort[_Index] & SW_Analog) != 0 ? CheckState.Checked : CheckState.Unchecked;
            checkDigIn.CheckState = (Tmp_SteuerWort[_Index] & SW_DigIn) != 0 ? CheckState.Checked : CheckState.Unchecked;
            checkZeit.CheckState = (Tmp_SteuerWort[_Index] & SW_Zeit) != 0 ? CheckState.Checked : CheckState.Unchecked;
            checkGSM.CheckState = (Tmp_SteuerWort[_Index] & SW_GSM) != 0 ? CheckState.Checked : CheckState.Unchecked;
            checkSMS.CheckState = (Tmp_SteuerWort[_Index] & SW_SMS) != 0 ? CheckState.Checked : CheckState.Unchecked;
            checkPower.CheckState = (Tmp_SteuerWort[_Index] & SW_Power) != 0 ? CheckState.Checked : CheckState.Unchecked;
            checkName.CheckState = (Tmp_SteuerWort[_Index] & SW_Namen) != 0 ? CheckState.Checked : CheckState.Unchecked;
        }

        /// <summary>
        /// Store telephone number in the OUT-Parameter.
        /// </summary>
        private void TelNr_TextChanged(object sender, EventArgs e)
        {
            // Also runs when SelectedIndexChanged loads a new entry, storing the value it just
            // read into the same slot.
            Tmp_TelNr[_Index] = TelNr.Text;
        }

        /// <summary>
        /// Store Email address in the OUT-Parameter.
        /// </summary>
        private void EMail_TextChanged(object sender, EventArgs e)
        {
            Tmp_Email[_Index] = EMail.Text; 
        }

        /// <summary>
        /// Read and write datatyp in the OUT-Parameter.
        /// </summary>
        private void checkLongSMS_CheckedChanged(object sender, EventArgs e)
        {
            // Setting or clearing touches only this mask's bits; e.g. word 5 with a mask of 1
            // cleared gives 5 & ~1 = 4, leaving the other flags intact.
            if (checkName.Checked)
                Tmp_SteuerWort[_Index] |= SW_Namen;
            else
                Tmp_SteuerWort[_Index] &= ~SW_Namen;
        }

        /// <summary>
        /// Read and write datatyp in the OUT-Parameter.
        /// </summary>
		private void checkAnalog_CheckedChanged(object sender, EventArgs e)
        {
            // Same set-or-clear pattern, for the analog-input bit.
            if (checkAnalog.Checked)
                Tmp_SteuerWort[_Index] |= SW_Analog;
            else
                Tmp_SteuerWort[_Index] &= ~SW_Analog; 
        }

        /// <summary>
        /// Read and write datatyp in the OUT-Parameter.
        /// </summary>
		private void checkDigIn_CheckedChanged(object sender, EventArgs e)
        {
            // Same set-or-clear pattern, for the digital-input bit.
            if (checkDigIn.Checked)
                Tmp_SteuerWort[_Index] |= SW_DigIn;
            else
                Tmp_SteuerWort[_Index] &= ~SW_DigIn; 
        }

        /// <summary>
        /// Read and write datatyp in the OUT-Parameter.
        /// </summary>
        private void checkZeit_CheckedChanged(object sender, EventArgs e)
        {
            // Same set-or-clear pattern, for the time-period bit.
            if (checkZeit.Checked)
                Tmp_SteuerWort[_Index] |= SW_Zeit;
            else
                Tmp_SteuerWort[_Index] &= ~SW_Zeit; 
        }

        /// <summary>
        /// Read and write datatyp in the OUT-Parameter.
        /// </summary>
		private void checkGSM_CheckedChanged(object sender, EventArgs e)
        {
            // Same set-or-clear pattern, for the GSM bit.
            if (checkGSM.Checked)
                Tmp_SteuerWort[_Index] |= SW_GSM;
            else
                Tmp_SteuerWort[_Index] &= ~SW_GSM;
        }

        /// <summary>
        /// Read and write datatyp in the OUT-Parameter.
        /// </summary>
		private void checkInSMS_CheckedChanged(object sender, EventArgs e)
        {
            // Same set-or-clear pattern, for the incoming-SMS bit.
            if (checkSMS.Checked)
                Tmp_SteuerWort[_Index] |= SW_SMS;
            else
                Tmp_SteuerWort[_Index] &= ~SW_SMS; 
        }

        /// <summary>
        /// Read and write datatyp in the OUT-Parameter.
        /// </summary>
		private void checkPower_CheckedChanged(object sender, EventArgs e)
        {
            // Same set-or-clear pattern, for the power bit.
            if (checkPower.Checked)
                Tmp_SteuerWort[_Index] |= SW_Power;
            else
                Tmp_SteuerWort[_Index] &= ~SW_Power;
        }

        /// <summary>
        /// Write one time all data back from the form.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Only slots below _Anzahl are committed; later slots keep the values SetValue gave
            // them. Control words go back as decimal text, e.g. 5 becomes "5".
            for (int i = 0; i < _Anzahl; i++)
            {
                _Name[i] = Tmp_Name[i];
                _TelNr[i] = Tmp_TelNr[i];
                _Email[i] = Tmp_Email[i];
                _SteuerWort[i] = Tmp_SteuerWort[i].ToString(); 
            }
            // Setting DialogResult lets a caller using ShowDialog tell OK from Cancel.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Close the form without taking over any data.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The committed arrays are untouched, so GetValue still returns what SetValue
            // supplied; edits remain only in the Tmp_ arrays.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion
    }
}
