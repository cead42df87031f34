/*
 * Runs the device driver decorator on a device type extension written to a temporary data folder
 * and checks how it reshapes the driver's TLOs: the identification header, the toolbar, images,
 * modules, labels per language and menu validity from conditions. The constructor writes the
 * extension and an empty Calib.dll, creates a FakeSdkManager on the folder and initializes the
 * decorator with the init string. Every test therefore starts from a fresh folder, which Dispose
 * deletes. Attributes are read through TriggerObserve for a single value, and through StartObserve
 * when a test must see later changes. In the last test, online values come from the manager's
 * Indexes map after StartDeviceDriver and a connected status.
 */
using System;
using System.IO;
using System.Threading;
using SDKTYPELIBLib;
using Types;
using Xunit;

namespace DeviceDriverDecorator.Tests
{
    public class DeviceDriverDecoratorTests : IDisposable
    {
        /// <summary>
        /// The ids here select the extension folder that the constructor creates.
        /// </summary>
        private const string InitString = "ManufacturerId=256|DeviceTypeId=1|DeviceTypeVersion=1|DDVersion=1|DeviceTypeName=Valve Positioner FF|DeviceTypeVendor=ZenbeFen|ClassificationId=3";

        /// <summary>
        /// The extension has header items, a toolbar with two buttons around a RightAlign, and
        /// elements: an image, menus, modules and a variable. It also removes one menu item and
        /// defines two conditions, kPa as a plain AND and kPaNested as the same test split into an
        /// outer and an inner condition.
        /// </summary>
        private const string Extension = @"<DeviceDriverDecoratorConfiguration xmlns='http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration'>
  <Meta><Author>Test</Author></Meta>
  <Header>
    <Content type='online'>
      <Section id_ref='Logo' align='left'/>
      <Section id_ref='XDTB_MAIN[0].PARAM.POS_DEADBAND' align='center'/>
    </Content>
  </Header>
  <Toolbars>
    <Toolbar id='MainToolbar'>
      <Button image_ref='Logo'><Caption>Setup</Caption><Tooltip>Open setup</Tooltip><OpenAction targetMenu='SetupMenu' functionId=''/></Button>
      <RightAlign/>
      <Button><Caption>Run</Caption><CallModuleAction moduleId='Calib'><Arg>1</Arg></CallModuleAction></Button>
    </Toolbar>
  </Toolbars>
  <Elements>
    <Image id='Logo'><Label>Logo</Label><Paths><Path>logo.png</Path><Path lang='de'>logo_de.png</Path></Paths></Image>
    <Menu id='SetupMenu'>
      <Label>Setup|de|Einrichtung</Label><Style type='PAGE'/>
      <Items><Item id_ref='XDTB_MAIN[0].PARAM.POS_DEADBAND'/><Columnbreak/><Item id_ref='Calib'/></Items>
      <Validity><Condition CondRef='kPa'><Results><BoolResult Id='1'>true</BoolResult><BoolResult Id='2'>false</BoolResult></Results></Condition></Validity>
    </Menu>
    <Module id='Calib'><Label>Calibration</Label><Style type='EMBEDDED_PLUGIN'/><Assembly><File>Calib.dll</File><Class>Calib.Module</Class></Assembly><Initialization><Token name='mode'>full</Token></Initialization></Module>
    <Module id='Remote' OverwriteBehaviour='InvalidateDDMenuOnMissingModule'><Label>Remote</Label><Style type='PAGE'/><ProgId>No.Such.Module</ProgId><Initialization/></Module>
    <Menu id='LimitsMenu'><Label>Limits</Label><Style type='PAGE'/><Items><Item id_ref='XDTB_MAIN[0].PARAM.POS_DEADBAND'/></Items>
      <Validity><Condition CondRef='kPaNested'><Results><BoolResult Id='1'>true</BoolResult><BoolResult Id='2'>false</BoolResult></Results></Condition></Validity>
    </Menu>
    <Variable id='Extra'><Label>Extra</Label></Variable>
  </Elements>
  <Redefinitions><Menu_Mod id='XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU'><Items_Mod><Remove id_ref='XDTB_MAIN[0].PARAM.ACT_AREA'/></Items_Mod></Menu_Mod></Redefinitions>
  <Conditions>
    <ConditionRoot name='kPa' expression='${XDTB_MAIN[0].PARAM.PRESSURE_UNITS} == 12 AND ${XDTB_MAIN[0].PARAM.POS_DEADBAND} &lt; 2.5'>
      <IF><ResultRef Id='1'/></IF><ELSE><ResultRef Id='2'/></ELSE>
    </ConditionRoot>
    <ConditionRoot name='kPaNested' expression='${XDTB_MAIN[0].PARAM.POS_DEADBAND} &lt; 2.5'>
      <IF><Condition expression='${XDTB_MAIN[0].PARAM.PRESSURE_UNITS} == 12'><IF><ResultRef Id='1'/></IF><ELSE><ResultRef Id='2'/></ELSE></Condition></IF><ELSE><ResultRef Id='2'/></ELSE>
    </ConditionRoot>
  </Conditions>
</DeviceDriverDecoratorConfiguration>";

