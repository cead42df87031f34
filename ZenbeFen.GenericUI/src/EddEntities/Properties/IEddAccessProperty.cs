/*
 * Settable EddAccessType of an entity, with no change event or observer.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties {

    using ZenbeFen.GenericUI.EddDataTypes;

    public interface IEddAccessProperty {
        EddAccessType Access { get; set; }
    }
}
