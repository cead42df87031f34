/*
 * Bit flags for handling composite objects such as waveforms; ReadWrite (3) is Read | Write,
 * HandlingMask 0xFF covers every defined bit, and 0 has no name. Protected and View are 1 like
 * Read, so HasFlag(Protected) is true for ReadWrite too.
 */
namespace ZenbeFen.GenericUI.EddDataTypes
{
    using System;

    // ************************ Manipulationsflags von zusammengesetzten Objekten wie Wafeforms ***************

    [Flags]
    public enum EddHandlingFlags
    {
        Read = 0x01,       //Lesen
        Write = 0x02,      //Schreiben
        ReadWrite = 0x03,  //Schreiben lesen,
        Invalid = 0x04,
        ReadAccess = Read,
        WriteAccess = Write,
        ReadOnly = Read,
        ConverstionError = Invalid,
        Omitted = Invalid,
        Subscribed = 0x08,
        Management = 0x10,
        Method = 0x20,
        HandlingMask = 0xFF,
        VisibleWritable = ReadWrite,
        DataHandlingWrite = ReadWrite,
        Protected = Read,
        View = Read,
        AutoRefresh = Subscribed,
    }
}
