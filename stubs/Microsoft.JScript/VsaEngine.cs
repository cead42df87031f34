// Stand-in for Microsoft.JScript.Vsa.VsaEngine of the .NET Framework's JScript engine, which Mono does not ship.
// Only what the device driver decorator (ZenbeFen.DeviceDriverDecorator) calls: an engine to hand to Eval.JScriptEvaluate.
namespace Microsoft.JScript.Vsa
{
	public class VsaEngine
	{
		public static VsaEngine CreateEngine()
		{
			return new VsaEngine();
		}
	}
}
