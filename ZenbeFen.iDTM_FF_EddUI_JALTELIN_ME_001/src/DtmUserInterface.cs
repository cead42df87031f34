/*
 * Presents a COM-visible device user interface control, exposed under DtmIdentity's ProgId and a
 * Guid equal to its ClassId. Its overrides supply a DtmBridge bound to this control and register
 * this assembly's image resources. They also build identification-area and online-protector
 * content through that bridge, so the bridge must exist before those content methods run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Reflection;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Logic.Components;

namespace ZenbeFen.iDTM_FF_EddUI_JALTELIN_ME_001
{
    [ComVisible(true)]
    [Guid("44955AF8-6805-4DA7-B388-69A537994A38")]
    [ProgId(DtmIdentity.ProgId)]
    public sealed class DtmUserInterface : ZenbeFen.GenericUI.Presentation.GaldaVo.DtmUserInterfaceControl
    {
        private Container components = null;

        public DtmUserInterface()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #region DTM User Interface Overrides

        protected override ZenbeFen.GenericUI.Presentation.Components.IEddManagedMenuItem CreateIdentificationAreaContent()
        {
            // The content manager gets both this control and its bridge through the two Initialize
            // overloads before any items are built.
            DtmIdentificationAreaContentManager idContentManager = new DtmIdentificationAreaContentManager();
            idContentManager.Initialize(this);
            idContentManager.Initialize(this.DtmBridge);
            // Device name and vendor are read from the bridge and passed into the default
            // identification items.
            return idContentManager.CreateDefaultHARTContentItems(this.DtmBridge.GetDeviceName(), this.DtmBridge.GetDeviceVendor());
        }

        protected override Image GetIdentificationAreaLogoRightSide()
        {
            return null;
        }

        protected override Image GetIdentificationAreaLogoLeftSide()
        {
            return null;
        }

        public override Image GetContentForOnlineProtector()
        {
            // The image is looked up by its LocalizedImage descriptor through the bridge's
            // resource manager.
            return this.DtmBridge.ResourceManager.GetImage(ZenbeFen.iDTM_FF_EddUI_JALTELIN_ME_001.DtmResources.Common.ConnectionNotEstabilished);
        }

        #endregion

        #region DTM Registration Overrides

        protected override IDtmBridge CreateDtmBridge()
        {
            // The bridge receives this control as its IDtmUserInterface, linking the two.
            return new ZenbeFen.iDTM_FF_EddUI_JALTELIN_ME_001.DtmBridge(this);
        }

        protected override void RegisterResources()
        {
            // Base resources are registered first, and this assembly's resource file is added
            // after them.
            base.RegisterResources();
            // Localization
            AssemblyName dtmAssemblyName = typeof(ZenbeFen.iDTM_FF_EddUI_JALTELIN_ME_001.DtmResources).Assembly.GetName();
            string dtmAssemblyNamespace = typeof(ZenbeFen.iDTM_FF_EddUI_JALTELIN_ME_001.DtmResources).Namespace;
            // The name is the namespace plus this suffix, giving
            // "ZenbeFen.iDTM_FF_EddUI_JALTELIN_ME_001.ZenbeFen.iDTM_FF_EddUI_JALTELIN_ME_001.Images.resources",
            // which must match the embedded resource name exactly.
            this.DtmBridge.RegisterResourceFile(dtmAssemblyName, dtmAssemblyNamespace + ".ZenbeFen.iDTM_FF_EddUI_JALTELIN_ME_001.Images.resources");
        }

        #endregion
    }
}
