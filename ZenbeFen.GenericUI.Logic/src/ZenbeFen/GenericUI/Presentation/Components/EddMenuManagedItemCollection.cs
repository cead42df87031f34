using System;
using System.Collections;
using ZenbeFen.GenericUI.EddDataTypes;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Presentation.Components
{
  #region EddMenuManagedItemCollection Class

  /// <summary>
  /// Represents a collection of ZenbeFen.GenericUI.Presentation.Components.EddManagedItems
  /// </summary>
  public class EddMenuManagedItemCollection: CollectionBase
  {
    #region Fields

    /// <summary>
    /// The result of the last ToArray() call
    /// </summary>
    private IEddManagedItem[] _lastToArrayResult;
    /// <summary>
    /// Has the collection been modified since the last ToArray() call?
    /// </summary>
    private bool _modifiedSinceLastToArray = true;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the
    /// ZenbeFen.GenericUI.Presentation.Components.EddMenuManagedItemCollection class
    /// </summary>
    public EddMenuManagedItemCollection()
    {
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// Performs additional custom processes when validating a value. 
    /// </summary>
    protected override void OnValidate(Object value)
    {
      // Runs before every insert or set through List, rejecting values that are not managed items,
      // including null.
      DbC.Require(this, value is IEddManagedItem, "The 'value' argument must be of the IEddManagedItem type.");
    }

    /// <summary>
    /// Marks the collection as modified after an item has been removed.
    /// </summary>
    protected override void OnRemoveComplete(int index, Object value)
    {
      // Removals made through the base class, such as RemoveAt, bypass the methods here, so the
      // cache flag is reset in this hook.
      _modifiedSinceLastToArray = true;
    }

    /// <summary>
    /// Marks the collection as modified after it has been cleared.
    /// </summary>
    protected override void OnClearComplete()
    {
      // Clear also bypasses the methods here, so it must invalidate the cached array.
      _modifiedSinceLastToArray = true;
    }

    #endregion

    #region Public Properties
    /// <summary>
    /// Gets or sets the ZenbeFen.GenericUI.Presentation.Components.IEddManagedItem at
    /// the specified index 
    /// </summary>
    public IEddManagedItem this[int index]
    {
      get
      {
        DbC.Require(this, index >= 0 && index < this.List.Count, 
          "The 'index' argument is out of range.");
        return (IEddManagedItem)(List[index]);
      }
      set
      {
        DbC.Require(this, index >= 0 && index < this.List.Count, 
          "The 'index' argument is out of range.");
        this.List[index] = value;
        // The replaced element must show up in the next ToArray call.
        _modifiedSinceLastToArray = true;
      }
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Changes the position of an item within the collection
    /// </summary>

    public void ChangeIndex( int oldIndex, int newIndex )
    {
      // Moving an item to its own index does nothing and skips the range checks and the cache
      // reset.
      if( oldIndex != newIndex )
      {
        DbC.Require(this, oldIndex >= 0 && oldIndex < this.List.Count, 
          "The 'oldIndex' argument is out of range.");
        // newIndex is checked against the count before removal, and after removal the list is one
        // shorter. So with 3 items, moving from 0 to 2 inserts at 2, making the moved item last.
        DbC.Require(this, newIndex >= 0 && newIndex < this.List.Count, 
          "The 'newIndex' argument is out of range.");
        // copy item
        IEddManagedItem managedMenuItem = this[oldIndex];

        // remove original
        RemoveAt( oldIndex );

        // add to new index
        Insert(newIndex, managedMenuItem);
        // Remove and Insert already set the flag; this keeps it set even if the insert path
        // changes.
        _modifiedSinceLastToArray = true;
      }
    }
    /// <summary>
    /// Searches for the specified menuItem within the entire collection and returns
    /// its index
    /// </summary>
    /// <param name="menuItem">The menuItem to find within the collection</param>
    /// <returns>The zero-based index of the first occurrence of menuItem within
    /// the entire collection, if found; otherwise, -1</returns>
    public int IndexOf(IEddMenuItem menuItem)
    {
      return IndexOf(menuItem, 0);
    }
    /// <summary>
    /// Searches for the specified menuItem 
    /// </summary>
    /// <param name="menuItem">The menuItem to find within the collection</param>
    /// <param name="startIndex">The zero-based starting index of the search</param>
    /// <returns>The zero-based index of the first occurrence of menuItem within the
    /// range of elements in the collection that starts at startIndex and
    /// ends at the end of the collection, if found; otherwise, -1</returns>
    public int IndexOf(IEddMenuItem menuItem, int startIndex)
    {
      DbC.Require(this, startIndex >= 0, "The 'startIndex' argument must be greater " +
        "than or equal to zero.");
      // A null menu item never matches anything and yields -1 rather than failing on the member
      // access below.
      if(menuItem != null)
      {
        for(int i = startIndex; i < this.List.Count; i++)
        {
          IEddManagedItem mi = this[i];
          // Entries match on menu item type first; for non-entity menu items the first entry of
          // the same type is returned, even if it wraps a different instance.
          if(mi.MenuItem.MenuItemType == menuItem.MenuItemType)
          {
            if(menuItem is IEddEntityMenuItem)
            {
              // Entity menu items additionally need equal entity references, so two entries of one
              // type but different entities stay distinct.
              if(((IEddEntityMenuItem)(mi.MenuItem)).EntityRef.
                CompareTo(((IEddEntityMenuItem)menuItem).EntityRef) == 0)
              {
                // match found
                return i;
              }
            }
            else
            {
              // match found
              return i;
            }

          }
        }
      }
      // no match found
      return -1;
    }
    /// <summary>
    /// Gets the ZenbeFen.GenericUI.Presentation.Components.IEddManagedItem with
    /// the specified menu item. 
    /// </summary>
    public IEddManagedItem this[IEddMenuItem menuItem]
    {
      get 
      { 
        return this[menuItem, 0]; 
      }
    }
    /// <summary>
    /// Gets the ZenbeFen.GenericUI.Presentation.Components.IEddManagedItem with
    /// the specified menu item. 
    /// </summary>
    public IEddManagedItem this[IEddMenuItem menuItem, int startIndex]
    {
      get 
      { 
        int index = IndexOf(menuItem, startIndex);
        // Returns null instead of throwing when no entry wraps the menu item, so callers must
        // check for null.
        if(index == -1)
        {
          return null;
        }
        return this[index]; 
      }
    }
    /// <summary>
    /// Checks if the menu item is in the collection
    /// </summary>
    public bool Contains(IEddMenuItem menuItem)
    {
      return Contains(menuItem, 0);
    }
    /// <summary>
    /// Checks if the menu item is in the collection
    /// </summary>
    public bool Contains(IEddMenuItem menuItem, int startIndex)
    {
      int index = IndexOf(menuItem, startIndex);
      if(index == -1)
      {
        return false;
      }
      return true;

    }

    /// <summary>
    /// Returns an array representing this list
    /// </summary>
    public IEddManagedItem[] ToArray()
    {
      if( _modifiedSinceLastToArray )
      {
        // Rebuilt only when the modified flag is set, so callers share one array instance between
        // modifications. Changing that array's elements changes what later calls return.
        _lastToArrayResult = (IEddManagedItem[])InnerList.ToArray(typeof(IEddManagedItem));
      }
      // Cleared after every call, including ones that reused the cached array.
      _modifiedSinceLastToArray = false;
      return _lastToArrayResult;
    }

    /// <summary>
    /// Adds a new item to the collection.
    /// </summary>
    public int Add(IEddManagedItem value)
    {
      // The flag is set before adding, so it stays set even if validation rejects the value.
      _modifiedSinceLastToArray = true;
      return List.Add(value);
    }

    /// <summary>
    /// Inserts a new item to the collection at
    /// the given position.
    /// </summary>
    public void Insert(int index, IEddManagedItem value)
    {
      _modifiedSinceLastToArray = true;
      List.Insert(index, value);
    }

    #endregion
  }

  #endregion
}
