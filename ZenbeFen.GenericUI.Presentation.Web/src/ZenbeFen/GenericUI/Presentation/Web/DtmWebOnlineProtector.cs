/*
 * Shows web content in a parent control, filling the parent's client area except the height taken
 * by a sibling status bar. When a parent is set, it picks the first sibling that implements
 * IDtmStatusBar, listens for that bar's size changes and resizes itself. It drops the listener
 * when the parent changes and on disposal. Content passes string values to Navigate and reports
 * the current location URL.
 */
namespace ZenbeFen.GenericUI.Presentation.Web
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using System.Drawing;
	using ZenbeFen.GenericUI.Core;
	using ZenbeFen.GenericUI.Presentation.Controls;

	public class DtmWebOnlineProtector
		: GuiWebBrowser
		, IDtmOnlineProtector
		, IGuiControl
	{
		/// <summary>
		/// Sibling status bar whose SizeChanged event is subscribed. When it is null, the browser
		/// takes the full client height.
		/// </summary>
		private Control _DtmStatusBar;
		
		public DtmWebOnlineProtector()
		{
			_DtmStatusBar = null;
			Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		}

#region IDtmOnlineProtector Members

		public object Content
		{
			get 
			{ 
				return LocationURL; 
			}
			set 
			{
				// Values that are not strings, including null, are ignored.
				if (value is String)
				{
					Navigate((String) value);
				}
			}
		}

#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_DtmStatusBar != null)
				{
					_DtmStatusBar.SizeChanged -= new EventHandler(OnDtmStatusBarSizeChanged);
					_DtmStatusBar = null;
				}
			}
			base.Dispose(disposing);
		}
		
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged (e);
			if (Parent != null)
			{
				// Unsubscribe from the previous parent's status bar first, so that bar can no
				// longer resize this control.
				if (_DtmStatusBar != null)
				{
					_DtmStatusBar.SizeChanged -= new EventHandler(OnDtmStatusBarSizeChanged);
					_DtmStatusBar = null;
				}

				ArrayList controls = new ArrayList(Parent.Controls);
				foreach (Control control in controls)
				{
					if (control is IDtmStatusBar)
					{
						_DtmStatusBar = control;
						_DtmStatusBar.SizeChanged += new EventHandler(OnDtmStatusBarSizeChanged);
						break;
					}
				}
				UpdatePosition();
			}
		}

		private void UpdatePosition()
		{
			if (Parent != null)
			{
				Location = new Point(0,0);
				Size size = Parent.ClientSize;
				if (_DtmStatusBar != null)
				{
					// Example: a client height of 400 with a 20-high bar gives 380. A bar taller
					// than the parent clamps the height to 0.
					size = new Size(size.Width, Math.Max(0,size.Height - _DtmStatusBar.Height));
				}
				Size = size;
			}
		}
		
		private void OnDtmStatusBarSizeChanged(object sender, EventArgs e)
		{
			// Only the current bar's events cause a resize.
			if (Object.ReferenceEquals(_DtmStatusBar, sender))
			{
				UpdatePosition();
			}
		}


#region IGuiControl Members
		
		bool IGuiControl.Visible
		{
			get { return Visible; }
			set { Visible = value; }
		}

		event EventHandler IGuiControl.Click 
		{
			add { Click += value; }
			remove { Click -= value; }
		}

		event EventHandler IGuiControl.EnabledChanged 
		{ 
			add { EnabledChanged += value; }
			remove { EnabledChanged -= value; } 
		}

		event EventHandler IGuiControl.VisibleChanged 
		{ 
			add { VisibleChanged += value; } 
			remove { VisibleChanged -= value; } 
		}

		bool IDisposedProperty.IsDisposed { get { return IsDisposed; } }

#endregion
	}
}
