/*
 * Finds the device's blocks during initialisation and gives them to the driver, publishing
 * progress INIT1, INIT2 and finally AFTER_INIT. The S-OD path reads the OD description to locate
 * the S-OD directory, walks its composite list references and reads the header of each listed
 * block. The CFF path takes the block list from the driver's file reader. Errors are logged and
 * set the driver's error flag rather than escaping the thread.
 */
using System;
using System.Collections;

using CoDIA.Infrastructure.Logging;

namespace DeviceDriver
{
public partial class CFFDeviceInitialisation
{
    /// <summary>
    /// Finds the device's blocks (S-OD, else CFF) and hands them to the driver, which opens them in the interpreter.
    /// </summary>
    private void InitialisationThreadBody()
    {
        try
        {
            _FFCommunication.iInitProgress = (int)CFFCommunication.enInitProgress.INIT1;
            int result = ReadFFDeviceBlocks();
            // An interrupted run initializes no blocks and sets no error flag, but the finally
            // below still publishes AFTER_INIT.
            if (_InterruptInitialisation)
            {
                return;
            }
            _FFCommunication.iInitProgress = (int)CFFCommunication.enInitProgress.INIT2;
            if (result == (int)CDeviceDriver.InitResultCode.NoError)
            {
                _DeviceDriver.InitializeFFDeviceBlocks(_FoundFFDeviceBlocks, Types.eOnOfflineIdx.enOnOfflineOnline);
            }
            else
            {
                _DeviceDriver.SetAnyDeviceInitialisationErrorsFlag();
            }
        }
        catch (Exception e)
        {
            Log.Error(this, "FF device initialisation failed.", e);
            _DeviceDriver.SetAnyDeviceInitialisationErrorsFlag();
        }
        finally
        {
            // Runs on every exit, including the early return and exceptions, so progress never
            // stays at INIT1 or INIT2.
            _FFCommunication.iInitProgress = (int)CFFCommunication.enInitProgress.AFTER_INIT;
        }
    }

    /// <summary>
    /// The index of the S-OD directory: configured, or read from the OD description (index 0).
    /// </summary>
    private ushort GetFirstIndexSOD()
    {
        int configured = _DeviceDriver.GetConfiguration().GetInt(_CfgKeyFirstIndexSOD, 0);
        // Zero or a negative value counts as not configured and falls through to reading the
        // device.
        if (configured > 0)
        {
            return (ushort)configured;
        }
        byte[] odDescription = _FFCommunication.ReadIndex(0);
        if (odDescription == null || odDescription.Length < _ciODExpectedResponseLength)
        {
            throw new CFFCommunicationException("The OD description is too short.");
        }
        return GetUInt16FromByteArray(odDescription, _ciODStartByteOfSODIndex);
    }

    /// <summary>
    /// Reads the S-OD directory and the header (sub-index 0) of every resource, transducer and function block it lists.
    /// The composite list references name, in this order, the resource, transducer and function block lists.
    /// </summary>
    private ArrayList ReadFFDeviceBlocksFromSOD(ushort firstSODIndex)
    {
        UInt16[] directory = GetUInt16ArrayFromByteArray(_FFCommunication.ReadIndex(firstSODIndex));
        if (directory.Length < _ciSODHeaderEntryCount)
        {
            throw new CFFCommunicationException("The S-OD directory is too short.");
        }
        // The offsets are byte positions, so they are halved to index the UInt16 array.
        int clrIndex = directory[_ciSODStartByteOfCLRIndex / 2];
        int numCLRs = directory[_ciSODStartByteOfNumCLRs / 2];

        ArrayList blocks = new ArrayList();
        // The bound stops after the list numbered BlockTypeFunction even if the directory reports
        // more lists.
        for (int clr = 0; clr < numCLRs && clr <= CFFDeviceBlockInfo.BlockTypeFunction; clr++)
        {
            // Stored positions are treated as 1-based: with clrIndex 5 and clr 1, entry is 6,
            // directory[6] minus one gives the first block entry and directory[7] the block count.
            int entry = clrIndex - 1 + 2 * clr;
            int firstEntry = directory[entry] - 1;
            int count = directory[entry + 1];
            for (int i = 0; i < count; i++)
            {
                if (_InterruptInitialisation)
                {
                    // Blocks read so far are returned; the thread body checks the same flag
                    // afterwards.
                    return blocks;
                }
                ushort blockIndex = directory[firstEntry + 2 * i];
                byte[] header = _FFCommunication.ReadSubIndex(blockIndex, 0);
                // A short header skips only that block with a warning.
                if (header == null || header.Length < _ciExpectedBlockSubIndex0Size)
                {
                    Log.Warn(this, string.Format("Block header at index {0} is too short.", blockIndex));
                    continue;
                }
                // The header starts with a 32-byte name padded with spaces or NULs, followed by
                // fields at fixed byte offsets; clr and i record the list and position.
                blocks.Add(new CFFDeviceBlockInfo(
                    System.Text.Encoding.ASCII.GetString(header, 0, 32).TrimEnd(' ', '\0'),
                    (UInt16)clr, (UInt16)i, blockIndex,
                    GetUInt32FromByteArray(header, 32), GetUInt32FromByteArray(header, 36),
                    GetUInt16FromByteArray(header, 40), GetUInt16FromByteArray(header, 42), GetUInt16FromByteArray(header, 44),
                    GetUInt16FromByteArray(header, 54), GetUInt16FromByteArray(header, 58), header[60], header[61]));
            }
        }
        return blocks;
    }

    /// <summary>
    /// The blocks the device type's CFF file lists.
    /// </summary>
    private ArrayList ReadFFDeviceBlocksFromCFF()
    {
        ArrayList blocks = _DeviceDriver.GetDDLibReaderFileSystem().GetBlockInfos(_DeviceDriver);
        // A null result becomes an empty list; otherwise a copy is returned, so changes to it
        // don't alter the reader's list.
        return (blocks != null) ? new ArrayList(blocks) : new ArrayList();
    }
}
}
