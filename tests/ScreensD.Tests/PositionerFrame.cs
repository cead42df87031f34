using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FFH1Device;
using FrameExample;

// The start as the example frame runs it, online with the simulated positioner behind the channel:
// opens a valve screen by its function id as SydaTec.DDSDK1Manager starts it; message boxes the DTM shows are answered
// with Yes or OK.
public sealed class PositionerFrame : IDisposable
{
    public readonly FFH1Channel Channel = new FFH1Channel(new FFH1Positioner());
    private readonly Frame _frame;
    private readonly System.Windows.Forms.Timer _answering = new System.Windows.Forms.Timer { Interval = 100 };
    private Form _window;

    public PositionerFrame(byte mode)
    {
        Channel.Device.Write(FFH1Positioner.ModeBlockIndex, 1, new[] { ValveSightModules.AlarmTemplate.SetBitOrder(mode) });
        _frame = new Frame(Channel);
        _frame.Start();
        ((Jigfdt.Fdt100.IDtm)_frame.Dtm).PrivateDialogEnabled(true);
        _frame.GoOnline();
        _answering.Tick += delegate
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
            {
                box.Controls.OfType<Button>().OrderBy(b => b.Text.Replace("&", "") == "Yes" ? 0 : 1).First(b => b.Text.Replace("&", "") == "Yes" || b.Text == "OK").PerformClick();
            }
        };
        _answering.Start();
    }

    public Control Open(int functionId)
    {
        _window = _frame.OpenFunction(functionId);
        return _window.Controls[0];
    }

    public byte[] Read(uint index, uint subIndex = 0)
    {
        byte[] value;
        Channel.Device.Read(index, subIndex, out value);
        return value;
    }

    public static bool Until(Func<bool> condition)
    {
        for (DateTime end = DateTime.Now.AddSeconds(60); !condition(); Thread.Sleep(20))
        {
            if (DateTime.Now > end)
                return false;
            Application.DoEvents();
        }
        return true;
    }

    // The screen is closed, and given the time to stop, before the DTM is released.
    public void Dispose()
    {
        _answering.Stop();
        _window?.Close();
        DateTime stopped = DateTime.Now.AddSeconds(2);
        Until(() => DateTime.Now > stopped);
        _frame.Release();
    }
}
