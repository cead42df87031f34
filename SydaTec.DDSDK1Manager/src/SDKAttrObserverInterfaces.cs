/*
 * Declares two internal contracts: a parent observer, identified by a name and a short id, that
 * attaches, enables, disables and detaches callbacks by integer handle, and a value cache that can
 * be invalidated.
 */
using ZenbeFen.BaseDefinitions;
using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{
	internal interface ISDKParentObserver
	{
		string VarName { get; }
		short TLOId { get; }

		int Attach(int hObserver, SDKAttrObserver pSDKObserverCallback);
		void Enable(int hCallback);
		void Disable(int hCallback);
		void Detach(int hCallback);

	}

	internal interface IAttrObserverValueCache
	{
		void Invalidate(); // mark ValueCache as unusable
	}
}
