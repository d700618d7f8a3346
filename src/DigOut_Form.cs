/*
 * Edits settings for 18 digital outputs in a dialog: the caller passes in link strings, hold
 * times, retrigger flags and four pin names through SetValue, shows the form, and reads the
 * results back through GetValue. Hold times, retrigger flags and pin names are edited in the Tmp_
 * working copies, and each output's pin choice in Vkn_Index, so Cancel leaves the committed
 * hold-time, retrigger and name arrays as they were. When the form is shown, LoadByFormShow takes
 * each output's pin from the last character of its link string and fills both combo boxes. Picking
 * an output in cmbName loads its values into the controls, and the control handlers write changes
 * back to the working copies at the current _Index. OK writes each pin choice into character 29 of
 * its link string and copies the working copies over the committed arrays.
 */
using System;
using System.Windows.Forms;

namespace AdvModulProgrammer
{
    public partial class DigOut_Form : Form
    {
        /// <summary>
        /// Builds the designer controls, then gives each button, checkbox and combo box, and the
        /// hold-time field, a tooltip that is shown even when the form is inactive.
        /// </summary>
        public DigOut_Form()
        {
            InitializeComponent();

            //Tooltip für Buttons
            ToolTip OK_ttp = new ToolTip()
            {
                ShowAlways = true
            };

            OK_ttp.SetToolTip(this.buttonOK, "Übernahme der vorgenommenen Einstellungen und Menü Beenden");

            ToolTip Cancel_ttp = new ToolTip()
            {
                ShowAlways = true
            };

            Cancel_ttp.SetToolTip(this.buttonCancel, "Menü ohne Übernahme der Einstellungen verlassen");

            ToolTip comboBoxName_ttp = new ToolTip()
            {
                ShowAlways = true
            };

            comboBoxName_ttp.SetToolTip(this.cmbName, "Auswahl einer Handlung für einen digitalen Ausgang");


            ToolTip checkHigh_ttp = new ToolTip()
            {
                ShowAlways = true
            };

            checkHigh_ttp.SetToolTip(this.checkHigh, "Aktivieren um den Ausgang Daueraktiv zu schalten");


            ToolTip checkLow_ttp = new ToolTip()
            {
                ShowAlways = true
            };

            checkLow_ttp.SetToolTip(this.checkLow, "Aktivieren um den Ausgang Dauerinaktiv zu schalten");


            ToolTip checkDont_ttp = new ToolTip()
            {
                ShowAlways = true
            };

            checkDont_ttp.SetToolTip(this.checkDont, "Aktivieren und der Ausgang wird nicht beachtet");

            ToolTip checkRetrigger_ttp = new ToolTip()
            {
                ShowAlways = true
            };

            checkRetrigger_ttp.SetToolTip(this.checkTrig, "Auswahl ob ein Ausgangssignal Triggerbar sein soll oder nicht");

            ToolTip HaltezeitWahl_ttp = new ToolTip()
            {
                ShowAlways = true
            };

            HaltezeitWahl_ttp.SetToolTip(this.HaltezeitWahl, "Einstellung der Zeit die ein Signal bei ausgelöstem Ereignis am Ausgangspin verlängert wird");

            ToolTip PinNamenWahl_ttp = new ToolTip()
            {
                ShowAlways = true
            };

            PinNamenWahl_ttp.SetToolTip(this.cmbOutPin, "Auswahl des hinterlegten digitalen Ausgangs");
        }

