/*
 * Wraps a COM plotting control for Windows Forms by extending AxHost. AttachInterfaces casts the
 * hosted object to IiPlotX and stores it in ocx. Every public method then checks ocx first: if it
 * is unset, the method throws InvalidActiveXStateException carrying its own name; otherwise it
 * forwards its arguments, and any result, with no conversion except in GetNow and
 * GetSnapShotPicture. CreateSink registers an event multicaster on the control's IiPlotXEvents
 * connection point through a cookie, and DetachSink later disconnects that cookie. The internal
 * RaiseOn methods pass incoming event arguments to the matching delegate field when a handler is
 * attached.
 */
namespace AxiPlotLibrary {
    using System;
    using System.Windows.Forms;
    using System.Drawing.Design;
    using System.Drawing;

    public partial class AxiPlotX : AxHost {
        
        /// <summary>
        /// Looks up a tool bar by name and returns the control's interface for it. The name goes
        /// across unchanged, so the control alone decides what an unknown or null name yields.
        /// </summary>
        public virtual iPlotLibrary.iPlotToolBarX GetToolBarByName(string value) {
            // This guard appears in every wrapper in the class. Before the control exists, or if
            // AttachInterfaces never set ocx, calling through would raise NullReferenceException.
            // Instead the wrapper throws AxHost's state exception, naming the method and the
            // MethodInvoke kind.
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetToolBarByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetToolBarByName(value);
        }
        
        /// <summary>
        /// Hands the file name straight to the control. Path handling, overwriting and IO failures
        /// all happen on the COM side and surface from the ocx call, not from any check here.
        /// </summary>
        public virtual void SaveAnnotationsToFile(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveAnnotationsToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveAnnotationsToFile(fileName);
        }
        
        /// <summary>
        /// Counterpart to SaveAnnotationsToFile. No path or existence check is made before the
        /// call, so a bad path fails inside the control.
        /// </summary>
        public virtual void LoadAnnotationsFromFile(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadAnnotationsFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadAnnotationsFromFile(fileName);
        }
        
        /// <summary>
        /// Draws onto a device context that arrives as a plain int handle. Nothing here converts or
        /// validates the handle, and x, y and the transparent flag go through exactly as given.
        /// </summary>
        public virtual void iPaintToDC(int x, int y, bool transparent, int dC) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("iPaintToDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.iPaintToDC(x, y, transparent, dC);
        }
        
        /// <summary>
        /// Like every index-taking wrapper here, this does no range check. The index reaches the
        /// control as is, so only the control handles an out-of-range value.
        /// </summary>
        public virtual void ImageListClear(int imageListIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ImageListClear", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ImageListClear(imageListIndex);
        }
        
        /// <summary>
        /// The instance handle is typed UInt32 to match the interface signature. Callers holding an
        /// IntPtr must convert it to that width themselves before calling.
        /// </summary>
        public virtual void ImageListLoadFromResourceID(int imageListIndex, System.UInt32 instance, int resID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ImageListLoadFromResourceID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ImageListLoadFromResourceID(imageListIndex, instance, resID);
        }
        
        /// <summary>
        /// Same shape as ImageListLoadFromResourceID, except the resource is named by a string
        /// rather than a numeric ID. The image list index again passes unchecked.
        /// </summary>
        public virtual void ImageListLoadFromResourceName(int imageListIndex, System.UInt32 instance, string resName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ImageListLoadFromResourceName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ImageListLoadFromResourceName(imageListIndex, instance, resName);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing. The only failure this wrapper raises itself is
        /// the state exception when ocx is unset.
        /// </summary>
        public virtual void RemoveAllLimits() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemoveAllLimits", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllLimits();
        }
        
        /// <summary>
        /// Forwards only the file name; the wrapper chooses no folder, extension or overwrite
        /// behaviour.
        /// </summary>
        public virtual void SaveImageToBitmap(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveImageToBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToBitmap(fileName);
        }
        
        public virtual void SaveImageToMetaFile(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveImageToMetaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToMetaFile(fileName);
        }
        
        /// <summary>
        /// compression and progressive are forwarded untouched. No range for compression is
        /// enforced here, so any limit is the control's.
        /// </summary>
        public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveImageToJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToJPEG(fileName, compression, progressive);
        }
        
