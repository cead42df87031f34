/*
 * Checks that GuiConfigurationBuilder, given init settings that point every path at the directory
 * of the GUI assembly, reads the configuration shipped there and falls back to the built-in
 * defaults where that configuration sets nothing.
 */
using System.IO;
using Xunit;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.EddDataTypes;

namespace GenericUI.Tests
{
    public class GuiConfigurationTests
    {
        /// <summary>
        /// Every path points at one directory and every menu and layout is an empty string, so only
        /// the configuration files found there shape the result.
        /// </summary>
        private sealed class InitSettings : IDtmBridgeInitSettings
        {
            private readonly string _Path;
            public InitSettings(string path) { _Path = path; }
            public string DtmRootMenu { get { return string.Empty; } }
            public string DtmIdentificationMenu { get { return string.Empty; } }
            public EddAccessType DtmDataAccessType { get { return EddAccessType.Offline; } }
            public string GuiLayout { get { return string.Empty; } }
            public string DefaultGuiLayout { get { return string.Empty; } }
            public string DtmConfigurationPath { get { return _Path; } }
            public string DtmConfigurationFileName { get { return "DtmGuiConfiguration.xml"; } }
            public string DtmConfigurationSchemaFileName { get { return "DtmGuiConfiguration.xsd"; } }
            public FileLocator FileLocator { get { return new FileLocator(new string[] { _Path }); } }
            public string DtmToolbarMenu { get { return string.Empty; } }
            public string ModulePath { get { return _Path; } }
        }

        [Fact]
        public void BuildsTheShippedConfigurationAndFallsBackToDefaults()
        {
            // The directory of the assembly that holds GuiConfigurationBuilder, where the shipped
            // configuration file is looked up.
            string path = Path.GetDirectoryName(typeof(GuiConfigurationBuilder).Assembly.Location);
            GuiConfigurationBuilder builder = new GuiConfigurationBuilder(new InitSettings(path));

            Assert.Equal(HelpContextMode.Application, builder.CreateDtmHelpSettings().HelpContextMode);
            IPresentationSettings presentation = builder.CreatePresentationSettings();
            // The control factory searches exactly the one path the FileLocator was given.
            Assert.Equal(new[] { path }, presentation.GuiControlFactoryReference.SearchPaths);
            // The toolbar menu and the help file come out equal to the values in
            // DefaultGuiConfiguration.
            Assert.Equal(DefaultGuiConfiguration.Instance.DtmSettings.ToolbarMenu, builder.CreateDtmSettings().ToolbarMenu);
            Assert.Equal(DefaultGuiConfiguration.Instance.DtmHelpSettings.GetHelpFile(HelpOrigin.DTM),
                builder.CreateDtmHelpSettings().GetHelpFile(HelpOrigin.Dtm));
        }
    }
}
