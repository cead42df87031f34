using ZenbeFen.GenericUI.Configuration.Common;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Configuration
{
	/// <summary>
	/// Base class for all navigation classes and items.
	/// </summary>
	public abstract class NavigationItem
	{
		#region Data members

		/// <summary>
		/// The name of the sub-section or value that is addressed by this 
		/// navigation item.
		/// </summary>
		private string _strName;

		/// <summary>
		/// The parent navigation item that contains this entity.
		/// </summary>
		private NavigationItem _pParent;
		#endregion

		#region Construction
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="strName"></param>
		/// <param name="pParent"></param>
		internal NavigationItem(string strName, NavigationItem pParent)
		{
			_strName = strName;
			_pParent = pParent;
		}
		#endregion

		/// <summary>
		/// Determines if this item is defined in the configuration.
		/// Sub-sections don't hold values. They don't have a value.
		/// </summary>
		public bool IsDefined
		{
			get
			{
				// Entries that are absent, and entries whose parent is not a section, both count
				// as undefined. A sub-section that is present does count as defined, because this
				// test only checks for non-null.
				return GetValue() != null;
			}
		}

		#region Methods
		/// <summary>
		/// Determines the underlying value using the navigation item's parent 
		/// and name.
		/// </summary>
		/// <returns></returns>
		protected virtual ConfigurationEntity GetValue()
		{
			ConfigurationEntity pEntity = null;
			// Lookup walks up through the parents recursively. A root item must override this
			// method, because a null parent would throw here.
			Section pSection = _pParent.GetValue() as Section;
			if (pSection != null)
				pEntity = pSection[_strName];
			return pEntity;
		}
		#endregion

	}
}
