/*
 * Runs FF device initialisation on a dedicated background thread and builds the list of device
 * blocks. Initialize starts the thread only if none is running; RequestInterrupt and Interrupt
 * both set the stop flag, and Interrupt also joins the thread. ReadFFDeviceBlocks prefers the
 * block list read from the S-OD, falls back to the CFF list when communication fails, then marks
 * blocks found in both as permanent. Static helpers decode big-endian integers from reply bytes.
 */
using System;
using System.Threading;
using System.Collections;

using CoDIA.Infrastructure.Logging;


namespace DeviceDriver
{
public partial class CFFDeviceInitialisation
{
    #region Constants

    private const int _ciODExpectedResponseLength = 41;
    private const int _ciODStartByteOfSODIndex = 17;

    /// <summary>
    /// Byte offsets of fields within an S-OD header reply.
    /// </summary>
    private const int _ciSODStartByteOfNumSODObjects = 4;
    private const int _ciSODStartByteOfNumSODEntries = 6;
    private const int _ciSODStartByteOfCLRIndex = 8;
    private const int _ciSODStartByteOfNumCLRs = 10;
    private const int _ciSODHeaderEntryCount = 6;

	private const int _ciExpectedBlockSubIndex0Size = 62;

    /// <summary>
    /// Offsets and byte sizes of identification parameters.
    /// </summary>
    private const int _ciParamOffsetManufacturerId = 10;
    private const int _ciParamOffsetDeviceTypeId = 11;
    private const int _ciParamOffsetDeviceRevision = 12;
    private const int _ciParamOffsetDDRevision = 13;
    private const int _ciParamSizeManufacturerId = 4;
    private const int _ciParamSizeDeviceTypeId = 2;
    private const int _ciParamSizeDeviceRevision = 1;
    private const int _ciParamSizeDDRevision = 1;
    private static string _VarNameIdentCheckResult = "VarNameIdentCheckResult";

    #endregion

    #region Member Variables

    private CDeviceDriver            _DeviceDriver;
    private CFFCommunication         _FFCommunication;
    private bool                     _InterruptInitialisation;
    private Thread                   _InitialisationThread;
    private static string            _InitialisationThreadName = "DevDrvFFinit";
    private ArrayList                _FoundFFDeviceBlocks = null;
    private static string _CfgKeyFirstIndexSOD = "FirstIndexSOD";

    #endregion




    #region Constructor

    // constructor
    public CFFDeviceInitialisation(CDeviceDriver deviceDriver)
	{
        _DeviceDriver            = deviceDriver;
        // The communication object is taken from the driver once, so the driver must have created
        // it before this constructor runs.
        _FFCommunication         = deviceDriver.GetFFCommunication();
        _InterruptInitialisation = false;
        _InitialisationThread    = null;
        _FoundFFDeviceBlocks     = null;
    }

    #endregion




    #region Usage

    // start 
    public void Initialize()
    {
        // A second call while the thread is still alive does nothing.
        if(_InitialisationThread == null || !_InitialisationThread.IsAlive)
        {
            // Cleared before the start so that an earlier interrupt request does not stop the new
            // run.
            _InterruptInitialisation = false;
            _InitialisationThread = new Thread(new ThreadStart(InitialisationThreadBody));
            _InitialisationThread.Name = _InitialisationThreadName;
            _InitialisationThread.Start();

            // Yields the rest of the time slice so the new thread can begin.
            Thread.Sleep(0);
        }
    }

    // request to stop 
    public void RequestInterrupt()
    {
        // Only sets the flag and does not wait for the thread.
        _InterruptInitialisation = true;
    }

    // stop and wait for exit of thread
    public void Interrupt()
    {
        if(_InitialisationThread != null && _InitialisationThread.IsAlive)
        {
            _InterruptInitialisation = true;
            // Blocks the caller until the thread body returns.
            _InitialisationThread.Join();
        }
    }

    // get blocks from blocklist, read S-OD if available
    private int ReadFFDeviceBlocks()
    {
        ArrayList foundFFDeviceBlocks = null;
        try
        {
            // The S-OD is read from the configured first index; a communication failure there
            // switches to the CFF list.
            ushort firstSODIndex = GetFirstIndexSOD();
            foundFFDeviceBlocks = ReadFFDeviceBlocksFromSOD(firstSODIndex);

        }
        catch(CFFCommunicationException e)
        {
            Log.Info(this, "Failed to read available FF device blocks from S-OD: " + e.Message);
            foundFFDeviceBlocks = ReadFFDeviceBlocksFromCFF();
        }

        // now we have to highlight the permanent blocks
        MarkPermanentBlocks(foundFFDeviceBlocks);

        // A non-null list is kept for later use and reported as NoError; null ends initialisation.
        if (foundFFDeviceBlocks != null)
        {
            _FoundFFDeviceBlocks = foundFFDeviceBlocks;
            return (int)CDeviceDriver.InitResultCode.NoError;
        }
        else
        {
            return (int)CDeviceDriver.InitResultCode.EndOfInitialisation;
        }
    }
    
    // mark the permanent blocks accordingly
    private void MarkPermanentBlocks(ArrayList foundFFDeviceBlocks)
    {
        // check for every found ff block, if it is a read block
        ArrayList readBlocks = ReadFFDeviceBlocksFromCFF();
        // Each CFF entry can mark at most one found block, since a match is removed: two found
        // blocks with profile 257 and one CFF entry with 257 leave only the first marked
        // Permanent.
        foreach (CFFDeviceBlockInfo foundBlkInfo in foundFFDeviceBlocks)
        {
            foreach (CFFDeviceBlockInfo readBlkInfo in readBlocks)
            {
                if (foundBlkInfo.get_Profile() == readBlkInfo.get_Profile())
                {
                    foundBlkInfo.BlockPresence = BlockPresence.Permanent;
                    // The break right after Remove leaves the inner loop before its enumerator is
                    // used again, which would otherwise throw.
                    readBlocks.Remove(readBlkInfo);
                    break;
                }
            }
        }
    }

    #endregion



    #region Private Helper

    // UInt16 aus Byte Array auslesen
    private static UInt16 GetUInt16FromByteArray(byte[] data, int position)
    {
        // Big-endian: bytes 0x01, 0x02 at position give 0x0102 = 258.
        return (ushort)(data[position + 1] + (data[position] * 256));
    }

    // UInt32 aus byte array auslesen
    private static UInt32 GetUInt32FromByteArray(byte[] data, int position)
    {
        UInt32 val = 0;
        for(int bytecounter = 0; bytecounter < 4; ++bytecounter)
        {
            // Each step shifts the value left one byte, so bytes 00 00 01 02 give 258.
            val = data[bytecounter + position] + (val * 256); 
        }
        return val;
    }

    // produce an array of UInt16 from a byte array
    private static UInt16[] GetUInt16ArrayFromByteArray(byte[] data)
    {
        // A trailing odd byte is ignored, so 5 bytes give 2 values.
        UInt16[] arr = new UInt16[data.Length/2];
        arr.Initialize();
        int iCounter = 0;
        for(iCounter = 0; iCounter < arr.Length; iCounter++)
        {
            int iByteStart = iCounter * 2;
            arr[iCounter] = (UInt16)(data[iByteStart+1] + (256 * data[iByteStart]));
        }
        return arr;
    }
    #endregion


}
 // end class CFFDeviceInitialisation

} // end namespace DeviceDriver
