using System;
using ZenbeFen.Tracer;
using Types;

namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	/// DataAccess for Parameters of type vector grid
	/// </summary>
	public class SDKAttrObserverVectors : SDKAttrObserver
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SDKAttrObserverVectors"/> class.
		/// </summary>
		public SDKAttrObserverVectors()
		{		
			
		}

		#region DataAccess

		/// <summary>
		/// Called for initial updates of parameters
		/// </summary>
		/// <param name="ModuleData">The connection to the host, if there is one.</param>
		/// <param name="newValue">The new value.</param>
		/// <param name="byFlags">The by flags.</param>
		/// <param name="enFlags">The en flags.</param>
		/// <param name="iAttributeId">The i attribute id.</param>
		/// <param name="bOnline">The b online.</param>
		protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
		{
			// Only grid vector values are recorded; any other value type is ignored without
			// tracing.
			if (newValue is IAttrValueGridVectors)
			{
				object val = this.CalculateUpdate((IAttrValueGridVectors)newValue);
				this.Update(ModuleData, val);
			}
			
		}

		/// <summary>
		/// Called for subsequent updates of parameters
		/// </summary>
		/// <param name="newValue">The new value.</param>
		/// <param name="byFlags">The by flags.</param>
		/// <param name="enFlags">The en flags.</param>
		/// <param name="iAttributeId">The i attribute id.</param>
		/// <param name="bOnline">The b online.</param>
		public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
		{
			if (newValue is IAttrValueGridVectors)
			{
				object val = this.CalculateUpdate((IAttrValueGridVectors)newValue);
				this.Update(val);
			}
			
		}

		#endregion

		#region Helper

		/// <summary>
		/// Calculates the update.
		/// </summary>
		/// <param name="vectors">The vectors.</param>
		/// <returns></returns>
		private object CalculateUpdate(IAttrValueGridVectors vectors)
		{
			object newChanges = null;
			if (vectors != null)
			{
				System.Collections.ArrayList ReferenceList = new System.Collections.ArrayList();
				// Each vector is paired with its description at the same index, so the result
				// keeps the grid's item order.
				for (int i = 0; i < ((Types.IAttrValueListValueBase)vectors).GetItemCount(); i++)
				{
					SDKDDGridVector vector = new SDKDDGridVector(new SDKDDObjectReference(vectors.GetVectorDescription((UInt16)i)), vectors.GetVector((UInt16)i));

					ReferenceList.Add(vector);
				}
				// A typed SDKDDGridVector array is returned; a grid with no items gives an empty
				// array, not null.
				newChanges = ReferenceList.ToArray(typeof(SDKDDGridVector));
			}
			// Null is returned only when the vector value itself is null.
			return newChanges;
		}
		#endregion

	}
}
