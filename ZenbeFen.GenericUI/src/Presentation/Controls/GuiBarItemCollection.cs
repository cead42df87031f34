using System;
using System.Collections;
using System.Drawing;
using ZenbeFen.GenericUI.Presentation.Components;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Presentation.Controls
{
	#region Base class ProgressItemSettings

	/// <summary>
	/// Immutable value type: every field is readonly and set only by the constructors, so a change
	/// means building a new instance, usually from a base settings value.
	/// </summary>
	[Serializable]
	public struct GuiBarProgressItemSettings
	{
		private readonly bool _Visible;
		private readonly string _Tooltip;
		private readonly bool _TextVisible;
		private readonly string _Text;
		private readonly Image _Glyph;
		private readonly bool _ShowPercent;
		private readonly int _Value;
		private readonly int _MaxValue;
		private readonly int _MinValue;

		/// <summary>
		/// All settings
		/// </summary>
		/// <param name="text">text</param>
		/// <param name="value">value</param>
		/// <param name="visible">visible</param>
		/// <param name="baseSettings">base settings applied</param>
		public GuiBarProgressItemSettings(string text, int value, bool visible, GuiBarProgressItemSettings baseSettings)
			: this(text, value, baseSettings)
		{
			// Overrides the visibility taken from baseSettings by the chained constructor; text
			// and value come from the arguments, the tooltip from baseSettings.
			_Visible = visible;
		}

		/// <summary>
		/// Value and visibility
		/// </summary>
		/// <param name="value">Value</param>
		/// <param name="visible">Visible</param>
		/// <param name="baseSettings">base settings applied</param>
		public GuiBarProgressItemSettings(int value, bool visible, GuiBarProgressItemSettings baseSettings)
			: this(string.Empty, value, baseSettings)
		{
			// The chained call passed an empty text only to satisfy the signature; the text of
			// baseSettings is restored here, so only value and visibility change.
			_Text = baseSettings.Text;
			_Visible = visible;
		}

		/// <summary>
		/// Value and Text
		/// </summary>
		/// <param name="text">text</param>
		/// <param name="value">value</param>
		/// <param name="baseSettings">base settings applied</param>
		public GuiBarProgressItemSettings(string text, int value, GuiBarProgressItemSettings baseSettings)
			: this(text, string.Empty, value, baseSettings)
		{
			// The chained call passed an empty tooltip; the tooltip of baseSettings is restored so
			// only text and value change.
			_Tooltip = baseSettings.Tooltip;
		}

		/// <summary>
		/// All settings
		/// </summary>
		/// <param name="text">text</param>
		/// <param name="tooltip">tooltip</param>
		/// <param name="value">value</param>
		/// <param name="baseSettings">base settings applied</param>
		public GuiBarProgressItemSettings(string text, string tooltip, int value, GuiBarProgressItemSettings baseSettings)
		{
			// baseSettings is a struct and can never be null, so this check never fails; the base
			// values are always copied.
			DbC.RequireParameterNotNull(typeof(GuiBarProgressItemSettings), baseSettings);

			_Text = text;
			_Tooltip = tooltip;
			_Value = value;

			// Everything except text, tooltip and value is inherited from baseSettings, including
			// MinValue and MaxValue; value is not checked against that range.
			_Visible = baseSettings.Visible;
			_TextVisible = baseSettings.TextVisible;
			_Glyph = baseSettings.Glyph;
			_ShowPercent = baseSettings.ShowPercent;
			_MaxValue = baseSettings.MaxValue;
			_MinValue = baseSettings.MinValue;
		}

		/// <summary>
		/// Defaults: range 0 to 100, value 0, percent shown, text visible, item visible, no tooltip
		/// and no glyph.
		/// </summary>
		public GuiBarProgressItemSettings(string text)
			: this(text, string.Empty, null, 0, 100, 0, true, true, true)
		{
		}

		public GuiBarProgressItemSettings(string text, int minValue, int maxValue, int value)
			: this(text, string.Empty, null, minValue, maxValue, value, true, true, true)
		{
		}

		public GuiBarProgressItemSettings(string text, string tooltip, Image glyph)
			: this(text, tooltip, glyph, 0, 100, 0, true, true, true)
		{
		}

		public GuiBarProgressItemSettings(string text, string tooltip, Image glyph, int minValue, int maxValue, int value)
			: this(text, tooltip, glyph, minValue, maxValue, value, true, true, true)
		{
		}

		public GuiBarProgressItemSettings(string text, string tooltip, Image glyph, int minValue, int maxValue, int value, bool showPercent)
			: this(text, tooltip, glyph, minValue, maxValue, value, showPercent, true, true)
		{
		}

		/// <summary>
		/// All settings
		/// </summary>
		/// <param name="text">text</param>
		/// <param name="tooltip">tooltip</param>
		/// <param name="glyph">glyph</param>
		/// <param name="minValue">minValue</param>
		/// <param name="maxValue">maxValue</param>
		/// <param name="value">value</param>
		/// <param name="showPercent">showPercent</param>
		/// <param name="textVisible">textVisible</param>
		/// <param name="visible">visible</param>
		public GuiBarProgressItemSettings(string text, string tooltip, Image glyph, int minValue, int maxValue, int value, bool showPercent, bool textVisible, bool visible)
		{
			// No range check is made, so minValue greater than maxValue or a value outside the
			// range is stored as given.
			_Visible = visible;
			_Tooltip = tooltip;
			_TextVisible = textVisible;
			_Text = text;
			_Glyph = glyph;
			_ShowPercent = showPercent;
			_Value = value;
			_MaxValue = maxValue;
			_MinValue = minValue;
		}

		public int MinValue
		{
			get { return _MinValue; }
		}

		public int MaxValue
		{
			get { return _MaxValue; }
		}

		public int Value
		{
			get { return _Value; }
		}

		public bool ShowPercent
		{
			get { return _ShowPercent; }
		}

		public Image Glyph
		{
			get { return _Glyph; }
		}

		public string Text
		{
			get { return _Text; }
		}

		public bool TextVisible
		{
			get { return _TextVisible; }
		}

		public string Tooltip
		{
			get { return _Tooltip; }
		}

		public bool Visible
		{
			get { return _Visible; }
		}

		/// <summary>
		/// The default struct, with null text and tooltip, no glyph, range 0 to 0 and every flag
		/// false, so nothing is visible.
		/// </summary>
		public static readonly GuiBarProgressItemSettings Empty = new GuiBarProgressItemSettings();
	}

	#endregion

	#region IGuiBarItemCollection implementation

	/// <summary>
	/// Provides an implementation for a collection of <see cref="IGuiBarItem"/> objects.
	/// </summary>
	public abstract class GuiBarItemCollection : CollectionBase
	{
		#region Fields

		/// <summary>
		/// Keep reference to any parent instance.
		/// </summary>
		private readonly IGuiBarControl _Owner;

		#endregion

		/// <summary>
		/// Returns a copy that has no owner control, the case served by the protected parameterless
		/// constructor.
		/// </summary>
		public abstract GuiBarItemCollection CloneUnbound();

		public abstract IGuiBarButtonItem CreateButtonItem(string name);
		
		public abstract IGuiBarButtonItem CreateOpenButtonItem(
			IEddManagedMenuItem menu,
			string name,
			string targetMenu,
			string functionId,
			IGuiInteractionClient guiInteractionClient);

		public abstract IGuiBarButtonItem CreateExecuteButtonItem(IEddManagedMenuItem menu,string name,string file);
		
		public abstract IGuiBarButtonItem CreateCallModuleButtonItem(
			IEddManagedMenuItem menu,
			string name,
			string moduleId,
			string moduleInfo,
			IGuiInteractionClient guiInteractionClient);

		public abstract IGuiBarStaticTextItem CreateStaticTextItem(string name);
		
		public abstract IGuiBarProgressItem CreateProgressItem(string name);

		public abstract IGuiBarComboBoxItem CreateComboBoxItem(string name);
		
		public abstract IGuiBarComboBoxItem CreateEddComboBoxItem(string name, string eddVariableName);

		public abstract IGuiBarSubMenuItem CreateSubMenuItem(string name);

		public abstract IDtmToolBarShowHelpItem CreateDtmToolBarShowHelpItem(ZenbeFen.GenericUI.Configuration.HelpOrigin helpOrigin);

		public abstract IDtmToolBarToggleDisplayAreaImagesVisibilityItem CreateDtmToolBarToggleDisplayAreaImagesVisibilityItem();

		public abstract IDtmToolBarToggleIdentificationAreaVisibilityItem CreateDtmToolBarToggleIdentificationAreaVisibilityItem();

		public abstract IDtmToolBarToggleNavigationAreaVisibilityItem CreateDtmToolBarToggleNavigationAreaVisibilityItem();

		#region Construction 

		/// <summary>
		/// Initializes a new instance of the <b>GuiBarItemCollection</b> class.
		/// </summary>
		/// <param name="owner">An <see cref="IGuiBarControl"/> representing the parent instance providing this collection.</param>
		public GuiBarItemCollection(IGuiBarControl owner)
		{
			// An owner is required here; only derived types may build an ownerless collection.
			DbC.RequireParameterNotNull(this, owner);
			_Owner = owner;
		}



		/// <summary>
		/// Initializes a new instance of the <b>GuiBarItemCollection</b> class.
		/// </summary>
		/// <remarks>Note: No owner control will be bread</remarks>
		protected GuiBarItemCollection()
		{
			// GetOwner returns null for collections built this way, so derived code must handle a
			// missing owner.
			_Owner = null;
		}

		#endregion

		/// <summary>
		/// Ensures that only objects of type <see cref="IGuiBarItem"/> will 
		/// be inserted into this collection.
		/// </summary>
		/// <param name="value">An <see cref="object"/> to validate.</param>
		/// <exception cref="ArgumentException">If <i>value</i> is not of type <i>IGuiBarItem</i>.</exception>
		protected override void OnValidate(object value)
		{
			// Called by CollectionBase before every insert and set, so a non-IGuiBarItem, or null,
			// fails the precondition.
			DbC.Require(this, value is IGuiBarItem, "The 'value' argument must be of the IGuiBarItem type.");
		}

		/// <summary>
		/// Adds an item to the collection.
		/// </summary>
		/// <param name="item">The item to add to the collection.</param>
		/// <returns>The position into which the new element was inserted.</returns>
		public int Add(IGuiBarItem item)
		{
			return List.Add(item);
		}

		/// <summary>
		/// Adds a range of items to the collection.
		/// </summary>
		/// <param name="items">A <see cref="GuiBarItemCollection"/> representing the item collection to add.</param>
		/// <exception cref="PreconditionException">If the <i>items</i> argument is null.</exception>
		public void AddRange(GuiBarItemCollection items)
		{
			DbC.RequireParameterNotNull(this, items);
			
			// Each item missing from this collection is inserted at its index in the source, not
			// appended. Example: this holds [X, Y], items holds [A, X, B]: A goes to 0, X is
			// skipped, B goes to 2, giving [A, X, B, Y]. An index past Count throws.
			for (int i = 0; i < items.Count; i++)
			{
				IGuiBarItem item = items[i];
				// Membership is by reference, so an equal but distinct item is still inserted.
				if (!Contains(item))
				{
					Insert(i, item);
				}
			}
		}

		/// <summary>
		/// Adds a range of items to the collection.
		/// </summary>
		/// <param name="items">An array of <see cref="IGuiBarItem"/> representing the items to add to the
		/// collection.
		/// </param>
		/// <exception cref="PreconditionException">If the <i>items</i> argument is null.</exception>
		public void AddRange(IGuiBarItem[] items)
		{
			DbC.RequireParameterNotNull(this, items);
			
			// Unlike the collection overload, this appends every item, duplicates included.
			foreach (IGuiBarItem item in items)
			{
				Add(item);
			}
		}

		/// <summary>
		/// Returns the zero-based index of the first occurrence of the specified <see cref="IGuiBarItem"/> in the collection.
		/// </summary>
		/// <param name="item">The <see cref="IGuiBarItem"/> to locate in the collection.</param>
		/// <returns>The zero-based index of the first occurrence of <i>item</i> in the collection. Returns -1 if not found.</returns>
		public int IndexOf(IGuiBarItem item)
		{
			return IndexOf(item, 0);
		}

		/// <summary>
		/// Searchs for the specified <see cref="IGuiBarItem"/> and returns the zero-based index of the first occurrence 
		/// within the range of elements in the collection that partially extends from the specified index to the end 
		/// of the collection.
		/// </summary>
		/// <param name="item">The <see cref="IGuiBarItem"/> object to locate in the collection.</param>
		/// <param name="startIndex">The zero-based starting index of the search.</param>
		/// <returns>The zero-based index of the first occurrence of value within the range of elements
		/// in the <see cref="IGuiBarItem"/> that starts at <i>startIndex</i> and extends to the end of the 
		/// collection.
		/// </returns>
		/// <exception cref="PreconditionException">If <i>startIndex</i> is less than 0.</exception>
		public int IndexOf(IGuiBarItem item, int startIndex)
		{
			// A startIndex past the end is allowed and returns -1.
			DbC.Require(this, startIndex >= 0, "The 'startIndex' argument must be greater than or equal to zero.");
			
			// Null is never found, so Contains(null) is false without scanning.
			if (item != null)
			{
				for (int i = startIndex; i < List.Count; i++)
				{
					// NOTE: Same object reference!
					if (this[i] == item)
						return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Determines whether any element of collection satisfies the conditions of the
		/// specified predicate.
		/// </summary>
		/// <param name="item">An <see cref="IGuiBarItem"/> object.</param>
		/// <returns>true if collection contains the <i>item</i>; otherwise, false.</returns>
		public bool Contains(IGuiBarItem item)
		{
			// Reference identity, as in IndexOf.
			return (IndexOf(item) != -1);
		}

		/// <summary>
		/// Inserts the specified <see cref="IGuiBarItem"/> at the given postion in the collection.
		/// </summary>
		/// <param name="index">The zero-based <i>index</i> at which <i>item< /i> should be inserted.</param>
		/// <param name="item">The <see cref="IGuiBarItem"/> to insert.</param>
		public void Insert(int index, IGuiBarItem item)
		{
			List.Insert(index, item);
		}

		/// <summary>
		/// Gets or sets the zero-based index <see cref="IGuiBarItem"/>.
		/// </summary>
		/// <param name="index">The zero-based index of the <see cref="IGuiBarItem"/> to get or set.</param>
		public IGuiBarItem this[int index]
		{
			get
			{
				// Out of range indexes fail the DbC precondition instead of the list's own
				// exception.
				DbC.Require(this, index >= 0 && index < List.Count, "The 'index' argument is out of range.");
				return (IGuiBarItem)List[index];
			}
		}

		public IGuiBarItem this[string name]
		{
			get
			{
				// Returns the first item with an exactly matching name, case-sensitive, or null
				// when there is none; duplicate names are not prevented.
				foreach (IGuiBarItem item in this.List)
				{
					if (item.Name == name)
						return item;
				}

				return null;
			}
		}


		/// <summary>
		/// Removes the first occurrence of a specific object from the collection.
		/// </summary>
		/// <param name="item">An <see cref="IGuiBarItem"/> object
		/// to remove from the <i>GuiBarItemCollection</i> collection.
		/// </param>
		/// <exception cref="PreconditionException">If <i>item</i> argument is null.</exception>
		public void Remove(IGuiBarItem item)
		{
			// Removing an item that is not in the collection throws from the underlying list.
			DbC.RequireParameterNotNull(this, item);
			
			List.Remove(item);
		}

		/// <summary>
		/// Copies the elements of the collection to a new <see cref="IGuiBarItem"/> array.
		/// </summary>
		/// <returns>An <see cref="IGuiBarItem"/> array containing copies of the elements of the collection.</returns>
		public IGuiBarItem[] ToArray()
		{
			// Produces a new array; the items themselves are shared with the collection.
			return (IGuiBarItem[])InnerList.ToArray(typeof(IGuiBarItem));
		}

		/// <summary>
		/// Returns the owner of this collection.
		/// </summary>
		/// <returns>A <see cref="IGuiBarControl"/> representing the owner of this collection.</returns>
		protected IGuiBarControl GetOwner()
		{
			return _Owner;
		}
	}

	#endregion
}
