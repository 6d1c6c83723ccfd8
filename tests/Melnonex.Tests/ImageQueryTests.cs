using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TorreVio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Melnonex.Tests
{
    public class ImageQueryTests
    {
        /// <summary>The image query form's Request button asks the 035 SDK's requestor for a frame
        /// at the typed resolution, and the answer opens in an image display form.</summary>
        [Fact]
        public void RequestShowsTheReturnedFrame()
        {
            var sdkParams = new SdkInitParams(GalrarelSdk.MajorVersion, GalrarelSdk.MinorVersion);
            sdkParams.SdkPath = AppDomain.CurrentDomain.BaseDirectory;
            IGalrarelControlCenter controlCenter = new GalrarelSdk().CreateInstance(sdkParams);
            Assert.NotNull(controlCenter);

            Size shown = Size.Empty;
            Ui.Run(() =>
            {
                var form = new ImageQueryForm(new RequestParams { DeviceId = "camera 1", Resolution = new Size(640, 480) },
                    controlCenter.CreateRequestor());
                var boxes = All(form).OfType<TextBox>().ToList();
                boxes[1].Text = "320";   // X
                boxes[2].Text = "240";   // Y
                All(form).OfType<Button>().Single(b => b.Text == "Request").PerformClick();
            });
            for (int i = 0; i < 100 && shown.IsEmpty; i++)
            {
                Thread.Sleep(50);
                Ui.Run(() =>
                {
                    var display = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "ImageDisplayForm");
                    var bitmap = display == null ? null
                        : (Bitmap)display.GetType().GetField("m_bitmap", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(display);
                    if (bitmap != null) shown = bitmap.Size;
                });
            }
            Ui.Run(() => { foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) open.Hide(); });
            Assert.Equal(new Size(320, 240), shown);
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }
    }
}
