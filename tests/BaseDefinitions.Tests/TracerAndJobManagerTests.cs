/*
 * Tests a tracer that writes to a TextWriter and filters by module and level, and a job manager
 * that runs queued asynchronous jobs. The tracer test sets one module's level and checks which
 * calls reach the log. The job-manager tests check priority order behind a blocking first job.
 * They also check that jobs queued from another thread wait for the creating thread's message pump
 * and then run on that thread. Last, they cover a job that waits, is awakened and ends in error,
 * and a job run synchronously.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SolriLix;
using Xunit;
using ZenbeFen.JobManager;
using ZenbeFen.Tracer;

namespace BaseDefinitions.Tests
{
    public class TracerAndJobManagerTests
    {
        [Fact]
        public void CWTracer_WritesOnlyLinesWithinTheModuleLevel()
        {
            StringWriter log = new StringWriter();
            CWTracer tracer = new CWTracer(log);
            tracer.SetTraceLevel(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE2);

            Assert.True(tracer.CheckTraceLevel(TRACE_MODULE.DDCMGR, TRACE_LEVEL.LEVEL1));
            Assert.False(tracer.CheckTraceLevel(TRACE_MODULE.CWTRACE_MODULE_CP, TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE));
            CallContext context = LogHelper.InCallPreWork(tracer, TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE2, "observer", typeof(IDisposable), "Dispose");
            // Of the calls from InCallPreWork on, this filtered Trace and the holding Assert write
            // nothing, leaving four lines in order: the in-call line, the error, the exception and
            // the failed assert.
            tracer.Trace(TRACE_MODULE.CWTRACE_MODULE_CP, TRACE_LEVEL.TRACE_INFO, "filtered");
            tracer.Error(TRACE_MODULE.XML, TRACE_LEVEL.TRACE_ERROR, "broken");
            tracer.Exception(TRACE_MODULE.INTERN, "converting", new InvalidOperationException("bad frame"));
            tracer.Assert(true, "holds");
            tracer.Assert(false, "does not hold");

            string[] lines = log.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(4, lines.Length);
            Assert.Contains("In.Pre.IDisposable.Dispose", lines[0]);
            Assert.EndsWith("ERROR: broken", lines[1]);
            Assert.Contains("EXCEPTION: converting System.InvalidOperationException: bad frame", lines[2]);
            Assert.EndsWith("ASSERT: does not hold", lines[3]);
            // A tracer made with a null writer reports no level as enabled, not even ERROR for
            // GENERAL.
            Assert.False(new CWTracer(null).CheckTraceLevel(TRACE_MODULE.GENERAL, TRACE_LEVEL.ERROR));
        }

        [Fact]
        public void clsJobManager_RunsQueuedJobsByPriorityAndReportsTheirEnd()
        {
            clsJobManager manager = new clsJobManager(false, -1, GetType(), GetType().Assembly.FullName);
            ManualResetEvent release = new ManualResetEvent(false);
            List<string> order = new List<string>();
            delAsyncJobExecute executor = delegate(clsAsyncJob job, bool bSynchronous)
            {
                // The blocker holds the worker until release is set, so the other three jobs are
                // all queued before any is picked and their run order shows priority rather than
                // queue order.
                if (job.JobTypeDescription == "blocker") release.WaitOne();
                lock (order) order.Add(job.JobTypeDescription);
                // Returning false ends the job in ERROR, as checked for refused below; true ends
                // it in DONE.
                return job.JobTypeDescription != "refused";
            };
            clsAsyncJob blocker = new clsAsyncJob(0, "blocker", executor);
            clsAsyncJob progress = new clsAsyncJob(0, "progress", executor);
            // Lowered to low priority, progress runs last even though it was queued before first
            // and refused.
            progress.ChangePriority(enumPriority.enumPriLow);
            clsAsyncJob first = new clsAsyncJob(enumPriority.NORMAL, 100, "first", executor);
            clsAsyncJob refused = new clsAsyncJob(0, "refused", executor);

            manager.QueueJob(blocker);
            manager.QueueJob(progress);
            manager.QueueJob(first);
            manager.QueueJob(refused);
            // progress is still QUEUED here because the blocker has not yet been released.
            Assert.Equal(enumStatus.QUEUED, progress.Status);
            release.Set();

            // progress runs last by priority, so once it is DONE all four jobs have finished.
            Assert.True(SpinWait.SpinUntil(() => progress.Status == enumStatus.DONE, 5000));
            Assert.Equal(new[] { "blocker", "first", "refused", "progress" }, order.ToArray());
            Assert.Equal(enumStatus.DONE, first.Status);
            Assert.Equal(enumStatus.ERROR, refused.Status);
        }

        [Fact]
        public void clsJobManager_OfAControlRunsItsJobsOnTheThreadThatMadeIt()
        {
            using (Control screen = new Control())
            {
                Thread ui = Thread.CurrentThread;
                clsJobManager manager = new clsJobManager(false, -1, screen.GetType(), "tests");
                List<string> order = new List<string>();
                delAsyncJobExecute executor = delegate(clsAsyncJob job, bool bSynchronous)
                {
                    // A job run on any thread other than the test thread records "elsewhere", so a
                    // wrong thread shows up in the order list.
                    order.Add(Thread.CurrentThread == ui ? job.JobTypeDescription : "elsewhere");
                    return true;
                };
                Thread observer = new Thread(delegate()
                {
                    manager.QueueJob(new clsAsyncJob(enumPriority.LOW, 0, "progress", executor));
                    manager.QueueJob(new clsAsyncJob(0, "update", executor));
                });
                observer.Start();
                observer.Join();
                // After the observer has queued both jobs and exited, and after a pause, nothing
                // has run: the jobs wait until the test thread pumps messages with DoEvents below.
                Thread.Sleep(100);
                Assert.Empty(order);

                Assert.True(SpinWait.SpinUntil(delegate { Application.DoEvents(); return order.Count == 2; }, 5000));
                // update runs before progress, which was queued first but at LOW priority.
                Assert.Equal(new[] { "update", "progress" }, order.ToArray());
            }
        }

        [Fact]
        public void clsAsyncJob_WaitsUntilAwakenedAndEndsWithItsError()
        {
            clsJobManager manager = new clsJobManager(false, -1, GetType(), "tests");
            int runs = 0;
            clsAsyncJob job = new clsAsyncJob(0, "upload", delegate(clsAsyncJob self, bool bSynchronous)
            {
                // The first run returns the result of switching the job to WAITING. The second
                // run, after Awake, sets error code 2 and returns false, which gives ERROR.
                if (Interlocked.Increment(ref runs) == 1)
                {
                    return self.ChangeStatus(enumStatus.WAITING);
                }
                self.SetError(2, "Up/Download failed.");
                return false;
            });

            manager.QueueJob(job);
            Assert.True(SpinWait.SpinUntil(() => job.Status == enumStatus.WAITING, 5000));
            // A job that is already WAITING refuses another change to WAITING.
            Assert.False(job.ChangeStatus(enumStatus.WAITING));
            job.Awake();

            Assert.True(SpinWait.SpinUntil(() => job.Status == enumStatus.ERROR, 5000));
            Assert.Equal(2, runs);
            Assert.Equal(2, job.ErrorCode);
            Assert.Equal("Up/Download failed.", job.ErrorMessage);

            // With true as the last argument, QueueJob runs the job at once on this thread. The
            // status is therefore DONE straight after the call with no wait, and since the
            // executor returns bSynchronous, that flag must be true for DONE.
            clsAsyncJob synchronous = new clsAsyncJob(0, "now", delegate(clsAsyncJob self, bool bSynchronous) { return bSynchronous; }, true);
            manager.QueueJob(synchronous);
            Assert.Equal(enumStatus.DONE, synchronous.Status);
        }
    }
}
