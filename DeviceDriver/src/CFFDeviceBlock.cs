/*
 * Represents one block execution of a field device and links the driver to the native interpreter
 * and VM layer for two sides, online and offline. Each instance holds a pair of block infos,
 * handles, VM block pointers and interpreter images, and most accessors pick one of each pair by
 * the eOnOfflineIdx value. Lookups by DDS name or id go to the native c2n_tlo functions on the
 * chosen VM block. Queue requests post work items to the online working interpreter, and
 * OnReadWriteQueueEmptyResponse later sets the state flags and notifies the driver, finishing any
 * pending initial-variables read first. CBlockComparer orders blocks by type, then by position of
 * their profile in a supplied list, then by start index.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Thread = DDInterpreter.Thread;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace DeviceDriver
{
    /// <summary>
    ///
    /// Class providing access to details of a Field Device (those details described by the DDS).
    /// One instance of this class should be created for every execution of a block within a device.
    /// For example a device with two analogue input blocks, supporting three templates, a setup of
    /// <p>
    /// ANALOG_INPUT_1  --> Template A
    /// ANALOG INPUT_1  --> Template B
    /// ANALOG_INPUT_2  --> Template C
    /// </p>
    /// would result in three instances of this class being created.
    /// </summary>
    /// 
    /// <remarks>
    /// 
    /// The important point to remember is that differing block types, in allow a device,
    /// IS EQUAL TO, the number of resource blocks + the number of functional block templates +
    /// the number of functional block executions.
    /// 
    /// </remarks>
    /// <seealso cref="CFFDeviceDriver"/>
    /// <seealso cref="CFFDeviceBlockInfo"/>
    public partial class CFFDeviceBlock
    {
        /// <summary>
        /// Sentinel for a block with no handle; both handle fields start at this value, and
        /// GetBlockHandle returns it for an index that is neither ONLINE nor OFFLINE.
        /// </summary>
        private static int _InvalidBlockHandle = -1;

        private CDeviceDriver _DeviceDriver;

        /// <summary>
        /// GetBlockStartIndex and GetBlockDDItemId prefer the online info and use the offline info
        /// only when the online one is null.
        /// </summary>
        private CFFDeviceBlockInfo _BlockInfoOnline;
        private CFFDeviceBlockInfo _BlockInfoOffline; // connected to same block as BlockInfoOnline when online

        private int _InstanceNumber;                  // instance number within type
        private int _blockInstanceNumber;             // instance number within device

        /// <summary>
        /// Set to _InvalidBlockHandle by the constructor and read through GetBlockHandle.
        /// </summary>
        private int _BlockHandleOnline;
        private int _BlockHandleOffline;
        /// <summary>
        /// A null pointer means that side is not initialized; IsInitialized reports this, and the
        /// ...ByDDSName lookups reject it with DbC.Fail.
        /// </summary>
        private unsafe VMBlock* _VMBlockOnline;
        private unsafe VMBlock* _VMBlockOffline;           // device description data of block
        /// <summary>
        /// The online image's working_interpreter is dereferenced by
        /// PostReadInitialVariablesRequest, PostReadWriteQueueEmptyRequest, SuspendReads and the
        /// method-execution thread calls without a null test, so the online image must be set
        /// before they run.
        /// </summary>
        private unsafe InterpreterDeviceImage* _InterpreterDeviceImageOnline;
        private unsafe InterpreterDeviceImage* _InterpreterDeviceImageOffline;
        private String _TLOName;
        private short _BlockRootMenuTLOId;

        /// <summary>
        /// When non-null, getLastCommResult turns this exception into the native error state held
        /// in _LastCommResult, freeing the previous one on each such call.
        /// </summary>
        private CFFCommunicationException _LastCommunicationException;
        private uint _LastResponseCode;
        private String _LastResponseCodeString;
        private unsafe FFErrorState* _LastCommResult;

        private CTLODataItemOFC _STRevParameter = null;

        /// <summary>
        /// Read flag is set by OnReadInitialVariablesResponse and cleared by
        /// ResetInitialVariablesRead; the pending flag is set when the request is posted and
        /// consumed by OnReadWriteQueueEmptyResponse.
        /// </summary>
        private bool _InitialVariablesRead;
        private bool _InitialVariablesReadResponsePending;
        private bool _ReadWriteQueueEmpty;
        /// <summary>
        /// True from construction until OnTLOsCreated is called.
        /// </summary>
        private bool _CreateTLOsPending;

        public unsafe CFFDeviceBlock(CDeviceDriver deviceDriver, 
                              CFFDeviceBlockInfo blockInfo, 
                              int instanceNumber, 
                              int blockInstanceNumber,
                              Types.eOnOfflineIdx onOffline)
        {
            // Both the driver and the block info are required; a null fails the contract check
            // before any field is set.
            DbC.RequireParameterNotNull(this, deviceDriver);
            DbC.RequireParameterNotNull(this, blockInfo);

            // Runs while _DeviceDriver and the instance fields are still unassigned.
            SetBlockInfo(blockInfo, onOffline);

            _DeviceDriver = deviceDriver;
            _InstanceNumber = instanceNumber;
            _blockInstanceNumber = blockInstanceNumber;

            // The TLO name is built from the block info and the instance number within the type.
            _TLOName = deviceDriver.SymbolicNames.CreateTLOName(blockInfo, instanceNumber);

            // Every handle and pointer starts invalid or null, so IsInitialized returns false for
            // both sides until they are attached.
            _BlockHandleOnline = _InvalidBlockHandle;
            _BlockHandleOffline = _InvalidBlockHandle;
            _VMBlockOnline = (VMBlock*)0;
            _VMBlockOffline = (VMBlock*)0;
            _InterpreterDeviceImageOnline = (InterpreterDeviceImage*)0;
            _InterpreterDeviceImageOffline = (InterpreterDeviceImage*)0;

            _BlockRootMenuTLOId = 0;

            _InitialVariablesRead = false;
            _InitialVariablesReadResponsePending = false;
            _ReadWriteQueueEmpty = false;
            _LastCommunicationException = null;
            _LastResponseCode = 0;
            _LastResponseCodeString = null;
            _LastCommResult = (FFErrorState*)0;

            // TLO creation starts pending.
            _CreateTLOsPending = true;

        }

        /// <summary>
        /// True once the VM block pointer for that side is non-null; any index other than ONLINE or
        /// OFFLINE gives false, because GetVMBlock returns null for it.
        /// </summary>
        public unsafe bool IsInitialized(Types.eOnOfflineIdx enOnOffline) { return GetVMBlock(enOnOffline) != null; }

        /// <summary>
        /// Get instance number, as known by the framework.
        /// </summary>
        public int GetInstanceNumber() { return _InstanceNumber; }

        /// <summary>
        /// Get information about the block, this instance represents.
        /// </summary>
        public CFFDeviceBlockInfo GetBlockInfo(Types.eOnOfflineIdx onOffline)
        {
            // Any value other than ONLINE returns the offline info.
            if (onOffline == Types.eOnOfflineIdx.ONLINE) { return _BlockInfoOnline; }
            return _BlockInfoOffline;
        }

        public string GetBlockTag(Types.eOnOfflineIdx onOffline)
        {
            // Calls get_Tag on the chosen info directly, so that side must have block info.
            return GetBlockInfo(onOffline).get_Tag();
        }

        public UInt32 GetBlockStartIndex()
        {
            if (_BlockInfoOnline != null)
            {
                return _BlockInfoOnline.get_StartIndex();
            }
            return _BlockInfoOffline.get_StartIndex();
        }

        public UInt32 GetBlockDDItemId()
        {
            if (_BlockInfoOnline != null)
            {
                return _BlockInfoOnline.get_DDItemId();
            }
            return _BlockInfoOffline.get_DDItemId();
        }

        public CFFDeviceBlock GetBlockByHandle(int blockHandle)
        {
            // Resolves the handle through the owning driver rather than this block.
            return _DeviceDriver.GetBlockByHandle(blockHandle);
        }

        /// <summary>
        /// Get low level VM Representation for the block.
        /// </summary>
        public unsafe VMBlock* GetVMBlock(Types.eOnOfflineIdx enOnOffline)
        {
            // Stays null when the index is neither OFFLINE nor ONLINE.
            VMBlock* result = null;

            switch (enOnOffline)
            {
                case Types.eOnOfflineIdx.OFFLINE: result = _VMBlockOffline; break;
                case Types.eOnOfflineIdx.ONLINE: result = _VMBlockOnline; break;
            }
            return result;
        }

        public int GetBlockHandle(Types.eOnOfflineIdx enOnOffline)
        {
            int result = _InvalidBlockHandle;
            
            switch (enOnOffline)
            {
                case Types.eOnOfflineIdx.OFFLINE: result = _BlockHandleOffline; break;
                case Types.eOnOfflineIdx.ONLINE: result = _BlockHandleOnline; break;
            }
            return result;
        }

        /// <summary>
        /// Return the menu which is the root menu for this device or null if not found.
        /// </summary>
        public unsafe String GetBlockRootMenuName()
        {
            // Tries the online VM block first and returns its root menu name if CreateTLOName
            // gives one. Otherwise it returns the offline result, which may itself be null. It
            // returns null when neither side is initialized.
            String result = null;
            int blockRootMenuId;

            if (_VMBlockOnline != null)
            {
                blockRootMenuId = Module.c2n_tlo.Block_root_menu(_VMBlockOnline);
                result = _DeviceDriver.SymbolicNames.CreateTLOName(this, blockRootMenuId);
                if (result != null) { return result; }
            }
            if (_VMBlockOffline != null)
            {
                blockRootMenuId = Module.c2n_tlo.Block_root_menu(_VMBlockOffline);
                result = _DeviceDriver.SymbolicNames.CreateTLOName(this, blockRootMenuId);
            }

            return result;
        }

        /// <summary>
        /// Get low level VM Representation for the variable.
        /// </summary>
        public unsafe VMVar* GetVariableByDDSName(sbyte* itemName, Types.eOnOfflineIdx enOnOffline)
        {
            VMBlock* vmBlock = GetVMBlock(enOnOffline);
            // Reports the uninitialized side before vmBlock is dereferenced for the table lookup.
            if (vmBlock == null) { DbC.Fail(this, String.Format("CFFDeviceBlock::GetVariableByDDSName: The {0} part of block isn't initialized.", enOnOffline)); }
            return Module.c2n_tlo.string_table_find(vmBlock->variables, itemName);
        }

        /// <summary>
        /// Get low level VM Representation for the menu.
        /// </summary>
        public unsafe VMMenu* GetMenuByDDSName(sbyte* itemName, Types.eOnOfflineIdx enOnOffline)
        {
            VMBlock* vmBlock = GetVMBlock(enOnOffline);
            if (vmBlock == null) { DbC.Fail(this, String.Format("CFFDeviceBlock::GetMenuByDDSName: The {0} part of block isn't initialized.", enOnOffline)); }
            return Module.c2n_tlo.string_table_find(vmBlock->menus, itemName);
        }

        /// <summary>
        /// Get low level VM Representation for the method.
        /// </summary>
        public unsafe VMMethod* GetMethodByDDSName(sbyte* itemName, Types.eOnOfflineIdx enOnOffline)
        {
            VMBlock* vmBlock = GetVMBlock(enOnOffline);
            if (vmBlock == null) { DbC.Fail(this, String.Format("CFFDeviceBlock::GetMethodByDDSName: The {0} part of block isn't initialized.", enOnOffline)); }
            return Module.c2n_tlo.string_table_find(vmBlock->methods, itemName);
        }

        /// <summary>
        /// Only when flag bit 0x2 of the reference is set are the variable id and subindex copied
        /// out and true returned; otherwise both outputs are left untouched and the result is
        /// false.
        /// </summary>
        public unsafe bool ResolveReference(P_REF* @ref, UInt32* result, int* arrayindex)
        {
            bool isResolved = false;
            if (((*@ref).flags & 2) != 0)
            {
                *result = (*@ref).variable.id;
                *arrayindex = (*@ref).variable.subindex;
                isResolved = true;
            }

            return isResolved;
        }

        public unsafe VMVar* ResolveVariable(Types.eOnOfflineIdx enOnOffline, UInt32 id, int subindex)
        {
            // Stays null for an index that is neither OFFLINE nor ONLINE; the native call receives
            // the side's VM block pointer as it is.
            VMVar* result = (VMVar*)0;

            switch (enOnOffline)
            {
                case Types.eOnOfflineIdx.OFFLINE: result = Module.c2n_tlo.Block_resolve_variable_by_id(_VMBlockOffline, id, subindex); break;
                case Types.eOnOfflineIdx.ONLINE: result = Module.c2n_tlo.Block_resolve_variable_by_id(_VMBlockOnline, id, subindex); break;
            }
            return result;
        }

        public unsafe VMMenu* ResolveMenu(Types.eOnOfflineIdx enOnOffline, UInt32 id)
        {
            VMMenu* result = (VMMenu*)0;

            switch (enOnOffline)
            {
                case Types.eOnOfflineIdx.OFFLINE: result = Module.c2n_tlo.Block_resolve_menu_by_id(_VMBlockOffline, id); break;
                case Types.eOnOfflineIdx.ONLINE: result = Module.c2n_tlo.Block_resolve_menu_by_id(_VMBlockOnline, id); break;
            }
            return result;
        }

        /// <summary>
        /// Walks the block's axes, sources, waveforms, charts, graphs, grids and images in that
        /// order and adds a TLO data item for each entry, then calls MakeFileMembersPersistent.
        /// vmBlock is dereferenced without a null test, so the chosen side must be initialized.
        /// </summary>
        public unsafe void CreateEnhancementTLOs(Types.eOnOfflineIdx enOnOffline)
        {
            VMBlock* vmBlock = GetVMBlock(enOnOffline);

            int axisIndex;
            int sourceIndex;
            int waveFormIndex;
            int chartIndex;
            int graphIndex;
            int gridIndex;
            int imageIndex;
            
            // Axiss
            axisIndex = 0;
            while (axisIndex < Module.collection_size(vmBlock->axes))
            {
                VMAxis* axis = (VMAxis*)0;
                // The assertion after this fetch catches a null entry at the current index; the
                // loop then moves on to the next index.
                if (Module.collection_size(vmBlock->axes) > 0) { axis = (VMAxis*)(Module.collection_value_at(vmBlock->axes, axisIndex)); }
                DbC.Assert(this, axis != (VMAxis*)0, String.Format("CreateEnhancementTLOs: Unable to locate Axis: Index={0}", axisIndex));

                AddTLODataItemOFC((VMBlockItem*)axis, enOnOffline);
                axisIndex++;
            }

            // Sources
            sourceIndex = 0;
            while (sourceIndex < Module.collection_size(vmBlock->sources))
            {
                VMSource* source = (VMSource*)0;
                if (Module.collection_size(vmBlock->sources) > 0) { source = (VMSource*)(Module.collection_value_at(vmBlock->sources, sourceIndex)); }
                DbC.Assert(this, source != (VMSource*)0, String.Format("CreateEnhancementTLOs: Unable to locate Source: Index={0}", sourceIndex));

                AddTLODataItemOFC((VMBlockItem*)source, enOnOffline);
                sourceIndex++;
            }

            // Waveforms
            waveFormIndex = 0;
            while (waveFormIndex < Module.collection_size(vmBlock->waveforms))
            {
                VMWaveForm* waveForm = (VMWaveForm*)0;
                if (Module.collection_size(vmBlock->waveforms) > 0) { waveForm = (VMWaveForm*)(Module.collection_value_at(vmBlock->waveforms, waveFormIndex)); }
                DbC.Assert(this, waveForm != (VMWaveForm*)0, String.Format("CreateEnhancementTLOs: Unable to locate WaveForm: Index={0}", waveFormIndex));

                AddTLODataItemOFC((VMBlockItem*)waveForm, enOnOffline);
                waveFormIndex++;
            }

            // Charts
            chartIndex = 0;
            while (chartIndex < Module.collection_size(vmBlock->charts))
            {
                VMChart* chart = (VMChart*)0;
                if (Module.collection_size(vmBlock->charts) > 0) { chart = (VMChart*)(Module.collection_value_at(vmBlock->charts, chartIndex)); }
                DbC.Assert(this, chart != (VMChart*)0, String.Format("CreateEnhancementTLOs: Unable to locate Chart: Index={0}", chartIndex));

                AddTLODataItemOFC((VMBlockItem*)chart, enOnOffline);
                chartIndex++;
            }

            // Graphs
            graphIndex = 0;
            while (graphIndex < Module.collection_size(vmBlock->graphs))
            {
                VMGraph* graph = (VMGraph*)0;
                if (Module.collection_size(vmBlock->graphs) > 0) { graph = (VMGraph*)(Module.collection_value_at(vmBlock->graphs, graphIndex)); }
                DbC.Assert(this, graph != (VMGraph*)0, String.Format("CreateEnhancementTLOs: Unable to locate Graph: Index={0}", graphIndex));

                AddTLODataItemOFC((VMBlockItem*)graph, enOnOffline);
                graphIndex++;
            }

            // Grids
            gridIndex = 0;
            while (gridIndex < Module.collection_size(vmBlock->grids))
            {
                VMGrid* grid = (VMGrid*)0;
                if (Module.collection_size(vmBlock->grids) > 0) { grid = (VMGrid*)(Module.collection_value_at(vmBlock->grids, gridIndex)); }
                DbC.Assert(this, grid != (VMGrid*)0, String.Format("CreateEnhancementTLOs: Unable to locate Grid: Index={0}", gridIndex));

                AddTLODataItemOFC((VMBlockItem*)grid, enOnOffline);
                gridIndex++;
            }

            // Images
            imageIndex = 0;
            while (imageIndex < Module.collection_size(vmBlock->images))
            {
                VMImage* image = (VMImage*)0;
                if (Module.collection_size(vmBlock->images) > 0) { image = (VMImage*)(Module.collection_value_at(vmBlock->images, imageIndex)); }
                DbC.Assert(this, image != (VMImage*)0, String.Format("CreateEnhancementTLOs: Unable to locate Image: Index={0}", imageIndex));

                AddTLODataItemOFC((VMBlockItem*)image, enOnOffline);
                imageIndex++;
            }

            // Runs only after every collection has been turned into data items.
            MakeFileMembersPersistent(vmBlock);
        }

        /// <summary>
        /// Gets or creates a proxy TLO named after the original plus the mask. For example, an
        /// original TLO "X" with mask 4 gives "X[4]". An existing proxy of that name is reused;
        /// otherwise a new one is created and registered with the driver. Either way, it is then
        /// bound to the given side and mask.
        /// </summary>
        public CTLODataItemProxy CreateProxyTLOForMaskedBitEnum(CTLODataItemOFC originalDataItem, Types.eOnOfflineIdx enOnOffline, UInt32 bitMask)
        {
            // The original data item must belong to this block.
            DbC.Assert(this, originalDataItem.GetFFDeviceBlock() == this, "CFFDeviceBlock::CreateProxyTLOForMaskedBitEnum(): Variable belongs to wrong block");
            CTLODataItemProxy proxyDataItem = null;
            String proxyTLOName = String.Format("{0}[{1}]", originalDataItem.getTLOName(), bitMask);
            // The "as" cast also gives null when an item of this name exists but is not a proxy,
            // and then a new proxy is created under the same name.
            proxyDataItem = this._DeviceDriver.GetTLODataItem(proxyTLOName) as CTLODataItemProxy;
            if (proxyDataItem == null)
            {
                Log.Info(this, "Creating proxy TLO for masked bit enum: " + proxyTLOName);
                proxyDataItem = new CTLODataItemProxy(originalDataItem, proxyTLOName);
                _DeviceDriver.AddTLODataItem(proxyDataItem);
            }
            else
            {
                Log.Info(this, "Reusing proxy TLO for masked bit enum: " + proxyTLOName);
            }
            // Applied to both new and reused proxies, so reuse rebinds the proxy to the current
            // side and mask.
            proxyDataItem.SetSingleBitReference(enOnOffline, bitMask, _DeviceDriver.GetTLOAttributeFactoryOFC().ShowTLONames);
            return proxyDataItem;
        }

        public unsafe CTLODataItemOFC AddMethodTLO(sbyte*  methodName, Types.eOnOfflineIdx enOnOffline)
        {
            DbC.Assert(this, methodName != null, "'methodName' argument is null reference");

            // Looks the method up by name in the chosen side's method table; GetVMBlock's result
            // is dereferenced directly, so that side must be initialized, and the assertion
            // requires the method to exist.
            VMMethod* method = Module.c2n_tlo.string_table_find(GetVMBlock(enOnOffline)->methods, methodName);
            DbC.Assert(this, method != (VMMethod*)0, String.Format("AddMethodTLO: Unable to locate Method: {0}", new String(methodName)));

            return AddTLODataItemOFC((VMBlockItem*)method, enOnOffline);
        }

        public unsafe CTLODataItemOFC AddMenuTLO(sbyte*  menuName, Types.eOnOfflineIdx enOnOffline)
        {
            DbC.Assert(this, menuName != null, "'menuName' argument is null reference");

            // Same pattern as AddMethodTLO, using the menu table.
            VMMenu* menu = Module.c2n_tlo.string_table_find(GetVMBlock(enOnOffline)->menus, menuName);
            DbC.Assert(this, menu != (VMMenu*)0, String.Format("AddMenuTLO: Unable to locate Menu: {0}", new String(menuName)));

            return AddTLODataItemOFC((VMBlockItem*)menu, enOnOffline);
        }

        /// <summary>
        /// Configures the cyclic reads only while the initial variables are not yet read, marks the
        /// read as pending, then posts a work item. The completion arrives as a queue-empty
        /// response. If any step throws, the pending flag is cleared and the error logged, so a
        /// later queue-empty response is not taken as the initial read.
        /// </summary>
        public unsafe void PostReadInitialVariablesRequest()
        {
            try
            {
                if(!_InitialVariablesRead)
                    Module.c2n_fm.Interpreter_Configure_Cyclics(*_InterpreterDeviceImageOnline->working_interpreter);

                // Set before the work item is posted so that the flag is already in place when the
                // response is processed.
                _InitialVariablesReadResponsePending = true;

                // This action triggers a response message
                Module.c2n_fm.Interpreter_Put_Work_Item(*_InterpreterDeviceImageOnline->working_interpreter);
            }
            catch (Exception e)
            {
                _InitialVariablesReadResponsePending = false;
                Log.Error(this, "Failed to post ReadInitialVariablesRequest.", e);
            }
        }

		/// <summary>
		/// Marks the initial variables as read and tells the driver; OnReadWriteQueueEmptyResponse
		/// calls it when a read is pending.
		/// </summary>
		public void OnReadInitialVariablesResponse()
        {
            _InitialVariablesRead = true;
            _DeviceDriver.OnBlockReadInitialVariablesComplete(this);
        }

        public bool AreInitialVariablesRead
        {
            get { return _InitialVariablesRead; }
        }

        /// <summary>
        /// After a reset, the next PostReadInitialVariablesRequest configures the cyclic reads
        /// again.
        /// </summary>
        public void ResetInitialVariablesRead()
        {
            _InitialVariablesRead = false;
        }

        /// <summary>
        /// Clears the queue-empty flag and posts a work item whose response sets it again; on
        /// failure the error is only logged and the flag stays false.
        /// </summary>
        public unsafe void PostReadWriteQueueEmptyRequest()
        {
            try
            {
                _ReadWriteQueueEmpty = false;
                // This action triggers a response message
                Module.c2n_fm.Interpreter_Put_Work_Item(*_InterpreterDeviceImageOnline->working_interpreter);
            }
            catch (Exception e)
            {
                Log.Error(this, "Failed to post ReadWriteQueueEmptyRequest.", e);
            }
        }

        public void OnReadWriteQueueEmptyResponse()
        {
            // The initial-variables completion and its driver notification run before the
            // queue-empty flag is set and the driver is told, so the driver sees the variables as
            // read first.
            if (_InitialVariablesReadResponsePending)
            {
                _InitialVariablesReadResponsePending = false;
                OnReadInitialVariablesResponse();
            }
            
            _ReadWriteQueueEmpty = true;
            _DeviceDriver.OnBlockReadWriteQueueEmpty(this);
        }

        public bool IsReadWriteQueueEmpty
        {
            get { return _ReadWriteQueueEmpty; }
        }

        public unsafe bool CommitVariable(CTLODataItemOFC dataItem, Types.eOnOfflineIdx enOnOffline)
        {
            // Passes 0 as the third argument of the three-argument overload.
            return CommitVariable(dataItem, enOnOffline, 0);
        }

        public CFFCommunicationException GetLastCommException()
        {
            return _LastCommunicationException;
        }

        public uint GetLastResponseCode()
        {
            return _LastResponseCode;
        }

        public string GetLastResponseCodeString()
        {
            return _LastResponseCodeString;
        }

        /// <summary>
        /// Returns a native error state built from the last communication exception. When no
        /// exception is stored, it returns the previous struct, or null if none was ever built. The
        /// pointer belongs to this instance and is deleted on the next call made while an exception
        /// is stored.
        /// </summary>
        public unsafe FFErrorState* getLastCommResult()
        {
            SDKFFPROTOCOLLib.ISDKFFFmsServiceError fms;

            if (_LastCommunicationException != null)
            {
                // Delete the pervious allocated error result
                if (_LastCommResult != (FFErrorState*)0) { Module.delete(_LastCommResult); }

                //allocate the errorstate structure
                _LastCommResult = (FFErrorState*)Module.@new(84);
                bool @new = false;

                // If empty_error_state throws, @new stays false and the finally block deletes the
                // new buffer before the exception propagates.
                try
                {
                    if (_LastCommResult != (FFErrorState*)0)
                    {
                        Module.c2n_tlo.empty_error_state(_LastCommResult);
                    }
                    else
                        _LastCommResult = (FFErrorState*)0;
                    @new = true;

                }
                finally
                {
                    if (!@new)
                        Module.delete(_LastCommResult);

                }



                // Without FMS details the struct is returned empty.
                fms = _LastCommunicationException.GetFmsError();
                if (fms != null)
                {
                    // Copies the FMS error class, code, additional code and description; the
                    // managed description string is passed on as a C string through
                    // CStringWrapper.
                    Module.c2n_tlo.set_error(_LastCommResult, (uint)fms.ErrorClass,
                        (uint)fms.ErrorCode,
                        (uint)fms.ErrorAdditionalCode,
                        new CStringWrapper(fms.ErrorAdditionalDesc).c_str());
                }
             }

            return _LastCommResult;
        }

        public bool IsCreateTLOsPending    
        {
            get { return _CreateTLOsPending; }           
        }

        public void OnTLOsCreated()
        {
            _CreateTLOsPending = false;
        }

        public String TLOName { get { return _TLOName; } }

		/// <summary>
		/// Creates an extra thread on the online working interpreter; it should be passed to
		/// StopProcessingThreadDuringMethodExecution, which destroys it.
		/// </summary>
		public unsafe Thread* StartProcessingThreadDuringMethodExecution()
        {
            return Module.c2n_fm.Interpreter_New_Thread(*_InterpreterDeviceImageOnline->working_interpreter);
        }

        public unsafe void StopProcessingThreadDuringMethodExecution(Thread* threadToStop)
        {
            Module.c2n_fm.Interpreter_Destroy_Thread(*_InterpreterDeviceImageOnline->working_interpreter, threadToStop);
        }

        /// <summary>
        /// Starts only the interpreter of the given side and skips it when that side has no image;
        /// other index values do nothing.
        /// </summary>
        public unsafe void StartProcessing(Types.eOnOfflineIdx enOnOffline)
        {
            if (enOnOffline == Types.eOnOfflineIdx.ONLINE)
            {
                if (_InterpreterDeviceImageOnline != null)
                {
                    Module.c2n_fm.Interpreter_Start(*_InterpreterDeviceImageOnline->working_interpreter);
                }
            }
            else if (enOnOffline == Types.eOnOfflineIdx.OFFLINE)
            {
                if (_InterpreterDeviceImageOffline != null)
                {
                    Module.c2n_fm.Interpreter_Start(*_InterpreterDeviceImageOffline->working_interpreter);
                }
            }
        }

        /// <summary>
        /// Stops both sides, each only if its interpreter image exists.
        /// </summary>
        public unsafe void StopProcessing()
        {
            if ((_InterpreterDeviceImageOnline != null) )
            {
                Module.c2n_fm.Interpreter_Stop(*_InterpreterDeviceImageOnline->working_interpreter);
            }
            if (_InterpreterDeviceImageOffline != null)
            {
                Module.c2n_fm.Interpreter_Stop(*_InterpreterDeviceImageOffline->working_interpreter);
            }
        }

        public unsafe void SuspendReads(bool suspend)
        {
            // The native call takes an int, so true is sent as 1 and false as 0; only the online
            // interpreter is affected.
            Module.c2n_tlo.set_interpreter_suspend_reads(*_InterpreterDeviceImageOnline->working_interpreter, (suspend == true) ? 1 : 0);        
        }

        public bool IsDeviceLevelItem(string itemName)
        {
            // True only when this block is the driver's device-level block and the driver returns
            // a non-zero TLO id for the name; the same name on any other block gives false.
            return ((this == _DeviceDriver.GetDeviceLevelBlock() && (_DeviceDriver.GetTLOIdInternal(itemName) != 0)));
        }

        public unsafe void EmptyQueue()
        {
            // Does nothing when there is no online interpreter image.
            if (_InterpreterDeviceImageOnline != null)
            {
                Module.c2n_fm.Interpreter_EmptyQueue(*_InterpreterDeviceImageOnline->working_interpreter);
            }

        }

        public CTLODataItemOFC StRevParameter
        {
            // Stored and returned only; no processing is done here.
            get { return _STRevParameter; }
            set { _STRevParameter = value; }
        }

		/// <summary>
		/// Counts within the device, while GetInstanceNumber counts within the block type.
		/// </summary>
		public int BlockInstanceNumber
		{
			get { return _blockInstanceNumber; }
		}
	}

    /// <summary>
    /// Bundles a driver, a block and the side index into one value.
    /// </summary>
    internal struct SCallbackDispatcherEntry
    {
        public CDeviceDriver deviceDriver;
        public CFFDeviceBlock ffBlock;
        public Types.eOnOfflineIdx OnOffline;
    }

    /// <summary>
    /// Class for comparing blocks based on type, profile, instance number
    /// </summary>
    class CBlockComparer : IComparer
    {
       /// <summary>
       /// Order of profiles for the secondary sort. IndexOf compares with a boxed ushort, so only
       /// ushort entries in the list can match; entries of another numeric type are treated as
       /// absent.
       /// </summary>
       private ArrayList _sortedCffList;
       private Types.eOnOfflineIdx _enOnOffline;

       public CBlockComparer(ArrayList sortedCffList, Types.eOnOfflineIdx enOnOffline)
        {
            _sortedCffList = sortedCffList;
            _enOnOffline = enOnOffline;
        }

        /// <summary>
        /// A negative result puts first before second, zero means equal, and a positive result puts
        /// second first. Example: with list {5, 3} and equal types, profiles 3 and 5 have indices 1
        /// and 0, giving 1, so the profile-5 block comes first.
        /// </summary>
        public virtual int Compare(Object first, Object second)
        {
            int nResult;

            CFFDeviceBlock ffBlockFirst = first as CFFDeviceBlock;
            CFFDeviceBlock ffBlockSecond = second as CFFDeviceBlock;

            // Both arguments must be CFFDeviceBlock instances.
            DbC.Require(this, (ffBlockFirst != null) && (ffBlockSecond != null), "Parameter must be of type CFFDeviceBlock.");

            // The sign of the type difference decides the order; profile and start index are used
            // only when the types are equal.
            nResult = ffBlockFirst.GetBlockInfo(_enOnOffline).get_Type() - ffBlockSecond.GetBlockInfo(_enOnOffline).get_Type();
            if (nResult == 0)
            {
                // resultSent a secondary comparison based on the sent in "sort" list of profiles
                UInt16 currProfile = ffBlockFirst.GetBlockInfo(_enOnOffline).get_Profile();
                UInt16 profile = ffBlockSecond.GetBlockInfo(_enOnOffline).get_Profile();
                int currProfileIndex = _sortedCffList.IndexOf((ushort)currProfile);
                int profileIndex = _sortedCffList.IndexOf((ushort)profile);
                // A profile not in the list sorts after any listed one; two unlisted profiles
                // compare by their numeric values, for example 7 against 9 gives -2.
                if (currProfileIndex == -1)
                {
                    if (profileIndex == -1)
                    {
                        nResult = currProfile - profile;
                    }
                    else
                    {
                        // current is higher than known
                        nResult = 1;
                    }
                }
                else
                {
                    if (profileIndex == -1)
                    {
                        nResult = -1;
                    }
                    else
                    {
                        nResult = currProfileIndex - profileIndex;
                    }
                }

                if (nResult == 0)
                {
                    // resultSent a third level comparison based on instance
                    UInt16 startIdxCurr = ffBlockFirst.GetBlockInfo(_enOnOffline).get_StartIndex();
                    // The start-index difference breaks the remaining ties, so blocks with the
                    // same type, profile and start index compare as equal.
                    nResult = startIdxCurr - ffBlockSecond.GetBlockInfo(_enOnOffline).get_StartIndex();
                }
            }
            return nResult;
        }
    }
}
