/*
 * Stores IEddEntity objects in a CollectionBase list, finds them by entity reference through a
 * linear scan that matches when CompareTo returns 0, and moves an entry to a new position.
 * OnValidate admits only IEddEntity values, and the other hooks do nothing.
 */
namespace ZenbeFen.GenericUI.Data.EddEntities
   {
   using System;
   using System.Collections;
   using ZenbeFen.GenericUI.EddDataTypes;
   using ZenbeFen.GenericUI.EddEntities;
   using CoDIA.Infrastructure.DesignByContract;

   public class EddEntityList : CollectionBase
      {
      /// <summary>
      /// Removes and then reinserts, so newIndex counts in the shortened list. For [A,B,C],
      /// ChangeIndex(0,2) gives [B,C] then [B,C,A], and ChangeIndex(2,0) gives [C,A,B]; valid
      /// newIndex runs from 0 to Count - 1.
      /// </summary>
      public void ChangeIndex( Int32 oldIndex, Int32 newIndex)
         {
         if(oldIndex!=newIndex)
            {
	         IEddEntity entity=this[oldIndex] as IEddEntity;
            this.RemoveAt(oldIndex);
            this.Insert(newIndex,entity);
            }
         }
      #region Public Properties
 
      public IEddEntity this[Int32 index]    
         {
         get
            {
            return ((IEddEntity)(List[index]));
            }
         set
            {
            List[index] = value;
            }
         }
 
      public IEddEntity this[IEddEntityRef entityRef]
         {
         get
            {
            return this[entityRef, 0];
            }
         }
 
      /// <summary>
      /// Returns the first entity at or after startIndex whose reference compares equal, or null
      /// when none does.
      /// </summary>
      public IEddEntity this[IEddEntityRef entityRef, Int32 startIndex]
         {
         get
            {
            Int32 index = this.IndexOf(entityRef, startIndex);

            if (index == -1)
               return null;
            return this[index];
            }
         }
 
      #endregion

      #region Public Methods

      public Int32 IndexOf(IEddEntityRef entityRef)
         {
         return this.IndexOf(entityRef, 0);
         }
 
      /// <summary>
      /// A null entityRef, or a startIndex at or past Count, gives -1 without scanning. Every
      /// stored entity must have a non-null EntityRef, since CompareTo is called on it.
      /// </summary>
      public Int32 IndexOf(IEddEntityRef entityRef, Int32 startIndex)
         {
         DbC.Require(this, startIndex >= 0, "The 'startIndex' argument must be greater than or equals to zero.");
         if (entityRef != null)
            {
            for (Int32 index = startIndex; index < List.Count; index++)
               {
               IEddEntityRef innerEntityRef = this[index].EntityRef;
               if (innerEntityRef.CompareTo(entityRef) == 0)
                  return index;
               }
            }
         return -1;
         }
 
      public Boolean Contains(IEddEntityRef entityRef)
         {
         return this.Contains(entityRef, 0);
         }
 
      public Boolean Contains(IEddEntityRef entityRef, Int32 startIndex)
         {
         return (this.IndexOf(entityRef, startIndex) != -1);
         }
 
      public int Add(IEddEntity value)
         {
         return List.Add(value);
         }
 
      public void Insert(int index, IEddEntity value)
         {
         List.Insert(index, value);
         }
 
      public void Remove(IEddEntity value)
         {
         List.Remove(value);
         }

      #endregion

      #region CollectionBase Overrides
 
      protected override void OnInsert(int index, Object value)
         {
         }
 
      protected override void OnRemove(int index, Object value)
         {
         }

      protected override void OnSet(int index, Object oldValue, Object newValue)
         {
         }
 
      /// <summary>
      /// CollectionBase calls this before adding, inserting, setting or removing an item, so a
      /// value that is not an IEddEntity fails the contract check.
      /// </summary>
      protected override void OnValidate(Object value)
         {
         DbC.Require(this, value is IEddEntity, "The 'value' argument must be of type IEddEntity.");
         }

      #endregion
      }
   }
