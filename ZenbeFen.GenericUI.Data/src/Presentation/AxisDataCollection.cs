/*
 * Keeps an ordered list of AxisData objects on top of CollectionBase, with typed access by
 * position and lookup by axis name. Every insert, set and remove made through List passes through
 * OnValidate, which requires the item to be an AxisData. Name lookups are linear scans with an
 * optional start index, so entries with duplicate names can be walked one after another.
 * ChangeIndex moves an entry by removing it and inserting it again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Data.Presentation
{
    public class AxisDataCollection : CollectionBase
    {
      #region Construction

      public AxisDataCollection()
      {
      }

      #endregion

      #region Overrides

      protected override void OnValidate(object value)
      {
        // A null value fails this check as well, since null is not an AxisData.
        DbC.Require(this, value is AxisData,
          "The 'value' argument must be of the AxisData type.");
      }

      #endregion

      #region Indexers

      public AxisData this[int index]
      {
        get
        {
          DbC.Require(this, index >= 0 && index < List.Count,
            "The 'index' argument is out of range.");
          return (AxisData)List[index];
        }
        set
        {
          DbC.Require(this, index >= 0 && index < List.Count,
            "The 'index' argument is out of range.");
          List[index] = value;
        }
      }

      #endregion

      #region Public Methods

      public void ChangeIndex(int oldIndex, int newIndex)
      {
        // Equal indices return at once, without the range checks below.
        if (oldIndex != newIndex)
        {
          DbC.Require(this, oldIndex >= 0 && oldIndex < List.Count,
            "The 'oldIndex' argument is out of range.");
          DbC.Require(this, newIndex >= 0 && newIndex < List.Count,
            "The 'newIndex' argument is out of range.");

          // Removal shifts later items down before the insert: for [A,B,C], ChangeIndex(0,2) gives
          // [B,C,A] and ChangeIndex(2,0) gives [C,A,B].
          AxisData axisData = this[oldIndex];
          RemoveAt(oldIndex);
          Insert(newIndex, axisData);
        }
      }

      public int IndexOf(AxisData value)
      {
        // AxisData does not override Equals, so this matches by reference, not by name.
        return List.IndexOf(value);
      }

      public int IndexOf(string name)
      {
        return IndexOf(name, 0);
      }

      public int IndexOf(string name, int startIndex)
      {
        DbC.Require(this, startIndex >= 0,
          "The 'startIndex' argument must be greater than or equal to zero.");

        // A null or empty name finds nothing and returns -1, and a startIndex at or past Count
        // also returns -1 because the loop never runs.
        if (!String.IsNullOrEmpty(name))
        {
          for (int i = startIndex; i < List.Count; i++)
          {
            AxisData axisData = this[i];
            // The match is case-sensitive and ordinal, and the first hit wins: with names [x,y,x],
            // IndexOf("x",1) returns 2.
            if (axisData.Name == name)
              return i;
          }
        }

        return -1;
      }

      public AxisData this[string name]
      {
        get
        {
          return this[name, 0];
        }
      }

      public AxisData this[string name, int startIndex]
      {
        get
        {
          int index = IndexOf(name, startIndex);
          // A missing name gives null here instead of failing the index check.
          if (index == -1)
            return null;
          return this[index];
        }
      }

      public bool Contains(string name)
      {
        return Contains(name, 0);
      }

      public bool Contains(string name, int startIndex)
      {
        return IndexOf(name, startIndex) != -1;
      }

      public bool Contains(AxisData value)
      {
        return List.Contains(value);
      }

      public AxisData[] ToArray()
      {
        return (AxisData[])InnerList.ToArray(typeof(AxisData));
      }

      public int Add(AxisData value)
      {
        return List.Add(value);
      }

      public void Insert(int index, AxisData value)
      {
        List.Insert(index, value);
      }

      public void Remove(AxisData value)
      {
        List.Remove(value);
      }

      #endregion
    }
}
