/*
 * Edits up to five stored connections, each with a name, target number, talk time, dial time and
 * connection type, held as parallel five-element string arrays. The caller fills both the
 * committed arrays and their Tmp working copies through SetValue. It also sets VbdgAnzahl and the
 * Min/Max time strings before showing the dialog, since the Shown handler converts all of them.
 * Control handlers edit only the Tmp arrays at the entry picked in Vbdg_Name, and buttonOK_Click
 * copies them back into the committed arrays that GetValue hands out.
 */
using System;
using System.Windows.Forms;

namespace AdvModulProgrammer
{
    public partial class Sprache_Form : Form
    {
        /// <summary>
        /// Each control gets its own ToolTip with ShowAlways, so hints also appear while the form
        /// is inactive; the spinner limits themselves come from the Min/Max fields in
        /// LoadByFormShow.
        /// </summary>
        public Sprache_Form()
        {
            InitializeComponent();
            ToolTip toolTip1 = new ToolTip { ShowAlways = true };
            toolTip1.SetToolTip(this.buttonOK, "Übernahme der vorgenommenen Einstellungen und Menü Beenden");

            ToolTip toolTip2 = new ToolTip { ShowAlways = true };
            toolTip2.SetToolTip(this.buttonCancel, "Menü ohne Übernahme der Einstellungen verlassen");

            ToolTip toolTip3 = new ToolTip { ShowAlways = true };
            toolTip3.SetToolTip(this.Vbdg_Name, "Auswahl der gewünschten Verbindung zum Editieren oder Änderung des Namen");

            ToolTip toolTip4 = new ToolTip { ShowAlways = true };
            toolTip4.SetToolTip(this.TelNr_Vbdg, "Als Empfänger hinterlegte Zielrufnummer");

            ToolTip toolTip5 = new ToolTip { ShowAlways = true };
            toolTip5.SetToolTip(this.Vbdg_Typ_List, "Auswahl der gewünschten Verbindungsart (Sprach-/ Modemverbindung, Fernparametrierung)");

            ToolTip toolTip6 = new ToolTip { ShowAlways = true };
            toolTip6.SetToolTip(this.cmb_TWahl, "Auswahl der gewünschten zulässigen Wählzeit im Bereich 10 - 110 Sekunden");

            ToolTip toolTip7 = new ToolTip { ShowAlways = true };
            toolTip7.SetToolTip(this.cmb_TSprech, "Auswahl der gewünschten zulässigen Sprechzeit im Bereich 2 - 20 Minuten");
        }

        /// <summary>
        /// Typ 1 to 5 selects names, numbers, talk times, dial times or connection types. The first
        /// five Args go into both the committed array and its Tmp copy, so a cancelled dialog still
        /// returns them. Fewer than five Args throw IndexOutOfRangeException, and any other Typ
        /// changes nothing.
        /// </summary>
        public void SetValue(int Typ, params string[] Args)
        {
            switch(Typ)
            {
                case 1:
                    for (int i = 0; i < 5; i++)
                    {
                        Tmp_Sprache_Name[i] = Args[i];
                        Sprache_Name[i] = Args[i];
                    }
                    break;

                case 2:
                     for (int i = 0; i < 5; i++)
                    {
                        Tmp_Sprache_TelNr[i] = Args[i];
                        Sprache_TelNr[i] = Args[i];
                    }
                    break; 

                case 3:
                     for (int i = 0; i < 5; i++)
                    {
                        Tmp_ZeitSprech[i] = Args[i];
                        ZeitSprech[i] = Args[i];
                    }
                    break;

                case 4:
                     for (int i = 0; i < 5; i++)
                    {
                        Tmp_ZeitWahl[i] = Args[i];
                        ZeitWahl[i] = Args[i];
                    }
                    break;

                case 5:
                     for (int i = 0; i < 5; i++)
                    {
                        Tmp_VerbindungsTyp[i] = Args[i];
                        VerbindungsTyp[i] = Args[i];
                    }
                    break;                     
            }
        }

        /// <summary>
        /// Returns the committed array itself rather than a copy; Typ 5 and any value outside 1 to
        /// 4 yield the connection types.
        /// </summary>
        public string[] GetValue(int Typ)
        {
            switch (Typ)
            {
                case 1:
                    return Sprache_Name;

                case 2:
                    return Sprache_TelNr;

                case 3:
                    return ZeitSprech;

                case 4:
                    return ZeitWahl;
                    
                default:
                    return VerbindungsTyp;
            }
        }

