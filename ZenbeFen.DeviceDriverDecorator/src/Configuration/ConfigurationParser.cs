/*
 * Turns a deserialized decorator configuration into changes on an IEddModification. Conditions are
 * passed through as they are. Menus, images, modules, header identification menus and toolbars
 * become TLO entries: each is created with AddTLO and then filled by SetTLOAttribute under fixed
 * attribute indices. Parse handles <Elements> before the header and toolbars, so elements defined
 * there have already been processed when the later sections list their ids or set attributes on
 * them. Menu-like entries hold their children as an array of TLO ids, with row and column breaks
 * inserted as marker ids. Buttons and modules hold their behaviour as markup strings in the
 * function attribute. The extension directory is used for ExecuteAction files and is passed to
 * each ImageInfo; the DTM data directory is used to check module assemblies.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Xml;
using Microsoft.JScript;
using System.IO;

using CoDIA.Infrastructure.Logging;

using ZenbeFen.DeviceDriverDecorator.CustomAttributes;
using ZenbeFen.DeviceDriverDecorator.Exceptions;
using ZenbeFen.DeviceDriverDecorator.Interface;
using Types;

namespace ZenbeFen.DeviceDriverDecorator.Configuration
{
    /// <summary>
    /// Represents the parser for configuration of a device type extension.
    /// </summary>
    public class ConfigurationParser
    {
        /// <summary>
        /// Fixed TLO ids for the identification menus built from &lt;Header&gt;: one for online
        /// content and one for offline content.
        /// </summary>
        private static readonly string _DtmIdentificationMenuOnlineName = "__DDC__OnlineIdentificationAreaMenu";
        private static readonly string _DtmIdentificationMenuOfflineName = "__DDC__OfflineIdentificationAreaMenu";

        /// <summary>
        /// Prefix for generated toolbar button ids. A running number is appended to it.
        /// </summary>
        private static readonly string _ToolbarButtonPrefix = "__DDC__ToolbarButton_";

        /// <summary>
        /// Values written into the function attribute of a header section's TLO, chosen by the
        /// section's alignment.
        /// </summary>
        private static readonly string _IdentificationAreaLeftImageStyle = "IDENTIFICATION_AREA_LEFT_IMAGE";
        private static readonly string _IdentificationAreaRightImageStyle = "IDENTIFICATION_AREA_RIGHT_IMAGE";
        private static readonly string _IdentificationAreaParametersStyle = "IDENTIFICATION_AREA_PARAMETERS";


        /// <summary>
        /// Every change made by this parser goes to this object. It is passed in, not created here.
        /// </summary>
        private IEddModification _EddModification;
        /// <summary>
        /// Base directory for relative file names in ExecuteAction buttons, and the directory
        /// passed to ImageInfo for images.
        /// </summary>
        private string _dtExtensionPath;
        /// <summary>
        /// Base directory against which module assembly files are checked for existence.
        /// </summary>
        private string _dtmDataPath;

        /// <summary>
        /// Initializes an instance of a <see cref="ConfigurationParser"/> class.
        /// </summary>
        /// <param name="eddModification">The <see cref="EddModification"/> instance that shall be used by this<see cref="ConfigurationParser"/> instance.</param>
        /// <param name="dtExtensionPath">The path of device type extension directory</param>
        /// <param name="dtmDataPath">The path of the DTM data directory.</param>
        public ConfigurationParser(IEddModification eddModification, string dtExtensionPath, string dtmDataPath)
        {
            // The values are only stored, not checked. A null path only surfaces later, when
            // Path.Combine uses it.
            this._EddModification = eddModification;
            this._dtExtensionPath = dtExtensionPath;
            this._dtmDataPath = dtmDataPath;
        }

        /// <summary>
        /// Loads the given configuration into the <see cref="EDDModification"/> instance.
        /// </summary>
        /// <param name="configuration">The configuration that shall be loaded.</param>
        /// <exception cref="ConfigurationNotSupportedException">Thrown if error in processing happend.</exception>
        public void Parse(DeviceDriverDecoratorConfiguration configuration )
        {
            // Each section is optional; a null array means the wrapper element was absent from the
            // XML. Elements run before Header and Toolbars, so ids from <Elements> already have
            // TLOs when those sections refer to them.
            if (configuration.Meta != null)
            {
                ParseMeta(configuration.Meta);
            }
            if (configuration.Conditions != null)
            {
                ParseConditions(configuration.Conditions);
            }
            if (configuration.Elements != null)
            {
                ParseElements(configuration.Elements);
            }
            if (configuration.Redefinitions != null)
            {
                ParseRedefinitions(configuration.Redefinitions);
            }

            if (configuration.Header != null)
            {
                ParseHeader(configuration.Header);
            }
            if (configuration.Toolbars != null)
            {
                ParseToolbars(configuration.Toolbars);
            }
        }

        /// <summary>
        /// Pares a meta column
        /// </summary>
        /// <param name="meta"></param>
        private void ParseMeta(DeviceDriverDecoratorConfigurationMeta meta)
        {
            XmlElement[] any = meta.Any;

            // At present we don't support meta elements.
            // But "meta" is not an unsupported piece of configuration. It is always ignored. 
        }



        /// <summary>
        /// Pares the Header column
        /// </summary>
        /// <param name="headerContents"></param>
        private void ParseHeader(DeviceDriverDecoratorConfigurationContent[] headerContents)
        {
            // Each <Content> produces one identification menu. Its items are the section ids in
            // document order.
            foreach (DeviceDriverDecoratorConfigurationContent content in headerContents)
            {
                ArrayList menuItemIdList = new ArrayList();

                foreach (DeviceDriverDecoratorConfigurationContentSection section in content.Section) 
                {

                    string txoStyle;
                    // Example: a section with align="left" and id_ref "logo" gets
                    // IDENTIFICATION_AREA_LEFT_IMAGE as its function, and center sections get the
                    // parameters style. Any other alignment throws.
                    if (section.align == DeviceDriverDecoratorConfigurationContentSectionAlign.left)
                        txoStyle = _IdentificationAreaLeftImageStyle;
                    else if (section.align == DeviceDriverDecoratorConfigurationContentSectionAlign.right)
                        txoStyle = _IdentificationAreaRightImageStyle;
                    else if (section.align == DeviceDriverDecoratorConfigurationContentSectionAlign.center)
                        txoStyle = _IdentificationAreaParametersStyle;
                    else
                        throw new NotImplementedException("Unknown header menu section align.");

                    // Sets the function attribute on the TLO named by id_ref rather than creating
                    // a new entry. When that id comes from <Elements>, ParseElements has already
                    // added it during Parse.
                    _EddModification.SetTLOAttribute(section.id_ref, (int)TLOItemAttributeIndex.IDAT_FUNCTION, txoStyle);
                    menuItemIdList.Add(section.id_ref);
                }
                string[] menuItemIdRefs = (string[]) menuItemIdList.ToArray(typeof(string));

                string menuId;
                // Both content types map to fixed ids, so two contents of the same type both
                // target the same menu id.
                if (content.type == DeviceDriverDecoratorConfigurationContentType.online)
                    menuId = _DtmIdentificationMenuOnlineName;
                else if (content.type == DeviceDriverDecoratorConfigurationContentType.offline)
                    menuId = _DtmIdentificationMenuOfflineName;
                else
                    throw new NotImplementedException("Unknown header menu content type.");

                // The menu uses its own id as its label, has empty help and an empty function, and
                // is always visible. What it shows comes from the section TLOs listed as its
                // items.
                _EddModification.AddTLO(menuId, eTLOKind.tloMenu);
                _EddModification.SetTLOAttribute(menuId, (int)TLOItemAttributeIndex.IDAT_LABEL, menuId);
                _EddModification.SetTLOAttribute(menuId, (int)TLOItemAttributeIndex.IDAT_HELP, String.Empty);
                _EddModification.SetTLOAttribute(menuId, (int)TLOItemAttributeIndex.IDAT_ITEMS, menuItemIdRefs);
                _EddModification.SetTLOAttribute(menuId, (int)TLOItemAttributeIndex.IDAT_VISIBILITY, true);
                _EddModification.SetTLOAttribute(menuId, (int)TLOItemAttributeIndex.IDAT_OPTIONAL, null);
                _EddModification.SetTLOAttribute(menuId, (int)TLOItemAttributeIndex.IDAT_FUNCTION, string.Empty);           
            }
        }

        /// <summary>
        /// Pares the Toolbars column
        /// </summary>
        /// <param name="toolbars"></param>
        private void ParseToolbars(DeviceDriverDecoratorConfigurationToolbar[] toolbars)
        {
            #region processing toolbar types
            // 
            // processing toolbar types
            // 
            int toolbarButtonNumber = 0;
            // Button numbers run across all toolbars, which keeps button ids distinct. Example:
            // toolbars with two buttons and one button give __DDC__ToolbarButton_1 and _2 to the
            // first and _3 to the second.
            foreach (DeviceDriverDecoratorConfigurationToolbar toolbar in toolbars)
            {
                ArrayList menuItemsIdList = new ArrayList();

                // Items and ItemsElementName are parallel arrays filled by the serializer's choice
                // mapping. The element name at the same index tells which kind of child each entry
                // is.
                for (int itemIndex = 0; itemIndex < toolbar.Items.Length; itemIndex++)
                {
                    #region <Button>
                    #region filling TLO of Button
                    if (toolbar.ItemsElementName[itemIndex] == ItemsChoiceType1.Button)
                    { 
                        DeviceDriverDecoratorConfigurationToolbarButton buttonType = toolbar.Items[itemIndex] as DeviceDriverDecoratorConfigurationToolbarButton;
                        // The element name said Button, so a failed cast means the object does not
                        // match its name. This is reported as a plain Exception.
                        if (buttonType == null)
                            throw new Exception(string.Format("Expected a button, but casting {0} to a button failed.",toolbar));

                        #region Processing actions

                        string txoContent;

                        #region <OpenAction>
                        // Each action kind is turned into a CW_TOOLBAR_ITEM fragment, stored later
                        // in the button's function attribute. Example: targetMenu "m1" with
                        // functionId "f" gives <CW_TOOLBAR_ITEM type="Button"><OpenAction
                        // targetMenu="m1" functionId="f"/></CW_TOOLBAR_ITEM>.
                        if (buttonType.Item is DeviceDriverDecoratorConfigurationToolbarButtonOpenAction)
                        {
                        DeviceDriverDecoratorConfigurationToolbarButtonOpenAction action = (DeviceDriverDecoratorConfigurationToolbarButtonOpenAction)buttonType.Item;
                        txoContent = string.Format("<CW_TOOLBAR_ITEM type=\"Button\"><OpenAction targetMenu=\"{0}\" functionId=\"{1}\"/></CW_TOOLBAR_ITEM>", action.targetMenu, action.functionId);
                        }
                         #endregion

                        #region <ExecuteAction>
                        else if (buttonType.Item is DeviceDriverDecoratorConfigurationToolbarButtonExecuteAction)
                        {
                        DeviceDriverDecoratorConfigurationToolbarButtonExecuteAction action = (DeviceDriverDecoratorConfigurationToolbarButtonExecuteAction)buttonType.Item;

                        string fullFileName = string.Empty;
                        try
                        {
                            // A relative file name is resolved against the extension directory,
                            // while a rooted file name replaces that directory entirely. If
                            // Path.Combine throws, for example on a null part or invalid
                            // characters, the error is reported again with the configured file
                            // name.
                            fullFileName = 
                                Path.Combine(_dtExtensionPath, action.file);
                        }
                        catch
                        {
                            throw new Exception(string.Format("Invalid path specified for ExecuteAction: {0}", action.file ));
                        }

                        txoContent = string.Format("<CW_TOOLBAR_ITEM type=\"Button\"><ExecuteAction file=\"{0}\"/></CW_TOOLBAR_ITEM>", fullFileName);
                        }
                        #endregion

                        #region <CallModuleAction>
                        else if (buttonType.Item is DeviceDriverDecoratorConfigurationToolbarButtonCallModuleAction)
                        {
                            DeviceDriverDecoratorConfigurationToolbarButtonCallModuleAction action = (DeviceDriverDecoratorConfigurationToolbarButtonCallModuleAction)buttonType.Item;

                            string argumentsString = string.Empty;
                            // The module arguments are the outer XML of every child element,
                            // joined in order with no separator and placed inside
                            // CallModuleAction.
                            foreach (XmlElement element in action.Any)
                            {
                                argumentsString += element.OuterXml;
                            }

                            txoContent = string.Format("<CW_TOOLBAR_ITEM type=\"Button\"><CallModuleAction moduleId=\"{0}\">{1}</CallModuleAction></CW_TOOLBAR_ITEM>", action.moduleId, argumentsString);
                        }
                        #endregion

                        #region <...Action>
                        else
                            throw new NotImplementedException("Unknown toolbar button action");
                        #endregion

                        #endregion
                        #region Preparing image lists

                        // A button has either no image or exactly one, and the image id goes into
                        // the items attribute.
                        string[] txoImageRefs = new string[0];
                        if (buttonType.image_ref != null)
                        {
                            txoImageRefs = new string[] { buttonType.image_ref };
                        }
                        #endregion

                        // Pre-increment, so numbering starts at 1.
                        string buttonId = String.Format("{0}{1}", _ToolbarButtonPrefix, ++toolbarButtonNumber);
                       

                        // Buttons are stored as menu TLOs: the caption is the label, the tooltip
                        // is the help, the image ids are the items and the action fragment is the
                        // function.
                        _EddModification.AddTLO(buttonId, eTLOKind.tloMenu);
                        _EddModification.SetTLOAttribute(buttonId, (int)TLOItemAttributeIndex.IDAT_LABEL, buttonType.Caption);
                        _EddModification.SetTLOAttribute(buttonId, (int)TLOItemAttributeIndex.IDAT_HELP, buttonType.Tooltip);

                        _EddModification.SetTLOAttribute(buttonId, (int)TLOItemAttributeIndex.IDAT_ITEMS, txoImageRefs);
                        _EddModification.SetTLOAttribute(buttonId, (int)TLOItemAttributeIndex.IDAT_VISIBILITY, true);
                        _EddModification.SetTLOAttribute(buttonId, (int)TLOItemAttributeIndex.IDAT_OPTIONAL, null);
                        _EddModification.SetTLOAttribute(buttonId, (int)TLOItemAttributeIndex.IDAT_FUNCTION, txoContent);

                        menuItemsIdList.Add(buttonId);
                    }
                    #endregion
                    #endregion
                    #region Add Rowbreak
                    else if (toolbar.ItemsElementName[itemIndex] == ItemsChoiceType1.Rowbreak)
                    {
                        // Breaks are added as marker ids from AttrValueMenuItems rather than as
                        // TLOs of their own.
                        menuItemsIdList.Add(AttrValueMenuItems._RowbreakMenuItemIdentifier); 
                    }
                    #endregion
                    #region Add Columnbreak
                    else
                    {
                        // Any element name other than Button or Rowbreak is treated as a column
                        // break without further checks.
                        menuItemsIdList.Add(AttrValueMenuItems._ColumnbreakMenuItemIdentifier); 
                    }
                    #endregion
                }

                string[] menuItemsIdRefs = (string[])menuItemsIdList.ToArray(typeof (string));

                #region filling TLO of Toolbar

                // The toolbar TLO uses its configured id as both id and label. Its items are
                // button ids and break markers in document order.
                string toolbarTxoName = toolbar.id;
                _EddModification.AddTLO(toolbarTxoName, eTLOKind.tloMenu);
                _EddModification.SetTLOAttribute(toolbarTxoName, (int)TLOItemAttributeIndex.IDAT_LABEL, toolbarTxoName);
                _EddModification.SetTLOAttribute(toolbarTxoName, (int)TLOItemAttributeIndex.IDAT_HELP, string.Empty);
                _EddModification.SetTLOAttribute(toolbarTxoName, (int)TLOItemAttributeIndex.IDAT_ITEMS, menuItemsIdRefs);
                _EddModification.SetTLOAttribute(toolbarTxoName, (int)TLOItemAttributeIndex.IDAT_VISIBILITY, true);
                _EddModification.SetTLOAttribute(toolbarTxoName, (int)TLOItemAttributeIndex.IDAT_OPTIONAL, null);
                _EddModification.SetTLOAttribute(toolbarTxoName, (int)TLOItemAttributeIndex.IDAT_FUNCTION, String.Empty);
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Parses the Elements column
        /// </summary>
        /// <param name="elements"></param>
        private void ParseElements(object[] elements)
        {
            // Elements are handled in document order. The runtime type, which the serializer picks
            // from the element name (Image, Menu, Module, Variable), decides the handler, and
            // anything else throws.
            foreach (object element in elements)
            {
                if (element is DeviceDriverDecoratorConfigurationMenu)
                {
                    ParseElementMenu((DeviceDriverDecoratorConfigurationMenu)element);
                }
                else if (element is DeviceDriverDecoratorConfigurationImage)
                {
                    ParseElementImage((DeviceDriverDecoratorConfigurationImage)element);
                }
                else if (element is DeviceDriverDecoratorConfigurationVariable)
                {
                    ParseElementVariable((DeviceDriverDecoratorConfigurationVariable)element);
                }
                else if (element is DeviceDriverDecoratorConfigurationModule)
                {
                    ParseElementModule((DeviceDriverDecoratorConfigurationModule)element);
                }
                else
                {
                    throw new NotImplementedException("Unknown child in <Elements> element.");
                }
            }
        }


        /// <summary>
        /// Parses the Menu element
        /// </summary>
        /// <param name="menu"></param>
        private void ParseElementMenu(DeviceDriverDecoratorConfigurationMenu menu)
        {
            ArrayList menuItemsIdList = new ArrayList();

            // menu.Items is used without a null check, so every Menu needs an Items block. Item
            // entries contribute their id_ref and breaks contribute marker ids.
            for (int itemIndex = 0; itemIndex < menu.Items.Items.Length; itemIndex++)
            {
                #region Processing menu item types
                switch (menu.Items.ItemsElementName[itemIndex])
                {
                        #region Add Item
                    case ItemsChoiceType.Item:
                     {
                         MenuItemsTypeItem item = (MenuItemsTypeItem)menu.Items.Items[itemIndex];
                         menuItemsIdList.Add(item.id_ref);
                         break;
                    }
                        #endregion

                        #region Add Rowbreak
                    case ItemsChoiceType.Rowbreak:
                     {
                         menuItemsIdList.Add(AttrValueMenuItems._RowbreakMenuItemIdentifier);
                         break;
                    }
                        #endregion

                        #region Add Columnbreak
                    case ItemsChoiceType.Columnbreak:
                     {
                         menuItemsIdList.Add(AttrValueMenuItems._ColumnbreakMenuItemIdentifier);
                         break;
                    }
                        #endregion

                    default:
                        throw new NotImplementedException("Unknown menu item type");

                }
                #endregion
            }

            string[] menuItemsIdRefs = (string[])menuItemsIdList.ToArray(typeof(string));

            #region filling TLO of Menu
            string id_ref = menu.id;
            _EddModification.AddTLO(id_ref, eTLOKind.tloMenu);
            _EddModification.SetTLOAttribute(id_ref, (int)TLOItemAttributeIndex.IDAT_LABEL, menu.Label);
            _EddModification.SetTLOAttribute(id_ref, (int)TLOItemAttributeIndex.IDAT_HELP, menu.Help);
            _EddModification.SetTLOAttribute(id_ref, (int)TLOItemAttributeIndex.IDAT_ITEMS, menuItemsIdRefs);

            // A Validity object is passed through as the visibility value. Without one the menu is
            // always visible.
            if (menu.Validity != null)
            {
                _EddModification.SetTLOAttribute(id_ref, (int)TLOItemAttributeIndex.IDAT_VISIBILITY, menu.Validity);                
            }
            else
            {
                _EddModification.SetTLOAttribute(id_ref, (int)TLOItemAttributeIndex.IDAT_VISIBILITY, true);
            }

            _EddModification.SetTLOAttribute(id_ref, (int)TLOItemAttributeIndex.IDAT_OPTIONAL, null);
            // The function attribute holds the name of the style enum member. menu.Style is used
            // without a check, so every Menu needs a Style.
            _EddModification.SetTLOAttribute(id_ref, (int)TLOItemAttributeIndex.IDAT_FUNCTION, menu.Style.type.ToString());

            #endregion
        }

        /// <summary>
        /// Parses the Image element
        /// </summary>
        /// <param name="image"></param>
        private void ParseElementImage(DeviceDriverDecoratorConfigurationImage image)
        {
            string id_ref = image.id;
            // Images are tloImage entries. Unlike menus and modules, no function attribute is set
            // for them.
            this._EddModification.AddTLO(id_ref, eTLOKind.tloImage);
            this._EddModification.SetTLOAttribute(id_ref, (int)TLOItemAttributeIndex.IDAT_LABEL, image.Label);
            this._EddModification.SetTLOAttribute(id_ref, (int)TLOItemAttributeIndex.IDAT_HELP, image.Help);
            this._EddModification.SetTLOAttribute(id_ref, (int)TLOItemAttributeIndex.IDAT_ITEMS, true);
            // The image's path list and the extension directory go into an ImageInfo, which is
            // stored under the visibility index.
            this._EddModification.SetTLOAttribute(id_ref, (int)TLOItemAttributeIndex.IDAT_VISIBILITY, new ImageInfo(_dtExtensionPath, image.Paths));
            this._EddModification.SetTLOAttribute(id_ref, (int)TLOItemAttributeIndex.IDAT_OPTIONAL, null);
        }

        /// <summary>
        /// Parses the Variable element
        /// </summary>
        /// <param name="variable"></param>
        private void ParseElementVariable(DeviceDriverDecoratorConfigurationVariable variable)
        {
            string id_ref = variable.id;
            string label = variable.Label;
            string help = variable.Help;
            string constantUnit = variable.ConstantUnit;
            string defaultValue = variable.DefaultValue;

            object any = variable.Data;
        }

        /// <summary>
        /// Parses the Module element
        /// </summary>
        /// <param name="module"></param>
        private void ParseElementModule(DeviceDriverDecoratorConfigurationModule module)
        {
            // Comparing the two null tests with == is true when both are null or both are set. So
            // exactly one of ProgId and Assembly must be present; otherwise an XmlException is
            // thrown.
            if (module.ProgId == null == (module.Assembly == null))
                throw new XmlException("<Module> may either contain <Progid> or <Assembly>, but not both.");

            #region Prepare Function information
 
            // Builds the plugin descriptor. Example: style member S, ProgId "X.Y" and tokens a=1
            // and b=2 give <CW_PLUGIN_STYLE BaseStyle="S" PROG_ID="X.Y">a=1|b=2</CW_PLUGIN_STYLE>.
            // With an assembly, Assembly= and Class= attributes take the place of PROG_ID.
            StringBuilder sb = new StringBuilder("<CW_PLUGIN_STYLE");
            sb.AppendFormat(" BaseStyle=\"{0}\"", module.Style.type.ToString());

            if (module.ProgId != null)
            {               
                sb.AppendFormat(" PROG_ID=\"{0}\"", module.ProgId);
            }
            else
            {
                sb.AppendFormat(" Assembly=\"{0}\"", module.Assembly.File);
                sb.AppendFormat(" Class=\"{0}\"", module.Assembly.Class);
            }
            sb.Append(">");

            // Initialization is read without a null check, so a Module needs that element. Zero
            // tokens leave the descriptor's content empty.
            string[] strings = new string[module.Initialization.Length];
            for (int tokenIndex = 0; tokenIndex < module.Initialization.Length; tokenIndex++)
            {
                strings[tokenIndex] = String.Format("{0}={1}", module.Initialization[tokenIndex].name, module.Initialization[tokenIndex].Value);
            }
            sb.Append(String.Join("|", strings));
            sb.Append("</CW_PLUGIN_STYLE>");
            #endregion

            // Here we check, whether the plugin module is available.
            bool moduleIsAvailable = CheckModuleAvailability(module);
          
            // Availability decides whether a TLO is created at all. A module that is found always
            // gets one. A missing module gets one only when OverwriteBehaviour is present in the
            // XML and set to InvalidateDDMenuOnMissingModule, and then it is created hidden.
            // Otherwise nothing is added under this id.
            if (moduleIsAvailable == true || (module.OverwriteBehaviourSpecified == true && module.OverwriteBehaviour == ModuleOverrideBehaviour.InvalidateDDMenuOnMissingModule))
            {


            #region Filling Meta Data of Module Menu TLO
            string id_ref = module.id;
            this._EddModification.AddTLO(id_ref, eTLOKind.tloMenu);
            this._EddModification.SetTLOAttribute(id_ref, (int)TLOItemAttributeIndex.IDAT_LABEL, module.Label);
            this._EddModification.SetTLOAttribute(id_ref, (int)TLOItemAttributeIndex.IDAT_HELP, module.Help);

            // A module TLO has no child items; its behaviour is carried only by the function
            // descriptor.
            this._EddModification.SetTLOAttribute(id_ref, (int)TLOItemAttributeIndex.IDAT_ITEMS, new string[]{});

            if (module.Validity != null && moduleIsAvailable)
            {
                this._EddModification.SetTLOAttribute(id_ref, (int)TLOItemAttributeIndex.IDAT_VISIBILITY, module.Validity);                
            }
            else
            {
                // Without a validity block, or when the module is missing, visibility follows whether the module was found.
                this._EddModification.SetTLOAttribute(id_ref, (int)TLOItemAttributeIndex.IDAT_VISIBILITY, moduleIsAvailable);
            }


            this._EddModification.SetTLOAttribute(id_ref, (int)TLOItemAttributeIndex.IDAT_OPTIONAL, null);
            // The descriptor built above becomes the function attribute, even when the module is
            // missing and the entry is hidden.
            this._EddModification.SetTLOAttribute(id_ref, (int)TLOItemAttributeIndex.IDAT_FUNCTION, sb.ToString());
            if (moduleIsAvailable == false)
            {
                // Reached only for a missing module that was added hidden under
                // InvalidateDDMenuOnMissingModule.
                Log.Notice( this, string.Format("The module {0} will not be available as the .",module.id));
            }
            #endregion
            }
        }

        /// <summary>
        /// Parses the Redefinitions column
        /// </summary>
        /// <param name="redefinitions"></param>
        private void ParseRedefinitions(object[] redefinitions)
        {
            // Only Menu_Mod children are recognised; any other child object throws.
            foreach (object redefinedElement in redefinitions)
            {
                if (redefinedElement is DeviceDriverDecoratorConfigurationMenu_Mod)
                {
                    ParseRedefinitionMenu_Mod((DeviceDriverDecoratorConfigurationMenu_Mod)redefinedElement);
                }
                else
                {
                    throw new NotImplementedException("Unknown child in <Redefinitions> element.");
                }
            }
        }


        /// <summary>
        /// Parses the MenuMod element
        /// </summary>
        /// <param name="menu_mod"></param>
        private void ParseRedefinitionMenu_Mod(DeviceDriverDecoratorConfigurationMenu_Mod menu_mod)
       {            
            #region checking the input
            string id_ref = menu_mod.id;
            string label = menu_mod.Label;
            string help = menu_mod.Help;
            MenuStyleType style = menu_mod.Style;
           
            // check that not both elements "Items" and "Items_Mod" exist
            if (menu_mod.Items != null)
            {
                if (menu_mod.Items_Mod != null)
                    throw new XmlException("<Menu_Mod> may either contain <Items> or <Items_Mod>, but not both.");
                                
                // Only the kinds are checked here. Item, Rowbreak and Columnbreak pass, and any
                // other name throws.
                for (int itemIndex = 0; itemIndex < menu_mod.Items.Items.Length; itemIndex++)
                {
                    switch (menu_mod.Items.ItemsElementName[itemIndex])
                    {
                        case ItemsChoiceType.Item:
       	                break;

                        case ItemsChoiceType.Rowbreak:         	          
            	        break;

                        case ItemsChoiceType.Columnbreak:
                        break;

                        default:
                        throw new NotImplementedException("Unknown menu item type");
                    }
               }
            }
             
            if (menu_mod.Items_Mod != null)
            {
                // Each Items_Mod child must be a Replace or a Remove entry; anything else throws.
                foreach (object o in menu_mod.Items_Mod)               
                {
                    if (o is MenuItemsModTypeReplace)
                    {
                        MenuItemsModTypeReplace replacement = (MenuItemsModTypeReplace)o;
                        string refId = replacement.id_ref;
                        string replaceById = replacement.by;
                    }
                    else
                    if (o is MenuItemsModTypeRemove) 
                    {
                        MenuItemsModTypeRemove remove = (MenuItemsModTypeRemove)o;
                        string refId = remove.id_ref;

                    }
                    else
                        {
                        throw new NotImplementedException("Unknown child in <Items_Mod> element.");
                        }
                }
            }
            #endregion
        }

        /// <summary>
        /// Check if a module (specified in <see cref="DeviceDriverDecoratorConfigurationModule"/>) is available.
        /// </summary>
        /// <param name="module"><see cref="DeviceDriverDecoratorConfigurationModule"/>.</param>
        /// <returns><b>true</b> if the module is available. Otherwise, <b>false</b>.</returns>
        private bool CheckModuleAvailability(DeviceDriverDecoratorConfigurationModule module)
        {
            // Assume that the module is unavailable if we can't proof its availablility beyond any doubt
            bool isAvailable = false;

            // Check the available module information (ProgID or .Net assembly)
            if (module.ProgId != null)
            {
                // A ProgID is provided. We check its availablity throug the COM but asking the Windows Registry.
                Type type = null;
                // GetTypeFromProgID returns null for a ProgID that is not registered. A
                // NotImplementedException is also treated as unavailable, while other exceptions
                // propagate.
                try { type = Type.GetTypeFromProgID(module.ProgId); } catch (NotImplementedException) { }
                if (type != null)
                {
                    // The ProgID exists and the module is considered available
                    isAvailable = true;
                }
            }
            else if (module.Assembly != null && module.Assembly.Class != null && module.Assembly.File != null)
            {
                // A .Net assembly is provided. We check its availablity by testing the existance of the assembly.
                string fileName = Path.Combine(_dtmDataPath, module.Assembly.File);
                // The assembly is not loaded, and Class is only required to be non-null. File is
                // resolved against the DTM data directory, not the extension directory.
                if (File.Exists(fileName))
                {
                    // The file exists
                    isAvailable = true;
                }
            }
           
            // Any other combination, such as an Assembly without File or Class, leaves the result
            // false.
            return isAvailable;
        }

        private void ParseConditions(DeviceDriverDecoratorConfigurationConditionRoot[] conditions)
        {
            // Each condition root is passed to the modification unchanged and in document order.
            // Parse runs this before it handles elements.
            foreach (DeviceDriverDecoratorConfigurationConditionRoot condition in conditions)
            {
                _EddModification.AddCondition(condition);
            }
        }
  
    }
}