        /// <summary>
        /// Translation save and load mirror the annotation file pair: each passes the path straight
        /// through.
        /// </summary>
        public virtual void SaveTranslationsToFile(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveTranslationsToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveTranslationsToFile(fileName);
        }
        
        public virtual void LoadTranslationsFromFile(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadTranslationsFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadTranslationsFromFile(fileName);
        }
        
        public virtual void RemoveAllTranslations() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemoveAllTranslations", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllTranslations();
        }
        
        /// <summary>
        /// DeleteTranslation, GetTranslationOriginalString and GetTranslationReplacementString all
        /// forward their index without a bounds check. A caller wanting to stay in range can
        /// compare the index against the TranslationCount result first.
        /// </summary>
        public virtual void DeleteTranslation(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteTranslation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteTranslation(index);
        }
        
        /// <summary>
        /// Returns the control's int result unchanged. This class keeps no list of translations, so
        /// all translation state lives in the control.
        /// </summary>
        public virtual int AddTranslation(string originalString, string replacementString) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddTranslation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddTranslation(originalString, replacementString);
        }
        
        /// <summary>
        /// Exposed as a method because the interface declares it as one. Each call crosses into COM
        /// again, since nothing here caches the value.
        /// </summary>
        public virtual int TranslationCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("TranslationCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TranslationCount();
        }
        
        public virtual string GetTranslationOriginalString(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetTranslationOriginalString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTranslationOriginalString(index);
        }
        
        public virtual string GetTranslationReplacementString(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetTranslationReplacementString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTranslationReplacementString(index);
        }
        
        /// <summary>
        /// The get_ prefix marks an indexed COM property surfaced as a method, because a C# class
        /// cannot declare a named indexed property. The interface object the control returns is
        /// handed back as is.
        /// </summary>
        public virtual iPlotLibrary.iPlotLabelX get_Labels(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_Labels", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_Labels(index);
        }
        
        /// <summary>
        /// Returns the int the control gives back. No local collection of labels is kept, so
        /// adding, deleting and clearing labels affect only the control's own state.
        /// </summary>
        public virtual int AddLabel() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddLabel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddLabel();
        }
        
        public virtual void DeleteLabel(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteLabel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteLabel(index);
        }
        
        public virtual void RemoveAllLabels() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemoveAllLabels", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllLabels();
        }
        
        /// <summary>
        /// Returns object because the interface method does. Callers must cast the result to the
        /// type they expect, since no conversion happens here.
        /// </summary>
        public virtual object GetBytesJPEG(int compression, bool progressive) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetBytesJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBytesJPEG(compression, progressive);
        }
        
        /// <summary>
        /// Returns the control's value as a 32-bit int; nothing here turns it into an IntPtr or
        /// another handle type.
        /// </summary>
        public virtual int GetObjectPointer() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetObjectPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetObjectPointer();
        }
        
        /// <summary>
        /// Forwards the clipboard copy with no clipboard access from managed code; the control does
        /// the copy itself.
        /// </summary>
        public virtual void CopyToClipBoard() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CopyToClipBoard", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CopyToClipBoard();
        }
        
        public virtual void Save() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Save();
        }
        
        /// <summary>
        /// Unlike the other wrappers, this one converts its result. The control returns an OLE
        /// IPictureDisp, and AxHost.GetPictureFromIPicture turns it into a System.Drawing.Image
        /// that WinForms code can use directly.
        /// </summary>
        public virtual System.Drawing.Image GetSnapShotPicture() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSnapShotPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            stdole.IPictureDisp p = this.ocx.GetSnapShotPicture();
            return AxHost.GetPictureFromIPicture(p);
        }
        
        public virtual void RepaintAll() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RepaintAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RepaintAll();
        }
        
        /// <summary>
        /// BeginUpdate and EndUpdate are forwarded one for one, with no counter or try/finally
        /// here. Keeping the calls balanced, even when code between them throws, is the caller's
        /// job.
        /// </summary>
        public virtual void BeginUpdate() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("BeginUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BeginUpdate();
        }
        
        public virtual void EndUpdate() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("EndUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndUpdate();
        }
        
        /// <summary>
        /// Lock and Unlock are likewise separate pass-through calls. No flag here records whether a
        /// lock is held, so pairing them is up to the caller.
        /// </summary>
        public virtual void Lock() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Lock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Lock();
        }
        
        public virtual void Unlock() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Unlock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Unlock();
        }
        
        /// <summary>
        /// Clears data only inside the control; the wrapper holds no data of its own to reset.
        /// </summary>
        public virtual void ClearAllData() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ClearAllData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearAllData();
        }
        
        /// <summary>
        /// data is typed object and sent as is, so the caller picks the array passed. COM interop
        /// marshals it to a variant for the control, and xValue goes through as a plain double.
        /// </summary>
        public virtual void AddDataArray(double xValue, object data) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddDataArray", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddDataArray(xValue, data);
        }
        
        /// <summary>
        /// The explicit double cast is the only step between the control's value and the caller.
        /// </summary>
        public virtual double GetNow() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ((double)(this.ocx.GetNow()));
        }
        
        /// <summary>
        /// The property and data file pairs follow the annotation pattern: each save or load
        /// forwards the path with no format or path check in this class.
        /// </summary>
        public virtual void SavePropertiesToFile(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SavePropertiesToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SavePropertiesToFile(fileName);
        }
        
        public virtual void LoadPropertiesFromFile(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadPropertiesFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadPropertiesFromFile(fileName);
        }
        
        public virtual void SaveDataToFile(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveDataToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveDataToFile(fileName);
        }
        
        public virtual void LoadDataFromFile(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadDataFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadDataFromFile(fileName);
        }
        
        /// <summary>
        /// append is forwarded as given. LogActivate and LogDeactivate are independent calls, and
        /// no state here records whether logging is active.
        /// </summary>
        public virtual void LogActivate(bool append) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LogActivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LogActivate(append);
        }
        
        public virtual void LogDeactivate() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LogDeactivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LogDeactivate();
        }
        
        /// <summary>
        /// Data cursor access follows the same index pattern as labels and limits: the getter,
        /// AddDataCursor, DeleteDataCursor and RemoveAllDataCursors each forward to the control
        /// unchanged.
        /// </summary>
        public virtual iPlotLibrary.iPlotDataCursorX get_DataCursor(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_DataCursor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_DataCursor(index);
        }
        
        public virtual int AddDataCursor() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddDataCursor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddDataCursor();
        }
        
        public virtual void DeleteDataCursor(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteDataCursor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteDataCursor(index);
        }
        
        public virtual void RemoveAllDataCursors() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemoveAllDataCursors", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllDataCursors();
        }
        
        /// <summary>
        /// Limit getter and its Add and Delete wrappers use the same unchecked index pattern, and
        /// RemoveAllLimits clears them through the control.
        /// </summary>
        public virtual iPlotLibrary.iPlotLimitX get_Limit(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_Limit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_Limit(index);
        }
        
        public virtual int AddLimit() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddLimit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddLimit();
        }
        
        public virtual void DeleteLimit(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteLimit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteLimit(index);
        }
        
        /// <summary>
        /// The delete wrappers for tool bars, legends, axes, channels and data views share one
        /// shape. Each forwards the index unchecked, returns nothing and changes no local state.
        /// </summary>
        public virtual void DeleteToolBar(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteToolBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteToolBar(index);
        }
        
        public virtual void DeleteLegend(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteLegend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteLegend(index);
        }
        
        public virtual void DeleteXAxis(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteXAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteXAxis(index);
        }
        
        public virtual void DeleteYAxis(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteYAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteYAxis(index);
        }
        
        public virtual void DeleteChannel(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteChannel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteChannel(index);
        }
        
        public virtual void DeleteDataView(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteDataView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteDataView(index);
        }
        
        /// <summary>
        /// Opens the control's own editor; this wrapper adds nothing beyond the state check.
        /// </summary>
        public virtual void ShowPropertyEditor() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowPropertyEditor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyEditor();
        }
        
        /// <summary>
        /// Removing annotations here has no effect on files written earlier by
        /// SaveAnnotationsToFile; only the control's state is touched.
        /// </summary>
        public virtual void RemoveAllAnnotations() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemoveAllAnnotations", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllAnnotations();
        }
        
        public virtual void DeleteAnnotation(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteAnnotation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAnnotation(index);
        }
        
        public virtual int AddAnnotation() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddAnnotation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddAnnotation();
        }
        
        public virtual iPlotLibrary.iPlotAnnotationX get_Annotation(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_Annotation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_Annotation(index);
        }
        
        /// <summary>
        /// Returns the control's int for the given name unchanged. To detect an unknown name, a
        /// caller must test the returned value, because no check is made here.
        /// </summary>
        public virtual int GetChannelIndexByName(string value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetChannelIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetChannelIndexByName(value);
        }
        
        public virtual int GetXAxisIndexByName(string value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetXAxisIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetXAxisIndexByName(value);
        }
        
        public virtual int GetYAxisIndexByName(string value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetYAxisIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetYAxisIndexByName(value);
        }
        
        /// <summary>
        /// Printing and the about box are plain pass-throughs, with no printer selection or dialog
        /// handling in managed code.
        /// </summary>
        public virtual void PrintChart() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PrintChart", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintChart();
        }
        
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// The X and Y axis getters return the same iPlotAxisX type, so one piece of code can
        /// handle either kind of axis.
        /// </summary>
        public virtual iPlotLibrary.iPlotAxisX get_XAxis(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_XAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_XAxis(index);
        }
        
        public virtual iPlotLibrary.iPlotAxisX get_YAxis(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_YAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_YAxis(index);
        }
        
        /// <summary>
        /// Legend, tool bar and data view getters follow the same unchecked index pattern as the
        /// axis getters.
        /// </summary>
        public virtual iPlotLibrary.iPlotLegendX get_Legend(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_Legend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_Legend(index);
        }
        
        public virtual iPlotLibrary.iPlotToolBarX get_ToolBar(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_ToolBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_ToolBar(index);
        }
        
        public virtual iPlotLibrary.iPlotDataViewX get_DataView(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_DataView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_DataView(index);
        }
        
        /// <summary>
        /// The layout manager and tracking switches come in separate enable and disable calls. No
        /// flag here records the current mode, so callers must track it themselves if they need it.
        /// </summary>
        public virtual void DisableLayoutManager() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DisableLayoutManager", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DisableLayoutManager();
        }
        
        public virtual void EnableLayoutManager() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("EnableLayoutManager", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableLayoutManager();
        }
        
        public virtual void DisableAllTracking() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DisableAllTracking", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DisableAllTracking();
        }
        
        public virtual void EnableAllTracking() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("EnableAllTracking", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableAllTracking();
        }
        
        /// <summary>
        /// The add wrappers for axes, legends, tool bars, data views and channels each return the
        /// control's int result unchanged, with nothing recorded locally.
        /// </summary>
        public virtual int AddXAxis() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddXAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddXAxis();
        }
        
        public virtual int AddYAxis() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddYAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddYAxis();
        }
        
        public virtual int AddLegend() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddLegend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddLegend();
        }
        
        public virtual int AddToolBar() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddToolBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddToolBar();
        }
        
        public virtual int AddDataView() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddDataView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddDataView();
        }
        
        public virtual int AddChannel() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddChannel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddChannel();
        }
        
        /// <summary>
        /// The RemoveAll wrappers for axes, legends, tool bars, data views and channels take no
        /// arguments. They affect only the control, so indices obtained earlier from it are not
        /// refreshed here.
        /// </summary>
        public virtual void RemoveAllXAxes() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemoveAllXAxes", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllXAxes();
        }
        
        public virtual void RemoveAllYAxes() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemoveAllYAxes", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllYAxes();
        }
        
        public virtual void RemoveAllLegends() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemoveAllLegends", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllLegends();
        }
        
        public virtual void RemoveAllToolBars() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemoveAllToolBars", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllToolBars();
        }
        
        public virtual void RemoveAllDataViews() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemoveAllDataViews", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllDataViews();
        }
        
        public virtual void RemoveAllChannels() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemoveAllChannels", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllChannels();
        }
        
        /// <summary>
        /// Connects events by registering a multicaster with the control's IiPlotXEvents connection
        /// point through a ConnectionPointCookie, which is built from ocx. Any exception is caught
        /// and dropped, so the wrapper still works but raises no events, and cookie may stay
        /// unassigned.
        /// </summary>
        protected override void CreateSink() {
            try {
                // The multicaster is constructed with this wrapper. The RaiseOn methods below are
                // internal, so a type elsewhere in the same assembly can call them.
                this.eventMulticaster = new AxiPlotXEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(iPlotLibrary.IiPlotXEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Undoes CreateSink by disconnecting the cookie. If cookie was never set, the resulting
        /// NullReferenceException is caught like any other, so detaching never throws out of this
        /// method.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Stores the hosted COM object as IiPlotX in ocx, the field every wrapper checks. If the
        /// object does not implement that interface, the invalid cast is swallowed and ocx is not
        /// assigned; while it stays null, every wrapper throws its state exception.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((iPlotLibrary.IiPlotX)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Does nothing while onMouseWheelChannel is null, so a callback that arrives then is dropped without error.
        /// Every RaiseOn method below follows the same rule with its own field.
        /// </summary>
        internal void RaiseOnOnMouseWheelChannel(object sender, IiPlotXEvents_OnMouseWheelChannelEvent e) {
            if ((this.onMouseWheelChannel != null)) {
                this.onMouseWheelChannel(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers run synchronously inside this call, in subscription order, before it returns to
        /// whatever raised the event.
        /// </summary>
        internal void RaiseOnOnMouseWheelLimit(object sender, IiPlotXEvents_OnMouseWheelLimitEvent e) {
            if ((this.onMouseWheelLimit != null)) {
                this.onMouseWheelLimit(sender, e);
            }
        }
        
        /// <summary>
        /// Each mouse wheel target has its own field, so a handler attached for data cursors is not
        /// called for limits, channels or annotations.
        /// </summary>
        internal void RaiseOnOnMouseWheelDataCursor(object sender, IiPlotXEvents_OnMouseWheelDataCursorEvent e) {
            if ((this.onMouseWheelDataCursor != null)) {
                this.onMouseWheelDataCursor(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseWheelAnnotation(object sender, IiPlotXEvents_OnMouseWheelAnnotationEvent e) {
            if ((this.onMouseWheelAnnotation != null)) {
                this.onMouseWheelAnnotation(sender, e);
            }
        }
        
        /// <summary>
        /// Because handlers finish before this method returns, any change a handler makes through e
        /// is already done when the caller continues.
        /// </summary>
        internal void RaiseOnOnDataPointCustomizeHint(object sender, IiPlotXEvents_OnDataPointCustomizeHintEvent e) {
            if ((this.onDataPointCustomizeHint != null)) {
                this.onDataPointCustomizeHint(sender, e);
            }
        }
        
        /// <summary>
        /// Mouse down, move and up on data points each use their own field, so subscribing to one
        /// does not deliver the other two.
        /// </summary>
        internal void RaiseOnOnMouseDownDataPoint(object sender, IiPlotXEvents_OnMouseDownDataPointEvent e) {
            if ((this.onMouseDownDataPoint != null)) {
                this.onMouseDownDataPoint(sender, e);
            }
        }

        internal void RaiseOnOnMouseMoveDataPoint(object sender, IiPlotXEvents_OnMouseMoveDataPointEvent e) {
            if ((this.onMouseMoveDataPoint != null)) {
                this.onMouseMoveDataPoint(sender, e);
            }
        }

        internal void RaiseOnOnMouseUpDataPoint(object sender, IiPlotXEvents_OnMouseUpDataPointEvent e) {
            if ((this.onMouseUpDataPoint != null)) {
                this.onMouseUpDataPoint(sender, e);
            }
        }
        
        /// <summary>
        /// Nothing here catches handler exceptions, so one thrown by a subscriber propagates out of
        /// this method to its caller.
        /// </summary>
        internal void RaiseOnOnAnnotationMoveUser(object sender, IiPlotXEvents_OnAnnotationMoveUserEvent e) {
            if ((this.onAnnotationMoveUser != null)) {
                this.onAnnotationMoveUser(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern as the move event: the resize handler field is checked for null, then
        /// invoked with sender and e unchanged.
        /// </summary>
        internal void RaiseOnOnAnnotationResizeUser(object sender, IiPlotXEvents_OnAnnotationResizeUserEvent e) {
            if ((this.onAnnotationResizeUser != null)) {
                this.onAnnotationResizeUser(sender, e);
            }
        }
    }
}
