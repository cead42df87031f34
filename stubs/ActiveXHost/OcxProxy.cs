// Stand-in for the COM object of a third-party ActiveX control: one transparent proxy that casts to
// any of its interop interfaces, keeps what is set and answers what is asked, and calls the event
// sinks registered through AxHostControl.ConnectionPointCookie. As COM hands a call for an
// apartment-threaded control to the control's own thread, a call from another thread runs on the
// control's thread, the caller waiting for it (so its events are raised there too).
namespace ActiveXHost
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Reflection;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;
    using System.Windows.Forms;

    internal sealed class OcxProxy : RealProxy, IRemotingTypeInfo
    {
        private readonly Control owner;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly List<KeyValuePair<object, Type>> sinks = new List<KeyValuePair<object, Type>>();

        internal OcxProxy(Control owner) : base(typeof(IOcx))
        {
            this.owner = owner;
        }

        private interface IOcx
        {
        }

        public string TypeName { get; set; }

        /// <summary>
        /// Every cast succeeds here, unlike a real COM object, whose QueryInterface refuses an
        /// interface the control does not implement, so that cast throws InvalidCastException.
        /// </summary>
        public bool CanCastTo(Type fromType, object o)
        {
            return true;
        }

        internal static OcxProxy Of(object ocx)
        {
            return ocx != null && RemotingServices.IsTransparentProxy(ocx) ? RemotingServices.GetRealProxy(ocx) as OcxProxy : null;
        }

        internal bool Has(string name)
        {
            lock (this.values)
            {
                return this.values.ContainsKey(name);
            }
        }

        internal object Peek(string name)
        {
            lock (this.values)
            {
                object value;
                return this.values.TryGetValue(name, out value) ? value : null;
            }
        }

        internal T Read<T>(string name)
        {
            return (T)this.Get(name, typeof(T));
        }

        internal Color ReadColor(string name, Color fallback)
        {
            object value = this.Peek(name);
            if (value is Color)
            {
                return (Color)value;
            }
            return value is IConvertible ? ColorTranslator.FromOle(unchecked((int)System.Convert.ToInt64(value, CultureInfo.InvariantCulture))) : fallback;
        }

        internal void Set(string name, object value)
        {
            object old;
            lock (this.values)
            {
                this.values.TryGetValue(name, out old);
                this.values[name] = value;
            }
            this.Repaint();
            if (!object.Equals(old, value))
            {
                if (name == "Position")
                {
                    this.Fire("OnPositionChange", new EventData());
                }
                else if (name == "Active" || name == "Value")
                {
                    this.Fire("OnChange", new EventData());
                }
            }
        }

        internal void Advise(object sink, Type eventInterface)
        {
            lock (this.sinks)
            {
                this.sinks.Add(new KeyValuePair<object, Type>(sink, eventInterface));
            }
        }

        internal void Unadvise(object sink)
        {
            lock (this.sinks)
            {
                this.sinks.RemoveAll(s => s.Key == sink);
            }
        }

        internal void Fire(string name, EventData data)
        {
            List<KeyValuePair<object, Type>> targets;
            lock (this.sinks)
            {
                targets = new List<KeyValuePair<object, Type>>(this.sinks);
            }
            foreach (KeyValuePair<object, Type> target in targets)
            {
                MethodInfo method = target.Value.GetMethod(name);
                if (method == null)
                {
                    continue;
                }
                ParameterInfo[] parameters = method.GetParameters();
                object[] args = new object[parameters.Length];
                for (int i = 0; i < parameters.Length; i++)
                {
                    Type type = parameters[i].ParameterType.IsByRef ? parameters[i].ParameterType.GetElementType() : parameters[i].ParameterType;
                    args[i] = Convert(data.ValueFor(parameters[i].Name), type);
                }
                try
                {
                    method.Invoke(target.Key, args);
                }
                catch (TargetInvocationException ex)
                {
                    throw ex.InnerException;
                }
            }
        }

        /// <summary>
        /// Every call is read by its name as a property get or set against the values dictionary; a
        /// void method that is not a setter does nothing here, unlike the control, which carries
        /// the method out.
        /// </summary>
        public override IMessage Invoke(IMessage msg)
        {
            if (this.owner.InvokeRequired && this.owner.IsHandleCreated)
            {
                return (IMessage)this.owner.Invoke(new Func<IMessage, IMessage>(this.Invoke), msg);
            }
            IMethodCallMessage call = (IMethodCallMessage)msg;
            MethodInfo method = (MethodInfo)call.MethodBase;
            object[] args = call.Args;
            object result = null;
            string name = method.Name;
            if (method.DeclaringType == typeof(object))
            {
                result = name == "GetHashCode" ? this.GetHashCode() : name == "Equals" ? (object)(args[0] == this.GetTransparentProxy()) : name == "ToString" ? (object)this.TypeName : null;
            }
            else if (name.StartsWith("set_", StringComparison.Ordinal) || name.StartsWith("let_", StringComparison.Ordinal) || (name.StartsWith("Set", StringComparison.Ordinal) && method.ReturnType == typeof(void) && args.Length > 0))
            {
                string property = name.Substring(name[3] == '_' ? 4 : 3);
                if (property.EndsWith("NoEvent", StringComparison.Ordinal))
                {
                    lock (this.values)
                    {
                        this.values[Key(property.Substring(0, property.Length - 7), args, args.Length - 1)] = args[args.Length - 1];
                    }
                    this.Repaint();
                }
                else
                {
                    this.Set(Key(property, args, args.Length - 1), args[args.Length - 1]);
                }
            }
            else if (method.ReturnType != typeof(void))
            {
                string property = name.StartsWith("get_", StringComparison.Ordinal) ? name.Substring(4) : name.StartsWith("Get", StringComparison.Ordinal) ? name.Substring(3) : name;
                result = this.Get(Key(property, args, args.Length), method.ReturnType);
            }
            return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
        }

        private object Get(string key, Type type)
        {
            lock (this.values)
            {
                object value;
                if (this.values.TryGetValue(key, out value))
                {
                    return Convert(value, type);
                }
                value = this.Default(key, type);
                if (type.IsInterface)
                {
                    this.values[key] = value;
                }
                return value;
            }
        }

        /// <summary>
        /// A property never set reads as a value made up here, not the control's own default: a new
        /// OleFont for a font, a new proxy for any other interface, an empty string, true for
        /// Enabled or Visible, 100 for a name ending in Max, else zero or null.
        /// </summary>
        private object Default(string key, Type type)
        {
            if (type == typeof(stdole.IFontDisp) || type == typeof(stdole.IFont))
            {
                return new OleFont(Control.DefaultFont);
            }
            if (type.IsInterface)
            {
                return new OcxProxy(this.owner).GetTransparentProxy();
            }
            if (type == typeof(string))
            {
                return string.Empty;
            }
            if (key == "Enabled" || key == "Visible")
            {
                return Convert(true, type);
            }
            if (key.EndsWith("Max", StringComparison.Ordinal))
            {
                return Convert(100, type);
            }
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        private static string Key(string name, object[] args, int count)
        {
            if (count <= 0)
            {
                return name;
            }
            string[] index = new string[count];
            for (int i = 0; i < count; i++)
            {
                index[i] = System.Convert.ToString(args[i], CultureInfo.InvariantCulture);
            }
            return name + "[" + string.Join(",", index) + "]";
        }

        private static object Convert(object value, Type type)
        {
            if (value == null || type == typeof(void) || type.IsInstanceOfType(value))
            {
                return value == null && type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : value;
            }
            if (type.IsEnum)
            {
                return Enum.ToObject(type, System.Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            if (value is Enum)
            {
                value = System.Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
            {
                try
                {
                    return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                }
                catch (OverflowException)
                {
                    return System.Convert.ChangeType(unchecked((uint)System.Convert.ToInt64(value, CultureInfo.InvariantCulture)), type, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                }
            }
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        private void Repaint()
        {
            Control control = this.owner;
            if (control == null || !control.IsHandleCreated || control.IsDisposed)
            {
                return;
            }
            if (control.InvokeRequired)
            {
                control.BeginInvoke(new MethodInvoker(control.Invalidate));
            }
            else
            {
                control.Invalidate();
            }
        }
    }
}
