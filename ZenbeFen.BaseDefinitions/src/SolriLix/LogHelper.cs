using System;
using System.Collections;
using System.Reflection;
using System.Diagnostics;
using System.Text;
using System.Security;

using ZenbeFen.Tracer;


namespace SolriLix
{
    /// <summary>
    /// Static tracing helper: each Pre call builds a CallContext and logs the call; the matching
    /// Post call must get that same context back, or the global active-call counter is never
    /// decremented.
    /// </summary>
    public class LogHelper
    {
        static readonly string preCallName = "-> ";
        static readonly string postCallName = "<- ";

        static readonly string loggerInDirection = "In";
        static readonly string loggerOutDirection = "Out";
        static readonly string loggerPreCall = "Pre";
        static readonly string loggerPostCall = "Post";

        /// <summary>
        /// Two-level cache, interface type then method name, mapping to the built logger path
        /// string. Pre and Post keep separate tables because the path differs in its "Pre"/"Post"
        /// part.
        /// </summary>
        static readonly Hashtable _InterfaceTo2ndHashPre = new System.Collections.Hashtable();
        static readonly Hashtable _InterfaceTo2ndHashPost = new System.Collections.Hashtable();

        #region public static

        /// <summary>
        /// logs a pre-method-call via the given tracer/tracerModule into the "Out" logging hierarchie
        /// </summary>
        /// <param name="tracer">the CWTracer instance to use for effectual logging</param>
        /// <param name="t">the interface type of the caller. Used for logging restriction to a certain interface</param>
        /// <param name="methodName">the method being called by the caller. Used for logging restriction to a certain method</param>
        /// <param name="instanceInfo">Generally, the caller's "this". Can be null.</param>
        /// <returns>a CallContext-object that needs to be "handledBack" into the corresponding call to OutCallPost</returns>
        static public CallContext OutCallPre(CWTracer tracer, TRACE_MODULE tracerModule, TRACE_LEVEL level, string instanceInfo, Type t, string methodName, params object[] args)
        {
            CallContext retVal = null;
            retVal = new CallContext(instanceInfo, t, methodName, args);
            retVal.IncrementActiveCallCounter();

            // The logger path goes first in the message, for example "Out.Pre.IFoo.Bar" for method
            // Bar on interface IFoo.
            string loggerPath = getLogger(t, methodName, loggerOutDirection, loggerPreCall, _InterfaceTo2ndHashPre);

            // May be null when no matching method is found. The arguments are then logged without
            // names.
            string[] argNames = getMethodParameterNames(t, methodName, args);
         
            string msg = LogMethodNoCond(   loggerPath, preCallName, instanceInfo, methodName, argNames, args);
            tracer.Trace(
                            tracerModule, level,
                            msg
                        );
            return retVal;
        }

        /// <summary>
        /// logs the result of a method-call via the given tracer/tracerModule into the "Out" logging hierarchie
        /// </summary>
        /// <param name="tracer">the CWTracer instance to use for effectual logging</param>
        /// <param name="result">the result value of the call</param>
        /// <param name="c">the CallContext-object created by OutCallPre</param>
        static public void OutCallPost(CWTracer tracer, TRACE_MODULE tracerModule, TRACE_LEVEL level, CallContext c, object result)
        {
            // The Out post-call message leaves out InstanceInfo, while InCallPostWork passes
            // c.InstanceInfo.
            string loggerPath = getLogger(c.InterfaceType, c.Method, loggerOutDirection, loggerPostCall, _InterfaceTo2ndHashPost);

            // The result is the only "argument" here and no names are passed, so a result of 5
            // logs as "( 5 )". A null result logs as "( <null> )", because params gets a
            // one-element array.
            string msg = LogMethodNoCond(loggerPath, postCallName, null, c.Method, null, result);
            tracer.Trace(
                            tracerModule, level,
                            msg
                        );

            // Runs only after tracer.Trace returns. If Trace throws, the active counter stays
            // incremented.
            c.DecrementActiveCallCounter();
        }