        private readonly string _DataPath;
        private readonly FakeSdkManager _Manager;
        private readonly DeviceDriver.CDeviceDriver _Decorator;

        public DeviceDriverDecoratorTests()
        {
            // A unique folder per test instance, so test instances do not share files.
            _DataPath = Path.Combine(Path.GetTempPath(), "DddTests" + Guid.NewGuid().ToString("N"));
            // Folder names follow the init string: ManufacturerId 256 is 0x100, padded to 000100;
            // DeviceTypeId 1 gives 0001; the two versions 1 and 1 give 0101.
            string extensionPath = Path.Combine(_DataPath, "DeviceTypes", "000100", "0001", "0101");
            Directory.CreateDirectory(extensionPath);
            File.WriteAllText(Path.Combine(extensionPath, "DTExtension.xml"), Extension);
            // An empty file is enough for Calib's Assembly/File entry, which is why the Calib
            // module reports itself visible further down.
            File.WriteAllText(Path.Combine(_DataPath, "Calib.dll"), string.Empty);
            _Manager = new FakeSdkManager(_DataPath);
            _Decorator = new DeviceDriver.CDeviceDriver();
            _Decorator.Initialize("DeviceDriver", 0, InitString, _Manager);
        }

        public void Dispose()
        {
            // Deletes the folder with its contents; xUnit calls Dispose once per test instance.
            Directory.Delete(_DataPath, true);
        }

        /// <summary>
        /// Resolves the TLO by name, then the attribute id for index, and reads the value once
        /// through TriggerObserve, offline unless told otherwise.
        /// </summary>
        private IAttributeValueBase Attribute(string tloName, TLOItemAttributeIndex index, eOnOfflineIdx onOffline = eOnOfflineIdx.eOffline)
        {
            short tloId = _Decorator.GetTLOId(tloName);
            _Decorator.GetTLOKind(tloId);
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            return _Decorator.TriggerObserve(_Decorator.GetTLOAttributeId(tloId, (short)index), onOffline, out attrFlags, out paramFlags);
        }

        /// <summary>
        /// The value of a single-value attribute, as text.
        /// </summary>
        private static string Text(IAttributeValueBase value)
        {
            return ((IAttrValueSingleValueBase)value).GetValueString();
        }

