/*
 * Builds an abstract image entity that keeps its label, help, validity, image link and image in
 * five separate property objects and exposes each one through forwarding members. The constructor
 * requires an Image entity reference and creates the property objects with this entity as owner,
 * setting no starting values. OnInitialize and OnDeinitialize pass each property object to
 * base-class helpers in constructor order, and Dispose releases the disposable ones before the
 * base Dispose. Every public value, changed event and observer reads or writes the matching
 * property object, which is the only place the state is held.
 */
using System;
using System.Drawing;

using ZenbeFen.GenericUI.Data.EddEntities.Properties;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.EddEntities.Properties;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Data.EddEntities
{
	/// <summary>
	/// Abstract, so only a derived class can be created.
	/// </summary>
	public abstract class EddImageBase : EddMenuableEntity, IEddImage
	{
    /// <summary>
    /// Readonly fields assigned once with new in the constructor; none of the protected accessors
    /// returns null on a constructed image.
    /// </summary>
    private readonly IEddLabelProperty _LabelProperty;
    private readonly IEddHelpProperty _HelpProperty;
    private readonly IEddValidityProperty _ValidityProperty;
    private readonly IEddImageLinkProperty _ImageLinkProperty;
    private readonly IEddImagePathProperty _ImagePathProperty;

    /// <summary>
    /// The base constructor has already received the reference when DbC.Require runs; any
    /// EntityType other than Image fails the requirement before property objects exist.
    /// </summary>
    protected EddImageBase(IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers, IEddEntity parentEntity) : base(entityRef, menuQualifiers, parentEntity)
    {
      // Check Assumptions.
      DbC.Require(this, entityRef.EntityType == EddEntityType.Image, "The 'entityRef' argument must refer to an Image.");

      // Unlike the graph and grid bases, nothing is set after creation, so
      // EnsureLabelEndsWithColon keeps the starting value chosen by EddLabelProperty.
      this._LabelProperty = new EddLabelProperty(this);
      this._HelpProperty = new EddHelpProperty(this);
      this._ValidityProperty = new EddValidityProperty(this);
      this._ImageLinkProperty = new EddImageLinkProperty(this);
      this._ImagePathProperty = new EddImagePathProperty(this);
    }

    /// <summary>
    /// Property objects are released only when disposing is true. Each is tested on its own, and
    /// any without IDisposable at runtime is skipped. Whether releasing the image property also
    /// releases the Image it holds depends on EddImagePathProperty.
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
        if(this.ImageLinkProperty is IDisposable)
        {
          ((IDisposable) this.ImageLinkProperty).Dispose();
        }
        if(this.ImagePathProperty is IDisposable)
        {
          ((IDisposable) this.ImagePathProperty).Dispose();
        }
      }

      // Runs on both paths after the property objects, so base cleanup comes last.
      base.Dispose(disposing);
    }
    
    /// <summary>
    /// Each property object is registered through InitializeObservableProperty in constructor
    /// order; a new property must be added here, in OnDeinitialize and in Dispose.
    /// </summary>
    protected override void OnInitialize()
    { 
      // Initialize the properties.
      this.InitializeObservableProperty(this.LabelProperty);
      this.InitializeObservableProperty(this.HelpProperty);
      this.InitializeObservableProperty(this.ValidityProperty);
      this.InitializeObservableProperty(this.ImageLinkProperty);
      this.InitializeObservableProperty(this.ImagePathProperty);
    }

    /// <summary>
    /// Same five properties in the same order as OnInitialize, not reversed.
    /// </summary>
    protected override void OnDeinitialize()
    {
      // Deinitialize the observable properties.
      this.DeinitializeObservableProperty(this.LabelProperty);
      this.DeinitializeObservableProperty(this.HelpProperty);
      this.DeinitializeObservableProperty(this.ValidityProperty);
      this.DeinitializeObservableProperty(this.ImageLinkProperty);
      this.DeinitializeObservableProperty(this.ImagePathProperty);
    }

    #region EddImage Members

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
      // Reads and writes go to the label property object, which owns the value and any checks on
      // it.
      get { return this.LabelProperty.Label; }
      set { this.LabelProperty.Label = value; }
    }

    /// <summary>
    /// Occurs when the property Label changes.
    /// </summary>
    public event EventHandler LabelChanged
    {
      // Handlers are attached to the LabelChanged event of the property object itself, so removal
      // needs the same delegate that was added.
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

    #region ImageLink Property Members

    /// <summary>
    /// ImageLink is an IEddEntityRef, but no entity type is checked for it here, unlike the Image
    /// check on the constructor's reference.
    /// </summary>
    public GenericUI.EddDataTypes.IEddEntityRef ImageLink
    {
      get { return this.ImageLinkProperty.ImageLink; }
      set { this.ImageLinkProperty.ImageLink = value; }
    }

    public event EventHandler ImageLinkChanged
    {
      add { this.ImageLinkProperty.ImageLinkChanged += value; }
      remove { this.ImageLinkProperty.ImageLinkChanged -= value; }
    }

    public Observers.IEddImageLinkObserver ImageLinkObserver
    {
      get { return this.ImageLinkProperty.ImageLinkObserver; }
      set { this.ImageLinkProperty.ImageLinkObserver = value; }
    }
    protected IEddImageLinkProperty ImageLinkProperty
    {
      get { return this._ImageLinkProperty; }
    }
    #endregion

    #region ImagePath Property Members

    /// <summary>
    /// Despite its name, ImagePath holds a System.Drawing.Image object, not a string; it is passed
    /// to the property object as given.
    /// </summary>
    public Image ImagePath
    {
      get { return this.ImagePathProperty.ImagePath; }
      set { this.ImagePathProperty.ImagePath = value; }
    }

    public event EventHandler ImagePathChanged
    {
      add { this.ImagePathProperty.ImagePathChanged += value; }
      remove { this.ImagePathProperty.ImagePathChanged -= value; }
    }

    public Observers.IEddImagePathObserver ImagePathObserver
    {
      get { return this.ImagePathProperty.ImagePathObserver; }
      set { this.ImagePathProperty.ImagePathObserver = value; }
    }
    protected IEddImagePathProperty ImagePathProperty
    {
      get { return this._ImagePathProperty; }
    }
    #endregion
    #endregion
  }
}
