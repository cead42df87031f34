/*
 * Binds a bar combo box item to one named EDD variable and keeps the two in step in both
 * directions. The constructor builds an EddVariable for that name, attaches its change handlers
 * and then initializes it against the bridge. Item list, value, handling and validity changes flow
 * from the variable into DataSource, Value, Visible and Enabled. A user edit flows back through
 * OnValueChanged. The _ChangeInitiatedByUser flag is shared by both paths, so values pushed in
 * from the variable are not written back to it.
 */
#region Using

using System;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.Configuration.Common;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Logic.EddEntities;
using ZenbeFen.GenericUI.Presentation.Controls;
using DevExpress.Utils;

using GenericUI = ZenbeFen.GenericUI;
#endregion

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
  public class EddComboBoxBarItem: GuiBarComboBoxItem, IGuiBarComboBoxItem
  {
    #region Construction and Destruction
    public EddComboBoxBarItem(DtmBridge.IDtmBridge dtmBridge, string eddVariableName)
      : base(false)
    {
      _EddVariableName = eddVariableName;
      _Entity = null;

      // Starts true so user edits are forwarded; the variable handlers clear it only while they
      // push values into the item.
      _ChangeInitiatedByUser = true;

      _Entity = new EddVariable(new GenericUI.Data.EddDataTypes.EddEntityRef(_EddVariableName, EddEntityType.Variable), EddMenuItemQualifiers.None);
      
      // Handlers are attached before Initialize runs, so any change events raised while
      // initializing are already handled.
      _Entity.VariableValueChanged += OnVariableValueChanged;
      _Entity.EnumItemsChanged += OnEnumItemsChanged;
      _Entity.HandlingChanged += OnHandlingChanged;
      _Entity.ValidityChanged += OnValidityChanged;
      _Entity.StyleChanged += OnStyleChanged;
      Visible = true;
      _Entity.Initialize(dtmBridge);
    }

    #endregion

    #region Fields

    private readonly string _EddVariableName;

    private EddVariable _Entity;

    private bool _ChangeInitiatedByUser;
    #endregion

    #region Dispose
    protected override void Dispose(bool disposing)
    {
      // The base item is disposed first; the entity cleanup below runs only for explicit disposal,
      // not finalization.
      base.Dispose(disposing);

      if (disposing)
      {
        if (_Entity != null)
        {
          // Each handler attached in the constructor is detached before the entity is disposed, so
          // later events cannot reach this item.
          _Entity.VariableValueChanged -= OnVariableValueChanged;  
          _Entity.EnumItemsChanged -= OnEnumItemsChanged;
          _Entity.HandlingChanged -= OnHandlingChanged;
          _Entity.ValidityChanged -= OnValidityChanged;
          _Entity.StyleChanged -= OnStyleChanged;
          _Entity.Dispose();
        }
        Visible = false;
      }
    }
     
    #endregion

    #region OnValueChanged
    protected override void OnValueChanged()
    {
      base.OnValueChanged();
      // Only user edits are written back; while a handler is pushing a value in, the flag is false
      // and this is skipped.
      if (_ChangeInitiatedByUser)
      {
        _Entity.BeginEdit();
        // The edit value is converted by the current value's own converter into the variable's
        // native type, inside BeginEdit/EndEdit.
        _Entity.VariableValue = _Entity.VariableValue.Convert.ToNativeValue(EditValue, String.Empty);
        _Entity.EndEdit();
      }
    } 
    #endregion

    #region OnEnumItemsChanged

    private void OnEnumItemsChanged(object sender, EventArgs e)
    {
      EddVariable AsSender = sender as EddVariable;
      // The handler reads the new item list from the sender, so it must be an EddVariable.
      DbC.Require(this, AsSender != null, "Expected sender type of 'EddVariable'");

      if (Log.IsEnabledFor.Debug(this))
        Log.Debug(this, "EnumItem items changed: " + AsSender.EnumItems);

      // prevent update for value in get of OnEnumItemsChanged
      _ChangeInitiatedByUser = false;
      
      // Setting the item list and the value can raise a value change, which must not reach the
      // variable, so the flag is cleared around them.
      DataSource = AsSender.EnumItems;
      // Every item list refresh resets the width to a fixed 150.
      Width = 150;

      // fixe value
      object NewValue = _Entity.VariableValue.Convert.ToCompatibleValue(_Entity.EnumItems);
      Value = NewValue;
      // enable updating of value
      _ChangeInitiatedByUser = true;
    }

    #endregion
    #region OnHandlingChanged

    private void OnHandlingChanged(object sender, EventArgs e)
    {
      // Only VisibleWritable shows the item; every other handling value hides it.
      Visible = _Entity.Handling == EddHandlingFlags.VisibleWritable;
    }
    #endregion
    #region OnValidityChanged
    private void OnValidityChanged(object sender, EventArgs e)
    {
      // Validity maps directly to Enabled, so an invalid variable greys the item out.
      Enabled = _Entity.Validity;      
    }
    #endregion

    #region OnVariableValueChanged

    private void OnVariableValueChanged(object sender, EventArgs e)
    {
      if (_Entity == null)
        return;
      // With no items there is nothing to select; the value is applied later when
      // OnEnumItemsChanged converts the current value against the new list.
      if (_Entity.EnumItems.Length == 0)
      {
        return;
      }

      EddVariable AsSender = sender as EddVariable;
      DbC.Require(this, AsSender != null, "Expected sender type of 'EddVariable'");

      IEddVariableValue NewValue = AsSender.VariableValue;

      // prevent update for value in get of OnEnumItemsChanged
      _ChangeInitiatedByUser = false;

      _Entity.VariableValue = NewValue;

      if (Log.IsEnabledFor.Debug(this))
        Log.Debug(this, "EnumItem value changed: " + NewValue);

      // Converted against the current item list, the same way as in OnEnumItemsChanged.
      object NewItem = NewValue.Convert.ToCompatibleValue(_Entity.EnumItems);
      Value = NewItem;
      // enable updating of value
      _ChangeInitiatedByUser = true;
    }
    #endregion


    private void OnStyleChanged(object sender, EventArgs e)
    {
    }

    #region IGuiBarItem

    #region Name

    string IGuiBarItem.Name
    {
      get
      {
        return Name;
      }
      set
      {
        Name = value;
      }
    }

    #endregion

    #endregion
  }
}
