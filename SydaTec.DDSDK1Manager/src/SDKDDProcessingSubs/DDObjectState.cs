using ZenbeFen.JobManager;
using ZenbeFen.Tracer;
using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager.SDKDDProcessingSubs
{
  /// <summary>
  /// represents a "flag" style status info<br></br>
  /// for objects that are being used in a method<br></br>
  /// Add a new flag to this class to implement new states and supply<br></br>
  /// getter and setter properties.
  /// </summary>
  internal class DDObjectState
  {
    /// <summary>
    /// Stored in one byte; the bits combine, so a state can be, for example, Entered | Modified =
    /// 3.
    /// </summary>
    [System.Flags]
    private enum eDDObjectState:byte
    {
      /// <summary>
      /// marks the object interface as initialized for the method<br></br>
      /// This is analogous to a Method.Event.Pre or Variable.Event.Pre action<br></br>
      /// and determines whether actions should be executed.
      /// </summary>
      Entered = 1,
      /// <summary>
      /// is value modified?<br></br>
      /// - Method.Event.Post or Method.Variable.Event.Post<br></br>
      /// - Method.Variable.Value.*
      /// </summary>
      Modified = 2,
      /// <summary>
      /// pre- or post-action executed currently?
      /// </summary>
      ActionActive = 4
    }

    private readonly string _myHashKey;
    private DDObjectState.eDDObjectState _state = 
      (DDObjectState.eDDObjectState)0;
    public readonly AsyncJobQueue AsyncJobQueue;

    /// <param name="methodStatus">if this is a Method action, null, else
    /// the object state for the method to which this action belongs to</param>
    public DDObjectState(clsJobManager jobManager, CWTracer tracer, 
      DDObjectState methodStatus, string hashKey)
    {
      _numModifications = 0;
      // With no method state given, this object is its own method state, so its queue compares
      // against its own modification count.
      if (methodStatus == null)
        methodStatus = this;
      AsyncJobQueue = new AsyncJobQueue(jobManager, tracer, methodStatus);

      _myHashKey = hashKey;
    }

    public bool Entered
    {
      get { return getBoolBit(eDDObjectState.Entered); }
      set { setBoolBit(eDDObjectState.Entered, value); }
    }

    /// <summary>
    /// Always true, which makes PostActionRequired reduce to Entered &amp;&amp; !ActionActive.
    /// </summary>
    public bool PreActionExists
    {
      get { return true; }
    }

    public bool Modified
    {
      get { return getBoolBit(eDDObjectState.Modified); }
      set
      {
        setBoolBit(eDDObjectState.Modified, value);
        // Counts every set to true, also repeated ones, while clearing never lowers it; jobs
        // compare it to the value held when they started.
        if (value) _numModifications++;
      }
    }

    public bool ActionActive
    {
      get { return getBoolBit(eDDObjectState.ActionActive); }
      set { setBoolBit(eDDObjectState.ActionActive, value); }
    }

    public bool PostActionRequired
    {
      get { return Entered && !ActionActive && (Modified || PreActionExists); }
    }

    /// <summary>
    /// Pre and post are never required together, because one needs Entered and the other needs it
    /// cleared.
    /// </summary>
    public bool PreActionRequired
    {
      get { return !Entered && !ActionActive; }
    }

    private int _numModifications;

    public int NumModifications
    {
      get { return _numModifications; }
    }

    private void Reset()
    {
      _state = (DDObjectState.eDDObjectState)0;
    }

    private bool getBoolBit(eDDObjectState bit)
    {
      return (_state & bit) == bit;
    }

    private void setBoolBit(eDDObjectState bit, bool setValue)
    {
      // Locking makes the read-modify-write of the shared byte atomic; getBoolBit reads without a
      // lock.
      lock (this)
      {
        if (setValue)
          _state |= bit;
        else
          _state = (DDObjectState.eDDObjectState)((byte)_state & ~(byte)bit);
      }
    }

    public override string ToString()
    {
      return
        "{" + (Entered ? "Entered" : "notEntered") + ", " +
        (Modified ? "Modified" : "notModified") + ", " +
        (ActionActive ? "ActionActive" : "noActionActive") +
        " -> " +
        (PreActionRequired ? "PreActionRequired" : "noPreActionRequired") +
        ", " +
        (PostActionRequired ? "PostActionRequired" : "noPostActionRequired") +
        "}";
    }
}
}
