/*
 * Wraps a COM grid control in a Windows Forms AxHost so forms can read and set its rows, current
 * cell, selection and cell text. AttachInterfaces fetches the control's interface into ocx once
 * the host has created it. Every property and method then checks ocx first: if it is still null it
 * throws InvalidActiveXStateException naming the member and whether it was a get, set or call,
 * otherwise it forwards straight to the COM object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxVSFlex8L
{
	[AxHost.Clsid("{00000000-0000-0000-0000-000000000000}")]
	[DesignTimeVisible(true)]
	public class AxVSFlexGrid : AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces succeeds; this null is the only state every member
		/// tests before forwarding.
		/// </summary>
		private VSFlex8L.IVSFlexGrid ocx;

		public AxVSFlexGrid() : base("00000000-0000-0000-0000-000000000000")
		{
		}

		/// <summary>
		/// Browsable(false) with Hidden serialization keeps the value out of the property grid and
		/// out of designer-generated code, so it is only set at run time once the control exists;
		/// the same pair sits on every property below.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Rows
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Rows", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Rows;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Rows", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Rows = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int FixedRows
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FixedRows", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FixedRows;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FixedRows", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FixedRows = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Row
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Row", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Row;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Row", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Row = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Col
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Col", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Col;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Col", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Col = value;
			}
		}

		/// <summary>
		/// Get-only: the wrapper declares no setter, so callers can read this value but not assign
		/// it through this class.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int SelectedRows
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectedRows", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SelectedRows;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string EditText
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EditText", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.EditText;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EditText", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.EditText = value;
			}
		}

		/// <summary>
		/// Passes System.Reflection.Missing.Value as the second argument, which COM interop treats
		/// as an omitted optional parameter, so the control picks the position; the two-argument
		/// overload passes the caller's row instead.
		/// </summary>
		public virtual void AddItem(string item)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddItem(item, System.Reflection.Missing.Value);
		}

		public virtual void AddItem(string item, object row)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddItem(item, row);
		}

		public virtual void RemoveItem(object row)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("RemoveItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RemoveItem(row);
		}

		/// <summary>
		/// Indexed get and set pairs are exposed as plain methods; row and col go to the control
		/// unchecked, so out-of-range errors come from the COM side.
		/// </summary>
		public virtual string get_TextMatrix(int row, int col)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_TextMatrix", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_TextMatrix(row, col);
		}

		public virtual void set_TextMatrix(int row, int col, string pVal)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_TextMatrix", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_TextMatrix(row, col, pVal);
		}

		public virtual int get_SelectedRow(int index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_SelectedRow", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_SelectedRow(index);
		}

		public virtual bool get_IsSelected(int row)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_IsSelected", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_IsSelected(row);
		}

		public virtual void set_IsSelected(int row, bool pVal)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_IsSelected", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_IsSelected(row, pVal);
		}

		public virtual void EditCell()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EditCell", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.EditCell();
		}

		public virtual void FinishEditing(bool cancel)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("FinishEditing", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.FinishEditing(cancel);
		}

		/// <summary>
		/// Called when the host attaches to the created control; any exception from GetOcx or the
		/// cast is swallowed, leaving ocx null so later calls fail with
		/// InvalidActiveXStateException rather than here.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (VSFlex8L.IVSFlexGrid)GetOcx();
			}
			catch (Exception)
			{
			}
		}
	}
}
