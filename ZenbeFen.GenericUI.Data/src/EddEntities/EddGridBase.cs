/*
 * Builds a grid entity that keeps its label, help, validity, handling, size, orientation and
 * vectors in seven separate property objects and exposes each one through forwarding members. The
 * constructor requires a Grid entity reference, creates the property objects with this entity as
 * owner and turns off the label's trailing-colon setting. OnInitialize and OnDeinitialize pass
 * every property object to base-class helpers in one fixed order, and Dispose releases the
 * disposable ones before calling the base Dispose. Public values, changed events and observers all
 * read or write the matching property object; the class holds no other state.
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
	/// Only derived classes can create instances, because the sole constructor is protected even
	/// though the class is not abstract.
	/// </summary>
	public class EddGridBase : EddMenuableEntity, IEddGrid
	{
    /// <summary>
    /// Readonly fields assigned once with new in the constructor, so none of the protected
    /// accessors can return null on a constructed grid.
    /// </summary>
    private readonly IEddLabelProperty _LabelProperty;
    private readonly IEddHelpProperty _HelpProperty;
    private readonly IEddValidityProperty _ValidityProperty;
    private readonly IEddHandlingProperty _HandlingProperty;
    private readonly IEddSizeProperty _SizeProperty;
    private readonly IEddGridOrientationProperty _OrientationProperty;
    private readonly IEddGridVectorsProperty _VectorsProperty;

    /// <summary>
    /// EddMenuableEntity receives the reference first, because the base constructor runs before
    /// DbC.Require; a reference whose EntityType is not Grid, for example Graph, fails the
    /// requirement before any property object exists.
    /// </summary>
    protected EddGridBase(IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers, IEddEntity parentEntity) : base(entityRef, menuQualifiers, parentEntity)
    {
      // Check Assumptions.
      DbC.Require(this, entityRef.EntityType == EddEntityType.Grid, "The 'entityRef' argument must refer to an Grid.");

      // Every property object takes this entity as its owner. The order here, with validity third,
      // is repeated by Dispose, OnInitialize and OnDeinitialize, and a new property needs an entry
      // in each.
      this._LabelProperty = new EddLabelProperty(this);
      this._HelpProperty = new EddHelpProperty(this);
      this._ValidityProperty = new EddValidityProperty(this);
      this._HandlingProperty = new EddHandlingProperty(this);
      this._SizeProperty = new EddSizeProperty(this);
      this._OrientationProperty = new EddGridOrientationProperty(this);
      this._VectorsProperty = new EddGridVectorsProperty(this);

      // The only starting value a grid sets: its label is not forced to end with a colon. Callers
      // may turn it on later through EnsureLabelEndsWithColon. Handling, size, orientation and
      // vectors keep the starting values of their own property objects.
      this._LabelProperty.EnsureLabelEndsWithColon = false;
    }

    /// <summary>
    /// Property objects are released only when disposing is true; each is tested on its own, and
    /// one whose runtime type lacks IDisposable is skipped.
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
        if(this.ValidityProperty is IDisposable)
        {
          ((IDisposable) this.ValidityProperty).Dispose();
        }
        if(this.HandlingProperty is IDisposable)
        {
          ((IDisposable) this.HandlingProperty).Dispose();
        }
        if(this.SizeProperty is IDisposable)
        {
          ((IDisposable) this.SizeProperty).Dispose();
        }
        if(this.OrientationProperty is IDisposable)
        {
          ((IDisposable) this.OrientationProperty).Dispose();
        }
        if(this.VectorsProperty is IDisposable)
        {
          ((IDisposable) this.VectorsProperty).Dispose();
        }
      }

      // Runs whether or not disposing is true, after the property objects, so the base class is
      // always cleaned up last.
      base.Dispose(disposing);
    }

    /// <summary>
    /// Registers each property object with the base class through InitializeObservableProperty, in
    /// constructor order; a property omitted here is not initialized with the rest.
    /// </summary>
    protected override void OnInitialize()
    { 
      // Initialize the properties.
      this.InitializeObservableProperty(this.LabelProperty);
      this.InitializeObservableProperty(this.HelpProperty);
      this.InitializeObservableProperty(this.ValidityProperty);
      this.InitializeObservableProperty(this.HandlingProperty);
      this.InitializeObservableProperty(this.SizeProperty);
      this.InitializeObservableProperty(this.OrientationProperty);
      this.InitializeObservableProperty(this.VectorsProperty);
    }

    /// <summary>
    /// Same seven properties in the same order as OnInitialize, not reversed.
    /// </summary>
    protected override void OnDeinitialize()
    {
      // Deinitialize the observable properties.
      this.DeinitializeObservableProperty(this.LabelProperty);
      this.DeinitializeObservableProperty(this.HelpProperty);
      this.DeinitializeObservableProperty(this.ValidityProperty);
      this.DeinitializeObservableProperty(this.HandlingProperty);
      this.DeinitializeObservableProperty(this.SizeProperty);
      this.DeinitializeObservableProperty(this.OrientationProperty);
      this.DeinitializeObservableProperty(this.VectorsProperty);
    }
	
    #region EddGrid Members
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
      // Reads and writes go to the label property object, which owns the value; any length check
      // or colon handling happens there, not here.
      get { return this.LabelProperty.Label; }
      set { this.LabelProperty.Label = value; }
    }

    /// <summary>
    /// Occurs when the property Label changes.
    /// </summary>
    public event EventHandler LabelChanged
    {
      // Handlers are attached to the LabelChanged event of the property object itself, not stored
      // in this class, so removing one needs the same delegate that was added.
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

    #region Validity Property Members

    /// <summary>
    /// Boolean is the same type as bool; the value is stored on the validity property object, which
    /// the constructor leaves at its own starting value.
    /// </summary>
    public Boolean Validity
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

    #region Handling Property Members

    /// <summary>
    /// The EddHandlingFlags value passes through to the handling property object unchanged; this
    /// class applies no check or mask.
    /// </summary>
    public EddHandlingFlags Handling
    {
      get { return this.HandlingProperty.Handling; }
      set { this.HandlingProperty.Handling = value; }
    }

    public event EventHandler HandlingChanged
    {
      add { this.HandlingProperty.HandlingChanged += value; }
      remove { this.HandlingProperty.HandlingChanged -= value; }
    }

    public Observers.IEddHandlingObserver HandlingObserver
    {
      get { return this.HandlingProperty.HandlingObserver; }
      set { this.HandlingProperty.HandlingObserver = value; }
    }
    protected IEddHandlingProperty HandlingProperty
    {
      get { return this._HandlingProperty; }
    }
    #endregion

    #region Size Property Members
    /// <summary>
    /// The IEddSize object is forwarded as given; replacing it here replaces it on the size
    /// property object.
    /// </summary>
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

    #region Orientation Property Members
    /// <summary>
    /// No starting orientation is set in the constructor, so it is whatever
    /// EddGridOrientationProperty begins with.
    /// </summary>
    public EddGridOrientation Orientation
    {
      get { return this.OrientationProperty.Orientation; }
      set { this.OrientationProperty.Orientation = value; }
    }

    public event EventHandler OrientationChanged
    {
      add { this.OrientationProperty.OrientationChanged += value; }
      remove { this.OrientationProperty.OrientationChanged -= value; }
    }

    public Observers.IEddGridOrientationObserver OrientationObserver
    {
      get { return this.OrientationProperty.OrientationObserver; }
      set { this.OrientationProperty.OrientationObserver = value; }
    }
    protected IEddGridOrientationProperty OrientationProperty
    {
      get { return this._OrientationProperty; }
    }
    #endregion

    #region Vectors Property Members
    /// <summary>
    /// The array reference passes through without a copy, so whether caller and property object
    /// share one array depends on EddGridVectorsProperty.
    /// </summary>
    public IEddVector[] Vectors
    {
      get { return this.VectorsProperty.Vectors; }
      set { this.VectorsProperty.Vectors = value; }
    }

    public event EventHandler VectorsChanged
    {
      add { this.VectorsProperty.VectorsChanged += value; }
      remove { this.VectorsProperty.VectorsChanged -= value; }
    }

    public Observers.IEddGridVectorsObserver VectorsObserver
    {
      get { return this.VectorsProperty.VectorsObserver; }
      set { this.VectorsProperty.VectorsObserver = value; }
    }
    protected IEddGridVectorsProperty VectorsProperty
    {
      get { return this._VectorsProperty; }
    }
    #endregion
    #endregion
  }
}
