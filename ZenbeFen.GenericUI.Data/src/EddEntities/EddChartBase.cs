/*
 * Provides the shared core of a chart entity. It creates eight property objects (label, help,
 * size, members, cycle time, length, chart type and validity), each bound to this entity. It
 * forwards each property's value, change event and observer through public members and keeps no
 * value of its own. OnInitialize and OnDeinitialize pass each property to the base entity's
 * observable-property registration in the same order. Dispose disposes those properties that
 * implement IDisposable before the base cleanup runs, and the label starts out not forcing a
 * trailing colon.
 */
namespace ZenbeFen.GenericUI.Data.EddEntities 
   {
   using System;
   using ZenbeFen.GenericUI.EddDataTypes;
   using ZenbeFen.GenericUI.EddEntities;
   using ZenbeFen.GenericUI.EddEntities.Properties;
   using ZenbeFen.GenericUI.Data.EddEntities.Properties;
   using CoDIA.Infrastructure.DesignByContract;

   public abstract class EddChartBase : EddMenuableEntity, IEddChart
      {
      #region Private Data Members

      /// <summary>
      /// All eight property fields are readonly and are assigned only in the constructor, each with
      /// a new object, so the protected accessors cannot return null afterwards and the objects
      /// stay the same for the entity's lifetime.
      /// </summary>
      private readonly IEddLabelProperty    _LabelProperty;

      private readonly IEddHelpProperty     _HelpProperty;

      private readonly IEddSizeProperty     _SizeProperty;
      
      private readonly IEddMembersProperty  _MembersProperty;
      
      private readonly IEddCycleTimeProperty _CycleTimeProperty;
      
      private readonly IEddLengthProperty    _LengthProperty;
      
      private readonly IEddChartTypeProperty _ChartTypeProperty;
      
      private readonly IEddValidityProperty  _ValidityProperty;

      #endregion
 
      #region Constructors
 
      /// <summary>
      /// The base constructor runs before this body, so the base already holds entityRef when the
      /// chart precondition is checked. The check reads entityRef.EntityType, so entityRef has to
      /// be non-null.
      /// </summary>
      protected EddChartBase(IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers, IEddEntity parentEntity) : base(entityRef, menuQualifiers, parentEntity)
         {
         DbC.Require(this, entityRef.EntityType == EddEntityType.Chart, "The 'entityRef' argument must refer to an Chart.");

         // Each property receives this entity as its owner while derived constructor bodies have
         // not run yet, so the properties are built before any subclass state exists.
         _LabelProperty       = new EddLabelProperty(this);
         _HelpProperty        = new EddHelpProperty(this);
         _SizeProperty        = new EddSizeProperty(this);
         _MembersProperty     = new EddMembersProperty(this);
         _CycleTimeProperty   = new EddCycleTimeProperty(this);
         _LengthProperty      = new EddLengthProperty(this);
         _ChartTypeProperty   = new EddChartTypeProperty(this);
         _ValidityProperty    = new EddValidityProperty(this);

         // Assigned after the property is created, so it overrides the label property's initial
         // setting for charts; EnsureLabelEndsWithColon can still change it later.
         _LabelProperty.EnsureLabelEndsWithColon = false;
         }
 
      #endregion

      #region Protected Methods (for the implementation of top class)
 
      /// <summary>
      /// Disposes the property objects only on the disposing path; when called with false, the
      /// properties are left alone and only the base cleanup runs.
      /// </summary>
      protected override void Dispose(Boolean disposing)
         {
         if (disposing)
            {
            // The properties are typed by their interfaces, so each one is checked at run time and
            // is disposed only if its object implements IDisposable.
            if (LabelProperty is System.IDisposable)
               {
               ((System.IDisposable)LabelProperty).Dispose();
               }

            if (HelpProperty is System.IDisposable)
               {
               ((System.IDisposable)HelpProperty).Dispose();
               }

            if (SizeProperty is System.IDisposable)
               {
               ((System.IDisposable)SizeProperty).Dispose();
               }

            if (MembersProperty is System.IDisposable)
               {
               ((System.IDisposable)MembersProperty).Dispose();
               }

            if (CycleTimeProperty is System.IDisposable)
               {
               ((System.IDisposable)CycleTimeProperty).Dispose();
               }

            if (LengthProperty is System.IDisposable)
               {
               ((System.IDisposable)LengthProperty).Dispose();
               }

            if (ChartTypeProperty is System.IDisposable)
               {
               ((System.IDisposable)ChartTypeProperty).Dispose();
               }

            if (ValidityProperty is System.IDisposable)
               {
               ((System.IDisposable)ValidityProperty).Dispose();
               }
            }

         // Called in both paths and after the properties, so the base entity's cleanup comes last.
         base.Dispose(disposing);
         }

      /// <summary>
      /// Registers each property with the base entity through InitializeObservableProperty. Each
      /// cast throws InvalidCastException if a property object does not implement
      /// IObservableProperty, so every property class used here must implement it.
      /// </summary>
      protected override void OnInitialize()
         {
         this.InitializeObservableProperty((IObservableProperty)LabelProperty);
         this.InitializeObservableProperty((IObservableProperty)HelpProperty);
         this.InitializeObservableProperty((IObservableProperty)SizeProperty);
         this.InitializeObservableProperty((IObservableProperty)MembersProperty);
         this.InitializeObservableProperty((IObservableProperty)CycleTimeProperty);
         this.InitializeObservableProperty((IObservableProperty)LengthProperty);
         this.InitializeObservableProperty((IObservableProperty)ChartTypeProperty);
         this.InitializeObservableProperty((IObservableProperty)ValidityProperty);
         }

      /// <summary>
      /// Mirrors OnInitialize for the same eight properties in the same order. A property added to
      /// one of these lists also has to be added to the other and to Dispose.
      /// </summary>
      protected override void OnDeinitialize()
         {
         this.DeinitializeObservableProperty((IObservableProperty)LabelProperty);
         this.DeinitializeObservableProperty((IObservableProperty)HelpProperty);
         this.DeinitializeObservableProperty((IObservableProperty)SizeProperty);
         this.DeinitializeObservableProperty((IObservableProperty)MembersProperty);
         this.DeinitializeObservableProperty((IObservableProperty)CycleTimeProperty);
         this.DeinitializeObservableProperty((IObservableProperty)LengthProperty);
         this.DeinitializeObservableProperty((IObservableProperty)ChartTypeProperty);
         this.DeinitializeObservableProperty((IObservableProperty)ValidityProperty);
         }
      
      #endregion

      #region IEddLabelProperty Members

      /// <summary>
      /// Both accessors go straight to the label property, so any checking or adjustment of the
      /// text happens there, and reading returns whatever that object stores.
      /// </summary>
      public String Label
         {
         get
            {
            return LabelProperty.Label;
            }
         set
            {
            LabelProperty.Label = value;
            }
         }

      /// <summary>
      /// Handlers are added to and removed from the label property's own event. The entity holds no
      /// delegate, so the property object decides when the event is raised and what sender it
      /// passes.
      /// </summary>
      public event EventHandler LabelChanged
         {
         add
            {
            LabelProperty.LabelChanged += value;
            }
         remove
            {
            LabelProperty.LabelChanged -= value;
            }
         }
      
      /// <summary>
      /// The constructor sets this to false; changing it here updates the label property directly.
      /// </summary>
      public Boolean EnsureLabelEndsWithColon 
         {
         get 
            {
            return LabelProperty.EnsureLabelEndsWithColon;
            }
         set 
            {
            LabelProperty.EnsureLabelEndsWithColon = value;
            }
         }
      
      /// <summary>
      /// The observer is read from and written to the label property; the entity keeps no copy of
      /// it.
      /// </summary>
      public GenericUI.Observers.IEddLabelObserver LabelObserver
         {
         get
            {
            return LabelProperty.LabelObserver;
            }
         set
            {
            LabelProperty.LabelObserver = value;
            }
         }
 
      /// <summary>
      /// Protected so that subclasses reach the same label object that the public members and the
      /// lifecycle methods use.
      /// </summary>
      protected IEddLabelProperty LabelProperty
         {
         get
            {
            return this._LabelProperty;
            }
         }
 
      #endregion

      #region IEddHelpProperty Members
 
      /// <summary>
      /// Forwards to the help property in the same way as Label; the entity stores no help text.
      /// </summary>
      public String Help
         {
         get
            {
            return HelpProperty.Help;
            }
         set
            {
            HelpProperty.Help = value;
            }
         }
 
      /// <summary>
      /// As with LabelChanged, subscriptions live on the help property object.
      /// </summary>
      public event EventHandler HelpChanged
         {
         add
            {
            HelpProperty.HelpChanged += value;
            }
         remove
            {
            HelpProperty.HelpChanged -= value;
            }
         }
 
      public ZenbeFen.GenericUI.Observers.IEddHelpObserver HelpObserver
         {
         get
            {
            return HelpProperty.HelpObserver;
            }
         set
            {
            HelpProperty.HelpObserver = value;
            }
         }

      protected IEddHelpProperty HelpProperty
         {
         get
            {
            return this._HelpProperty;
            }
         }

      #endregion

      #region IEddSizeProperty Members

      /// <summary>
      /// Passes the IEddSize reference through in both directions; how it is stored or checked is
      /// up to the size property.
      /// </summary>
      public IEddSize Size
         {
         get
            {
            return SizeProperty.Size;
            }
         set
            {
            SizeProperty.Size = value;
            }
         }
 
      public event EventHandler SizeChanged
         {
         add
            {
            SizeProperty.SizeChanged += value;
            }
         remove
            {
            SizeProperty.SizeChanged -= value;
            }
         }
 
      public ZenbeFen.GenericUI.Observers.IEddSizeObserver SizeObserver
         {
         get
            {
            return SizeProperty.SizeObserver;
            }
         set
            {
            SizeProperty.SizeObserver = value;
            }
         }
 
      protected IEddSizeProperty SizeProperty
         {
         get
            {
            return this._SizeProperty;
            }
         }
 
      #endregion

      #region IEddMembersProperty Members

      /// <summary>
      /// Gets and sets the member array through the members property. This wrapper neither copies
      /// nor inspects the array, so what callers get back depends only on that property.
      /// </summary>
      public IEddMember[] Members
         {
         get
            {
            return MembersProperty.Members;
            }
         set
            {
            MembersProperty.Members = value;
            }
         }

      public event EventHandler MembersChanged
         {
         add
            {
            MembersProperty.MembersChanged += value;
            }
         remove
            {
            MembersProperty.MembersChanged -= value;
            }
         }
      
      public ZenbeFen.GenericUI.Observers.IEddMembersObserver MembersObserver
         {
         get
            {
            return MembersProperty.MembersObserver;
            }
         set
            {
            MembersProperty.MembersObserver = value;
            }
         }
 
      protected IEddMembersProperty MembersProperty
         {
         get
            {
            return this._MembersProperty;
            }
         }

      #endregion

      #region IEddCycleTimeProperty Members

      /// <summary>
      /// Forwards the Int32 cycle time as is; this wrapper applies no range check.
      /// </summary>
      public Int32 CycleTime
         {
         get
            {
            return CycleTimeProperty.CycleTime;
            }
         set
            {
            CycleTimeProperty.CycleTime = value;
            }
         }

      public event EventHandler CycleTimeChanged
         {
         add
            {
            CycleTimeProperty.CycleTimeChanged+=value;
            }
         remove
            {
            CycleTimeProperty.CycleTimeChanged-=value;
            }
         }
 
      public ZenbeFen.GenericUI.Observers.IEddCycleTimeObserver CycleTimeObserver
         {
         get
            {
            return CycleTimeProperty.CycleTimeObserver;
            }
         set
            {
            CycleTimeProperty.CycleTimeObserver = value;
            }
         }
 
      protected IEddCycleTimeProperty CycleTimeProperty
         {
         get
            {
            return this._CycleTimeProperty;
            }
         }

      #endregion

      #region IEddLengthProperty Members
 
      /// <summary>
      /// Like CycleTime, the Int32 length passes through without any check in this class.
      /// </summary>
      public Int32 Length
         {
         get
            {
            return LengthProperty.Length;
            }
         set
            {
            LengthProperty.Length = value;
            }
         }

      public event EventHandler LengthChanged
         {
         add
            {
            LengthProperty.LengthChanged += value;
            }
         remove
            {
            LengthProperty.LengthChanged -= value;
            }
         }
 
      public ZenbeFen.GenericUI.Observers.IEddLengthObserver LengthObserver
         {
         get
            {
            return LengthProperty.LengthObserver;
            }
         set
            {
            LengthProperty.LengthObserver = value;
            }
         }

      protected IEddLengthProperty LengthProperty
         {
         get
            {
            return this._LengthProperty;
            }
         }
      #endregion

      #region IEddChartTypeProperty Members
 
      /// <summary>
      /// Forwards the EddChartType value to and from the chart type property.
      /// </summary>
      public EddChartType ChartType
         {
         get
            {
            return ChartTypeProperty.ChartType;
            }
         set
            {
            ChartTypeProperty.ChartType = value;
            }
         }
 
      public event EventHandler ChartTypeChanged
         {
         add
            {
            ChartTypeProperty.ChartTypeChanged += value;
            }
         remove
            {
            ChartTypeProperty.ChartTypeChanged -= value;
            }
         }
 
      public ZenbeFen.GenericUI.Observers.IEddChartTypeObserver ChartTypeObserver
         {
         get
            {
            return ChartTypeProperty.ChartTypeObserver;
            }
         set
            {
            ChartTypeProperty.ChartTypeObserver = value;
            }
         }
 
      protected IEddChartTypeProperty ChartTypeProperty
         {
         get
            {
            return this._ChartTypeProperty;
            }
         }
 
      #endregion

      #region IEddValidityProperty Members

      /// <summary>
      /// The validity flag is kept by the validity property. Setting it here is the same as setting
      /// it on that object, including any change event that object raises.
      /// </summary>
      public Boolean Validity
         {
         get
            {
            return ValidityProperty.Validity;
            }
         set
            {
            ValidityProperty.Validity = value;
            }
         }

      public event EventHandler ValidityChanged
         {
         add
            {
            ValidityProperty.ValidityChanged += value;
            }
         remove
            {
            ValidityProperty.ValidityChanged -= value;
            }
         }
 
      public ZenbeFen.GenericUI.Observers.IEddValidityObserver ValidityObserver
         {
         get
            {
            return ValidityProperty.ValidityObserver;
            }
         set
            {
            ValidityProperty.ValidityObserver = value;
            }
         }
      
      /// <summary>
      /// Last of the eight protected accessors. Each returns its readonly field and is non-virtual,
      /// so Dispose, OnInitialize and OnDeinitialize always act on the objects created in the
      /// constructor.
      /// </summary>
      protected IEddValidityProperty ValidityProperty
         {
         get
            {
            return this._ValidityProperty;
            }
         }

      #endregion
      }
   }
