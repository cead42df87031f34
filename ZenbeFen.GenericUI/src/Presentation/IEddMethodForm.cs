/*
 * Form for method dialogs: Initialize binds it to a method module, MethodModule returns that
 * module, and ProcessMessage hands the form GUI messages to handle.
 */
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Presentation
{
    /// <summary>
    /// Represents a form, which can display method
    /// dialogs.
    /// </summary>
    public interface IEddMethodForm : IGuiForm
    {
        void Initialize(IEddMethodModule methodModule);

        IEddMethodModule MethodModule { get; }

        void ProcessMessage(IGuiMessage msg);
    }
}
