/*
 * Contracts shared by the decorator: a start and teardown pair, access to the wrapped driver, and
 * edits to the driver's top-level objects and conditions. Attributes that can localize themselves
 * produce a value through the decorating CDeviceDriver.
 */
using DeviceDriverAccess;
using System.Xml.Serialization;
using CoDIA.Infrastructure.DesignByContract;
using Types;

namespace ZenbeFen.DeviceDriverDecorator
{
	using Configuration;
	using CustomAttributes;
	namespace Interface
	{
		/// <summary>
		/// Implementers pair Initialize with a later Dismantle.
		/// </summary>
		public interface IConditional
		{
			void Initialize();
			void Dismantle();
		}

		public interface IDeviceDriverDecorator
		{
			IDeviceDriver GetOriginalDeviceDriver { get; }
		}

		/// <summary>
		/// Adds top-level objects, sets their attributes by index and attaches condition trees
		/// taken from the configuration.
		/// </summary>
		public interface IEddModification
		{
			void AddTLO(string tloName, eTLOKind tloKind);
			void SetTLOAttribute(string tloName, short attributeIndex, object attributeValue);
			void AddCondition(DeviceDriverDecoratorConfigurationConditionRoot conditionRootNode);
		}

		internal interface ILocalizableAttribute
		{
			IAttributeValueBase Localize(DeviceDriver.CDeviceDriver decorator);
		}
	}
}
