/*
 * Configures log4net from "logging.config" beside this assembly on first use of Helper, then
 * points every file appender at the TEMP directory. The static constructor keeps a fixed order:
 * find config, configure, redirect appenders, then create the logger. When the config file is
 * missing, only a message box is shown and the logger field stays null. findAppender reports where
 * a named file appender writes.
 */
using System;
using System.Reflection;
using log4net;
using log4net.Repository;
using log4net.Core;
using log4net.Appender;

using System.IO;
using log4net.Config;

using System.Windows.Forms;

namespace LogHelper
{
	public class Helper
	{
		private static ILog log;
		private static string OutputPath;

		private Helper()
		{
		}
		
	
		static Helper()
		{
			OutputPath = null;

			string configFile = getConfigFile();

			if (File.Exists(configFile))
			{
				XmlConfigurator.Configure(new FileInfo(configFile)); 
				setUpLogging();

				string path = getOutputPath();
				setOutputPath(path);

				// The logger is created after the appenders are redirected, so the two startup
				// messages go to the TEMP files.
				log = LogManager.GetLogger(
					MethodBase.GetCurrentMethod().DeclaringType.FullName);
			
				log.Info("Log4Net config file = " + configFile);
				log.Debug("Helper Static Constructor Called.");

			}
			else
			{
				string msg = "File Not Found: " + configFile;
				msg += ".  Alarm Status screen will have limited functionality.";
				MessageBox.Show(msg, "LogHelper", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Information);
			}
		}

		public static void setUpLogging()
		{
		}

		
		private static void setOutputPath(string path)
		{
			//Get repository; optionally pass assembly
			ILoggerRepository rep = LogManager.GetRepository();

			//Iterate thru the appenders in the repository
			IAppender[] oApps = rep.GetAppenders();

			foreach (IAppender app in oApps)
			{
				// ActivateOptions applies the new path. For example, an appender named Main then
				// writes to TEMP\Main.log.
				if (app is FileAppender)
				{
					((FileAppender)app).File = Path.Combine(path, app.Name + ".log");
					((FileAppender)app).ActivateOptions();
				}
			}
		}
		
		public static string findAppender(string appenderName)
		{
			string filePath = null;

			//Get repository; optionally pass assembly
			ILoggerRepository rep = LogManager.GetRepository();

			//Iterate thru the appenders in the repository
			IAppender[] oApps = rep.GetAppenders();

			foreach (IAppender app in oApps)
			{
				// If more than one file appender has this name, the last match wins. Null is
				// returned when none match.
				if (app is FileAppender && app.Name == appenderName)
				{
					filePath = ((FileAppender)app).File;
				}
			}

			return filePath;
		}
		
		public static string getConfigFile()
		{
			string filepath = null;
			string configFileName = "logging.config";

			string dllPath = Path.GetDirectoryName(
				Assembly.GetAssembly(typeof(Helper)).Location);
			
			filepath = Path.Combine(dllPath, configFileName); 

			return filepath;
		}

		private static string getOutputPath()
		{
			string path = System.Environment.GetEnvironmentVariable("TEMP");

			OutputPath = path;

			return OutputPath;
		}
	}

}
