using System;
using System.Windows.Forms;
using CWGenericBase;
using FFH1Device;

namespace FrameExample
{
	/// <summary>
	/// The start: plays the FDT frame with the simulated FF H1 positioner behind its channel. Prints the DTM's
	/// information and functions, goes online and opens the function named on the command line (id or name) in a
	/// window, and any further ones named after it beside it, or invokes it when it has no window; without one it goes
	/// offline again and ends.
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
			if (args.Length > 0)
			{
				string[] function = frame.ListFunctions().Find(f => f[0] == args[0] || f[1] == args[0] || f[2] == args[0]);
				if (function != null && string.IsNullOrEmpty(((CWBaseDTM)frame.Dtm).GetInnerProgId(int.Parse(function[0]))))
				{
					Console.WriteLine("invoked " + function[0] + ": " + frame.InvokeFunction(int.Parse(function[0])));
					Console.WriteLine(string.Join(Environment.NewLine, frame.Reports));
				}
				else
				{
					Form window = function != null ? frame.OpenFunction(int.Parse(function[0])) : null;
					Console.WriteLine(string.Join(Environment.NewLine, frame.Reports));
					if (window == null)
					{
						Console.WriteLine("No function " + args[0]);
						return 1;
					}
					for (int i = 1; i < args.Length; i++)
					{
						string[] other = frame.ListFunctions().Find(f => f[0] == args[i] || f[1] == args[i] || f[2] == args[i]);
						Form otherWindow = other != null ? frame.OpenFunction(int.Parse(other[0])) : null;
						otherWindow?.Show();
					}
					Application.Run(window);
				}
			}
			Console.WriteLine("offline: " + frame.GoOffline());
			Console.WriteLine("released: " + frame.Release());
			return 0;
		}
	}
}
