namespace CoDIA.Infrastructure.DesignByContract
{
    /// <summary>
    /// The contract checks written as calls on the owner itself.
    /// </summary>
    public static class DbCExtensions
    {
        public static void RequireMemberNotNull(this object owner, object member)
        {
            DbC.RequireMemberNotNull(owner, member);
        }
    }
}
