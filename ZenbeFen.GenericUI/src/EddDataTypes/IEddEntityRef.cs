/*
 * Comparable reference to an EDD entity by its name and entity type.
 */
namespace ZenbeFen.GenericUI.EddDataTypes
{
    using System;

    public interface IEddEntityRef : IComparable{

        string EntityName { get; }
        EddEntityType EntityType { get; }

    }
}
