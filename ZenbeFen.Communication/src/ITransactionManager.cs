/*
 * Declares the contract for submitting communication transactions to a job queue: one transaction
 * info, a queue of several, or a transaction block, each optionally with a callback and a
 * priority. The same manager cancels blocks by invoke ID, caps the queue size per priority, clears
 * all jobs with a given communication error, and triggers the next job. Only the block overload
 * with an out parameter reports why a submission failed, using the error-code enum declared here.
 */
using ZenbeFen.BaseDefinitions;

namespace ZenbeFen.Communication
{
    /// <summary>
    /// Outcomes reported by the block submission overload; CommunicationPossible is the first
    /// member and so has the value 0, which is what an unassigned code holds.
    /// </summary>
    public enum TransactionRequestErrorCode
    { 
        CommunicationPossible,
        CommunicationNotPossible,
        ShuttingDown,

        /// <summary>
        /// This is an alias, not a fourth state: it carries the value of CommunicationNotPossible,
        /// so a check against either name matches the same code.
        /// </summary>
        NO_COMM_CHANNEL = CommunicationNotPossible,
    }

    public interface ITransactionManager
    {
        /// <summary>
        /// シーケンスの登録(クライアント側通信を使用)
        /// </summary>
        bool TransactionRequest(BaseTransactionInfo TInfo);


        /// <summary>
        /// シーケンスの登録(クライアント側通信を使用)
        /// </summary>
        bool TransactionRequest(BaseTransactionInfo TInfo,
                                        TRANSACTION_PRIORITY priority);

        /// <summary>
        /// シーケンスの登録(コールバック付き)
        /// </summary>
        bool TransactionRequest(BaseTransactionInfo TInfo,
                                        ITransactionCallback TCallback);

        /// <summary>
        /// シーケンスの登録(コールバック付き)
        /// </summary>
        bool TransactionRequest(BaseTransactionInfo TInfo,
                                        ITransactionCallback TCallback,
                                        TRANSACTION_PRIORITY priority);

        /// <summary>
        /// 複数のトランザクションIDの登録
        /// </summary>
        bool TransactionRequest(TransactionQueue TInfos,
                                        TRANSACTION_TYPE type,
                                        string invokeId,
                                        string strProgressBar);

        /// <summary>
        /// 複数のトランザクションIDの登録
        /// </summary>
        bool TransactionRequest(TransactionQueue TInfos,
                                        ITransactionCallback TCallback,
                                        TRANSACTION_PRIORITY priority,
                                        TRANSACTION_TYPE type,
                                        string invokeId,
                                        string strProgressBar);

        /// <summary>
        /// シーケンスの登録(TransactionBlock)
        /// </summary>
        bool TransactionRequest(TransactionBlock TBlock);

        /// <summary>
        /// シーケンスの登録(TransactionBlock)
        /// </summary>
        bool TransactionRequest(TransactionBlock TBlock, out TransactionRequestErrorCode errorCode);

        /// <summary>
        /// TransactionBlockをキャンセルする
        /// </summary>
        /// <param name="invokeId">TransactionBlockを識別するID</param>
        bool TransactionBlockCancel(string invokeId);

        /// <summary>
        /// JOBキュー最大数の設定
        /// </summary>
        /// <param name="iPriorityQueueMaximum">高：中：低の最大値</param>
        void SetPriorityQueueLimit(params uint[] iPriorityQueueMaximum);

        /// <summary>
        /// 全てのjobをClearするメソッド
        /// </summary>
        void ClearAllJobs(COMMUNICATION_ERROR commError);

        /// <summary>
        /// jobキューに対して、キーワード（今は：READ/WRITE/STT）にマッチしたトランザクションを
        /// TriggerNextされたJOBがない場合抽出し、対応するジョブを実行する。
        /// </summary>
        bool TriggerNextJob();

        /// <summary>
        /// This is read-only, so callers can use the converter but cannot replace it through this
        /// interface.
        /// </summary>
        BaseCommXMLConverter XMLConverter { get; }
    }
}
