/*
 * Immutable reference to an EDD entity by name and type. Name and type define order, equality and
 * hash, with the name compared first, so references can be sorted and used as keys. Equals accepts
 * any IEddEntityRef with the same name and type.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Data.EddDataTypes
{
  public sealed class EddEntityRef : IEddEntityRef, IComparable
  {
    private readonly string _EntityName;
    private readonly EddEntityType _EntityType;
    
    #region Public Methods & Properties

    public EddEntityRef(string entityName, EddEntityType entityType)
    {
      // Requiring a non-empty name guarantees EntityName is never null, which CompareTo and
      // GetHashCode rely on when they call methods on it.
      DbC.Require(this,
        !string.IsNullOrEmpty(entityName),
        "The 'entityName' argument must be a non-empty string.");
      _EntityName = entityName;
      _EntityType = entityType;
    } // ZenbeFen.GenericUI.Data.EddDataTypes.EddEntityRef.EddEntityRef(string, EddEntityType)

    public string EntityName
    {
      get
      {
        return _EntityName;
      }
    } // ZenbeFen.GenericUI.Data.EddDataTypes.EddEntityRef.EntityName

    public EddEntityType EntityType
    {
      get
      {
        return _EntityType;
      }
    } // ZenbeFen.GenericUI.Data.EddDataTypes.EddEntityRef.EntityType

    #endregion // Public Methods & Properties

    #region IComparable Members

    public int CompareTo(object obj)
    {
      int result = 0;

      if (obj == null)
      {
        result = 1;
      }
      else
      {
        if (!(obj is IEddEntityRef))
        {
          throw new ArgumentException("The 'obj' argument must be of type 'IEddEntityRef'.");
        }

        IEddEntityRef EntityRef = (IEddEntityRef)obj;

        // The name decides first and the type only breaks ties. Example: two references named
        // "Flow" with different types tie on the name and are then ordered by the underlying
        // values of their entity types.
        result = this.EntityName.CompareTo(EntityRef.EntityName);

        if (result == 0)
        {
          result = this.EntityType.CompareTo(EntityRef.EntityType);
        } // if
      } // if

      return result;
    } // ZenbeFen.GenericUI.Data.EddDataTypes.EddEntityRef.CompareTo(object)

    #endregion // IComparable Members

    #region Object Members

    public override bool Equals(object obj)
    {
      bool result = false;

      if (obj is IEddEntityRef)
      {
        IEddEntityRef EntityRef = (IEddEntityRef)obj;

        result =
          (this.EntityName == EntityRef.EntityName) &&
          (this.EntityType == EntityRef.EntityType)
        ;
      } // if

      return result;
    } // ZenbeFen.GenericUI.Data.EddDataTypes.EddEntityRef.Equals(object)

    /// <summary>
    /// XOR of the name and type hashes; references that are equal under Equals have equal names and
    /// types, and so equal hashes.
    /// </summary>
    public override int GetHashCode()
    {
      return
        this.EntityName.GetHashCode() ^
        this.EntityType.GetHashCode();
    } // ZenbeFen.GenericUI.Data.EddDataTypes.EddEntityRef.GetHashCode()

    public override string ToString()
    {
      return
        string.Format(
          "EntityName = {0}, EntityType = {1}",
          this.EntityName, this.EntityType
        );
    } // ZenbeFen.GenericUI.Data.EddDataTypes.EddEntityRef.ToString()

    #endregion // Object Members

  } // class ZenbeFen.GenericUI.Data.EddDataTypes.EddEntityRef
} // namespace ZenbeFen.GenericUI.Data.EddDataTypes