        /// <summary>
        /// Runs on Shown, so every field the caller set after construction is already in place.
        /// </summary>
        private void LoadByFormShow(object sender, EventArgs e)
        {
            // With VbdgAnzahl "1" only the first name is listed; any other count lists all five
            // slots.
            if (Convert.ToInt16(VbdgAnzahl) == 1)
                Vbdg_Name.Items.Add(Tmp_Sprache_Name[0]);
            else
                foreach (string Eintrag in Tmp_Sprache_Name)
                    Vbdg_Name.Items.Add(Eintrag);

            // Selecting index 0 raises Vbdg_Name_SelectedIndexChanged, which shows entry 0's
            // number, checked type and times.
            Vbdg_Name.SelectedIndex = 0;
            TelNr_Vbdg.Text = Tmp_Sprache_TelNr[0];
            // Convert.ToInt16 accepts the leading space the handlers write, so " 2" selects item
            // 2.
            Vbdg_Typ_List.SelectedIndex = Convert.ToInt16(Tmp_VerbindungsTyp[0]);

            // Each bound lies one step outside the allowed range and acts as a wrap sentinel for
            // the ValueChanged handlers; with MinSprechZeit "2" and MaxSprechZeit "20" the spinner
            // runs from 1 to 21.
            this.cmb_TSprech.Minimum = Convert.ToInt16(MinSprechZeit) - 1;
            this.cmb_TSprech.Maximum = Convert.ToInt16(MaxSprechZeit) + 1;
            this.cmb_TWahl.Minimum = Convert.ToInt16(MinWahlZeit) - 1;
            this.cmb_TWahl.Maximum = Convert.ToInt16(MaxWahlZeit) + 1;

            // The times are assigned again after the new bounds, because changing Minimum and
            // Maximum can clamp the value shown.
            this.cmb_TSprech.Value = Convert.ToInt16(Tmp_ZeitSprech[0]);
            this.cmb_TWahl.Value = Convert.ToInt16(Tmp_ZeitWahl[0]);
        }

        /// <summary>
        /// Loads the chosen entry's Tmp values into the controls; each assignment that changes a
        /// control raises its change handler, which writes the value back into the Tmp arrays at
        /// the same index.
        /// </summary>
        private void Vbdg_Name_SelectedIndexChanged(object sender, EventArgs e)
        {
            _Index = Vbdg_Name.SelectedIndex;

            TelNr_Vbdg.Text = Tmp_Sprache_TelNr[_Index];

            // Only the stored type stays checked.
            for (int i = 0; i < Vbdg_Typ_List.Items.Count; i++)
                Vbdg_Typ_List.SetItemCheckState(i, i == Convert.ToInt16(Tmp_VerbindungsTyp[_Index]) ? CheckState.Checked : CheckState.Unchecked);

           // A stored talk time above MaxSprechZeit is shown as 10; through
           // cmb_TSprech_ValueChanged that replacement is then stored as " 10" for the entry.
           if (Convert.ToInt16(Tmp_ZeitSprech[_Index]) > Convert.ToInt16(MaxSprechZeit))
                this.cmb_TSprech.Value = 10;
            else
               this.cmb_TSprech.Value = Convert.ToInt16(Tmp_ZeitSprech[_Index]);

           // Likewise a dial time above MaxWahlZeit is shown as 30 and stored back as " 30".
           if (Convert.ToInt16(Tmp_ZeitWahl[_Index]) > Convert.ToInt16(MaxWahlZeit))
               this.cmb_TWahl.Value = 30;
           else
               this.cmb_TWahl.Value = Convert.ToInt16(Tmp_ZeitWahl[_Index]);

        }

        /// <summary>
        /// Typing in the combo box renames the entry at _Index in both the Tmp names and the list
        /// item, so the list shows the new name.
        /// </summary>
        private void Vbdg_Name_TextChanged(object sender, EventArgs e)
        {
            Tmp_Sprache_Name[_Index] = Vbdg_Name.Text;
            Vbdg_Name.Items[_Index] = Tmp_Sprache_Name[_Index];
        }

