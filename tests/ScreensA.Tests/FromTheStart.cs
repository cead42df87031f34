/*
 * Runs a valve screen the way the example frame does. The frame is started and taken online over a
 * channel to an in-memory positioner. A function is opened by its id, and the test waits until the
 * screen reports Auto mode. Positioner memory is read back by FMS index. Wait pumps the Windows
 * message loop, which lets UI-thread work finish while a test polls.
 */
using System;
using System.Windows.Forms;
using FFH1Device;
using FrameExample;

// A valve screen opened from the start, as the example frame opens it: the DTM online with the simulated positioner behind the channel.
public class FromTheStart : IDisposable
{
    /// <summary>
    /// The positioner is public so that tests can read or change the simulated device directly;
    /// Value reads it.
    /// </summary>
    public readonly FFH1Positioner Positioner = new FFH1Positioner();
    private readonly Frame _Frame;
    private Form _Window;

    public FromTheStart()
    {
        FFH1Channel channel = new FFH1Channel(Positioner);
        _Frame = new Frame(channel);
        // Start must run before GoOnline; both happen in the constructor, so a screen is online by
        // the time Open is called.
        _Frame.Start();
        _Frame.GoOnline();
    }

    public T Open<T>(int functionId) where T : Control
    {
        // Only the most recently opened window is kept, so Dispose closes that window alone.
        _Window = _Frame.OpenFunction(functionId);
        _Window.Show();
        // Casts the first child to AlarmTemplate, so Open only suits screens derived from it; the
        // wait ends when XducerMode reads "Auto" or after the Wait limit.
        Wait(() => _Window.Controls.Count > 0 && ((ValveSightModules.AlarmTemplate)_Window.Controls[0]).XducerMode == "Auto");
        return (T)_Window.Controls[0];
    }

    public static bool Wait(Func<bool> condition)
    {
        // Polls up to 300 times, with 50 ms between polls, which is about 15 s in all. DoEvents
        // after each sleep processes queued UI messages and invokes on the test thread.
        for (int i = 0; i < 300 && !condition(); i++)
        {
            System.Threading.Thread.Sleep(50);
            Application.DoEvents();
        }
        // The condition is checked once more after the loop, so a condition that becomes true
        // during the last sleep still counts as success.
        return condition();
    }

    public byte[] Value(uint index)
    {
        byte[] value;
        // Reads subindex 0 of the given index from the simulated positioner.
        Positioner.Read(index, 0, out value);
        return value;
    }

    public void Dispose()
    {
        // _Window is null when Open was never called, hence the null-conditional; the window is
        // closed before the frame is released.
        _Window?.Close();
        _Frame.Release();
    }
}
