/*
 * Parameter image as a System.Drawing.Image, with a ParameterImageChanged event and a settable
 * IEddParameterImageObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using System.Drawing;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddParameterImageProperty {
        Image ParameterImage { get; set; }
        event EventHandler ParameterImageChanged;
        IEddParameterImageObserver ParameterImageObserver { get; set; }
    }
}
