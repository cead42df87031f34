/*
 * Tests the stroke characterization screen and its curve classes. The device's curve is seeded at
 * index 2053 as 21 big-endian floats and the curve choice at 2052. The first test reads them into
 * the screen, edits one point, applies it and checks what lands back in ValveModel, then resets
 * and navigates back. The second test drives GraphCustom directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AxiPlotLibrary;
using SDKTYPELIBLib;
using StrokeCharacterization;
using Xunit;
using static ScreenDevice;

public class StrokeCharacterizationTests
{
    /// <summary>
    /// Builds 21 points, for i from 0 to 20, each turned by ValveModel.Float into 4 bytes, 84 bytes
    /// in all.
    /// </summary>
    private static byte[] Curve(Func<int, float> y)
    {
        return Enumerable.Range(0, 21).SelectMany(i => ValveModel.Float(y(i))).ToArray();
    }

    [Fact]
    public void ReadsTheDeviceCurveAndWritesTheOneChosen()
    {
        ValveModel device = new ValveModel();
        device.Indexes[2052] = new byte[] { 1 };
        device.Indexes[2053] = Curve(i => i * 5f);
        using (StrokeCharacterization.StrokeCharacterization screen = new StrokeCharacterization.StrokeCharacterization())
        {
            ((ISDKModule)screen).Initialize("MenuStrokeCharacterizationOnline", 1, "AccessType=Online", device);
            device.Host("MenuStrokeCharacterizationOnline");
            ComboBox curve = Part<ComboBox>(screen, "comboBoxCurve");
            AxiPlotX plot = Part<AxiPlotX>(screen, "axiPlotX1");
            Assert.Equal(0, curve.SelectedIndex);
            // Point 10 shows 14.92, not the seeded 50; this is the same value
            // GraphCustom.setToRangeablity(30) gives in the next test.
            Assert.Equal(14.92, plot.get_Channel(0).get_DataY(10), 2);

            curve.SelectedIndex = 2;
            Part<DataGridView>(screen, "dataGridCurve").Rows[10].Cells[1].Value = "130";
            // An entry of 130 is shown as 100 on the plot.
            Assert.Equal(100, plot.get_Channel(0).get_DataY(10));
            Click(screen, "btnApply");

            Assert.Equal(new[] { 3 }, device.Indexes[2052].Select(b => (int)b).ToArray());
            // ValveModel merges sub-index writes by offset, so this comparison holds whether the
            // curve is written whole or point by point.
            Assert.Equal(Curve(i => i == 10 ? 100f : i * 5f), device.Indexes[2053]);
            Assert.Equal(22, device.FmsWrites.Count);

            Part<CheckBox>(screen, "checkBoxLinear").Checked = true;
            Click(screen, "btnResetToPrevious");
            Assert.Equal(2, curve.SelectedIndex);
            Click(screen, "btnBack");
            Assert.Equal(new[] { "Host:MenuConfigurationOnline" }, device.Navigations());
        }
    }

    [Fact]
    public void CustomCurveIsClampedAndPinnedAndRangeabilityGivesEqualPercent()
    {
        GraphCustom custom = new GraphCustom();
        custom.setCurveY(5, -20);
        custom.setCurveY(20, 50);
        // sanityCheck raises -20 to 0 and sets point 20 to 100.
        custom.sanityCheck();
        Assert.Equal(0, custom.getCurveY(5));
        Assert.Equal(100, custom.getCurveY(20));

        custom.setToRangeablity(30);
        Assert.Equal(14.92f, custom.getCurveY(10), 2);
        Assert.Equal(0, custom.getCurveY(0));
        // getArrayIndex maps each graph's combo index to 0 through 3, in the order linear, equal
        // percent, quick open, custom.
        Assert.Equal(new[] { 0, 1, 2, 3 }, new Graph[] { new GraphLinear(), new GraphEqualPercent(), new GraphQuickOpen(), custom }.Select(g => Graph.getArrayIndex(g.getCBIndex)));
    }
}