        /// <summary>
        ///  Setzten Verknuepfung
        /// </summary>
        /// <param Typ="Verknupfung,Haltezeit,Retrigger,Name"></param>
        public void SetValue(int Typ, params string[] Args)
        {
            // Typ selects the target: 1 link strings, 2 hold times, 3 retrigger flags, 4 pin
            // names; any other value changes nothing. Args needs at least 18 entries (4 for
            // names), or the loop reads past its end. Types 2 to 4 also seed the working copy the
            // dialog edits, while type 1 fills only the committed array.
            switch (Typ)
            {
                case 1:
                    //Verküpfung
                    for (int i = 0; i < 18; i++)
                        _Verknuepfung[i] = Args[i];
                    break;
                case 2:
                    //Haltezeit
                    for (int i = 0; i < 18; i++)
                    {
                        _Haltezeit[i] = Args[i];
                        Tmp_Haltezeit[i] = Args[i];
                    }
                    break;
                case 3:
                    //Retrigger
                    for (int i = 0; i < 18; i++)
                    {
                        _Retrigger[i] = Args[i];
                        Tmp_Retrigger[i] = Args[i];
                    }
                    break;
                case 4:
                    //Name
                    for (int i = 0; i < 4; i++)
                    {
                        _Name[i] = Args[i];
                        Tmp_Name[i] = Args[i];
                    }
                    break;
            }
        }
        /// <summary>
        /// Get Ausgehende Daten von dem Formular
        /// </summary>
        /// <param Typ ="Verknupfung,Haltezeit,Retrigger,Name"></param>
        public string[] GetValue(int Typ)
        {
            // Returns the form's own arrays rather than copies, and any Typ other than 1 to 3
            // yields the pin names.
            if (Typ == 1)
                return _Verknuepfung;
            else if (Typ == 2)
                return _Haltezeit;
            else if (Typ == 3)
                return _Retrigger;
            else
                return _Name;
        }

        /// <summary>
        /// Runs on Shown, so SetValue for link strings and names must already have been called
        /// before the form is displayed. Afterwards every link string is 30 characters long, which
        /// buttonOK_Click relies on when it writes index 29.
        /// </summary>
        private void LoadByFormShow(object sender, EventArgs e)
        {
            //Liste hinzufügen
            foreach (string str in Tmp_Name)
            {
                cmbOutPin.Items.Add(str);
            }

            //jetzt ist die liste voll
            for (int i = 0; i < 18; i++)
            {
                // A 30-character link string carries its pin as the digit in its last character: a
                // final '3' gives 3 - 1 = 2, so the output shows Tmp_Name[2].
                if (_Verknuepfung[i].Length == 30)
                {
                    Werte = _Verknuepfung[i].ToCharArray();
                    Vkn_Index[i] = Convert.ToInt16(_Verknuepfung[i].Substring(29, 1)) - 1;
                    DigOut_Name[i] = Tmp_Name[Vkn_Index[i]];
                }
                else
                {
                    // A link string of any other length is replaced by a default that assigns
                    // outputs 1-4 to the first pin, 5-8 to the second, 9-12 to the third and 13-18
                    // to the fourth.
                    switch (i)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                            _Verknuepfung[i] = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX1";
                            Vkn_Index[i] = 0;
                            DigOut_Name[i] = Tmp_Name[0];
                            break;
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            _Verknuepfung[i] = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX2";
                            Vkn_Index[i] = 1;
                            DigOut_Name[i] = Tmp_Name[1];
                            break;
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                            _Verknuepfung[i] = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX3";
                            Vkn_Index[i] = 2;
                            DigOut_Name[i] = Tmp_Name[2];
                            break;
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                        case 16:
                        case 17:
                            _Verknuepfung[i] = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX4";
                            Vkn_Index[i] = 3;
                            DigOut_Name[i] = Tmp_Name[3];
                            break;
                    }
                }
            }


            //Noch ein hinzufügen
            foreach (string str in DigOut_Name)
            {
                // cmbName holds one entry per output in output order, so its SelectedIndex also
                // serves as the output index _Index.
                cmbName.Items.Add(str);
            }

            //Index
            cmbName.SelectedIndex = this._Index;
        }

        /// <summary>
        /// Loads the chosen output into the controls. Setting the checkboxes and the hold-time
        /// field fires their own handlers, which write back into the working copies at the new
        /// _Index.
        /// </summary>
        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Index 
            this._Index = cmbName.SelectedIndex;
            // Saved before the checkboxes are set: unchecking a mode box while all three end up
            // clear sets the field to 1, and its ValueChanged handler can then overwrite
            // Tmp_Haltezeit[_Index] with "1". The timed branch therefore restores this saved
            // value.
            string Haltezeit = Tmp_Haltezeit[_Index];
            //Index anzeigen
            this.IndexDigOut.Text = (_Index + 1).ToString();

            if (Tmp_Retrigger[_Index] == _Retrig_On)
                checkTrig.Checked = true;
            else
                checkTrig.Checked = false;

