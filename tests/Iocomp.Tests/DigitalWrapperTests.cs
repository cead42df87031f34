/*
 * Checks a toggle switch wrapper: the Active value reads back, and a mouse-up fed into the
 * control's protected OnMouseUp through reflection, in place of real user input, reaches the
 * wrapper's own mouse-up event with its button and coordinates.
 */
using System.Reflection;
using System.Windows.Forms;
using AxisDigitalLibrary;
using Xunit;

namespace Iocomp.Tests
{
    public class DigitalWrapperTests
    {
        [Fact]
        public void SwitchToggleActiveReadsBackAndMouseUpReachesHandler()
        {
            using (var toggle = new AxiSwitchToggleX())
            {
                IiSwitchToggleXEvents_OnMouseUpEvent received = null;
                toggle.OnMouseUp += (sender, e) => received = e;

                toggle.Active = true;
                // OnMouseUp is protected on Control, so reflection is how the test calls it; the
                // left button at 5, 6 is expected to arrive as button 1 with x 5 and y 6.
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(toggle, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 6, 0) });

                Assert.True(toggle.Active);
                Assert.NotNull(received);
                Assert.Equal(1, received.button);
                Assert.Equal(5, received.x);
                Assert.Equal(6, received.y);
            }
        }
    }
}
