/*
 * Lays out a menu's presentation elements inside a scrollable WinForms panel, using a
 * TableLayoutPanel whose even columns hold content and whose odd columns are fixed 20-pixel gaps.
 * Assigning a presentation component either swaps that grid for a plugin host control or
 * subscribes to the component's LayoutChanged event; embedded panels react to their layout
 * controller's PerformLayout event instead. Both events run PerformPresentationUpdate, which first
 * gives every element a LayoutCell with row and column coordinates, then sizes the grid and
 * renders the cells, grouping neighbouring inline cells into nested SpanLayoutPanel tables. Mixed
 * content goes into a reserved row below, and a changed column count is pushed to the parent
 * layout container so it can rebuild in turn.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.EddCustomStyle;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.EddDataTypes;
using EddMenuQualifiers = ZenbeFen.GenericUI.EddDataTypes.EddMenuItemQualifiers;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.DtmBridge;

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
	/// <summary>
	/// <para>Implements the presentation of <see cref="IEddMenuPresentationComponent"/>.</para>
	/// <para>Combines <see cref="IEddPresentationComponent"/> instances into grouped elements, separated by breaks or menu ranges.</para>
	/// <para>Labels may be placed over editor or above them, depending on <see cref="UseLabelOverEditorLayout"/>.</para>
	/// <para>Controls <see cref="ColumnCount"/>, <see cref="ParentLayoutContainer"/> and <see cref="PresentationComponent"/> are for internal usage only.</para>
	/// </summary>
	public class EddMenuPanel : GuiScrollableControl, IEddMenuPanel, IEddMenuLayout
	{
		/// <summary>
		/// The grid container must exist before the layout controller, because the controller is
		/// created around it.
		/// </summary>
		public EddMenuPanel()
		{
			Text = "EddMenuPanel";
			_PresentationComponent = null;
			_UseLabelOverEditorLayout = false;
			_ToolTip = string.Empty;
			_Disposing = false;
			_IsEmbedded = false;
			_MixedContent = null;
			_MixedContentRow = 0;
			_ColumnCount = 0;
			_ParentLayoutContainer = null;
			_PresentationElements = null;
			_LayoutCells = new ArrayList();
			_SpanLayoutPanels = new ArrayList();
			_CurrentSpanLayoutPanel = null;
			InitializeComponentLayout();
			_LayoutController = new LayoutController(_ZeroLayoutContainer, this);
		}



		/// <summary>
		/// Sets _Disposing first so that any PerformPresentationUpdate reached during teardown
		/// skips its work, then unhooks both event sources, drops the element array and detaches
		/// the controls from the grid.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_Disposing = true;

				UnsubscribePresentationComponentEvents();
				_LayoutController.PerformLayout -= new EventHandler(OnLayoutControllerPerformLayout);

				SetPresentationElements(null);
				_ParentLayoutContainer = null;

				SuspendLayout();

				// A null grid means UpdatePresentationPlugin replaced it with a plugin host
				// control, so the plugin connectors of the child controls are released instead.
				if (_ZeroLayoutContainer != null)
				{
					_ZeroLayoutContainer.SuspendLayout();
					DetachMixedContent();
					DetachPresentationElements(disposing);
				}
				else
					// Plug-Control Handling
					foreach (Control control in Controls)
					{
						IGuiPluginHost host = control as IGuiPluginHost;
						if (host != null && host.PluginConnector != null)
							host.PluginConnector.Release();
					}
			}

			base.Dispose(disposing);
		}


		[System.ComponentModel.DefaultValue(true)]
		public override bool AutoScroll
		{
			get { return base.AutoScroll; }
			// While scrolling, the grid is undocked so it keeps its preferred size and the panel
			// can scroll over it; without scrolling it is docked to fill the panel. Both layouts
			// are suspended so the dock change and the scroll change take effect in one pass.
			set
			{
				SuspendLayout();

				if (_ZeroLayoutContainer != null)
					_ZeroLayoutContainer.SuspendLayout();

				if (_ZeroLayoutContainer != null)
					_ZeroLayoutContainer.Dock = (value ? DockStyle.None : DockStyle.Fill);

				base.AutoScroll = value;

				if (_ZeroLayoutContainer != null)
					_ZeroLayoutContainer.ResumeLayout();

				ResumeLayout();
			}
		}



		/// <summary>
		/// ToolTipChanged is raised only when the new text differs from the stored one.
		/// </summary>
		public string ToolTip
		{
			get { return _ToolTip; }
			set
			{
				if (_ToolTip != value)
				{
					_ToolTip = value;
					OnToolTipChanged();
				}
			}
		}
		public event EventHandler ToolTipChanged = null;


		/// <summary>
		/// Stores the component's elements and asks the component to raise its layout-changed
		/// event, which runs PerformPresentationUpdate when this panel is subscribed. The request
		/// goes to the stored PresentationComponent, not to the argument, so PresentationComponent
		/// must have been assigned first.
		/// </summary>
		public void UpdatePresentation(IEddMenuPresentationComponent presentationComponent)
		{
			DbC.RequireParameterNotNull(this, presentationComponent);
			DbC.Require(this, presentationComponent.MenuControl == this, "The 'presentationComponent' doesn't relates to this control.");
			SetPresentationElements(presentationComponent.PresentationElements);
			_PresentationComponent.RequestLayoutChangedEvent();
		}


		public IEddPresentationComponent PresentationComponent
		{
			get { return _PresentationComponent; }
			// Accepts only a menu component whose MenuControl is this panel, and unhooks the
			// previous component first. If the component's style defines a plugin, the grid is
			// replaced by a plugin host and LayoutChanged is not subscribed, so element changes no
			// longer rebuild the layout; otherwise LayoutChanged drives PerformPresentationUpdate.
			// In both cases the component receives the current layout controller, which is the
			// cloned one once a plugin host was installed.
			set
			{
				DbC.Require(this, value is IEddMenuPresentationComponent && (value as IEddMenuPresentationComponent).MenuControl == this, "The 'value' doesn't owns this control.");
				UnsubscribePresentationComponentEvents();

				_PresentationComponent = (IEddMenuPresentationComponent)value;
				TopLevelObjectStyle pluginStyle = GetPluginStyle(value);

				if (pluginStyle.IsPluginDefined)
					UpdatePresentationPlugin(value.DtmBridge, pluginStyle, ((IEddManagedEntityItem)_PresentationComponent.ManagedItem).Entity.EntityName);
				else
					SubscribePresentationComponentEvents();

				_PresentationComponent.AssignLayoutController(_LayoutController);
				_PresentationComponent.CanRenderPresentationElements = true;
			}
		}


		/// <summary>
		/// Computed by the last layout pass as half the used grid columns plus one; it is 0 before
		/// any pass and after a pass that laid nothing out.
		/// </summary>
		public int ColumnCount
		{
			get { return _ColumnCount; }
		}


		public IEddMenuLayout ParentLayoutContainer
		{
			get { return _ParentLayoutContainer; }
			set { _ParentLayoutContainer = value; }
		}


		/// <summary>
		/// PerformPresentationUpdate calls this on its parent layout container when its own column
		/// count changes. Nothing happens without elements. Embedded panels request the update
		/// through the layout controller, others through the component's layout-changed event, and
		/// with neither nothing happens.
		/// </summary>
		public void UpdateLayout()
		{
			if (_PresentationElements != null && _PresentationElements.Length > 0)
				if (IsEmbedded)
					_LayoutController.RequestLayoutUpdate();
				else
					if (_PresentationComponent != null)
						_PresentationComponent.RequestLayoutChangedEvent();
		}


		/// <summary>
		/// Only a LayoutController or null is accepted; null is passed on to SetParent as is.
		/// </summary>
		public void SetParentLayoutController(IGuiLayoutController layoutController)
		{
			DbC.Require(this, layoutController == null || layoutController is LayoutController, "Cannot cast 'layoutController' argument to LayoutController type.");
			_LayoutController.SetParent(layoutController as LayoutController);
		}


		public bool IsEmbedded
		{
			get { return _IsEmbedded; }
			// Embedded panels take their layout passes from the layout controller's PerformLayout
			// event rather than from a component. Each true assignment adds the handler and each
			// false assignment removes it.
			set
			{
				_IsEmbedded = value;
				if (value)
					_LayoutController.PerformLayout += new EventHandler(OnLayoutControllerPerformLayout);
				else
					_LayoutController.PerformLayout -= new EventHandler(OnLayoutControllerPerformLayout);
			}
		}


		/// <summary>
		/// Serves panels filled directly with elements instead of through a component: it requires
		/// IsEmbedded and no component, stores the elements and requests a controller-driven layout
		/// pass.
		/// </summary>
		public void UpdatePresentationEmbedded(IEddPresentationComponent[] presentationElements)
		{
			DbC.Require(this, IsEmbedded, "The UpdatePresentationEmbedded call is only allowed when IsEmbedded property is set to true.");
			DbC.Require(this, _PresentationComponent == null, "The UpdatePresentationEmbedded call is only allowed when PresentationComponent isn't assigned.");

			SetPresentationElements(presentationElements);
			_LayoutController.RequestLayoutUpdate();
		}


		/// <summary>
		/// Creates a plugin host through the bridge's control factory, copies font and colours to
		/// it and initializes it. If the host is not a Control, or initialization throws, the error
		/// is logged and the panel keeps its grid layout. On success the layout controller is
		/// cloned onto the plugin control as an embedded non-container, the grid and all of its
		/// cells are torn down and disposed, and the plugin control is added as a child.
		/// </summary>
		public void UpdatePresentationPlugin(IDtmBridge dtmBridge, TopLevelObjectStyle pluginStyle, string pluginName)
		{
			DbC.RequireParameterNotNull(this, dtmBridge);
			DbC.RequireNotDisposed(this, dtmBridge.IsDisposed);
			DbC.Require(this, pluginStyle.IsPluginDefined, "The 'pluginStyle' doesn't contains plugin definition.");
			DbC.Require(this, !string.IsNullOrEmpty(pluginName), "The 'pluginName' is an empty string.");

			Control pluginControl = null;
			IGuiPluginHost guiHost = dtmBridge.GuiControlFactory.CreatePluginHost();
			pluginControl = guiHost as Control;

			if (pluginControl != null)
			{
				try
				{
					pluginControl.Font = Font;
					pluginControl.ForeColor = ForeColor;
					pluginControl.BackColor = BackColor;
					guiHost.Initialize(dtmBridge, pluginStyle, pluginName);
				}
				catch (Exception ex)
				{
					Log.Error(this, "Failed to initialize PluginControl.", ex);
					pluginControl = null;
				}
			}

			if (pluginControl != null)
			{
				_LayoutController = _LayoutController.Clone(pluginControl, this);
				_LayoutController.IsContainer = false;
				_LayoutController.IsEmbedded = true;

				SetPresentationElements(null);

				SuspendLayout();
				try
				{
					_ZeroLayoutContainer.SuspendLayout();
					DetachMixedContent();
					DetachPresentationElements(true);
					// Clearing the field makes later layout passes do nothing and makes Dispose
					// take the plugin branch.
					_ZeroLayoutContainer.Dispose();
					_ZeroLayoutContainer = null;

					// Base-style plugins keep their own size and the panel auto-sizes around them;
					// other plugins are docked to fill the panel.
					if (pluginStyle.IsBaseStylePlugin)
						AutoSize = true;

					pluginControl.SuspendLayout();
					pluginControl.Dock = (pluginStyle.IsBaseStylePlugin ? DockStyle.None : DockStyle.Fill);
					pluginControl.Margin = Padding.Empty;
					// With the grid gone, the AutoScroll setter only changes the base property.
					AutoScroll = false;

					Controls.Add(pluginControl);
					pluginControl.ResumeLayout();
				}
				finally
				{
					// ResumeLayout(false) defers the layout to the explicit PerformLayout call
					// that follows.
					base.ResumeLayout(false);
					PerformLayout();
				}
			}
		}


		/// <summary>
		/// Label layout which is passed on to the single column cells.
		/// </summary>
		protected internal bool UseLabelOverEditorLayout
		{
			// Once a component is assigned its setting wins; the locally stored value applies only
			// to panels without a component, such as embedded ones.
			get { return _PresentationComponent == null ? _UseLabelOverEditorLayout : _PresentationComponent.UseLabelOverEditorLayout; }
			set { _UseLabelOverEditorLayout = value; }
		}


		/// <summary>
		/// Takes the plugin style from the managed menu item's style helper. A null component, a
		/// different item type or a missing helper yields a default TopLevelObjectStyle, and
		/// callers test its IsPluginDefined.
		/// </summary>
		protected internal TopLevelObjectStyle GetPluginStyle(IEddPresentationComponent presentationComponent)
		{
			if (presentationComponent != null)
			{
				EddManagedMenuItem managedMenuItem = presentationComponent.ManagedItem as EddManagedMenuItem;
				
				if (managedMenuItem != null)
				{
					EddManagedMenuItemStyleHelper styleHelper = managedMenuItem.StyleInfo as EddManagedMenuItemStyleHelper;
					if (styleHelper != null)
						return styleHelper.GetPluginStyle();
				}
			}

			return new TopLevelObjectStyle();
		}


		protected internal Control MixedContent
		{
			get { return _MixedContent; }
			// Only panels without a component may take mixed content. A new control is detached
			// from any parent layout controller and a layout update is requested; AddMixedContent
			// later places it in the reserved row and links it to this panel's controller.
			set
			{
				DbC.Require(this, _PresentationComponent == null, "The MixedContent assignment is only allowed when PresentationComponent isn't assigned.");
				if (_MixedContent != value)
				{
					if (value is IEddMenuControl)
						(value as IEddMenuControl).SetParentLayoutController(null);
					_MixedContent = value;
					_LayoutController.RequestLayoutUpdate();
				}
			}
		}



		protected virtual void OnToolTipChanged()
		{
			if (ToolTipChanged != null)
				ToolTipChanged(this, EventArgs.Empty);
		}


		/// <summary>
		/// Reverses AddMixedContent: it unlinks the controller, removes the control from the grid
		/// only while the grid is still its parent, and then forgets it.
		/// </summary>
		private void DetachMixedContent()
		{
			if (_MixedContent != null)
			{
				if (_MixedContent is IEddMenuControl)
					(_MixedContent as IEddMenuControl).SetParentLayoutController(null);
				if (_MixedContent.Parent == _ZeroLayoutContainer)
					_MixedContent.Parent = null;
				_MixedContent = null;
			}
		}


		/// <summary>
		/// Only the reference is stored; the layout is rebuilt later by PerformPresentationUpdate.
		/// </summary>
		private void SetPresentationElements(IEddPresentationComponent[] presentationElements)
		{
			_PresentationElements = presentationElements;
		}


		/// <summary>
		/// One group of elements at one grid position. Row and Column are grid indices, absolute
		/// until the cell is added to a SpanLayoutPanel, which makes them relative to that panel.
		/// LogicalRow grows at each row break and twice around each non-inline element, and it
		/// decides which cells share a span panel.
		/// </summary>
		private class LayoutCell
		{
			public readonly ArrayList Elements = new ArrayList();

			public int LogicalRow = 0;

			public int Row = 0;

			public int Column = 0;

			/// <summary>
			/// Inline cells are rendered inside span panels; a non-inline cell is meant to hold one
			/// separately embedded element that spans the full grid width.
			/// </summary>
			public bool Inline = true;

			public bool HasElements
			{
				get { return Elements.Count > 0; }
			}

			/// <summary>
			/// Uses the first element when there is one, otherwise the presentation. A layout with
			/// more than one column spans ColumnCount*2 grid columns, counting a gap after each
			/// column: 3 columns give 6. A one-column layout gives 1, and anything that is not an
			/// IEddMenuLayout gives 0.
			/// </summary>
			public int GetColumnSpan()
			{
				IEddMenuLayout menuLayout = Presentation as IEddMenuLayout;
				if (HasElements)
					menuLayout = Elements[0] as IEddMenuLayout;

				if (menuLayout != null)
					return (menuLayout.ColumnCount > 1 ? menuLayout.ColumnCount * 2 : menuLayout.ColumnCount);
				return 0;
			}

			/// <summary>
			/// Presentation is either an EddSingleColumnLayoutPanel or the control of a single embedded element.
			/// </summary>
			public Control Presentation = null;

			public bool HasPresentation
			{
				get { return Presentation != null; }
			}

			public bool IsPresentationDisposed
			{
				get { return HasPresentation && (Presentation.IsDisposed || Presentation.Disposing); }
			}

			public bool IsPresentationLayoutCell
			{
				get { return Presentation is EddSingleColumnLayoutPanel; }
			}

			/// <summary>
			/// Only EddSingleColumnLayoutPanel presentations belong to the cell and are disposed;
			/// other controls belong to their elements and are only forgotten.
			/// </summary>
			public void DisposePresentation()
			{
				if (IsPresentationLayoutCell && !IsPresentationDisposed)
					Presentation.Dispose();
				Presentation = null;
			}

			/// <summary>
			/// Uses the same ownership rule as DisposePresentation: only the cell's own
			/// single-column panel is suspended.
			/// </summary>
			public void SuspendPresentationLayout()
			{
				if (IsPresentationLayoutCell && !IsPresentationDisposed)
					Presentation.SuspendLayout();
			}
		}


		/// <summary>
		/// Works in two phases. First the elements are walked once and each goes into the current
		/// LayoutCell, while separators, multi-column sub-menus and non-inline elements move the
		/// row and column cursor and open new cells. Then the grid's row and column styles are
		/// resized and every cell is rendered.
		/// </summary>
		private void PerformPresentationUpdate()
		{
			// clone array for further operating
			IEddPresentationComponent[] elements = null;
			if (_PresentationElements != null)
				elements = (IEddPresentationComponent[])_PresentationElements.Clone();

			// initialize with some reasonable values
			int columnCount = 0;
			int maxRow = 0;
			int logicalRow = 0;

			// detach the previous layout
			if (!_Disposing && _ZeroLayoutContainer != null && elements != null)
			{
				// Nothing is laid out while disposing, after a plugin replaced the grid, or
				// without elements; columnCount then stays 0 and is propagated as such.
				DetachPresentationElements();

				// initialize with some reasonable values
				int row = 0;
				// tableColumnCount is the widest extent reached in grid columns. column is the
				// start column of the current group and stays even, because it only grows by an
				// even span plus 2.
				int tableColumnCount = 0;
				int column = 0;
				int cellIndex = 0;
				int previousColumnSpan = 0;
				// previousColumnSpan is the widest multi-column sub-menu in the current column.
				// subRowCount counts rows that such sub-menus added below the column's start row,
				// and previousMaxSubRow keeps the largest of them across the columns of one
				// logical row, so that a row break can clear them all.
				bool hadMultiColumnSpan = false;
				int subRowCount = 0;
				int previousMaxSubRow = 0;
				// Cells at indices below cellIndex are the ones in use during this pass.
				LayoutCell currentCell = GetOrCreateCell(cellIndex);

				// layouting
				for (int i = 0; i < elements.Length; i++)
				{
					IEddPresentationComponent element = elements[i];

					// Dispose can set the flag during a callback, which ends the walk at once.
					if (_Disposing)
						break;

					// Null or disposed elements are skipped without taking a position.
					if (element == null || element.IsDisposed)
						continue;

					else
						// group separator handling
						if (element is IEddSeparatorPresentationComponent)
						{
							// start a new cell if the current is already in use
							int subRowIncrement = 0;
							if (currentCell.Elements.Count > 0)
							{
								cellIndex++;
								currentCell = GetOrCreateCell(cellIndex);
							}

							// A row break without sub-menus moves down 1 row, because both
							// counters are 0. After a 3-column sub-menu in an earlier column
							// (previousMaxSubRow 1, subRowCount 0) it moves down 1-0+1 = 2 rows,
							// past the sub-menu's extra row.
							if ((element as IEddSeparatorPresentationComponent).IsRowBreak)
							{
								// perform a row break
								tableColumnCount = Math.Max(tableColumnCount, column + previousColumnSpan);
								column = 0;
								previousMaxSubRow = Math.Max(previousMaxSubRow, subRowCount);
								subRowIncrement = previousMaxSubRow - subRowCount + 1;
								previousMaxSubRow = 0;
								logicalRow++;
							}
							else
							{
								// perform a column break
								if (hadMultiColumnSpan)
								{
									// After a multi-column sub-menu the row returns to the
									// column's start row and the rows it used are remembered for
									// the next row break. The column then advances past the
									// sub-menu span plus one content/gap pair: from 0 with a
									// 3-column sub-menu to 0+6+2 = 8, and without one to 2.
									previousMaxSubRow = Math.Max(previousMaxSubRow, subRowCount);
									subRowIncrement = -subRowCount;
								}
								column += previousColumnSpan + 2;
							}

							row += subRowIncrement;
							previousColumnSpan = 0;
							hadMultiColumnSpan = false;
							subRowCount = 0;
							// The new cell starts at the cursor position.
							currentCell.LogicalRow = logicalRow;
							currentCell.Row = row;
							currentCell.Column = column;

							maxRow = Math.Max(maxRow, row);
						}

						else
							// embed subordinated menus into separate cells
							if (element is IEddMenuPresentationComponent)
							{
								IEddMenuPresentationComponent subMenuElement = (IEddMenuPresentationComponent)element;
								subMenuElement.ParentLayoutContainer = this;

								// embed subordinated menus with depicted columns
								if (subMenuElement.ColumnCount > 1)
								{
									// start a new cell if the current is already in use
									if (currentCell.Elements.Count > 0)
									{
										cellIndex++;
										currentCell = GetOrCreateCell(cellIndex);
										row++;
										subRowCount++;

										currentCell.LogicalRow = logicalRow;
										currentCell.Row = row;
										currentCell.Column = column;

										maxRow = Math.Max(maxRow, row);
									}

									// The sub-menu gets a cell of its own and widens
									// previousColumnSpan to its grid span. Following elements of
									// this column go into a fresh cell on the next row, and
									// subRowCount counts that row so a column break can return to
									// the start row.
									currentCell.Elements.Add(element);
									if (subMenuElement.ColumnCount > 1)
										previousColumnSpan = Math.Max(previousColumnSpan, currentCell.GetColumnSpan());
									hadMultiColumnSpan = true;

									// start a sub-item cell
									cellIndex++;
									currentCell = GetOrCreateCell(cellIndex);
									row++;
									subRowCount++;

									currentCell.LogicalRow = logicalRow;
									currentCell.Row = row;
									currentCell.Column = column;

									maxRow = Math.Max(maxRow, row);
								}

								// add simple sub-menu as one-liner
								else
									currentCell.Elements.Add(element);
							}

							else
								// embed images into separate cells
								if (element is IEddImagePresentationComponent || element is IEddSizablePresentationComponent)
								{
									// Inline images and sizable elements stay in the current cell
									// like ordinary elements.
									bool inlined = IsInline(element);

									// add images / sizable elements with auto or fill border as an in-line element
									if (inlined)
										currentCell.Elements.Add(element);
									else
									{
										int subRowIncrement = 1;

										// start a new cell if the current is already in use
										if (currentCell.Elements.Count > 0)
										{
											cellIndex++;
											currentCell = GetOrCreateCell(cellIndex);
										}

										// perform a row break
										tableColumnCount = Math.Max(tableColumnCount, column + previousColumnSpan);
										column = 0;
										previousMaxSubRow = Math.Max(previousMaxSubRow, subRowCount);
										subRowIncrement = previousMaxSubRow - subRowCount + 1;
										previousMaxSubRow = 0;
										row += subRowIncrement;
										previousColumnSpan = 0;
										hadMultiColumnSpan = false;
										subRowCount = 0;
										logicalRow++;
										currentCell.LogicalRow = logicalRow;
										currentCell.Row = row;
										currentCell.Column = column;

										maxRow = Math.Max(maxRow, row);

										// The element gets a non-inline cell on a row of its own
										// after a full row break. The next cell then starts one
										// row lower with a further logical row.
										currentCell.Elements.Add(element);
										currentCell.Inline = false;

										cellIndex++;
										currentCell = GetOrCreateCell(cellIndex);
										row++;
										logicalRow++;
										currentCell.LogicalRow = logicalRow;
										currentCell.Row = row;
										currentCell.Column = column;

										maxRow = Math.Max(maxRow, row);
									}
								}

								else
									// any other elements besides group separators and item ranges are embedded into a single-line cell
									currentCell.Elements.Add(element);
				}

				// increment cell count if the last element still uses the current cell
				if (currentCell.Elements.Count > 0)
					cellIndex++;

				// regard columns for last iteration
				tableColumnCount = Math.Max(tableColumnCount, column + previousColumnSpan);

				// calculate column count from cell with attached subordinates with most columns
				columnCount = tableColumnCount / 2 + 1;

				// reserve the row of the mixed content
				maxRow += 2;

				// Two groups of plain elements split by one column separator end at row 0 and
				// column 2, so tableColumnCount is 2 and columnCount is 2/2+1 = 2. maxRow becomes
				// 2, so the mixed content takes row 2, the grid gets 4 rows, and tableColumnCount
				// grows to 4 (content, gap, content, last).
				_MixedContentRow = maxRow;

				// increment rows for 'plus'-row
				int rowCount = maxRow + 2;

				// additional table columns
				tableColumnCount += 2;

				// Cells from index cellIndex up, including a trailing empty cell opened after the
				// last separator, are dropped before rendering.
				if (!_Disposing)
				{
					// destroy additional layout cells
					while (_LayoutCells.Count > cellIndex)
						_LayoutCells.RemoveAt(_LayoutCells.Count - 1);

					// apply cells to TableLayoutPanel
					if (_ZeroLayoutContainer.RowCount != rowCount)
					{
						// Row styles are touched only when the row count changes: surplus styles
						// are removed and new rows get AutoSize.
						_ZeroLayoutContainer.RowCount = rowCount;

						// remove additional RowStyles
						if (_ZeroLayoutContainer.RowStyles.Count > rowCount)
							while (_ZeroLayoutContainer.RowStyles.Count > rowCount)
								_ZeroLayoutContainer.RowStyles.RemoveAt(_ZeroLayoutContainer.RowStyles.Count - 1);

						// add additional available RowStyles
						else
							while (_ZeroLayoutContainer.RowStyles.Count < rowCount)
								_ZeroLayoutContainer.RowStyles.Add(new RowStyle(SizeType.AutoSize));
					}


					if (_ZeroLayoutContainer.ColumnCount != tableColumnCount)
					{
						// Column styles are rebuilt only when the column count changes. Even
						// indices and the last column auto-size for content, and the other odd
						// columns are fixed 20-pixel gaps between element columns.
						_ZeroLayoutContainer.ColumnCount = tableColumnCount;

						// remove additional ColumnStyles
						if (_ZeroLayoutContainer.ColumnStyles.Count > tableColumnCount)
							while (_ZeroLayoutContainer.ColumnStyles.Count > tableColumnCount)
								_ZeroLayoutContainer.ColumnStyles.RemoveAt(_ZeroLayoutContainer.ColumnStyles.Count - 1);

						// add additional available ColumnStyles
						else
							while (_ZeroLayoutContainer.ColumnStyles.Count < tableColumnCount)
								_ZeroLayoutContainer.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

						// adjust ColumnStyles
						for (int i = 0; i < tableColumnCount; i++)
							if (i % 2 == 0 || i == tableColumnCount - 1)
								_ZeroLayoutContainer.ColumnStyles[i].SizeType = SizeType.AutoSize;
							else
							{
								_ZeroLayoutContainer.ColumnStyles[i].Width = 20;
								_ZeroLayoutContainer.ColumnStyles[i].SizeType = SizeType.Absolute;
							}
					}

					// render all cells
					int previousColumn = 0;
					// These values describe the previous cell. A change of column, column span or
					// logical row closes the open span panel before the current cell joins a new
					// one.
					int previousColumnIncrement = 0;
					int previousLogicalRow = 0;
					for (int i = 0; i < _LayoutCells.Count; i++)
					{
						LayoutCell cell = (LayoutCell)_LayoutCells[i];
						int currentColumn = cell.Column;
						int currentLogicalRow = cell.LogicalRow;

						if (_Disposing)
							break;

						// show embedded inline presentations with adapted SpanLayoutPanel
						if (cell.Inline) // enclosing cells with inline elements
						{
							// A span above 1 means a multi-column sub-menu whose own menu control
							// is used by SpanLayoutPanel.Render, so any single-column panel is
							// dropped. Other inline cells get a single-column panel filled with
							// their elements.
							int columnSpan = cell.GetColumnSpan();
							if (columnSpan > 1)
							{
								if (cell.IsPresentationLayoutCell)
									cell.DisposePresentation();
							}
							else
							{
								EddSingleColumnLayoutPanel singleColumnLayoutPanel = cell.Presentation as EddSingleColumnLayoutPanel;
								if (singleColumnLayoutPanel == null)
								{
									singleColumnLayoutPanel = CreateSingleColumnCellPresentation();
									cell.Presentation = singleColumnLayoutPanel;
								}
								singleColumnLayoutPanel.UpdateContent(cell.Elements);
							}

							// The open span panel is rendered down to a row worked out from this
							// cell and the cells after it.
							if (currentColumn != previousColumn || previousColumnIncrement != columnSpan || currentLogicalRow != previousLogicalRow)
								RenderSpanLayoutPanel(previousLogicalRow, previousColumn, cell, i, _LayoutCells);

							AddLayoutCellToSpanLayoutPanel(cell);
							previousColumnIncrement = columnSpan;
						}

						// show separately embedded presentations
						else
						{
							// A non-inline cell always closes the open span panel first.
							RenderSpanLayoutPanel(previousLogicalRow, previousColumn, cell, i, _LayoutCells);

							if (cell.Elements.Count == 1)
							{
								// embed non inline-able elements as usual
								if (cell.IsPresentationLayoutCell)
									cell.DisposePresentation();
								// The element's own image, chart, graph or grid control becomes
								// the presentation; other types are logged and leave the
								// presentation empty.
								IEddPresentationComponent element = cell.Elements[0] as IEddPresentationComponent;

								if (element is IEddImagePresentationComponent)
									cell.Presentation = (element as IEddImagePresentationComponent).Image as System.Windows.Forms.Control;
								else
									if (element is IEddChartPresentationComponent)
										cell.Presentation = (element as IEddChartPresentationComponent).Chart as System.Windows.Forms.Control;
									else
										if (element is IEddGraphPresentationComponent)
											cell.Presentation = (element as IEddGraphPresentationComponent).Graph as Control;
										else
											if (element is IEddGridPresentationComponent)
												cell.Presentation = (element as IEddGridPresentationComponent).Grid as Control;
											else
											{
												string message = string.Format("Not inlined layout cell cotains element of unsupported type: {0}", element.GetType());
												Log.Error(this, message);
											}

								// Menu controls are linked to this panel's layout controller
								// directly and other controls through their element. The control
								// goes into column 0 of its row and spans every grid column; an
								// image is anchored None, so it is centred, while others stretch
								// horizontally.
								if (cell.Presentation != null)
								{
									if (cell.Presentation is IEddMenuControl)
										(cell.Presentation as IEddMenuControl).SetParentLayoutController(_LayoutController);
									else
										element.AssignLayoutController(_LayoutController);

									cell.Presentation.Parent = null;
									AnchorStyles anchor = (element is IEddImagePresentationComponent ? AnchorStyles.None : AnchorStyles.Left | AnchorStyles.Right);
									cell.Presentation.Anchor = anchor;
									_ZeroLayoutContainer.Controls.Add(cell.Presentation, 0, cell.Row);
									_ZeroLayoutContainer.SetColumnSpan(cell.Presentation, _ZeroLayoutContainer.ColumnCount);
								}
							}
							else
							{
								string message = string.Format("Not inlined layout cell has invalid count of elements: {0}", cell.Elements.Count);
								Log.Error(this, message);
							}
						}

						previousColumn = currentColumn;
						previousLogicalRow = currentLogicalRow;
					}

					// render the remaining open cell
					RenderSpanLayoutPanel(_MixedContentRow - 1);

					// show a mixed content (additional to the TableLayoutPanel content)
					AddMixedContent();
				}
			}

			// propagate a different column count to parent layout container
			if (_ColumnCount != columnCount)
			{
				// The parent layout container is asked to lay out again because this panel's span
				// in the parent depends on the column count.
				_ColumnCount = columnCount;
				if (_ParentLayoutContainer != null)
					_ParentLayoutContainer.UpdateLayout();
			}
		}


		/// <summary>
		/// Takes the previous layout apart. It suspends layouts, removes every element control from
		/// its parent, disposes the cells' single-column panels and all span panels, and clears the
		/// grid's controls unless disposing. The element controls themselves are only detached
		/// here, so a following pass can place them again.
		/// </summary>
		private void DetachPresentationElements(bool disposing = false)
		{
			if (disposing && _ZeroLayoutContainer != null)
				_ZeroLayoutContainer.SuspendLayout();

			// SuspendPresentationLayout() of any cell
			foreach (LayoutCell cell in _LayoutCells)
				cell.SuspendPresentationLayout();

			// SuspendLayout() of any SpanLayoutPanel
			foreach (SpanLayoutPanel panel in _SpanLayoutPanels)
				panel.SuspendLayout();

			// Detach presentation controls from first layouting layer
			foreach (LayoutCell cell in _LayoutCells)
				if (cell != null)
					foreach (IEddPresentationComponent element in cell.Elements)
						if (!element.IsDisposed)
						{
							// Each element type exposes a different set of controls; separators
							// have none and unknown types are logged.
							ArrayList controls = new ArrayList();

							if (element is IEddMenuPresentationComponent)
								controls.Add((element as IEddMenuPresentationComponent).MenuControl);
							else
								if (element is IEddVariablePresentationComponent)
								{
									controls.Add((element as IEddVariablePresentationComponent).Label);
									controls.Add((element as IEddVariablePresentationComponent).StatusIcon);
									controls.Add((element as IEddVariablePresentationComponent).SourceIcon);
									controls.Add((element as IEddVariablePresentationComponent).Editor);
									controls.Add((element as IEddVariablePresentationComponent).Unit);
								}
								else
									if (element is IEddMethodPresentationComponent)
										controls.Add((element as IEddMethodPresentationComponent).Button);
									else
										if (element is IEddSeparatorPresentationComponent) { /* nothing to concern */ }
										else
											if (element is IEddImagePresentationComponent)
												controls.Add((element as IEddImagePresentationComponent).Image);
											else
												if (element is IEddStaticTextPresentationComponent)
													controls.Add((element as IEddStaticTextPresentationComponent).StaticText);
												else
													if (element is IEddChartPresentationComponent)
														controls.Add((element as IEddChartPresentationComponent).Chart);
													else
														if (element is IEddGraphPresentationComponent)
															controls.Add((element as IEddGraphPresentationComponent).Graph);
														else
															if (element is IEddGridPresentationComponent)
																controls.Add((element as IEddGridPresentationComponent).Grid);
															else
																if (element is IEddEditDisplayPresentationComponent)
																	controls.Add((element as IEddEditDisplayPresentationComponent).Button);
																else
																	Log.Error(this, string.Format("Failed to detach a PerentationComponent as its type is unknown: {0}", element.GetType()));

							foreach (object control in controls)
							{
								Control frameworkControl = control as Control;
								if (frameworkControl != null)
								{
									// Controls that are already disposing or disposed are left
									// alone.
									if (!frameworkControl.Disposing && !frameworkControl.IsDisposed)
										frameworkControl.Parent = null;
								}
								else
									if (control != null)
										Log.Error(this, string.Format("Failed to detach a control of PerentationComponent as it doesn't deliver from Control type: Control '{0}' of PresentationComponent '{1}'", control.GetType(), element.GetType()));
							}
						}

			// DisposePresentation() of any cell
			foreach (LayoutCell cell in _LayoutCells)
				cell.DisposePresentation();

			// Dispose() of any SpanLayoutPanel
			foreach (SpanLayoutPanel panel in _SpanLayoutPanels)
				panel.Dispose();
			_SpanLayoutPanels.Clear();
			_CurrentSpanLayoutPanel = null;

			if (!disposing && _ZeroLayoutContainer != null)
				_ZeroLayoutContainer.Controls.Clear();
		}


		/// <summary>
		/// Chooses the last grid row of the open span panel before lcell is placed. Without a cell
		/// the panel reaches to just above the mixed content row. If lcell lies right of the panel
		/// in the same logical row, the panel may run further down, ending just above the first
		/// later cell that starts at or left of the panel's column and either reaches that column
		/// with its span or lies in a later logical row. If no such cell exists, it ends above the
		/// mixed content row. Otherwise it ends on the row above lcell.
		/// </summary>
		private void RenderSpanLayoutPanel(int currentLogicalRow, int currentColum, LayoutCell lcell, int cellIndex, ArrayList cells)
		{
			if (_CurrentSpanLayoutPanel != null)
			{
				int finalRow = 0;

				if (lcell == null)
					finalRow = _MixedContentRow - 1;

				else
					if (lcell.Column > currentColum && lcell.LogicalRow == currentLogicalRow)
					{
						finalRow = _MixedContentRow - 1;
						for (int i = cellIndex + 1; i < cells.Count; i++)
						{
							LayoutCell cell = (LayoutCell)cells[i];
							if (cell.Column <= currentColum)
							{
								int columnSpan = cell.GetColumnSpan();
								if (cell.Column + columnSpan >= currentColum || cell.LogicalRow > currentLogicalRow)
								{
									finalRow = cell.Row - 1;
									break;
								}
							}
						}
					}

					else
						finalRow = lcell.Row - 1;

				RenderSpanLayoutPanel(finalRow);
			}
		}


		/// <summary>
		/// Renders the open panel into the grid down to endRow, links its controller under this
		/// panel's controller and clears it, so the next inline cell opens a new panel.
		/// </summary>
		private void RenderSpanLayoutPanel(int endRow)
		{
			if (_CurrentSpanLayoutPanel != null)
			{
				_CurrentSpanLayoutPanel.Render(_ZeroLayoutContainer, endRow);
				_CurrentSpanLayoutPanel.LayoutController.SetParent(_LayoutController);
				_CurrentSpanLayoutPanel = null;
			}
		}


		/// <summary>
		/// A new span panel is opened on demand and recorded so DetachPresentationElements can
		/// dispose it.
		/// </summary>
		private void AddLayoutCellToSpanLayoutPanel(LayoutCell cell)
		{
			if (_CurrentSpanLayoutPanel == null)
			{
				_CurrentSpanLayoutPanel = new SpanLayoutPanel(this);
				_SpanLayoutPanels.Add(_CurrentSpanLayoutPanel);
			}

			_CurrentSpanLayoutPanel.AddLayoutCell(cell);
		}


		/// <summary>
		/// Places the mixed content below the other content of the TableLayoutPanel.
		/// </summary>
		private void AddMixedContent()
		{
			// Disposed mixed content is dropped. Otherwise it is detached, linked to this panel's
			// layout controller and placed in column 0 of the reserved row, spanning every grid
			// column.
			if (_MixedContent != null && _ZeroLayoutContainer != null)
			{
				if (_MixedContent.IsDisposed || _MixedContent.Disposing)
					_MixedContent = null;
				else
				{
					_LayoutController.SuspendContainer(_MixedContent);
					_MixedContent.Parent = null;
					if (_MixedContent is IEddMenuControl)
						(_MixedContent as IEddMenuControl).SetParentLayoutController(_LayoutController);
					_ZeroLayoutContainer.Controls.Add(_MixedContent, 0, _MixedContentRow);
					_ZeroLayoutContainer.SetColumnSpan(_MixedContent, _ZeroLayoutContainer.ColumnCount);
				}
			}
		}


		/// <summary>
		/// A nested table placed at one spot of the grid that holds consecutive inline cells. Its
		/// origin is the first added cell's row and column, cells are stored relative to that
		/// origin, and its width is the widest cell span.
		/// </summary>
		private class SpanLayoutPanel : GuiTableLayoutPanel
		{
			public readonly LayoutController LayoutController;
			private ArrayList _LayoutCells;
			private int _Row;
			private int _Column;
			private int _ColumnSpan;
			private readonly EddMenuPanel _Owner;

			public SpanLayoutPanel(EddMenuPanel owner)
			{
				// The panel's own controller receives its parent when the panel is rendered.
				LayoutController = new LayoutController(this);
				_LayoutCells = new ArrayList();

				_Row = 0;
				_Column = 0;
				_ColumnSpan = 0;
				_Owner = owner;

				InitializeComponent();
			}


			private void InitializeComponent()
			{
				SuspendLayout();

				Margin = Padding.Empty;
				Padding = Padding.Empty;
				Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;

				ResumeLayout();
			}


			public void AddLayoutCell(LayoutCell cell)
			{
				// ArrayList.Add returns the new index, so 0 marks the first cell, which fixes the
				// origin. A first cell at row 2, column 4 is stored as 0,0, and a next cell at row
				// 3, column 4 as 1,0. A cell left of the origin is logged, clamped to column 0,
				// and the span is widened by the overhang.
				if (_LayoutCells.Add(cell) == 0)
				{
					_Row = cell.Row;
					_Column = cell.Column;
					_ColumnSpan = cell.GetColumnSpan();
				}
				cell.Row -= _Row;
				cell.Column -= _Column;
				_ColumnSpan = Math.Max(_ColumnSpan, cell.GetColumnSpan());
				if (cell.Column < 0)
				{
					Log.Error(this, "Unhandled layouting case in SpanLayoutPanel. More complex column calculation shall be implemented.");
					_ColumnSpan += Math.Abs(cell.Column);
					cell.Column = 0;
				}
			}


			public void Render(TableLayoutPanel container, int endRow)
			{
				// The layouts of both tables are suspended through the owner's controller while
				// cells are added.
				_Owner._LayoutController.SuspendContainer(container);
				_Owner._LayoutController.SuspendContainer(this);
				// An origin at row 2 with endRow 4 gives 3 rows.
				int rowSpan = endRow - _Row + 1;
				RowCount = rowSpan;
				ColumnCount = _ColumnSpan;
				for (int i = 0; i < RowCount; i++)
					RowStyles.Add(new RowStyle(SizeType.AutoSize));
				for (int i = 0; i < ColumnCount; i++)
					ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

				// show separately embedded presentations
				foreach (LayoutCell cell in _LayoutCells)
				{
					AnchorStyles anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
					// A cell without a presentation holds a multi-column sub-menu. Its menu
					// control is taken from the element and linked to this panel's controller, and
					// menu buttons are anchored top-left instead of stretching.
					if (cell.Presentation == null)
					{
						// handle embedded menu LayoutCell
						IEddMenuPresentationComponent subMenuElement = (IEddMenuPresentationComponent)cell.Elements[0];
						cell.Presentation = subMenuElement.MenuControl as Control;
						cell.Presentation.Parent = null;
						((IEddEmbeddedPresentationElement)cell.Presentation).SetParentLayoutController(LayoutController);

						if (cell.Presentation is IEddMenuButton)
							anchor = AnchorStyles.Left | AnchorStyles.Top;
					}
					else
						if (cell.Presentation is IEddEmbeddedPresentationElement)
							(cell.Presentation as IEddEmbeddedPresentationElement).SetParentLayoutController(LayoutController);

					cell.Presentation.Anchor = anchor;
					Controls.Add(cell.Presentation, cell.Column, cell.Row);
					int columnSpan = cell.GetColumnSpan();
					if (columnSpan > 1)
						SetColumnSpan(cell.Presentation, columnSpan);
				}

				// The panel itself is placed at its origin in the grid and spans its columns and
				// rows.
				container.Controls.Add(this, _Column, _Row);
				if (_ColumnSpan > 1)
					container.SetColumnSpan(this, _ColumnSpan);
				if (rowSpan > 1)
					container.SetRowSpan(this, rowSpan);
			}
		}




		/// <summary>
		/// Every LayoutChanged of the component triggers a full rebuild.
		/// </summary>
		private void SubscribePresentationComponentEvents()
		{
			if (_PresentationComponent != null)
				_PresentationComponent.LayoutChanged += new EventHandler(OnPresentationComponentLayoutChanged);
		}


		/// <summary>
		/// This runs before the component is replaced and during disposal, so an old component
		/// stops triggering rebuilds of this panel.
		/// </summary>
		private void UnsubscribePresentationComponentEvents()
		{
			if (_PresentationComponent != null)
				_PresentationComponent.LayoutChanged -= new EventHandler(OnPresentationComponentLayoutChanged);
		}


		private void OnPresentationComponentLayoutChanged(object sender, EventArgs e)
		{
			PerformPresentationUpdate();
		}


		private void OnLayoutControllerPerformLayout(object sender, EventArgs e)
		{
			PerformPresentationUpdate();
		}


		/// <summary>
		/// Each new single-column panel takes the current label layout and is linked under this
		/// panel's controller.
		/// </summary>
		private EddSingleColumnLayoutPanel CreateSingleColumnCellPresentation()
		{
			EddSingleColumnLayoutPanel cell = new EddSingleColumnLayoutPanel();
			cell.UseLabelOverEditorLayout = UseLabelOverEditorLayout;
			cell.LayoutController.SetParent(_LayoutController);
			return cell;
		}


		/// <summary>
		/// Reuses the cell from an earlier pass at this index after clearing its elements and
		/// position, or appends a new one. The caller asks for consecutive indices, so the list
		/// never has gaps.
		/// </summary>
		private LayoutCell GetOrCreateCell(int cellIndex)
		{
			LayoutCell cell;
			if (cellIndex < _LayoutCells.Count)
			{
				cell = (LayoutCell)_LayoutCells[cellIndex];
				cell.Elements.Clear();
				cell.Row = 0;
				cell.Column = 0;
				cell.Inline = true;
			}
			else
			{
				cell = new LayoutCell();
				_LayoutCells.Add(cell);
			}
			return cell;
		}


		/// <summary>
		/// Images are inline only when their menu item carries the Child qualifier. Sizable
		/// elements are inline unless their width is one of the three auto-size kinds. Images
		/// without an entity menu item and all other types are not inline.
		/// </summary>
		private bool IsInline(IEddPresentationComponent element)
		{
			if (element is IEddImagePresentationComponent)
			{
				IEddEntityMenuItem eddMenuItem = element.ManagedItem.MenuItem as IEddEntityMenuItem;
				if (eddMenuItem != null)
					return (eddMenuItem.MenuQualifiers & EddMenuQualifiers.Child) == EddMenuQualifiers.Child;
			}
			else
				if (element is IEddSizablePresentationComponent)
				{
					IEddSizablePresentationComponent sizableElement = (IEddSizablePresentationComponent)element;
					return (sizableElement.Size.Width != EddSizeType.AutoSizeByAllChildren && sizableElement.Size.Width != EddSizeType.AutoSizeByOwnLabels && sizableElement.Size.Width != EddSizeType.AutoSizeByChildrenLabelsOnly);
				}
			return false;
		}


		/// <summary>
		/// Starts with a 1x1 auto-sized grid docked to fill and scrolling off;
		/// PerformPresentationUpdate resizes the grid later.
		/// </summary>
		private void InitializeComponentLayout()
		{
			_ZeroLayoutContainer = new GuiTableLayoutPanel();
			SuspendLayout();
			_ZeroLayoutContainer.SuspendLayout();

			_ZeroLayoutContainer.Dock = DockStyle.Fill;
			_ZeroLayoutContainer.Margin = Padding.Empty;
			_ZeroLayoutContainer.Name = "EddMenuPanel_ZeroLayoutContainer";
			_ZeroLayoutContainer.ColumnCount = 1;
			_ZeroLayoutContainer.RowCount = 1;
			_ZeroLayoutContainer.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			_ZeroLayoutContainer.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			_ZeroLayoutContainer.TabIndex = 0;

			base.AutoScroll = false;
			Controls.Add(_ZeroLayoutContainer);
			Name = "EddMenuPanel";

			_ZeroLayoutContainer.ResumeLayout();
			ResumeLayout();
		}



		#region IEddMenuControl
		/// <summary>
		/// The explicit interface members forward to the control's own members and events.
		/// </summary>
		event EventHandler IEddMenuControl.TextChanged
		{
			add { TextChanged += value; }
			remove { TextChanged -= value; }
		}
		#endregion


		#region IGuiControl
		string IGuiControl.Name
		{
			get { return base.Name; }
			set { base.Name = value; }
		}


		bool IGuiControl.Enabled
		{
			get { return base.Enabled; }
			set { base.Enabled = value; }
		}


		bool IGuiControl.Visible
		{
			get { return base.Visible; }
			set { base.Visible = value; }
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
		#endregion


		#region IDisposedProperty
		bool IDisposedProperty.IsDisposed
		{
			get { return base.IsDisposed; }
		}
		#endregion




		private IEddMenuPresentationComponent _PresentationComponent = null;	// the menu presented by this panel
		private GuiTableLayoutPanel _ZeroLayoutContainer = null;				// a TableLayoutPanel which hosts the layout cells
		private ArrayList _LayoutCells = null;									// contains LayoutCell items of nested cells
		private ArrayList _SpanLayoutPanels = null;								// contains SpanLayoutPanel items of nested on which LayoutCells are placed
		private SpanLayoutPanel _CurrentSpanLayoutPanel = null;					// current SpanLayoutPanel to allow being fille with LayoutCells
		private Control _MixedContent = null;									// additional presentation placed below the other content of _ZeroLayoutContainer
		private int _MixedContentRow = 0;										// row index of _MixedContent content
		private string _ToolTip = string.Empty;										// tooltip e.g. tooltip for menu button
		private bool _UseLabelOverEditorLayout = false;							// indication that label is be depicted over editor representation instead of plain left

		private int _ColumnCount = 0;											// amount of element columns
		private IEddMenuLayout _ParentLayoutContainer = null;					// the parent layout container of this one or null
		private IEddPresentationComponent[] _PresentationElements = null;		// presentation elements; necessary for automatic re-layouting
		/// <summary>
		/// Set only by Dispose; the layout pass checks it to stop early.
		/// </summary>
		private bool _Disposing = false;

		/// <summary>
		/// Replaced by a clone on the plugin control when a plugin host is installed.
		/// </summary>
		private LayoutController _LayoutController = null;
		/// <summary>
		/// Backs IsEmbedded, which also subscribes to or unsubscribes from the controller's
		/// PerformLayout event.
		/// </summary>
		private bool _IsEmbedded = false;
	}
}
