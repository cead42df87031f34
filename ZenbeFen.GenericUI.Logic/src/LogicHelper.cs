using System;
using ZenbeFen.GenericUI.EddEntities;

namespace ZenbeFen.GenericUI.Logic
{
    /// <summary>
    /// Static holder of shared message formats and a comparison helper; the private constructor
    /// means it is never instantiated.
    /// </summary>
    internal sealed class LogicHelper
    {
        private LogicHelper() {}

        /// <summary>
        /// Represents an error message about unsupported action performed by EDD Entity.
        /// </summary>
        public static readonly string UnsupportedActionByEddEntityErrorFormat = "The '{0}' action is unsupported by the EDD Entity: {1}.";
        /// <summary>
        /// Represents an error message about incapability to get EDD Command by EDD Entity.
        /// </summary>
        public static readonly string UnableGetEddCommandErrorFormat = "Unable get the {0} command by the EddEntity: {1}.";
        /// <summary>
        /// Represents an error message about attempt to execute EDD Command while it still executing.
        /// </summary>
        public static readonly string AttemptExecExecutingEddCommandErrorFormat = "Attemp to execute the {0} command while it still executing by the EddEntity: {1}.";
        /// <summary>
        /// Represents an error message about failed EDD Command execution.
        /// </summary>
        public static readonly string ExecFailedEddCommandErrorFormat = "The {0} command execution failed by the EddEntity: {1}.";

        /// <summary>
        /// Indicates if passed EDD Entities are equal or not.
        /// </summary>
        /// <param name="entity1">An EDD Entity to compare.</param>
        /// <param name="entity2">An EDD Entity to compare.</param>
        /// <returns><b>True</b> if EDD Entities are equal; otherwise, <b>false</b>.</returns>
        public static bool AreEddEntitiesEqual(IEddEntity entity1, IEddEntity entity2)
        {
            bool areEqual = false;
            if(entity1 != null && entity2 != null)
            {
                // Two non-null entities are equal when their entity references compare as equal,
                // even if they are different objects.
                areEqual = entity1.EntityRef.CompareTo(entity2.EntityRef) == 0;
            }
            else
            {
                // Two nulls count as equal; a null and a non-null never do.
                areEqual = entity1 == null && entity2 == null;
            }

            return areEqual;
        }
    }
}
