/*
 * Drives the Handlungen, Verknüpfungen and Grundeinstellungen dialogs of the main window through
 * the Gui helpers and checks what each dialog writes back into the main form's public fields. Each
 * test starts a window and loads the default data set with Gui.Defaults. It then opens a dialog by
 * the name of its menu item and fills it inside the callback, which runs while the dialog is open
 * and ends by pressing OK or Cancel. The assertions after Gui.Click read the main form's fields.
 * Several tests switch the dialog's selector back and forth before confirming, to show that edits
 * to one entry survive showing another.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AdvModulProgrammer.Tests
{
    /// <summary>Handlungen, Verknüpfungen and Grundeinstellungen menus.</summary>
    public class HandlungenTests
    {
        [Fact]
        public void StatusEditsNumberAndControlWord()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();
                Gui.Defaults(main);
                // Naming status 1 first means the dialog's name list shows that name when index 1
                // is selected.
                main.Status_Name[1] = "Pumpe";
                Gui.Click(main, "eingangsstatusSendenToolStripMenuItem", f =>
                {
                    Gui.Get<ComboBox>(f, "cmbName").SelectedIndex = 1;
                    Gui.Get<TextBox>(f, "TelNr").Text = "+4930555";
                    Gui.Get<CheckBox>(f, "checkAnalog").Checked = false;
                    Gui.Press(f, "buttonOK");
                });

                Assert.Equal("+4930555", main.Status_TelNr[1]);
                Assert.Equal(new[] { "Status Senden", "Pumpe" }, new[] { main.Status_Name[0], main.Status_Name[1] });
                // Unchecking checkAnalog clears the bit of value 16 in the control word, so the
                // stored word parses to 126 & ~16, which is 110.
                Assert.Equal(126 & ~16, int.Parse(main.Status_SteuerWort[1]));
                // Status 0 was never selected, so its number stays empty.
                Assert.Equal("", main.Status_TelNr[0]);
            });
        }

        [Fact]
        public void OutgoingSmsEditsOnlyOnOk()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();
                Gui.Defaults(main);
                // The same edits run twice, first left with Cancel and then with OK, so the first
                // pass shows that Cancel discards them.
                foreach (var button in new[] { "buttonCancel", "buttonOK" })
                {
                    Gui.Click(main, "ausgehendeSMSToolStripMenuItem", f =>
                    {
                        var name = Gui.Get<ComboBox>(f, "cmbName");
                        name.SelectedIndex = 2;
                        Gui.Get<TextBox>(f, "textSms").Text = "Pumpe steht";
                        Gui.Get<TextBox>(f, "textTelNr1").Text = "+49171111";
                        Gui.Get<TextBox>(f, "textTelNr2").Text = "+49172222";
                        Gui.Get<NumericUpDown>(f, "checkQuitt").Value = 120;
                        Gui.Get<CheckBox>(f, "checkParallel").Checked = true;
                        // Switching to SMS 3 and back to SMS 2 before pressing the button checks
                        // that the dialog keeps SMS 2's edits across the switch.
                        name.SelectedIndex = 3;
                        Gui.Get<TextBox>(f, "textSms").Text = "GPSDATA";
                        name.SelectedIndex = 2;
                        Gui.Press(f, button);
                    });
                    // After Cancel, SMS 2 still has empty texts and " 0" for its time and parallel
                    // flag.
                    if (button == "buttonCancel")
                        Assert.Equal(new[] { "", "", "", " 0", " 0" }, new[] { main.SmsOut_TextSms[2], main.SmsOut_TelNrSms[2, 0],
                            main.SmsOut_TelNrSms[2, 1], main.SmsOut_QuittZeit[2], main.SmsOut_ParallelRuf[2] });
                }

                // After OK, the numeric fields come back with a leading space, as " 120" and " 1",
                // while the texts are stored as typed.
                Assert.Equal(new[] { "Pumpe steht", "+49171111", "+49172222", " 120", " 1" }, new[] { main.SmsOut_TextSms[2],
                    main.SmsOut_TelNrSms[2, 0], main.SmsOut_TelNrSms[2, 1], main.SmsOut_QuittZeit[2], main.SmsOut_ParallelRuf[2] });
                // SMS 3 was given "GPSDATA" but is stored as "GPS" only.
                Assert.Equal("GPS", main.SmsOut_TextSms[3]);
                // SMS 0 was never selected and keeps its defaults.
                Assert.Equal(new[] { "", "", " 0" }, new[] { main.SmsOut_TextSms[0], main.SmsOut_TelNrSms[0, 0], main.SmsOut_QuittZeit[0] });
            });
        }

        [Fact]
        public void DigitalOutputKeepsHoldTimeAndPinWhenSwitchingOutputs()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();
                Gui.Defaults(main);
                Gui.Click(main, "digitaleAusgängeToolStripMenuItem", f =>
                {
                    var name = Gui.Get<ComboBox>(f, "cmbName");
                    name.SelectedIndex = 1;
                    Gui.Get<CheckBox>(f, "checkDont").Checked = false;
                    Gui.Get<NumericUpDown>(f, "HaltezeitWahl").Value = 250;
                    // Selecting output 0 and then output 1 again checks that the hold time of 250
                    // set on output 1 is still there when it is shown anew.
                    name.SelectedIndex = 0;
                    name.SelectedIndex = 1;
                    // The output on pin 1 renames the pin; every output on pin 1 still finds it.
                    Gui.Get<ComboBox>(f, "cmbOutPin").Text = "Pumpe";
                    name.SelectedIndex = 4;
                    name.SelectedIndex = 0;
                    // Output 0 is reached by way of output 4, and its pin box must still select
                    // the first entry after the rename.
                    Assert.Equal(0, Gui.Get<ComboBox>(f, "cmbOutPin").SelectedIndex);
                    Gui.Get<ComboBox>(f, "cmbOutPin").Text = "Pumpe 1";
                    Gui.Press(f, "buttonOK");
                });

                // The last rename wins: index 0 is stored as "Pumpe 1", not the "Pumpe" typed
                // earlier, while index 1 keeps "OUTPIN_ 2".
                Assert.Equal(new[] { "Pumpe 1", "OUTPIN_ 2" }, new[] { main.DigOut_Name[0], main.DigOut_Name[1] });
                // Output 1's hold time is stored as "250" with no leading space, while output 0,
                // not edited, keeps " 0".
                Assert.Equal("250", main.DigOut_Haltezeit[1]);
                Assert.Equal(" 0", main.DigOut_Haltezeit[0]);
            });
        }

        [Fact]
        public void VoiceConnectionEditsNumberAndDialTime()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();
                Gui.Defaults(main);
                // Two connections are set up, the second with its own times and type " 2".
                main.Sprache_VbdgAnzahl = " 2";
                main.Sprache_ZeitSprech[1] = " 10";
                main.Sprache_ZeitWaehl[1] = " 30";
                main.Sprache_VerbindungsTyp[1] = " 2";
                Gui.Click(main, "sprechModemVerbindungToolStripMenuItem", f =>
                {
                    // These edits fall to connection 0, the one shown when the dialog opens.
                    Gui.Get<TextBox>(f, "TelNr_Vbdg").Text = "+4930777";
                    Gui.Get<NumericUpDown>(f, "cmb_TWahl").Value = 45;
                    // The second connection shows its own type alone.
                    Gui.Get<ComboBox>(f, "Vbdg_Name").SelectedIndex = 1;
                    // CheckedIndices holds only index 2, the value of Sprache_VerbindungsTyp[1],
                    // so no type of connection 0 stays checked.
                    Assert.Equal(new[] { 2 }, Gui.Get<CheckedListBox>(f, "Vbdg_Typ_List").CheckedIndices.Cast<int>());
                    Gui.Press(f, "buttonOK");
                });

                // Connection 0's edits survive the switch to connection 1 and are written on OK,
                // with the dial time stored as " 45".
                Assert.Equal("+4930777", main.Sprache_TelNr[0]);
                Assert.Equal(" 45", main.Sprache_ZeitWaehl[0]);
            });
        }

        [Fact]
        public void LinkEditSetsHighAndLowActiveInputs()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();
                Gui.Defaults(main);
                // A link the module left empty.
                main.Status_Verknuepfung[2] = "";
                Gui.Click(main, "verknüpfungenToolStripMenuItem", f =>
                {
                    // buttonStatus fills WerteListe with the status links, and the list must hold
                    // five rows.
                    Gui.Press(f, "buttonStatus");
                    var list = Gui.Get<ListView>(f, "WerteListe");
                    Assert.Equal(5, list.Items.Count);
                    // Row 2 is focused before the click, so the row-click handler opens the empty
                    // link set up above.
                    list.Items[2].Focused = true;
                    // A row click as ListView raises it.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { System.EventArgs.Empty });
                    // Checking checkDigIn3 and clearing checkSms1 set positions 2 and 21 of the
                    // link string to '1' and '0'; buttonVknOK writes the edit back into row 2 of
                    // the list.
                    Gui.Get<CheckBox>(f, "checkDigIn3").CheckState = CheckState.Checked;
                    Gui.Get<CheckBox>(f, "checkSms1").CheckState = CheckState.Unchecked;
                    Gui.Press(f, "buttonVknOK");
                    // The list row shows the '1' at position 2 before the dialog itself is
                    // confirmed.
                    Assert.Equal("1", list.Items[2].SubItems[1].Text.Substring(2, 1));
                    Gui.Press(f, "buttonOK");
                });

                // After OK, link 2, empty before, holds '1' at index 2 and '0' at index 21, so the
                // edit built a full link string from nothing.
                Assert.Equal('1', main.Status_Verknuepfung[2][2]);
                Assert.Equal('0', main.Status_Verknuepfung[2][21]);
                // Link 1 was not touched and reads as 29 'X' characters.
                Assert.Equal("XXXXXXXXXXXXXXXXXXXXXXXXXXXXX", main.Status_Verknuepfung[1]);
            });
        }

        [Fact]
        public void BasicSettingsChangeOnlyOnOk()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();
                Gui.Defaults(main);
                // Cancel comes first with the same edits and must leave the name, Betriebsart and
                // Basics_SCNr as they were.
                foreach (var button in new[] { "buttonCancel", "buttonOK" })
                {
                    Gui.Click(main, "grundeinstellungenToolStripMenuItem", f =>
                    {
                        Gui.Get<TextBox>(f, "textModulName").Text = "Pumpwerk_Nord";
                        Gui.Get<ComboBox>(f, "cmbModem").SelectedIndex = 1;
                        Gui.Get<ComboBox>(f, "cmbOperator").SelectedIndex = 2;
                        Gui.Press(f, button);
                    });
                    if (button == "buttonCancel")
                        Assert.Equal(new[] { "Advanced_Modul", " 5", "00" }, new[] { main.Basics_StationsName, main.Basics_Betriebsart, main.Basics_SCNr });
                }

                // On OK, modem index 1 is stored as Betriebsart " 1", and operator index 2 sets
                // Basics_SCNr to the number shown.
                Assert.Equal(new[] { "Pumpwerk_Nord", " 1", "+491722270333" }, new[] { main.Basics_StationsName, main.Basics_Betriebsart, main.Basics_SCNr });
            });
        }
    }
}
