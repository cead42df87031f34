using System;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.EddEntities;

namespace ZenbeFen.GenericUI.Logic.StateMachines
{
    /// <summary>
    /// Represents an EDD Entity parallel state.
    /// </summary>
    [Flags]
    public enum EddEntityParallelState
    {
        /// <summary>
        /// Indicates that <b>EDD entity Enabled</b> status is <b>true</b>.
        /// </summary>
        Enabled = 0x0001,
        /// <summary>
        /// Indicates that <b>EDD entity Valid</b> status is <b>true</b>.
        /// </summary>
        Valid = 0x0002,
        /// <summary>
        /// Indicates that <b>EDD entity Visibility</b> status is <b>Visible</b>.
        /// </summary>
        Visible = 0x0004,
        /// <summary>
        /// Indicates that <b>EDD entity AccessType</b> status is not <b>Dynamic</b>.
        /// </summary>
        Readonly = 0x0008
    }

    /// <summary>
    /// Holds the four flags of one entity in a single bit mask and tells listeners when the mask
    /// changes.
    /// </summary>
    public sealed class EddEntityParallelStates : IEddEntityParallelStates
    {       
        private int _ParallelStates;

        private readonly IEddEntity _Owner;

        // Overall State Changed.
        private EventHandler _StatesChanged;

        public bool Enabled
        {
            get { return (_ParallelStates & (int)EddEntityParallelState.Enabled) == (int)EddEntityParallelState.Enabled; }
        }

        public bool Valid
        {
            get { return (_ParallelStates & (int)EddEntityParallelState.Valid) == (int)EddEntityParallelState.Valid; }
        }

        public bool Visible
        {
            get { return (_ParallelStates & (int)EddEntityParallelState.Visible) == (int)EddEntityParallelState.Visible; }
        }

        public bool Readonly
        {
            get { return (_ParallelStates & (int)EddEntityParallelState.Readonly) == (int)EddEntityParallelState.Readonly; }
        }

        /// <summary>
        /// Sets or clears the given bits; a combined flag value changes all of its bits at once.
        /// </summary>
        public void SetState(EddEntityParallelState state, bool value)
        {
            // The old mask is kept so the event fires only on a real change; setting Enabled on an
            // entity that is already enabled raises nothing.
            int parallelStates = _ParallelStates;
            if(value)
            {
                _ParallelStates |= (int)state;
            }
            else
            {
                // For example, clearing Valid from the initial 0x7 leaves 0x5.
                _ParallelStates &= (~(int)state);
            }
            if(parallelStates != _ParallelStates)
            {
                // Handlers are read into a local once before the null check, so the check and the
                // call use the same handlers.
                EventHandler handler = _StatesChanged;
                if (handler != null)
                    handler(_Owner, EventArgs.Empty);
            }
        }

        public event EventHandler StatesChanged
        {
            add { _StatesChanged += value; }
            remove { _StatesChanged -= value; }
        }       

        public EddEntityParallelStates(IEddEntity owner)
        {
            DbC.RequireParameterNotNull(this, owner);
            // New entities start enabled, valid and visible but not read-only, a mask of 0x7.
            _ParallelStates = (int)(EddEntityParallelState.Enabled | EddEntityParallelState.Valid | EddEntityParallelState.Visible);
            _Owner = owner;
        }
    }
}
