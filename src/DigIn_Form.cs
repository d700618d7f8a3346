/*
 * Edits the names and hold times of up to twelve digital inputs in a modal dialog. The caller sets
 * Anzahl and _Kennung, fills both lists through SetValue, shows the form, and after an OK result
 * reads them back through GetValue. Edits go only to the Tmp arrays, which replace the committed
 * arrays when OK is pressed. Selecting an input loads its counter flag and hold time into the
 * controls, and the change handlers write each control edit back into the Tmp entry at _Index.
 */
using System;
using System.Windows.Forms;

namespace AdvModulProgrammer
{
    public partial class DigIn_Form : Form
    {
        public string[] _Name = new string[12];
        public string[] _Haltezeit = new string[12];
        /// <summary>
        /// Working copies that the handlers edit; they become the committed arrays only on OK.
        /// </summary>
        public string[] Tmp_Name = new string[12];
        public string[] Tmp_Haltezeit =  new string[12];
        /// <summary>
        /// SetValue copies this many entries, so it must be set before SetValue and must not exceed
        /// 12.
        /// </summary>
        public int Anzahl ;
        /// <summary>
        /// Every handler reads and writes the Tmp entries at this index.
        /// </summary>
        int _Index = 0;
        /// <summary>
        /// An input whose name equals this value shows the counter box checked.
        /// </summary>
        public string _Kennung;
        public DigIn_Form()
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
            cmbName_Tip.SetToolTip(this.cmbName, "Auswahl eines digitalen Eingangs zum Editieren oder Änderung des Namen");
            ToolTip checkTime_Tip = new ToolTip();
            checkTime_Tip.ShowAlways = true;
            checkTime_Tip.SetToolTip(this.checkTime, "Einstellung der Haltezeit des Eingangssignals, kürzer anliegende Signale werden ignoriert");
            ToolTip checkZähler_Tip = new ToolTip();
            checkZähler_Tip.ShowAlways = true;
            checkZähler_Tip.SetToolTip(this.checkZähler, "Aktivieren wenn Eingang als Zähler verwendet werden soll");
            ToolTip checkDontCare_Tip = new ToolTip();
            checkDontCare_Tip.ShowAlways = true;
            checkDontCare_Tip.SetToolTip(this.checkDontCare, "Aktivieren wenn Eingangssignale nicht beachtet werden sollen");
        }
        #region SET
        /// <summary>
        /// Typ 1 fills the names and Typ 2 the hold times, each into both the committed and the
        /// working array. Other Typ values do nothing. Args needs at least Anzahl entries, or the
        /// loop throws.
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
                        Tmp_Haltezeit[x] = Args[x];
                        _Haltezeit[x] = Args[x];
                    }
                    break;
            }
        }
        #endregion SET
        #region GET
        /// <summary>
        /// Typ 1 returns the names; any other value returns the hold times.
        /// </summary>
        public string[] GetValue(int Typ)
        {
            if (Typ == 1)
                return _Name;
            else
                return _Haltezeit;
        }
        #endregion GET
        #region OnFormLoad
        void LoadByFormShow(object sender, EventArgs e)
        {
            try
            {
                // Inputs beyond Anzahl stay null and are not listed.
                foreach (string Arg in _Name)
                    if (Arg != null)
                        cmbName.Items.Add(Arg);

                // Setting the index fires cmbName_SelectedIndexChanged, which loads the first
                // input into the controls. With no names listed, index 0 is out of range and the
                // exception goes to the catch below.
                cmbName.SelectedIndex = _Index;
            }
            catch (Exception z)
            {
                MessageBox.Show(z.Message);
            }
        }
        #endregion OnFormLoad
        #region On_Change
        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbName.SelectedIndex >= 0)
            {
                _Index = cmbName.SelectedIndex;

                // Setting Checked fires checkZähler_CheckedChanged, which may rewrite this input's
                // name.
                if (Tmp_Name[_Index] == _Kennung)
                    checkZähler.Checked = true;
                else
                    checkZähler.Checked = false;

                // Convert.ToInt16 accepts the leading space that checkTime_ValueChanged stores, so
                // " 250" reads back as 250. Setting Value fires checkTime_ValueChanged, which
                // syncs the Dont Care box.
                checkTime.Value = Convert.ToInt16(Tmp_Haltezeit[_Index]);
            }
        }

        private void cmbName_TextChanged(object sender, EventArgs e)
        {
            // While the user types, SelectedIndex can drop to -1, so the last valid index is kept.
            if (cmbName.SelectedIndex != _Index && cmbName.SelectedIndex >= 0)
                _Index = cmbName.SelectedIndex;
            if (Tmp_Name[_Index] != cmbName.Text)
            {
                Tmp_Name[_Index] = cmbName.Text;
                cmbName.Items[_Index] = Tmp_Name[_Index];
            }
        }

        /// <summary>
        /// Checking the box replaces the name with _Kennung. Unchecking a counter restores the
        /// committed name. If that name was itself _Kennung, a default is built instead, e.g.
        /// index 0 gives "INPIN_ 1". Any other name, a rename not yet committed included, stays.
        /// </summary>
        private void checkZähler_CheckedChanged(object sender, EventArgs e)
        {
            if (checkZähler.Checked)
            {
                Tmp_Name[_Index] = _Kennung;
                cmbName.Items[_Index] = Tmp_Name[_Index];
            }
            else if (Tmp_Name[_Index] == _Kennung)
            {
                if (_Name[_Index] != _Kennung)
                    Tmp_Name[_Index] = _Name[_Index];
                else
                    Tmp_Name[_Index] = "INPIN_ " + (1 + _Index).ToString();

                cmbName.Items[_Index] = Tmp_Name[_Index];
            }
        }

        /// <summary>
        /// Checking selects the Dont Care time 6000. Unchecking resets to 1 only from 6000, so when
        /// checkTime_ValueChanged unchecks the box for another value, that value stays.
        /// </summary>
        private void checkDontCare_CheckedChanged(object sender, EventArgs e)
        {
            if (checkDontCare.Checked)
                checkTime.Value = 6000;
            else if (checkTime.Value == 6000)
                checkTime.Value = 1;
        }

        /// <summary>
        /// The field wraps at its ends: stepping down from 1 reaches 0, which becomes 5999, and
        /// stepping up from 6000 reaches 6001, which becomes 1. Each Value set here re-enters this
        /// handler with the new value before the rest runs.
        /// </summary>
        private void checkTime_ValueChanged(object sender, EventArgs e)
        {
            // Sonderfelder: 0 = keine Funktion           6000  = Dont Care          6001  = keine Funktion

            if (checkTime.Value == 0)
                checkTime.Value = 5999;

            if (checkTime.Value == 6001)
                checkTime.Value = 1;

            // Only 6000 shows the "egal" label over the field and checks Dont Care.
            if (checkTime.Value == 6000)
            {
                textFrei.Visible = true;
                checkDontCare.Checked = true;
            }
            else
            {
                textFrei.Visible = false;
                checkDontCare.Checked = false;
            }
            // Stored with a leading space, for example 250 becomes " 250".
            Tmp_Haltezeit[_Index] = " " + checkTime.Value.ToString();
        }
        #endregion On_Change
        #region OKCANCEL
        /// <summary>
        /// The working arrays become the committed ones, so GetValue returns the edits.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            for (int x = 0; x < 8; x++)
            {
                _Haltezeit = Tmp_Haltezeit;
                _Name = Tmp_Name;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The handlers never edit the committed arrays, so GetValue keeps returning the values
        /// from SetValue.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion OKCANCEL
    }
}
