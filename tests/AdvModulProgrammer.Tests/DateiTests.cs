/*
 * Tests the Datei and Hilfe menus by driving the real main window through Gui. Each test starts an
 * ADV_Main, clicks menu items by name and answers the dialogs they open in order. It then checks
 * the collected message texts, ReadOK, the status bar or the public data fields. DataFields and
 * Snapshot turn every public field with one of the section prefixes into "name=value" lines, so a
 * save-and-open round trip can be compared as a single list. FileName answers a file dialog by
 * typing into its file-name box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AdvModulProgrammer.Tests
{
    /// <summary>Datei and Hilfe menus, and the mistakes the program catches.</summary>
    public class DateiTests
    {
        /// <summary>
        /// Name prefixes of the public ADV_Main fields that make up the data set; a field whose
        /// name starts with none of them stays out of DataFields and Snapshot.
        /// </summary>
        static readonly string[] Sections = { "Basics_", "SmsUhr_", "Status_", "Sprache_", "SmsOut_", "DigOut_", "SmsIn_", "Analog_", "DigIn_", "Zeit_" };

        static IEnumerable<FieldInfo> DataFields()
        {
            // GetFields without binding flags returns only public fields, so private state of the
            // window never enters the comparison.
            return typeof(ADV_Main).GetFields().Where(f => Sections.Any(s => f.Name.StartsWith(s)));
        }

        /// <summary>Every value of the data set, as text.</summary>
        static List<string> Snapshot(ADV_Main main)
        {
            var values = new List<string>();
            foreach (var field in DataFields())
            {
                var value = field.GetValue(main);
                // Cast walks a two-dimensional array row by row, so element [4, 2] comes after
                // every [3, x]. Each element is tagged with its field name, so a moved value makes
                // the two lists differ.
                if (value is Array)
                    values.AddRange(((Array)value).Cast<string>().Select(v => field.Name + "=" + v));
                else
                    values.Add(field.Name + "=" + value);
            }
            return values;
        }

        /// <summary>Answers a file dialog: types the name and accepts.</summary>
        static Action<Form> FileName(string path)
        {
            return form =>
            {
                // The exact-type check skips controls derived from ComboBox, and the DropDown
                // style picks the editable file-name box. Single fails the answer unless there is
                // exactly one such box.
                var box = All(form).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                box.Text = path;
                ((Button)form.AcceptButton).PerformClick();
            };
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Depth-first, each parent before its children, so controls inside nested containers
            // are found too.
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var inner in All(child))
                    yield return inner;
            }
        }

        [Fact]
        public void DefaultDataLoadsFactorySetAndOpensDataMenus()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();
                var messages = new List<string>();
                // Exactly one message box must appear, because Single throws on any other count.
                Gui.Click(main, "defaultToolStripMenuItem", Gui.Ok(messages));

                Assert.Contains("Werkseinstellung", messages.Single());
                Assert.True(main.ReadOK);
                Assert.Equal("Advanced_Modul", main.Basics_StationsName);
                Assert.Equal(" 18", main.SmsOut_Anzahl);
                // With data loaded, the Verknüpfungen item opens its dialog instead of the message
                // box seen in MistakesAreExplained, and Cancel leaves it without changes.
                Gui.Click(main, "verknüpfungenToolStripMenuItem", f => Gui.Press(f, "buttonCancel"));
            });
        }

        [Fact]
        public void SavedFileOpensToTheSameDataSet()
        {
            // A new name per run (a Guid in N format, 32 hex digits) keeps runs apart, and the
            // finally block deletes the file even when an assert fails.
            var path = Path.Combine(Path.GetTempPath(), "adv-test-" + Guid.NewGuid().ToString("N") + ".adv");
            try
            {
                Gui.Run(() =>
                {
                    var main = Gui.Start();
                    Gui.Defaults(main);
                    // These three edits differ from the default set and cover a one-dimensional
                    // array, a two-dimensional array and a time range, so the file must carry
                    // edits and not just defaults.
                    main.Status_Name[1] = "Status Pumpe";
                    main.SmsOut_TelNrSms[4, 2] = "+49170999";
                    main.Zeit_WertVon[2, 13] = " 720";
                    var messages = new List<string>();
                    Gui.Click(main, "speichernToolStripMenuItem", FileName(path), Gui.Ok(messages));
                    var saved = Snapshot(main);

                    // Every data field is overwritten with "?" before opening, so any value the
                    // import does not set shows up as "?" in the second snapshot. The else branch
                    // handles two-dimensional arrays.
                    foreach (var field in DataFields())
                    {
                        var value = field.GetValue(main) as Array;
                        if (value == null)
                            field.SetValue(main, "?");
                        else if (value.Rank == 1)
                            for (int i = 0; i < value.Length; i++) value.SetValue("?", i);
                        else
                            for (int i = 0; i < value.GetLength(0); i++)
                                for (int j = 0; j < value.GetLength(1); j++) value.SetValue("?", i, j);
                    }
                    Gui.Click(main, "öffnenToolStripMenuItem", FileName(path), Gui.Ok(messages));

                    // One message box for the save and one for the open, in this order; the two
                    // file dialogs are answered by FileName and add nothing to the list.
                    Assert.Equal(new[] { "Export-Status: Datenexport beendet", "Import Status: Datenimport erfolgreich beendet" }, messages);
                    Assert.Equal(saved, Snapshot(main));
                    Assert.Equal("Status Pumpe", main.Status_Name[1]);
                    Assert.Equal("+49170999", main.SmsOut_TelNrSms[4, 2]);
                    Assert.Equal(" 720", main.Zeit_WertVon[2, 13]);
                });
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void FileThatIsNoExportLoadsNothing()
        {
            var path = Path.Combine(Path.GetTempPath(), "adv-test-" + Guid.NewGuid().ToString("N") + ".adv");
            File.WriteAllText(path, "Dies ist keine Datei des ADV-Moduls.");
            try
            {
                Gui.Run(() =>
                {
                    var main = Gui.Start();
                    // Only the file dialog is answered, so any message box after it would be
                    // closed as unexpected and fail the test through Gui.Answer.
                    Gui.Click(main, "öffnenToolStripMenuItem", FileName(path));

                    Assert.False(main.ReadOK);
                    // The failed import must show up in the status bar, which no longer reads
                    // "Bereit".
                    Assert.NotEqual("Bereit", Gui.Status(main));
                });
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void MistakesAreExplained()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();
                var messages = new List<string>();
                // A fresh window holds no data, so each of these clicks must end in a message box
                // instead of its usual dialog.
                Gui.Click(main, "speichernToolStripMenuItem", Gui.Ok(messages));
                Gui.Click(main, "verknüpfungenToolStripMenuItem", Gui.Ok(messages));
                // The Verbindung dialog takes three answers in turn: OK with no COM port chosen,
                // the message box this raises, then Cancel on the dialog that is still open.
                Gui.Click(main, "verbindungToolStripMenuItem",
                    f => Gui.Press(f, "button_OK"),
                    Gui.Ok(messages),
                    f => Gui.Press(f, "button_Cancel"));

                Assert.Contains("Keine Daten zum Speichern vorhanden", messages[0]);
                Assert.Contains("Bitte lesen Sie zuerst ein Modul aus", messages[1]);
                Assert.Contains("Bitte einen COM-Port wählen", messages[2]);
                Assert.Equal(3, messages.Count);
            });
        }

        [Fact]
        public void InfoNamesTheVersion()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();
                var messages = new List<string>();
                // The Über item shows a single message box, and Single fails on any other count.
                Gui.Click(main, "überToolStripMenuItem", Gui.Ok(messages));

                Assert.Contains("ModulProgrammer Version 2.0", messages.Single());
            });
        }
    }
}
