/*
 * Turns one style string from an EDD description into a fixed set of read-only flags that callers
 * query to decide how to render an element. The constructor compares the string, ignoring case,
 * against a list of fixed style names. Any other non-empty string is treated as plug-in XML: it is
 * parsed with TopLevelObjectStyle.FromXml and classified by that object's plug-in and base-style
 * properties. All state is set in the constructor, so an instance describes one style string for
 * its whole lifetime.
 */
using System;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.EddCustomStyle;

namespace ZenbeFen.GenericUI.Data.EddDataTypes
{
    /// <summary>
    /// Immutable classification of one style string; the flags are computed once in the constructor
    /// and only read afterwards.
    /// </summary>
    public class EddStyleInfo
    {
        #region Members

        /// <summary>
        /// Style names are compared against the whole input string with ignoreCase set to true, so
        /// 'dialog' and 'Dialog' both match.
        /// </summary>
        private static readonly string _DialogStyle = "DIALOG";
        private static readonly string _WindowStyle = "WINDOW";
        private static readonly string _PageStyle = "PAGE";
        private static readonly string _GroupStyle = "GROUP";
        private static readonly string _MenuStyle = "MENU";
        private static readonly string _CollectionStyle = "COLLECTION";
        private static readonly string _TableStyle = "TABLE";
        /// <summary>
        /// The wizard flag is raised by the SEQUENCETABLE name; because TABLE is compared as a
        /// whole string, SEQUENCETABLE never sets IsTable.
        /// </summary>
        private static readonly string _WizardStyle = "SEQUENCETABLE";
        private static readonly string _NamurStyle = "NAMUR_STATUS";
        private static readonly string _IdentificationAreaLeftImageStyle = "IDENTIFICATION_AREA_LEFT_IMAGE";
        private static readonly string _IdentificationAreaRightImageStyle = "IDENTIFICATION_AREA_RIGHT_IMAGE";
        private static readonly string _IdentificationAreaParametersStyle = "IDENTIFICATION_AREA_PARAMETERS";

        #endregion Members

        #region Private Members

        /// <summary>
        /// IsKnown ends up false only when the string matches no fixed name and the XML either
        /// fails to parse or yields neither a plug-in nor a recognized base style.
        /// </summary>
        private readonly bool _IsKnown;
        /// <summary>
        /// IsEddSpecified marks the standard kinds table, page, group, window, dialog, menu or an
        /// empty base style; wizard, NAMUR, identification-area and collection styles leave it
        /// false.
        /// </summary>
        private readonly bool _IsEddSpecified;
        private readonly bool _IsEmpty;
        private readonly bool _IsDialog;
        private readonly bool _IsWindow;
        private readonly bool _IsPage;
        private readonly bool _IsGroup;
        private readonly bool _IsMenu;
        private readonly bool _IsTable;
        private readonly bool _IsPlugin;
        private readonly bool _IsCollection;
        private readonly bool _IsWizard;
        private readonly bool _IsNamur;
        private readonly bool _IsIdentificationAreaLeftImage;
        private readonly bool _IsIdentificationAreaRightImage;
        private readonly bool _IsIdentificationAreaParameters;
        /// <summary>
        /// Holds the parsed plug-in description; for fixed names, and when FromXml throws, it keeps
        /// the default instance created in the constructor.
        /// </summary>
        private readonly TopLevelObjectStyle _PluginStyle;
        #endregion


        #region Constructors.

