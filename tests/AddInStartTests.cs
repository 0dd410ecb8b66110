/*
 * Checks that the ribbon's Reorder button toggles the reorder task pane: hidden at start, shown
 * after one click, hidden again after a second.
 */
using System.Linq;
using SydaVia.Forms;
using Xunit;

namespace ZenneVel.Tests
{
    public class AddInStartTests
    {
        [Fact]
        public void RibbonButton_ShowsItsPane_AndASecondClickHidesIt()
        {
            Ui.Run(() =>
            {
                var addIn = AddIn.Start(new[] { new object[] { "name", "code" }, new object[] { "Kim", "A1" } });
                // The pane is found by the type of control it hosts, not by its title.
                var pane = addIn.CustomTaskPanes.First(p => p.Control is UserControl_Reorder);
                var button = addIn._Ribbon.Buttons.First(b => b.Label == "Reorder");
                Assert.False(pane.Visible);
                button.PerformClick();
                Assert.True(pane.Visible);
                button.PerformClick();
                Assert.False(pane.Visible);
            });
        }
    }
}
