/*
 * Runs one documentation request for an SDK menu-object job and reports the outcome on the job's
 * status object. Run picks the dataset from the job's access mode, passes the menu name from
 * OwnerData to the manager's CreateDocumentation and marks the job Processing. The manager reports
 * back through DocumentationFinished, reached via this object's implicit conversion to a
 * DocumentationFinished delegate, which sets either the result or the error.
 */
using System.Xml.XPath;

using CWGenericBase;
using SDKTYPELIBLib;
using DeviceDriverAccess;

namespace SydaTec.DDSDK1Manager
{
    /// <summary>
    /// Create documentation scope
    /// </summary>
    class SDKCreateDocumentationScope
    {
        private SDKJobProcessExecuteMenuObject _SdkJob;
        private DDSDKManager _SdkManager;
        /// <param name="sdkJob"></param>
        /// <param name="sdkManager"></param>
        public SDKCreateDocumentationScope(SDKJobProcessExecuteMenuObject sdkJob, DDSDKManager sdkManager)
        {
            _SdkJob = sdkJob;
            _SdkManager = sdkManager;
        }

        /// <summary>
        /// Implicit conversion to CWGenericBase.DocumentationFinished
        /// </summary>
        /// <param name="me"></param>
        /// <returns></returns>
        public static implicit operator CWGenericBase.DocumentationFinished(SDKCreateDocumentationScope me)
        {
            // Lets the object be passed wherever a DocumentationFinished callback is expected, as
            // Run does with this.
            return new DocumentationFinished(me.DocumentationFinished);
        }

        public void Run()
        {
           // zu dokumentieren ist der dataset innerhalb des member namens
           ZenbeFen.BaseDefinitions.DATASET ds;
           // Offline access documents the OFFLINE dataset; every other mode, including online,
           // documents USER.
           if (_SdkJob.MenuObjectID.AccessMode == enumSDKAccessType.eSDKAccT_Offline)
           {
               ds = ZenbeFen.BaseDefinitions.DATASET.OFFLINE;
           }
           else
           {
               ds = ZenbeFen.BaseDefinitions.DATASET.USER;
           }

           {
              // Only offline and online access are accepted; any other mode is reported as an
              // error before anything starts.
              bool bActivateDoc = (_SdkJob.MenuObjectID.AccessMode == enumSDKAccessType.eSDKAccT_Offline || _SdkJob.MenuObjectID.AccessMode == enumSDKAccessType.eSDKAccT_Online);

              if (bActivateDoc)
              {
                 // OwnerData must be a string holding the menu name; null or any other type ends
                 // the job as Error.
                 if (_SdkJob.AsyncStatus.OwnerData is string)
                 {
                    _SdkManager.CreateDocumentation(_SdkJob.AsyncStatus.OwnerData.ToString(), ds, this);
                    // Completion or failure is reported later by DocumentationFinished.
                    _SdkJob.AsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Processing;
                 }
                 else
                 {
                    _SdkJob.AsyncStatus.ErrorInformation = "Expected the menu name to generate the documentation for in AsyncStatus.OwnerData.";
                    _SdkJob.AsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Error;
                 }
              }
              else
              {
                 _SdkJob.AsyncStatus.ErrorInformation = "Access type can not be processed (" + _SdkJob.MenuObjectID.AccessMode + ")";
                 _SdkJob.AsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Error;
              }                
           }
         
        }



        /// <param name="result"></param>
        /// <param name="errorOccured"></param>
        /// <param name="errorDescription"></param>
        private void DocumentationFinished(string result, bool errorOccured, string errorDescription)
        {
          
           // if some error occured, return it
           if (errorOccured == true)
           {
              _SdkJob.AsyncStatus.ErrorInformation = errorDescription;
              _SdkJob.AsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Error;
              return;
           }

           // add xml header (is skipped, otherwise)
           _SdkJob.AsyncStatus.Result = @"<?xml version=""1.0"" encoding=""UTF-8""?>";

           // return the result
           _SdkJob.AsyncStatus.Result += result;
           // The result is the XML declaration followed directly by the returned text, e.g. the
           // declaration immediately followed by "<doc/>".
           _SdkJob.AsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Completed;

        }
    }
}