        public EddStyleInfo(string style)
        {
            // These defaults describe a missing style: a null or empty string keeps IsKnown,
            // IsEddSpecified and IsEmpty true and every other flag false.
            _IsKnown = true;
            _IsEddSpecified = true;
            //! Edd Plug-in style attributes.
            _IsEmpty = true;
            _IsDialog = false;
            _IsWindow = false;
            _IsPage = false;
            _IsGroup = false;
            _IsMenu = false;
            _IsTable = false;
            _IsPlugin = false;
            _IsCollection = false;
            _IsWizard = false;
            _IsNamur = false;
            _IsIdentificationAreaLeftImage = false;
            _IsIdentificationAreaRightImage = false;
            _IsIdentificationAreaParameters = false;
            // The default TopLevelObjectStyle is assigned first, so GetPluginStyle has an object
            // to return when no XML is parsed.
            _PluginStyle = new TopLevelObjectStyle();

            if (!string.IsNullOrEmpty(style))
            {
                _IsEmpty = false;
                // Cleared here and set back to true only by the branches for the standard kinds,
                // so a non-standard or unmatched name leaves it false.
                _IsEddSpecified = false;

                // Worked example: 'table' equals TABLE ignoring case, so IsTable and
                // IsEddSpecified become true while IsEmpty stays false; 'Namur_Status' instead
                // sets only IsNamur and leaves IsEddSpecified false.
                if (string.Compare(style, _TableStyle, true) == 0)
                {
                    _IsTable = true;
                    _IsEddSpecified = true;
                }
                else if (string.Compare(style, _PageStyle, true) == 0)
                {
                    _IsPage = true;
                    _IsEddSpecified = true;
                }
                else if (string.Compare(style, _GroupStyle, true) == 0)
                {
                    _IsGroup = true;
                    _IsEddSpecified = true;
                }
                else if (string.Compare(style, _WindowStyle, true) == 0)
                {
                    _IsWindow = true;
                    _IsEddSpecified = true;
                }
                else if (string.Compare(style, _DialogStyle, true) == 0)
                {
                    _IsDialog = true;
                    _IsEddSpecified = true;

                }
                else if (string.Compare(style, _MenuStyle, true) == 0)
                {
                    _IsMenu = true;
                    _IsEddSpecified = true;
                }
                else if (string.Compare(style, _WizardStyle, true) == 0)
                {
                    _IsWizard = true;
                }
                else if (string.Compare(style, _IdentificationAreaLeftImageStyle, true) == 0)
                {
                    _IsIdentificationAreaLeftImage = true;
                }
                else if (string.Compare(style, _IdentificationAreaRightImageStyle, true) == 0)
                {
                    _IsIdentificationAreaRightImage = true;
                }
                else if (string.Compare(style, _IdentificationAreaParametersStyle, true) == 0)
                {
                    _IsIdentificationAreaParameters = true;
                }
                else if (string.Compare(style, _NamurStyle, true) == 0)
                {
                    _IsNamur = true;
                }
                else if (string.Compare(style, _CollectionStyle, true) == 0)
                {
                    _IsCollection = true;
                }
                else
                {
                    // Presumed unknown until the parsed XML proves otherwise; if FromXml throws,
                    // this false value stands together with the default plug-in style.
                    _IsKnown = false;
                    try
                    {
                        var pluginStyle = TopLevelObjectStyle.FromXml(style);
                        // Stored before the flag checks, so the parsed object is kept even when it
                        // declares neither a plug-in nor a known base style.
                        _PluginStyle = pluginStyle;
                        if (pluginStyle.IsPluginDefined)
                        {
                            _IsPlugin = true;
                            _IsKnown = true;
                        }
                        // The base-style chain runs after and apart from the plug-in check, so one
                        // plug-in style can set both IsPlugin and, for example, IsTable. An empty
                        // base style sets IsEmpty back to true even though the raw string was not
                        // empty.
                        if (pluginStyle.IsBaseStyleEmpty)
                        {
                            _IsEmpty = true;
                            _IsEddSpecified = true;
                            _IsKnown = true;
                        }
                        else if (pluginStyle.IsBaseStyleTable)
                        {
                            _IsTable = true;
                            _IsEddSpecified = true;
                            _IsKnown = true;
                        }
                        else if (pluginStyle.IsBaseStylePage)
                        {
                            _IsPage = true;
                            _IsEddSpecified = true;
                            _IsKnown = true;
                        }
                        else if (pluginStyle.IsBaseStyleGroup)
                        {
                            _IsGroup = true;
                            _IsEddSpecified = true;
                            _IsKnown = true;
                        }
                        else if (pluginStyle.IsBaseStyleWindow)
                        {
                            _IsWindow = true;
                            _IsEddSpecified = true;
                            _IsKnown = true;
                        }
                        else if (pluginStyle.IsBaseStyleDialog)
                        {
                            _IsDialog = true;
                            _IsEddSpecified = true;
                            _IsKnown = true;
                        }
                        else if (pluginStyle.IsBaseStyleMenu)
                        {
                            _IsMenu = true;
                            _IsEddSpecified = true;
                            _IsKnown = true;
                        }
                        else if (pluginStyle.IsBaseStyleCollection)
                        {
                            // A collection base style keeps IsEddSpecified false, matching the
                            // plain COLLECTION name handled above.
                            _IsCollection = true;
                            _IsEddSpecified = false;
                            _IsKnown = true;
                        }

                    }
                    catch (Exception ex)
                    {
                        // Parsing errors are logged and swallowed, so malformed style text does
                        // not make the constructor throw; flags set before the exception keep
                        // their values.
                        Log.Error(this, "Failed to parse Plugin STYLE string.", ex);
                    }
                }
            }
        }
        #endregion

        #region Public Methods.

        public bool IsKnown
        {
            get { return _IsKnown; }
        }

        public bool IsEddSpecified
        {
            get { return _IsEddSpecified; }
        }

        public bool IsEmpty
        {
            get { return _IsEmpty; }
        }

        public bool IsDialog
        {
            get { return _IsDialog; }
        }

        public bool IsWindow
        {
            get { return _IsWindow; }
        }

        public bool IsPage
        {
            get { return _IsPage; }
        }

        public bool IsGroup
        {
            get { return _IsGroup; }
        }

        public bool IsMenu
        {
            get { return _IsMenu; }
        }

        public bool IsTable
        {
            get { return _IsTable; }
        }

        /// <summary>
        /// Only parsed XML with a defined plug-in sets this flag; no fixed style name does.
        /// </summary>
        public bool IsPlugin
        {
            get { return _IsPlugin; }
        }

        public bool IsCollection
        {
            get { return _IsCollection; }
        }

        public bool IsWizard
        {
            get { return _IsWizard; }
        }

        public bool IsNamur
        {
            get { return _IsNamur; }
        }

        public bool IsIdentificationAreaLeftImage
        {
            get { return _IsIdentificationAreaLeftImage; }
        }

        public bool IsIdentificationAreaRightImage
        {
            get { return _IsIdentificationAreaRightImage; }
        }

        public bool IsIdentificationAreaParameters
        {
            get { return _IsIdentificationAreaParameters; }
        }

        /// <summary>
        /// Returns whatever the constructor stored: the object from FromXml when that call
        /// returned, otherwise the default-constructed instance.
        /// </summary>
        public TopLevelObjectStyle GetPluginStyle()
        {
            return _PluginStyle;
        }

        #endregion
    }
}
