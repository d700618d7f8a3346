/*
 * Tests the dialogs of the Eingänge menu. Each test loads the default set, opens one dialog
 * through Gui.Click and changes one entry, switching the combo box away and back where that
 * matters. It then presses OK or Cancel and checks the public ADV_Main arrays. Neighbouring
 * entries are checked to keep their defaults, so an edit written to the wrong index or array
 * fails. Stored numbers carry a leading space (" 250"), so some asserts compare the raw text and
 * others trim it.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AdvModulProgrammer.Tests
{
    /// <summary>Eingänge menu: Analoge Eingänge, Eingehende SMS, Digitale Eingänge, Zeiträume.</summary>
    public class EingaengeTests
    {
        [Fact]
        public void AnalogEditsLandInTheirOwnArrays()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();
                Gui.Defaults(main);
                // A module with three analog inputs.
                main.Analog_Anzahl = " 3";
                Gui.Click(main, "analogToolStripMenuItem", f =>
                {
                    Assert.Equal(3, Gui.Get<ComboBox>(f, "cmbName").Items.Count);
                    // Index 1 is the second input; input 1 is checked afterwards to still hold its
                    // defaults.
                    Gui.Get<ComboBox>(f, "cmbName").SelectedIndex = 1;
                    Gui.Get<TextBox>(f, "Einheit_Text").Text = "bar";
                    Gui.Get<NumericUpDown>(f, "checkUBereich").Value = 5;
                    // 40000 lies above 32767, the largest Int16, so both the stored text and the
                    // reopened control must keep a value that does not fit in 16 bits.
                    Gui.Get<NumericUpDown>(f, "checkOWert").Value = 40000;
                    Gui.Get<NumericUpDown>(f, "checkMin").Value = 20;
                    Gui.Press(f, "buttonOK");
                });

                Assert.Equal("bar", main.Analog_Einheit[1]);
                // Trim drops the leading space the stored numbers may carry, so these asserts
                // compare only the value.
                Assert.Equal("5", main.Analog_Unterdr[1].Trim());
                Assert.Equal("40000", main.Analog_ObererWert[1].Trim());
                Assert.Equal("20", main.Analog_WertMin[1].Trim());
                // WertMax was not edited and must keep its default of 100, so the edit of the
                // minimum did not spill into the maximum.
                Assert.Equal("100", main.Analog_WertMax[1].Trim());
                // Input 1 must still hold the whole default set, in the order Einheit, Unterdr,
                // UntererWert, ObererWert, WertMin, WertMax.
                Assert.Equal(new[] { "KEINE", "0", "0", "255", "50", "100" }, new[] { main.Analog_Einheit[0], main.Analog_Unterdr[0],
                    main.Analog_UntererWert[0], main.Analog_ObererWert[0], main.Analog_WertMin[0], main.Analog_WertMax[0] }.Select(v => v.Trim()));

                // Reopening the dialog on input 2 shows the stored values, 40000 included.
                Gui.Click(main, "analogToolStripMenuItem", f =>
                {
                    Gui.Get<ComboBox>(f, "cmbName").SelectedIndex = 1;
                    Assert.Equal("bar", Gui.Get<TextBox>(f, "Einheit_Text").Text);
                    Assert.Equal(5, Gui.Get<NumericUpDown>(f, "checkUBereich").Value);
                    Assert.Equal(40000, Gui.Get<NumericUpDown>(f, "checkOWert").Value);
                    Assert.Equal(20, Gui.Get<NumericUpDown>(f, "checkMin").Value);
                    Gui.Press(f, "buttonCancel");
                });
            });
        }

        [Fact]
        public void IncomingSmsEditsOnlyTheChosenSmsAndOnlyOnOk()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();
                Gui.Defaults(main);
                // The same edits run twice: first ended by Cancel, which must leave the defaults,
                // then by OK, which must store them.
                foreach (var button in new[] { "buttonCancel", "buttonOK" })
                {
                    Gui.Click(main, "sMSToolStripMenuItem", f =>
                    {
                        var name = Gui.Get<ComboBox>(f, "cmbName");
                        name.SelectedIndex = 1;
                        name.Text = "Tor auf";
                        Gui.Get<TextBox>(f, "textKennung").Text = "TOR AUF";
                        Gui.Get<NumericUpDown>(f, "checkTime").Value = 250;
                        // Switching to SMS 1 and back must keep the pending edits of SMS 2 in the
                        // dialog until a button is pressed.
                        name.SelectedIndex = 0;
                        name.SelectedIndex = 1;
                        Gui.Press(f, button);
                    });
                    if (button == "buttonCancel")
                        Assert.Equal(new[] { "SMS_ 2", "", " 6000" }, new[] { main.SmsIn_Name[1], main.SmsIn_Kennung[1], main.SmsIn_HalteZeit[1] });
                }

                Assert.Equal(new[] { "Tor auf", "TOR AUF", " 250" }, new[] { main.SmsIn_Name[1], main.SmsIn_Kennung[1], main.SmsIn_HalteZeit[1] });
                // SMS 1 was selected during the edit but never changed, so it must keep its
                // defaults.
                Assert.Equal(new[] { "SMS_ 1", "", " 6000" }, new[] { main.SmsIn_Name[0], main.SmsIn_Kennung[0], main.SmsIn_HalteZeit[0] });
            });
        }

        [Fact]
        public void DigitalInputKeepsHoldTimeAndNameWhenSwitchingInputs()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();
                Gui.Defaults(main);
                // A module with eight digital inputs.
                main.DigIn_Anzahl = " 8";
                Gui.Click(main, "digitalInToolStripMenuItem", f =>
                {
                    var name = Gui.Get<ComboBox>(f, "cmbName");
                    Assert.Equal(8, name.Items.Count);
                    // A rename outlives a visit to a counter input.
                    name.SelectedIndex = 2;
                    name.Text = "Tür";
                    name.SelectedIndex = 0;
                    // Checking Zähler renames input 1 to ZAEHLER, as the last assert expects,
                    // while input 3 keeps the rename to "Tür" made before.
                    Gui.Get<CheckBox>(f, "checkZähler").Checked = true;
                    name.SelectedIndex = 2;
                    name.SelectedIndex = 1;
                    // Once DontCare is unchecked for input 2, the hold time must read 1 before it
                    // is edited.
                    Gui.Get<CheckBox>(f, "checkDontCare").Checked = false;
                    Assert.Equal(1, Gui.Get<NumericUpDown>(f, "checkTime").Value);
                    Gui.Get<NumericUpDown>(f, "checkTime").Value = 250;
                    name.SelectedIndex = 0;
                    name.SelectedIndex = 1;
                    Gui.Press(f, "buttonOK");
                });

                // Only input 2 gets the new hold time; input 1, now a counter, keeps 6000.
                Assert.Equal(" 250", main.DigIn_WarteZeit[1]);
                Assert.Equal(" 6000", main.DigIn_WarteZeit[0]);
                Assert.Equal(new[] { "ZAEHLER", "Tür" }, new[] { main.DigIn_Name[0], main.DigIn_Name[2] });
            });
        }

        [Fact]
        public void TimeRangeEditsStayInTheirRange()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();
                Gui.Defaults(main);
                Gui.Click(main, "zeiträumeToolStripMenuItem", f =>
                {
                    var range = Gui.Get<ComboBox>(f, "cmbName");
                    range.SelectedIndex = 1;
                    // checkVon3 and checkBis3 are the third of the 14 value pairs, which the
                    // asserts below expect at column 2 of range 2.
                    Gui.Get<NumericUpDown>(f, "checkVon3").Value = 480;
                    Gui.Get<NumericUpDown>(f, "checkBis3").Value = 1020;
                    // Changing the range reloads the controls from Zeit_Form's working copies with
                    // _Laden set. Because of that, the ValueChanged handlers write nothing, and
                    // the edits of range 2 neither get lost nor land in range 1.
                    range.SelectedIndex = 0;
                    range.SelectedIndex = 1;
                    Gui.Press(f, "buttonOK");
                });

                // Zeit_Form stores each value as a space followed by the number, so 480 becomes "
                // 480".
                Assert.Equal(" 480", main.Zeit_WertVon[1, 2]);
                Assert.Equal(" 1020", main.Zeit_WertBis[1, 2]);
                // All 14 entries of ranges 1 and 3 must keep the default of 6000, in both the Von
                // and the Bis list.
                for (int i = 0; i < 14; i++)
                    foreach (var r in new[] { 0, 2 })
                    {
                        Assert.Equal(" 6000", main.Zeit_WertVon[r, i]);
                        Assert.Equal(" 6000", main.Zeit_WertBis[r, i]);
                    }
            });
        }
    }
}
