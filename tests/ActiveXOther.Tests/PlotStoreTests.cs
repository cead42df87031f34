/*
 * Tests that a plot's title, channel data and channel properties survive being saved to text files
 * and loaded into a fresh plot, and that clearing all data empties every channel. The first test
 * saves properties and data to two temporary files, loads both into a new plot and compares the
 * values that come back.
 */
using System.IO;
using AxiPlotLibrary;
using iPlotLibrary;
using Xunit;

namespace ActiveXOther.Tests
{
    public class PlotStoreTests
    {
        [Fact]
        public void SignatureDataAndSettingsChannelComeBackFromFiles()
        {
            string file = Path.Combine(Path.GetTempPath(), "activex-other-test.sig");
            AxiXYPlotX plot = new AxiXYPlotX();
            plot.TitleText = "Ramp";
            plot.get_Channel(0).AddXY(0.5, 10.25);
            plot.get_Channel(0).AddXY(1.5, 20.5);
            for (int i = 0; i < 5; i++)
            {
                // Channel 24 gets the points (0,0), (1,2.5), (2,5), (3,7.5) and (4,10), so
                // DataY(3) read back later is 3 × 2.5 = 7.5.
                plot.get_Channel(24).AddXY(i, i * 2.5);
            }
            ((IiXYPlotChannelX)plot.get_Channel(0)).TitleText = "Command";
            plot.Channel[24].Visible = false;
            // Properties go to the file name with "prp" added and data to the file name itself, so
            // the second save does not overwrite the first.
            plot.SavePropertiesToFile(file + "prp");
            plot.SaveDataToFile(file);

            AxiXYPlotX loaded = new AxiXYPlotX();
            loaded.LoadPropertiesFromFile(file + "prp");
            loaded.LoadDataFromFile(file);

            Assert.Equal(7.5, ((IiXYPlotChannelX)loaded.get_Channel(24)).get_DataY(3));
            Assert.Equal(2, loaded.get_Channel(0).Count);
            Assert.Equal(20.5, loaded.get_Channel(0).get_DataY(1));
            Assert.Equal(1.5, loaded.get_Channel(0).get_DataX(1));
            Assert.Equal("Command", loaded.Channel[0].TitleText);
            Assert.False(loaded.get_Channel(24).Visible);
            Assert.Equal("Ramp", loaded.TitleText);
            // Only channels 0 and 24 hold anything, yet the count is 25: it is one past the
            // highest channel index, not the number of channels.
            Assert.Equal(25, loaded.ChannelCount);
        }

        [Fact]
        public void ClearAllDataEmptiesEveryChannel()
        {
            AxiPlotX plot = new AxiPlotX();
            plot.get_Channel(0).AddXY(1, 2);
            plot.get_Channel(3).AddXY(1, 2);
            plot.ClearAllData();
            Assert.Equal(0, plot.get_Channel(0).Count);
            Assert.Equal(0, plot.get_Channel(3).Count);
        }
    }
}
