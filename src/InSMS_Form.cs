using System;
using System.Windows.Forms;

namespace AdvModulProgrammer
{
    public partial class InSMS_Form : Form
    {
        string[] _Name = new string[8];
        string[] _Kennung = new string[8];
        string[] _HalteZeit = new string[8];
        string[] Tmp_Name = new string[8];
        string[] Tmp_Kennung = new string[8];
        string[] Tmp_HalteZeit = new string[8];
        public int Anzahl;
        int _Index = 0;
        bool _Laden = false;

        public InSMS_Form()
        {
            InitializeComponent();
            ToolTip buttonOK_Tip = new ToolTip();
            buttonOK_Tip.ShowAlways = true;
            buttonOK_Tip.SetToolTip(this.buttonOK, "Übernahme der vorgenommenen Einstellungen und Menü Beenden");
            ToolTip buttonCancel_Tip = new ToolTip();
            buttonCancel_Tip.ShowAlways = true;
            buttonCancel_Tip.SetToolTip(this.buttonCancel, "Menü ohne Übernahme der Einstellungen verlassen");
            ToolTip cmbName_Tip = new ToolTip();
            cmbName_Tip.ShowAlways = true;
            cmbName_Tip.SetToolTip(this.cmbName, "Auswahl einer eingehenden SMS zum Editieren oder Änderung des Namen");
            ToolTip textKennung_Tip = new ToolTip();
            textKennung_Tip.ShowAlways = true;
            textKennung_Tip.SetToolTip(this.textKennung, "Text der eingehenden SMS, auf den das Modul reagiert");
            ToolTip checkTime_Tip = new ToolTip();
            checkTime_Tip.ShowAlways = true;
            checkTime_Tip.SetToolTip(this.checkTime, "Einstellung der Haltezeit nach Empfang der SMS");
        }
        #region SET
        /// <summary>
        /// Typ 1 fills the names, Typ 2 the Kennungen and Typ 3 the hold times; any other Typ is
        /// ignored. Set Anzahl first: it must be at most 8 and at most the length of Args. The
        /// values are copied, so the caller's arrays are never changed by the dialog.
        /// </summary>
        public void SetValue(int Typ, params string[] Args)
        {
            switch (Typ)
            {
                case 1:
                    for (int x = 0; x < Anzahl; x++)
                    {
                        _Name[x] = Args[x];
                        Tmp_Name[x] = Args[x];
                    }
                    break;
                case 2:
                    for (int x = 0; x < Anzahl; x++)
                    {
                        _Kennung[x] = Args[x];
                        Tmp_Kennung[x] = Args[x];
                    }
                    break;
                case 3:
                    for (int x = 0; x < Anzahl; x++)
                    {
                        _HalteZeit[x] = Args[x];
                        Tmp_HalteZeit[x] = Args[x];
                    }
                    break;
            }
        }
        #endregion SET
        #region GET
        /// <summary>
        /// Typ 1 returns the names, Typ 2 the Kennungen. Any other value returns the hold times.
        /// </summary>
        public string[] GetValue(int Typ)
        {
            switch (Typ)
            {
                case 1:
                    return _Name;
                case 2:
                    return _Kennung;
                default:
                    return _HalteZeit;
            }
        }
        #endregion GET
        #region OnFormLoad
        void LoadByFormShow(object sender, EventArgs e)
        {
            try
            {
                for (int x = 0; x < Anzahl; x++)
                    cmbName.Items.Add(Tmp_Name[x]);

                cmbName.SelectedIndex = _Index;
            }
            catch (Exception z)
            {
                MessageBox.Show(z.Message);
            }
        }
        #endregion OnFormLoad
        #region On_Change
        /// <summary>
        /// Loads the Kennung and hold time of the selected SMS. _Laden keeps the change handlers
        /// of both controls from writing back, so loading never alters the stored entry.
        /// </summary>
        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbName.SelectedIndex >= 0)
            {
                _Index = cmbName.SelectedIndex;

                _Laden = true;
                try
                {
                    textKennung.Text = Tmp_Kennung[_Index];
                    // Convert.ToInt16 accepts the leading space, so " 6000" gives 6000.
                    checkTime.Value = Convert.ToInt16(Tmp_HalteZeit[_Index]);
                }
                finally
                {
                    _Laden = false;
                }
            }
        }

        /// <summary>
        /// Typing in the combo box renames the current SMS in the Tmp copy. The item text is
        /// replaced only when it differs, so setting it does not repeat the write.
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

        private void textKennung_TextChanged(object sender, EventArgs e)
        {
            if (!_Laden)
                Tmp_Kennung[_Index] = textKennung.Text;
        }

        private void checkTime_ValueChanged(object sender, EventArgs e)
        {
            // Stored with a leading space, e.g. 250 gives " 250".
            if (!_Laden)
                Tmp_HalteZeit[_Index] = " " + checkTime.Value.ToString();
        }
        #endregion On_Change
        #region OKCANCEL
        private void buttonOK_Click(object sender, EventArgs e)
        {
            for (int x = 0; x < Anzahl; x++)
            {
                _Name[x] = Tmp_Name[x];
                _Kennung[x] = Tmp_Kennung[x];
                _HalteZeit[x] = Tmp_HalteZeit[x];
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion OKCANCEL
    }
}
