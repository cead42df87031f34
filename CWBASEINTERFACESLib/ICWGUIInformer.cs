namespace CWBASEINTERFACESLib
{
    /// <summary>
    /// Status and lock information the host passes to a module's user interface.
    /// </summary>
    public interface ICWGUIInformer
    {
        void SetStatusPart(int iPart, int idIcon, string bstrText);
        void OnStateChanged(int iState);
        void SetCustomStatusPart(int iPart, string bstrIconPath, string bstrText, int nWidth);
        void SetLock(bool bLock);
        void SetCustomLock(byte colBGRed, byte colBGGreen, byte colBGBlue, string bstrImagePath, bool bTransparent);
    }
}
