/*
 * ImagePath is typed as System.Drawing.Image, with an ImagePathChanged event and a settable
 * IEddImagePathObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using System.Drawing;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddImagePathProperty {
        Image ImagePath { get; set; }
        event EventHandler ImagePathChanged;
        IEddImagePathObserver ImagePathObserver { get; set; }
    }
}
