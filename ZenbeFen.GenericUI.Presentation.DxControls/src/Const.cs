namespace ZenbeFen.GenericUI.Presentation.DxControls
{
    /// <summary>
    /// Window message and key codes used by the editors' key previews.
    /// </summary>
    internal static class Const
    {
        internal const int WmKeydown = 0x0100;
        internal const int WmKeyup = 0x0101;
        internal const int WmChar = 0x0102;
        internal const int KeyPressReturn = 0x0D;
        internal const int KeyPressEscape = 0x1B;
    }
}
