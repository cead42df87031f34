using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using CWGenericBase;
using Jigfdt.Fdt100;
using ZenbeFen.BaseDefinitions;

namespace FrameExample
{
	/// <summary>
	/// Plays the FDT frame for the DTM: creates it by its ProgId, hands it the communication channel, drives it
	/// through its states and records what it reports. For the functions it plays the DTM's GUI container: the
	/// module control is created by the ProgId the DTM names and shown in a window.
	/// </summary>
	public class Frame : IFdtContainer
	{
		public const string DtmProgId = "DDFDTFrameWork.DTMFF_JALTELIN_ME_001";
		public const string SystemTag = "FV-101";
		public const string UserInformation = "<FDT><User name=\"frame\" userLevel=\"USERLEVEL_EXPERT\"/></FDT>";
		private const int ReportTimeout = 30000;

		private static List<Type> _Types;
		private readonly IFdtCommunication _Channel;
		private readonly List<string> _Reports = new List<string>();
		private readonly Dictionary<string, Form> _Windows = new Dictionary<string, Form>();
		private readonly Control _UiThread = new Control();
		private object _Dtm;
		private int _InvokeCount;
		private int _InvokedFunction;
		private string _Documentation;

		public Frame(IFdtCommunication channel)
		{
			_Channel = channel;
			_UiThread.CreateControl();
		}

		public object Dtm { get { return _Dtm; } }

		/// <summary>
		/// The documentation the DTM gave for the last print.
		/// </summary>
		public string Documentation { get { return _Documentation; } }

		public string[] Reports
		{
			get { lock (_Reports) return _Reports.ToArray(); }
		}

		/// <summary>
		/// The class a ProgId names among the assemblies beside the frame: the one whose [ProgId] fits, else whose full name does.
		/// </summary>
		public static Type FindClass(string progId)
		{
			if (_Types == null)
			{
				List<Type> types = new List<Type>();
				string folder = Path.GetDirectoryName(typeof(Frame).Assembly.Location);
				foreach (string file in Directory.GetFiles(folder))
				{
					if (!file.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) && !file.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
					{
						continue;
					}
					try
					{
						types.AddRange(Assembly.LoadFrom(file).GetTypes());
					}
					catch (ReflectionTypeLoadException e)
					{
						types.AddRange(Array.FindAll(e.Types, t => t != null));
					}
					catch (BadImageFormatException)
					{
					}
					catch (FileLoadException)
					{
					}
				}
				_Types = types;
			}
			foreach (Type type in _Types)
			{
				ProgIdAttribute attribute = (ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute), false);
				if (attribute != null && attribute.Value == progId)
				{
					return type;
				}
			}
			return _Types.Find(t => t.FullName == progId);
		}

		/// <summary>
		/// Creates the DTM and takes it to the state in which it communicates: environment, channel, new data set, user.
		/// </summary>
		public void Start()
		{
			Type dtmClass = FindClass(DtmProgId);
			if (dtmClass == null)
			{
				throw new InvalidOperationException("No class for ProgId " + DtmProgId);
			}
			_Dtm = Activator.CreateInstance(dtmClass);
			IDtm dtm = (IDtm)_Dtm;
			dtm.Environment(SystemTag, this);
			dtm.SetCommunication(_Channel);
			dtm.InitNew(null);
			dtm.Config(UserInformation);
		}

		/// <summary>
		/// Takes a data set the frame kept instead of a new one.
		/// </summary>
		public void Start(byte[] dataSet)
		{
			_Dtm = Activator.CreateInstance(FindClass(DtmProgId));
			IDtm dtm = (IDtm)_Dtm;
			dtm.Environment(SystemTag, this);
			dtm.SetCommunication(_Channel);
			((IDtmPersist)_Dtm).Load(dataSet);
			dtm.Config(UserInformation);
		}

		public string GetInformation()
		{
			return ((IDtmInformation)_Dtm).GetInformation(null);
		}

		public string GetFunctions()
		{
			return ((IDtm)_Dtm).GetFunctions(null);
		}

		/// <summary>
		/// The functions of the list as "id name label" lines.
		/// </summary>
		public List<string[]> ListFunctions()
		{
			List<string[]> functions = new List<string[]>();
			XmlDocument document = new XmlDocument();
			document.LoadXml(GetFunctions());
			foreach (XmlElement function in document.SelectNodes("//Function"))
			{
				functions.Add(new string[] { function.GetAttribute("functionId"), function.GetAttribute("name"), function.GetAttribute("label") });
			}
			return functions;
		}