        /// <summary>
        /// logs the end of a method-call without result via the given tracer/tracerModule into the "Out" logging hierarchie
        /// </summary>
        /// <param name="tracer">the CWTracer instance to use for effectual logging</param>
        /// <param name="c">the CallContext-object created by OutCallPre</param>
        static public void OutCallPost(CWTracer tracer, TRACE_MODULE tracerModule, TRACE_LEVEL level, CallContext c)
        {
            OutCallPost(tracer, tracerModule, level, c, null);
        }

        /// <summary>
        /// logs a pre-method-call via the given tracer/tracerModule into the "In" logging hierarchie
        /// </summary>
        /// <param name="tracer">the CWTracer instance to use for effectual logging</param>
        /// <param name="t">the interface type of the caller. Used for logging restriction to a certain interface</param>
        /// <param name="methodName">the method being called by the caller. Used for logging restriction to a certain method</param>
        /// <param name="instanceInfo">Generally, the caller's "this". Can be null.</param>
        /// <returns>a CallContext-object that needs to be "handledBack" into the corresponding call to InCallPostWork</returns>
        static public CallContext InCallPreWork(CWTracer tracer, TRACE_MODULE tracerModule, TRACE_LEVEL level, string instanceInfo, Type t, string methodName, params object[] args)
        {
            CallContext retVal = null;
            retVal = new CallContext(instanceInfo, t, methodName, args);
            retVal.IncrementActiveCallCounter();

            string loggerPath = getLogger(t, methodName, loggerInDirection, loggerPreCall, _InterfaceTo2ndHashPre);

            string[] argNames = getMethodParameterNames(t, methodName, args);

            string msg =  LogMethodNoCond(loggerPath , preCallName, instanceInfo, methodName, argNames, args);
            tracer.Trace(
                                tracerModule, level,
                                msg
                        );
            return retVal;
        }

        /// <summary>
        /// logs the result of a method-call via the given tracer/tracerModule into the "In" logging hierarchie
        /// </summary>
        /// <param name="tracer">the CWTracer instance to use for effectual logging</param>
        /// <param name="result">the result value of the call</param>
        /// <param name="c">the CallContext-object created by InCallPreWork</param>
        static public void InCallPostWork(CWTracer tracer, TRACE_MODULE tracerModule, TRACE_LEVEL level, CallContext c, object result)
        {
            string loggerPath = getLogger(c.InterfaceType, c.Method, loggerInDirection, loggerPostCall, _InterfaceTo2ndHashPost);

            string msg = LogMethodNoCond(loggerPath, postCallName, c.InstanceInfo, c.Method, null, result);
            tracer.Trace(
                                tracerModule, level,
                                msg
                        );

            c.DecrementActiveCallCounter();
        }

        /// <summary>
        /// logs the end of a method-call without result via the given tracer/tracerModule into the "In" logging hierarchie
        /// </summary>
        /// <param name="tracer">the CWTracer instance to use for effectual logging</param>
        /// <param name="c">the CallContext-object created by InCallPreWork</param>
        static public void InCallPostWork(CWTracer tracer, TRACE_MODULE tracerModule, TRACE_LEVEL level, CallContext c)
        {
            InCallPostWork(tracer, tracerModule, level, c, null);
        }
        #endregion

