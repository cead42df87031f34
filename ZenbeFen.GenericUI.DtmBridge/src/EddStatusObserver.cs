/*
 * Splits the wrapped observer's value, an object array with at least three slots, into typed
 * parts. Slot 0 holds the entity status, slot 1 an int error number and slot 2 optional error
 * text. Each property re-reads the array independently, so a value change between reads can mix
 * updates. Unexpected shapes are reported through DbC.Fail, and if that call returns, a zero or
 * null fallback is given.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddStatusObserver : ObserverBridgeBase, IEddStatusObserver
    {
        public EddStatusObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public EddEntityStatus Value
        {
            get
            {
                // The as-cast turns a non-array value into null, which the check below handles
                // like a missing value.
                Object[] tValueArray = base.Observer.Value as object[];
                if (tValueArray == null ||
                    tValueArray[0] == null ||
                    !(tValueArray[0] is EddEntityStatus))
                {
                    DbC.Fail(this, String.Format("Expected type of Status is EddEntityStatus", tValueArray != null ? tValueArray[0] : null));
                    // This is the zero value of EddEntityStatus, reached only if DbC.Fail returns
                    // instead of throwing.
                    return (EddEntityStatus)0;
                }
                return (EddEntityStatus)tValueArray[0];
            }
        }
        public string ErrorInformationValue
        {
            get
            {
                string resultErrorInformation = null;
                Object[] tValueArray = base.Observer.Value as object[];

                if(tValueArray == null)
                {                  
                     DbC.Fail(this, "Expected that status value is an array.");
                }
                else
                {
                    if (tValueArray[2] is string)
                    {
                        // An empty string is mapped to null, so callers need only a null check to
                        // detect that there is no error text.
                        if ((string)tValueArray[2] == string.Empty)
                        {
                            resultErrorInformation = null;
                        }
                        else
                        {
                            resultErrorInformation = (string)tValueArray[2];
                        }
                    }
                    else
                    {
                        // A null slot is an accepted no-text case and is not reported; only a
                        // non-null value that is not a string is reported.
                        if(tValueArray[2] != null)
                        {
                            DbC.Fail(this, "Expected that status[2] value is a string.");
                        }
                        resultErrorInformation = null;
                    }
                }
                return resultErrorInformation;  
            }
        }
        public int ErrorNumberValue
        {
            get
            {
                Object[] tValueArray = base.Observer.Value as object[];
                // The is-int test rejects null and other numeric boxes such as Int64, so
                // Convert.ToInt32 only receives an int here.
                if (tValueArray != null && tValueArray[1] is int)
                {
                    return Convert.ToInt32(tValueArray[1]);
                }
                else
                {
                    DbC.Fail(this, String.Format("Expected type of ErrorNumber is an integer.", tValueArray != null ? tValueArray[1] : null));
                    return 0;
                }              
            }
        }
    }
}
