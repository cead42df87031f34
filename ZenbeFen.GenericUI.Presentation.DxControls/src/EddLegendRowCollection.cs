/*
 * Holds the ordered rows of a legend in a typed CollectionBase. It also tracks the two figures the
 * legend form needs to size its table: the largest indent and the number of multiline rows. Every
 * add overload, plain, debug or conditional, builds an EddLegendRow and passes it to Add, which
 * updates those figures. AddIf returns -1 when a row is skipped. The debug overloads are marked
 * Conditional, so their calls disappear from builds without DEBUG, and the rows they add carry the
 * debug-only flag.
 */
using System;
using System.Diagnostics;
using System.Collections;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
	#region Public Classes

	//=================================================================

	public class EddLegendRowCollection : CollectionBase
	{
		/// <summary>
		/// Largest Indent of any row passed to Add; it stays 0 for an empty collection.
		/// </summary>
		private int _MaxIndent;
		/// <summary>
		/// Number of rows passed to Add with MultilineDescription set; the form adds one table row
		/// for each.
		/// </summary>
		private int _MultilineRowCount;

		#region Constructors

		//-----------------------------------------------------------------

		public EddLegendRowCollection()
			: base()
		{
			_MaxIndent = 0;
			_MultilineRowCount = 0;
		}

		//-----------------------------------------------------------------

		protected override void OnValidate(object value)
		{
			// CollectionBase calls this before inserting, setting or removing through List, so any
			// value that is not an EddLegendRow fails the contract.
			DbC.Require(this,
				value is EddLegendRow,
				"The 'value' argument must be of the EddLegendRow type.");
		}

		//-----------------------------------------------------------------

		public bool EqualsByValue(EddLegendRowCollection collection)
		{
			// Checks go from cheapest to costliest: null, same instance, count, then row Equals
			// pair by pair in order. The same rows in a different order therefore compare unequal.
			if (collection == null)
				return false;

			if (this == collection)
				return true;

			if (Count != collection.Count)
				return false;

			IEnumerator thisEnumerator = GetEnumerator();
			IEnumerator thatEnumerator = collection.GetEnumerator();

			// The counts are already equal here, so both enumerators end together.
			while (thisEnumerator.MoveNext() && thatEnumerator.MoveNext())
			{
				EddLegendRow thisRow = (EddLegendRow)thisEnumerator.Current;
				EddLegendRow thatRow = (EddLegendRow)thatEnumerator.Current;

				if (!thisRow.Equals(thatRow))
					return false;
			}

			return true;
		}

		#endregion // Constructors

		#region Properties

		//-----------------------------------------------------------------

		public int MaxIndent { get { return _MaxIndent; } }

		//-----------------------------------------------------------------

		public int MultilineRowCount { get { return _MultilineRowCount; } }

		//-----------------------------------------------------------------

		public EddLegendRow this[int index]
		{
			get
			{
				// The explicit range check reports a bad index through the contract before the
				// inner list is touched.
				DbC.Require(this,
					index >= 0 && index < List.Count,
					"The 'index' argument is out of range.");

				return (EddLegendRow)List[index];
			}

			set
			{
				DbC.Require(this,
					index >= 0 && index < List.Count,
					"The 'index' argument is out of range.");

				// Goes through List, so OnValidate checks the type; MaxIndent and
				// MultilineRowCount are not updated here.
				List[index] = value;
			}
		}

		#endregion // Properties

		#region Methods

		//-----------------------------------------------------------------

		public void ChangeIndex(int oldIndex, int newIndex)
		{
			// Both indices are checked against the count before removal, and newIndex is the
			// position after removal. For example, ChangeIndex(0,2) on [A,B,C] removes A to give
			// [B,C], then inserts A at 2, giving [B,C,A].
			if (oldIndex != newIndex)
			{
				DbC.Require(this,
					oldIndex >= 0 && oldIndex < List.Count,
					"The 'oldIndex' argument is out of range.");
				DbC.Require(this,
					newIndex >= 0 && newIndex < List.Count,
					"The 'newIndex' argument is out of range.");

				EddLegendRow value = this[oldIndex];

				RemoveAt(oldIndex);
				Insert(newIndex, value);
			}
		}

		//-----------------------------------------------------------------

		public int IndexOf(EddLegendRow value)
		{
			return List.IndexOf(value);
		}

		//-----------------------------------------------------------------

		public bool Contains(EddLegendRow value)
		{
			return List.Contains(value);
		}

		//-----------------------------------------------------------------

		public EddLegendRow[] ToArray()
		{
			// Copies the inner list into a new typed array.
			return (EddLegendRow[]) InnerList.ToArray(typeof(EddLegendRow));
		}

		#endregion // Methods

		#region Add/Insert Methods

		//-----------------------------------------------------------------

		public int Add(EddLegendRow value)
		{
			// A null value throws here on value.Indent, before List.Add would validate it.
			_MaxIndent = Math.Max(_MaxIndent, value.Indent);

			if (value.MultilineDescription)
				++_MultilineRowCount;

			// Returns the new row's index, which the AddLegendRow and AddIf overloads pass on.
			return List.Add(value);
		}

		//-----------------------------------------------------------------

		public void Insert(int index, EddLegendRow value)
		{
			// Insert and Remove leave MaxIndent and MultilineRowCount unchanged; only Add changes
			// them.
			List.Insert(index, value);
		}

		#endregion // Add/Insert Methods

		#region Remove Methods

		//-----------------------------------------------------------------

		public void Remove(EddLegendRow value)
		{
			List.Remove(value);
		}

		#endregion // Remove Methods

		#region Debug Add Methods

		//-----------------------------------------------------------------

		[Conditional("DEBUG")]
		public void AddDebugRow(int indent, EddLegendMarker marker, string term, string description)
		{
			// Conditional on DEBUG: without that symbol the whole call, including building its
			// arguments, is dropped. The row is flagged debugOnly, which the legend form draws in
			// dim gray.
			Add(new EddLegendRow(indent, marker, term, description,
				boldTerm: false, multilineDescription: false, debugOnly: true));
		}

		//-----------------------------------------------------------------

		[Conditional("DEBUG")]
		public void AddDebugRow(int indent, string term, string description)
		{
			Add(new EddLegendRow(indent, EddLegendMarker.Empty, term, description,
				boldTerm: false, multilineDescription: false, debugOnly: true));
		}

		//-----------------------------------------------------------------

		[Conditional("DEBUG")]
		public void AddDebugRow()
		{
			// Adds the shared Empty row, which the legend form renders as a spacer.
			Add(EddLegendRow.Empty);
		}

		#endregion // Debug Add Methods

		#region Value Add Methods

		//-----------------------------------------------------------------

		public int AddLegendRow(int indent, EddLegendMarker marker, string term, string description)
		{
			// Non-debug rows have bold and multiline off unless the overload takes those flags.
			return Add(new EddLegendRow(indent, marker, term, description,
				boldTerm: false, multilineDescription: false));
		}

		//-----------------------------------------------------------------

		public int AddLegendRow(int indent, string term, string description)
		{
			return Add(new EddLegendRow(indent, EddLegendMarker.Empty, term, description,
				boldTerm: false, multilineDescription: false));
		}

		//-----------------------------------------------------------------

		public int AddLegendRow(int indent, string term, string description,
			bool boldTerm, bool multilineDescription)
		{
			return Add(new EddLegendRow(indent, EddLegendMarker.Empty, term, description,
				boldTerm, multilineDescription));
		}

		//-----------------------------------------------------------------

		public int AddLegendRow(int indent, EddLegendMarker marker, string term, string description,
			bool boldTerm, bool multilineDescription)
		{
			return Add(new EddLegendRow(indent, marker, term, description,
				boldTerm, multilineDescription));
		}

		//-----------------------------------------------------------------

		public int AddLegendRow()
		{
			return Add(EddLegendRow.Empty);
		}

		#endregion // Value Add Methods

		#region Conditional Add Methods

		//-----------------------------------------------------------------

		public int AddIf(bool condition, EddLegendRow value)
		{
			// When the condition is false nothing is added and -1 is returned instead of an index.
			if (condition)
				return Add(value);
			else
				return -1;
		}

		#endregion // Conditional Add Methods

		#region Desired Debug Add Methods

		//-----------------------------------------------------------------

		[Conditional("DEBUG")]
		public void AddDebugRowIf(bool condition, int indent, EddLegendMarker marker, string term, string description)
		{
			// The row is built before AddIf tests the condition.
			AddIf(condition, new EddLegendRow(indent, marker, term, description,
				boldTerm: false, multilineDescription: false, debugOnly: true));
		}

		//-----------------------------------------------------------------

		[Conditional("DEBUG")]
		public void AddDebugRowIf(bool condition, int indent, string term, string description)
		{
			AddIf(condition, new EddLegendRow(indent, EddLegendMarker.Empty, term, description,
				boldTerm: false, multilineDescription: false, debugOnly: true));
		}

		//-----------------------------------------------------------------

		[Conditional("DEBUG")]
		public void AddDebugRowIf(bool condition)
		{
			AddIf(condition, EddLegendRow.Empty);
		}

		#endregion // Desired Debug Add Methods

		#region Desired Value Add Methods

		//-----------------------------------------------------------------

		public int AddLegendRowIf(bool condition,
			int indent, EddLegendMarker marker, string term, string description)
		{
			return AddIf(condition, new EddLegendRow(indent, marker, term, description,
				boldTerm: false, multilineDescription: false));
		}

		//-----------------------------------------------------------------

		public int AddLegendRowIf(bool condition,
			int indent, string term, string description)
		{
			return AddIf(condition, new EddLegendRow(indent, EddLegendMarker.Empty, term, description,
				boldTerm: false, multilineDescription: false));
		}

		//-----------------------------------------------------------------

		public int AddLegendRowIf(bool condition,
			int indent, string term, string description,
			bool boldTerm, bool multilineDescription)
		{
			return AddIf(condition, new EddLegendRow(indent, EddLegendMarker.Empty, term, description,
				boldTerm, multilineDescription));
		}

		//-----------------------------------------------------------------

		public int AddLegendRowIf(string condition,
			int indent, string term, string description)
		{
			// The string acts as the condition: the row is added only when it is non-null and
			// non-empty; otherwise -1 is returned.
			return AddIf(!string.IsNullOrEmpty(condition),
				new EddLegendRow(indent, EddLegendMarker.Empty, term, description,
					boldTerm: false, multilineDescription: false));
		}

		//-----------------------------------------------------------------

		public int AddLegendRowIf(string condition,
			int indent, string term, string description,
			bool boldTerm, bool multilineDescription)
		{
			return AddIf(!string.IsNullOrEmpty(condition),
				new EddLegendRow(indent, EddLegendMarker.Empty, term, description,
					boldTerm, multilineDescription));
		}

		//-----------------------------------------------------------------

		public int AddLegendRowIf(bool condition)
		{
			// Adds the spacer row only when the condition holds.
			return AddIf(condition, EddLegendRow.Empty);
		}

		#endregion // Desired Value Add Methods
	}

	//=================================================================

	#endregion // Public Classes
}
