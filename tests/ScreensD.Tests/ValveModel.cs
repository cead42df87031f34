/*
 * Serves the screens' FMS reads and writes from an in-memory index table seeded by the
 * constructor, with 4-byte floats stored big-endian and single flag bytes bit-reversed. A write to
 * SigFlags whose start bit is set calls Run synchronously inside the write, so SigStart and
 * SigStop must be written before the flags for the run to use them. Run leaves the data blocks,
 * SigIndex and the flags as a finished run would. It then arms _busyReads, so the second following
 * read of SigFlags replaces the flags once more. Message boxes are logged in Questions and
 * answered according to Consent.
 */
using System;
using System.Collections.Generic;
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;

// ScreenDevice with a simple valve behind the FMS indexes: sub-index writes, consented dialogs and a
// signature run started through SIG_FLAGS that leaves 32 data blocks computed from the valve model.
public class ValveModel : ScreenDevice, ISDKUserInteraction, ISDKCommServer
{
    public const uint SigStart = 2056, SigStop = 2057, SigFlags = 2061, SigIndex = 2060, SigData1 = 2238;
    public const double SpringStart = 20, SpringRate = 0.3, Friction = 5;

    public readonly List<string> Questions = new List<string>();
    public bool Consent = true;
    public readonly List<uint> SigFlagWrites = new List<uint>();
    /// <summary>
    /// Counts the reads of SigFlags still to come before the flags are replaced; zero means none is
    /// pending.
    /// </summary>
    private int _busyReads;

    public ValveModel()
    {
        Values["XDTB_MAIN[0].PARAM.MODE_BLK.ACTUAL"] = (byte)0x80;
        Values["XDTB_MAIN[0].PARAM.SIG_INDEX"] = null;
        // Single-byte values are kept bit-reversed, the same form in which SigFlags writes arrive.
        Indexes[2107] = new byte[] { BitReverse(0x20) };
        Indexes[2040] = Float(100f);
        Indexes[2047] = Float(2f);
        Indexes[2095] = Float(50f);
        Indexes[2063] = new byte[] { 6 };
        Indexes[2101] = new byte[] { 0, 3 };
        Indexes[SigStart] = Float(10f);
        Indexes[SigStop] = Float(90f);
        Indexes[2058] = Float(10f);
        Indexes[2059] = Float(1f);
        Indexes[SigIndex] = new byte[] { 0, 0 };
        Indexes[SigFlags] = new byte[] { 0 };
    }

    /// <summary>
    /// BitConverter uses the machine's byte order, which is little-endian on x86, so reversing
    /// yields big-endian: 10f becomes 41 20 00 00.
    /// </summary>
    public static byte[] Float(float value)
    {
        byte[] bytes = BitConverter.GetBytes(value);
        Array.Reverse(bytes);
        return bytes;
    }

    public static byte BitReverse(byte value)
    {
        byte result = 0;
        for (int i = 0; i < 8; i++)
        {
            // Bit i moves to bit 7 - i, so 0x01 becomes 0x80 and 0x09 becomes 0x90.
            result |= (byte)(((value >> i) & 1) << (7 - i));
        }
        return result;
    }

    private float Read(uint index)
    {
        // The bytes are cloned so the in-place reverse does not alter the stored value.
        byte[] bytes = (byte[])Indexes[index].Clone();
        Array.Reverse(bytes);
        return BitConverter.ToSingle(bytes, 0);
    }

    enumSDKMessageBoxButton ISDKUserInteraction.MessageBox(string moduleID, string bstrText, enumSDKMessageBoxTypes enType, enumSDKMessageBoxButtonGroup enButtons, enumSDKMessageBoxButton enDefault)
    {
        Questions.Add(bstrText);
        if (!Consent)
        {
            return enumSDKMessageBoxButton.Cancel;
        }
        // Yes/No questions are answered with sdkMsgButton4, all others with OK.
        return enButtons == enumSDKMessageBoxButtonGroup.sdkButtonGroupYesNo ? enumSDKMessageBoxButton.sdkMsgButton4 : enumSDKMessageBoxButton.OK;
    }