        /// <summary>
        /// CheckOnClick toggles the clicked item; this handler records its index with a leading
        /// space as the entry's type and unchecks the other four, so at most one type stays
        /// checked. Clicking "Modem 4800" stores " 2" and clears items 0, 1, 3 and 4. A string
        /// matching no case, such as " -1", unchecks nothing.
        /// </summary>
        private void Vbdg_Typ_List_Click(object sender, EventArgs e)
        {
            Tmp_VerbindungsTyp[Vbdg_Name.SelectedIndex] = " " + Vbdg_Typ_List.SelectedIndex.ToString();
            switch (Tmp_VerbindungsTyp[Vbdg_Name.SelectedIndex])
            {
                case " 0":
                    {
                        Vbdg_Typ_List.SetItemCheckState(1, CheckState.Unchecked);
                        Vbdg_Typ_List.SetItemCheckState(2, CheckState.Unchecked);
                        Vbdg_Typ_List.SetItemCheckState(3, CheckState.Unchecked);
                        Vbdg_Typ_List.SetItemCheckState(4, CheckState.Unchecked);
                        break;
                    }
                case " 1":
                    {
                        Vbdg_Typ_List.SetItemCheckState(0, CheckState.Unchecked);
                        Vbdg_Typ_List.SetItemCheckState(2, CheckState.Unchecked);
                        Vbdg_Typ_List.SetItemCheckState(3, CheckState.Unchecked);
                        Vbdg_Typ_List.SetItemCheckState(4, CheckState.Unchecked);
                        break;
                    }
                case " 2":
                    {
                        Vbdg_Typ_List.SetItemCheckState(0, CheckState.Unchecked);
                        Vbdg_Typ_List.SetItemCheckState(1, CheckState.Unchecked);
                        Vbdg_Typ_List.SetItemCheckState(3, CheckState.Unchecked);
                        Vbdg_Typ_List.SetItemCheckState(4, CheckState.Unchecked);
                        break;
                    }
                case " 3":
                    {
                        Vbdg_Typ_List.SetItemCheckState(0, CheckState.Unchecked);
                        Vbdg_Typ_List.SetItemCheckState(1, CheckState.Unchecked);
                        Vbdg_Typ_List.SetItemCheckState(2, CheckState.Unchecked);
                        Vbdg_Typ_List.SetItemCheckState(4, CheckState.Unchecked);
                        break;
                    }
                case " 4":
                    {
                        Vbdg_Typ_List.SetItemCheckState(0, CheckState.Unchecked);
                        Vbdg_Typ_List.SetItemCheckState(1, CheckState.Unchecked);
                        Vbdg_Typ_List.SetItemCheckState(2, CheckState.Unchecked);
                        Vbdg_Typ_List.SetItemCheckState(3, CheckState.Unchecked);
                        break;
                    }
            }
        }

        /// <summary>
        /// Reaching the lower sentinel wraps to the highest allowed value, and reaching the upper
        /// one wraps to the lowest: with bounds 9 and 111, stepping down to 9 gives 110 and
        /// stepping up to 111 gives 10. The result is stored with a leading space for the selected
        /// entry.
        /// </summary>
        private void cmb_TWahl_ValueChanged(object sender, EventArgs e)
        {
            if (cmb_TWahl.Value == cmb_TWahl.Minimum) cmb_TWahl.Value = cmb_TWahl.Maximum - 1;
            if (cmb_TWahl.Value == cmb_TWahl.Maximum) cmb_TWahl.Value = cmb_TWahl.Minimum + 1;
            Tmp_ZeitWahl[Vbdg_Name.SelectedIndex] = " " + cmb_TWahl.Value.ToString();
        }

        /// <summary>
        /// Same wrap as the dial time: with bounds 1 and 21, 1 becomes 20 and 21 becomes 2.
        /// </summary>
        private void cmb_TSprech_ValueChanged(object sender, EventArgs e)
        {
            if (cmb_TSprech.Value == cmb_TSprech.Minimum) cmb_TSprech.Value = cmb_TSprech.Maximum - 1;
            if (cmb_TSprech.Value == cmb_TSprech.Maximum) cmb_TSprech.Value = cmb_TSprech.Minimum + 1;
            Tmp_ZeitSprech[Vbdg_Name.SelectedIndex] = " " + cmb_TSprech.Value.ToString();
        }

        /// <summary>
        /// Keeps the selected entry's Tmp number in step with every keystroke.
        /// </summary>
        private void TelNr_TextChanged(object sender, EventArgs e)
        {
            Tmp_Sprache_TelNr[Vbdg_Name.SelectedIndex] = TelNr_Vbdg.Text;
        }

        /// <summary>
        /// Commits only the first VbdgAnzahl entries; with "1" only entry 0 is copied, and slots 1
        /// to 4 keep the values from SetValue.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Convert.ToInt16(VbdgAnzahl); i++)
            {
                Sprache_Name[i] = Tmp_Sprache_Name[i];
                Sprache_TelNr[i] = Tmp_Sprache_TelNr[i];
                ZeitSprech[i] = Tmp_ZeitSprech[i];
                ZeitWahl[i] = Tmp_ZeitWahl[i];
                VerbindungsTyp[i] = Tmp_VerbindungsTyp[i];
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The committed arrays are left untouched, so GetValue still returns what SetValue
        /// supplied.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
