/*
 * Shows a legend in an embedded form as two table layouts: a compact short legend, and a detailed
 * full legend inside a collapsible, scrolling group box. Only one of them is visible at a time.
 * Assigning LegendData clears both tables and renders only the one now shown. Expanding or
 * collapsing the box swaps visibility and renders the other table on its first display, and two
 * flags keep either table from being built twice. Each row becomes marker, term and description
 * controls placed by indent. Closing or disposing the form tells the owning EddLegendButton once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
	#region Public Classes

	//=================================================================

	public class EddLegendForm : GuiEmbeddedForm
	{
		private static readonly Size ColumnSpacerSize = new Size(10, 1);
		private static readonly Size RowSpacerSize = new Size(1, 8);

		/// <summary>
		/// Owning button, assigned from outside through LegendButton; OnClosed requires it to be
		/// set by the time the form closes.
		/// </summary>
		private EddLegendButton _LegendButton;
		private GuiTableLayoutPanel _LegendContainer;
		private GuiTableLayoutPanel _ShortLegend;
		private GuiTableLayoutPanel _FullLegend;
		private GuiScrollableControl _FullLegendScroll;
		private GuiGroupBox _FullLegendBox;
		private EddLegendData _LegendData;
		/// <summary>
		/// Lazy-render flags: true once the matching table has been built for the current
		/// LegendData. ClearLegendPresentation resets both.
		/// </summary>
		private bool _IsShortLegendRendered;
		private bool _IsFullLegendRendered;

		#region Constructors

		//-----------------------------------------------------------------

		public EddLegendForm()
			: base()
		{
			_LegendButton = null;
			_LegendData = null;
			_IsShortLegendRendered = false;
			_IsFullLegendRendered = false;

			InitializeComponent();
		}

		#endregion // Constructors

		#region Form Overrides

		//-----------------------------------------------------------------

		protected override void Dispose(bool disposing)
		{
			// If OnClosed already notified the button, the field is null and this does nothing;
			// otherwise disposal is what tells the button.
			base.Dispose(disposing);

			if (disposing)
				NotifyLegendButtonAboutFormClose();
		}

		//-----------------------------------------------------------------

		protected override bool ProcessDialogKey(Keys keyData)
		{
			switch (keyData)
			{
				case Keys.Escape:
					Close();
					return true;

				default:
					return base.ProcessDialogKey(keyData);
			}
		}

		//-----------------------------------------------------------------

		protected override void OnKeyDown(KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Escape:
					// Escape goes through ProcessDialogKey, so both key paths close the form the
					// same way and mark the key handled.
					e.Handled = ProcessDialogKey(Keys.Escape);
					break;

				default:
					base.OnKeyDown(e);
					break;
			}
		}

		//-----------------------------------------------------------------

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			EmulateFormFocus();
		}

		//-----------------------------------------------------------------

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);

			// Contract check that an owning button was assigned before the form closes.
			DbC.RequireMemberNotNull(this, _LegendButton);

			NotifyLegendButtonAboutFormClose();
		}

		#endregion // Form Overrides
		#region Properties

		//-----------------------------------------------------------------

		public EddLegendButton LegendButton { get { return _LegendButton; } set { _LegendButton = value; } }

		//-----------------------------------------------------------------

		public EddLegendData LegendData
		{
			get { return _LegendData; }

			set
			{
				// Assigning data equal by value to the current data skips clearing and
				// re-rendering.
				if (!EddLegendData.EqualsByValue(_LegendData, value))
				{
					_LegendData = value;

					// A null value keeps the previous caption but still clears both tables.
					if (value != null)
						Text = value.Caption;

					_LegendContainer.SuspendLayout();

					// The layout transaction over the scroll area's and group box's Bounds is
					// opened only while the full legend is expanded, which is when the full table
					// is the one rebuilt.
					using (LayoutTransaction.CreateTransactionIf(_FullLegendBox.Expanded,
						_FullLegendScroll, _FullLegendBox, PropertyNamesReflector.Bounds))
					{
						// Clearing must come first: it resets the rendered flags, and without that
						// RenderLegendData would skip the visible table.
						ClearLegendPresentation();
						RenderLegendData();
					}

					_LegendContainer.ResumeLayout();
				}
			}
		}

		//-----------------------------------------------------------------

		#endregion // Properties

		#region Private Logic

		//-----------------------------------------------------------------

		private void NotifyLegendButtonAboutFormClose()
		{
			// The field is cleared before the callback, so a later call (OnClosed, then Dispose)
			// reaches the button at most once.
			if (_LegendButton != null)
			{
				EddLegendButton legendButton = _LegendButton;
				_LegendButton = null;

				legendButton.OnLegendFormClosed();
			}
		}

		#endregion // Private Logic

		#region Private Render Methods

		//-----------------------------------------------------------------

		private void RenderLegendData()
		{
			// Renders only the visible table; the hidden one waits until the group box toggle
			// shows it. The flag is set even when _LegendData is null, so an empty table counts as
			// rendered until the next clear.
			if (_FullLegendBox.Expanded)
			{
				if (!_IsFullLegendRendered)
				{
					_IsFullLegendRendered = true;

					if (_LegendData != null)
						RenderLegendData(_LegendData.FullRows, _FullLegend);
				}
			}
			else 
			{
				if (!_IsShortLegendRendered)
				{
					_IsShortLegendRendered = true;

					if (_LegendData != null)
						RenderLegendData(_LegendData.ShortRows, _ShortLegend);
				}
			}
		}

		//-----------------------------------------------------------------

		private void RenderLegendData(EddLegendRowCollection legend, TableLayoutPanel container)
		{
			container.SuspendLayout();

			// One column per indent level plus room for marker, term and description. For example,
			// MaxIndent 2 gives 6 AutoSize columns, and a row at indent 2 puts its marker in
			// column 2, its term in 3 and its description in 4.
			container.ColumnCount = legend.MaxIndent + 4;
			for (int i = 0; i < container.ColumnCount; ++i)
				container.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

			// Each multiline description spans two rows, so each such row needs one extra table
			// row; for example, 5 rows with 1 multiline gives 6.
			container.RowCount = legend.Count + legend.MultilineRowCount;

			int row = 0;

			for (int i = 0; i < legend.Count; ++i)
			{
				// The row index is advanced before each entry is placed, so the first legend entry
				// lands in table row 1.
				++row;

				container.RowStyles.Add(new RowStyle(SizeType.AutoSize));

				EddLegendRow legendRow = legend[i];

				// An empty row becomes a blank spacer fixed at 1x8 in column 0.
				if (EddLegendRow.Empty.Equals(legendRow))
				{
					GuiMarkerControl rowSpacer = new GuiMarkerControl();
					rowSpacer.MinimumSize = RowSpacerSize;
					rowSpacer.MaximumSize = RowSpacerSize;
					container.Controls.Add(rowSpacer, 0, row);
				}
				else
				{
					// Parts start at the row's indent column, and the column advances only past
					// parts that are present, so a missing marker or term shifts the following
					// parts left.
					int column = legendRow.Indent;

					if (!EddLegendMarker.Empty.Equals(legendRow.Marker))
					{
						GuiMarkerControl marker = new GuiMarkerControl();
						marker.BackColor = legendRow.Marker.Color;
						marker.Style = legendRow.Marker.Style;
						marker.LineStyle = legendRow.Marker.LineStyle;
						marker.UseLineStyle = true;
						marker.Anchor = AnchorStyles.Right;
						marker.Margin = new Padding(0, 0, 4, 0);
						container.Controls.Add(marker, column, row);

						++column;
					}

					if (!string.IsNullOrEmpty(legendRow.Term))
					{
						GuiLabel term = new GuiLabel();
						FadeOutIf(legendRow.DebugOnly, term);
						term.Text = legendRow.Term;
						term.Anchor = AnchorStyles.Left;
						if (legendRow.BoldTerm)
						{
							term.Appearance.Options.UseFont = true;
							term.Appearance.Font = new Font(term.Appearance.Font, FontStyle.Bold);
						}
						container.Controls.Add(term, column, row);

						++column;
					}

					if (!string.IsNullOrEmpty(legendRow.Description))
					{
						GuiLabel description = new GuiLabel();
						FadeOutIf(legendRow.DebugOnly, description);
						description.Text = legendRow.Description;
						description.Anchor = AnchorStyles.Left;
						container.Controls.Add(description, column, row);
						// The description spans from its column to the last column, so it can use
						// all the remaining width.
						container.SetColumnSpan(description, container.ColumnCount - column);

						// Multiline descriptions grow vertically, are capped at 400 pixels wide
						// and span two rows; row is advanced to skip the second row.
						if (legendRow.MultilineDescription)
						{
							description.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
							description.MaximumSize = new Size(400, 0);

							container.SetRowSpan(description, 2);
							++row;
						}
					}
				}
			}

			// The table is set to its preferred size before layout resumes, so its parent (the
			// scroll area, for the full legend) gets its full extent.
			container.Size = container.PreferredSize;
			container.ResumeLayout();
		}

		//-----------------------------------------------------------------

		private void FadeOutIf(bool condition, GuiLabel label)
		{
			// Debug-only rows are drawn in dim gray; UseForeColor must be on for the appearance
			// color to apply.
			if (condition)
			{
				label.Appearance.Options.UseForeColor = true;
				label.Appearance.ForeColor = Color.DimGray;
			}
		}

		//-----------------------------------------------------------------

		private void ClearLegendPresentation()
		{
			_IsShortLegendRendered = false;
			_IsFullLegendRendered = false;

			ClearLegendPresentation(_ShortLegend);
			ClearLegendPresentation(_FullLegend);
		}

		//-----------------------------------------------------------------

		private void ClearLegendPresentation(TableLayoutPanel container)
		{
			container.SuspendLayout();

			// Disposing a WinForms control removes it from its parent's Controls, so the
			// collection shrinks and the loop ends when it is empty.
			while (container.Controls.Count > 0)
				container.Controls[0].Dispose();
			// Counts and styles are reset because RenderLegendData adds new styles rather than
			// replacing existing ones.
			container.ColumnCount = 0;
			container.RowCount = 0;
			container.ColumnStyles.Clear();
			container.RowStyles.Clear();

			container.ResumeLayout();
		}

		#endregion // Private Render Methods

		#region Private Event Handlers

		//-----------------------------------------------------------------

		private void InitializeComponent()
		{
			this._LegendContainer = new GuiTableLayoutPanel();
			this._ShortLegend = new GuiTableLayoutPanel();
			this._FullLegend = new GuiTableLayoutPanel();
			this._FullLegendScroll = new GuiScrollableControl();
			this._FullLegendBox = new GuiGroupBox();
			this.SuspendLayout();
			this._LegendContainer.SuspendLayout();
			this._ShortLegend.SuspendLayout();
			this._FullLegend.SuspendLayout();
			this._FullLegendScroll.SuspendLayout();
			this._FullLegendBox.SuspendLayout();
			// 
			// _LegendContainer
			// 
			this._LegendContainer.Dock = DockStyle.Fill;
			this._LegendContainer.Padding = System.Windows.Forms.Padding.Empty;
			this._LegendContainer.Margin = System.Windows.Forms.Padding.Empty;
			this._LegendContainer.ColumnCount = 1;
			this._LegendContainer.RowCount = 2;
			this._LegendContainer.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			this._LegendContainer.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			this._LegendContainer.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			this._LegendContainer.Controls.Add(this._ShortLegend, 0, 0);
			this._LegendContainer.Controls.Add(this._FullLegendBox, 0, 1);
			this._LegendContainer.Name = "_LegendContainer";
			// 
			// _ShortLegend
			// 
			this._ShortLegend.Padding = new System.Windows.Forms.Padding(4);
			this._ShortLegend.ColumnCount = 0;
			this._ShortLegend.RowCount = 0;
			this._ShortLegend.Name = "_ShortLegend";
			// 
			// _FullLegendScroll
			// 
			this._FullLegendScroll.AutoScroll = true;
			this._FullLegendScroll.MaximumSize = new System.Drawing.Size(500, 400);
			this._FullLegendScroll.Dock = DockStyle.Fill;
			this._FullLegendScroll.Name = "_FullLegendScroll";
			this._FullLegendScroll.TabIndex = 0;
			this._FullLegendScroll.Controls.Add(this._FullLegend);
			// 
			// _FullLegend
			// 
			this._FullLegend.Margin = System.Windows.Forms.Padding.Empty;
			this._FullLegend.Padding = new System.Windows.Forms.Padding(2);
			this._FullLegend.Name = "_FullLegend";
			this._FullLegend.ColumnCount = 0;
			this._FullLegend.RowCount = 0;
			this._FullLegend.TabIndex = 0;
			// 
			// _FullLegendBox
			// 
			this._FullLegendBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this._FullLegendBox.Padding = new System.Windows.Forms.Padding(2);
			this._FullLegendBox.Margin = System.Windows.Forms.Padding.Empty;
			this._FullLegendBox.Name = "_FullLegendBox";
			this._FullLegendBox.Controls.Add(this._FullLegendScroll);
			this._FullLegendBox.ExpandButtonVisible = true;
			this._FullLegendBox.Expanded = false;
			this._FullLegendBox.Text = "Detailed Legend";
			this._FullLegendBox.ExpandedChanged += new EventHandler(OnFullLegendBoxExpandedChanged);
			// 
			// EddLegendForm
			// 
			this.MinimumSize = new Size(200, 0);
			this.Controls.Add(this._LegendContainer);
			this.Name = "EddLegendForm";
			this.Text = "Legend";
			this.ControlBox = true;
			this._ShortLegend.ResumeLayout();
			this._FullLegend.ResumeLayout();
			this._FullLegendScroll.ResumeLayout();
			this._FullLegendBox.ResumeLayout();
			this._LegendContainer.ResumeLayout();
			this.ResumeLayout();
		}

		//-----------------------------------------------------------------

		private void OnFullLegendBoxExpandedChanged(object sender, EventArgs e)
		{
			_LegendContainer.SuspendLayout();

			// Exactly one table is visible: the short legend when the box is collapsed, the
			// scrolling full legend when it is expanded.
			_ShortLegend.Visible = !_FullLegendBox.Expanded;
			_FullLegendScroll.Visible = _FullLegendBox.Expanded;

			using (LayoutTransaction.CreateTransactionIf(_FullLegendBox.Expanded,
				_FullLegendScroll, _FullLegendBox, PropertyNamesReflector.Bounds))
			{
				// Builds the newly visible table only on its first display since the last data
				// change.
				RenderLegendData();
			}

			_LegendContainer.ResumeLayout();
		}

		#endregion // Private Event Handlers
	}

	//=================================================================

	#endregion // Public Classes
}