        [Fact]
        public void DecoratorAppliesTheDeviceTypeExtensionOverTheDriver()
        {
            // The extension loaded without any reported errors.
            Assert.Empty(_Manager.Errors);

            IAttrValueMenuItems header = (IAttrValueMenuItems)Attribute("__DDC__OnlineIdentificationAreaMenu", TLOItemAttributeIndex.IDAT_ITEMS);
            // Header items keep the order of the online Content sections: Logo becomes an image
            // item, and the deadband stays a variable.
            Assert.Equal(new[] { "Logo", "XDTB_MAIN[0].PARAM.POS_DEADBAND" }, new[] { header.GetItemAttribute_Name(0), header.GetItemAttribute_Name(1) });
            Assert.Equal(new[] { eTLOKind.tloImage, eTLOKind.Variable }, new[] { header.GetItemAttribute_Kind(0), header.GetItemAttribute_Kind(1) });
            // A variable placed in the header gets this function, while its label still comes from
            // the driver.
            Assert.Equal("IDENTIFICATION_AREA_PARAMETERS", Text(Attribute("XDTB_MAIN[0].PARAM.POS_DEADBAND", TLOItemAttributeIndex.IDAT_FUNCTION)));
            Assert.Equal("Pos Deadband", Text(Attribute("XDTB_MAIN[0].PARAM.POS_DEADBAND", TLOItemAttributeIndex.IDAT_LABEL)));

            IAttrValueMenuItems toolbar = (IAttrValueMenuItems)Attribute("MainToolbar", TLOItemAttributeIndex.IDAT_ITEMS);
            // RightAlign counts as an item, so the second button is item 2 and gets the generated
            // name __DDC__ToolbarButton_2.
            Assert.Equal(3, toolbar.GetItemCount());
            Assert.Equal("__DDC__ToolbarButton_2", toolbar.GetItemAttribute_Name(2));
            // A button's function is its action XML wrapped in CW_TOOLBAR_ITEM.
            Assert.Equal("<CW_TOOLBAR_ITEM type=\"Button\"><OpenAction targetMenu=\"SetupMenu\" functionId=\"\"/></CW_TOOLBAR_ITEM>",
                Text(Attribute(toolbar.GetItemAttribute_Name(0), TLOItemAttributeIndex.IDAT_FUNCTION)));
            Assert.StartsWith("<CW_TOOLBAR_ITEM type=\"Button\"><CallModuleAction moduleId=\"Calib\"><Arg",
                Text(Attribute("__DDC__ToolbarButton_2", TLOItemAttributeIndex.IDAT_FUNCTION)));

            // An image's visibility attribute holds the path of its file, resolved in the
            // extension's folder.
            Assert.EndsWith(Path.Combine("0101", "logo.png"), Text(Attribute("Logo", TLOItemAttributeIndex.IDAT_VISIBILITY)));
            // Embedded plugin style: the Assembly file and Class become attributes, and the
            // Initialization tokens become name=value text.
            Assert.Equal("<CW_PLUGIN_STYLE BaseStyle=\"EMBEDDED_PLUGIN\" Assembly=\"Calib.dll\" Class=\"Calib.Module\">mode=full</CW_PLUGIN_STYLE>",
                Text(Attribute("Calib", TLOItemAttributeIndex.IDAT_FUNCTION)));
            Assert.True(((IAttrValueBoolean)Attribute("Calib", TLOItemAttributeIndex.IDAT_VISIBILITY)).GetValue());
            // Remote, whose ProgId names no module, reports itself not visible.
            Assert.False(((IAttrValueBoolean)Attribute("Remote", TLOItemAttributeIndex.IDAT_VISIBILITY)).GetValue());

            // The label keeps its default text before the first bar and language-text pairs after
            // it, so switching to de picks Einrichtung.
            Assert.Equal("Setup", Text(Attribute("SetupMenu", TLOItemAttributeIndex.IDAT_LABEL)));
            _Decorator.OnLanguageIDChange("de");
            Assert.Equal("Einrichtung", Text(Attribute("SetupMenu", TLOItemAttributeIndex.IDAT_LABEL)));

            // the menu's validity follows its condition on the offline values of the driver
            short menuId = _Decorator.GetTLOId("SetupMenu");
            int visibilityId = _Decorator.GetTLOAttributeId(menuId, (short)TLOItemAttributeIndex.IDAT_VISIBILITY);
            bool? observed = null;
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            IAttributeValueBase visibility = _Decorator.StartObserve(visibilityId, eOnOfflineIdx.eOffline,
                (value, af, pf, id, onOffline) => observed = ((IAttrValueBoolean)value).GetValue(), out attrFlags, out paramFlags);
            // StartObserve calls back at once with the current result. With the driver's offline
            // units the kPa condition is false, so the menu is invalid.
            Assert.False(observed.Value);

            short unitsId = _Decorator.GetTLOId("XDTB_MAIN[0].PARAM.PRESSURE_UNITS");
            // Setting the offline units to 12 fulfils the condition. The callback has already run
            // when the call returns, and the attribute object returned earlier reports the new
            // value too.
            _Decorator.ValueMenuItemSetValue(_Decorator.GetTLOAttributeId(unitsId, (short)eTLOAttribute.VALUE), eOnOfflineIdx.eOffline, (short)12, null);
            Assert.True(observed.Value);
            Assert.True(((IAttrValueBoolean)visibility).GetValue());
        }

