/*
 * Checks an image display wrapper: the image index reads back, and replayed mouse-up and click
 * input reaches the wrapper's own events. The mouse-up event must carry the button and
 * coordinates.
 */
using System.Reflection;
using System.Windows.Forms;
using AxiProfessionalLibrary;
using Xunit;

namespace Iocomp.Tests
{
    public class ProfessionalLibraryTests
    {
        /// <summary>
        /// Looks up the named protected instance method declared on Control and calls it on the
        /// given control with the one argument, so a test can replay an input event without a user.
        /// </summary>
        private static void UserAction(Control control, string handler, object args)
        {
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new[] { args });
        }

        [Fact]
        public void ImageDisplayKeepsImageIndexAndRaisesMouseUpAndClick()
        {
            using (AxiImageDisplayX display = new AxiImageDisplayX())
            {
                IiImageDisplayXEvents_OnMouseUpEvent mouseUp = null;
                bool clicked = false;
                display.OnMouseUp += (sender, e) => mouseUp = e;
                display.OnClick += (sender, e) => clicked = true;

                display.ImageIndex = 3;
                // The left button at 7, 9 is expected to come back as button 1 with x 7 and y 9.
                UserAction(display, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 7, 9, 0));
                UserAction(display, "OnClick", System.EventArgs.Empty);

                Assert.Equal(3, display.ImageIndex);
                Assert.NotNull(mouseUp);
                Assert.Equal(1, mouseUp.button);
                Assert.Equal(7, mouseUp.x);
                Assert.Equal(9, mouseUp.y);
                Assert.True(clicked);
            }
        }
    }
}
