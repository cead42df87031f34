/*
 * Holds an array of members for an owner object and takes new arrays from an optional observer.
 * All reads and writes of the array go through a private lock. Both directions copy the array, so
 * outside code never holds the stored instance. The setter compares the new array with the stored
 * one element by element and raises MembersChanged only when the length or some element differs.
 */
using System;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// class EddMembersProperty - Property class for the Members attribute.
    /// </summary>
    public sealed class EddMembersProperty : ObservablePropertyBase, IEddMembersProperty
    {
        #region Field(s)

        /// <summary>
        /// Never null: the constructor starts it empty, and the setter turns null into an empty
        /// array.
        /// </summary>
        private IEddMember[] _Members;
        /// <summary>
        /// Lock object for every read and replacement of _Members. It is readonly so all callers
        /// lock the same instance.
        /// </summary>
        private readonly object _MembersSyncObject;

        #endregion

        #region Event(s)

        public event System.EventHandler MembersChanged;

        #endregion

        #region Constructor(s)

        public EddMembersProperty(object owner)
            : base(owner)
        {
            _Members = new IEddMember[0];
            _MembersSyncObject = new object();
        }

        #endregion

        #region Method(s)

        /// <summary>
        /// Returns the "expected" type for the <see cref="ObservablePropertyBase.Observer"/>.
        /// </summary>
        public override System.Type GetExpectedObserverType()
        {
            return typeof(IEddMembersObserver);
        }

        /// <summary>
        /// Called whenever the Observer&apos;s value changes.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, System.EventArgs e)
        {
            Members = MembersObserver.Value;
        }

        #endregion

        #region Propert(y|ie)(s)

        public IEddMember[] Members
        {
            get
            {
                lock (_MembersSyncObject)
                {
                    // Returns a shallow copy. Callers may replace entries in their copy without
                    // touching the stored array, but the member objects themselves are shared.
                    return (IEddMember[])_Members.Clone();
                }
            }
            set
            {
                lock (_MembersSyncObject)
                {
                    // Null becomes an empty array. A non-null input is cloned so later edits to
                    // the caller's array cannot change the stored one.
                    IEddMember[] AValue = value == null ? new IEddMember[0] : (IEddMember[])value.Clone();
                    // A different length counts as a change at once. For example, stored [a, b]
                    // and new [a, b, c] replaces the array and raises one event.
                    if (_Members.Length != AValue.Length)
                    {
                        _Members = AValue;
                        // The event is raised while the lock is still held, so handlers run inside
                        // it.
                        OnMembersChanged();
                    }
                    else
                    {
                        // With equal lengths, the first element whose CompareTo result is not zero
                        // replaces the array, raises one event and stops the loop. If every pair
                        // compares as zero, the old array is kept and nothing is raised. This
                        // makes assigning an empty array over an empty one silent.
                        for (int i = 0; i < _Members.Length; i++)
                        {
                            if (_Members[i].CompareTo(AValue[i]) != 0)
                            {
                                _Members = AValue;
                                OnMembersChanged();
                                break;
                            }
                        }
                    }
                }
            }
        }

        public IEddMembersObserver MembersObserver
        {
            get { return (IEddMembersObserver) Observer; }
            set { Observer = value; }
        }


        #endregion

        #region Event invoker(s)

        private void OnMembersChanged()
        {
            RaiseEventByOwner(MembersChanged, System.EventArgs.Empty);
        }

        #endregion
    }
}
