/*
 * Opens the main window through the harness and checks its fixed layout: the tab captions, the
 * exact entries of the protocol, connection, mode and menu lists, and that the other lists are
 * filled when the form loads.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ping200X.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowLoadsWithItsTabsAndFilledLists()
        {
            using (FormHarness h = new FormHarness())
            {
                TabControl tabs = h.Get<TabControl>("windowsFormTab");
                // Assert.Equal on two sequences compares order as well as content, so reordering
                // or renaming a tab fails this test.
                Assert.Equal(new[] { "Control", "Configuration", "Test", "Provisioning", "Service" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.Equal(new[] { "Apollo", "UCP", "UCP-HD", "SageTech" }, h.Get<ComboBox>("protocolComboBox").Items.Cast<string>());
                Assert.Equal(new[] { "Serial", "Network" }, h.Get<ComboBox>("connectionTypeComboBox").Items.Cast<string>());
                // For the baud, parity, emitter and hardware lists only non-emptiness is checked,
                // so their entries can change without breaking the test.
                Assert.NotEmpty(h.Get<ComboBox>("baudRateComboBox").Items);
                Assert.NotEmpty(h.Get<ComboBox>("parityComboBox").Items);
                Assert.Equal(new[] { "STANDBY", "ON", "ALT" }, h.Get<ComboBox>("stModeCombobox").Items.Cast<string>());
                Assert.Equal(new[] { "File" }, h.Get<MenuStrip>("menuStrip1").Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.NotEmpty(h.Get<ComboBox>("emitterTypeEntryComboBox").Items);
                Assert.NotEmpty(h.Get<ComboBox>("hwIdSetupComboBox").Items);
            }
        }
    }
}
