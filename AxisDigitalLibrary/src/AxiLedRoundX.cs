/*
 * Hosts the round LED ActiveX control in a Windows Forms AxHost and exposes its Active flag,
 * ActiveColor and AboutBox as .NET members. AttachInterfaces casts the created object to
 * IiLedRoundX and stores it in ocx; if the cast throws, ocx stays null. Each member throws
 * InvalidActiveXStateException while ocx is null.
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
	[AxHost.ClsidAttribute("{3a61d370-7163-5f17-ad81-ac647624cd1c}"),DesignTimeVisible(true),DefaultEvent("OnClick")]
	public class AxiLedRoundX : AxHost
	{
		private IiLedRoundX ocx;
		public AxiLedRoundX():base("3a61d370-7163-5f17-ad81-ac647624cd1c")
		{
			base.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		/// <summary>
		/// Hidden keeps the designer from writing this value into generated code, and DispId(1) is
		/// the dispatch id the property maps to on the control.
		/// </summary>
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
		/// <summary>
		/// ComAliasName records that the COM side holds an unsigned 32-bit OLE colour, so the
		/// getter and setter convert through AxHost's GetColorFromOleColor and
		/// GetOleColorFromColor.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden), DispId(2), ComAliasName("System.UInt32")]
		public virtual Color ActiveColor
		{
			get
			{
				if((System.Object)ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ActiveColor",AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.ActiveColor);
			}
			set
			{
				if((System.Object)ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ActiveColor",AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ActiveColor = GetOleColorFromColor(value);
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
		protected override void AttachInterfaces()
		{
			try{
				ocx = (IiLedRoundX) base.GetOcx();
			}catch(Exception){}
		}
	}
}
