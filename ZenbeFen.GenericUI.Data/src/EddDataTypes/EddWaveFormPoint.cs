namespace ZenbeFen.GenericUI.Data.EddDataTypes
{
    using System;
    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Infrastructure.Logging;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.EddEntities;
    using ZenbeFen.GenericUI.EddEntities.Properties;

    /// <summary>
    /// The 'EddWaveFormPoint' class that represents a point of 'HART WaveForm graph'.
    /// </summary>
    /// <exception cref="ArgumentNullException">The parameter is null reference.</exception>
    public class EddWaveFormPoint : IEddWaveFormPoint, IComparable
    {
        #region Fields

        private double _Y;
        private double _X;
        private IEddVariable _VariableX;
        private IEddVariable _VariableY;

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the 'EddWaveFormPoint' class.
        /// </summary>
        public EddWaveFormPoint()
        {
            // NaN marks an unset coordinate; NaN == NaN is false, so two unset points are never
            // Equal, though CompareTo treats them as equal.
            _Y = double.NaN;
            _X = double.NaN;
            _VariableX = null;
            _VariableY = null;
        }
        #endregion

        #region IEddWaveFormPoint Members
        /// <see cref="IEddWaveFormPoint.X"/>
        /// <see cref="IEddWaveFormPoint.VariableX"/>
        public double X
        {
            get
            {
                if (_VariableX != null)
                {
                    // The number follows the variable's display format (or its edit format), so
                    // precision set there affects the plotted value.
                    string format = EddVariableFormat.Select(_VariableX);
                    object x = _VariableX.VariableValue.Convert.ToFormattedNumeric(format);

                    if (x != null)
                    {
                        return Convert.ToDouble(x);
                    }
                    else
                    {
                        // Conversion of data type to number failed
                        return double.NaN;
                    }
                }
                else
                {
                    return _X;
                }
            }
            set
            {
                // A writable variable makes the setter report not-implemented and return, so the
                // coordinate stays unchanged.
                if (CanChangeX)
                {
                    // Support of _VariableX.VariableValue re-set IS NOT IMPLEMENTED YET
                    LogDevelop.NotImplementedFail("Editing of EddWaveFormPoint not implemented.");
                    return;
                }

                // Stored but hidden while a read-only VariableX is attached.
                _X = value;
            }
        }

        /// <see cref="IEddWaveFormPoint.Y"/>
        /// <see cref="IEddWaveFormPoint.VariableY"/>
        public double Y
        {
            get
            {
                if (_VariableY != null)
                {
                    // Same format choice as X: display format first, then edit format.
                    string format = EddVariableFormat.Select(_VariableY);
                    object y = _VariableY.VariableValue.Convert.ToFormattedNumeric(format);

                    if (y != null)
                    {
                        return Convert.ToDouble(y);
                    }
                    else
                    {
                        // Conversion of data type to number failed
                        return double.NaN;
                    }
                }
                else
                {
                    return _Y;
                }
            }
            set
            {
                if (CanChangeY)
                {
                    // Support of _VariableY.VariableValue re-set IS NOT IMPLEMENTED YET
                    LogDevelop.NotImplementedFail("Editing of EddWaveFormPoint not implemented.");
                    return;
                }

                // Stored but hidden while a read-only VariableY is attached.
                _Y = value;
            }
        }

        /// <see cref="IEddWaveFormPoint.CanChangeX"/>
        /// <see cref="IEddWaveFormPoint.VariableX"/>
        public bool CanChangeX
        {
            get
            {
                return _VariableX == null ? /* This IEddWaveFormPoint object prepared as fallback X for 'IEddVariable' */ false :
                                            (_VariableX.Handling & EddHandlingFlags.Write) == EddHandlingFlags.Write;
            }
        }

        /// <see cref="IEddWaveFormPoint.CanChangeY"/>
        /// <see cref="IEddWaveFormPoint.VariableY"/>
        public bool CanChangeY
        {
            get
            {
                return _VariableY == null ? /* This IEddWaveFormPoint object prepared as fallback Y for 'IEddVariable' */ false :
                                            (_VariableY.Handling & EddHandlingFlags.Write) == EddHandlingFlags.Write;
            }
        }

        /// <see cref="IEddWaveFormPoint.VariableX"/>
        public IEddVariable VariableX
        {
            get { return _VariableX; }
            set { _VariableX = value; }
        }

        /// <see cref="IEddWaveFormPoint.VariableY"/>
        public IEddVariable VariableY
        {
            get { return _VariableY; }
            set { _VariableY = value; }
        }

        /// <see cref="IEddWaveFormPoint.Release"/>
        public void Release()
        {
            // X and Y are released separately; each is cleared only if it is disposable.
            if (_VariableX is IDisposable)
            {
                ((IDisposable)_VariableX).Dispose();

                // After the release is put the value of property '_VariableX' to the state, so that it is able to distinguish the lack of
                // access to data controlled by the EDD. 
                _VariableX = null;
            }

            if (_VariableY is IDisposable)
            {
                ((IDisposable)_VariableY).Dispose();

                // After the release is put the value of property '_VariableY' to the state, so that it is able to distinguish the lack of
                // access to data controlled by the EDD. 
                _VariableY = null;
            }
        }
        #endregion

        #region IComparable Members

        /// <see cref="IComparable.CompareTo(object)"/>
        public virtual int CompareTo(object obj)
        {
            int result = 0;

            // Null sorts before any point.
            if (obj == null)
            {
                result = 1;
            }
            else
            {
                if (!(obj is EddWaveFormPoint))
                {
                    // Only other points can be compared; any other type throws instead of giving
                    // an order.
                    throw new ArgumentException("The 'obj' argument must be of type 'EddWaveFormPoint'.");
                }

                EddWaveFormPoint par = (EddWaveFormPoint)obj;

                // X and Y coordinates are the most important in comparison
                result = X.CompareTo(par.X);
                // Variables only matter as a tie-breaker when both coordinates compare equal.
                if (result == 0)
                {
                    result = Y.CompareTo(par.Y);
                    if (result == 0)
                    {
                        // Compare variable objects
                        if ((_VariableX != null) && (par.VariableX != null))
                        {
                            // Compare only based on the reference with EDD, but not data type (which type stores the reference)
                            result = _VariableX.EntityRef.CompareTo(par.VariableX.EntityRef);
                        }
                        else if ((_VariableX == null) && (par.VariableX == null))
                        {
                            result = 0;
                        }
                        else
                        {
                            // When only one side has a variable, the side with the variable sorts
                            // after the other.
                            result = _VariableX != null ? 1 : -1;
                        }

                        if (result == 0)
                        {
                            // Compare variable objects
                            if ((_VariableY != null) && (par.VariableY != null))
                            {
                                // Compare only based on the reference with EDD, but not data type (which type stores the reference)
                                result = _VariableY.EntityRef.CompareTo(par.VariableY.EntityRef);
                            }
                            else if ((_VariableY == null) && (par.VariableY == null))
                            {
                                result = 0;
                            }
                            else
                            {
                                // Same ordering rule as for VariableX.
                                result = _VariableY != null ? 1 : -1;
                            }
                        }
                    }
                }
            }

            return result;
        }
        #endregion

        #region Object Members
        /// <see cref="object.Equals(object)"/>
        public override bool Equals(object obj)
        {
            if (!(obj is EddWaveFormPoint))
            {
                return false;
            }

            EddWaveFormPoint par = (EddWaveFormPoint)obj;

            bool varXEqual = false;
            if (_VariableX != null)
            {
                // Equals uses the variables' own Equals, while CompareTo and GetHashCode use
                // EntityRef.
                varXEqual = _VariableX.Equals(par.VariableX);
            }
            else
            {
                varXEqual = par.VariableX == null;
            }

            bool varYEqual = false;
            if (_VariableY != null)
            {
                varYEqual = _VariableY.Equals(par.VariableY);
            }
            else
            {
                varYEqual = par.VariableY == null;
            }

            return varXEqual &&
                   varYEqual &&
                   (X == par.X) && (Y == par.Y);
        }

        /// <see cref="object.GetHashCode"/>
        public override int GetHashCode()
        {
            // The hash mixes EntityRef hashes and the X and Y values read through the getters.
            int varXHashCode = _VariableX != null ? _VariableX.EntityRef.GetHashCode() : 0;
            int varYHashCode = _VariableY != null ? _VariableY.EntityRef.GetHashCode() : 0;

            // XOR gives the same hash when X and Y are swapped, for example (1,2) and (2,1).
            return X.GetHashCode() ^ Y.GetHashCode() ^
                   varXHashCode ^ varYHashCode;
        }

        /// <see cref="object.ToString"/>
        public override string ToString()
        {
            string varXName = _VariableX != null ? _VariableX.EntityName : "N/A";
            string varYName = _VariableY != null ? _VariableY.EntityName : "N/A";

            return string.Format("X = {0}, Y = {1}, VariableX = {2}, VariableY = {3}", X, Y, varXName, varYName);
        }
        #endregion
    }
}
