namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer
{
	/// <summary>
	/// Implicit values run from Observer = 0 to Administrator = 4 in declaration order.
	/// </summary>
	public enum SdkUserRole
	{
		Observer,         // Observer
		Operator,         // Operator
		Maintenance,      // Maintenance
		PlanningEngineer, // Planning engineer
		Administrator,    // Administrator
	}
}
