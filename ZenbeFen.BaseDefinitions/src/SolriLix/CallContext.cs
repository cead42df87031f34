using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Threading;



namespace SolriLix
{
    /// <summary>
    /// contains information about the "current" method call
    /// </summary>
    public class CallContext
    {
        #region private types
        /// <summary>
        /// Reference box so Interlocked.Increment can act on a counter stored in a Hashtable.
        /// </summary>
        private class IntBox
        {
            public int Value;
        }
        /// <summary>
        /// Per-interface counter that also holds the per-method counters for that interface, keyed
        /// by method name.
        /// </summary>
        private class IfBox : IntBox
        {
            public readonly Hashtable methodCounters = new Hashtable();
        }
        #endregion

        #region member fields
        public readonly string InstanceInfo;
        public readonly Type InterfaceType;
        public readonly string Method;
        public readonly object[] Arguments;

        /// <summary> Global counter for all calls of interface methods (for proof of no multiple calls) </summary>
        /// <remarks> for access by static functions </remarks>
        static int _s_GlobalCallCounter = 0;

        /// <summary> Global counter for concurrently running calls of interface methods </summary>
        /// <remarks> for access by static functions </remarks>
        static int _s_GlobalActiveCallCounter = 0;

        /// <summary> number of that method-call on that interface </summary>
        readonly int _ThisInterfaceCallNumber;

        /// <summary> number of that method-call on that method </summary>
        readonly int _ThisMethodCallNumber;

        /// <summary> global number of that method-call in this process </summary>
        readonly int _ThisCallNumber;

        /// <summary>
        /// key:Interface-Type -> IfBox
        /// </summary>
        static Hashtable _s_GlobalInterfaceCallCounter = new Hashtable();
        #endregion

        #region ctor
        public CallContext(string instanceInfo, Type interfaceType, string method, object[] arguments)
        {
            InstanceInfo = instanceInfo;
            InterfaceType = interfaceType;
            Method = method;
            Arguments = arguments;
            // The global number is unique per process. Interlocked makes it safe under
            // concurrency; the Hashtable writes below are locked.
            _ThisCallNumber = Interlocked.Increment(ref _s_GlobalCallCounter);
            lock (_s_GlobalInterfaceCallCounter)
            {
                IfBox interfaceBox = _s_GlobalInterfaceCallCounter[interfaceType] as IfBox;
                // The first call on an interface creates the box without incrementing, so it gets
                // interface number 0 and the next call gets 1.
                if (interfaceBox == null)
                {
                    interfaceBox = new IfBox();
                    _s_GlobalInterfaceCallCounter[interfaceType] = interfaceBox;
                }
                else
                {
                    _ThisInterfaceCallNumber = Interlocked.Increment(ref interfaceBox.Value);
                }
                IntBox methodBox = interfaceBox.methodCounters[method] as IntBox;
                // The same rule applies per method: the first call is number 0.
                if (methodBox == null)
                {
                    methodBox = new IntBox();
                    interfaceBox.methodCounters[method] = methodBox;
                }
                else
                {
                    _ThisMethodCallNumber = Interlocked.Increment(ref methodBox.Value);
                }
            }
        }
        #endregion

        internal void IncrementActiveCallCounter()
        {
            Interlocked.Increment(ref _s_GlobalActiveCallCounter);
        }

        internal void DecrementActiveCallCounter()
        {
            Interlocked.Decrement(ref _s_GlobalActiveCallCounter);
        }

        /// <summary>
        /// Example: 3rd call of a method, 5th on the interface, 12th globally → "m2-i4-g12".
        /// "-gcur" is added when later calls were made since this one.
        /// </summary>
        public string CallNumberInfo()
        {
            string retVal = string.Format("m{0}-i{1}-g{2}", _ThisMethodCallNumber, _ThisInterfaceCallNumber, _ThisCallNumber);
            if (_ThisCallNumber != _s_GlobalCallCounter)
            {
                retVal = string.Concat(retVal, "-gcur", _s_GlobalCallCounter);
            }
            // The current call counts as active, so "-a" shows how many other calls are active.
            // Example: 3 active → "-a2".
            if (1 != _s_GlobalActiveCallCounter)
            {
                retVal = retVal + "-a" + Convert.ToString(_s_GlobalActiveCallCounter - 1);
            }

            return retVal;
        }

    }

}
