/*
 * Checks that a TransactionBlock built on a queue accepts a further transaction, links it back to
 * the block and switches itself to single-transaction handling.
 */
using System;
using Xunit;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;
using ZenbeFen.Communication.FFH1;

namespace Communication.Tests
{
    public class TransactionBlockTests
    {
        [Fact]
        public void CommunicationBlockTakesAddedTransactionsOneAtATime()
        {
            // The queue starts with one transaction, so adding one more brings the count to 2.
            TransactionQueue queue = new TransactionQueue(new CWFFH1SmIdentifyTransaction(0, 0x20, 0));
            TransactionBlock block = new TransactionBlock(queue, null, TRANSACTION_TYPE.TRANSCEIVE, TRANSACTION_PRIORITY.HIGH, TBLOCK_ATTRIBUTES.NONE, "id", null);
            BaseTransactionInfo initiate = new CWFFH1FmsInitiateTransaction(FF_CONNECT_OPTION.FBAP_CONNECT, "PD1", 0, 0x20, 0, "VFD1");
            block.AddTransaction(initiate);

            Assert.Equal(2, block.NumberOfTransactions);
            Assert.Same(block, initiate.TBlock);
            // The block was created with NONE but reports SINGLE_TRANSACTION_ONLY after the add.
            Assert.Equal(TBLOCK_ATTRIBUTES.SINGLE_TRANSACTION_ONLY, block.Attributes);
            Assert.Equal(BLOCK_RESULT.TRUE, block.BlockResult);
            // The queue refuses anything that is not a transaction, with a plain Exception.
            Assert.Throws<Exception>(() => queue.Enqueue("not a transaction"));
        }
    }
}
