/*
 * Provides the shared core of an edit display entity: a label property and an edit display items
 * property, both bound to this entity, with their values, change events and observers forwarded
 * through public members. OnInitialize and OnDeinitialize register and unregister both properties
 * with the base entity. Dispose disposes them when they implement IDisposable, and subclasses
 * supply Show, Enter and Leave.
 */
namespace ZenbeFen.GenericUI.Data.EddEntities 
   {
   using System;
   using ZenbeFen.GenericUI.EddDataTypes;
   using ZenbeFen.GenericUI.EddEntities;
   using ZenbeFen.GenericUI.EddEntities.Properties;
   using ZenbeFen.GenericUI.Data.EddEntities.Properties;
   using CoDIA.Infrastructure.DesignByContract;

   public abstract class EddEditDisplayBase : EddMenuableEntity, IEddEditDisplay
      {
      #region Private Data Members

      private readonly IEddLabelProperty _LabelProperty;
      
      private readonly IEddEditDisplayItemsProperty _EditDisplayItemsProperty;
     
      #endregion
 
      #region Constructors
 
      /// <summary>
      /// The base constructor runs first; the precondition then requires a non-null entityRef whose
      /// type is EditDisplay.
      /// </summary>
      protected EddEditDisplayBase(IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers, IEddEntity parentEntity) : base(entityRef, menuQualifiers, parentEntity)
         {
         DbC.Require(this, entityRef.EntityType == EddEntityType.EditDisplay, "The 'entityRef' argument must refer to an EditDisplay.");
         _LabelProperty = new EddLabelProperty(this);
         _EditDisplayItemsProperty = new EddEditDisplayItemsProperty(this);
         
         // This goes through the public wrapper, which reads LabelProperty, so it must stay after
         // _LabelProperty is assigned; placed above that line, it would dereference a null field.
         EnsureLabelEndsWithColon = false;
         }
 
      #endregion

      #region Protected Methods (for the implementation of top class)
 
      /// <summary>
      /// Only the disposing path disposes the two properties; base.Dispose runs in both cases,
      /// after them.
      /// </summary>
      protected override void Dispose( Boolean disposing )
         {
         if (disposing)
            {
            if (LabelProperty is System.IDisposable)
               {
               ((System.IDisposable)LabelProperty).Dispose();
               }

            if (EditDisplayItemsProperty is System.IDisposable)
               {
               ((System.IDisposable)EditDisplayItemsProperty).Dispose();
               }

            }

         base.Dispose(disposing);
         }

      /// <summary>
      /// Both casts need the property objects to implement IObservableProperty; OnDeinitialize
      /// undoes the same two registrations in the same order.
      /// </summary>
      protected override void OnInitialize()
         {
         this.InitializeObservableProperty((IObservableProperty)LabelProperty);
         this.InitializeObservableProperty((IObservableProperty)EditDisplayItemsProperty);
         }

      protected override void OnDeinitialize()
         {
         this.DeinitializeObservableProperty( (IObservableProperty)LabelProperty );
         this.DeinitializeObservableProperty( (IObservableProperty)EditDisplayItemsProperty );
         }

      /// <summary>
      /// Show, Enter and Leave are left to subclasses; this class never calls them.
      /// </summary>
      public abstract void Show();

      public abstract void Enter();
      public abstract void Leave();

      #endregion

      #region IEddLabelProperty Members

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
      /// Set to false by the constructor; the value itself is held by the label property.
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
 
      protected IEddLabelProperty LabelProperty
         {
         get
            {
            return this._LabelProperty;
            }
         }
 
      #endregion

      #region IEddEditDisplayItemsProperty Members
      
      /// <summary>
      /// Passes the item array to and from the items property without copying or checking it here.
      /// </summary>
      public IEddEditDisplayItem[] EditDisplayItems
         {
         get
            {
            return EditDisplayItemsProperty.EditDisplayItems;
            }
         set
            {
            EditDisplayItemsProperty.EditDisplayItems = value;
            }
         }
 
      public event EventHandler EditDisplayItemsChanged
         {
         add
            {
            EditDisplayItemsProperty.EditDisplayItemsChanged += value;
            }
         remove
            {
            EditDisplayItemsProperty.EditDisplayItemsChanged -= value;
            }
         }
 
      public ZenbeFen.GenericUI.Observers.IEddEditDisplayItemsObserver EditDisplayItemsObserver
         {
         get
            {
            return EditDisplayItemsProperty.EditDisplayItemsObserver;
            }
         set
            {
            EditDisplayItemsProperty.EditDisplayItemsObserver = value;
            }
         }
      
      /// <summary>
      /// Unlike LabelProperty, this accessor is virtual. An override changes the object used by the
      /// forwarding members, OnInitialize, OnDeinitialize and Dispose alike, and they then no
      /// longer reach the object created in the constructor.
      /// </summary>
      protected virtual IEddEditDisplayItemsProperty EditDisplayItemsProperty
         {
         get
            {
            return this._EditDisplayItemsProperty;
            }
         }
 
      #endregion
      }
   }
