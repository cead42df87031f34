using System;
using System.Collections;
using System.IO;

namespace ZenbeFen.Tracer
{
	/// <summary>
	/// Writes trace lines of the DTM's modules to a text writer. A line is written when tracing is
	/// enabled and its level is not above the level set for its module.
	/// </summary>
	public class CWTracer
	{
		private readonly TextWriter _Output;
		private readonly Hashtable _ModuleLevels = new Hashtable();
		private TRACE_LEVEL _TraceLevel = TRACE_LEVEL.WARNING;

		/// <summary>
		/// Without an output (null) tracing is disabled.
		/// </summary>
		public CWTracer(TextWriter output)
		{
			_Output = output;
		}

		public bool IsEnabled
		{
			get { return _Output != null; }
		}

		/// <summary>
		/// Level for every module that has no level of its own.
		/// </summary>
		public TRACE_LEVEL TraceLevel
		{
			get { return _TraceLevel; }
			set { _TraceLevel = value; }
		}

		public void SetTraceLevel(TRACE_MODULE module, TRACE_LEVEL level)
		{
			lock (_ModuleLevels)
			{
				_ModuleLevels[module] = level;
			}
		}

		public bool CheckTraceLevel(TRACE_MODULE module, TRACE_LEVEL level)
		{
			if (!IsEnabled)
			{
				return false;
			}
			TRACE_LEVEL moduleLevel = _TraceLevel;
			lock (_ModuleLevels)
			{
				if (_ModuleLevels.ContainsKey(module))
				{
					moduleLevel = (TRACE_LEVEL)_ModuleLevels[module];
				}
			}
			return level <= moduleLevel;
		}

		public void Trace(TRACE_MODULE module, TRACE_LEVEL level, string message)
		{
			if (CheckTraceLevel(module, level))
			{
				WriteLine(module, level, "TRACE", message);
			}
		}

		public void Error(TRACE_MODULE module, TRACE_LEVEL level, string message)
		{
			if (CheckTraceLevel(module, level))
			{
				WriteLine(module, level, "ERROR", message);
			}
		}

		public void Exception(TRACE_MODULE module, Exception exception)
		{
			Exception(module, null, exception);
		}

		public void Exception(TRACE_MODULE module, string message, Exception exception)
		{
			if (CheckTraceLevel(module, TRACE_LEVEL.ERROR))
			{
				WriteLine(module, TRACE_LEVEL.ERROR, "EXCEPTION", (message == null ? "" : message + " ") + exception);
			}
		}

		/// <summary>
		/// Writes the message when the condition does not hold.
		/// </summary>
		public void Assert(bool condition, string message)
		{
			if (!condition && CheckTraceLevel(TRACE_MODULE.GENERAL, TRACE_LEVEL.ERROR))
			{
				WriteLine(TRACE_MODULE.GENERAL, TRACE_LEVEL.ERROR, "ASSERT", message);
			}
		}

		private void WriteLine(TRACE_MODULE module, TRACE_LEVEL level, string kind, string message)
		{
			string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2} {3} {4}: {5}",
				DateTime.Now, System.Threading.Thread.CurrentThread.ManagedThreadId, (int)module, (int)level, kind, message);
			lock (_Output)
			{
				_Output.WriteLine(line);
				_Output.Flush();
			}
		}
	}
}
