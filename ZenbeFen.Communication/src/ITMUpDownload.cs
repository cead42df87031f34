/*
 * Declares how a component hands out queues of validation, upload and download transactions, along
 * with the callback that receives their responses and the state changes of their TransactionBlock.
 */
using Jigfdt.Fdt100;

namespace ZenbeFen.Communication
{
  public interface ITMUpDownload
  {
    bool GetValidationTransactions(ref TransactionQueue TValidation, ref ITransactionCallback TCallback);
    void GetUploadTransactions(string strInvokeId, ref TransactionQueue TUpload, ref ITransactionCallback TCallback);
    void GetDownloadTransactions(string strInvokeId, ref TransactionQueue TDownload, ref ITransactionCallback TCallback);
  }

  [System.Runtime.InteropServices.ComVisible(false)]
  public interface ITransactionCallback
  {
    void OnTransactionResponse(BaseTransactionInfo TInfo);
    void OnTransactionBlockStateChange(TransactionBlock TBlock, BaseDefinitions.TBLOCK_STATE blockState);
  }
}
