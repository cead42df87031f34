/*
 * Checks that a linear gauge wrapper gives back the position it was set to and raises its
 * position-change event exactly once for that single assignment.
 */
using AxisAnalogLibrary;
using Xunit;

namespace Iocomp.Tests
{
    public class AnalogWrapperTests
    {
        [Fact]
        public void LinearGaugePositionReadsBackAndRaisesOnPositionChange()
        {
            using (var gauge = new AxiLinearGaugeX())
            {
                int raised = 0;
                gauge.OnPositionChange += (sender, e) => raised++;

                gauge.Position = 42.5;

                Assert.Equal(42.5, gauge.Position);
                Assert.Equal(1, raised);
            }
        }
    }
}
