/*
 * Declares a dual COM interface, identified by its GUID, through which managed code shows an about
 * box and reads or sets an Active flag and an OLE_COLOR ActiveColor.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace isDigitalLibrary
{
    [ComImport, Guid("23DCEDB9-F3F3-5154-8153-C088140EE770"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IiLedRoundX
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
        [DispId(1)] bool Active { get; set; }
        [DispId(2)] [ComAliasName("stdole.OLE_COLOR")] uint ActiveColor { get; set; }
    }
}
