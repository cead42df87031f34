// Stand-in for the COM objects of Iocomp's iPlot ActiveX control (the plot, its channels, axes,
// toolbars and legends): a transparent proxy that casts to any iPlotLibrary interface, keeps what
// is set, holds each channel's points and saves/loads a plot's data and properties in plain text.
// The screens add data from their job threads: a plot's objects share one lock with its painting,
// and, as COM hands a call for an apartment-threaded control to the control's own thread, a call
// from another thread runs on the plot's thread, the caller waiting for it.
namespace AxiPlotLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;
    using System.Windows.Forms;

    internal sealed class PlotObject : RealProxy, IRemotingTypeInfo
    {
        private readonly Control owner;
        internal readonly object Sync;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly Dictionary<string, PlotObject> children = new Dictionary<string, PlotObject>();

        internal readonly List<double> X = new List<double>();
        internal readonly List<double> Y = new List<double>();

        internal PlotObject(Control owner, object sync = null) : base(typeof(IPlotObject))
        {
            this.owner = owner;
            this.Sync = sync ?? new object();
        }

        private interface IPlotObject
        {
        }

        public string TypeName { get; set; }

        /// <summary>
        /// Every cast of the proxy to any type succeeds here, whereas a real COM object answers a
        /// cast through QueryInterface and throws InvalidCastException for an interface it does not
        /// implement.
        /// </summary>
        public bool CanCastTo(Type fromType, object o)
        {
            return true;
        }

        internal object Proxy
        {
            get { return this.GetTransparentProxy(); }
        }

        internal object this[string name]
        {
            get
            {
                object value;
                return this.values.TryGetValue(name, out value) ? value : null;
            }
            set
            {
                this.values[name] = value;
            }
        }

        internal PlotObject Child(string kind, int index)
        {
            string key = kind + "[" + index.ToString(CultureInfo.InvariantCulture) + "]";
            PlotObject child;
            if (!this.children.TryGetValue(key, out child))
            {
                child = new PlotObject(this.owner, this.Sync);
                this.children[key] = child;
            }
            return child;
        }

        internal IEnumerable<KeyValuePair<int, PlotObject>> Children(string kind)
        {
            return this.children.Where(c => c.Key.StartsWith(kind + "[", StringComparison.Ordinal))
                .Select(c => new KeyValuePair<int, PlotObject>(int.Parse(c.Key.Substring(kind.Length + 1).TrimEnd(']'), CultureInfo.InvariantCulture), c.Value))
                .OrderBy(c => c.Key);
        }

        private PlotObject ByName(string kind, string name)
        {
            foreach (KeyValuePair<int, PlotObject> child in this.Children(kind))
            {
                if (name.Equals(child.Value["Name"] as string ?? child.Value["TitleText"] as string ?? child.Value["Title"] as string, StringComparison.OrdinalIgnoreCase))
                {
                    return child.Value;
                }
            }
            PlotObject added = this.Child(kind, this.Children(kind).Select(c => c.Key + 1).DefaultIfEmpty(0).Max());
            added["Name"] = name;
            return added;
        }

        private int ChannelCount
        {
            get { return this.Children("Channel").Select(c => c.Key + 1).DefaultIfEmpty(0).Max(); }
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
            lock (this.Sync)
            {
                object result = method.DeclaringType == typeof(object)
                    ? (method.Name == "GetHashCode" ? this.GetHashCode() : method.Name == "Equals" ? (object)(args[0] == this.Proxy) : method.Name == "ToString" ? (object)this.TypeName : null)
                    : this.Call(method.Name, args, method.ReturnType);
                return new ReturnMessage(Convert(result, method.ReturnType), args, args.Length, call.LogicalCallContext, call);
            }
        }

        private object Call(string name, object[] args, Type returnType)
        {
            switch (name)
            {
                case "get_Channel": return this.Child("Channel", System.Convert.ToInt32(args[0])).Proxy;
                case "get_XAxis": return this.Child("XAxis", System.Convert.ToInt32(args[0])).Proxy;
                case "get_YAxis": return this.Child("YAxis", System.Convert.ToInt32(args[0])).Proxy;
                case "GetChannelByName": return this.ByName("Channel", (string)args[0]).Proxy;
                case "GetXAxisByName": return this.ByName("XAxis", (string)args[0]).Proxy;
                case "GetYAxisByName": return this.ByName("YAxis", (string)args[0]).Proxy;
                case "get_ChannelCount": return this.ChannelCount;
                case "AddChannel":
                    int added = this.ChannelCount;
                    this.Child("Channel", added);
                    return added;
                case "ClearAllData":
                    foreach (KeyValuePair<int, PlotObject> channel in this.Children("Channel"))
                    {
                        channel.Value.Clear();
                    }
                    this.Repaint();
                    return null;
                case "AddXY":
                    this.X.Add(System.Convert.ToDouble(args[0]));
                    this.Y.Add(System.Convert.ToDouble(args[1]));
                    this.Repaint();
                    return this.X.Count - 1;
                case "Clear": this.Clear(); this.Repaint(); return null;
                case "get_Count": return this.X.Count;
                case "get_DataX": return this.X[System.Convert.ToInt32(args[0])];
                case "get_DataY": return this.Y[System.Convert.ToInt32(args[0])];
                case "GetXMin": return this.X.DefaultIfEmpty(0).Min();
                case "GetXMax": return this.X.DefaultIfEmpty(0).Max();
                case "GetYMin": return this.Y.DefaultIfEmpty(0).Min();
                case "GetYMax": return this.Y.DefaultIfEmpty(0).Max();
                case "ZoomToFit": return null;
                case "SaveDataToFile": this.SaveData((string)args[0]); return null;
                case "LoadDataFromFile": this.LoadData((string)args[0]); this.Repaint(); return null;
                case "SavePropertiesToFile": this.SaveProperties((string)args[0]); return null;
                case "LoadPropertiesFromFile": this.LoadProperties(File.ReadAllLines((string)args[0])); this.Repaint(); return null;
                case "SaveImageToBitmap": this.SaveImage((string)args[0]); return null;
            }
            if (name.StartsWith("set_", StringComparison.Ordinal))
            {
                this.values[name.Substring(4)] = args[args.Length - 1];
                this.Repaint();
                return null;
            }
            if (returnType == typeof(void))
            {
                return null;
            }
            string property = name.StartsWith("get_", StringComparison.Ordinal) ? name.Substring(4) : name;
            if (returnType.IsInterface)
            {
                return this.Child(property, args.Length > 0 ? System.Convert.ToInt32(args[0]) : 0).Proxy;
            }
            object value = this[property];
            if (value != null)
            {
                return value;
            }
            if (property == "Visible" || property == "VisibleInLegend" || property == "Enabled")
            {
                return true;
            }
            return property == "Span" || property.EndsWith("Max", StringComparison.Ordinal) ? (object)100.0 : null;
        }

        private void Clear()
        {
            this.X.Clear();
            this.Y.Clear();
        }

        private void SaveData(string fileName)
        {
            using (StreamWriter writer = new StreamWriter(fileName))
            {
                writer.WriteLine("iPlot data");
                foreach (KeyValuePair<int, PlotObject> channel in this.Children("Channel"))
                {
                    writer.WriteLine("Channel " + channel.Key.ToString(CultureInfo.InvariantCulture) + " " + channel.Value.X.Count.ToString(CultureInfo.InvariantCulture));
                    for (int i = 0; i < channel.Value.X.Count; i++)
                    {
                        writer.WriteLine(channel.Value.X[i].ToString("R", CultureInfo.InvariantCulture) + " " + channel.Value.Y[i].ToString("R", CultureInfo.InvariantCulture));
                    }
                }
            }
        }

        private void LoadData(string fileName)
        {
            string[] lines = File.ReadAllLines(fileName);
            if (lines.Length == 0 || lines[0] != "iPlot data")
            {
                throw new IOException("Not an iPlot data file: " + fileName);
            }
            foreach (KeyValuePair<int, PlotObject> channel in this.Children("Channel"))
            {
                channel.Value.Clear();
            }
            PlotObject current = null;
            for (int i = 1; i < lines.Length; i++)
            {
                string[] parts = lines[i].Split(' ');
                if (parts[0] == "Channel")
                {
                    current = this.Child("Channel", int.Parse(parts[1], CultureInfo.InvariantCulture));
                }
                else if (current != null && parts.Length == 2)
                {
                    current.X.Add(double.Parse(parts[0], CultureInfo.InvariantCulture));
                    current.Y.Add(double.Parse(parts[1], CultureInfo.InvariantCulture));
                }
            }
        }

        private IEnumerable<string> Properties(string prefix)
        {
            foreach (KeyValuePair<string, object> value in this.values)
            {
                if (value.Value is IConvertible)
                {
                    yield return prefix + value.Key + "=" + value.Value.GetType().FullName + ":" + System.Convert.ToString(value.Value, CultureInfo.InvariantCulture).Replace("\r", "\\r").Replace("\n", "\\n");
                }
            }
            foreach (KeyValuePair<string, PlotObject> child in this.children)
            {
                foreach (string line in child.Value.Properties(prefix + child.Key + "."))
                {
                    yield return line;
                }
            }
        }

        private void SaveProperties(string fileName)
        {
            File.WriteAllLines(fileName, new[] { "iPlot properties" }.Concat(this.Properties(string.Empty)));
        }

        internal void LoadProperties(string[] lines)
        {
            if (lines.Length == 0 || lines[0] != "iPlot properties")
            {
                throw new IOException("Not iPlot properties");
            }
            foreach (string line in lines.Skip(1))
            {
                int equals = line.IndexOf('=');
                int colon = line.IndexOf(':', equals);
                string[] path = line.Substring(0, equals).Split('.');
                PlotObject target = this;
                for (int i = 0; i < path.Length - 1; i++)
                {
                    int open = path[i].IndexOf('[');
                    target = target.Child(path[i].Substring(0, open), int.Parse(path[i].Substring(open + 1).TrimEnd(']'), CultureInfo.InvariantCulture));
                }
                Type type = Type.GetType(line.Substring(equals + 1, colon - equals - 1));
                target[path[path.Length - 1]] = System.Convert.ChangeType(line.Substring(colon + 1).Replace("\\n", "\n").Replace("\\r", "\r"), type, CultureInfo.InvariantCulture);
            }
        }

        private void SaveImage(string fileName)
        {
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Math.Max(1, this.owner.Width), Math.Max(1, this.owner.Height)))
            {
                this.owner.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height));
                using (Stream stream = File.Create(fileName))
                {
                    bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                }
            }
        }

        private void Repaint()
        {
            if (this.owner != null && this.owner.IsHandleCreated && !this.owner.IsDisposed)
            {
                if (this.owner.InvokeRequired)
                {
                    this.owner.BeginInvoke(new MethodInvoker(this.owner.Invalidate));
                }
                else
                {
                    this.owner.Invalidate();
                }
            }
        }

        private static object Convert(object value, Type type)
        {
            if (type == typeof(void))
            {
                return null;
            }
            if (value == null || !type.IsInstanceOfType(value) && !(value is IConvertible))
            {
                return type == typeof(string) ? string.Empty : type.IsValueType ? Activator.CreateInstance(type) : value;
            }
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            return type.IsEnum ? Enum.ToObject(type, System.Convert.ToInt64(value, CultureInfo.InvariantCulture)) : System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
