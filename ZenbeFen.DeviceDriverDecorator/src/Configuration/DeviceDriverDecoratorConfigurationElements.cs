/*
 * XmlSerializer binds these classes to elements of the decorator configuration schema: content
 * sections, toolbars with buttons and their actions, menus, images with per-language paths, and
 * condition trees. Fields without an XML attribute map to child elements of the same name, and
 * those marked XmlAttributeAttribute map to attributes. Conditions nest through typeBranch, whose
 * IF or ELSE holds either a further Condition or a ResultRef that ends the path with a numeric id.
 * The types only hold data and run no logic of their own.
 */
namespace ZenbeFen.DeviceDriverDecorator.Configuration
{
    using System.Xml.Serialization;

    /// <summary>
    /// Every type here sets the same schema namespace. XmlSerializer matches elements by name and
    /// namespace, so elements in another namespace would not bind to these fields.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class DeviceDriverDecoratorConfigurationContent {
        
        /// <summary>
        /// Repeated Section elements sit directly under the content element, with no wrapping
        /// element, and each one becomes an array entry in document order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Section")]
        public DeviceDriverDecoratorConfigurationContentSection[] Section;
        
        /// <summary>
        /// XmlSerializer reads the attribute text as an enum member name, so text that matches no
        /// member makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DeviceDriverDecoratorConfigurationContentType type;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class DeviceDriverDecoratorConfigurationContentSection {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id_ref;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DeviceDriverDecoratorConfigurationContentSectionAlign align;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class DeviceDriverDecoratorConfigurationToolbar {
        
        /// <summary>
        /// RightAlign and Spacer both map to object, so the type alone cannot tell them apart. The
        /// choice identifier makes the serializer record each item's element name in
        /// ItemsElementName at the same index, which means Items[i] and ItemsElementName[i] must
        /// stay in step.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Button", typeof(DeviceDriverDecoratorConfigurationToolbarButton))]
        [System.Xml.Serialization.XmlElementAttribute("RightAlign", typeof(object))]
        [System.Xml.Serialization.XmlElementAttribute("Spacer", typeof(object))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        /// <summary>
        /// XmlIgnore keeps the name array itself out of the XML; it is filled only through the
        /// choice identifier on Items.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class DeviceDriverDecoratorConfigurationToolbarButton {
        
        public string Caption;
        
        public string Tooltip;
        
        /// <summary>
        /// Only one action element is read into Item, and its runtime type tells the caller which
        /// of the three actions the button performs.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CallModuleAction", typeof(DeviceDriverDecoratorConfigurationToolbarButtonCallModuleAction))]
        [System.Xml.Serialization.XmlElementAttribute("ExecuteAction", typeof(DeviceDriverDecoratorConfigurationToolbarButtonExecuteAction))]
        [System.Xml.Serialization.XmlElementAttribute("OpenAction", typeof(DeviceDriverDecoratorConfigurationToolbarButtonOpenAction))]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string image_ref;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class DeviceDriverDecoratorConfigurationToolbarButtonOpenAction {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string targetMenu;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string functionId;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class DeviceDriverDecoratorConfigurationToolbarButtonExecuteAction {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string file;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class DeviceDriverDecoratorConfigurationToolbarButtonCallModuleAction {
        
        /// <summary>
        /// Every child element of CallModuleAction is kept as a raw XmlElement, whatever its name,
        /// so module-specific parameters pass through without being declared here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string moduleId;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class DeviceDriverDecoratorConfigurationMenu {
        
        public string Label;
        
        public string Help;
        
        public MenuStyleType Style;
        
        public MenuItemsType Items;
        
        public typeValidity Validity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class DeviceDriverDecoratorConfigurationImage {
        
        public string Label;
        
        public string Help;
        
        /// <summary>
        /// Path elements are read from inside a Paths wrapper element, and IsNullable=false means
        /// no nil entries are written for null items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Path", IsNullable=false)]
        public DeviceDriverDecoratorConfigurationImagePath[] Paths;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }

    /// <summary>
    /// The expression is not evaluated here; IF and ELSE each hold the branch for one of its two
    /// outcomes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class Condition {
        
        public typeBranch IF;
        
        public typeBranch ELSE;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string expression;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class DeviceDriverDecoratorConfigurationConditionRoot : Condition {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class typeBranch {
        
        /// <summary>
        /// A Condition here nests another test, so branches form a tree of any depth, and a
        /// ResultRef ends a branch.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Condition", typeof(Condition))]
        [System.Xml.Serialization.XmlElementAttribute("ResultRef", typeof(typeResultRef))]
        public object Item;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
    public class typeResultRef {
        
        /// <summary>
        /// Id is read as an integer, so non-numeric attribute text makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Id;
    }
}
