/*
 * Exposes the methods of an ActiveX XY plot control to .NET callers by wrapping the interface held
 * in the ocx field. Every public method follows one pattern. If ocx is still null, it throws
 * InvalidActiveXStateException carrying the member name and ActiveXInvokeKind.MethodInvoke.
 * Otherwise it forwards its arguments unchanged and returns the control's result, converting only
 * the snapshot picture and the GetNow value. AttachInterfaces fills ocx from GetOcx, so it has to
 * succeed before any forwarding method can work. CreateSink and DetachSink connect and disconnect
 * an event multicaster through a ConnectionPointCookie, and the internal Raise methods pass events
 * from the control on to handlers subscribed on this class.
 */
namespace AxiPlotLibrary
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using iPlotLibrary;
    
    public partial class AxiXYPlotX : AxHost
    {
        
        /// <summary>
        /// Returns whatever index the control reports for the given data cursor name. The wrapper
        /// neither checks the name for null or empty nor interprets the result, so any not-found
        /// value is the control's own.
        /// </summary>
        public virtual int GetDataCursorIndexByName(string value)
        {
            // The guard tests ocx rather than the window handle, because ocx is assigned only in
            // AttachInterfaces. A call made before that, or after that assignment failed and was
            // swallowed, ends up here.
            if ((this.ocx == null))
            {
                // Throwing the AxHost-specific exception with the member name gives the caller a
                // named error instead of the NullReferenceException the forwarding call below
                // would raise.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDataCursorIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDataCursorIndexByName(value);
        }
        
        /// <summary>
        /// Label name lookup that follows the same guard-and-forward pattern; the int result passes
        /// through untouched.
        /// </summary>
        public virtual int GetLabelIndexByName(string value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLabelIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLabelIndexByName(value);
        }
        
        /// <summary>
        /// Looks up a limit by name. The string reaches the control exactly as given, with no
        /// trimming or case folding in this layer.
        /// </summary>
        public virtual int GetLimitIndexByName(string value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLimitIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLimitIndexByName(value);
        }
        
        /// <summary>
        /// Table name lookup. No table accessor appears in this class, so only the index is
        /// available from here.
        /// </summary>
        public virtual int GetTableIndexByName(string value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTableIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTableIndexByName(value);
        }
        
        /// <summary>
        /// Unlike the other name lookups, this returns the toolbar object itself rather than an
        /// index. The reference comes straight from the control, and no null check is applied to
        /// it.
        /// </summary>
        public virtual iPlotLibrary.iPlotToolBarX GetToolBarByName(string value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetToolBarByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetToolBarByName(value);
        }
        
        /// <summary>
        /// Passes fileName through without any path resolution or existence check, so relative
        /// paths and file errors are left to the control.
        /// </summary>
        public virtual void SaveAnnotationsToFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAnnotationsToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveAnnotationsToFile(fileName);
        }
        
        /// <summary>
        /// Counterpart of SaveAnnotationsToFile. Any failure while reading the file surfaces from
        /// the control call, not from this wrapper.
        /// </summary>
        public virtual void LoadAnnotationsFromFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadAnnotationsFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadAnnotationsFromFile(fileName);
        }
        
        /// <summary>
        /// Forwards the coordinates, the transparent flag and dC unchanged. The wrapper does no
        /// conversion of dC, so the caller must supply the exact int value the control expects.
        /// </summary>
        public virtual void iPaintToDC(int x, int y, bool transparent, int dC)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("iPaintToDC", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.iPaintToDC(x, y, transparent, dC);
        }
        
        /// <summary>
        /// Forwards the image list index without range checking. An out-of-range index is handled,
        /// or rejected, by the control.
        /// </summary>
        public virtual void ImageListClear(int imageListIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageListClear", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ImageListClear(imageListIndex);
        }
        
        /// <summary>
        /// The uint instance and int resID are passed through in their declared types. A caller
        /// holding an IntPtr must convert it to uint before calling.
        /// </summary>
        public virtual void ImageListLoadFromResourceID(int imageListIndex, uint instance, int resID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageListLoadFromResourceID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ImageListLoadFromResourceID(imageListIndex, instance, resID);
        }
        
        /// <summary>
        /// Same as ImageListLoadFromResourceID except that the resource is named by a string rather
        /// than a number.
        /// </summary>
        public virtual void ImageListLoadFromResourceName(int imageListIndex, uint instance, string resName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageListLoadFromResourceName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ImageListLoadFromResourceName(imageListIndex, instance, resName);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing; any confirmation that limits were cleared has to
        /// be read back from the control.
        /// </summary>
        public virtual void RemoveAllLimits()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllLimits", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllLimits();
        }
        
        /// <summary>
        /// One of three image export paths, alongside SaveImageToMetaFile and SaveImageToJPEG, each
        /// forwarding only the file name and its own format options.
        /// </summary>
        public virtual void SaveImageToBitmap(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveImageToBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToBitmap(fileName);
        }
        
        /// <summary>
        /// The file name is forwarded as given; no extension is added or checked here.
        /// </summary>
        public virtual void SaveImageToMetaFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveImageToMetaFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToMetaFile(fileName);
        }
        
        /// <summary>
        /// compression and progressive are forwarded without range checks, so the valid compression
        /// range is enforced, if at all, by the control.
        /// </summary>
        public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveImageToJPEG", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToJPEG(fileName, compression, progressive);
        }
        
        /// <summary>
        /// Exports the translation table that AddTranslation, DeleteTranslation and
        /// RemoveAllTranslations modify.
        /// </summary>
        public virtual void SaveTranslationsToFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveTranslationsToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveTranslationsToFile(fileName);
        }
        
        /// <summary>
        /// Loads a translation table from a file. Whether it replaces or merges with existing
        /// entries is decided by the control, not here.
        /// </summary>
        public virtual void LoadTranslationsFromFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadTranslationsFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadTranslationsFromFile(fileName);
        }
        
        /// <summary>
        /// Clears every translation through one forwarded call. TranslationCount can be used
        /// afterwards to confirm the result.
        /// </summary>
        public virtual void RemoveAllTranslations()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllTranslations", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllTranslations();
        }
        
        /// <summary>
        /// Deletes by index with no bounds check. Valid indices are whatever the control accepts,
        /// presumably below TranslationCount().
        /// </summary>
        public virtual void DeleteTranslation(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteTranslation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteTranslation(index);
        }
        
        /// <summary>
        /// Returns the int the control gives for the new entry. Both strings are forwarded as is,
        /// including null or duplicates.
        /// </summary>
        public virtual int AddTranslation(string originalString, string replacementString)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddTranslation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddTranslation(originalString, replacementString);
        }
        
        /// <summary>
        /// This is a method, not a property, so each read makes a fresh call into the control.
        /// </summary>
        public virtual int TranslationCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TranslationCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TranslationCount();
        }
        
        /// <summary>
        /// Reads one side of a translation pair by index. An index the control rejects surfaces as
        /// an error from the control call.
        /// </summary>
        public virtual string GetTranslationOriginalString(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTranslationOriginalString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTranslationOriginalString(index);
        }
        
        /// <summary>
        /// Partner of GetTranslationOriginalString for the same index, forwarded the same way.
        /// </summary>
        public virtual string GetTranslationReplacementString(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTranslationReplacementString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTranslationReplacementString(index);
        }
        
        /// <summary>
        /// Keeps the interface's get_ accessor name instead of exposing an indexed property. It
        /// returns the label object reference from the control.
        /// </summary>
        public virtual iPlotLibrary.iPlotLabelX get_Labels(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Labels", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_Labels(index);
        }
        
        /// <summary>
        /// Returns the control's int result for the new label, which can then be used with
        /// get_Labels or DeleteLabel.
        /// </summary>
        public virtual int AddLabel()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLabel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddLabel();
        }
        
        /// <summary>
        /// Forwards the index without validation; the meaning of other label indices after a delete
        /// is up to the control.
        /// </summary>
        public virtual void DeleteLabel(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteLabel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteLabel(index);
        }
        
        /// <summary>
        /// Removes labels in a single forwarded call rather than looping over DeleteLabel.
        /// </summary>
        public virtual void RemoveAllLabels()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllLabels", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllLabels();
        }
        
        /// <summary>
        /// Returns object rather than byte[], because the value is passed through without
        /// inspection. The caller must cast it to whatever type the control actually hands back.
        /// </summary>
        public virtual object GetBytesJPEG(int compression, bool progressive)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBytesJPEG", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBytesJPEG(compression, progressive);
        }
        
        /// <summary>
        /// Returns the control's int directly. Nothing in this wrapper interprets or keeps the
        /// value.
        /// </summary>
        public virtual int GetObjectPointer()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetObjectPointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetObjectPointer();
        }
        
        /// <summary>
        /// No clipboard work happens in managed code; the whole operation runs inside the control.
        /// </summary>
        public virtual void CopyToClipBoard()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CopyToClipBoard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CopyToClipBoard();
        }
        
        /// <summary>
        /// Takes no file name, so where and what is saved is decided entirely by the control.
        /// </summary>
        public virtual void Save()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Save", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Save();
        }
        
        /// <summary>
        /// The only method that converts its result. The COM picture from the control is turned
        /// into a System.Drawing.Image.
        /// </summary>
        public virtual System.Drawing.Image GetSnapShotPicture()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSnapShotPicture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Kept as stdole.IPictureDisp because that is the type the control interface returns,
            // before managed conversion.
            stdole.IPictureDisp result = this.ocx.GetSnapShotPicture();
            // GetPictureFromIPicture is the protected AxHost helper for this conversion. The cast
            // to Image only narrows its declared return type for this signature.
            return ((System.Drawing.Image)(AxHost.GetPictureFromIPicture(result)));
        }
        
        /// <summary>
        /// Parameterless repaint request forwarded to the control; no managed Invalidate or Refresh
        /// is issued here.
        /// </summary>
        public virtual void RepaintAll()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RepaintAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RepaintAll();
        }
        
        /// <summary>
        /// The wrapper keeps no count of BeginUpdate and EndUpdate calls and enforces no pairing.
        /// Each call is forwarded on its own.
        /// </summary>
        public virtual void BeginUpdate()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BeginUpdate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BeginUpdate();
        }
        
        /// <summary>
        /// Because nothing here tracks BeginUpdate, calling this without a matching BeginUpdate is
        /// forwarded just the same.
        /// </summary>
        public virtual void EndUpdate()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EndUpdate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndUpdate();
        }
        
        /// <summary>
        /// Lock and Unlock are separate, independently forwarded calls. No managed lock object or
        /// try/finally is involved in this class.
        /// </summary>
        public virtual void Lock()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Lock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Lock();
        }
        
        /// <summary>
        /// Forwarded without checking that Lock was called first.
        /// </summary>
        public virtual void Unlock()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Unlock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Unlock();
        }
        
        /// <summary>
        /// Clears data in the control through a single call; no managed cache exists here to reset.
        /// </summary>
        public virtual void ClearAllData()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearAllData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearAllData();
        }
        
        /// <summary>
        /// data is typed object and passed through untouched. Its shape, such as an array of
        /// values, must match what the control expects, because no conversion happens here.
        /// </summary>
        public virtual void AddDataArray(double xValue, object data)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddDataArray", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddDataArray(xValue, data);
        }
        
        /// <summary>
        /// Returns the control's notion of the current time as a double, not a .NET DateTime.
        /// </summary>
        public virtual double GetNow()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The explicit cast fixes the public return type at double whatever the interface's
            // declared result; no unit or epoch conversion is applied.
            double result = ((double)(this.ocx.GetNow()));
            return result;
        }
        
        /// <summary>
        /// Writes the control's properties to fileName. The path is forwarded with no checks, as in
        /// the other file methods.
        /// </summary>
        public virtual void SavePropertiesToFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SavePropertiesToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SavePropertiesToFile(fileName);
        }
        
        /// <summary>
        /// Counterpart of SavePropertiesToFile. Errors from a missing or malformed file come from
        /// the control call.
        /// </summary>
        public virtual void LoadPropertiesFromFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadPropertiesFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadPropertiesFromFile(fileName);
        }
        
        /// <summary>
        /// Data export forwarded as is. It pairs with LoadDataFromFile.
        /// </summary>
        public virtual void SaveDataToFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveDataToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveDataToFile(fileName);
        }
        
        /// <summary>
        /// Reads data into the control. How this interacts with ClearAllData or existing data is
        /// decided by the control.
        /// </summary>
        public virtual void LoadDataFromFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadDataFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadDataFromFile(fileName);
        }
        
        /// <summary>
        /// The append flag is forwarded unchanged. This wrapper does not name or open any log file.
        /// </summary>
        public virtual void LogActivate(bool append)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LogActivate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LogActivate(append);
        }
        
        /// <summary>
        /// Forwarded with no check that LogActivate was called before.
        /// </summary>
        public virtual void LogDeactivate()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LogDeactivate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LogDeactivate();
        }
        
        /// <summary>
        /// Returns the data cursor object for the index, which can come from AddDataCursor or
        /// GetDataCursorIndexByName.
        /// </summary>
        public virtual iPlotLibrary.iPlotDataCursorX get_DataCursor(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_DataCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_DataCursor(index);
        }
        
        /// <summary>
        /// Returns the control's int result for the new cursor.
        /// </summary>
        public virtual int AddDataCursor()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddDataCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddDataCursor();
        }
        
        /// <summary>
        /// Deletes a data cursor by index without bounds checking.
        /// </summary>
        public virtual void DeleteDataCursor(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteDataCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteDataCursor(index);
        }
        
        /// <summary>
        /// Bulk counterpart of DeleteDataCursor, done in one call.
        /// </summary>
        public virtual void RemoveAllDataCursors()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllDataCursors", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllDataCursors();
        }
        
        /// <summary>
        /// Returns the limit object for index. Together with AddLimit, DeleteLimit, RemoveAllLimits
        /// and GetLimitIndexByName it makes up the limit operations.
        /// </summary>
        public virtual iPlotLibrary.iPlotLimitX get_Limit(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Limit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_Limit(index);
        }
        
        /// <summary>
        /// Returns the int the control gives for the new limit.
        /// </summary>
        public virtual int AddLimit()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLimit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddLimit();
        }
        
        /// <summary>
        /// No range check here; an invalid index is handled by the control.
        /// </summary>
        public virtual void DeleteLimit(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteLimit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteLimit(index);
        }
        
        /// <summary>
        /// Deletes a toolbar by index. Toolbars are also reachable by name through
        /// GetToolBarByName.
        /// </summary>
        public virtual void DeleteToolBar(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteToolBar(index);
        }
        
        /// <summary>
        /// Deletes a legend by index, forwarded like the other Delete methods.
        /// </summary>
        public virtual void DeleteLegend(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteLegend", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteLegend(index);
        }
        
        /// <summary>
        /// Deletes an X axis by index. This wrapper does nothing about channels that may refer to
        /// that axis.
        /// </summary>
        public virtual void DeleteXAxis(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteXAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteXAxis(index);
        }
        
        /// <summary>
        /// Same as DeleteXAxis, for the Y axis collection.
        /// </summary>
        public virtual void DeleteYAxis(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteYAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteYAxis(index);
        }
        
        /// <summary>
        /// Deletes a channel by index; GetChannelIndexByName can turn a name into that index.
        /// </summary>
        public virtual void DeleteChannel(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteChannel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteChannel(index);
        }
        
        /// <summary>
        /// Deletes a data view by index, forwarded without validation.
        /// </summary>
        public virtual void DeleteDataView(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteDataView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteDataView(index);
        }
        
        /// <summary>
        /// Opens the control's own editor. No managed dialog or ShowDialog call is involved.
        /// </summary>
        public virtual void ShowPropertyEditor()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowPropertyEditor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyEditor();
        }
        
        /// <summary>
        /// Bulk removal of annotations. It is separate from DeleteAnnotation, which removes a
        /// single one.
        /// </summary>
        public virtual void RemoveAllAnnotations()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllAnnotations", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllAnnotations();
        }
        
        /// <summary>
        /// Index-based annotation removal with no bounds checking in this layer.
        /// </summary>
        public virtual void DeleteAnnotation(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteAnnotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAnnotation(index);
        }
        
        /// <summary>
        /// Returns the control's int for the new annotation, which get_Annotation can then use.
        /// </summary>
        public virtual int AddAnnotation()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddAnnotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddAnnotation();
        }
        
        /// <summary>
        /// Returns the annotation object reference straight from the control.
        /// </summary>
        public virtual iPlotLibrary.iPlotAnnotationX get_Annotation(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Annotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_Annotation(index);
        }
        
        /// <summary>
        /// Channel name lookup. The returned int is meant for the index-based channel methods such
        /// as DeleteChannel.
        /// </summary>
        public virtual int GetChannelIndexByName(string value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetChannelIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetChannelIndexByName(value);
        }
        
        /// <summary>
        /// X axis name lookup, usable with get_XAxis and DeleteXAxis.
        /// </summary>
        public virtual int GetXAxisIndexByName(string value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetXAxisIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetXAxisIndexByName(value);
        }
        
        /// <summary>
        /// Y axis name lookup, usable with get_YAxis and DeleteYAxis.
        /// </summary>
        public virtual int GetYAxisIndexByName(string value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetYAxisIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetYAxisIndexByName(value);
        }
        
        /// <summary>
        /// Printing is done entirely by the control; no PrintDocument is created here.
        /// </summary>
        public virtual void PrintChart()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintChart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintChart();
        }
        
        /// <summary>
        /// Shows the control's about box through the same guarded forwarding as every other method.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// X and Y axes are both returned as iPlotAxisX, so one axis type serves both collections.
        /// </summary>
        public virtual iPlotLibrary.iPlotAxisX get_XAxis(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_XAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_XAxis(index);
        }
        
        /// <summary>
        /// Returns the Y axis at index as the same iPlotAxisX type used for X axes.
        /// </summary>
        public virtual iPlotLibrary.iPlotAxisX get_YAxis(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_YAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_YAxis(index);
        }
        
        /// <summary>
        /// Returns the legend object for index with no null or range checks.
        /// </summary>
        public virtual iPlotLibrary.iPlotLegendX get_Legend(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Legend", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_Legend(index);
        }
        
        /// <summary>
        /// Index-based toolbar accessor, alongside the name-based GetToolBarByName.
        /// </summary>
        public virtual iPlotLibrary.iPlotToolBarX get_ToolBar(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_ToolBar(index);
        }
        
        /// <summary>
        /// Returns the data view object for index, as reported by the control.
        /// </summary>
        public virtual iPlotLibrary.iPlotDataViewX get_DataView(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_DataView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_DataView(index);
        }
        
        /// <summary>
        /// Forwarded with no count kept. Repeated calls are not collapsed by this wrapper.
        /// </summary>
        public virtual void DisableLayoutManager()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisableLayoutManager", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DisableLayoutManager();
        }
        
        /// <summary>
        /// Counterpart of DisableLayoutManager, forwarded independently.
        /// </summary>
        public virtual void EnableLayoutManager()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableLayoutManager", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableLayoutManager();
        }
        
        /// <summary>
        /// No tracking state is stored on the managed side; the control holds the state.
        /// </summary>
        public virtual void DisableAllTracking()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisableAllTracking", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DisableAllTracking();
        }
        
        /// <summary>
        /// Counterpart of DisableAllTracking, forwarded as is.
        /// </summary>
        public virtual void EnableAllTracking()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableAllTracking", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableAllTracking();
        }
        
        /// <summary>
        /// Returns the control's int for the new X axis.
        /// </summary>
        public virtual int AddXAxis()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddXAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddXAxis();
        }
        
        /// <summary>
        /// Returns the control's int for the new Y axis.
        /// </summary>
        public virtual int AddYAxis()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddYAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddYAxis();
        }
        
        /// <summary>
        /// Returns the control's int for the new legend.
        /// </summary>
        public virtual int AddLegend()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLegend", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddLegend();
        }
        
        /// <summary>
        /// Returns the control's int for the new toolbar.
        /// </summary>
        public virtual int AddToolBar()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddToolBar();
        }
        
        /// <summary>
        /// Returns the control's int for the new data view.
        /// </summary>
        public virtual int AddDataView()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddDataView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddDataView();
        }
        
        /// <summary>
        /// Returns the control's int for the new channel.
        /// </summary>
        public virtual int AddChannel()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddChannel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddChannel();
        }
        
        /// <summary>
        /// Removes X axes in one call. The Y axis collection is cleared separately by
        /// RemoveAllYAxes.
        /// </summary>
        public virtual void RemoveAllXAxes()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllXAxes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllXAxes();
        }
        
        /// <summary>
        /// Bulk Y axis removal, independent of RemoveAllXAxes.
        /// </summary>
        public virtual void RemoveAllYAxes()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllYAxes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllYAxes();
        }
        
        /// <summary>
        /// Bulk legend removal, the counterpart of DeleteLegend.
        /// </summary>
        public virtual void RemoveAllLegends()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllLegends", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllLegends();
        }
        
        /// <summary>
        /// Bulk toolbar removal, the counterpart of DeleteToolBar.
        /// </summary>
        public virtual void RemoveAllToolBars()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllToolBars", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllToolBars();
        }
        
        /// <summary>
        /// Bulk data view removal, the counterpart of DeleteDataView.
        /// </summary>
        public virtual void RemoveAllDataViews()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllDataViews", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllDataViews();
        }
        
        /// <summary>
        /// Bulk channel removal, the counterpart of DeleteChannel.
        /// </summary>
        public virtual void RemoveAllChannels()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllChannels", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllChannels();
        }
        
        /// <summary>
        /// AxHost calls this override when the control's events are to be connected. It uses the
        /// ocx set by AttachInterfaces as the event source.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is handed this control so it can call the internal Raise methods
                // below when the control fires an event.
                this.eventMulticaster = new AxiXYPlotXEventMulticaster(this);
                // Connects the multicaster to the control's connection point for IiXYPlotXEvents.
                // The stored cookie is what DetachSink later uses to disconnect.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IiXYPlotXEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this override to stop event delivery by disconnecting the cookie made in
        /// CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed before assigning cookie, this call throws. The empty catch
                // below swallows that, so teardown goes on.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this override to obtain the control's interface. It is the only place in
        /// this class that sets ocx.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // A failed cast is swallowed by the catch, which leaves ocx null. Every public
                // method then throws InvalidActiveXStateException instead of calling the control.
                this.ocx = ((iPlotLibrary.IiXYPlotX)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Called by the event multicaster when the control reports a mouse wheel event on a
        /// channel, passing on the sender and event arguments unchanged.
        /// </summary>
        internal void RaiseOnOnMouseWheelChannel(object sender, IiXYPlotXEvents_OnMouseWheelChannelEvent e)
        {
            // With no subscribers the event field is null and the notification is dropped without
            // error.
            if ((this.OnMouseWheelChannel != null))
            {
                this.OnMouseWheelChannel(sender, e);
            }
        }
        
        /// <summary>
        /// Relays the limit mouse wheel event to subscribers of OnMouseWheelLimit, skipping the
        /// call when none are attached.
        /// </summary>
        internal void RaiseOnOnMouseWheelLimit(object sender, IiXYPlotXEvents_OnMouseWheelLimitEvent e)
        {
            if ((this.OnMouseWheelLimit != null))
            {
                this.OnMouseWheelLimit(sender, e);
            }
        }
        
        /// <summary>
        /// Relays the data cursor mouse wheel event to OnMouseWheelDataCursor subscribers in the
        /// same null-checked way.
        /// </summary>
        internal void RaiseOnOnMouseWheelDataCursor(object sender, IiXYPlotXEvents_OnMouseWheelDataCursorEvent e)
        {
            if ((this.OnMouseWheelDataCursor != null))
            {
                this.OnMouseWheelDataCursor(sender, e);
            }
        }
    }
}
