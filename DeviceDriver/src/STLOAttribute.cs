using System;
using SDKTYPELIBLib;
using CoDIA.Infrastructure.DesignByContract;
using DeviceDriverAccess;
using ICSharpCode.SharpZipLib.Zip;


namespace DeviceDriver {
    /// <summary>
    /// One attribute slot of a TLO: its stored value together with its flag set.
    /// </summary>
    internal struct STLOAttribute {
        // saved values according to the 
        // attributes type definition of this attribute.
        public Types.IAttributeValueBase value;

        // Delivers for each attribute of a TLO a combination of flags.
        // The flags are OR combinated. For more details see the spec. 
        // '03_DCI_Type-Library_V1.0.0.doc' chapter 2.3 Type definition of tAttributeFlags'
        public Types.tAttributeFlags flags;
    }
}
