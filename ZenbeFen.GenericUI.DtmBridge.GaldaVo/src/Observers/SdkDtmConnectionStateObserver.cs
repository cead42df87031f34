/*
 * Keeps an observer value in step with the SDK bridge's connection state, mapping
 * enumSDKConnectionState to DtmConnectionState. The constructor stores the bridge, takes its user
 * interface as the invoke provider and installs the parser. It then subscribes to
 * SdkConnectionStateChanged and seeds the value from the current state. Every later change event
 * repeats that SetValue call, and Dispose removes the subscription.
 */
using System;
using System.ComponentModel;

using ZenbeFen.GenericUI.DtmBridge.Observers;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;
using ZenbeFen.GenericUI.DtmDataTypes;
using SDKTYPELIBLib;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Observers
{
  /// <summary>
  /// GenericUI SdkDtmConnectionState Observer.
  /// </summary>
  public sealed class SdkDtmConnectionStateObserver : ObserverBase
  {
    #region Attributes

    /// <summary>
    /// Source of the connection state and its change events; set in the constructor and cleared on
    /// Dispose.
    /// </summary>
    private SdkDtmBridgeBase _SdkDtmBridge;

    #endregion

    #region Construction

    /// <summary>
    /// Initializes new instance of the SdkDtmConnectionStateObserver type.
    /// </summary>
    internal SdkDtmConnectionStateObserver(ObserverManagerBase manager,
                                           SdkDtmBridgeBase sdkDtmBridge)
      : base(manager, default(DtmConnectionState))
    {
      _SdkDtmBridge = sdkDtmBridge;
      // The as cast yields null when DtmUserInterface does not implement ISynchronizeInvoke.
      AssignSynchronizeInvokeProvider(
        _SdkDtmBridge.DtmUserInterface as ISynchronizeInvoke);

      // Assing our own parsing function to convert native value to our values.
      AssingParseNativeValueMethod(
        ParseNativeValueToDtmConnectionStateValue);

      // Subscribing before the initial read means a change that happens between the two is not
      // missed.
      _SdkDtmBridge.SdkConnectionStateChanged +=
        OnSdkDtmBridgeConnectionStateChanged;

      SetValue(_SdkDtmBridge.SdkConnectionState);
    }
    #endregion

    #region Inherited methods

    /// <summary>
    /// Disposes of object.
    /// </summary>
    /// <param name="disposing">When true this method is being called
    /// explicitly, thus all managed resources should be disposed.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // Removes the bridge's reference to this observer's handler, so the bridge no longer calls
        // into it after disposal.
        _SdkDtmBridge.SdkConnectionStateChanged -=
          OnSdkDtmBridgeConnectionStateChanged;
      }

      _SdkDtmBridge = null;
      base.Dispose(disposing);
    }
    #endregion

    #region Implementation

    #region ParseNativeValueMethod

    private void ParseNativeValueToDtmConnectionStateValue(
      ParseNativeValueMethodArgs arguments)
    {
      try
      {
        // This is a direct unboxing cast with no null guard, unlike the Convert calls in the
        // sibling observers. A null or differently typed native value throws and is caught below.
        enumSDKConnectionState connectionState =
          (enumSDKConnectionState)arguments.NativeValue;

        DtmConnectionState newValue;
        switch (connectionState)
        {
          case enumSDKConnectionState.enum_DISCONNECTED:
            newValue = DtmConnectionState.Offline;
            break;
          case enumSDKConnectionState.enum_CONNECTED:
            newValue = DtmConnectionState.Online;
            break;
          case enumSDKConnectionState.enum_ATTEMPTING:
            newValue = DtmConnectionState.Attempting;
            break;
          default:
            throw new InvalidOperationException(String.Format(
              "Unknown native value is received: {0}.", connectionState));
        }

        // For example, with Offline held, enum_CONNECTED writes Online, and a second
        // enum_CONNECTED leaves Value alone.
        if (((DtmConnectionState)arguments.Value) != newValue)
        {
          arguments.Value = newValue;
        }
      }
      catch (Exception ex)
      {
        // Unknown states thrown from the default branch also end here.
        DbC.Fail(this, "Failed to parse connection state.", ex);
      }
    }
    #endregion

    #region Event Handlers

    private void OnSdkDtmBridgeConnectionStateChanged(object sender, EventArgs e)
    {
      SetValue(_SdkDtmBridge.SdkConnectionState);
    }
    #endregion

    #endregion
  }
}