		/// <summary>
		/// Goes online; as a user would, opens nothing until the DTM has had the device identity (1010, 1011) it checks.
		/// </summary>
		public bool GoOnline()
		{
			bool online = ((IDtmOnlineParameter)_Dtm).GoOnline() && WaitFor("online:True");
			FFH1Device.FFH1Channel channel = _Channel as FFH1Device.FFH1Channel;
			DateTime end = DateTime.Now.AddMilliseconds(ReportTimeout);
			bool bIdentityRead = false;
			while (DateTime.Now < end)
			{
				if (!bIdentityRead && (channel == null || Array.IndexOf(channel.Services, "FmsRead 1011") >= 0))
				{
					bIdentityRead = true;
					end = DateTime.Now.AddMilliseconds(500);
				}
				Thread.Sleep(20);
				Application.DoEvents();
			}
			return online;
		}

		public bool GoOffline()
		{
			return ((IDtmOnlineParameter)_Dtm).GoOffline() && WaitFor("online:False");
		}

		public bool Upload()
		{
			string invokeId = NextInvokeId();
			return ((IDtmOnlineParameter)_Dtm).UploadRequest(invokeId) && WaitFor("upload:" + invokeId + ":True", "upload:" + invokeId + ":False") == 0;
		}

		public bool Download()
		{
			string invokeId = NextInvokeId();
			return ((IDtmOnlineParameter)_Dtm).DownloadRequest(invokeId) && WaitFor("download:" + invokeId + ":True", "download:" + invokeId + ":False") == 0;
		}

		/// <summary>
		/// Invokes a function of the DTM, letting it ask the user meanwhile, and waits until the DTM reports it finished.
		/// </summary>
		public bool InvokeFunction(int functionId)
		{
			string invokeId = NextInvokeId();
			IDtm dtm = (IDtm)_Dtm;
			_InvokedFunction = functionId;
			dtm.PrivateDialogEnabled(true);
			bool bInvoked = dtm.InvokeFunctionRequest(invokeId, CWBaseDTM.CreateFunctionCall(functionId));
			dtm.PrivateDialogEnabled(false);
			return bInvoked && WaitFor("finished:" + invokeId + ":True", "finished:" + invokeId + ":False") == 0;
		}

		public byte[] Save()
		{
			return ((IDtmPersist)_Dtm).Save();
		}

		public bool Release()
		{
			IDtm dtm = (IDtm)_Dtm;
			dtm.ReleaseCommunication();
			return dtm.PrepareToRelease();
		}

		private string NextInvokeId()
		{
			return "invoke-" + Interlocked.Increment(ref _InvokeCount);
		}

		/// <summary>
		/// Opens the function in a window, as the DTM's GUI container does: the ActiveX ProgId the DTM names for the
		/// function gives the container, the container's inner ProgId the module control, which the DTM then starts.
		/// </summary>
		public Form OpenFunction(int functionId)
		{
			return OpenFunction(functionId, NextInvokeId());
		}

		private Form OpenFunction(int functionId, string invokeId)
		{
			CWBaseDTM dtm = (CWBaseDTM)_Dtm;
			string label = LabelOf(functionId);
			string functionCall = CWBaseDTM.CreateFunctionCall(functionId);
			string containerProgId = ((IDtmActiveXInformation)_Dtm).GetActiveXProgId(functionCall);
			string progId = dtm.GetInnerProgId(functionId);
			Type controlClass = progId != null ? FindClass(progId) : null;
			if (containerProgId == null || controlClass == null)
			{
				Report("cannot open " + functionId + ": no control for " + (progId ?? containerProgId));
				return null;
			}
			Control control = (Control)Activator.CreateInstance(controlClass);
			Form window = new Form();
			window.Text = label + " - " + SystemTag;
			window.ClientSize = new System.Drawing.Size(Math.Max(control.Width, 800), Math.Max(control.Height, 600));
			control.Dock = DockStyle.Fill;
			window.Controls.Add(control);
			IntPtr handle = control.Handle;
			lock (_Windows) _Windows[invokeId] = window;
			window.FormClosed += delegate
			{
				lock (_Windows) _Windows.Remove(invokeId);
				dtm.CloseActiveXModule(functionId, invokeId);
			};
			// The SDK manager (SydaTec.DDSDK1Manager) starts a module through a queued job and answers false for it; the module reports itself once initialised.
			((IDtm)_Dtm).PrivateDialogEnabled(true);
			dtm.StartActiveXModule(functionId, invokeId, control);
			// That job starts the module on the control's thread: the window is handed on once a job queued after it has run.
			bool started = false;
			dtm.JobManager.QueueJob(new ZenbeFen.JobManager.clsAsyncJob(0, "Started", delegate { return started = true; }));
			for (DateTime end = DateTime.Now.AddMilliseconds(ReportTimeout); !started && DateTime.Now < end; Thread.Sleep(20))
			{
				Application.DoEvents();
			}
			Report("opened " + functionId + ": " + containerProgId + " / " + progId);
			return window;
		}

