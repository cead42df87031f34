/*
 * Auto-sizing table layout panel used as a base GUI container: it grows and shrinks with its
 * content, starts from an empty default size, and widens its preferred size so wide auto-sized or
 * unanchored controls fit. The IGuiContainer, IGuiControl and IDisposedProperty members forward to
 * the WinForms Control members of the same name, and AddControl accepts only objects that are
 * WinForms controls.
 */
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

    protected override Size DefaultSize
    {
      // Empty so an auto-sized panel starts from zero and grows only with its content.
      get { return Size.Empty; }
    }

    /// <summary>
    /// Mono's table layout leaves a control that spans most auto-size columns out of the width:
    /// the panel is made wide enough for each auto-sized or unanchored control, and the last column takes the rest.
    /// </summary>
    public override Size GetPreferredSize(Size proposedSize)
    {
      Size size = base.GetPreferredSize(proposedSize);
      int[] widths = GetColumnWidths();
      foreach (Control control in Controls)
      {
        if (control.Visible && (control.AutoSize || control.Anchor == AnchorStyles.None))
        {
          int left = 0;
          // The control's left edge is the sum of the widths of earlier columns; a column of -1 or
          // beyond the array ends the sum early. Example: widths 50 and 80, control in column 2
          // with preferred width 100, margins 6 and padding 4 give 50+80+100+6+4 = 240.
          for (int column = 0; column < GetColumn(control) && column < widths.Length; column++)
            left += widths[column];
          size.Width = Math.Max(size.Width, left + control.GetPreferredSize(Size.Empty).Width + control.Margin.Horizontal + Padding.Horizontal);
        }
      }
      return size;
    }

    #region IGuiContainer Members

    public void AddControl(IGuiControl control)
    {
      // Rejects IGuiControl implementations that are not WinForms controls, since only those can
      // be added to Controls.
      DbC.Require(this, control is Control, string.Format(GuiHelper.RequireWinFormsControlInheritanceErrorFormat, "'control' argument"));
      Controls.Add((Control)control);
    }

    #endregion

    #region IGuiControl Members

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
