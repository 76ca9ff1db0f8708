/*
 * Checks that starting the program without a licence shows one message and opens no main form, and
 * that the main form, built directly, shows with its icon and picture.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using quaravio;
using Xunit;

namespace Security.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheStartRefusesWithoutALicenceAndRunsNoForm()
        {
            Ui.Run(() =>
            {
                using (var boxes = new MessageBoxes())
                {
                    // Calling the entry point with null arguments works only because it takes no
                    // parameters.
                    typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
                    Assert.Equal(new[] { "License not found" }, boxes.Texts);
                    Assert.DoesNotContain(typeof(Form1), boxes.FormsBeside);
                }
                // This is checked after the MessageBoxes is disposed: no Form1 may remain open.
                Assert.Empty(Application.OpenForms.OfType<Form1>());
            });
        }

        [Fact]
        public void TheMainWindowIsBuiltWithItsResources()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.True(form.Visible);
                    Assert.NotNull(form.Icon);
                    // pictureBox2 is a private field, so it is read by reflection; the image size
                    // shows that the picture resource was loaded.
                    var picture = (PictureBox)typeof(Form1).GetField("pictureBox2", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Assert.Equal(new System.Drawing.Size(503, 401), picture.Image.Size);
                    form.Close();
                }
            });
        }
    }
}
