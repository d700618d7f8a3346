/*
 * Dialog for editing the module's basic settings. The caller fills the public fields and passes
 * the modem and operator lists through SetValue before showing the form. When the form is shown,
 * LoadByFormShow copies those values into the controls. Picking an operator copies that operator's
 * service-centre number into the text box. OK writes the controls back into the fields, using the
 * same leading-space formats, while Cancel leaves the fields unchanged.
 */
using System;
using System.Windows.Forms;

namespace AdvModulProgrammer
{
    public partial class Grundeinstellung_Form : Form
    {
        public Grundeinstellung_Form()
        {
            InitializeComponent();
            ToolTip toolTip1 = new ToolTip { ShowAlways = true };
            toolTip1.SetToolTip(this.buttonOK, "Übernahme der vorgenommenen Einstellungen und Menü Beenden");
            toolTip1.SetToolTip(this.buttonCancel, "Menü ohne Übernahme der Einstellungen verlassen");
            toolTip1.SetToolTip(this.textPassWort, "Passwort für den Modulzugang");
            toolTip1.SetToolTip(this.textModulName, "Name des Moduls (Stationsname)");
            toolTip1.SetToolTip(this.textProzessorTyp, "Prozessortyp des Moduls");
            toolTip1.SetToolTip(this.cmbModem, "Auswahl des im Modul verwendeten Modemtyps");
            toolTip1.SetToolTip(this.textPinNr, "PIN der SIM-Karte");
            toolTip1.SetToolTip(this.cmbOperator, "Auswahl des Netzbetreibers, dessen SMS-Servicecenter-Nummer übernommen wird");
            toolTip1.SetToolTip(this.textSCNr, "SMS-Servicecenter-Nummer des Netzbetreibers");
            toolTip1.SetToolTip(this.checkUhr, "Aktivieren wenn die SMS-Uhr verwendet werden soll");
            toolTip1.SetToolTip(this.textUhrTelNr, "Rufnummer der SMS-Uhr");
            toolTip1.SetToolTip(this.checkStelltag, "Stelltag der SMS-Uhr im Bereich 0 - 365");
        }
        #region Vars - Declaration
        /// <summary>
        /// These public fields are both input and output: they are read when the form is shown and
        /// overwritten only by OK.
        /// </summary>
        public string PassWort;
        public string ModulName;
        public string ProzessorTyp;
        public string PinNr;
        public string SCNr;
        /// <summary>
        /// Index of the modem type with a leading space, e.g. " 5".
        /// </summary>
        public string ModemNr;
        /// <summary>
        /// " 0" SMS-Uhr an, " 1" SMS-Uhr aus.
        /// </summary>
        public string Uhr_Status;
        public string Uhr_TelNr;
        /// <summary>
        /// Must lie between 0 and 365, the range of checkStelltag, or assigning it to the control
        /// fails.
        /// </summary>
        public int Uhr_Stelltag;

        /// <summary>
        /// These start empty, so if SetValue is never called, the combo boxes simply stay empty.
        /// </summary>
        string[] Modem_Namen = new string[0];
        string[] Operator_Namen = new string[0];
        string[] Operator_SCNr = new string[0];
        #endregion Vars
        #region SET
        /// <summary>
        /// Typ 1 the modem type names, 2 the operator names, 3 the operators' service centre
        /// numbers in the same order as the names. Any other Typ is ignored.
        /// </summary>
        public void SetValue(int Typ, params string[] Args)
        {
            switch (Typ)
            {
                case 1:
                    // Clone copies the array, so later changes the caller makes to its own array
                    // do not reach the dialog.
                    Modem_Namen = (string[])Args.Clone();
                    break;
                case 2:
                    Operator_Namen = (string[])Args.Clone();
                    break;
                case 3:
                    Operator_SCNr = (string[])Args.Clone();
                    break;
            }
        }
        #endregion SET
        #region OnFormLoad
        /// <summary>
        /// Runs on Shown, so the fields and lists must be set before ShowDialog. ModemNr must be a
        /// valid index into Modem_Namen.
        /// </summary>
        void LoadByFormShow(object sender, EventArgs e)
        {
            textPassWort.Text = PassWort;
            textModulName.Text = ModulName;
            textProzessorTyp.Text = ProzessorTyp;
            textPinNr.Text = PinNr;
            textSCNr.Text = SCNr;

            foreach (string Name in Modem_Namen)
                cmbModem.Items.Add(Name);
            // Convert.ToInt16 accepts the leading space, so " 5" gives 5.
            cmbModem.SelectedIndex = Convert.ToInt16(ModemNr);

            // No operator is preselected, so the stored SCNr stays until one is chosen.
            foreach (string Name in Operator_Namen)
                cmbOperator.Items.Add(Name);

            // Only the exact string " 0" checks the box; any other value, including null, leaves
            // it unchecked.
            checkUhr.Checked = (Uhr_Status == " 0");
            textUhrTelNr.Text = Uhr_TelNr;
            checkStelltag.Value = Uhr_Stelltag;
        }
        #endregion OnFormLoad
        #region On_Change
        private void cmbOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while nothing is chosen. Operator_SCNr must have an entry for
            // every index in Operator_Namen.
            if (cmbOperator.SelectedIndex >= 0)
                textSCNr.Text = Operator_SCNr[cmbOperator.SelectedIndex];
        }
        #endregion On_Change
        #region OKCANCEL
        private void buttonOK_Click(object sender, EventArgs e)
        {
            PassWort = textPassWort.Text;
            ModulName = textModulName.Text;
            ProzessorTyp = textProzessorTyp.Text;
            PinNr = textPinNr.Text;
            SCNr = textSCNr.Text;
            // Rebuilds the leading-space form that LoadByFormShow reads: index 5 gives " 5".
            ModemNr = " " + cmbModem.SelectedIndex.ToString();
            // This is the inverse of the check on load, so an unchanged box round-trips the same
            // status string.
            Uhr_Status = checkUhr.Checked ? " 0" : " 1";
            Uhr_TelNr = textUhrTelNr.Text;
            // The control's range of 0 to 365 means the decimal always fits in an int.
            Uhr_Stelltag = (int)checkStelltag.Value;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The public fields are written only by OK, so they keep the values set by the caller.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion OKCANCEL
    }
}
