/*
 * A WinForms form that sizes itself to its content and exposes itself to GenericUI code through
 * IGuiForm. Each explicit interface member forwards to the matching inherited Form member or
 * event, so interface callers and WinForms code read and change the same state. AddControl accepts
 * only implementations that derive from Control.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Presentation.Controls;
using CoDIA.Infrastructure.DesignByContract;
namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls {
	/// <summary>
	/// Daughter class of <see cref="Form"/> to use in DevExpress GenericUI environment.
	/// </summary>
	/// <remarks>
	/// Do not inherit from this class while designing a GenericUI, inherit from <see cref="GuiEmbeddedForm"/>
	/// instead.
	/// </remarks>
	public class GuiForm : Form, IGuiForm {
		public GuiForm() {
			InitializeComponent();
		}
		#region Overrides
		protected override void OnTextChanged(EventArgs e) {
			// A layout transaction is requested on Parent for the Text property, with AutoSize as
			// its condition, and is disposed once base handling of the text change has finished.
			using(LayoutTransaction.CreateTransactionIf(AutoSize, Parent, this, PropertyNamesReflector.Text)) {
				base.OnTextChanged(e);
			}
		}
		protected override Size DefaultSize {
			// With an empty default size the form starts at 0 by 0. AutoSize with GrowAndShrink,
			// set in InitializeComponent, then grows or shrinks it to fit its child controls.
			get { return Size.Empty; }
		}
		#endregion

		#region IGenericContainer members
		public void AddControl(IGuiControl control) {
			// The cast below needs a Control, so this contract check comes before the control is
			// added to Controls.
			DbC.Require(this, control is Control, string.Format(GuiHelper.RequireWinFormsControlInheritanceErrorFormat, "'control' argument"));
			Controls.Add((Control) control);
		}
		#endregion // IGenericContainer members

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "VS generated code")]
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// GuiForm
			// 
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AutoSize = true;
			this.BackColor = ClientUtils.CaramelBackColor;
			ControlBox = false;
			MaximizeBox = false;
			MinimizeBox = false;
			this.Name = "GuiForm";
			this.Text = "";
			this.ResumeLayout();
		}
		#endregion

		#region Explicit Interface Implementation
		#region IGuiForm
		event EventHandler IGuiForm.Closed {
			add { Closed += value; }
			remove { Closed -= value; }
		}
		#endregion

		#region IGuiControl
		string IGuiControl.Name {
			get { return Name; }
			set { Name = value; }
		}

		bool IGuiControl.Enabled {
			get { return Enabled; }
			set { Enabled = value; }
		}

		bool IGuiControl.Visible {
			get { return Visible; }
			set { Visible = value; }
		}

		event EventHandler IGuiControl.Click {
			add { Click += value; }
			remove { Click -= value; }
		}

		event EventHandler IGuiControl.EnabledChanged {
			add { EnabledChanged += value; }
			remove { EnabledChanged -= value; }
		}

		event EventHandler IGuiControl.VisibleChanged {
			add { VisibleChanged += value; }
			remove { VisibleChanged -= value; }
		}
		#endregion

		#region IDisposedProperty
		bool IDisposedProperty.IsDisposed {
			get { return IsDisposed; }
		}
		#endregion
		#endregion
	}
}
