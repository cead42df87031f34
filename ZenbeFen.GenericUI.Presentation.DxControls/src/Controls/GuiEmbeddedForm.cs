using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls {
	/// <summary>
	/// Used as the base class for DevExpress GenericUI forms that are being designed and developed.
	/// </summary>
	/// <remarks>
	/// Do not directly inherit from this class at all. Rather, inherit from subclasses of this that are specific to
	/// designing windows - either popup and modal dialogs or page embedded forms.
	/// </remarks>
	public class GuiEmbeddedForm : GuiForm {
		private const int WM_NCACTIVATE = 0x86;

		public GuiEmbeddedForm() {
			// The helper is created and subscribed before the designer setup, so it exists before
			// any property change there.
			_FocusHelper = new ControlFocusHelper(this);
			_FocusHelper.ControlFocusedChanged += OnControlFocusedChanged;

			InitializeComponent();
		}

		/// <summary>
		/// Releases all resources used by this instance.
		/// </summary>
		/// <param name="disposing">
		/// true to release both managed and unmanaged resources;
		/// false to release only unmanaged resources.
		/// </param>
		protected override void Dispose(bool disposing) {
			// The helper is released once and then set to null, so a later focus change or second
			// Dispose skips it.
			if(disposing && _FocusHelper != null) {
				_FocusHelper.Dispose();
				_FocusHelper = null;
			}

			base.Dispose(disposing);
		}
		
		private ControlFocusHelper _FocusHelper;
		protected void EmulateFormFocus() {
			if(!TopLevel && _FocusHelper != null) {
				// WM_NCACTIVATE redraws the caption as active or inactive from the focus flag; it
				// is sent only when the form is not top level, since a top-level form gets this
				// message from Windows itself.
				GuiUnsafeNativeMethods.SendMessage(new HandleRef(this, Handle), WM_NCACTIVATE, _FocusHelper.ControlFocused, 0);
			}
		}

		private void OnControlFocusedChanged(object sender, EventArgs e) {
			EmulateFormFocus();
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// GuiEmbeddedForm
			// 
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AutoSize = true;
			ControlBox = false;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			MaximizeBox = false;
			MinimizeBox = false;
			this.Name = "GuiEmbeddedForm";
			ShowInTaskbar = false;
			SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "";
			this.ResumeLayout();
		}
		#endregion
	}
}
