/*
 * Static assertion hooks with a private constructor so no instance can exist; the bodies shown are
 * empty, so calls return without effect.
 */
namespace DeviceDriver
{
/// <summary>
/// assertion manager
/// </summary>
public class CAssertion
{
    #region Public Member

    public static void Fail(string strMsg)
	{
	}

    public static void Assert(bool bCondition)
    {
    }

    public static void Assert(bool bCondition, string strMsg)
    {
    }

    #endregion

    #region Private Member

    private CAssertion(){}

    #endregion

}

} // end namespace DeviceDriver
