/*
 * Immutable description of one editable or display field bound to an EDD variable: the variable
 * reference, a read-only flag, a label and help text. The constructor accepts only variable
 * references and turns null texts into empty strings, so comparison, equality and hashing can use
 * every field without null checks. CompareTo orders by reference, then flag, label and help.
 * Equals treats any IEddEditDisplayItem with equal fields as the same item.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Data.EddDataTypes
{
  public class EddEditDisplayItem : IEddEditDisplayItem, IComparable
  {
    private readonly string _Help;
    private readonly string _Label;
    private readonly bool _ReadOnly;
    private readonly IEddEntityRef _EntityRef;

    #region Public Methods & Properties

    /// <summary>
    /// Short form with an empty label and empty help text.
    /// </summary>
    public EddEditDisplayItem(
      IEddEntityRef entityRef, bool readOnly)
      : this(entityRef, readOnly, string.Empty, string.Empty)
    {} // ZenbeFen.GenericUI.Data.EddDataTypes.EddEditDisplayItem.EddEditDisplayItem(IEddEntityRef, bool)

    public EddEditDisplayItem(
      IEddEntityRef entityRef, bool readOnly, string label, string help)
    {
      DbC.RequireParameterNotNull(this, entityRef);
      // Only references whose entity type is Variable are accepted; any other type fails the
      // contract check and no instance is created.
      DbC.Require(this,
        entityRef.EntityType == EddEntityType.Variable,
        "The 'entityRef' parameter should be EDD Variable reference.");
      _EntityRef = entityRef;
      _ReadOnly = readOnly;
      _Label = (label == null) ? string.Empty : label;
      _Help = (help == null) ? string.Empty : help;
    } // ZenbeFen.GenericUI.Data.EddDataTypes.EddEditDisplayItem.EddEditDisplayItem(IEddEntityRef, bool, string, string)

    public IEddEntityRef EntityRef
    {
      get
      {
        return _EntityRef;
      }
    } // ZenbeFen.GenericUI.Data.EddDataTypes.EddEditDisplayItem.EntityRef

    public bool ReadOnly
    {
      get
      {
        return _ReadOnly;
      }
    } // ZenbeFen.GenericUI.Data.EddDataTypes.EddEditDisplayItem.ReadOnly

    public string Label
    {
      get
      {
        return _Label;
      }
    } // ZenbeFen.GenericUI.Data.EddDataTypes.EddEditDisplayItem.Label

    public string Help
    {
      get
      {
        return _Help;
      }
    } // ZenbeFen.GenericUI.Data.EddDataTypes.EddEditDisplayItem.Help

    #endregion // Public Methods & Properties

    #region IComparable Members

    public virtual int CompareTo(object obj)
    {
      int result = 0;

      if (obj == null)
      {
        result = 1;
      }
      else
      {
        // A null argument gives 1, placing this item after it; any other object that is not an
        // IEddEditDisplayItem throws ArgumentException.
        if (!(obj is IEddEditDisplayItem))
        {
          throw new ArgumentException("The 'obj' argument must be of type 'IEddEditDisplayItem'.");
        }

        IEddEditDisplayItem EddEditDisplayItem = (IEddEditDisplayItem)obj;

        // The reference is cast to IComparable, so a reference type that does not implement it
        // throws InvalidCastException here; EddEntityRef implements it and orders by name, then
        // type.
        result = ((IComparable)this.EntityRef).CompareTo(EddEditDisplayItem.EntityRef);

        if (result == 0)
        {
          // false sorts before true, so for the same variable an editable item comes before a
          // read-only one.
          result = this.ReadOnly.CompareTo(EddEditDisplayItem.ReadOnly);

          if (result == 0)
          {
            result = this.Label.CompareTo(EddEditDisplayItem.Label);

            if (result == 0)
            {
              result = this.Help.CompareTo(EddEditDisplayItem.Help);
            } // if
          } // if
        } // if
      } // if

      return result;
    } // ZenbeFen.GenericUI.Data.EddDataTypes.EddEditDisplayItem.CompareTo(object)

    #endregion // IComparable Members

    #region Object Members

    public override bool Equals(object obj)
    {
      bool result = false;

      if (obj is IEddEditDisplayItem)
      {
        IEddEditDisplayItem EddEditDisplayItem = (IEddEditDisplayItem)obj;

        // The references are compared with Equals, so two equal but distinct EddEntityRef
        // instances are treated as the same reference.
        result =
          object.Equals(this.EntityRef, EddEditDisplayItem.EntityRef) &&
          (this.ReadOnly == EddEditDisplayItem.ReadOnly) &&
          (this.Label == EddEditDisplayItem.Label) &&
          (this.Help == EddEditDisplayItem.Help)
        ;
      } // if

      return result;
    } // ZenbeFen.GenericUI.Data.EddDataTypes.EddEditDisplayItem.Equals(object)

    /// <summary>
    /// Combines the four hashes with XOR. Bool hashes are 1 for true and 0 for false, so two items
    /// that differ only in ReadOnly get hashes that differ only in the lowest bit.
    /// </summary>
    public override int GetHashCode()
    {
      return
        this.EntityRef.GetHashCode() ^
        this.ReadOnly.GetHashCode() ^
        this.Label.GetHashCode() ^
        this.Help.GetHashCode();
    } // ZenbeFen.GenericUI.Data.EddDataTypes.EddEditDisplayItem.GetHashCode()

    public override string ToString()
    {
      return
        string.Format(
          "EntityRef = [{0}], ReadOnly = {1}, Label = {2}, Help = {3}",
          this.EntityRef, this.ReadOnly, this.Label, this.Help
        );
    } // ZenbeFen.GenericUI.Data.EddDataTypes.EddEditDisplayItem.ToString()

    #endregion // Object Members

  } // class ZenbeFen.GenericUI.Data.EddDataTypes.EddEditDisplayItem
} // namespace ZenbeFen.GenericUI.Data.EddDataTypes
