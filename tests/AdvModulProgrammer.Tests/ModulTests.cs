/*
 * Runs the transfer and terminal jobs of the main window against a module process that
 * stubs/module.sh starts, reached through the serial port named in ADV_PORT. Each job opens the
 * Verbindung dialog through Gui.Click, and Choose picks that port and presses a button. Transfer
 * also answers the password prompt, collects the message box that ends the transfer and leaves the
 * dialog again. Flash results are checked by clearing the fields and loading the data back. Some
 * tests change state outside the program, namely a device link, the module's data file and the
 * saved settings, and undo it in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AdvModulProgrammer.Tests
{
    /// <summary>
    /// The jobs that talk to the module, against the module stand-in that stubs/module.sh starts
    /// (it exports ADV_PORT, the port to pick in the Verbindung dialog).
    /// </summary>
    public class ModulTests
    {
        static string Port
        {
            get
            {
                // Read each time it is needed; the assertion stops a test at once with a hint when
                // the variable is missing.
                var port = Environment.GetEnvironmentVariable("ADV_PORT");
                Assert.True(port != null, "run the tests through stubs/module.sh, which starts the module stand-in");
                return port;
            }
        }

        /// <summary>Answers the Verbindung dialog: picks the stand-in's port from the list, presses
        /// a button and, for Load and Flash, enters the password.</summary>
        static Action<Form> Choose(string button, string password = null)
        {
            return f =>
            {
                var ports = Gui.Get<ComboBox>(f, "combo_ComPort");
                // IndexOf gives -1 when the port is not listed, which leaves no port selected.
                ports.SelectedIndex = ports.Items.IndexOf(Port);
                Gui.Press(f, button);
                // Connect needs no password; for Load and Flash the password fields come up on the
                // same dialog after the button is pressed.
                if (password == null)
                    return;
                Gui.Get<TextBox>(f, "textModul_PW").Text = password;
                Gui.Press(f, "buttonPW_OK");
            };
        }

        static void Connect(ADV_Main main)
        {
            Gui.Click(main, "verbindungToolStripMenuItem", Choose("button_OK"));
        }

        /// <summary>Laden or Flashen with a password; the dialog comes back afterwards and is left
        /// with Abbruch. Returns the message the transfer ended with.</summary>
        static string Transfer(ADV_Main main, string button, string password)
        {
            var messages = new List<string>();
            // The callbacks answer, in order, the dialog, the message box that ends the transfer
            // and the dialog shown again afterwards.
            Gui.Click(main, "verbindungToolStripMenuItem", Choose(button, password), Gui.Ok(messages), f => Gui.Press(f, "button_Cancel"));
            // Throws when no message box came up, so a transfer that ends without a message fails
            // the test.
            return messages[0];
        }

        [Fact]
        public void ConnectFindsTheModule()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();
                Connect(main);

                Assert.True(main.Connect);
                Assert.Equal("Bereit", Gui.Status(main));

                // A port that does not open leaves the program disconnected.
                var messages = new List<string>();
                Gui.Click(main, "verbindungToolStripMenuItem", f =>
                {
                    // Text set by hand names a port that is not in the list and cannot be opened.
                    Gui.Get<ComboBox>(f, "combo_ComPort").Text = Port + "_fehlt";
                    Gui.Press(f, "button_OK");
                }, Gui.Ok(messages), f => Gui.Press(f, "button_Cancel"));
                // The failed open leaves Connect false even though the first connect succeeded,
                // and it reports exactly one message.
                Assert.False(main.Connect);
                Assert.Single(messages);
            });
        }

        [Fact]
        public void UnpluggedPortIsNotPreselected()
        {
            // A second name for the stand-in's port, unplugged after the connect.
            var adapter = "/dev/ttyUSB9";
            // The path must not exist beforehand, so the test never deletes a device that was
            // already there.
            Assert.False(File.Exists(adapter), adapter + " exists already");
            // ln -s makes a symbolic link to the port, and WaitForExit makes sure it exists before
            // the dialog lists the ports.
            System.Diagnostics.Process.Start("ln", "-s " + Port + " " + adapter).WaitForExit();
            try
            {
                Gui.Run(() =>
                {
                    var main = Gui.Start();
                    Gui.Click(main, "verbindungToolStripMenuItem", f =>
                    {
                        var ports = Gui.Get<ComboBox>(f, "combo_ComPort");
                        ports.SelectedIndex = ports.Items.IndexOf(adapter);
                        Gui.Press(f, "button_OK");
                    });
                    Assert.True(main.Connect);
                    // Deleting the link after connecting removes the port the program has just
                    // used.
                    File.Delete(adapter);

                    Gui.Click(main, "verbindungToolStripMenuItem", f =>
                    {
                        // With that port gone, the dialog falls back to the first entry instead of
                        // preselecting a missing port.
                        Assert.Equal(0, Gui.Get<ComboBox>(f, "combo_ComPort").SelectedIndex);
                        Gui.Press(f, "button_Cancel");
                    });
                });
            }
            finally
            {
                // File.Delete does not throw on a missing path, so this is harmless after the
                // delete above and still cleans up when the test failed earlier.
                File.Delete(adapter);
            }
        }

        [Fact]
        public void LoadReadsAllSections()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();

                // With the password ELSAVO the load succeeds, and the values below come from the
                // module's sections.
                Assert.Contains("Daten erfolgreich ausgelesen", Transfer(main, "button_Load", "ELSAVO"));
                Assert.True(main.ReadOK);
                Assert.Equal("ADV_Simulator", main.Basics_StationsName);
                Assert.Equal("+4930123456", main.Status_TelNr[0]);
                Assert.Equal("Alarm Eingang 1", main.SmsOut_TextSms[0]);
                Assert.Equal("+491701234567", main.SmsOut_TelNrSms[0, 0]);
                Assert.Equal(" 250", main.DigIn_WarteZeit[1]);
                Assert.Equal(" 480", main.Zeit_WertVon[1, 2]);
                Assert.Equal(" 1020", main.Zeit_WertBis[1, 2]);
                Assert.Equal("SMS_ 8", main.SmsIn_Name[7]);
            });
        }

        [Fact]
        public void FlashWritesTheDataSetIntoTheModule()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();
                Transfer(main, "button_Load", "ELSAVO");
                // Ticks modulo 100000 gives a text that differs between runs, so a match after
                // reloading cannot come from data an earlier run left in the module.
                var text = "Flash " + DateTime.Now.Ticks % 100000;
                main.SmsOut_TextSms[17] = text;
                main.SmsIn_Kennung[7] = "KENNUNG 8";
                main.Zeit_WertBis[2, 13] = " 1439";
                main.Basics_PukNr = "4711";

                Assert.Contains("Daten erfolgreich übertragen", Transfer(main, "button_Flash", "ELSAVO"));
                // Clearing the four fields before reloading means they can only be filled again
                // from the module.
                main.SmsOut_TextSms[17] = main.SmsIn_Kennung[7] = main.Zeit_WertBis[2, 13] = main.Basics_PukNr = "";
                Transfer(main, "button_Load", "ELSAVO");

                Assert.Equal(new[] { text, "KENNUNG 8", " 1439", "4711" },
                    new[] { main.SmsOut_TextSms[17], main.SmsIn_Kennung[7], main.Zeit_WertBis[2, 13], main.Basics_PukNr });
            });
        }

        [Fact]
        public void WrongPasswordOrUnconfirmedFlashIsAnError()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();
                Gui.Defaults(main);

                // With a wrong password both directions fail, and the failed load leaves ReadOK
                // false and the station name unchanged.
                Assert.Contains("Fehler bei der Datenübertragung", Transfer(main, "button_Flash", "FALSCH"));
                Assert.Contains("Fehler bei der Datenübertragung", Transfer(main, "button_Load", "FALSCH"));
                Assert.False(main.ReadOK);
                Assert.NotEqual("ADV_Simulator", main.Basics_StationsName);

                // The module still holds its own data, not the factory set flashed above.
                Transfer(main, "button_Load", "ELSAVO");
                Assert.Equal("ADV_Simulator", main.Basics_StationsName);

                // A module that cannot store the data does not confirm the flash.
                var data = Environment.GetEnvironmentVariable("ADV_DATA");
                // ADV_DATA names the module's data file, and its content is kept so it can be
                // written back.
                var stored = File.ReadAllText(data);
                File.Delete(data);
                // A directory at the file's path keeps the module from storing the flashed data.
                Directory.CreateDirectory(data);
                try
                {
                    Assert.Contains("Fehler bei der Datenübertragung", Transfer(main, "button_Flash", "ELSAVO"));
                }
                finally
                {
                    // Directory.Delete needs the directory empty; the file is then written back so
                    // later tests see the module's own data.
                    Directory.Delete(data);
                    File.WriteAllText(data, stored);
                }
            });
        }

        [Fact]
        public void NextStartAutoConnectsToTheSavedPort()
        {
            // The settings class is reached by reflection, through its static Default property.
            var settings = typeof(ADV_Main).Assembly.GetType("AdvModulProgrammer.Properties.Settings");
            var store = (System.Configuration.ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null);
            try
            {
                Gui.Run(() =>
                {
                    var main = Gui.Start();
                    Connect(main);
                    // Leaving through Beenden must store the connected port; Reload reads the
                    // stored values back before the second window starts.
                    Gui.Click(main, "beendenToolStripMenuItem");
                    store.Reload();

                    var next = Gui.Start();
                    Assert.Equal("Port " + Port + " auto-connected", Gui.Status(next));
                    Assert.True(next.Connect);
                });
            }
            finally
            {
                // Reset clears the saved port, so other tests, such as the start test that expects
                // no auto-connect, do not connect on start.
                store.Reset();
            }
        }

        [Fact]
        public void TerminalSendsTypedTextAndShowsTheEcho()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();
                // Typed with no port open, the text goes nowhere.
                Gui.Get<TextBox>(main, "txtSendData").Text = "at";
                Connect(main);
                Gui.Get<TextBox>(main, "txtSendData").Text = "at+csq";

                // Mono never raises SerialPort.DataReceived, so the test plays the runtime's part.
                var received = typeof(ADV_Main).GetMethod("Port_DataReceived", BindingFlags.NonPublic | BindingFlags.Instance);
                var terminal = Gui.Get<RichTextBox>(main, "TerminalBox");
                // Polls for at most 10 seconds, calling the handler only when bytes are waiting
                // and passing null for sender and arguments.
                var until = DateTime.Now.AddSeconds(10);
                while (!terminal.Text.Contains("at+csq") && DateTime.Now < until)
                {
                    if (Gui.Port(main).BytesToRead > 0)
                        received.Invoke(main, new object[] { null, null });
                    // DoEvents lets the form carry out the terminal update between polls.
                    Application.DoEvents();
                }
                Assert.Contains("at+csq", terminal.Text);
            });
        }

        /// <summary>
        /// Calls the private printToTerminal with raw text, pumps the message loop five times and
        /// returns the terminal box for the caller to inspect.
        /// </summary>
        static RichTextBox Print(ADV_Main main, string data)
        {
            typeof(ADV_Main).GetMethod("printToTerminal", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { data });
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
            return Gui.Get<RichTextBox>(main, "TerminalBox");
        }

        [Fact]
        public void TerminalFollowsClearScreenCursorMovesAndReturns()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();
                Assert.Equal("hallo", Print(main, "hallo").Text);
                // ESC [2J clears the whole box.
                Assert.Equal("", Print(main, "\u001b[2J").Text);
                // ESC [2;3H moves to row 2, column 3, counted from 1, so the X lands at
                // Lines[1][2].
                Assert.Equal('X', Print(main, "\u001b[2;3HX").Lines[1][2]);
                Print(main, "\u001b[2J");
                // A carriage return moves to the start of the line, so X overwrites the a and the
                // b stays.
                Assert.Equal("Xb", Print(main, "ab\rX").Text);
            });
        }

        [Fact]
        public void TerminalSetsAnsiColours()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();
                // Code 31 sets the text colour to DarkRed; in 1;44 the 44 sets the back colour to
                // DarkBlue.
                Assert.Equal(Color.DarkRed, Print(main, "\u001b[31m").ForeColor);
                Assert.Equal(Color.DarkBlue, Print(main, "\u001b[1;44m").BackColor);
            });
        }
    }
}
