/*
 * Declares two dual COM interfaces, callable through their vtable or by DispId through IDispatch;
 * IiAnalogDisplayX also carries the Value and UnitsText properties at DispIds 1 and 2.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace isAnalogLibrary
{
    [ComImport, Guid("364735DD-6376-5B3F-B8B4-0DA507F8D876"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IiAnalogDisplayX
    {
        /// <summary>
        /// DispId -552 is the standard OLE About box dispatch id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
        [DispId(1)] double Value { get; set; }
        [DispId(2)] string UnitsText { get; set; }
    }

    [ComImport, Guid("DBB27F87-9FDB-5201-9195-6BFDEC7E52F7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IiSevenSegmentAnalogX
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }

}