		private string LabelOf(int functionId)
		{
			string[] function = ListFunctions().Find(f => f[0] == functionId.ToString());
			return function != null ? function[2] : functionId.ToString();
		}

		#region what the DTM reports

		private void Report(string report)
		{
			lock (_Reports)
			{
				_Reports.Add(report);
				Monitor.PulseAll(_Reports);
			}
		}

		/// <summary>
		/// Waits for one of the reports, letting the windows run meanwhile; the index of the one that came, -1 on timeout.
		/// </summary>
		public int WaitFor(params string[] reports)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ReportTimeout);
			while (DateTime.Now < end)
			{
				lock (_Reports)
				{
					foreach (string report in _Reports)
					{
						int index = Array.IndexOf(reports, report);
						if (index >= 0)
						{
							_Reports.Remove(report);
							return index;
						}
					}
					Monitor.Wait(_Reports, 50);
				}
				Application.DoEvents();
			}
			return -1;
		}

		private bool WaitFor(string report)
		{
			return WaitFor(new string[] { report }) == 0;
		}

		public void OnErrorMessage(string systemTag, string errorMessage) { Report("error:" + errorMessage); }
		public void OnProgress(string systemTag, string title, short percent, bool show) { }

		/// <summary>
		/// Prints the DTM's documentation of the module of the function invoked, in that function's data set.
		/// </summary>
		public void OnPrint(string systemTag, int printType)
		{
			Report("print:" + printType);
			XmlDocument functions = new XmlDocument();
			functions.LoadXml(GetFunctions());
			XmlElement function = (XmlElement)functions.SelectSingleNode("//Function[@functionId='" + _InvokedFunction + "']");
			string module = function.GetAttribute("name");
			string text = null;
			using (ManualResetEvent documented = new ManualResetEvent(false))
			{
				((CWBaseDTM)_Dtm).BOModule.CreateDocumentationAsync(module, (DATASET)Enum.Parse(typeof(DATASET), function.GetAttribute("dataSet")), delegate (string result, bool errorOccured, string errorDescription)
				{
					text = errorOccured ? errorDescription : result;
					documented.Set();
				});
				documented.WaitOne(ReportTimeout);
			}
			_Documentation = text;
			PrintDocument document = new PrintDocument();
			document.DocumentName = systemTag + " " + module;
			document.PrintController = new StandardPrintController();
			document.PrintPage += delegate (object sender, PrintPageEventArgs e) { e.Graphics.DrawString(text, SystemFonts.DefaultFont, Brushes.Black, e.MarginBounds); };
			try
			{
				document.Print();
				Report("printed:" + document.DocumentName);
			}
			catch (InvalidPrinterException e)
			{
				Report("print failed:" + document.DocumentName + ": " + e.Message);
			}
		}

		public void OnInvokedFunctionFinished(string invokeId, bool success) { Report("finished:" + invokeId + ":" + success); }
		public void OnUploadFinished(string invokeId, bool success) { Report("upload:" + invokeId + ":" + success); }
		public void OnDownloadFinished(string invokeId, bool success) { Report("download:" + invokeId + ":" + success); }
		public void OnOnlineStateChanged(string systemTag, bool online) { Report("online:" + online); }
		public void OnFunctionChanged(string systemTag) { }

		/// <summary>
		/// The DTM asks for a window of one of its functions (e.g. a module asking for another).
		/// </summary>
		public bool OpenActiveXControlRequest(string systemTag, string functionCall, string invokeId)
		{
			int functionId = CWBaseDTM.ParseFunctionCall(functionCall);
			_UiThread.BeginInvoke((MethodInvoker)delegate
			{
				Form window = OpenFunction(functionId, invokeId);
				if (window != null)
				{
					window.Show();
				}
			});
			return true;
		}

		public bool CloseActiveXControlRequest(string systemTag, string invokeId)
		{
			Form window;
			lock (_Windows)
			{
				if (!_Windows.TryGetValue(invokeId, out window))
				{
					return false;
				}
			}
			_UiThread.BeginInvoke((MethodInvoker)window.Close);
			return true;
		}

		#endregion
	}
}
