/*
 * Toolbar button that, when clicked, sends a toolbar-action message to a target module through the
 * DTM bridge. OnClick disables the button and gathers menu settings from the bridge's GUI
 * configuration, the current menu path from the display area and a screenshot. It packs these into
 * a GuiToolbarAction and runs a send-module-message command. OnActionFinished logs any failure and
 * re-enables the button, so the button stays disabled while its command is outstanding. The Win32
 * imports serve GetScreenshot, which copies the foreground window except on Mono, where the active
 * form draws itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Presentation.Components;
using DevExpress.XtraBars;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.GenericInterfaces.Common;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.GenericInterfaces;
using ZenbeFen.GenericUI.Logic.Messages;
using System.Runtime.InteropServices;


namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    public class GuiBarCallModuleButtonItem : GuiBarDDMenuButtonItem
    {
        /// <summary>
        /// Action name sent with every message; the per-button detail travels in _ActionDefinition
        /// instead.
        /// </summary>
        private const string _DefaultActionName = "GuiModuleToolbarAction";

        /// <summary>
        /// GDI raster operation for BitBlt that copies source pixels unchanged into the
        /// destination.
        /// </summary>
        private const int SRCCOPY = 0x00CC0020;
        
        readonly string _TargetModuleId;
        /// <summary>
        /// Passed unchanged as the first argument of each GuiToolbarAction this button builds.
        /// </summary>
        readonly string _ActionDefinition;
        readonly IDtmBridge _DtmBridge;
        readonly IGuiInteractionClient _GuiInteractionClient;
 

        /// <summary>
        /// moduleId and moduleInfo are stored without checks; the bridge and interaction client are
        /// required because every click uses both.
        /// </summary>
        public GuiBarCallModuleButtonItem(IEddManagedMenuItem menu, string moduleId, string moduleInfo, IDtmBridge dtmBridge, IGuiInteractionClient guiInteractionClient) : base(menu)
        {
            DbC.RequireParameterNotNull(this, dtmBridge);
            DbC.RequireParameterNotNull(this, guiInteractionClient);

            _TargetModuleId = moduleId;
            _ActionDefinition = moduleInfo;
            _DtmBridge = dtmBridge;
            _GuiInteractionClient = guiInteractionClient;
        }

        #region Win32 interop

        [DllImport("gdi32.dll")]
        static extern bool BitBlt(IntPtr hObject, int nXDest, int nYDest,
                                  int nWidth, int nHeight, IntPtr hObjectSource,
                                  int nXSrc, int nYSrc, int dwRop);

        [DllImport("gdi32.dll")]
        static extern IntPtr CreateCompatibleBitmap(IntPtr hDC, int nWidth, int nHeight);

        [DllImport("gdi32.dll")]
        static extern IntPtr CreateCompatibleDC(IntPtr hDC);

        [DllImport("gdi32.dll")]
        static extern bool DeleteDC(IntPtr hDC);

        [DllImport("gdi32.dll")]
        static extern bool DeleteObject(IntPtr hObject);

        [DllImport("gdi32.dll")]
        static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);

        [DllImport("user32.dll")]
        static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [StructLayout(LayoutKind.Sequential)]
        struct RECT
        {
            public int Left, Top, Right, Bottom;
            /// <summary>
            /// Window rectangles are in screen coordinates, so size is the difference of edges:
            /// Left 100 and Right 900 give Width 800.
            /// </summary>
            public int Width { get { return Right - Left; } }
            public int Height { get { return Bottom - Top; } }
        }

        [DllImport("user32.dll")]
        static extern IntPtr GetWindowRect(IntPtr hWnd, ref RECT rect);

        [DllImport("user32.dll")]
        static extern IntPtr GetForegroundWindow();

        #endregion

        protected internal override void OnClick()
        {
            base.OnClick();

            // Prevent clicking button multiple times
            Enabled = false;

            // Page id is always sent as 0 and screen as null.
            int currentPageId = 0;
            string currentScreen = null; // Future extension, not in V1


            string rootMenuId = _DtmBridge.GuiConfiguration.DtmSettings.RootMenu;
            string toolbarMenuId = _DtmBridge.GuiConfiguration.DtmSettings.ToolbarMenu;
            string callingItemId = Name;
            // True only when the root menu's configured access is Enabled; any other access value
            // sends false.
            bool isRootMenuEnabled = _DtmBridge.GuiConfiguration.DtmSettings.RootMenuAccess == EddDataTypes.EddAccessType.Enabled;

            // Captured before the command runs, so the image shows the screen as it was at the
            // click.
            Bitmap screenshot = GetScreenshot();
            string currentMenu = GetCurrentMenu();

            IGuiToolbarAction messageArgs = new GuiToolbarAction(_ActionDefinition, currentPageId, currentScreen, rootMenuId, currentMenu, toolbarMenuId, callingItemId, isRootMenuEnabled, screenshot);

            IDtmSendModuleMessageCommand cmd = _DtmBridge.DtmCommandFactory.CreateDtmSendModuleMessageCommand(_TargetModuleId, _DefaultActionName, messageArgs);
            // Subscribed before Execute so a Finished raised during Execute still reaches the
            // handler and re-enables the button.
            cmd.Finished += OnActionFinished;
            cmd.Execute();

            // Released as soon as Execute returns, without waiting for Finished.
            screenshot.Dispose(); // hinted by the help so we don't use so much mem :)
        }

        /// <summary>
        /// Re-enables the button whether or not the command succeeded; failures are only logged
        /// with the module id and the error.
        /// </summary>
        private void OnActionFinished(object sender, GuiCommandFinishedEventArgs e)
        {
            if (!e.Succeeded)
            {
                Log.Error(this, String.Format("Failed to execute toolbar action on module {0}. {1}", _TargetModuleId, e.Error));
            }
            Enabled = true;
        }


        /// <summary>
        /// Builds a backslash-separated path from the top menu down to the current menu, ending
        /// with the selected tab if there is one. Example: tab Tab in menu Sub under Root gives
        /// \Tab, then Sub\Tab, \Sub\Tab and Root\Sub\Tab. The do-while reads CurrentMenu before any
        /// check, so the display area must report a current menu; the walk stops at the first
        /// parent that is null or not an IEddManagedMenuItem.
        /// </summary>
        private string GetCurrentMenu()
        {
            string currentMenu = string.Empty;

            GuiDtmDisplayAreaGetCurrentMenuMessage request = new GuiDtmDisplayAreaGetCurrentMenuMessage();
            // The request is read back after SendMessage, and its CurrentMenu is then overwritten
            // as the cursor of the walk.
            _GuiInteractionClient.SendMessage(request);

            if (request.SelectedTab != null)
            {
                currentMenu = @"\" + request.SelectedTab.Entity.EntityName;
            }

            // Traverse parents and compile current menu string
            do
            {
                currentMenu = currentMenu.Insert(0, request.CurrentMenu.Entity.EntityName);
                // Var back by one generation
                request.CurrentMenu = request.CurrentMenu.ParentItem as IEddManagedMenuItem;
                if (request.CurrentMenu != null)
                {
                    currentMenu = currentMenu.Insert(0, @"\");
                }
            } while (request.CurrentMenu != null);

            return currentMenu;
        }


        private Bitmap GetScreenshot()
        {
                    // Mono is detected by the presence of the Mono.Runtime type.
                    if (Type.GetType("Mono.Runtime") != null)
                    {
                        // Mono has no gdi32/user32: the active form draws itself instead.
                        Form form = Form.ActiveForm ?? (Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null);
                        Bitmap shot = new Bitmap(form.Width, form.Height);
                        form.DrawToBitmap(shot, new Rectangle(Point.Empty, form.Size));
                        return shot;
                    }

                    // Captures whichever window is in the foreground, frame included, since
                    // GetWindowDC covers the whole window and not just its client area.
                    IntPtr hwnd = GetForegroundWindow();

                    IntPtr windowDC = GetWindowDC(hwnd);
                    RECT windowRect = new RECT();
                    GetWindowRect(hwnd, ref windowRect);

                    IntPtr memoryDC = CreateCompatibleDC(windowDC);
                    IntPtr compatibleBitmap = CreateCompatibleBitmap(windowDC, windowRect.Width, windowRect.Height);
                    // The old bitmap is kept so it can be selected back before the DC is deleted,
                    // leaving compatibleBitmap unselected for the conversion below.
                    IntPtr oldBitmap = SelectObject(memoryDC, compatibleBitmap);

                    BitBlt(memoryDC, 0, 0, windowRect.Width, windowRect.Height, windowDC, 0, 0, SRCCOPY);

                    SelectObject(memoryDC, oldBitmap);
                    DeleteDC(memoryDC);
		      
                    ReleaseDC(hwnd, windowDC);

                    // FromHbitmap makes a GDI+ copy, so the GDI bitmap can be deleted right after.
                    Image image = Image.FromHbitmap(compatibleBitmap);
                    DeleteObject(compatibleBitmap);

                    // Copied into a new Bitmap so the intermediate Image can be disposed and the
                    // caller receives a Bitmap.
                    Bitmap bmp = new Bitmap(image);
                    image.Dispose();
                    
                    return bmp;
        }

    }
}
