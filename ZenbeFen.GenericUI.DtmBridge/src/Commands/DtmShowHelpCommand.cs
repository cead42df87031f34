/*
 * Looks up the help file configured for one help origin, turns it into a path through the
 * configuration, and sends a show-help message to the DTM user interface. The context is passed
 * along unless the help context mode is Disabled. The command finishes with a GuiCommandException
 * when no file is configured or none can be located, and otherwise with success. Both outcomes go
 * through Finish of the base class.
 */
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.DtmBridge.Commands
{
    /// <summary>
    /// Opens the help file configured for the help origin at the given context,
    /// through the <see cref="GuiDtmShowHelpMessage"/> of the DTM user interface.
    /// </summary>
    public class DtmShowHelpCommand : GuiCommandBase, IDtmShowHelpCommand
    {
        private readonly HelpOrigin _HelpOrigin;
        private readonly string _HelpContext;

        protected DtmShowHelpCommand(IDtmBridge dtmBridge, HelpOrigin helpOrigin, string helpContext)
            : base(dtmBridge)
        {
            _HelpOrigin = helpOrigin;
            _HelpContext = helpContext;
        }

        public string HelpContext
        {
            get { return _HelpContext; }
        }

        protected override void ExecuteImpl()
        {
            IGuiConfiguration configuration = DtmBridge.GuiConfiguration;
            string helpFile = configuration.DtmHelpSettings.GetHelpFile(_HelpOrigin);
            // An empty configured name skips the lookup, so helpFilePath stays null and the error
            // branch below runs.
            string helpFilePath = string.IsNullOrEmpty(helpFile) ? null : configuration.LocateHelpFile(helpFile);
            if (string.IsNullOrEmpty(helpFilePath))
            {
                Finish(new GuiCommandFinishedEventArgs(new GuiCommandException(
                    string.Format("Unable locate the {0} help file: {1}.", _HelpOrigin, helpFile))));
                return;
            }

            string helpContext = configuration.DtmHelpSettings.HelpContextMode == HelpContextMode.Disabled ? null : _HelpContext;
            DtmBridge.DtmUserInterface.SendMessage(new GuiDtmShowHelpMessage(helpFilePath, helpContext));
            Finish(GuiCommandFinishedEventArgs.Success);
        }
    }
}
