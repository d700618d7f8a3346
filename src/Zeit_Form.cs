using System;
using System.Windows.Forms;

namespace AdvModulProgrammer
{
    public partial class Zeit_Form : Form
    {
        public string DontCare;
        string[] _Name = new string[3];
        string[][] _Von = { new string[14], new string[14], new string[14] };
        string[][] _Bis = { new string[14], new string[14], new string[14] };
        string[][] Tmp_Von = { new string[14], new string[14], new string[14] };
        string[][] Tmp_Bis = { new string[14], new string[14], new string[14] };
        int _Index = 0;
        bool _Laden = false;

        public Zeit_Form()
        {
            InitializeComponent();
            ToolTip Tipp = new ToolTip { ShowAlways = true };
            Tipp.SetToolTip(this.buttonOK, "Übernahme der vorgenommenen Einstellungen und Menü Beenden");
            Tipp.SetToolTip(this.buttonCancel, "Menü ohne Übernahme der Einstellungen verlassen");
            Tipp.SetToolTip(this.cmbName, "Auswahl eines Zeitraums zum Editieren");
            for (int x = 0; x < 14; x++)
            {
                Tipp.SetToolTip(this.checkVon[x], "Einstellung des Anfangswertes (Von) dieses Merkmals");
                Tipp.SetToolTip(this.checkBis[x], "Einstellung des Endwertes (Bis) dieses Merkmals");
            }
        }

        /// <summary>
        /// Typ 1 takes the three names, Typ 2 to 7 the 14 values of one list: 2 Von and 3 Bis of
        /// range 1, 4 and 5 of range 2, 6 and 7 of range 3. The values are copied, because the
        /// caller reuses one array for all calls.
        /// </summary>
        public void SetValue(int Typ, params string[] Args)
        {
            if (Typ == 1)
            {
                for (int x = 0; x < 3; x++)
                    _Name[x] = Args[x];
            }
            else if (Typ >= 2 && Typ <= 7)
            {
                string[] Ziel = (Typ % 2 == 0) ? _Von[(Typ - 2) / 2] : _Bis[(Typ - 2) / 2];
                for (int x = 0; x < 14; x++)
                    Ziel[x] = Args[x];
            }
        }

        /// <summary>
        /// Numbered differently from SetValue: 1 to 3 return Von of range 1 to 3, 4 to 6 Bis of
        /// range 1 to 3. Other values return null.
        /// </summary>
        public string[] GetValue(int Typ)
        {
            if (Typ >= 1 && Typ <= 3)
                return _Von[Typ - 1];
            if (Typ >= 4 && Typ <= 6)
                return _Bis[Typ - 4];
            return null;
        }

        void LoadByFormShow(object sender, EventArgs e)
        {
            // Convert.ToInt16 accepts the leading space, so " 6000" gives 6000.
            int Max = Convert.ToInt16(DontCare);
            labelEgal.Text = Max.ToString() + " = egal";
            for (int x = 0; x < 14; x++)
            {
                checkVon[x].Maximum = Max;
                checkBis[x].Maximum = Max;
            }
            for (int b = 0; b < 3; b++)
            {
                Array.Copy(_Von[b], Tmp_Von[b], 14);
                Array.Copy(_Bis[b], Tmp_Bis[b], 14);
            }
            foreach (string Arg in _Name)
                cmbName.Items.Add(Arg);

            cmbName.SelectedIndex = _Index;
        }

        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbName.SelectedIndex < 0)
                return;

            // Setting Value raises ValueChanged; _Laden keeps the handlers from rewriting the
            // stored strings of the range being loaded.
            _Index = cmbName.SelectedIndex;
            _Laden = true;
            for (int x = 0; x < 14; x++)
            {
                checkVon[x].Value = Convert.ToInt16(Tmp_Von[_Index][x]);
                checkBis[x].Value = Convert.ToInt16(Tmp_Bis[_Index][x]);
            }
            _Laden = false;
        }

        private void checkVon_ValueChanged(object sender, EventArgs e)
        {
            if (_Laden)
                return;
            int x = Array.IndexOf(checkVon, sender);
            // Stored with a leading space, e.g. 480 gives " 480".
            Tmp_Von[_Index][x] = " " + checkVon[x].Value.ToString();
        }

        private void checkBis_ValueChanged(object sender, EventArgs e)
        {
            if (_Laden)
                return;
            int x = Array.IndexOf(checkBis, sender);
            Tmp_Bis[_Index][x] = " " + checkBis[x].Value.ToString();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            for (int b = 0; b < 3; b++)
            {
                Array.Copy(Tmp_Von[b], _Von[b], 14);
                Array.Copy(Tmp_Bis[b], _Bis[b], 14);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
