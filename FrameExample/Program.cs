using System;
using System.IO;
using System.Windows.Forms;
using CWGenericBase;
using FFH1Device;

namespace FrameExample
{
	/// <summary>
	/// The start: plays the FDT frame with the simulated FF H1 positioner behind its channel. Prints the DTM's
	/// information and functions, goes online and runs what the command line names, in its order: upload, download,
	/// save FILE and load FILE (the data set), and functions (id or name), opening the first with a window in a window
	/// and further ones beside it, invoking those without one; at the end it goes offline again and ends.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static int Main(string[] args)
		{
			FFH1Channel channel = new FFH1Channel(new FFH1Positioner());
			Frame frame = new Frame(channel);
			frame.Start();
			Console.WriteLine("DTM " + Frame.DtmProgId + ": " + frame.Dtm.GetType().FullName);
			Console.WriteLine(frame.GetInformation());
			Console.WriteLine("Functions:");
			foreach (string[] function in frame.ListFunctions())
			{
				Console.WriteLine("  {0,6} {1,-28} {2}", function[0], function[1], function[2]);
			}
			Console.WriteLine("online: " + frame.GoOnline() + " (" + string.Join(", ", channel.Services) + ")");
			Form window = null;
			for (int i = 0; i < args.Length; i++)
			{
				switch (args[i])
				{
					case "upload":
						Console.WriteLine("upload: " + frame.Upload());
						continue;
					case "download":
						Console.WriteLine("download: " + frame.Download());
						continue;
					case "save":
						File.WriteAllBytes(args[++i], frame.Save());
						Console.WriteLine("saved: " + args[i]);
						continue;
					case "load":
						frame.Release();
						frame.Start(File.ReadAllBytes(args[++i]));
						Console.WriteLine("loaded: " + args[i] + ", online: " + frame.GoOnline());
						continue;
				}
				string[] function = frame.ListFunctions().Find(f => f[0] == args[i] || f[1] == args[i] || f[2] == args[i]);
				if (function != null && string.IsNullOrEmpty(((CWBaseDTM)frame.Dtm).GetInnerProgId(int.Parse(function[0]))))
				{
					Console.WriteLine("invoked " + function[0] + ": " + frame.InvokeFunction(int.Parse(function[0])));
					continue;
				}
				Form opened = function != null ? frame.OpenFunction(int.Parse(function[0])) : null;
				if (opened == null)
				{
					Console.WriteLine(string.Join(Environment.NewLine, frame.Reports));
					Console.WriteLine("No function " + args[i]);
					return 1;
				}
				if (window == null)
				{
					window = opened;
				}
				else
				{
					opened.Show();
				}
			}
			Console.WriteLine(string.Join(Environment.NewLine, frame.Reports));
			if (window != null)
			{
				Application.Run(window);
			}
			Console.WriteLine("offline: " + frame.GoOffline());
			Console.WriteLine("released: " + frame.Release());
			return 0;
		}
	}
}
