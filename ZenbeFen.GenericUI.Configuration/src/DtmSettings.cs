/*
 * Carries DTM-level settings that are fixed at construction. These are the product id, the root,
 * identification area and toolbar menus, the root menu access, the edit modes and the default
 * language. The constructor stores each argument once, and the properties only read the stored
 * values back. None of the values can change after construction through the shown members.
 */
using System.Globalization;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.DtmDataTypes;

namespace ZenbeFen.GenericUI.Configuration
{
    public class DtmSettings : IDtmSettings
    {
        #region readonly properties

        readonly string _CustomProductId;
        readonly string _RootMenu;
        readonly EddAccessType _RootMenuAccess;
        readonly DtmEditMode _EditMode;
        readonly DtmDirectEditModeType _DirectEditModeType;
        readonly string _DtmIdentificationAreaMenu;
        /// <summary>
        /// Not marked readonly, but in this class it is assigned only in the constructor.
        /// </summary>
        CultureInfo _DefaultLanguageId;
        readonly string _ToolbarMenu;

        #endregion

        public DtmSettings (string customProductId, string rootMenu, string dtmIdentificationAreaMenu,
                            EddAccessType rootMenuAccess, DtmEditMode editMode, 
                            DtmDirectEditModeType directEditModeType, CultureInfo defaultLanguageId, string toolbarMenu)
        {
            // A null product id, root menu or identification area menu becomes an empty string, so
            // callers can read these three without checking for null.
            _CustomProductId = customProductId != null ? customProductId : string.Empty;
            _RootMenu = rootMenu != null ? rootMenu : string.Empty;
            _DtmIdentificationAreaMenu = dtmIdentificationAreaMenu != null ? dtmIdentificationAreaMenu : string.Empty;
            _RootMenuAccess = rootMenuAccess;
            _EditMode = editMode;
            _DirectEditModeType = directEditModeType;
            // The language and the toolbar menu are stored as given with no null substitution, so
            // either property can return null.
            _DefaultLanguageId = defaultLanguageId;
            _ToolbarMenu = toolbarMenu;
        }
        #region IDtmSettings Members

        public string CustomProductId
        {
            get
            {
                return _CustomProductId;
            }
        }

        public string RootMenu
        {
            get
            {
                return _RootMenu;
            }
        }

        public string DtmIdentificationAreaMenu
        {
            get {return _DtmIdentificationAreaMenu;}
        }
        public EddAccessType RootMenuAccess
        {
            get
            {
                return _RootMenuAccess;
            }
        }

        public DtmEditMode EditMode
        {
            get
            {
                return _EditMode;
            }
        }

        public DtmDirectEditModeType DirectEditModeType
        {
            get
            {
                return _DirectEditModeType;
            }
        }

        public CultureInfo DefaultLanguageId
        {
            get
            {
                return _DefaultLanguageId;
            }
        }

        public string ToolbarMenu
        {
            get
            {
                return _ToolbarMenu;
            }
        }

        #endregion
    }
}
