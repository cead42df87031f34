/*
 * Holds an IEddVariableValue for an owner object and mirrors an optional IEddVariableValueObserver
 * through the VariableValue setter. The setter uses CompareTo to decide whether anything changed
 * and then raises up to two events. VariableValueChanged fires on every change, followed by
 * VariableValueTypeCodeChanged when the new value also has a different VariableTypeCode.
 * PerformVariableValueChanged lets callers raise the first event without assigning a value.
 */
#region Using directives

using System;

using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.Data.EddDataTypes;

#endregion

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    public sealed class EddVariableValueProperty : ObservablePropertyBase, IEddVariableValueProperty
    {
        private IEddVariableValue _VariableValue;

        public EddVariableValueProperty(object owner)
          : base(owner)
        {
            // Starts with EddVariableValue.Empty rather than null, and the setter also maps null
            // to Empty, so CompareTo always has an object to be called on.
            _VariableValue = EddVariableValue.Empty;
        }

        public override Type GetExpectedObserverType()
        {
            return typeof(IEddVariableValueObserver);
        }

        protected override void OnObserverValueChanged(object sender, EventArgs e)
        {
            VariableValue = VariableValueObserver.Value;
        }

        #region IEddVariableValueProperty Members

        public IEddVariableValue VariableValue
        {
            get
            {
                return _VariableValue;
            }
            set
            {
                if (value == null)
                    value = EddVariableValue.Empty;
                if (_VariableValue.CompareTo(value) != 0)
                {
                    // The type-code test must run before the assignment below, because after it
                    // the old value is gone.
                    bool variableValueTypeCodeChanged = (_VariableValue.VariableTypeCode !=
                      value.VariableTypeCode);
                    _VariableValue = value;
                    // The order is fixed: subscribers see VariableValueChanged first, and the
                    // type-code event second only when the codes differ.
                    OnVariableValueChanged();
                    if (variableValueTypeCodeChanged)
                        OnVariableValueTypeCodeChanged();
                }
            }
        }

        /// <summary>
        /// Raises VariableValueChanged with no comparison, so it fires even when the stored value
        /// is unchanged; the type-code event is not raised.
        /// </summary>
        public void PerformVariableValueChanged()
        {
            OnVariableValueChanged();
        }


        public event EventHandler VariableValueChanged;

        public IEddVariableValueObserver VariableValueObserver
        {
            get { return (IEddVariableValueObserver)Observer; }
            set { Observer = value; }
        }

        public event EventHandler VariableValueTypeCodeChanged;

        #endregion

        private void OnVariableValueChanged()
        {
            RaiseEventByOwner(VariableValueChanged, EventArgs.Empty);
        }

        private void OnVariableValueTypeCodeChanged()
        {
            RaiseEventByOwner(VariableValueTypeCodeChanged, EventArgs.Empty);
        }
    }
}
