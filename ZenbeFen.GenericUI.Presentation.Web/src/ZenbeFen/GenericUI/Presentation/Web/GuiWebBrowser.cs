/*
 * Wraps the ActiveX web browser so that a navigation requested before the control is ready is held
 * back instead of being sent. Navigate stores the URL until AttachInterfaces has run and a posted
 * callback allows navigation. That callback then navigates to the stored URL unless the control
 * was disposed in between.
 */
namespace ZenbeFen.GenericUI.Presentation.Web
{
	using System;
	using System.Windows.Forms;
	using AxSHDocVw;
	using ZenbeFen.GenericUI.Core;
	using ZenbeFen.GenericUI.Presentation.Controls;

	public class GuiWebBrowser
		: AxWebBrowser
		, IGuiControl
	{
		private bool _CanNavigate;
		private bool _Disposed;
		private string _DelayedURL;

		public GuiWebBrowser()
		{
			_DelayedURL = null;
			_CanNavigate = false;
			_Disposed = false;
		}

		protected override void Dispose(bool disposing)
		{
			_Disposed = true;
			_CanNavigate = false;

			base.Dispose(disposing);
		}

		public override void Navigate(string url)
		{
			if (_CanNavigate)
			{
				base.Navigate(url);
			}
			else
			{
				// Only the latest held URL is kept, so earlier requests are overwritten.
				_DelayedURL = url;
			}
		}

		protected override void AttachInterfaces()
		{
			base.AttachInterfaces();
			// BeginInvoke queues the callback, so navigation is enabled after attachment finishes.
			BeginInvoke(new MethodInvoker(OnNavigationAllowed));
		}

		private void OnNavigationAllowed()
		{
			if (!_Disposed)
			{
				_CanNavigate = true;
				if (_DelayedURL != null)
				{
					base.Navigate(_DelayedURL);
				}
			}
		}

#region IGuiControl Members

		string IGuiControl.Name 
		{ 
			get { return Name; } 
			// The setter ignores its value, so the name cannot be changed through IGuiControl.
			set {}
		}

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
