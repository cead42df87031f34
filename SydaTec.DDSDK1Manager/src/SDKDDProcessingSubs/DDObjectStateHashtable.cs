/*
 * Maps string keys built from SDK object IDs to DDObjectState entries and creates a missing entry
 * on its first read. Initialize should run before any lookup, because new entries receive its job
 * manager and tracer. Initialize2 sets the method state handed to new entries; while it is null,
 * each new entry uses itself as its method state.
 */
using System.Collections;
using ZenbeFen.JobManager;
using ZenbeFen.Tracer;
using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager.SDKDDProcessingSubs
{
  internal class DDObjectStateHashtable : IEnumerable
  {

    private readonly Hashtable _hash;
    private CWTracer _tracer;
    private clsJobManager _jobManager;
    private DDObjectState _methodStatus;

    public DDObjectStateHashtable()
    {
      _hash = new Hashtable();
    }

    public void Initialize(clsJobManager jobManager, CWTracer tracer)
    {
      _tracer = tracer;
      _jobManager = jobManager;
    }

    public void Initialize2(DDObjectState methodStatus)
    {
      _methodStatus = methodStatus;
    }


    /// <summary>
    /// Hashtable.Add throws ArgumentException for an existing key, whereas the indexer setters
    /// overwrite it.
    /// </summary>
    public void Add(ISDKDDObjectID MenuId, ISDKDDObjectID ElementId, DDObjectState value)
    {
      string key = createKey(MenuId, ElementId);
      lock (_hash)
        _hash.Add(key, value);
    }

    public DDObjectState this[ISDKDDObjectID MenuId, ISDKDDObjectID ElementId]
    {
      get
      {
        string key = createKey(MenuId, ElementId);
        return this[key];
      }
      set
      {
        string key = createKey(MenuId, ElementId);
        this[key] = value;
      }
    }

    public DDObjectState this[ISDKDDObjectID MenuId]
    {
      get
      {
        string key = createKey(MenuId);
        return this[key];
      }
      set
      {
        string key = createKey(MenuId);
        this[key] = value;
      }
    }

    private string createKey(ISDKDDObjectID MenuId,
                             ISDKDDObjectID ElementId)
    {
      // Example: menu ID 5 and element ID 7 give "M:5__E:7__S:" followed by the access mode, which
      // is taken only from the menu ID.
      string key = "M:" + MenuId.ID + "__E:" + ElementId.ID + "__S:" +
                   MenuId.AccessMode;
      return key;
    }

    private string createKey(ISDKDDObjectID MenuId)
    {
      string key = "M:" + MenuId.ID + "__S:" +
                   MenuId.AccessMode;
      return key;
    }

    private DDObjectState this[string key]
    {
      get
      {
        DDObjectState res;
        lock (_hash)
        {
          // Hashtable returns null for a missing key, which leads to creating and storing a fresh
          // state, so a read never returns null.
          res = (DDObjectState)_hash[key];
          if (res == null)
          {
            res = new DDObjectState(_jobManager, _tracer, _methodStatus, key);
            _hash[key] = res;
          }
        }
        return res;
      }
     
      set
      {
         lock (_hash)
          _hash[key] = value;
      }
    }

    /// <summary>
    /// Enumerates the DictionaryEntry pairs of the live table without taking the lock.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
      return _hash.GetEnumerator();
    }
  }
}