    void ISDKCommServer.AsynchronousTransaction(ISDKAsyncStatus pAsyncStatus, object Data)
    {
        ISDKFFFmsWriteIndexRequest write = Data as ISDKFFFmsWriteIndexRequest;
        if (write == null)
        {
            // Any Data that is not a write request is taken as a read request; a different type
            // throws InvalidCastException.
            ISDKFFFmsReadIndexRequest read = (ISDKFFFmsReadIndexRequest)Data;
            Reads.Add(read.Index);
            if (!Indexes.ContainsKey(read.Index))
            {
                // Reads of indexes never seeded or written fail with error class 6 and an error
                // status, after being logged in Reads.
                read.ErrorClass = 6;
                pAsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Error;
                return;
            }
            // The count is decremented only while a run is pending. The read that takes it to
            // zero, the second after Run, already returns the replaced flags, while the first
            // still returns what Run set.
            if (read.Index == SigFlags && _busyReads > 0 && --_busyReads == 0)
            {
                Indexes[SigFlags] = new byte[] { BitReverse(0x22) };
            }
            // A copy is handed out so the caller cannot change the stored value.
            read.ReplyData = Indexes[read.Index].Clone();
            pAsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Completed;
            return;
        }
        FmsWrites.Add(write.Index);
        byte[] data = (byte[])write.RequestData;
        ISDKFFFmsWriteSubIndexRequest sub = write as ISDKFFFmsWriteSubIndexRequest;
        if (sub == null)
        {
            Indexes[write.Index] = data;
        }
        else
        {
            // Sub-indexes count from 1, and each is taken to be as long as this write. A 4-byte
            // write to sub-index 11 lands at offset 40, and the array grows as needed.
            int offset = ((int)sub.SubIndex - 1) * data.Length;
            byte[] whole = Indexes.ContainsKey(write.Index) ? Indexes[write.Index] : new byte[0];
            if (whole.Length < offset + data.Length)
            {
                Array.Resize(ref whole, offset + data.Length);
            }
            Array.Copy(data, 0, whole, offset, data.Length);
            Indexes[write.Index] = whole;
        }
        if (write.Index == SigFlags)
        {
            // Flags are recorded un-reversed, so a written 0x90 appears in SigFlagWrites as 0x09.
            byte flags = BitReverse(data[0]);
            SigFlagWrites.Add(flags);
            if ((flags & 0x01) != 0)
            {
                Run((flags & 0x08) != 0);
            }
        }
        pAsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Completed;
    }

    // One signature: the command moves from SIG_START to SIG_STOP (a ramp, or a step at a quarter of
    // the samples), the position follows it, port 1 holds spring plus or minus friction by the
    // direction of travel and port 2 the rest of a 100 % supply; 32 blocks of 8 records of seven
    // big-endian int16 (command, position, inner-loop command and position, port 1, port 2, supply).
    private void Run(bool ramp)
    {
        float start = Read(SigStart), stop = Read(SigStop);
        // Equal start and stop count as closing, with sign -1.
        double sign = stop > start ? 1 : -1;
        double position = start;
        for (int block = 0; block < 32; block++)
        {
            byte[] data = new byte[112];
            for (int record = 0; record < 8; record++)
            {
                int sample = block * 8 + record;
                /// <summary>
                /// A ramp moves linearly from start at sample 0 to stop at sample 207, then holds.
                /// From 10 to 90, sample 103 gives 10 + 80 × 103/207 ≈ 49.81. A step jumps at
                /// sample 64.
                /// </summary>
                double command = ramp ? start + (stop - start) * Math.Min(1.0, sample / 207.0) : (sample < 64 ? start : stop);
                /// <summary>
                /// The ramp's position equals its command; the step's position closes a fifth of
                /// the gap each sample.
                /// </summary>
                position += ramp ? command - position : (command - position) * 0.2;
                /// <summary>
                /// Going up from 10, port 1 is 20 + 0.3 × 10 + 5 = 28.
                /// </summary>
                double port1 = SpringStart + SpringRate * position + sign * Friction;
                double[] fields = { command, position, command, position, port1 * 100, (100 - port1) * 100, 10000 };
                for (int field = 0; field < 7; field++)
                {
                    // The first four fields are scaled by 100 before rounding, while the ports
                    // were scaled above. A command of 49.81 becomes 4981, port 1 of 28 becomes
                    // 2800, and supply stays 10000.
                    short value = (short)Math.Round(field < 4 ? fields[field] * 100 : fields[field]);
                    // High byte first, at 14 bytes per record and 2 per field.
                    data[record * 14 + field * 2] = (byte)(value >> 8);
                    data[record * 14 + field * 2 + 1] = (byte)value;
                }
            }
            // Block n is stored at SigData1 + n, from 2238 to 2269.
            Indexes[(uint)(SigData1 + block)] = data;
        }
        Indexes[SigIndex] = new byte[] { 0x01, 0x00 };
        // The flags keep the start bit, plus the 0x08 bit for a ramp, stored bit-reversed.
        Indexes[SigFlags] = new byte[] { BitReverse((byte)(ramp ? 0x09 : 0x01)) };
        _busyReads = 2;
    }
}
