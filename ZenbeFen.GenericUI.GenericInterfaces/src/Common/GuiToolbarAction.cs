/*
 * Records one toolbar press together with its context: the action definition, function and module
 * ids, root and displayed menus, toolbar and item names, an online flag and an optional
 * screenshot. The public constructor stores these values as given. ISerializable support moves
 * them through a SerializationInfo: GetObjectData writes each field under a key equal to its field
 * name, and the protected constructor reads the same keys back, so both key lists must be changed
 * together. After construction only FunctionId and ModuleId can be reassigned.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace ZenbeFen.GenericUI.GenericInterfaces.Common
{
    [Serializable]
    public class GuiToolbarAction : IGuiToolbarAction, ISerializable
    {
        #region Construction

        /// <summary>
        /// Values are stored without checks, so any of the strings and the screenshot may be null;
        /// the Bitmap is kept by reference, so disposing it elsewhere also affects this object.
        /// </summary>
        public GuiToolbarAction(string actionDefinition, int functionId, string moduleId, string rootMenu,
            string currentlyDisplayedMenu, string toolbarName, string pressedToolbarItem, bool isOnline, Bitmap screenshot)
        {
            _ActionDefinition = actionDefinition;
            _FunctionId = functionId;
            _ModuleId = moduleId;
            _RootMenu = rootMenu;
            _CurrentlyDisplayedMenu = currentlyDisplayedMenu;
            _ToolbarName = toolbarName;
            _PressedToolbarItem = pressedToolbarItem;
            _IsOnline = isOnline;
            _Screenshot = screenshot;
        }
        #endregion

        /// <summary>
        /// Called by the formatter during deserialization; a key missing from info makes the
        /// getters throw SerializationException, so data written without one of these fields cannot
        /// be read back.
        /// </summary>
        protected GuiToolbarAction(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            _ActionDefinition = info.GetString("_ActionDefinition");
            _FunctionId = info.GetInt32("_FunctionId");
            _ModuleId = info.GetString("_ModuleId");
            _RootMenu = info.GetString("_RootMenu");
            _CurrentlyDisplayedMenu = info.GetString("_CurrentlyDisplayedMenu");
            _ToolbarName = info.GetString("_ToolbarName");
            _PressedToolbarItem = info.GetString("_PressedToolbarItem");
            _IsOnline = info.GetBoolean("_IsOnline");

            //get screenshot and convert the Image from SerializationInfo into an Bitmap  
            _Screenshot = null;
            // A missing screenshot is written as null, so GetValue returns null here and
            // _Screenshot stays null.
            object imageObj = info.GetValue("_Screenshot", typeof(Image));
            if (imageObj != null)
            {
                var screenshotImage = (Image)imageObj;
                // Copying into a new Bitmap lets the deserialized Image be disposed at once while
                // this object keeps the copy; the field's type requires a Bitmap, not just an
                // Image.
                _Screenshot = new Bitmap(screenshotImage);
                screenshotImage.Dispose();
            }
        }

        #region Properties

        public string ActionDefinition
        {
            get
            {
                return _ActionDefinition;
            }
        }
        
        public int FunctionId
        {
            get
            {
                return _FunctionId;
            }
            set
            {
                _FunctionId = value;
            }
        }

        public string ModuleId
        {
            get
            {
                return _ModuleId;
            }
            set
            {
                _ModuleId = value;
            }
        }

        public string RootMenu
        {
            get
            {
                return _RootMenu;
            }
        }

        public string CurrentlyDisplayedMenu
        {
            get
            {
                return _CurrentlyDisplayedMenu;
            }
        }

        public string ToolbarName
        {
            get
            {
                return _ToolbarName;
            }
        }

        public string PressedToolbarItem
        {
            get
            {
                return _PressedToolbarItem;
            }
        }

        public bool IsOnline
        {
            get { return _IsOnline; }
        }

        public Bitmap Screenshot
        {
            get
            {
                return _Screenshot;
            }
        }

        #endregion

        #region Members

        private readonly string _ActionDefinition;
        /// <summary>
        /// Not readonly because the FunctionId setter writes this field, as the ModuleId setter
        /// does for _ModuleId.
        /// </summary>
        private int _FunctionId;
        private string _ModuleId;
        private readonly string _RootMenu;
        private readonly string _CurrentlyDisplayedMenu;
        private readonly string _ToolbarName;
        private readonly string _PressedToolbarItem;
        private readonly Bitmap _Screenshot;
        private readonly bool _IsOnline;

        #endregion

        /// <summary>
        /// Writes the screenshot with declared type Image to match the typeof(Image) read in the
        /// deserialization constructor; the attribute demands serialization formatter permission
        /// from callers.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            info.AddValue("_ActionDefinition", _ActionDefinition, typeof(string));
            info.AddValue("_FunctionId", _FunctionId, typeof(int));
            info.AddValue("_ModuleId", _ModuleId, typeof(string));
            info.AddValue("_RootMenu", _RootMenu, typeof(string));
            info.AddValue("_CurrentlyDisplayedMenu", _CurrentlyDisplayedMenu, typeof(string));
            info.AddValue("_ToolbarName", _ToolbarName, typeof(string));
            info.AddValue("_PressedToolbarItem", _PressedToolbarItem, typeof(string));
            info.AddValue("_IsOnline", _IsOnline, typeof(bool));
            info.AddValue("_Screenshot", _Screenshot, typeof(Image));
        }
    }
}