            if (Tmp_Haltezeit[_Index] == _DontCare)
            {
                this.checkDont.CheckState = CheckState.Checked;
                this.checkLow.CheckState = CheckState.Unchecked;
                this.checkHigh.CheckState = CheckState.Unchecked;

                HaltezeitWahl.Enabled = false;
                HaltezeitWahl.Value = Convert.ToInt16(Tmp_Haltezeit[_Index]);
            }
            else if (Tmp_Haltezeit[_Index] == _Low)
            {
                this.checkDont.CheckState = CheckState.Unchecked;
                this.checkLow.CheckState = CheckState.Checked;
                this.checkHigh.CheckState = CheckState.Unchecked;

                HaltezeitWahl.Enabled = false;
                // The mode code is above 5999, so ValueChanged wraps the field to 0, and with a
                // mode box checked the code stays in Tmp_Haltezeit. For example, 6002 for Low is
                // shown as 0.
                HaltezeitWahl.Value = Convert.ToInt16(Tmp_Haltezeit[_Index]);
            }
            else if (Tmp_Haltezeit[_Index] == _High)
            {
                this.checkDont.CheckState = CheckState.Unchecked;
                this.checkLow.CheckState = CheckState.Unchecked;
                this.checkHigh.CheckState = CheckState.Checked;

                HaltezeitWahl.Enabled = false;
                HaltezeitWahl.Value = Convert.ToInt16(Tmp_Haltezeit[_Index]);
            }
            else
            {
                this.checkDont.CheckState = CheckState.Unchecked;
                this.checkLow.CheckState = CheckState.Unchecked;
                this.checkHigh.CheckState = CheckState.Unchecked;

                HaltezeitWahl.Enabled = true;
                HaltezeitWahl.Value = Convert.ToInt16(Haltezeit);
            }

