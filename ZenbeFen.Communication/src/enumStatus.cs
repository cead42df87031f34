/*
 * Job status values run from -1 to 7, and a second set of names maps message-exchange outcomes
 * onto those same numbers.
 */
using ZenbeFen.BaseDefinitions;

namespace ZenbeFen.Communication
{
    public enum enumStatus
    {
        min = -1,
        Error = -1,    //Error
        Initialized = 0,   //初期化状態
        Queued = 1,    //ActiveJob リストにQueueされた状態
        Running = 2,   //実行中の状態
        Suspended = 3,   //中断状態

        BreakByCaller = 4,   //送信側が中断した状態(キャンセルではない）
        Canceled = 5,   //呼び出し側がCancelした場合の状態

        Done = 6, //異常終了の場合もDone

        DoneSynchronous = 7, //  ReturnF、UnLock

        max = 7,

        /// <summary>
        /// These are aliases, not new states; NoMessageResponseReceived resolves through Elapsed to
        /// Error, so it equals -1.
        /// </summary>
        Elapsed = Error,
        PendingExecution = Queued,
        MessageSent = Running,
        WorkingMessageResponseReceived = Suspended,
        ErrorMessageResponseReceived = BreakByCaller,
        Ignored = Canceled,
        MessageResponseReceived = Done,
        NoMessageResponseReceived = Elapsed,
        MessageNotSendable = Initialized,
    }
}
