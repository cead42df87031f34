/*
 * Builds a graph entity that keeps its label, help, size, members, cycle time, axis reference and
 * validity in seven separate property objects and exposes each one through forwarding members. The
 * constructor checks that the entity reference is of type Graph, creates every property object
 * with this entity as its owner, and sets two starting values. OnInitialize and OnDeinitialize
 * pass each property object to base-class helpers, and Dispose releases the disposable ones before
 * the base cleanup. Each public value, changed event and observer reads or writes the matching
 * property object; the class holds no other state.
 */
using System;

using ZenbeFen.GenericUI.Data.EddEntities.Properties;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.EddEntities.Properties;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Data.EddEntities
{
  /// <summary>
  /// The only constructor is protected, so instances come from derived classes only, although the
  /// class itself is not abstract.
  /// </summary>
  public class EddGraphBase : EddMenuableEntity, IEddGraph
  {
    /// <summary>
    /// Each field is readonly and set once in the constructor with new, so the protected accessors
    /// below never return null on a constructed instance.
    /// </summary>
    private readonly IEddLabelProperty _LabelProperty;
    private readonly IEddHelpProperty _HelpProperty;
    private readonly IEddSizeProperty _SizeProperty;
    private readonly IEddMembersProperty _MembersProperty;
    private readonly IEddCycleTimeProperty _CycleTimeProperty;
    private readonly IEddAxisRefProperty _AxisRefProperty;
    private readonly IEddValidityProperty _ValidityProperty;

    /// <summary>
    /// The base constructor runs before the type check, so EddMenuableEntity has already received
    /// the reference when DbC.Require tests it; a reference of another EddEntityType, such as Grid,
    /// fails before any property object is created.
    /// </summary>
    protected EddGraphBase(IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers, IEddEntity parentEntity) : base(entityRef, menuQualifiers, parentEntity)
    {
      // Check Assumptions.
      DbC.Require(this, entityRef.EntityType == EddEntityType.Graph, "The 'entityRef' argument must refer to an Graph.");

      // Each property object receives this entity as its owner. Dispose, OnInitialize and
      // OnDeinitialize visit them in this same order, so a new property must be added in all four
      // places.
      this._LabelProperty = new EddLabelProperty(this);
      this._HelpProperty = new EddHelpProperty(this);
      this._SizeProperty = new EddSizeProperty(this);
      this._MembersProperty = new EddMembersProperty(this);
      this._CycleTimeProperty = new EddCycleTimeProperty(this);
      this._AxisRefProperty = new EddAxisRefProperty(this);
      this._ValidityProperty = new EddValidityProperty(this);

      // Starting values are set only after every property object exists: a graph label is not
      // forced to end with a colon, and the cycle time starts at 0. Callers can change both later
      // through EnsureLabelEndsWithColon and CycleTime.
      this._LabelProperty.EnsureLabelEndsWithColon = false;
      this._CycleTimeProperty.CycleTime = 0;
    }

    /// <summary>
    /// Property objects are released only when disposing is true. Each one is tested separately,
    /// and any whose runtime type does not implement IDisposable is skipped.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if(disposing)
      {
        // Dispose IDisposable object properties.
        if(this.LabelProperty is IDisposable)
        {
          ((IDisposable) this.LabelProperty).Dispose();
        }
        if(this.HelpProperty is IDisposable)
        {
          ((IDisposable) this.HelpProperty).Dispose();
        }
        if(this.SizeProperty is IDisposable)
        {
          ((IDisposable) this.SizeProperty).Dispose();
        }
        if(this.MembersProperty is IDisposable)
        {
          ((IDisposable) this.MembersProperty).Dispose();
        }
        if(this.CycleTimeProperty is IDisposable)
        {
          ((IDisposable) this.CycleTimeProperty).Dispose();
        }
        if(this.AxisRefProperty is IDisposable)
        {
          ((IDisposable) this.AxisRefProperty).Dispose();
        }
        if(this.ValidityProperty is IDisposable)
        {
          ((IDisposable) this.ValidityProperty).Dispose();
        }
      }

      // Runs on both paths and only after the property objects, so the base class is cleaned up
      // last.
      base.Dispose(disposing);
    }

    /// <summary>
    /// Hands each property object to the base class through InitializeObservableProperty, in
    /// constructor order; a property left out here is not initialized with the others.
    /// </summary>
    protected override void OnInitialize()
    { 
      // Initialize the properties.
      this.InitializeObservableProperty(this.LabelProperty);
      this.InitializeObservableProperty(this.HelpProperty);
      this.InitializeObservableProperty(this.SizeProperty);
      this.InitializeObservableProperty(this.MembersProperty);
      this.InitializeObservableProperty(this.CycleTimeProperty);
      this.InitializeObservableProperty(this.AxisRefProperty);
      this.InitializeObservableProperty(this.ValidityProperty);
    }

    /// <summary>
    /// Covers the same seven properties in the same order as OnInitialize, not in reverse.
    /// </summary>
    protected override void OnDeinitialize()
    {
      // Deinitialize the observable properties.
      this.DeinitializeObservableProperty(this.LabelProperty);
      this.DeinitializeObservableProperty(this.HelpProperty);
      this.DeinitializeObservableProperty(this.SizeProperty);
      this.DeinitializeObservableProperty(this.MembersProperty);
      this.DeinitializeObservableProperty(this.CycleTimeProperty);
      this.DeinitializeObservableProperty(this.AxisRefProperty);
      this.DeinitializeObservableProperty(this.ValidityProperty);
    }

    #region EddGraph Members

    #region Label Property Members

    /// <summary>
    /// Gets/sets the label. The label is the text displayed on the screen, along with surrounding line and
    /// the border.
    /// </summary>
    /// <value>
    /// Must be less than labelLengthDsrc.
    /// </value>
    public string Label
    {
      // Both accessors go straight to the label property object, which owns the value; any length
      // or colon handling is left to that object.
      get { return this.LabelProperty.Label; }
      set { this.LabelProperty.Label = value; }
    }

    /// <summary>
    /// Occurs when the property Label changes.
    /// </summary>
    public event EventHandler LabelChanged
    {
      // Handlers are attached to the LabelChanged event of the property object itself, not stored
      // here. Removal passes the same delegate on, so it detaches only a handler added with that
      // delegate.
      add { this.LabelProperty.LabelChanged += value; }
      remove { this.LabelProperty.LabelChanged -= value; }
    }

    public bool EnsureLabelEndsWithColon
    {
      get { return this.LabelProperty.EnsureLabelEndsWithColon; }
      set { this.LabelProperty.EnsureLabelEndsWithColon = value; }
    }

    public Observers.IEddLabelObserver LabelObserver
    {
      get { return this.LabelProperty.LabelObserver; }
      set { this.LabelProperty.LabelObserver = value; }
    }
    protected IEddLabelProperty LabelProperty
    {
      get { return this._LabelProperty; }
    }
    #endregion

    #region Help Property Members

    /// <summary>
    /// Gets/sets the help for the property.
    /// </summary>
    /// <value>
    /// Must be less than helpLengthMax.
    /// </value>
    public string Help
    {
      get { return this.HelpProperty.Help; }
      set { this.HelpProperty.Help = value; }
    }

    /// <summary>
    /// Occurs when the property Help changes.
    /// </summary>
    public event EventHandler HelpChanged
    {
      add { this.HelpProperty.HelpChanged += value; }
      remove { this.HelpProperty.HelpChanged -= value; }
    }

    public Observers.IEddHelpObserver HelpObserver
    {
      get { return this.HelpProperty.HelpObserver; }
      set { this.HelpProperty.HelpObserver = value; }
    }
    protected IEddHelpProperty HelpProperty
    {
      get { return this._HelpProperty; }
    }
    #endregion

    #region Size Property Members
    public IEddSize Size
    {
      get { return this.SizeProperty.Size; }
      set { this.SizeProperty.Size = value; }
    }

    public event EventHandler SizeChanged
    {
      add { this.SizeProperty.SizeChanged += value; }
      remove { this.SizeProperty.SizeChanged -= value; }
    }

    public Observers.IEddSizeObserver SizeObserver
    {
      get { return this.SizeProperty.SizeObserver; }
      set { this.SizeProperty.SizeObserver = value; }
    }

    protected IEddSizeProperty SizeProperty
    {
      get { return this._SizeProperty; }
    }
    #endregion

    #region Members Property Members
    /// <summary>
    /// The array reference is passed through without a copy, so whether caller and property object
    /// share one array depends on EddMembersProperty.
    /// </summary>
    public IEddMember[] Members
    {
      get { return this.MembersProperty.Members; }
      set { this.MembersProperty.Members = value; }
    }

    public event EventHandler MembersChanged
    {
      add { this.MembersProperty.MembersChanged += value; }
      remove { this.MembersProperty.MembersChanged -= value; }
    }

    public Observers.IEddMembersObserver MembersObserver
    {
      get { return this.MembersProperty.MembersObserver; }
      set { this.MembersProperty.MembersObserver = value; }
    }
    protected IEddMembersProperty MembersProperty
    {
      get { return this._MembersProperty; }
    }
    #endregion

    #region CycleTime Property Members
    /// <summary>
    /// Starts at 0 from the constructor; any other int is handed to the cycle time property object
    /// unchanged, with no range check in this class.
    /// </summary>
    public int CycleTime
    {
      get { return this.CycleTimeProperty.CycleTime; }
      set { this.CycleTimeProperty.CycleTime = value; }
    }

    /// <summary>
    /// Occurs when the property CycleTime changes.
    /// </summary>
    public event EventHandler CycleTimeChanged
    {
      add { this.CycleTimeProperty.CycleTimeChanged += value; }
      remove { this.CycleTimeProperty.CycleTimeChanged -= value; }
    }

    public Observers.IEddCycleTimeObserver CycleTimeObserver
    {
      get { return this.CycleTimeProperty.CycleTimeObserver; }
      set { this.CycleTimeProperty.CycleTimeObserver = value; }
    }
    protected IEddCycleTimeProperty CycleTimeProperty
    {
      get { return this._CycleTimeProperty; }
    }
    #endregion

    #region AxisRefProperty Property Members

    /// <summary>
    /// Holds an IEddEntityRef, the same type the constructor checks for Graph, but no entity type
    /// is checked for the axis reference here.
    /// </summary>
    public GenericUI.EddDataTypes.IEddEntityRef AxisRef
    {
      get { return this.AxisRefProperty.AxisRef; }
      set { this.AxisRefProperty.AxisRef = value; }
    }

    public event EventHandler AxisRefChanged
    {
      add { this.AxisRefProperty.AxisRefChanged += value; }
      remove { this.AxisRefProperty.AxisRefChanged -= value; }
    }
    
    public Observers.IEddAxisRefObserver AxisRefObserver
    {
      get { return this.AxisRefProperty.AxisRefObserver; }
      set { this.AxisRefProperty.AxisRefObserver = value; }
    }
    protected IEddAxisRefProperty AxisRefProperty
    {
      get { return this._AxisRefProperty; }
    }
    #endregion

    #region Validity Property Members

    /// <summary>
    /// Unlike the label colon setting and the cycle time, validity gets no starting value from the
    /// constructor and keeps whatever EddValidityProperty starts with.
    /// </summary>
    public bool Validity
    {
      get { return this.ValidityProperty.Validity; }
      set { this.ValidityProperty.Validity = value; }
    }

    public event EventHandler ValidityChanged
    {
      add { this.ValidityProperty.ValidityChanged += value; }
      remove { this.ValidityProperty.ValidityChanged -= value; }
    }

    public Observers.IEddValidityObserver ValidityObserver
    {
      get { return this.ValidityProperty.ValidityObserver; }
      set { this.ValidityProperty.ValidityObserver = value; }
    }
    protected IEddValidityProperty ValidityProperty
    {
      get { return this._ValidityProperty; }
    }
    #endregion
    #endregion
  }
}
