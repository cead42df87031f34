/*
 * Holds named configuration entities for a Section and keeps two views in step: a Hashtable keyed
 * by each entity's Name for lookup, and an ArrayList that keeps insertion order. Items enter only
 * through the public constructor or the internal AddItem. Both reject null entries and names
 * already present, and only then add to both stores. The ICollection members work off the
 * Hashtable, so enumeration and CopyTo follow its order, while ItemsList returns insertion order.
 */
using System;
using System.Collections;

namespace ZenbeFen.GenericUI.Configuration.Common
{
   public class Section : ConfigurationEntity, System.Collections.ICollection
   {
      private Hashtable _Items;
      /// <summary>
      /// Parallel to _Items: every entity added there must also be added here, or ItemsList would
      /// be incomplete.
      /// </summary>
      private ArrayList _ItemsList;

      /// <summary>
      /// Chains to the internal constructor so both stores exist before the loop. The first null
      /// entry or repeated name throws, so no Section is returned.
      /// </summary>
      public Section(string name, ConfigurationEntity[] items) : this(name)
      {
         if(items == null) {
            throw new ConfigurationArgumentNullException("items");
         }

         for(int i = 0; i < items.Length; i++) {
            if(items[i] == null) {
               throw new ConfigurationInvalidOperationException(string.Format("The items argument contains null reference at index {0}.", i));
            }

            if(_Items.ContainsKey(items[i].Name)) {
               throw new ConfigurationInvalidOperationException(string.Format("The items argument contains an item with duplicate name an index {0}.", i));
            }

            _Items.Add(items[i].Name, items[i]);
            _ItemsList.Add(items[i]);
         }
      }

      internal Section(string name) : base(name)
      {
         _Items = new Hashtable();
         _ItemsList = new ArrayList();
      }


      internal void AddItem(ConfigurationEntity item)
      {
         if(item == null) {
            throw new ConfigurationArgumentNullException("item");
         }

         if(item == this) {
            throw new ConfigurationInvalidOperationException("The Section can not be added to itself.");
         }

         if(_Items.ContainsKey(item.Name)) {
            throw new ConfigurationArgumentOutOfRangeException(string.Format("The Section already contains an item with name: {0}.", item.Name), "item");
         }

         _Items.Add(item.Name, item);
         _ItemsList.Add(item);
      }



      public bool IsSynchronized
      {
         get {
            return _Items.IsSynchronized;
         }
      }

      public int Count
      {
         get {
            return _Items.Count;
         }
      }

      public void CopyTo(Array array, int index)
      {
         _Items.Values.CopyTo(array, index);
      }

      public ConfigurationEntity[] ItemsList
      {
         get {
            // Builds a new array on each call, in the order the items were added.
            return (ConfigurationEntity[])_ItemsList.ToArray(typeof(ConfigurationEntity));
         }
      }

      public object SyncRoot
      {
         get {
            return _Items.SyncRoot;
         }
      }

      public IEnumerator GetEnumerator()
      {
         return _Items.Values.GetEnumerator();
      }

      public ConfigurationEntity this[string itemName]
      {
         get {
            // Returns null when no item has that name, rather than throwing.
            return _Items[itemName] as ConfigurationEntity;
         }
      }

      public bool Contains(ConfigurationEntity item)
      {
         // ContainsValue scans every stored value and compares each with Equals, unlike the keyed
         // lookup by name.
         return _Items.ContainsValue(item);
      }

      public bool Contains(string itemName)
      {
         return _Items.ContainsKey(itemName);
      }
   }
}
