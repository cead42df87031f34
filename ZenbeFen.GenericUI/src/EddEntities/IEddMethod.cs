namespace ZenbeFen.GenericUI.EddEntities
{
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.EddEntities.Properties;

    //********* EDD-METHOD ********
    // Beschreibung: entspricht der EDD-Method
    // Geschwisterklassse von EddGraph

    public interface IEddMethod : 
        IEddEntity, 
        IEddLabelProperty,
        IEddHelpProperty,
        IEddValidityProperty,
        IEddAccessProperty,
        IEddMenuQualifiersProperty,
        IEddNavigableEntity
    {
        // ******* Methode starten *********************
        
        void Execute();

    }
}
