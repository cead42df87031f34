/*
 * Turns the grid-vectors attribute read from the SDK into an EddVector array and keeps it current
 * as labels and variables inside it change. ParseNativeValueToVectors builds one EddVector per
 * grid vector and one EddVectorItem per element, resolving references through ParseVectorItem into
 * variables or label observers. Label observers are shared per label name in two dictionaries and
 * link back to the vectors or items that show their text, and a label change feeds the observer
 * back into the same parse method. ReleaseVectors and InitializeVectors unlink and hook the
 * vectors that leave or enter Value, and variable events raise PerformValueChanged.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.Data.EddEntities;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;
using ZenbeFen.GenericUI.DtmBridge.Observers;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Logic.EddEntities;
using ZenbeFen.GenericUI.Observers;
using CoDIA.Infrastructure.DesignByContract;
using CWBASEINTERFACESLib;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Observers
{
	public class SdkGridVectorsObserver : SdkObserver
	{
		/// <summary>
		/// holder of labels name as key and Vectors link object as value
		/// Where vectors link object is list of uilibary.dll EddVector objects
		/// </summary>
		private class EddVectorLabelObserver : EddLabelObserver
		{
			#region Data members
			/// <summary>
			/// Vectors that show this label; Contains uses Equals, so a vector is linked at most
			/// once.
			/// </summary>
			private ArrayList _LinkedVectors;
			#endregion Data members

			#region Events
			/// <summary>
			/// Raised with this observer as sender whenever the base ValueChanged fires, so the
			/// grid observer can tell which label changed.
			/// </summary>
			public event EventHandler LabelChanged;
			#endregion Events

			#region Construction and Destruction
			public EddVectorLabelObserver(ZenbeFen.GenericUI.Observers.IObserver concreteObserver)
				: base(concreteObserver)
			{
				_LinkedVectors = new ArrayList();
				ValueChanged += new EventHandler(OnBaseValueChanged);
			}
			#endregion Construction and Destruction

			#region Operations
			public void AddVectorLink(EddVector vector)
			{
				if (_LinkedVectors != null && !_LinkedVectors.Contains(vector))
				{
					_LinkedVectors.Add(vector);
				}
			}
			public void RemoveVectorLink(EddVector vector)
			{
				if (_LinkedVectors != null && _LinkedVectors.Contains(vector))
				{
					_LinkedVectors.Remove(vector);
				}
			}
			/// <summary>
			/// Finds the linked vector equal to the argument and returns the stored instance, so
			/// SetLabel reaches the object the grid holds; gives null for a null argument, an
			/// unlinked vector or after Dispose.
			/// </summary>
			public EddVector GetVectorLink(IEddVector vector)
			{
				EddVector result = null;

				if (_LinkedVectors != null && vector != null)
				{
					int index = _LinkedVectors.IndexOf(vector);

					if (index != -1)
					{
						result = _LinkedVectors[index] as EddVector;
					}
				}

				return result;
			}
			#endregion Operations

			#region Properties
			public int VectorLinksCount
			{
				get
				{
					if (_LinkedVectors == null)
					{
						return 0;
					}

					return _LinkedVectors.Count;
				}
			}
			#endregion Properties

			#region Overrides
			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					// Clearing LabelChanged and unhooking the base event keep a disposed observer
					// from feeding the grid again.
					LabelChanged = null;
					ValueChanged -= new EventHandler(OnBaseValueChanged);
					_LinkedVectors = null;
				}

				base.Dispose(disposing);
			}
			#endregion Overrides

			#region Event handling
			private void OnBaseValueChanged(object sender, EventArgs e)
			{
				if (LabelChanged != null)
				{
					LabelChanged(this, EventArgs.Empty);
				}
			}
			#endregion Event handling
		}
		/// <summary>
		/// holder of item labels name as key and vectors link object as value
		/// Where vectors link object is list of uilibary.dll EddVectorItem objects
		/// </summary>
		private class EddVectorItemLabelObserver : EddLabelObserver
		{
			#region Data members
			private ArrayList _LinkedItems;
			#endregion Data members

			#region Events
			public event EventHandler LabelChanged;
			#endregion Events

			#region Construction and Destruction
			public EddVectorItemLabelObserver(ZenbeFen.GenericUI.Observers.IObserver concreteObserver)
				: base(concreteObserver)
			{
				_LinkedItems = new ArrayList();
				ValueChanged += new EventHandler(OnBaseValueChanged);
			}
			#endregion Construction and Destruction

			#region Operations
			public void AddVectorItemLink(EddVectorItem vectorItem)
			{
				if (_LinkedItems != null && !_LinkedItems.Contains(vectorItem))
				{
					_LinkedItems.Add(vectorItem);
				}
			}
			public void RemoveVectorItemLink(EddVectorItem vectorItem)
			{
				if (_LinkedItems != null && _LinkedItems.Contains(vectorItem))
				{
					_LinkedItems.Remove(vectorItem);
				}
			}
			public EddVectorItem GetVectorItemLink(IEddVectorItem vectorItem)
			{
				EddVectorItem result = null;

				if (_LinkedItems != null && vectorItem != null)
				{
					int index = _LinkedItems.IndexOf(vectorItem);

					if (index != -1)
					{
						result = _LinkedItems[index] as EddVectorItem;
					}
				}

				return result;
			}
			#endregion Operations

			#region Properties
			public int VectorItemLinksCount
			{
				get
				{
					if (_LinkedItems == null)
					{
						return 0;
					}

					return _LinkedItems.Count;
				}
			}
			#endregion Properties

			#region Overrides
			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					LabelChanged = null;
					ValueChanged -= new EventHandler(OnBaseValueChanged);
					_LinkedItems = null;
				}

				base.Dispose(disposing);
			}
			#endregion Overrides

			#region Event handling
			private void OnBaseValueChanged(object sender, EventArgs e)
			{
				if (LabelChanged != null)
				{
					LabelChanged(this, EventArgs.Empty);
				}
			}
			/// <summary>
			/// Copies the label text into each linked item whose value differs and reports whether
			/// any did; with items holding "A" and "B" and label "B", only the first is written and
			/// true is returned.
			/// </summary>
			public bool UpdateItems()
			{
				bool result = false;

				foreach (EddVectorItem item in _LinkedItems)
				{
					if (!Value.Equals(item.Value))
					{
						result = true;
						item.Value = Value;
					}
				}

				return result;
			}
			#endregion Event handling
		}
		#region Data members
		IDtmBridge _DtmBridge;
		/// <summary>
		/// Label name to the shared vector-label observer; an entry is removed and disposed when
		/// its last vector is released.
		/// </summary>
		private HybridDictionary _VectorLabelObservers;
		/// <summary>
		/// Reference name to the shared item-label observer; entries stay until Dispose.
		/// </summary>
		private HybridDictionary _VectorItemLabelObservers;
		/// <summary>
		/// New variables get this as their grid parent, or null if it isn't an EddGrid.
		/// </summary>
		private IEddEntity _ParentEntity;
		#endregion Data members

		#region Construction and Destruction
		public SdkGridVectorsObserver(IEddEntity parentEntity,
			ZenbeFen.GenericUI.DtmBridge.Observers.ObserverManagerBase manager,
			ISDKObserver sdkObserver,
			IEddVector[] initialValue,
			ISynchronizeInvoke synchronizeInvokeProvider, IDtmBridge dtmBridge)
			:
		base(manager, enumSDKStdAttributeObserver.SDK_DD_ATTR_OBSERVER_GRID_VECTORS, sdkObserver, initialValue, synchronizeInvokeProvider)
		{
			DbC.RequireParameterNotNull(this, parentEntity);
			_ParentEntity = parentEntity;

			// May be null; then references resolve to nothing and vectors get no label observers.
			_DtmBridge = dtmBridge;
			_VectorLabelObservers = new HybridDictionary();
			_VectorItemLabelObservers = new HybridDictionary();

			AssingParseNativeValueMethod(new ParseNativeValueMethod(ParseNativeValueToVectors));
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Must run before the dictionary is dropped, since ReleaseVectors uses it to
				// unlink vectors and dispose observers whose last link goes.
				ReleaseVectors((IEddVector[])Value);
				_VectorLabelObservers = null;

				if (_VectorItemLabelObservers != null)
				{
					foreach (EddVectorItemLabelObserver observer in _VectorItemLabelObservers.Values)
					{
						observer.Dispose();
					}
					_VectorItemLabelObservers = null;
				}
			}

			base.Dispose(disposing);
		}
		#endregion Construction and Destruction

		#region Event handling
		/// <summary>
		/// Parses the native value into an EddVector array
		/// </summary>
		/// <param name="arguments"></param>
		private void ParseNativeValueToVectors(ParseNativeValueMethodArgs arguments)
		{
			if (arguments.NativeValue != null)
			{
				ArrayList newVectors = null;

				try
				{
					// A vector label changed. The shallow clone keeps the same vector objects, so
					// SetLabel changes them in place, and the cloned array is assigned only if
					// some label actually differed.
					if (arguments.NativeValue is EddVectorLabelObserver)
					{
						EddVectorLabelObserver labelObserver = arguments.NativeValue as EddVectorLabelObserver;
						IEddVector[] newValue = (IEddVector[])arguments.Value;
						newValue = (IEddVector[])newValue.Clone();
						bool labelsUpdated = false;

						foreach (IEddVector vector in newValue)
						{
							EddVector realVector = labelObserver.GetVectorLink(vector);

							if (realVector != null && !string.Equals(realVector.Label, labelObserver.Value))
							{
								realVector.SetLabel(labelObserver.Value);
								labelsUpdated = true;
							}
						}

						if (labelsUpdated)
						{
							arguments.Value = newValue;
						}
					}
					else if (arguments.NativeValue is EddVectorItemLabelObserver)
					{
						EddVectorItemLabelObserver labelObserver = arguments.NativeValue as EddVectorItemLabelObserver;

						// An item label changed; UpdateItems writes the text into the linked items
						// and the array itself is kept, since only items inside it changed.
						if (labelObserver.UpdateItems())
						{
							arguments.Value = arguments.Value;
						}
					}
					else
					{
						DbC.Require(this, arguments.NativeValue is Array, "The native value isn't an Array.");
						Array vectors = null;

						// The SDK array is copied under its SyncRoot so the loop reads a fixed
						// snapshot.
						lock (((Array)arguments.NativeValue).SyncRoot)
						{
							vectors = (arguments.NativeValue as Array).Clone() as Array;
						}

						newVectors = new ArrayList();

						foreach (ISDKDDGridVector vector in vectors)
						{
							// Null grid vectors are skipped, so the result can be shorter than the
							// SDK array.
							if (vector != null)
							{
								ArrayList items = new ArrayList();

								for (int i = 0; i < vector.Count; i++)
								{
									object vectorItem = ParseVectorItem(vector.GetItem(i));

									// Unresolved references come back null and are dropped, so a
									// vector can hold fewer items than vector.Count.
									if (vectorItem != null)
									{
										EddVectorItem item = new EddVectorItem();

										// A variable is bound to the item, a label observer links
										// the item and copies its current text, and any other
										// object becomes the value.
										if (vectorItem is IEddVariable)
										{
											item.Variable = vectorItem as IEddVariable;
										}
										else if (vectorItem is EddVectorItemLabelObserver)
										{
											EddVectorItemLabelObserver labelObserver = vectorItem as EddVectorItemLabelObserver;
											labelObserver.AddVectorItemLink(item);
											item.Value = labelObserver.Value;
										}
										else
										{
											item.Value = vectorItem;
										}

										items.Add(item);
									}
								}

								// Vectors start with an empty label; only a named description of
								// label type attaches a label observer.
								EddVector newVector = new EddVector(string.Empty, (IEddVectorItem[])items.ToArray(typeof(IEddVectorItem)));

								if (vector.Description != null && vector.Description.Type == enumSDKDDObjectType.SDK_DD_EDD_OBJECT_LABEL &&
									!string.IsNullOrEmpty(vector.Description.Name))
								{
									newVector.LabelObserverName = vector.Description.Name;
									// Vectors sharing a label name share one observer, and a new
									// vector takes its current text at once.
									EddVectorLabelObserver existingObserver = _VectorLabelObservers[newVector.LabelObserverName] as EddVectorLabelObserver;

									if (existingObserver != null)
									{
										newVector.SetLabel(existingObserver.Value);
										existingObserver.AddVectorLink(newVector);
									}
									else if (_DtmBridge != null && !_DtmBridge.IsDisposed)
									{
										// For the first vector with this label, an SdkObserver on
										// the named object's label attribute is wrapped, stored,
										// linked and subscribed before being enabled. Without a
										// live bridge or an SdkObserverManager the vector keeps an
										// empty label.
										SdkObserverManager manager = _DtmBridge.ObserverManager as SdkObserverManager;

										if (manager != null)
										{
											SdkObjectObserver sdkObject = manager.GetSdkObjectObserver(newVector.LabelObserverName, _DtmBridge.GuiConfiguration.DtmSettings.RootMenuAccess);
											ISDKObserver sdkLabelObserver = manager.GetSdkAttributeObserver(sdkObject, enumSDKStdAttributeObserver.SDK_EDD_OBJECT_LABEL);

											SdkObserver labelObserver = new SdkObserver(manager, enumSDKStdAttributeObserver.SDK_EDD_OBJECT_LABEL,
																						sdkLabelObserver, string.Empty, manager.SynchronizeInvokeProvider);
											existingObserver = new EddVectorLabelObserver(labelObserver);
											_VectorLabelObservers[newVector.LabelObserverName] = existingObserver;
											existingObserver.AddVectorLink(newVector);
											existingObserver.LabelChanged += new EventHandler(OnVectorLabelObserverValueChanged);
											existingObserver.Enabled = true;
										}
									}
								}

								newVectors.Add(newVector);
							}
						}

						IEddVector[] newValue = (IEddVector[])newVectors.ToArray(typeof(IEddVector));
						IEddVector[] oldValue = (IEddVector[])arguments.Value;

						// Value is replaced when the count differs or any pair differs by
						// EddVector.Equals; old 2 and new 3 vectors replace it at once, while 2
						// equal pairs keep the old array.
						if (oldValue.Length != newValue.Length)
						{
							arguments.Value = newValue;
						}
						else
						{
							for (int i = 0; i < oldValue.Length; i++)
							{
								if (!EddVector.Equals(oldValue[i], newValue[i]))
								{
									arguments.Value = newValue;
									break;
								}
							}
						}

						// Whichever array is not kept is released: the old one after a change,
						// otherwise the freshly built duplicate with its label links.
						IEddVector[] releaseableVectors = arguments.ValueChanged ? oldValue : newValue;
						ReleaseVectors(releaseableVectors);

						if (arguments.ValueChanged)
						{
							// Only vectors that became Value get their variables hooked.
							InitializeVectors(newValue);
						}
					}
				}
				catch (Exception exception)
				{
					// newVectors is null in the label branches, so this releases only a partly
					// built SDK parse.
					ReleaseVectors(newVectors);
					DbC.Fail(this, "Failed to parse grid vectors.", exception);
				}
			}
		}
		/// <summary>
		/// Undoes parsing for each vector: drops its link in the vector-label observer, removing
		/// and disposing that observer once no vector uses it, then releases every EddVectorItem.
		/// </summary>
		private void ReleaseVectors(ICollection vectors)
		{
			if (vectors != null)
			{
				foreach (IEddVector vector in vectors)
				{
					if (_VectorLabelObservers != null)
					{
						EddVector eddVector = vector as EddVector;
						if (eddVector != null)
						{
							EddVectorLabelObserver observer = _VectorLabelObservers[eddVector.LabelObserverName] as EddVectorLabelObserver;

							if (observer != null)
							{
								observer.RemoveVectorLink(eddVector);

								if (observer.VectorLinksCount == 0)
								{
									_VectorLabelObservers.Remove(eddVector.LabelObserverName);
									observer.Dispose();
								}
							}
						}
					}

					foreach (IEddVectorItem item in vector.Items)
					{
						if (item is EddVectorItem)
						{
							(item as EddVectorItem).Release();
						}
					}
				}
			}
		}
		/// <summary>
		/// Hooks each EddVariable item to OnVectorItemChanged for validity, handling, value,
		/// format, enum, type-code and state changes, then initialises it with the bridge. Hooking
		/// a vector twice would raise PerformValueChanged twice per event.
		/// </summary>
		private void InitializeVectors(ICollection vectors)
		{
			if (vectors != null)
			{
				foreach (IEddVector vector in vectors)
				{
					foreach (IEddVectorItem item in vector.Items)
					{
						EddVariable variable = null;

						if (item is EddVectorItem)
						{
							variable = (item as EddVectorItem).Variable as EddVariable;
						}

						if (variable != null)
						{
							variable.ValidityChanged += new EventHandler(OnVectorItemChanged);
							variable.HandlingChanged += new EventHandler(OnVectorItemChanged);
							variable.VariableValueChanged += new EventHandler(OnVectorItemChanged);
							variable.DisplayFormatChanged += new EventHandler(OnVectorItemChanged);
							variable.EnumItemsChanged += new EventHandler(OnVectorItemChanged);
							variable.VariableValueTypeCodeChanged += new EventHandler(OnVectorItemChanged);
							variable.StateMachine.ParallelStatesChanged += new EventHandler(OnVectorItemChanged);

							variable.Initialize(_DtmBridge);
						}
					}
				}
			}
		}
		/// <summary>
		/// Non-reference items are returned as plain values. A nameless reference, or any reference
		/// while the bridge is null or disposed, yields null. Variable references become new
		/// EddVariable objects, and label references return the shared item-label observer for that
		/// name, created on first use, or null if it can't be created; other types yield null.
		/// </summary>
		private object ParseVectorItem(object item)
		{
			if (item is ISDKDDObjectReference)
			{
				if (_DtmBridge != null && !_DtmBridge.IsDisposed)
				{
					ISDKDDObjectReference reference = item as ISDKDDObjectReference;

					if (!string.IsNullOrEmpty(reference.Name))
					{
						if (reference.Type == enumSDKDDObjectType.SDK_DD_EDD_OBJECT_VARIABLE)
						{
							return new EddVariable(new EddEntityRef(reference.Name, EddEntityType.Variable), _ParentEntity as EddGrid);
						}
						else if (reference.Type == enumSDKDDObjectType.SDK_DD_EDD_OBJECT_LABEL)
						{
							EddVectorItemLabelObserver existingObserver = _VectorItemLabelObservers[reference.Name] as EddVectorItemLabelObserver;

							if (existingObserver == null && _DtmBridge != null && !_DtmBridge.IsDisposed)
							{
								SdkObserverManager manager = _DtmBridge.ObserverManager as SdkObserverManager;

								if (manager != null)
								{
									SdkObjectObserver sdkObject = manager.GetSdkObjectObserver(reference.Name, _DtmBridge.GuiConfiguration.DtmSettings.RootMenuAccess);
									ISDKObserver sdkLabelObserver = manager.GetSdkAttributeObserver(sdkObject, enumSDKStdAttributeObserver.SDK_EDD_OBJECT_LABEL);

									SdkObserver labelObserver = new SdkObserver(manager, enumSDKStdAttributeObserver.SDK_EDD_OBJECT_LABEL,
																				sdkLabelObserver, string.Empty, manager.SynchronizeInvokeProvider);
									existingObserver = new EddVectorItemLabelObserver(labelObserver);

									_VectorItemLabelObservers[reference.Name] = existingObserver;
									existingObserver.LabelChanged += new EventHandler(OnVectorItemLabelObserverValueChanged);
									existingObserver.Enabled = true;
								}
							}

							return existingObserver;
						}
					}
				}

				return null;
			}

			return item;
		}
		private void OnVectorItemChanged(object sender, EventArgs e)
		{
			// Only live variables count; a sender reporting IsDisposed is ignored.
			IEddVariable variable = sender as IEddVariable;
			IDisposedProperty se = sender as IDisposedProperty;

			if (variable != null)
			{
				if (se == null || (sender != null && !se.IsDisposed))
				{
					//в случае НЕ изменения указанного свойства (пример CreatedInContext)
					//все равно отрабатывают события (старое и новое значение одинаковое)
					//так как проверка на изменения не реализована в Upload переменных
					//В связи с этим заниженное свойство Enabled в основном классе не решает проблему 
					//обработки повторной перерисовки гриды
					if (Enabled)
					{
						PerformValueChanged();
					}
				}
			}
		}
		private void OnVectorLabelObserverValueChanged(object sender, EventArgs e)
		{
			EddVectorLabelObserver labelObserver = sender as EddVectorLabelObserver;

			if (labelObserver != null && !labelObserver.IsDisposed)
			{
				// Passes the observer itself as the new native value; ParseNativeValueToVectors
				// has a branch for this type.
				SetValueInternal(labelObserver);
			}
		}
		private void OnVectorItemLabelObserverValueChanged(object sender, EventArgs e)
		{
			EddVectorItemLabelObserver labelObserver = sender as EddVectorItemLabelObserver;

			if (labelObserver != null && !labelObserver.IsDisposed)
			{
				SetValueInternal(labelObserver);
			}
		}
		#endregion Event handling
	}
}
