/*
 * Declares the managed COM wrapper for an ActiveX spin-edit control and the enumerations its
 * members use. The class has no managed bodies: each method is an extern InternalCall, so the
 * runtime forwards the call to the COM object named by the class GUID, and DispId gives the
 * dispatch identifier it is invoked under. Events come back through the source interface listed in
 * ComSourceInterfaces, which the class exposes by implementing IRzSpinEditXEvents_Event. The enum
 * values cross the interop boundary as integers, so their numbers have to match the ones the
 * control uses.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RzSpinEditXControl1
{
  /// <summary>
  /// ComImport makes creating this class activate the COM coclass by its GUID.
  /// ClassInterfaceType.None stops a class interface from being generated, so callers reach the
  /// members only through the implemented interfaces. The ComSourceInterfaces string is a
  /// null-separated list of event interface names, ended by a double null.
  /// </summary>
  [ComImport, Guid("FDD59921-EEC0-41C0-ACCA-1A0AB0D6AFD5"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("RzSpinEditXControl1.IRzSpinEditXEvents\0\0")]
  public class RzSpinEditXClass : IRzSpinEditX, RzSpinEditX, IRzSpinEditXEvents_Event
  {
    /// <summary>
    /// DispId -512 is the standard stock Font property, so all three accessors here share it and
    /// differ only in how the value is passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(-512)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [return: ComAliasName("stdole.IFontDisp")]
    public virtual extern stdole.IFontDisp get_Font();

    /// <summary>
    /// let_Font assigns the font by value, while set_Font below takes it by reference, matching the
    /// two put forms a COM property can expose.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(-512)]
    public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

    [MethodImpl(MethodImplOptions.InternalCall), DispId(-512)]
    public virtual extern void set_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);
    
    // virtual void RzSpinEditX.ValidateEdit();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(246)]
    public virtual extern void ValidateEdit();
    
    // virtual void RzSpinEditX.Clear();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(247)]
    public virtual extern void Clear();
    // virtual void RzSpinEditX.ClearSelection();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(250)]
    public virtual extern void ClearSelection();
    // virtual void RzSpinEditX.CopyToClipboard();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(251)]
    public virtual extern void CopyToClipboard();
    // virtual void RzSpinEditX.CutToClipboard();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(252)]
    public virtual extern void CutToClipboard();
    // virtual void RzSpinEditX.PasteFromClipboard();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(253)]
    public virtual extern void PasteFromClipboard();
    // virtual void RzSpinEditX.Undo();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(254)]
    public virtual extern void Undo();
    // virtual void RzSpinEditX.ClearUndo();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(255)]
    public virtual extern void ClearUndo();
    // virtual void RzSpinEditX.SelectAll();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(256)]
    public virtual extern void SelectAll();
    // virtual int RzSpinEditX.DrawTextBiDiModeFlagsReadingOnly();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(265)]
    public virtual extern int DrawTextBiDiModeFlagsReadingOnly();
    // virtual void RzSpinEditX.InitiateAction();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(266)]
    public virtual extern void InitiateAction();
    // virtual bool RzSpinEditX.IsRightToLeft();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(267)]
    public virtual extern bool IsRightToLeft();
    // virtual bool RzSpinEditX.UseRightToLeftReading();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(268)]
    public virtual extern bool UseRightToLeftReading();
    // virtual bool RzSpinEditX.UseRightToLeftScrollBar();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(269)]
    public virtual extern bool UseRightToLeftScrollBar();
    // virtual void RzSpinEditX.SetSubComponent(bool IsSubComponent);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(270)]
    public virtual extern void SetSubComponent([In] bool IsSubComponent);
  }
  #region COM Component ENUM definitions
  [Guid("51D8AAEA-C612-431F-B595-5A37BF08B180")]
  public enum TxLeftRight
  {
    taLeftJustify = 0,
    taRightJustify = 1,
  }
  [Guid("FDC50ACE-08A2-4DBB-A9A5-81BC3156D3D4")]
  public enum TxDragMode
  {
    dmManual = 0,
    dmAutomatic = 1,
  }
  /// <summary>
  /// No values are given, so the members number from zero in order: mbLeft 0, mbRight 1, mbMiddle
  /// 2.
  /// </summary>
  [Guid("807B5E0B-C1E6-4470-A17D-7250E6B1490B")]
  public enum TxMouseButton
  {
    mbLeft,
    mbRight,
    mbMiddle,
  }
  [Guid("9BC7AC5C-BAC1-44C5-8AE7-D91D0594F602")]
  public enum TxEditCharCase
  {
    ecNormal = 0,
    ecUpperCase = 1,
    ecLowerCase = 2,
  }
  [Guid("68E1F1BB-C9C2-4BF8-B4C5-8A06A6057EB7")]
  public enum TxFrameStyle
  {
    fsNone = 0,
    fsFlat = 1,
    fsGroove = 2,
    fsBump = 3,
    fsLowered = 4,
    fsButtonDown = 5,
    fsRaised = 6,
    fsButtonUp = 7,
    fsStatus = 8,
    fsPopup = 9,
  }
  /// <summary>
  /// The values are implicit and run from 0 for imDisable to 11 for imHanguel. Inserting or
  /// reordering a member would shift every later value and break agreement with the control.
  /// </summary>
  [Guid("42CC046C-CC82-4529-9D2C-80F6644F023F")]
  public enum TxImeMode
  {
    imDisable,
    imClose,
    imOpen,
    imDontCare,
    imSAlpha,
    imAlpha,
    imHira,
    imSKata,
    imKata,
    imChinese,
    imSHanguel,
    imHanguel,
  }
  [Guid("EFB98438-8C25-4165-B505-FAD1F51849EC")]
  public enum TxOrientation
  {
    orHorizontal = 0,
    orVertical = 1,
  }
  [Guid("43F57C4A-58CC-4A24-B41B-1882F8900433")]
  public enum TxRzAboutInfo
  {
    aiRalrevexComponents = 0,
  }
  /// <summary>
  /// Says which of the two spin buttons is meant: sbUp is 0 and sbDown is 1.
  /// </summary>
  [Guid("842865B9-5337-40E7-A52F-64F9F956D25F")]
  public enum TxSpinButtonType
  {
    sbUp = 0,
    sbDown = 1,
  }
  /// <summary>
  /// Chooses whether the spin buttons act vertically (sdUpDown, 0) or horizontally (sdLeftRight,
  /// 1).
  /// </summary>
  [Guid("2EA70D1F-50C6-4DA4-8F3C-E30362FACAAB")]
  public enum TxSpinDirection
  {
    sdUpDown = 0,
    sdLeftRight = 1,
  }
  #endregion
}
