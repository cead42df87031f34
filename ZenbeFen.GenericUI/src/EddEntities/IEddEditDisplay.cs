/*
 * Edit display entity with a label, its items and menu qualifiers; being navigable it has Enter
 * and Leave, and Show displays it.
 */
namespace ZenbeFen.GenericUI.EddEntities {

    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.EddEntities.Properties;

    //****************** Edit-Display *****************************

    public interface IEddEditDisplay : 
        IEddEntity,
        IEddLabelProperty,
        IEddEditDisplayItemsProperty,
        IEddMenuQualifiersProperty,
        IEddNavigableEntity
    {

        void Show();
    }
}
