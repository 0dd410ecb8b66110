using System.Linq;
using SydaVia.Forms;
using Xunit;

namespace ZenneVel.Tests
{
    public class AddInStartTests
    {
        [Fact]
        public void Startup_CreatesEveryPanel_AndItsRibbonButtonTogglesIt()
        {
            Ui.Run(() =>
            {
                var addIn = AddIn.Start(new[] { new object[] { "name", "code" }, new object[] { "Kim", "A1" } });
                Assert.Equal(8, addIn._Panels.Count);
                Assert.Equal(9, addIn._Ribbon.Buttons.Count);
                var reorder = addIn.Panel<UserControl_Reorder>();
                Assert.False(reorder.get_TaskPane().Visible);
                addIn._Ribbon.Buttons.First(b => b.Label == "Reorder").PerformClick();
                Assert.True(reorder.get_TaskPane().Visible);
            });
        }
    }
}
