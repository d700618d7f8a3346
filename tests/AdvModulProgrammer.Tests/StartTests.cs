/*
 * Checks what a fresh start shows: the window title, the seven top menus in order, and, with no
 * saved port, no connection but a non-empty status message.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AdvModulProgrammer.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsMenusAndReportsFailedAutoConnect()
        {
            Gui.Run(() =>
            {
                var main = Gui.Start();

                Assert.Equal("ADV-Modul Programmer v2.0", main.Text);
                Assert.Equal(new[] { "Datei", "Eingänge", "Verknüpfungen", "Handlungen", "Grundeinstellungen", "Verbindung", "Hilfe" },
                    main.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.False(main.Connect);
                Assert.DoesNotContain("auto-connected", Gui.Status(main));
                Assert.NotEqual("", Gui.Status(main));
            });
        }
    }
}
