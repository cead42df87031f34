/*
 * Keeps an entity's state machine in step with the entity's own properties and with its parent. It
 * watches validity, handling flags, menu qualifiers, the parent menu's item list and the parent's
 * parallel states. From these it sends Visible/Invisible and Readonly/Writable signals to the
 * entity's state machine. The constructor subscribes to every available event source through
 * InitializeEntityStateMonitoring. Dispose(true) removes the same subscriptions through
 * ReleaseEntityStateMonitoring. Every visibility change goes through CalculateVisibility and
 * SetEntityVisibility, and subclasses can override CalculateVisibility to add conditions.
 */
using System;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Data;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Logic.EddEntities {
  using EddEntities = ZenbeFen.GenericUI.Logic;
  public class EddEntityStateController: IDisposable {
    #region Constructors & Destructor & Overrides

    /// <summary>
    /// Rejects a null entity and any entity without IEddEntityStateMachineSupport, because
    /// EntityStateMachine casts to that interface without checking.
    /// </summary>
    public EddEntityStateController(GenericUI.EddEntities.IEddEntity entity) {
      DbC.RequireParameterNotNull(this, entity);
      DbC.Require(this, entity is IEddEntityStateMachineSupport, "The 'entity' must implement IEddEntityStateMachineSupport interface to be controlled.");

      _Entity = entity;
      // Set through the field rather than the property so no change handler fires; the first
      // OnEntity_MenuQualifiersChanged call during initialization already reads this value when it
      // computes visibility.
      _ContainsInMenuItemsListOfParentMenu = true;

      InitializeEntityStateMonitoring();
    }

    /// <summary>
    /// Runs only when Dispose was not called; Dispose(false) clears the entity reference without
    /// touching the event sources.
    /// </summary>
    ~EddEntityStateController() {
      GuiHelper.LogUnexpectedFinalizerWarning(this);
      Dispose(false);
    }

    #endregion	

    #region Interface: IDisposable

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    #endregion	

    #region Protected virtual methods

    /// <summary>
    /// Unsubscribing reads Entity, so it must run before _Entity is cleared; a second call finds
    /// _Entity null and does nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      if(disposing && _Entity != null) {
        ReleaseEntityStateMonitoring();
      }

      _Entity = null;
    }

    #endregion	

    #region Protected properties

    protected GenericUI.EddEntities.IEddEntity Entity {
      get { return _Entity; }
    }

    protected EddEntities.IEddEntityStateMachine EntityStateMachine {
      get { return (Entity as IEddEntityStateMachineSupport).StateMachine; }
    }

    protected GenericUI.EddEntities.IEddMenu ParentMenu {
      get { return Entity.ParentEntity as GenericUI.EddEntities.IEddMenu; }
    }

    /// <summary>
    /// Null when there is no parent or the parent has no state machine;
    /// IsParentEntityValidAndVisible then falls back to the parent's properties.
    /// </summary>
    protected EddEntities.IEddEntityStateMachine ParentEntityStateMachine {
      get { return Entity.ParentEntity is IEddEntityStateMachineSupport ? (Entity.ParentEntity as IEddEntityStateMachineSupport).StateMachine : null; }
    }

    private GenericUI.EddEntities.Properties.IEddHandlingProperty HandlingProperty {
      get { return Entity as GenericUI.EddEntities.Properties.IEddHandlingProperty; }
    }

    private GenericUI.EddEntities.Properties.IEddValidityProperty ValidityProperty {
      get { return Entity as GenericUI.EddEntities.Properties.IEddValidityProperty; }
    }

    private GenericUI.EddEntities.Properties.IEddMenuQualifiersProperty MenuQualifiersProperty {
      get { return Entity as GenericUI.EddEntities.Properties.IEddMenuQualifiersProperty; }
    }

    #endregion	

    #region Protected calculated properties

    protected bool IsValidityPositive {
      get { 
        if(ValidityProperty == null) {
          return true;
        }

        return ValidityProperty.Validity;
      }
    }

    /// <summary>
    /// Handling with the Write bit clear gives true and with it set gives false; an entity without
    /// a handling property is never read-only by this rule.
    /// </summary>
    protected bool IsHandlingReadonly {
      get { 
        if(HandlingProperty == null) {
          return false;
        }

        return !((HandlingProperty.Handling & EddDataTypes.EddHandlingFlags.Write) == EddDataTypes.EddHandlingFlags.Write);
      }
    }

    /// <summary>
    /// Both qualifier tests treat a missing qualifiers property as neither hidden nor read-only.
    /// </summary>
    protected bool IsHiddenByMenuQualifiers {
      get { 
        if(MenuQualifiersProperty == null) {
          return false;
        }

        return (MenuQualifiersProperty.MenuQualifiers & EddDataTypes.EddMenuItemQualifiers.Invisible) == EddDataTypes.EddMenuItemQualifiers.Invisible;
      }
    }

    protected bool IsReadonlyByMenuQualifiers {
      get { 
        if(MenuQualifiersProperty == null) {
          return false;
        }

        return (MenuQualifiersProperty.MenuQualifiers & EddDataTypes.EddMenuItemQualifiers.Readonly) == EddDataTypes.EddMenuItemQualifiers.Readonly;
      }
    }

    /// <summary>
    /// A parent with a state machine is judged by its Valid and Visible parallel states. Otherwise
    /// its validity counts (true if absent) and so does its Invisible qualifier (not hidden if
    /// absent). With no parent at all both type tests fail and the result is true.
    /// </summary>
    protected bool IsParentEntityValidAndVisible {
      get { 
        if(ParentEntityStateMachine != null) {
          return ParentEntityStateMachine.ParallelStates.Valid && ParentEntityStateMachine.ParallelStates.Visible;
        }

        var isParentEntityValid = Entity.ParentEntity is GenericUI.EddEntities.Properties.IEddValidityProperty ? (Entity.ParentEntity as GenericUI.EddEntities.Properties.IEddValidityProperty).Validity : true;
        var isParentEntityHiddenByMenuQualifiers = Entity.ParentEntity is GenericUI.EddEntities.Properties.IEddMenuQualifiersProperty ?
          ((Entity.ParentEntity as GenericUI.EddEntities.Properties.IEddMenuQualifiersProperty).MenuQualifiers & EddDataTypes.EddMenuItemQualifiers.Invisible) == EddDataTypes.EddMenuItemQualifiers.Invisible : false;
        return (isParentEntityValid && !isParentEntityHiddenByMenuQualifiers);
      }
    }

    /// <summary>
    /// Visibility is recomputed only on a real change, so repeated menu-item notifications with the
    /// same outcome send nothing.
    /// </summary>
    protected bool ContainsInMenuItemsListOfParentMenu {
      get { return _ContainsInMenuItemsListOfParentMenu; }
      set {
        if(_ContainsInMenuItemsListOfParentMenu != value) {
          _ContainsInMenuItemsListOfParentMenu = value;
          OnContainsInMenuItemsListOfParentMenuChanged();
        }
      }
    }

    #endregion	
    #region Protected fields

    private GenericUI.EddEntities.IEddEntity _Entity;

    /// <summary>
    /// Starts true, so the entity counts as listed until the parent menu's item list says
    /// otherwise.
    /// </summary>
    private bool _ContainsInMenuItemsListOfParentMenu;

    #endregion

    #region Protected virtual methods - Event handling

    protected virtual void OnContainsInMenuItemsListOfParentMenuChanged() {
      if(Entity == null) {
        return;
      }

      SetEntityVisibility();
    }

    /// <summary>
    /// Subscribed only when ParentMenu exists, and initialization asserts the qualifiers property
    /// in that case, so both are used here without null checks.
    /// </summary>
    protected virtual void OnParentMenu_MenuItemsChanged(object sender, EventArgs e) {
      if(Entity == null) {
        return;
      }

      // Find Entity among ParentMenu menu items:
      var containsInMenuItemsListOfParentMenu = false;

      foreach(var menuItem in ParentMenu.MenuItems) {
        var entityMenuItem = menuItem as EddDataTypes.IEddEntityMenuItem;
        // Matching compares EntityRef values, not object identity; the first match supplies the
        // entity's qualifiers, and no match leaves the flag false, which hides the entity.
        if(entityMenuItem != null && entityMenuItem.EntityRef.CompareTo(Entity.EntityRef) == 0) {
          containsInMenuItemsListOfParentMenu = true;

          MenuQualifiersProperty.MenuQualifiers = entityMenuItem.MenuQualifiers;
          break;
        }
      }

      ContainsInMenuItemsListOfParentMenu = containsInMenuItemsListOfParentMenu;
    }

    protected virtual void OnParentEntityStateMachine_ParallelStatesChanged(object sender, EventArgs e) {
      if(Entity == null) {
        return;
      }

      SetEntityVisibility();
    }

    /// <summary>
    /// Read-only has two sources: the Readonly qualifier and handling without Write. Writable is
    /// sent only when the machine is read-only and the handling source no longer requires it. For
    /// example, if handling is read-only and the Readonly qualifier is removed, the entity stays
    /// read-only.
    /// </summary>
    protected virtual void OnEntity_MenuQualifiersChanged(object sender, EventArgs e) {
      if(Entity == null) {
        return;
      }

      SetEntityVisibility();

      if(IsReadonlyByMenuQualifiers) { // Add IsReadonlyByMenuQualifiers=true
        EntityStateMachine.Send(EddEntities.EddEntitySignal.Readonly);
      }
      else {
        if(EntityStateMachine.ParallelStates.Readonly && !IsHandlingReadonly) { // Remove IsReadonlyByMenuQualifiers=false
          EntityStateMachine.Send(EddEntities.EddEntitySignal.Writable);
        }
      }
    }

    /// <summary>
    /// Mirrors the qualifier rule with the sources swapped: Writable also needs the Readonly
    /// qualifier to be clear.
    /// </summary>
    protected virtual void OnEntity_HandlingChanged(object sender, EventArgs e) {
      if(Entity == null) {
        return;
      }

      if(IsHandlingReadonly) { // Add IsHandlingReadonly=true
        EntityStateMachine.Send(EddEntities.EddEntitySignal.Readonly);
      }
      else {
        if(EntityStateMachine.ParallelStates.Readonly && !IsReadonlyByMenuQualifiers) { // Remove IsHandlingReadonly=false
          EntityStateMachine.Send(EddEntities.EddEntitySignal.Writable);
        }
      }
    }

    protected virtual void OnEntity_ValidityChanged(object sender, EventArgs e) {
      if(Entity == null) {
        return;
      }

      SetEntityVisibility();
    }

    #endregion

    #region Protected methods

    /// <summary>
    /// Which subscriptions are made depends on the interfaces the entity and its parent implement;
    /// ReleaseEntityStateMonitoring repeats the same checks, so the two must change together.
    /// </summary>
    protected void InitializeEntityStateMonitoring() {
      // ParentMenu.MenuItems monitoring:
      if(ParentMenu != null) {
        DbC.Assert(this, MenuQualifiersProperty != null, "The Entity is parented by EDD Menu, but don't implements IEddMenuQualifiersProperty interface.");
        ParentMenu.MenuItemsChanged += OnParentMenu_MenuItemsChanged;
      }

      // ParentEntityStateMachine monitoring:
      if(ParentEntityStateMachine != null) {
        ParentEntityStateMachine.ParallelStatesChanged += OnParentEntityStateMachine_ParallelStatesChanged;
      }

      // HandlingProperty monitoring:
      if(HandlingProperty != null) {
        HandlingProperty.HandlingChanged += OnEntity_HandlingChanged;
      }

      // ValidityProperty monitoring:
      if(ValidityProperty != null) {
        ValidityProperty.ValidityChanged += OnEntity_ValidityChanged;
      }

      // MenuQualifiersProperty monitoring:
      if(MenuQualifiersProperty != null) {
        MenuQualifiersProperty.MenuQualifiersChanged += OnEntity_MenuQualifiersChanged;
        // One direct call brings visibility and read-only state in line with the construction-time
        // qualifiers; it needs the entity's state machine to exist already.
        OnEntity_MenuQualifiersChanged(this, EventArgs.Empty); // Update current state
      }
    }

    protected void ReleaseEntityStateMonitoring() {
      // ParentMenu.MenuItems monitoring:
      if(ParentMenu != null) {
        // A disposed parent menu is skipped; a parent without IDisposedProperty is always
        // unsubscribed.
        if(!(ParentMenu is IDisposedProperty) || !(ParentMenu as IDisposedProperty).IsDisposed) { // Stop monitor only undisposed menu
          ParentMenu.MenuItemsChanged -= OnParentMenu_MenuItemsChanged;
        }
      }

      // ParentEntityStateMachine monitoring:
      if(ParentEntityStateMachine != null) {
        ParentEntityStateMachine.ParallelStatesChanged -= OnParentEntityStateMachine_ParallelStatesChanged;
      }

      // HandlingProperty monitoring:
      if(HandlingProperty != null) {
        HandlingProperty.HandlingChanged -= OnEntity_HandlingChanged;
      }

      // ValidityProperty monitoring:
      if(ValidityProperty != null) {
        ValidityProperty.ValidityChanged -= OnEntity_ValidityChanged;
      }

      // MenuQualifiersProperty monitoring:
      if(MenuQualifiersProperty != null) {
        MenuQualifiersProperty.MenuQualifiersChanged -= OnEntity_MenuQualifiersChanged;
      }
    }

    /// <summary>
    /// Visible only when all four hold: not hidden by qualifiers, valid, parent valid and visible,
    /// and listed in the parent menu's items. Any single failure gives false.
    /// </summary>
    protected virtual bool CalculateVisibility() {
      var isEntityVisible = true;

      if(IsHiddenByMenuQualifiers || !IsValidityPositive || !IsParentEntityValidAndVisible || !ContainsInMenuItemsListOfParentMenu) {
        isEntityVisible = false;
      }

      return isEntityVisible;
    }

    protected virtual void SetEntityVisibility() {
      var isEntityVisible = CalculateVisibility();
      // Compares with the machine's current Visible state so that a signal goes out only on a
      // change.
      if(EntityStateMachine.ParallelStates.Visible != isEntityVisible) {
        EntityStateMachine.Send(isEntityVisible ? EddEntities.EddEntitySignal.Visible : EddEntities.EddEntitySignal.Invisible);
      }
    }

    #endregion
  }
}
