using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Presentation.Components
{
  /// <summary>
  /// <para>Represents a collection of UI presentation components.</para>
  /// </summary>
  public class EddPresentationComponentCollection : System.Collections.CollectionBase
  {
    /// <summary>
    /// <para>Initializes a new instance of the EddPresentationComponentCollection class.</para>
    /// </summary>
    public EddPresentationComponentCollection()
    {
    }

    #region OnValidate 

    /// <summary>
    /// <para>Validates the UI presentation components.</para>
    /// </summary>
    /// <param name="value">
    /// <para>The UI presentation component.</para>
    /// <para>Expected value is of the IEddPresentationComponent type</para>
    /// </param>
    protected override void OnValidate(object value)
    {
      // Runs on every add, insert and set through List, so only IEddPresentationComponent items
      // ever get into the collection.
      DbC.Require(this, value is IEddPresentationComponent,
        "The 'value' argument must be of the IEddPresentationComponent type.");
    }

    #endregion // OnValidate

    #region Get/Set List[index]

    /// <summary>
    /// <para>
    /// Gets or sets the IEddPresentationComponent at the designated index.</para>
    /// </summary>
    /// <param name="index">
    /// <para>The zero-based index of the collection.</para>
    /// <para>Valid value range is 0 or greater</para>
    /// </param>
    /// <value>
    /// <para>The IEddPresentationComponent stored at the specified index.</para>
    /// </value>
    public IEddPresentationComponent this[int index]
    {
      get
      {
        // Index must be within 0 to Count - 1; for a collection of 3 items, only 0, 1 and 2 pass.
        DbC.Require(this, ((index >= 0) && (index < base.List.Count)), "The 'index' argument is out of range.");
        return (IEddPresentationComponent)(base.List[index]);
      }
      set
      {
        DbC.Require(this, ((index >= 0) && (index < base.List.Count)), "The 'index' argument is out of range.");
        base.List[index] = value;
      }
    }

    #endregion // Get/Set List[index]

    #region ChangeIndex()

    /// <summary>
    /// <para>Changes the index of a collection item.</para>
    /// </summary>
    /// <param name="oldIndex">
    /// <para>The old index.</para>
    /// <para>Valid value range is 0 or greater</para>
    /// </param>
    /// <param name="newIndex">
    /// <para>The new index.</para>
    /// <para>Valid value range is 0 or greater</para>
    /// </param>
    public void ChangeIndex(int oldIndex, int newIndex)
    {
      // if the oldIndex and newIndex are different, move the item around
      if (oldIndex != newIndex)
      {
        // validate our requirements
        DbC.Require(this, ((oldIndex >= 0) && (oldIndex < base.List.Count)),
          "The 'oldIndex' argument is out of range.");
        // newIndex is checked against the count before removal, and the item is inserted at
        // newIndex after removal; moving index 0 to 2 in [A,B,C] gives [B,C,A].
        DbC.Require(this, ((newIndex >= 0) && (newIndex < base.List.Count)),
          "The 'newIndex' argument is out of range.");

        // move the element at the oldIndex to the newIndex
        IEddPresentationComponent list = this[oldIndex];
        // RemoveAt followed by Insert keeps the count the same, so the range checked above stays
        // valid for the insert.
        this.RemoveAt(oldIndex);
        this.Insert(newIndex, list);
      }
    }

    #endregion // ChangeIndex()

    #region IndexOf()

    /// <summary>
    /// <para>Searches the EddPresentationComponentCollection for a specific IEddPresentationComponent and returns the
    /// zero-based index of the first occurrence within the entire EddPresentationComponentCollection.</para>
    /// </summary>
    /// <param name="value">
    /// <para>The IEddPresentationComponent to locate in the EddPresentationComponentCollection.</para>
    /// <para>A null value is permitted</para>
    /// </param>
    /// <returns>
    /// <para>The zero-based index of the first occurrence of the IEddPresentationComponent item within the entire
    /// EddPresentationComponentCollection, if found; otherwise -1.</para>
    /// <para>The return value has a range of -1 or greater</para>
    /// </returns>
    public int IndexOf(IEddPresentationComponent value)
    {
      return this.IndexOf(value, 0);
    }

    /// <summary>
    /// <para>Searches the EddPresentationComponentCollection for a specific IEddPresentationComponent and returns the
    /// zero-based index of the first occurrence starting at startIndex.</para>
    /// </summary>
    /// <param name="value">
    /// <para>The IEddPresentationComponent to locate in the EddPresentationComponentCollection.</para>
    /// <para>A null value is permitted.</para>
    /// </param>
    /// <param name="startIndex">
    /// <para>The zero-based starting index of the search.</para>
    /// <para>Valid value range is 0 or greater</para>
    /// </param>
    /// <returns>
    /// <para>The zero-based index of the first occurrence of the IEddPresentationComponent item within the entire EddPresentationComponentCollection
    /// that starts searching at startIndex, if found; otherwise -1.</para>
    /// <para>The return value has a range of -1 or greater</para>
    /// </returns>
    public int IndexOf(IEddPresentationComponent value, int startIndex)
    {
      // A startIndex equal to or beyond Count is allowed and just returns -1.
      DbC.Require(this, (startIndex >= 0), "The 'startIndex' argument must be greater than or equal to zero.");

      // 'null' indicates not found
      if (value != null)
      {
        for (int i = startIndex; i < base.List.Count; i++)
        {
          // Compares by reference, so a distinct but equal component is not found.
          if (this[i] == value)
          {
            return i;
          }
        }
      }
      return -1;
    }

    /// <summary>
    /// <para>Searches the EddPresentationComponentCollection for a specific IEddManagedItem and returns the
    /// zero-based index of the first occurrence starting at startIndex.</para>
    /// </summary>
    /// <param name="value">
    /// <para>The IEddManagedItem to locate in the EddPresentationComponentCollection.</para>
    /// <para>A null value is permitted.</para>
    /// </param>
    /// <param name="startIndex">
    /// <para>The zero-based starting index of the search.</para>
    /// <para>Valid value range is 0 or greater</para>
    /// </param>
    /// <returns>
    /// <para>The zero-based index of the first occurrence of the IEddPresentationComponent item within the entire EddPresentationComponentCollection
    /// that starts searching at startIndex, if found; otherwise -1.</para>
    /// <para>The return value has a range of -1 or greater</para>
    /// </returns>
    public int IndexOf(IEddManagedItem value, int startIndex)
    {
      DbC.Require(this, (startIndex >= 0), "The 'startIndex' argument must be greater than or equal to zero.");

      // 'null' indicates not found
      if (value != null)
      {
        for (int i = startIndex; i < base.List.Count; i++)
        {
          // Finds the first component whose ManagedItem is the same instance; later components for
          // the same item are found only with a larger startIndex.
          if (this[i].ManagedItem == value)
          {
            return i;
          }
        }
      }
      return -1;
    }

    #endregion // IndexOf()

    #region Get This[IEddManagedItem]

    /// <summary>
    /// <para>
    /// Gets the IEddPresentationComponent associated with the IEddManagedItem.</para>
    /// </summary>
    /// <param name="managedItem">
    /// <para>The IEddManagedItem.</para>
    /// </param>
    /// <value>
    /// <para>The IEddPresentationComponent associated with the IEddManagedItem, if associated; otherwise null.</para>
    /// </value>
    public IEddPresentationComponent this[IEddManagedItem managedItem]
    {
      get
      {
        // Returns null, not an error, when no component presents the managed item.
        return this[managedItem, 0];
      }
    }

    /// <summary>
    /// <para>
    /// Gets the IEddPresentationComponent associated with the IEddManagedItem (by beginning the search at the 
    /// designated index).</para>
    /// </summary>
    /// <param name="managedItem">
    /// <para>The IEddManagedItem.</para>
    /// </param>
    /// <param name="startIndex">
    /// <para>The zero-based starting index of the search.</para>
    /// <para>Valid value range is 0 or greater</para>
    /// </param>
    /// <value>
    /// <para>The IEddPresentationComponent associated with the IEddManagedItem, if associated; otherwise null.</para>
    /// </value>
    public IEddPresentationComponent this[IEddManagedItem managedItem, int startIndex]
    {
      get
      {
        // determine if we already have a IEddPresentationComponent for the managed item
        int foundIndex = this.IndexOf(managedItem, startIndex);
        if (foundIndex == -1)
        {
          // return null if we do not
          return null;
        }
        else
        {
          // return the IEddPresentationComponent
          return this[foundIndex];
        }
      }
    }

    #endregion // Get This[IEddManagedItem]

    #region Contains()

    /// <summary>
    /// <para>Determines whether a IEddPresentationComponent is in the EddPresentationComponentCollection.</para>
    /// </summary>
    /// <param name="value">
    /// <para>The IEddPresentationComponent to locate in the EddPresentationComponentCollection.</para>
    /// <para>A null value is permitted</para>
    /// </param>
    /// <returns>
    /// <para>true if the IEddPresentationComponent is found in the EddPresentationComponentCollection, 
    /// otherwise false.</para>
    /// </returns>
    public bool Contains(IEddPresentationComponent value)
    {
      return this.Contains(value, 0);
    }
    
    /// <summary>
    /// <para>Searches the EddPresentationComponentCollection for a specific IEddPresentationComponent and returns <strong>true</strong>
    /// if found, <strong>false</strong> otherwise.</para>
    /// </summary>
    /// <param name="value">
    /// <para>The IEddPresentationComponent to locate in the EddPresentationComponentCollection.</para>
    /// <para>A null value is permitted.</para>
    /// </param>
    /// <param name="startIndex">
    /// <para>The zero-based starting index of the search.</para>
    /// <para>Valid value range is 0 or greater</para>
    /// </param>
    /// <returns>
    /// <para>true if the IEddPresentationComponent item is found starting at startIndex, otherwise false.</para>
    /// </returns>
    public bool Contains(IEddPresentationComponent value, int startIndex)
    {
      return (this.IndexOf(value, startIndex) != -1);
    }

    #endregion // Contains()

    #region ToArray()

    /// <summary>
    /// <para>Returns the EddPresentationComponentCollection as an array of IEddPresentationComponent.</para>
    /// </summary>
    /// <returns>
    /// <para>A IEddPresentationComponent[] containing the elements of the EddPresentationComponentCollection.</para>
    /// </returns>
    public IEddPresentationComponent[] ToArray()
    {
      // Copies into a new typed array, so changes to the array do not change the collection.
      return ((IEddPresentationComponent[])base.InnerList.ToArray(typeof(IEddPresentationComponent)));
    }

    #endregion // ToArray()

    #region Add()

    /// <summary>
    /// <para>Adds a IEddPresentationComponent item to the end of the EddPresentationComponentCollection.</para>
    /// </summary>
    /// <param name="value">
    /// <para>The Object to be added to the end of the EddPresentationComponentCollection.</para>
    /// <para>Expected value is of the IEddPresentationComponent type</para>
    /// </param>
    /// <returns>
    /// <para>The EddPresentationComponentCollection index at which the value has been added.</para>
    /// <para>The return value is greater then or equal to 0</para>
    /// </returns>
    public int Add(IEddPresentationComponent value)
    {
      // Goes through List, not InnerList, so OnValidate checks the value first.
      return base.List.Add(value);
    }

    #endregion // Add()

    #region Insert()

    /// <summary>
    /// <para>Inserts a IEddPresentationComponent item into the EddPresentationComponentCollection at the specified 
    /// index.</para>
    /// </summary>
    /// <param name="index">
    /// <para>The zero-based index at which the value should be inserted.</para>
    /// <para>Valid value range is 0 or greater</para>
    /// </param>
    /// <param name="value">
    /// <para>The IEddPresentationComponent to be inserted into the EddPresentationComponentCollection.</para>
    /// <para>Expected value is of the IEddPresentationComponent type</para>
    /// </param>
    public void Insert(int index, IEddPresentationComponent value)
    {
      // Like Add, goes through List so the value is validated; index may equal Count to append.
      base.List.Insert(index, value);
    }

    #endregion // Insert()
  }
}