        [Fact]
        public void MenuValidityFollowsTheResultOfANestedCondition()
        {
            short menuId = _Decorator.GetTLOId("LimitsMenu");
            int visibilityId = _Decorator.GetTLOAttributeId(menuId, (short)TLOItemAttributeIndex.IDAT_VISIBILITY);
            bool? observed = null;
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            _Decorator.StartObserve(visibilityId, eOnOfflineIdx.eOffline,
                (value, af, pf, id, onOffline) => observed = ((IAttrValueBoolean)value).GetValue(), out attrFlags, out paramFlags);
            // The offline deadband already meets the outer condition, but the inner one fails
            // until the units change.
            Assert.False(observed.Value);

            // only the inner condition's input changes: the outer one takes over its new result
            short unitsId = _Decorator.GetTLOId("XDTB_MAIN[0].PARAM.PRESSURE_UNITS");
            _Decorator.ValueMenuItemSetValue(_Decorator.GetTLOAttributeId(unitsId, (short)eTLOAttribute.VALUE), eOnOfflineIdx.eOffline, (short)12, null);
            Assert.True(observed.Value);
        }

        [Fact]
        public void DriverServesTlosAndReadsAndWritesTheDeviceThroughTheCommServer()
        {
            // The bytes the fake device returns for index 2050; the deadband read below yields
            // them as 1.5.
            _Manager.Indexes[2050] = new byte[] { 0x3F, 0xC0, 0x00, 0x00 };
            _Decorator.StartDeviceDriver();

            short identId = _Decorator.GetTLOId("__DDC_ADDONS.0.__DDC__IDENTCHECKRESULT");
            ManualResetEvent identified = new ManualResetEvent(false);
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            // Identification runs after StartDeviceDriver and the connected status, and the
            // observer signals once the check result reaches 1.
            _Decorator.StartObserve(_Decorator.GetTLOAttributeId(identId, (short)eTLOAttribute.VALUE), eOnOfflineIdx.eOnline,
                (value, af, pf, id, onOffline) => { if (((IAttrValueEnum1)value).GetValue() == 1) identified.Set(); }, out attrFlags, out paramFlags);
            _Decorator.OnConnectionStatusChange("FF", enumSDKConnectionState.SDKCS_CONNECTED);
            // Online work completes asynchronously, hence the waits with a 5 s limit.
            Assert.True(identified.WaitOne(5000));

            short tloId = _Decorator.GetTLOId("XDTB_MAIN[0].PARAM.POS_DEADBAND");
            Assert.Equal(eTLOKind.Variable, _Decorator.GetTLOKind(tloId));
            Assert.Equal("XDTB_MAIN[0].PARAM.POS_DEADBAND", _Decorator.GetTLOName(tloId));
            Assert.Equal("%", Text(Attribute("XDTB_MAIN[0].PARAM.DEVIATION_VALUE", (TLOItemAttributeIndex)5)));
            // The deadband can be shown or edited.
            Assert.Equal(eHandling.eH_DisplayOrEdit, ((IAttrValueHandling)Attribute("XDTB_MAIN[0].PARAM.POS_DEADBAND", (TLOItemAttributeIndex)eTLOAttribute.ACCESS)).GetValue());

            int valueId = _Decorator.GetTLOAttributeId(tloId, (short)eTLOAttribute.VALUE);
            float read = 0;
            ManualResetEvent readDone = new ManualResetEvent(false);
            _Decorator.StartObserve(valueId, eOnOfflineIdx.eOnline,
                (value, af, pf, id, onOffline) => { read = ((IAttrValueReal4)value).GetValue(); readDone.Set(); }, out attrFlags, out paramFlags);
            Assert.True(readDone.WaitOne(5000));
            // 0x3FC00000 read as a 4-byte real gives 1.5.
            Assert.Equal(1.5f, read);

            ManualResetEvent written = new ManualResetEvent(false);
            tParamFlags writeResult = tParamFlags.eParamFlags_None;
            // Writing 2.25 online reports Valid and NewValue to the callback and stores 0x40100000
            // at index 2050, the same big-endian real layout that the read used.
            _Decorator.ValueMenuItemSetValue(valueId, eOnOfflineIdx.eOnline, 2.25,
                (value, pf, id, onOffline) => { writeResult = pf; written.Set(); });
            Assert.True(written.WaitOne(5000));
            Assert.Equal(tParamFlags.eParamFlags_Valid | tParamFlags.eParamFlags_NewValue, writeResult);
            Assert.Equal(new byte[] { 0x40, 0x10, 0x00, 0x00 }, _Manager.Indexes[2050]);
        }
    }
}
