namespace isAnalogLibrary {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///IiAnalogOutputXEvents_OnMouseDownEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAnalogOutputXEvents_OnMouseDownEventHandler(
                [System.Runtime.InteropServices.InAttribute()] short Button, 
                [System.Runtime.InteropServices.InAttribute()] short Shift, 
                [System.Runtime.InteropServices.InAttribute()] int X, 
                [System.Runtime.InteropServices.InAttribute()] int Y);
    
    /// <summary>
    ///IiAnalogOutputXEvents_OnMouseMoveEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAnalogOutputXEvents_OnMouseMoveEventHandler(
                [System.Runtime.InteropServices.InAttribute()] short Shift, 
                [System.Runtime.InteropServices.InAttribute()] int X, 
                [System.Runtime.InteropServices.InAttribute()] int Y);
    
    /// <summary>
    ///IiAnalogOutputXEvents_OnMouseUpEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAnalogOutputXEvents_OnMouseUpEventHandler(
                [System.Runtime.InteropServices.InAttribute()] short Button, 
                [System.Runtime.InteropServices.InAttribute()] short Shift, 
                [System.Runtime.InteropServices.InAttribute()] int X, 
                [System.Runtime.InteropServices.InAttribute()] int Y);
    
    /// <summary>
    ///IiAnalogOutputXEvents_OnNewOPCDataEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAnalogOutputXEvents_OnNewOPCDataEventHandler(
                [System.Runtime.InteropServices.InAttribute()] int Index);
}
