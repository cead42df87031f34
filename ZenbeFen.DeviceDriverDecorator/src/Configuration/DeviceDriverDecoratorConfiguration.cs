/*
 * Object model that XmlSerializer maps the configuration document onto, declared in the same
 * namespace the loader registers its schema under. Public fields without attributes map to child
 * elements of the same name, and fields marked as attributes map to XML attributes. Array fields
 * with XmlArrayItem map to a wrapper element whose children become the entries; if the wrapper is
 * absent the field stays null, which the parser checks before each section. Choice lists are read
 * back through parallel arrays that record each entry's element name.
 */
namespace ZenbeFen.DeviceDriverDecorator.Configuration
{
    using System.Xml.Serialization;

    /// <summary>
    /// Deserialize only accepts a document whose root element is in this namespace, and throws
    /// otherwise.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration", IsNullable=false)]
    public class DeviceDriverDecoratorConfiguration {
        
        public DeviceDriverDecoratorConfigurationMeta Meta;
        
        /// <summary>
        /// The Header wrapper holds any number of Content children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Content", IsNullable=false)]
        public DeviceDriverDecoratorConfigurationContent[] Header;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Toolbar", IsNullable=false)]
        public DeviceDriverDecoratorConfigurationToolbar[] Toolbars;
        
        /// <summary>
        /// One array holds all four kinds. The element name picks the runtime type, and
        /// ParseElements dispatches on that type.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", typeof(DeviceDriverDecoratorConfigurationImage), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Menu", typeof(DeviceDriverDecoratorConfigurationMenu), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Module", typeof(DeviceDriverDecoratorConfigurationModule), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Variable", typeof(DeviceDriverDecoratorConfigurationVariable), IsNullable=false)]
        public object[] Elements;
        
        /// <summary>
        /// Redefinitions holds only Menu_Mod children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Menu_Mod", IsNullable=false)]
        public DeviceDriverDecoratorConfigurationMenu_Mod[] Redefinitions;
        
        /// <summary>
        /// The ConditionRoot entries are passed on unchanged to the modification.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ConditionRoot", IsNullable=false)]
        public DeviceDriverDecoratorConfigurationConditionRoot[] Conditions;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class DeviceDriverDecoratorConfigurationMeta {
        
        /// <summary>
        /// XmlAnyElement keeps every child as a raw XmlElement without mapping it to a type.
        /// </summary>
        [XmlAnyElement]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class DeviceDriverDecoratorConfigurationMenu_Mod {
        
        public string Label;
        
        public string Help;
        
        public MenuStyleType Style;
        
        /// <summary>
        /// Items and Items_Mod are both optional here, but the parser rejects a Menu_Mod that has
        /// both.
        /// </summary>
        public MenuItemsType Items;
        
        /// <summary>
        /// Remove and Replace children share one array in document order and are told apart by
        /// type.
        /// </summary>
        [XmlArrayItemAttribute("Remove", typeof(MenuItemsModTypeRemove), IsNullable=false)]
        [XmlArrayItemAttribute("Replace", typeof(MenuItemsModTypeReplace), IsNullable=false)]
        public object[] Items_Mod;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class MenuStyleType {
        
        /// <summary>
        /// ToString of this enum member is what the parser writes into function attributes.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MenuStyleTypeType type;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class MenuItemsType {
        
        /// <summary>
        /// Columnbreak and Rowbreak both deserialize as plain object, so their type cannot tell
        /// them apart. The serializer records each entry's element name at the same index in
        /// ItemsElementName, and the parser reads that array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Item", typeof(MenuItemsTypeItem))]
        [System.Xml.Serialization.XmlElementAttribute("Columnbreak", typeof(object))]
        [System.Xml.Serialization.XmlElementAttribute("Rowbreak", typeof(object))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        /// <summary>
        /// XmlIgnore keeps this array out of the XML itself; it is filled only through the choice
        /// identifier.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class MenuItemsTypeItem {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id_ref;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class MenuItemsModTypeReplace {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id_ref;
        
        /// <summary>
        /// Id of the entry that takes the place of the one named by id_ref.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string by;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class MenuItemsModTypeRemove {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id_ref;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class DeviceDriverDecoratorConfigurationModuleToken {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
        
        /// <summary>
        /// The token's value is the element's text. The parser writes name=Value pairs joined with
        /// |.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class DeviceDriverDecoratorConfigurationModuleAssembly {
        
        /// <summary>
        /// File and Class are child elements. A module counts as available only if both are set and
        /// File exists under the DTM data directory.
        /// </summary>
        public string File;
        
        public string Class;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class DeviceDriverDecoratorConfigurationModule {
        
        public string Label;
        
        public string Help;
        
        public MenuStyleType Style;
        
        /// <summary>
        /// ProgId and Assembly are mutually exclusive; the parser throws unless exactly one is
        /// present.
        /// </summary>
        public string ProgId;
        
        public DeviceDriverDecoratorConfigurationModuleAssembly Assembly;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Token", IsNullable=false)]
        public DeviceDriverDecoratorConfigurationModuleToken[] Initialization;
        
        public typeValidity Validity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ModuleOverrideBehaviour OverwriteBehaviour;
        
        /// <summary>
        /// Follows the XmlSerializer Specified convention: it is true only when the
        /// OverwriteBehaviour attribute was present. This lets the parser tell an absent attribute
        /// from the enum's default value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OverwriteBehaviourSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class typeValidity {
        
        public typeValidityCondition Condition;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class typeValidityCondition {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BoolResult", IsNullable=false)]
        public typeBoolResult[] Results;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CondRef;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class typeBoolResult {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Id;
        
        /// <summary>
        /// The element text is read as an XML Schema boolean, so true, false, 1 and 0 are accepted.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class DeviceDriverDecoratorConfigurationVariable {
        
        public string Label;
        
        public string Help;
        
        public string ConstantUnit;
        
        public string DefaultValue;
        public object Data;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class DeviceDriverDecoratorConfigurationImagePath {
        
        /// <summary>
        /// Each path entry carries a lang attribute, with the path itself as the element text.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lang;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
