using System;

using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer
{
  /// <summary>
  /// The SDK service internal factory base class.
  /// </summary>
  [SkipDbCInvariantCheck]
  public class SdkFactoryBase : IDisposable, IDisposedProperty
  {
    /// <summary>
    /// Initializes a new instance of the SdkFactoryBase class.
    /// </summary>
    /// <param name="dtmBridge">The DTM bridge.</param>
    protected SdkFactoryBase(SdkDtmBridgeBase dtmBridge)
    {
      // A null bridge is rejected here, because the Disposed subscription below needs it.
      DbC.RequireParameterNotNull(this, dtmBridge);

      this._DtmBridge = dtmBridge;
      // Ties the factory lifetime to the bridge: disposing the bridge disposes this factory too.
      this._DtmBridge.Disposed += new EventHandler(this.OnDtmBridgeDisposed);
      this._IsDisposed = false;
    }

    #region IDisposable Members

    /// <summary>
    /// Disposing.
    /// </summary>
    ~SdkFactoryBase()
    {
      // Reaching the finalizer means Dispose was not called; it only logs and clears the
      // reference, since managed objects may already be finalized.
      GuiHelper.LogUnexpectedFinalizerWarning(this);
      this.Dispose(false);
    }

    /// <summary>
    /// Disposes.
    /// </summary>
    public void Dispose()
    {
      // Repeated calls are ignored, including the one arriving through the bridge Disposed event.
      if (!this._IsDisposed)
      {
        Dispose(true);
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Disposes.
    /// </summary>
    /// <param name="disposing">The disposing flag.</param>
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (this._DtmBridge != null)
        {
          // Unsubscribing only when disposing, because in the finalizer the bridge may already be
          // gone.
          this._DtmBridge.Disposed -= new EventHandler(this.OnDtmBridgeDisposed);
        }
      }

      // After this the DtmBridge property returns null, so subclasses must check IsDisposed before
      // use.
      this._DtmBridge = null;
      this._IsDisposed = true;
    }

    #endregion

    #region IDisposedProperty Members

    /// <summary>
    /// Gets a flag that indicate when the object is disposed.
    /// </summary>
    public bool IsDisposed
    {
      get
      {
        return this._IsDisposed;
      }
    }

    #endregion

    /// <summary>
    /// Gets the SDK bridge.
    /// </summary>
    protected SdkDtmBridgeBase DtmBridge
    {
      get
      {
        return this._DtmBridge;
      }
    }

    private void OnDtmBridgeDisposed(object sender, EventArgs e)
    {
      this.Dispose();
    }

    private bool _IsDisposed;
    private SdkDtmBridgeBase _DtmBridge;
  }
}
