using System;
using System.Collections;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace DeviceDriver
{
    public partial class CFFDeviceBlock
    {
        /// <summary>
        /// Native storage of one interpreter device image.
        /// </summary>
        private const uint _InterpreterDeviceImageSize = 64;

        public CDeviceDriver GetDeviceDriver()
        {
            return _DeviceDriver;
        }

        /// <summary>
        /// Online the block info also serves the offline side until an offline info of its own is set.
        /// </summary>
        private void SetBlockInfo(CFFDeviceBlockInfo blockInfo, Types.eOnOfflineIdx onOffline)
        {
            if (onOffline == Types.eOnOfflineIdx.ONLINE)
            {
                _BlockInfoOnline = blockInfo;
                if (_BlockInfoOffline == null)
                    _BlockInfoOffline = blockInfo;
            }
            else
            {
                _BlockInfoOffline = blockInfo;
            }
        }

        /// <summary>
        /// Opens the block in the interpreter for the given side and creates its interpreter device image.
        /// </summary>
        public unsafe bool OpenBlock(Types.eOnOfflineIdx enOnOffline)
        {
            CFFDeviceBlockInfo info = GetBlockInfo(enOnOffline);
            CStringWrapper tag = new CStringWrapper(info.get_Tag());
            int blockHandle = _InvalidBlockHandle;
            int deviceHandle = _DeviceDriver.GetDDSDeviceHandle(enOnOffline);
            bool opened = Module.DDSWrapperOpenBlock(_DeviceDriver.GetOFCInterpreter(), tag.c_str(), info.get_DDItemId(), info.get_DDMemberId(),
                info.get_StartIndex(), info.get_NumView3Objects(), info.get_NumView4Objects(), info.get_ViewIndex(), info.get_ParameterCount(),
                &blockHandle, &deviceHandle, (uint)_blockInstanceNumber);
            GC.KeepAlive(tag);
            if (!opened)
            {
                Log.Error(this, string.Format("Failed to open block {0} ({1}).", _TLOName, enOnOffline));
                return false;
            }

            VMBlock* vmBlock = Module.DDSWrapperGetBlock(_DeviceDriver.GetOFCInterpreter(), blockHandle);
            InterpreterDeviceImage* image = (InterpreterDeviceImage*)Module.@new(_InterpreterDeviceImageSize);
            image = Module.InterpreterDeviceImageConstruct(image, blockHandle, (short)_blockInstanceNumber, enOnOffline == Types.eOnOfflineIdx.ONLINE, null);
            if (enOnOffline == Types.eOnOfflineIdx.ONLINE)
            {
                _BlockHandleOnline = blockHandle;
                _VMBlockOnline = vmBlock;
                _InterpreterDeviceImageOnline = image;
            }
            else
            {
                _BlockHandleOffline = blockHandle;
                _VMBlockOffline = vmBlock;
                _InterpreterDeviceImageOffline = image;
            }
            _DeviceDriver.SetBlockByHandle(blockHandle, this);
            return true;
        }

        /// <summary>
        /// The TLO of the VM item: the existing one with its name, else a new one (the block's ST_REV parameter gets its
        /// own kind of TLO). The TLO is bound to the item for the given side.
        /// </summary>
        public unsafe CTLODataItemOFC AddTLODataItemOFC(VMBlockItem* pVMBlockItem, Types.eOnOfflineIdx enOnOffline)
        {
            DbC.Assert(this, pVMBlockItem != null, "AddTLODataItemOFC: VM item is null");

            string tloName = _DeviceDriver.SymbolicNames.CreateTLOName(this, pVMBlockItem);
            CTLODataItemOFC dataItem = _DeviceDriver.GetTLODataItem(tloName) as CTLODataItemOFC;
            if (dataItem == null)
            {
                Types.eTLOKind kind = CSymbolicNames.SymbolKindToTLOKind((enDDSymbolKind)pVMBlockItem->symbolKind);
                if (tloName.EndsWith(".ST_REV"))
                {
                    dataItem = new CTLODataItemStRev(_DeviceDriver, tloName);
                    _STRevParameter = dataItem;
                }
                else
                {
                    dataItem = new CTLODataItemOFC(_DeviceDriver, tloName, kind);
                }
                _DeviceDriver.AddTLODataItem(dataItem);
            }
            dataItem.Initialize(this, pVMBlockItem, enOnOffline);
            return dataItem;
        }

        /// <summary>
        /// The members of the block's files are kept in the persistence.
        /// </summary>
        private unsafe void MakeFileMembersPersistent(VMBlock* vmBlock)
        {
            for (int fileIndex = 0; fileIndex < Module.collection_size(vmBlock->files); fileIndex++)
            {
                VMBlockItem* file = (VMBlockItem*)Module.collection_value_at(vmBlock->files, fileIndex);
                if (file != null)
                {
                    CTLODataItemOFC dataItem = _DeviceDriver.GetDataItemOFC(this, file);
                    if (dataItem != null)
                        dataItem.Persistent = true;
                }
            }
        }

        /// <summary>
        /// Writes the variable's value from the VM to the device (online) or keeps it in the offline image.
        /// </summary>
        public unsafe bool CommitVariable(CTLODataItemOFC dataItem, Types.eOnOfflineIdx enOnOffline, uint menuId)
        {
            InterpreterDeviceImage* image = (enOnOffline == Types.eOnOfflineIdx.ONLINE) ? _InterpreterDeviceImageOnline : _InterpreterDeviceImageOffline;
            VMVar* pVMVar = (VMVar*)dataItem.GetVMBlockItem(enOnOffline);
            if (image == null || pVMVar == null)
                return false;
            VMMenu* menu = (menuId != 0) ? ResolveMenu(enOnOffline, menuId) : null;
            return Module.InterpreterWriteVar(image, pVMVar, null, null, menu);
        }

        public unsafe bool WriteVariable(CTLODataItemOFC dataItem, Types.eOnOfflineIdx enOnOffline, object value)
        {
            VMVar* pVMVar = (VMVar*)dataItem.GetVMBlockItem(enOnOffline);
            EVAL_VAR_VALUE evalValue = CEvalValue.FromObject(pVMVar, value);
            if (!Module.VMVarSetValue(pVMVar, &evalValue))
                return false;
            return CommitVariable(dataItem, enOnOffline);
        }

        public unsafe bool ReadVariable(CTLODataItemOFC dataItem)
        {
            VMVar* pVMVar = (VMVar*)dataItem.GetVMBlockItem(Types.eOnOfflineIdx.ONLINE);
            if (_InterpreterDeviceImageOnline == null || pVMVar == null)
                return false;
            return Module.InterpreterReadVar(_InterpreterDeviceImageOnline, pVMVar, null);
        }

        public unsafe bool ExecuteMethod(CTLODataItemOFC methodDataItem)
        {
            bool online = methodDataItem.IsInitialized(Types.eOnOfflineIdx.ONLINE);
            InterpreterDeviceImage* image = online ? _InterpreterDeviceImageOnline : _InterpreterDeviceImageOffline;
            VMMethod* pVMMethod = (VMMethod*)methodDataItem.GetVMBlockItem(online ? Types.eOnOfflineIdx.ONLINE : Types.eOnOfflineIdx.OFFLINE);
            if (image == null || pVMMethod == null)
                return false;
            return Module.InterpreterExecuteMethod(image, pVMMethod, online);
        }

        /// <summary>
        /// Creates the TLO of a device level menu; with <paramref name="addToRootMenu"/> it becomes an entry of the root menu.
        /// </summary>
        public unsafe void LoadDeviceLevelMenu(string menuName, Types.eOnOfflineIdx enOnOffline, bool addToRootMenu)
        {
            CStringWrapper name = new CStringWrapper(menuName);
            VMMenu* menu = Module.c2n_tlo.string_table_find(GetVMBlock(enOnOffline)->menus, name.c_str());
            GC.KeepAlive(name);
            if (menu == null)
            {
                Log.Warn(this, string.Format("LoadDeviceLevelMenu: menu '{0}' isn't in the device description.", menuName));
                return;
            }
            CTLODataItemOFC dataItem = AddTLODataItemOFC((VMBlockItem*)menu, enOnOffline);
            if (addToRootMenu)
                _DeviceDriver.AddRootMenuItem(dataItem);
        }

        /// <summary>
        /// Reads every static variable of the block from the device again.
        /// </summary>
        public void RefreshAllStaticParameters()
        {
            IEnumerator tloIds = _DeviceDriver.GetTLODataset().GetTLOEnumerator();
            while (tloIds.MoveNext())
            {
                CTLODataItemOFC dataItem = _DeviceDriver.GetTLODataItem((short)tloIds.Current) as CTLODataItemOFC;
                if (dataItem != null && dataItem.GetFFDeviceBlock() == this
                    && dataItem.getTLOKind() == Types.eTLOKind.TLO_ITEM && dataItem.IsStatic())
                {
                    dataItem.RefreshFromDevice();
                }
            }
        }

        /// <summary>
        /// Attributes whose values come from other variables (unit, range, refresh relations) are rebuilt with the variable.
        /// </summary>
        public void ComputeVariableAttributeRelations(CTLODataItemOFC dataItem, Types.eOnOfflineIdx enOnOffline)
        {
            dataItem.Update(enOnOffline, (short)Types.eTLOAttribute.UNIT);
            dataItem.Update(enOnOffline, (short)Types.eTLOAttribute.SCALED_VALUE);
        }
    }
}
