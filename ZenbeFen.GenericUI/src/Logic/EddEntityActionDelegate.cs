namespace ZenbeFen.GenericUI.Logic
{
    using System;

    // SUMMARY
    /// <summary>
    /// Delegate for an entity action.
    /// </summary>
    // REMARKS
    /// <remarks>
    /// This delegate is used e.g. to perform a data entity action e.g. "read variable" (EddEntityAction.ExecEnterCommand).
    /// </remarks>
    public delegate void EddEntityActionDelegate(EddEntityAction action,
                                                 params object[] args);
}
