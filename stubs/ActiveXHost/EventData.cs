// Part of the ActiveX stand-in: the arguments of a user action, handed to an OCX event method by
// its parameter names (Button, Shift, X, Y, Key) in the Visual Basic encoding the OCX events use.
namespace ActiveXHost
{
    using System.Windows.Forms;

    internal sealed class EventData
    {
        internal EventData()
        {
        }

        internal EventData(MouseEventArgs e, Keys modifiers)
        {
            this.Button = (e.Button & MouseButtons.Left) != 0 ? 1 : (e.Button & MouseButtons.Right) != 0 ? 2 : (e.Button & MouseButtons.Middle) != 0 ? 4 : 0;
            this.Shift = ShiftState(modifiers);
            this.X = e.X;
            this.Y = e.Y;
        }

        internal int Button { get; set; }

        internal int Shift { get; set; }

        internal int X { get; set; }

        internal int Y { get; set; }

        internal int Key { get; set; }

        internal static int ShiftState(Keys modifiers)
        {
            return ((modifiers & Keys.Shift) != 0 ? 1 : 0) | ((modifiers & Keys.Control) != 0 ? 2 : 0) | ((modifiers & Keys.Alt) != 0 ? 4 : 0);
        }

        internal object ValueFor(string parameter)
        {
            switch (parameter.ToLowerInvariant())
            {
                case "button":
                    return this.Button;
                case "shift":
                    return this.Shift;
                case "x":
                    return this.X;
                case "y":
                    return this.Y;
                case "key":
                case "keyascii":
                case "keycode":
                    return this.Key;
                default:
                    return null;
            }
        }
    }
}
