// Stand-in for the COM object of ComponentOne's VSFlexGrid 8 ActiveX control: a transparent proxy
// that casts to IVSFlexGrid and keeps a grid of text cells with rows added and removed, the
// current cell, an edit cycle and the selected rows; other properties are kept as set. As COM hands a
// call for an apartment-threaded control to the control's own thread, a call from another thread
// runs on the grid's thread, the caller waiting for it.
namespace AxVSFlex8L
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;
    using System.Windows.Forms;

    /// <summary>
    /// Invoke answers every call on the transparent proxy. It moves the call to the owner control's
    /// thread when needed, handles Object's own methods itself and sends the rest by member name to
    /// Call, then repaints the owner. CanCastTo always returns true, so a cast of the proxy to any
    /// interface succeeds, where the COM object refuses an interface it does not implement.
    /// </summary>
    internal sealed class GridObject : RealProxy, IRemotingTypeInfo
    {
        private readonly Control owner;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        internal readonly List<List<string>> Cells = new List<List<string>>();
        internal readonly SortedSet<int> Selected = new SortedSet<int>();
        internal int FixedRows;
        internal int Row;
        internal int Col;
        private string editText;
        private bool editing;

        internal GridObject(Control owner) : base(typeof(IGridObject))
        {
            this.owner = owner;
        }

        private interface IGridObject
        {
        }

        public string TypeName { get; set; }

        public bool CanCastTo(Type fromType, object o)
        {
            return true;
        }

        public override IMessage Invoke(IMessage msg)
        {
            if (this.owner.InvokeRequired && this.owner.IsHandleCreated)
            {
                return (IMessage)this.owner.Invoke(new Func<IMessage, IMessage>(this.Invoke), msg);
            }
            IMethodCallMessage call = (IMethodCallMessage)msg;
            MethodInfo method = (MethodInfo)call.MethodBase;
            object[] args = call.Args;
            object result = method.DeclaringType == typeof(object)
                ? (method.Name == "GetHashCode" ? this.GetHashCode() : method.Name == "Equals" ? (object)(args[0] == this.GetTransparentProxy()) : method.Name == "ToString" ? (object)this.TypeName : null)
                : this.Call(method.Name, args, method.ReturnType);
            if (result == null && method.ReturnType.IsValueType && method.ReturnType != typeof(void))
            {
                result = Activator.CreateInstance(method.ReturnType);
            }
            this.owner.Invalidate();
            return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
        }

        private object Call(string name, object[] args, Type returnType)
        {
            switch (name)
            {
                case "get_Rows": return this.Cells.Count;
                case "set_Rows":
                    int rows = System.Convert.ToInt32(args[0]);
                    while (this.Cells.Count > rows)
                    {
                        this.Cells.RemoveAt(this.Cells.Count - 1);
                    }
                    while (this.Cells.Count < rows)
                    {
                        this.Cells.Add(new List<string>());
                    }
                    return null;
                case "get_FixedRows": return this.FixedRows;
                case "set_FixedRows": this.FixedRows = System.Convert.ToInt32(args[0]); return null;
                case "get_Row": return this.Row;
                case "set_Row": this.Row = System.Convert.ToInt32(args[0]); return null;
                case "get_Col": return this.Col;
                case "set_Col": this.Col = System.Convert.ToInt32(args[0]); return null;
                case "AddItem":
                    List<string> item = new List<string>(((string)args[0]).Split('\t'));
                    if (args[1] is Missing || args[1] == null)
                    {
                        this.Cells.Add(item);
                    }
                    else
                    {
                        this.Cells.Insert(System.Convert.ToInt32(args[1]), item);
                    }
                    return null;
                case "RemoveItem":
                    int removed = args[0] is Missing ? this.Cells.Count - 1 : System.Convert.ToInt32(args[0]);
                    this.Cells.RemoveAt(removed);
                    this.Selected.Remove(removed);
                    foreach (int below in this.Selected.GetViewBetween(removed + 1, int.MaxValue).ToArray())
                    {
                        this.Selected.Remove(below);
                        this.Selected.Add(below - 1);
                    }
                    return null;
                case "get_TextMatrix": return this.Text(System.Convert.ToInt32(args[0]), System.Convert.ToInt32(args[1]));
                case "set_TextMatrix": this.SetText(System.Convert.ToInt32(args[0]), System.Convert.ToInt32(args[1]), (string)args[2]); return null;
                case "get_SelectedRows": return this.Selected.Count;
                case "get_SelectedRow": return new List<int>(this.Selected)[System.Convert.ToInt32(args[0])];
                case "get_IsSelected": return this.Selected.Contains(System.Convert.ToInt32(args[0]));
                case "set_IsSelected":
                    if ((bool)args[1])
                    {
                        this.Selected.Add(System.Convert.ToInt32(args[0]));
                    }
                    else
                    {
                        this.Selected.Remove(System.Convert.ToInt32(args[0]));
                    }
                    return null;
                case "EditCell":
                    this.editing = true;
                    this.editText = this.Text(this.Row, this.Col);
                    return null;
                case "get_EditText": return this.editing ? this.editText : string.Empty;
                case "set_EditText": this.editText = (string)args[0]; return null;
                case "FinishEditing":
                    if (this.editing && !(bool)args[0])
                    {
                        this.SetText(this.Row, this.Col, this.editText);
                    }
                    this.editing = false;
                    return null;
            }
            if (name.StartsWith("set_", StringComparison.Ordinal))
            {
                // Any other property set is kept under its name alone, with only its last
                // argument. An indexed property therefore holds one value for all indexes, unlike
                // the grid, which keeps one per index.
                this.values[name.Substring(4)] = args[args.Length - 1];
                return null;
            }
            object value;
            if (name.StartsWith("get_", StringComparison.Ordinal) && this.values.TryGetValue(name.Substring(4), out value))
            {
                return value;
            }
            // An unknown method or a property never set gives an empty string or null. Through
            // Invoke, a null becomes the return type's default, such as 0 for an int, rather than
            // the grid's own value.
            return returnType == typeof(string) ? string.Empty : null;
        }

        internal string Text(int row, int col)
        {
            List<string> cells = this.Cells[row];
            return col < cells.Count ? cells[col] : string.Empty;
        }

        private void SetText(int row, int col, string text)
        {
            List<string> cells = this.Cells[row];
            while (cells.Count <= col)
            {
                cells.Add(string.Empty);
            }
            cells[col] = text;
        }
    }
}
