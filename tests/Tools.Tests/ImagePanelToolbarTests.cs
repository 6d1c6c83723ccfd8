using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarteRa;
using TorreVio;
using Xunit;

namespace Tools.Tests
{
    public class ImagePanelToolbarTests
    {
        [Fact]
        public void ModeButton_SelectsItsDragModeAndChecksOnlyItself()
        {
            using (var toolbar = new ImagePanelToolbar())
            {
                int changed = 0;
                toolbar.ImagePanelMouseActionChanged += () => changed++;
                var modes = toolbar.Items.OfType<ImagePanelToolbarButton>().ToList();

                // A mouse click on an item reaches the strip as ItemClicked (PerformClick does not under Mono).
                typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(toolbar, new object[] { new ToolStripItemClickedEventArgs(modes.Single(b => b.Text == "ZoomIn")) });

                Assert.Equal(ImagePanelMouseAction.ZoomIn, toolbar.CurrentOperation);
                Assert.Equal(1, changed);
                Assert.Equal(new[] { "ZoomIn" }, modes.Where(b => b.Checked).Select(b => b.Text));
            }
        }
    }
}