        #region private static
        /// <summary>
        /// Builds the path on first use and caches it. Access is synchronized on the given
        /// Hashtable.
        /// </summary>
        static private string getLogger(Type t, string method, string prefix, string suffix, Hashtable firstHash)
        {
            string retVal = null;
            string key = prefix + "." + method;
            lock (firstHash)
            {
                Hashtable secondHash = firstHash[t] as Hashtable;
                if (secondHash != null)
                {
                    retVal = secondHash[key] as string;
                }
                else
                {
                    secondHash = new Hashtable();
                    firstHash[t] = secondHash;
                }
                // A cached entry that is missing or not a string is rebuilt and stored again.
                if (retVal == null)
                {
                    retVal = prefix + "." + suffix + "." + t.Name + "." + method;
                    secondHash[key] = retVal;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Returns the parameter names of the logged method in argument order, or null. Any
        /// reflection failure is swallowed and also gives null.
        /// </summary>
        static private string[] getMethodParameterNames(Type t, string method, object[] args)
        {
            string[] argNames = null;
            try
            {
                if (args == null)
                    args = new object[0];
                Type[] argTypes = new Type[args.Length];
                bool allArgTypeKnown = true;
                for (int i = 0; i < args.Length; i++)
                {
                    // A null argument has no runtime type, and a COM object's runtime type may not
                    // match the declared one. Either case falls back to the lookup by name only.
                    if (args[i] == null)
                    {
                        allArgTypeKnown = false;
                        break;
                    }
                    argTypes[i] = args[i].GetType();
                    if (argTypes[i].IsCOMObject)
                    {
                        allArgTypeKnown = false;
                        break;
                    }
                }
                System.Reflection.MethodInfo mi = null;
                if (allArgTypeKnown)
                {
                    mi = t.GetMethod(method, argTypes);
                }
                if (mi == null)
                {
                    // The lookup by name throws AmbiguousMatchException for overloads. The catch
                    // below turns that into null names.
                    mi = t.GetMethod(method, BindingFlags.Public | BindingFlags.Instance);
                }
                if (mi != null)
                {
                    ParameterInfo[] parmInfos = mi.GetParameters();
                    // Sized to the argument count. Extra args beyond the parameter list keep null
                    // names and are logged unnamed.
                    argNames = new string[args.Length];
                    for (int i = 0; i < args.Length && i < parmInfos.Length; i++)
                        argNames[i] = parmInfos[i].Name;
                }
            }
            catch (System.Exception)
            {}
            return argNames;
        }
        #endregion

        #region impl.
        /// <summary>
        /// Message shape: path, start text, optional "context: ", method name, then the argument
        /// list.
        /// </summary>
        static private string LogMethodNoCond(string loggerPath, string startText, string context, string MethodName, string[] argNames, params object[] args)
        {
            StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(loggerPath);
            sb.Append(startText);
            if (context != null)
            {
                sb.Append(context.ToString());
                sb.Append(": ");
            }
            sb.Append(MethodName);
            ArgsToStringBuilder(sb, argNames, args); 
            return sb.ToString();
        }

        static private void ArgsToStringBuilder(StringBuilder appendToThis, string[] argNames, object[] args)
        {
            StringBuilder sb = appendToThis;
            // A null args array adds no parentheses at all, so the message ends with the method
            // name.
            if (args == null)
                return;

            if (argNames == null)
            {
                argNames = new string[args.Length];
            }
            sb.Append("( ");
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    if (i < argNames.Length && argNames[i] != null)
                    {
                        sb.Append(argNames[i]);
                        sb.Append(" = ");
                    }
                    Object obj = args[i];
                    try
                    {
                        if (obj == null)
                        {
                            sb.Append("<null>");
                        }
                        else if (obj is string)
                        {
                            sb.Append('\"');
                            sb.Append(obj);
                            sb.Append('\"');
                        }
                        else if (obj is System.Array && !(obj is byte[]))
                        {
                            System.Array arr = obj as System.Array;

                            sb.Append("{ ");

                            bool first = true;
                            foreach (Object o in arr)
                            {
                                if (!first)
                                {
                                    sb.Append("; ");
                                }
                                else
                                    first = false;

                                if (o != null)
                                {
                                    sb.Append(o.ToString());
                                }
                                else
                                    sb.Append("<null>");
                            }
                            sb.Append(" }");
                        }
                        else
                        {
                            sb.Append(obj.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        sb.Append("<Exception: ");
                        sb.Append(ex.Message);
                        sb.Append(">");
                    }
                    if (i + 1 < args.Length)
                    {
                        sb.Append(", ");
                    }
                }
            }
            catch (System.Exception)
            { }
            // Still appended after an outer exception, so the parenthesis always closes once
            // opened.
            sb.Append(" )");
        }
        #endregion
    }
}
