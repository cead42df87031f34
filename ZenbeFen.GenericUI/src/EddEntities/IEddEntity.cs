/*
 * Common interface of every EDD entity: its name, type, reference, parent entity and access type,
 * plus Initialize with an IDtmBridge, an IsInitialized flag and Deinitialize. Everything above
 * Initialize is declared for access at any time.
 */
namespace ZenbeFen.GenericUI.EddEntities {

    using System;
    using ZenbeFen.GenericUI.DtmBridge;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.EddEntities;
    using ZenbeFen.GenericUI.Logic;
    using ZenbeFen.GenericUI.Observers;
    using ZenbeFen.GenericUI.Observers.Logic;

    // Gemeinsame Schnittstelle von EDD-Entities.

    public interface IEddEntity {

        // ******* allgemeines *********
        string EntityName { get; }
        EddEntityType EntityType { get; }
        IEddEntityRef EntityRef { get; }
        IEddEntity ParentEntity { get; }
        /// <summary>
        /// Both overloads return an IEddEntity selected by parent type, given as one Type or as an
        /// array of types.
        /// </summary>
        IEddEntity FilterParent(Type parentType);
        IEddEntity FilterParent(Type[] parentTypes);
        EddAccessType GetAccessType();

        // ********** bis hier hin auf alles zugreifen *******

        void Initialize(IDtmBridge dtmBridge);

        bool IsInitialized { get; }

        void Deinitialize();
    }
}
