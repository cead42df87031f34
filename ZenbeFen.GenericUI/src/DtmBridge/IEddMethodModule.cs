namespace ZenbeFen.GenericUI.DtmBridge {

    using System;
    using ZenbeFen.GenericUI.Presentation;
    using ZenbeFen.GenericUI.Presentation.Messages;
    using ZenbeFen.GenericUI.EddDataTypes;
    // Managed APIs of the EDD-Method-Module.
    public interface IEddMethodModule {
        // DTM-Bridge.
        IDtmBridge DtmBridge { get; }
        // EDD-Method-Form.
        IEddMethodForm MethodForm { get; }
        // Parameters-Access-Type.
        EddAccessType ParametersAccessType { get; }
        // Process GUI-Messages.
        void ProcessMessage(IGuiMessage msg);
    }
}
