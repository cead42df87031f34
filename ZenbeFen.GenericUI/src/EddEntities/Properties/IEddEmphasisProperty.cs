/*
 * Emphasis as a bool, with an EmphasisChanged event and a settable IEddEmphasisObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties {

    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddEmphasisProperty {
        bool Emphasis { get; set; }
        event EventHandler EmphasisChanged;
        IEddEmphasisObserver EmphasisObserver { get; set; }
    }
}
