/*
 * Defines the XML shape that ResponseCodeConfigurationLoader reads: a root with two wrapper lists,
 * one of ServiceErrorReasonCode entries and one of ErrorClass entries. Each reason code pairs an
 * id with Match children, whose string attributes are searched for in error text. Error texts nest
 * three levels deep: ErrorClass, ErrorCode and AdditionalCode, each with an id and an optional
 * prefix. Only the innermost level carries the text. The loader joins the three ids into one
 * 32-bit code, keeping only the low byte of the outer two and the low 16 bits of the innermost.
 */
namespace ZenbeFen.iDTMFF.ResponseCodeConfiguration {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/iDTM-FF/ResponseCodeConfiguration")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zenbefen.biz/2012/iDTM-FF/ResponseCodeConfiguration", IsNullable=false)]
    public partial class ResponseCodeConfiguration {
        
        /// <summary>
        /// Each item is a ServiceErrorReasonCode element inside the ServiceErrorReasonCodeMapping
        /// wrapper; null items are not written.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceErrorReasonCode", IsNullable=false)]
        public ResponseCodeConfigurationServiceErrorReasonCode[] ServiceErrorReasonCodeMapping;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrorClass", IsNullable=false)]
        public ResponseCodeConfigurationErrorClass[] ResponseCodeStrings;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/iDTM-FF/ResponseCodeConfiguration")]
    public partial class ResponseCodeConfigurationServiceErrorReasonCode {
        
        [System.Xml.Serialization.XmlElementAttribute("Match")]
        public ResponseCodeConfigurationServiceErrorReasonCodeMatch[] Match;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint id;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/iDTM-FF/ResponseCodeConfiguration")]
    public partial class ResponseCodeConfigurationServiceErrorReasonCodeMatch {
        
        /// <summary>
        /// The @ lets the C# keyword serve as the field name; in the XML the attribute is plainly
        /// named string.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @string;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/iDTM-FF/ResponseCodeConfiguration")]
    public partial class ResponseCodeConfigurationErrorClassErrorCodeAdditionalCode {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint id;
        
        /// <summary>
        /// Null when the attribute is absent, which makes the loader use the prefix of the
        /// enclosing level.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string prefix;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @string;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/iDTM-FF/ResponseCodeConfiguration")]
    public partial class ResponseCodeConfigurationErrorClassErrorCode {
        
        /// <summary>
        /// No wrapper element: AdditionalCode entries are direct children of their ErrorCode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalCode")]
        public ResponseCodeConfigurationErrorClassErrorCodeAdditionalCode[] AdditionalCode;
        
        /// <summary>
        /// Only its low byte is kept when the loader builds the composite code.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string prefix;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/iDTM-FF/ResponseCodeConfiguration")]
    public partial class ResponseCodeConfigurationErrorClass {
        
        [System.Xml.Serialization.XmlElementAttribute("ErrorCode")]
        public ResponseCodeConfigurationErrorClassErrorCode[] ErrorCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string prefix;
    }
}
