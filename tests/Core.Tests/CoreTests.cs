/*
 * Covers several helpers of the core library: numeric comparison and type tests, C-style
 * formatting, language-to-culture mapping, a thread-pool timer, a producer/consumer lock pair, and
 * lookup of types and files by search path. The last two tests find the core assembly through the
 * folder it was loaded from.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

using Xunit;
using ZenbeFen.GenericUI.Core;

namespace Core.Tests
{
    public class CoreTests
    {
        [Fact]
        public void GuiHelperComparesAndClassifiesNumerics()
        {
            // Only the sign of an unequal comparison is fixed, so it is taken with Math.Sign.
            Assert.Equal(-1, Math.Sign(GuiHelper.CompareNumerics(1.5, 2.5)));
            Assert.Equal(1, Math.Sign(GuiHelper.CompareNumerics((ushort)7, (ushort)3)));
            Assert.Equal(0, GuiHelper.CompareNumerics(5L, 5L));
            // Mixed types compare by value, so int 1 equals double 1.0; a null sorts below any
            // number.
            Assert.Equal(0, GuiHelper.CompareNumerics(1, 1.0));
            Assert.Equal(-1, GuiHelper.CompareNumerics(null, 5));
            Assert.Equal(1, GuiHelper.CompareNumerics(5, null));
            // Strings are not numeric even when they hold digits, and they raise
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => GuiHelper.CompareNumerics("5", "6"));

            Assert.True(GuiHelper.IsInteger((sbyte)-1));
            Assert.False(GuiHelper.IsInteger(1.0));
            Assert.True(GuiHelper.IsNumeric(1.0m));
            Assert.False(GuiHelper.IsNumeric("1"));
            Assert.True(GuiHelper.IsUnsignedInteger(3u));
            // The third argument turns on case-insensitive matching: monday finds Monday only when
            // it is true.
            Assert.True(GuiHelper.IsDefinedEnumValue(typeof(DayOfWeek), "monday", true));
            Assert.False(GuiHelper.IsDefinedEnumValue(typeof(DayOfWeek), "monday", false));
        }

        [Fact]
        public void SinglePrintfFormatsLikeC()
        {
            // Width 5 with 2 decimals pads 3.14 on the left to five characters. Below, %% writes
            // one percent sign and %c turns 65 into A.
            Assert.Equal(" 3.14 bar", GuiHelper.SinglePrintf("%5.2f bar", 3.14159));
            Assert.Equal("+42", GuiHelper.SinglePrintf("%+d", 42));
            Assert.Equal("ff", GuiHelper.SinglePrintf("%x", 255));
            Assert.Equal("abc  |", GuiHelper.SinglePrintf("%-5s|", "abc"));
            Assert.Equal("100%: A", GuiHelper.SinglePrintf("100%%: %c", 65));
            // A value that no format conversion fits raises GuiInvalidOperationException.
            Assert.Throws<GuiInvalidOperationException>(() => GuiHelper.SinglePrintf("%d", DateTime.Now));
        }

        [Fact]
        public void LanguageIdGivesTheCulture()
        {
            Assert.Equal("de-DE", GuiHelper.ConvertLanguageIdToCultureInfo("de").Name);
            Assert.Equal("en-US", GuiHelper.ConvertLanguageIdToCultureInfo("en").Name);
            // The lookup is case sensitive: uppercase EN does not give en-US.
            Assert.Equal("fo-FO", GuiHelper.ConvertLanguageIdToCultureInfo("EN").Name);
        }

        [Fact]
        public void ThreadPoolTimerTicksAndStopsWhenClosed()
        {
            var timer = new ThreadPoolTimer();
            timer.TimeOut = 20;
            int ticks = 0;
            var elapsed = new AutoResetEvent(false);
            timer.Elapsed += (sender, e) => { Interlocked.Increment(ref ticks); elapsed.Set(); };

            timer.Start();
            // The wait allows up to 5 s for the thread pool to raise the short timeout.
            Assert.True(elapsed.WaitOne(5000));
            Assert.Equal(1, ticks);

            // After Close, Start no longer raises Elapsed: nothing is signalled within 300 ms and
            // the count stays at 1.
            timer.Close();
            timer.Start();
            Assert.False(elapsed.WaitOne(300));
            Assert.Equal(1, ticks);
        }

        [Fact]
        public void ProducerConsumerSyncObjectHandsItemsOver()
        {
            var sync = new ProducerConsumerSyncObject();
            var queue = new Queue<int>();

            // The consumer lock is refused until a producer has released, and it is still refused
            // while the producer holds its lock.
            Assert.False(sync.GetConsumerLock());
            Assert.True(sync.GetProducerLock());
            queue.Enqueue(1);
            Assert.False(sync.GetConsumerLock());
            sync.ReleaseProducerLock();

            // Once an item is produced, the consumer gets in and the producer is shut out until
            // the consumer releases.
            Assert.True(sync.GetConsumerLock());
            Assert.False(sync.GetProducerLock());
            Assert.Equal(1, queue.Dequeue());
            sync.ReleaseConsumerLock();
            Assert.True(sync.GetProducerLock());
        }

        [Fact]
        public void DynamicReferenceCreatesTheClassItNames()
        {
            string folder = Path.GetDirectoryName(typeof(GuiHelper).Assembly.Location);
            var reference = new DynamicReference("ZenbeFen.GenericUI.Core.ProducerConsumerSyncObject", "ZenbeFen.GenericUI.Core.dll");
            // The first search path lacks the assembly; AddSearchPath adds the folder that has it.
            reference.SearchPaths = new string[] { Path.GetTempPath() };
            reference.AddSearchPath(folder);
            Assert.IsType<ProducerConsumerSyncObject>(reference.CreateInstance());

            // An unknown class name and the Empty reference both give null rather than an
            // exception.
            Assert.Null(new DynamicReference("ZenbeFen.GenericUI.Core.NoSuchClass", "ZenbeFen.GenericUI.Core.dll").CreateInstance());
            Assert.Null(DynamicReference.Empty.CreateInstance());
        }

        [Fact]
        public void FileLocatorFindsAFileInItsSearchPaths()
        {
            string folder = Path.GetDirectoryName(typeof(GuiHelper).Assembly.Location);
            // Paths are tried in order. The temp folder lacks the file, so the full path under the
            // second folder is returned; null comes back when no path has the file.
            var locator = new FileLocator(new string[] { Path.GetTempPath(), folder });
            Assert.Equal(Path.Combine(folder, "ZenbeFen.GenericUI.Core.dll"), locator.Locate("ZenbeFen.GenericUI.Core.dll"));
            Assert.Null(locator.Locate("NoSuchFile.xml"));
        }
    }
}
