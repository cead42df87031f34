/*
 * Tests the observer manager's cache and the flow of a value from an observer source to an
 * observable property. Manager answers each cache miss through CreateCustomObserver by creating a
 * Source and wrapping it in an EddLabelObserver. It counts these creations and keeps the last
 * Source, so a test can publish through it.
 */
using System;
using System.Threading;
using Xunit;
using ZenbeFen.GenericUI.Data.EddEntities.Properties;
using ZenbeFen.GenericUI.DtmBridge.Observers;
using ZenbeFen.GenericUI.Observers;

namespace GenericUI.Tests
{
    public class ObserverTests
    {
        private sealed class Manager : ObserverManagerBase
        {
            public int Created;
            public Source LastSource;

            public Manager()
            {
                CreateCustomObserver += delegate(object sender, CreateCustomObserverEventArgs e)
                {
                    Created++;
                    // Kept so the test can push a value through the observer the manager just
                    // handed out.
                    LastSource = new Source(this);
                    e.Observer = new EddLabelObserver(LastSource);
                };
            }
        }

        private sealed class Source : ObserverBase
        {
            public Source(ObserverManagerBase manager) : base(manager) { }
            public void Publish(object value) { SetValue(value); }
        }

        [Fact]
        public void ManagerCachesObserversUntilTheLastReferenceIsReleased()
        {
            using (Manager manager = new Manager())
            {
                IObserver first = manager.GetObserver(typeof(IEddLabelObserver), "Device");
                IObserver second = manager.GetObserver(typeof(IEddLabelObserver), "Device");
                // The same type and name hit the cache, so the handler ran only once.
                Assert.Same(first, second);
                Assert.Equal(1, manager.Created);

                // Two extra references take two releases: the first leaves the observer alive, and
                // the second disposes it.
                first.IncreaseObserverReferences();
                first.IncreaseObserverReferences();
                manager.ReleaseObserver(first, null);
                Assert.False(first.IsDisposed);
                manager.ReleaseObserver(first, null);
                Assert.True(first.IsDisposed);

                // A disposed observer has left the cache, so the next request creates a new one
                // and Created reaches 2.
                Assert.NotSame(first, manager.GetObserver(typeof(IEddLabelObserver), "Device"));
                Assert.Equal(2, manager.Created);
            }
        }

        [Fact]
        public void ObservablePropertyTakesTheValueTheManagerDelivers()
        {
            using (Manager manager = new Manager())
            {
                object owner = new object();
                EddLabelProperty label = new EddLabelProperty(owner);
                object sender = null;
                // The test waits up to 5000 ms on this event rather than assuming the change
                // arrives before Publish returns.
                ManualResetEvent changed = new ManualResetEvent(false);
                label.LabelChanged += delegate(object s, EventArgs e) { sender = s; changed.Set(); };
                IEddLabelObserver observer = (IEddLabelObserver)manager.GetObserver(typeof(IEddLabelObserver), "Device");
                observer.Enabled = true;
                label.LabelObserver = observer;

                manager.LastSource.Publish("Travel");

                Assert.True(changed.WaitOne(5000));
                // The label property appends a colon to the published text, and the event's sender
                // is the owner passed to the property.
                Assert.Equal("Travel:", label.Label);
                Assert.Same(owner, sender);
                Assert.Equal(1, observer.UpdatesCount);
            }
        }
    }
}
