/*
 * Hosts the switch toggle ActiveX control in an AxHost, exposing its Active flag, AboutBox and a
 * single OnMouseUp event. AttachInterfaces stores the control's interface in ocx. CreateSink uses
 * that ocx to connect an AxiSwitchToggleXEventMulticaster through a ConnectionPointCookie, and
 * DetachSink disconnects it. Members that read ocx throw InvalidActiveXStateException while it is
 * null.
 */
using isDigitalLibrary;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace AxisDigitalLibrary
{
	/// <summary>
	/// DefaultEvent names OnMouseUp, the only event this wrapper declares, as the one the designer
	/// wires by default.
	/// </summary>
	[AxHost.ClsidAttribute("{725ab0ad-ba05-5f6d-86e6-5f311e7dffcb}"),DesignTimeVisible(true),DefaultEvent("OnMouseUp")]
	public class AxiSwitchToggleX : AxHost
	{
		private IiSwitchToggleX ocx;
		private AxiSwitchToggleXEventMulticaster eventMulticaster;
		private AxHost.ConnectionPointCookie cookie;
		private IiSwitchToggleXEvents_OnMouseUpEventHandler onMouseUpHandler;
		public AxiSwitchToggleX():base("725ab0ad-ba05-5f6d-86e6-5f311e7dffcb")
		{
			base.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden), DispId(1)]
		public virtual bool Active
		{
			get
			{
				if((System.Object)ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Active",AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Active;
			}
			set
			{
				if((System.Object)ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Active",AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Active = value;
			}
		}
		public event IiSwitchToggleXEvents_OnMouseUpEventHandler OnMouseUp
		{
			// Synchronized locks this instance, so concurrent adds and removes cannot lose a
			// handler while the delegate field is rewritten.
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onMouseUpHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onMouseUpHandler -= value;
			}
		}
		public virtual void AboutBox()
		{
			if((System.Object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}
		protected override void CreateSink()
		{
			try{
				eventMulticaster = new AxiSwitchToggleXEventMulticaster(this);
				// The cookie is built on ocx, so this needs the interface that AttachInterfaces
				// stored; if either step throws, the exception is absorbed and no connection is
				// made.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster,typeof(IiSwitchToggleXEvents));
			}catch(Exception){}
		}
		protected override void DetachSink()
		{
			try{
				cookie.Disconnect();
			}catch(Exception){}
		}
		protected override void AttachInterfaces()
		{
			try{
				ocx = (IiSwitchToggleX) base.GetOcx();
			}catch(Exception){}
		}
		/// <summary>
		/// Called with the host as sender by AxiSwitchToggleXEventMulticaster.OnMouseUp; with no
		/// handler attached it does nothing.
		/// </summary>
		internal void RaiseOnOnMouseUp(object sender, IiSwitchToggleXEvents_OnMouseUpEvent e)
		{
			if ((System.Object)(onMouseUpHandler) != null)
			{
				onMouseUpHandler(sender, e);
			}
		}
	}
}
