using System;
using System.Drawing;
using System.Windows.Forms;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Components;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
  public class GuiTableLayoutPanel : TableLayoutPanel, IGuiContainer
  {
    public GuiTableLayoutPanel() : base()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      SuspendLayout();

      Name = "GuiTableLayoutPanel";
      BackColor = ClientUtils.CaramelBackColor;
      AutoSizeMode = AutoSizeMode.GrowAndShrink;
      AutoSize = true;

      ResumeLayout();
    }

    /// <summary>
    /// An empty default size lets AutoSize with GrowAndShrink size the panel purely from its
    /// contents.
    /// </summary>
    protected override Size DefaultSize
    {
      get { return Size.Empty; }
    }

    #region IGuiContainer Members

    public void AddControl(IGuiControl control)
    {
      // The contract needs a real WinForms Control, because IGuiControl alone cannot be added to
      // Controls.
      DbC.Require(this, control is Control, string.Format(GuiHelper.RequireWinFormsControlInheritanceErrorFormat, "'control' argument"));
      Controls.Add((Control)control);
    }

    #endregion

    #region IGuiControl Members

    /// <summary>
    /// These explicit implementations forward directly to the inherited Control members, so setting
    /// a value through the interface and setting it directly have the same effect.
    /// </summary>
    string IGuiControl.Name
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

    bool IGuiControl.Enabled
    {
      get
      {
        return Enabled;
      }
      set
      {
        Enabled = value;
      }
    }

    bool IGuiControl.Visible
    {
      get
      {
        return Visible;
      }
      set
      {
        Visible = value;
      }
    }

    event EventHandler IGuiControl.Click
    {
      add
      {
        this.Click += value;
      }
      remove
      {
        this.Click -= value;
      }
    }

    event EventHandler IGuiControl.EnabledChanged
    {
      add
      {
        this.EnabledChanged += value;
      }
      remove
      {
        this.EnabledChanged -= value;
      }
    }
    
    event EventHandler IGuiControl.VisibleChanged
    {
      add
      {
        this.VisibleChanged += value;
      }
      remove
      {
        this.VisibleChanged -= value;
      }
    }
    #endregion

    #region IDisposedProperty Members

    bool ZenbeFen.GenericUI.Core.IDisposedProperty.IsDisposed
    {
      get { return IsDisposed; }
    }

    #endregion
  }
}
