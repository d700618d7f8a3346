using System;
using System.Windows.Forms;

namespace AdvModulProgrammer
{
    public partial class OutSMS_Form : Form
    {
        string[] _Name = new string[18];
        string[] _TextSms = new string[18];
        string[] _QuittZeit = new string[18];
        string[] _WarteZeit = new string[18];
        string[] _ParallelRuf = new string[18];
        string[][] _TelNr = { new string[18], new string[18], new string[18], new string[18] };
        string[] Tmp_Name = new string[18];
        string[] Tmp_TextSms = new string[18];
        string[] Tmp_QuittZeit = new string[18];
        string[] Tmp_WarteZeit = new string[18];
        string[] Tmp_ParallelRuf = new string[18];
        string[][] Tmp_TelNr = { new string[18], new string[18], new string[18], new string[18] };
        TextBox[] _TelNrBox;
        public string Anzahl;
        public string Kaskade;
        public string GpsKennung;
        public string GpsKennungKlar;
        public string ParallelRufOff;
        public string ParallelRufOn;
        public int QuittMax;
        public int WarteMax;
        int _Index = 0;
        bool _Laden = false;

        public OutSMS_Form()
        {
            InitializeComponent();
            _TelNrBox = new TextBox[] { textTelNr1, textTelNr2, textTelNr3, textTelNr4 };

            ToolTip toolTip = new ToolTip();
            toolTip.ShowAlways = true;
            toolTip.SetToolTip(this.buttonOK, "Übernahme der vorgenommenen Einstellungen und Menü Beenden");
            toolTip.SetToolTip(this.buttonCancel, "Menü ohne Übernahme der Einstellungen verlassen");
            toolTip.SetToolTip(this.cmbName, "Auswahl einer ausgehenden SMS zum Editieren oder Änderung des Namen");
            toolTip.SetToolTip(this.textSms, "Text der ausgehenden SMS");
            toolTip.SetToolTip(this.textTelNr1, "Rufnummer, an die die SMS zuerst gesendet wird");
            toolTip.SetToolTip(this.textTelNr2, "Rufnummer, an die die SMS als zweite gesendet wird");
            toolTip.SetToolTip(this.textTelNr3, "Rufnummer, an die die SMS als dritte gesendet wird");
            toolTip.SetToolTip(this.textTelNr4, "Rufnummer, an die die SMS als vierte gesendet wird");
            toolTip.SetToolTip(this.checkQuitt, "Einstellung der Quittierzeit der SMS");
            toolTip.SetToolTip(this.checkWarte, "Einstellung der Wartezeit der SMS");
            toolTip.SetToolTip(this.checkParallel, "Aktivieren wenn die SMS gleichzeitig an alle Rufnummern gesendet werden soll");
        }
        #region SET
        /// <summary>
        /// Typ 1 names, 2 SMS texts, 3 Quittierzeiten, 4 Wartezeiten, 5 Parallelruf, 6 to 9 the
        /// first to fourth phone number of each SMS; any other Typ is ignored. Args must hold 18
        /// values. They are copied, because the caller passes the same array for 6 to 9.
        /// </summary>
        public void SetValue(int Typ, params string[] Args)
        {
            switch (Typ)
            {
                case 1:
                    Args.CopyTo(_Name, 0);
                    Args.CopyTo(Tmp_Name, 0);
                    break;
                case 2:
                    Args.CopyTo(_TextSms, 0);
                    Args.CopyTo(Tmp_TextSms, 0);
                    break;
                case 3:
                    Args.CopyTo(_QuittZeit, 0);
                    Args.CopyTo(Tmp_QuittZeit, 0);
                    break;
                case 4:
                    Args.CopyTo(_WarteZeit, 0);
                    Args.CopyTo(Tmp_WarteZeit, 0);
                    break;
                case 5:
                    Args.CopyTo(_ParallelRuf, 0);
                    Args.CopyTo(Tmp_ParallelRuf, 0);
                    break;
                case 6:
                case 7:
                case 8:
                case 9:
                    Args.CopyTo(_TelNr[Typ - 6], 0);
                    Args.CopyTo(Tmp_TelNr[Typ - 6], 0);
                    break;
            }
        }
        #endregion SET
        #region GET
        /// <summary>
        /// Same numbering as SetValue. Returns the committed values, which only OK changes; any
        /// other Typ returns null.
        /// </summary>
        public string[] GetValue(int Typ)
        {
            switch (Typ)
            {
                case 1:
                    return _Name;
                case 2:
                    return _TextSms;
                case 3:
                    return _QuittZeit;
                case 4:
                    return _WarteZeit;
                case 5:
                    return _ParallelRuf;
                case 6:
                case 7:
                case 8:
                case 9:
                    return _TelNr[Typ - 6];
                default:
                    return null;
            }
        }
        #endregion GET
        #region OnFormLoad
        /// <summary>
        /// Runs on Shown, so the properties and arrays are already set. Setting SelectedIndex
        /// raises SelectedIndexChanged, which loads the first SMS into the controls.
        /// </summary>
        void LoadByFormShow(object sender, EventArgs e)
        {
            // The spinners run one step past the allowed range on each side, so that the
            // ValueChanged handlers can wrap around (see checkQuitt_ValueChanged).
            checkQuitt.Maximum = QuittMax;
            checkWarte.Maximum = WarteMax;

            for (int k = 0; k < _TelNrBox.Length; k++)
                _TelNrBox[k].Enabled = k < Convert.ToInt16(Kaskade);

            for (int x = 0; x < Convert.ToInt16(Anzahl); x++)
                cmbName.Items.Add(Tmp_Name[x]);

            cmbName.SelectedIndex = _Index;
        }
        #endregion OnFormLoad
        #region On_Change
        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbName.SelectedIndex >= 0)
            {
                // Setting the controls below raises their change handlers. _Laden keeps them from
                // writing, so showing an entry never alters it (e.g. a stored text equal to
                // GpsKennungKlar would otherwise be turned into GpsKennung).
                _Index = cmbName.SelectedIndex;
                _Laden = true;
                try
                {
                    if (Tmp_TextSms[_Index] == GpsKennung)
                        textSms.Text = GpsKennungKlar;
                    else
                        textSms.Text = Tmp_TextSms[_Index];

                    for (int k = 0; k < _TelNrBox.Length; k++)
                        _TelNrBox[k].Text = Tmp_TelNr[k][_Index];

                    // Stored times carry a leading space; Convert.ToInt16 accepts it.
                    checkQuitt.Value = Convert.ToInt16(Tmp_QuittZeit[_Index]);
                    checkWarte.Value = Convert.ToInt16(Tmp_WarteZeit[_Index]);
                    checkParallel.Checked = Tmp_ParallelRuf[_Index] == ParallelRufOn;
                }
                finally
                {
                    _Laden = false;
                }
            }
        }

        /// <summary>
        /// Typing in the combo box renames the current SMS in the Tmp copy. While typing,
        /// SelectedIndex can be -1, so the last valid _Index is kept.
        /// </summary>
        private void cmbName_TextChanged(object sender, EventArgs e)
        {
            if (cmbName.SelectedIndex != _Index && cmbName.SelectedIndex >= 0)
                _Index = cmbName.SelectedIndex;
            if (Tmp_Name[_Index] != cmbName.Text)
            {
                Tmp_Name[_Index] = cmbName.Text;
                cmbName.Items[_Index] = Tmp_Name[_Index];
            }
        }

        /// <summary>
        /// The module knows the GPS request by GpsKennung; the user sees and types it as
        /// GpsKennungKlar.
        /// </summary>
        private void textSms_TextChanged(object sender, EventArgs e)
        {
            if (_Laden)
                return;
            if (textSms.Text == GpsKennungKlar)
                Tmp_TextSms[_Index] = GpsKennung;
            else
                Tmp_TextSms[_Index] = textSms.Text;
        }

        private void textTelNr_TextChanged(object sender, EventArgs e)
        {
            if (_Laden)
                return;
            int k = Array.IndexOf(_TelNrBox, sender);
            Tmp_TelNr[k][_Index] = _TelNrBox[k].Text;
        }

        /// <summary>
        /// The range is -1 to QuittMax, one step wider than allowed on each side, so reaching a
        /// bound wraps to the other end: with QuittMax 501, 501 gives 0 and -1 gives 500.
        /// Stored with a leading space, e.g. 120 gives " 120".
        /// </summary>
        private void checkQuitt_ValueChanged(object sender, EventArgs e)
        {
            if (checkQuitt.Value == checkQuitt.Maximum)
                checkQuitt.Value = 0;
            if (checkQuitt.Value == checkQuitt.Minimum)
                checkQuitt.Value = checkQuitt.Maximum - 1;
            if (!_Laden)
                Tmp_QuittZeit[_Index] = " " + checkQuitt.Value.ToString();
        }

        /// <summary>
        /// Same wrap-around as checkQuitt, with WarteMax.
        /// </summary>
        private void checkWarte_ValueChanged(object sender, EventArgs e)
        {
            if (checkWarte.Value == checkWarte.Maximum)
                checkWarte.Value = 0;
            if (checkWarte.Value == checkWarte.Minimum)
                checkWarte.Value = checkWarte.Maximum - 1;
            if (!_Laden)
                Tmp_WarteZeit[_Index] = " " + checkWarte.Value.ToString();
        }

        private void checkParallel_CheckedChanged(object sender, EventArgs e)
        {
            if (_Laden)
                return;
            if (checkParallel.Checked)
                Tmp_ParallelRuf[_Index] = ParallelRufOn;
            else
                Tmp_ParallelRuf[_Index] = ParallelRufOff;
        }
        #endregion On_Change
        #region OKCANCEL
        private void buttonOK_Click(object sender, EventArgs e)
        {
            Tmp_Name.CopyTo(_Name, 0);
            Tmp_TextSms.CopyTo(_TextSms, 0);
            Tmp_QuittZeit.CopyTo(_QuittZeit, 0);
            Tmp_WarteZeit.CopyTo(_WarteZeit, 0);
            Tmp_ParallelRuf.CopyTo(_ParallelRuf, 0);
            for (int k = 0; k < 4; k++)
                Tmp_TelNr[k].CopyTo(_TelNr[k], 0);

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The committed arrays stay as passed in, so all edits in the Tmp copies are discarded.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion OKCANCEL
    }
}