            // Pins are matched by name, so if two pins share a name the first match wins.
            // Name_Index is set before SelectedIndex so that the TextChanged handler this
            // selection fires sees no pin change.
            if (DigOut_Name[_Index] == Tmp_Name[0])
            {
                this.Name_Index = 0;
                this.cmbOutPin.SelectedIndex = 0;
            }
            else if (DigOut_Name[_Index] == Tmp_Name[1])
            {
                this.Name_Index = 1;
                this.cmbOutPin.SelectedIndex = 1;
            }
            else if (DigOut_Name[_Index] == Tmp_Name[2])
            {
                this.Name_Index = 2;
                this.cmbOutPin.SelectedIndex = 2;
            }
            else if (DigOut_Name[_Index] == Tmp_Name[3])
            {
                this.Name_Index = 3;
                this.cmbOutPin.SelectedIndex = 3;
            }
        }

        private void cmbOutPin_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Name_Index = cmbOutPin.SelectedIndex;
            this.DigOut_Name[_Index] = Tmp_Name[Name_Index];
            //und ausgeben
            cmbName.Items[_Index] = this.DigOut_Name[_Index];
            //Index setzen
            this.Vkn_Index[_Index] = Name_Index;
        }

        /// <summary>
        /// Handles both picking a pin from the list and typing a new name for the current pin.
        /// </summary>
        private void cmbOutPin_TextChanged(object sender, EventArgs e)
        {
            //Ist er über Klick gewechsel worden?
            if (this.cmbOutPin.SelectedIndex != Name_Index && this.cmbOutPin.SelectedIndex >= 0)
            {
                // A different list entry moves the current output to that pin; a negative index,
                // meaning no list entry is selected, skips this step.
                this.Name_Index = cmbOutPin.SelectedIndex;
                this.DigOut_Name[_Index] = Tmp_Name[Name_Index];
                //und ausgeben
                cmbName.Items[_Index] = this.DigOut_Name[_Index];
                //Index setzen
                this.Vkn_Index[_Index] = Name_Index;
            }

            // Typed text renames the pin at Name_Index. Every output's pin name and label is rebuilt
            // from its pin in Vkn_Index.
            if (Tmp_Name[Name_Index] != cmbOutPin.Text)
            {
                Tmp_Name[Name_Index] = cmbOutPin.Text;
                cmbOutPin.Items[Name_Index] = Tmp_Name[Name_Index];
                for (int i = 0; i < 18; i++)
                    cmbName.Items[i] = DigOut_Name[i] = Tmp_Name[Vkn_Index[i]];
            }
        }

        /// <summary>
        /// Keeps the field within 0 to 5999 by wrapping: going up from 5999 reaches 6000 and
        /// becomes 0, and going down from 0 reaches -1 and becomes 5999. Each correction re-enters
        /// this handler once with the new value.
        /// </summary>
        private void HaltezeitWahl_ValueChanged(object sender, EventArgs e)
        {
            //gültigkeit prüfung
            if (HaltezeitWahl.Value >= 6000)
                HaltezeitWahl.Value = 0;
            if (HaltezeitWahl.Value == -1)
                HaltezeitWahl.Value = 5999;

            // Only a timed value is stored; while a mode box is checked, Tmp_Haltezeit keeps that
            // box's code and the 0 shown in the field is ignored.
            if (this.checkDont.Checked == false && this.checkLow.Checked == false && this.checkHigh.Checked == false)
                Tmp_Haltezeit[_Index] = HaltezeitWahl.Value.ToString();
        }

        /// <summary>
        /// Dont Care, Low and High work as mutually exclusive choices: checking one clears the
        /// other two, disables the field and stores its code. Clearing the last one re-enables the
        /// field at 1, which ValueChanged then stores as the hold time.
        /// </summary>
        private void checkDont_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkDont.Checked == true)
            {
                this.checkLow.CheckState = CheckState.Unchecked;
                this.checkHigh.CheckState = CheckState.Unchecked;

                HaltezeitWahl.Enabled = false;
                Tmp_Haltezeit[_Index] = _DontCare;
                HaltezeitWahl.Value = 0;
            }
            else if (this.checkDont.Checked == false && this.checkLow.Checked == false && this.checkHigh.Checked == false)
            {
                HaltezeitWahl.Enabled = true;
                HaltezeitWahl.Value = 1;
            }
        }

        /// <summary>
        /// Same pattern as checkDont_CheckedChanged, but stores the Low code.
        /// </summary>
        private void checkLow_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkLow.Checked == true)
            {
                this.checkDont.CheckState = CheckState.Unchecked;
                this.checkHigh.CheckState = CheckState.Unchecked;

                HaltezeitWahl.Enabled = false;
                Tmp_Haltezeit[_Index] = _Low;
                HaltezeitWahl.Value = 0;
            }
            else if (this.checkDont.Checked == false && this.checkLow.Checked == false && this.checkHigh.Checked == false)
            {
                HaltezeitWahl.Enabled = true;
                HaltezeitWahl.Value = 1;
            }
        }

        /// <summary>
        /// Same pattern as checkDont_CheckedChanged, but stores the High code.
        /// </summary>
        private void checkHigh_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkHigh.Checked == true)
            {
                this.checkLow.CheckState = CheckState.Unchecked;
                this.checkDont.CheckState = CheckState.Unchecked;

                HaltezeitWahl.Enabled = false;
                Tmp_Haltezeit[_Index] = _High;
                HaltezeitWahl.Value = 0;
            }
            else if (this.checkDont.Checked == false && this.checkLow.Checked == false && this.checkHigh.Checked == false)
            {
                HaltezeitWahl.Enabled = true;
                HaltezeitWahl.Value = 1;
            }
        }

        /// <summary>
        /// Writes only the working copy for the current output.
        /// </summary>
        private void checkTrig_CheckedChanged(object sender, EventArgs e)
        {
            if (checkTrig.Checked == true)
                Tmp_Retrigger[_Index] = _Retrig_On;
            else
                Tmp_Retrigger[_Index] = _Retrig_Off;
        }


        /// <summary>
        /// Commits the edits: first the pin names, then for each output the pin digit at index 29
        /// of its link string, its retrigger flag and its hold time.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 4; i++)
                _Name[i] = Tmp_Name[i];

            //Schreiben und dann druf damit
            for (int i = 0; i < 18; i++)
            {
                Werte = _Verknuepfung[i].ToCharArray();

                // Maps pin index 0-3 to the digits '1'-'4', the reverse of the parse in
                // LoadByFormShow; any other index leaves the digit unchanged.
                if (Vkn_Index[i] == 0)
                    Werte[29] = '1';
                else if (Vkn_Index[i] == 1)
                    Werte[29] = '2';
                else if (Vkn_Index[i] == 2)
                    Werte[29] = '3';
                else if (Vkn_Index[i] == 3)
                    Werte[29] = '4';

                _Verknuepfung[i] = new string(Werte);
                _Retrigger[i] = Tmp_Retrigger[i];
                _Haltezeit[i] = Tmp_Haltezeit[i];
            }


            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Closes without copying anything, so the working copies are discarded and GetValue keeps
        /// returning the hold times, retrigger flags and names that were passed to SetValue.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
