/*
 * Provides the SDK request objects for reading and writing by index and sub-index, part of the
 * RampTest form, and the SDK module wrappers. On the form, the compare-plot checkboxes switch
 * channel groups on and off. The print button renders a comparison report from form fields and
 * snapshots of the plot. SetControlParent adds an extended window style to every control in a
 * tree. SDKModuleWrapper passes each ISDKModule call to a Control. SDKModuleAsyncStatusWrapper
 * stores async status and, when communication completes, raises OnGotDirectCommunication through
 * the job manager, through BeginInvoke or directly.
 */
using System;
using System.Windows.Forms;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using SDKFFPROTOCOLLib;
using System.Drawing.Printing;
using C1.Win.C1Report;
using System.IO;
using System.Reflection;

using System.IO.Compression;
using System.Security.Cryptography;
using log4net;
using log4net.Config;

[assembly: log4net.Config.XmlConfigurator(Watch = true)]
namespace RampTest
{
  /// <summary>
  /// Property bag for a read-by-index request: each member reads or writes one private field with
  /// no checks or side effects. SDKModuleAsyncStatusWrapper casts OwnerData to this exact type
  /// before raising OnGotDirectCommunication.
  /// </summary>
  public class SDKFFFmsReadIndexRequestObject : ISDKFFFmsReadIndexRequest
  {
    private int _ErrorAdditionalCode;
    private int _ErrorClass;
    private UInt32 _VfdHandle;
    private enumSDKFFFmsErrorType _ErrorType;
    private int _ErrorCode;
    /// <summary>
    /// ReplyData starts as a boxed int 0 rather than null, so reading it before anything is
    /// assigned returns 0; the additional description likewise starts as an empty string.
    /// </summary>
    private object _ReplyData = 0;
    private string _ErrorAdditionalInformation = "";
    private UInt32 _Index;
    private UInt32 _ErrorOdIndex;

    public SDKFFFmsReadIndexRequestObject()
    {
    }
    #region ISDKFFFmsReadIndexRequest Members

    public int ErrorAdditionalCode
    {
      get
      {
        return _ErrorAdditionalCode;
      }
      set
      {
        _ErrorAdditionalCode = value;
      }
    }

    public int ErrorClass
    {
      get
      {
        return _ErrorClass;
      }
      set
      {
        _ErrorClass = value;
      }
    }

    public uint VfdHandle
    {
      get
      {
        return _VfdHandle;
      }
      set
      {
        _VfdHandle = value;
      }
    }

    public enumSDKFFFmsErrorType ErrorType
    {
      get
      {
        return _ErrorType;
      }
      set
      {
        _ErrorType = value;
      }
    }

    public int ErrorCode
    {
      get
      {
        return _ErrorCode;
      }
      set
      {
        _ErrorCode = value;
      }
    }

    public object ReplyData
    {
      get
      {
        return _ReplyData;
      }
      set
      {
        _ReplyData = value;
      }
    }

    public string ErrorAdditionalDesc
    {
      get
      {
        return _ErrorAdditionalInformation;
      }
      set
      {
        _ErrorAdditionalInformation = value;
      }
    }

    public uint Index
    {
      get
      {
        return _Index;
      }
      set
      {
        _Index = value;
      }
    }

    public uint ErrorOdIndex
    {
      get
      {
        return _ErrorOdIndex;
      }
      set
      {
        _ErrorOdIndex = value;
      }
    }

    #endregion
  }

  /// <summary>
  /// Same fields as the read-by-index object plus SubIndex. It is a separate type, so the async
  /// wrapper's casts and its exact type check reject it.
  /// </summary>
  public class SDKFFFmsReadSubIndexRequestObject : ISDKFFFmsReadSubIndexRequest
  {
    private int _ErrorAdditionalCode;
    private int _ErrorClass;
    private UInt32 _VfdHandle;
    private enumSDKFFFmsErrorType _ErrorType;
    private int _ErrorCode;
    /// <summary>
    /// Starts as a boxed 0, as in the read-by-index object.
    /// </summary>
    private object _ReplyData = 0;
    private UInt32 _SubIndex;
    private string _ErrorAdditionalInformation = "";
    private UInt32 _Index;
    private UInt32 _ErrorOdIndex;

    public SDKFFFmsReadSubIndexRequestObject()
    {
    }
    #region ISDKFFFmsReadIndexRequest Members

    public int ErrorAdditionalCode
    {
      get
      {
        return _ErrorAdditionalCode;
      }
      set
      {
        _ErrorAdditionalCode = value;
      }
    }

    public int ErrorClass
    {
      get
      {
        return _ErrorClass;
      }
      set
      {
        _ErrorClass = value;
      }
    }

    public uint VfdHandle
    {
      get
      {
        return _VfdHandle;
      }
      set
      {
        _VfdHandle = value;
      }
    }

    public enumSDKFFFmsErrorType ErrorType
    {
      get
      {
        return _ErrorType;
      }
      set
      {
        _ErrorType = value;
      }
    }

    public int ErrorCode
    {
      get
      {
        return _ErrorCode;
      }
      set
      {
        _ErrorCode = value;
      }
    }

    public object ReplyData
    {
      get
      {
        return _ReplyData;
      }
      set
      {
        _ReplyData = value;
      }
    }
    public UInt32 SubIndex
    {
      get
      {
        return _SubIndex;
      }
      set
      {
        _SubIndex = value;
      }
    }

    public string ErrorAdditionalDesc
    {
      get
      {
        return _ErrorAdditionalInformation;
      }
      set
      {
        _ErrorAdditionalInformation = value;
      }
    }

    public uint Index
    {
      get
      {
        return _Index;
      }
      set
      {
        _Index = value;
      }
    }

    public uint ErrorOdIndex
    {
      get
      {
        return _ErrorOdIndex;
      }
      set
      {
        _ErrorOdIndex = value;
      }
    }

    #endregion
  }

  /// <summary>
  /// Write-by-index variant: it carries RequestData where the read objects carry ReplyData, and
  /// otherwise has the same error and addressing fields.
  /// </summary>
  public class SDKFFFmsWriteIndexRequestObject : ISDKFFFmsWriteIndexRequest
  {
    private int _ErrorAdditionalCode;
    private int _ErrorClass;
    private UInt32 _VfdHandle;
    private enumSDKFFFmsErrorType _ErrorType;
    private int _ErrorCode;
    /// <summary>
    /// RequestData starts as a boxed int 0 until a caller assigns the value to write.
    /// </summary>
    private object _requestData = 0;
    private string _ErrorAdditionalInformation = "";
    private UInt32 _Index;
    private UInt32 _ErrorOdIndex;
    public SDKFFFmsWriteIndexRequestObject()
    {
    }
    #region ISDKFFFmsWriteIndexRequest Members


    public int ErrorAdditionalCode
    {
      get
      {
        return _ErrorAdditionalCode;
      }
      set
      {
        _ErrorAdditionalCode = value;
      }
    }

    public int ErrorClass
    {
      get
      {
        return _ErrorClass;
      }
      set
      {
        _ErrorClass = value;
      }
    }

    public uint VfdHandle
    {
      get
      {
        return _VfdHandle;
      }
      set
      {
        _VfdHandle = value;
      }
    }

    public enumSDKFFFmsErrorType ErrorType
    {
      get
      {
        return _ErrorType;
      }
      set
      {
        _ErrorType = value;
      }
    }

    public int ErrorCode
    {
      get
      {
        return _ErrorCode;
      }
      set
      {
        _ErrorCode = value;
      }
    }

    public object RequestData
    {
      get
      {
        return _requestData;
      }
      set
      {
        _requestData = value;
      }
    }

    public string ErrorAdditionalDesc
    {
      get
      {
        return _ErrorAdditionalInformation;
      }
      set
      {
        _ErrorAdditionalInformation = value;
      }
    }

    public uint Index
    {
      get
      {
        return _Index;
      }
      set
      {
        _Index = value;
      }
    }

    public uint ErrorOdIndex
    {
      get
      {
        return _ErrorOdIndex;
      }
      set
      {
        _ErrorOdIndex = value;
      }
    }

    #endregion
  }

  /// <summary>
  /// Write-by-sub-index variant, combining RequestData with the SubIndex field.
  /// </summary>
  public class SDKFFFmsWriteSubIndexRequestObject : ISDKFFFmsWriteSubIndexRequest
  {
    private int _ErrorAdditionalCode;
    private int _ErrorClass;
    private UInt32 _VfdHandle;
    private enumSDKFFFmsErrorType _ErrorType;
    private int _ErrorCode;
    private object _requestData = 0;
    private UInt32 _SubIndex;
    private string _ErrorAdditionalInformation = "";
    private UInt32 _Index;
    private UInt32 _ErrorOdIndex;
    public SDKFFFmsWriteSubIndexRequestObject()
    {
    }
    #region ISDKFFFmsWriteIndexRequest Members


    public int ErrorAdditionalCode
    {
      get
      {
        return _ErrorAdditionalCode;
      }
      set
      {
        _ErrorAdditionalCode = value;
      }
    }

    public int ErrorClass
    {
      get
      {
        return _ErrorClass;
      }
      set
      {
        _ErrorClass = value;
      }
    }

    public uint VfdHandle
    {
      get
      {
        return _VfdHandle;
      }
      set
      {
        _VfdHandle = value;
      }
    }

    public enumSDKFFFmsErrorType ErrorType
    {
      get
      {
        return _ErrorType;
      }
      set
      {
        _ErrorType = value;
      }
    }

    public int ErrorCode
    {
      get
      {
        return _ErrorCode;
      }
      set
      {
        _ErrorCode = value;
      }
    }

    public object RequestData
    {
      get
      {
        return _requestData;
      }
      set
      {
        _requestData = value;
      }
    }

    public UInt32 SubIndex
    {
      get
      {
        return _SubIndex;
      }
      set
      {
        _SubIndex = value;
      }
    }

    public string ErrorAdditionalDesc
    {
      get
      {
        return _ErrorAdditionalInformation;
      }
      set
      {
        _ErrorAdditionalInformation = value;
      }
    }

    public uint Index
    {
      get
      {
        return _Index;
      }
      set
      {
        _Index = value;
      }
    }

    public uint ErrorOdIndex
    {
      get
      {
        return _ErrorOdIndex;
      }
      set
      {
        _ErrorOdIndex = value;
      }
    }

    #endregion
  }

  public partial class RampTest : ValveSightModules.AlarmTemplate, ISDKCommClient, ISDKObserverCallback, ISDKInteractionClient, ISDKInteractionMessageReceiver
  {
    /// <summary>
    /// Sets the visibility and legend entry of one command channel in three groups. The channels
    /// are 4, 13 and 18 plus ChannelAddition, with 0, 25 and 50 selecting the three checkbox sets.
    /// A channel shows the checkbox state only while the matching view button is disabled;
    /// otherwise it is forced hidden. A failed cast of sender, or a bad channel index, is logged
    /// and not rethrown.
    /// </summary>
    private void CheckBoxILCommandCompare(object sender, int ChannelAddition)
    {
      try
      {
        CheckBox checkBox = (CheckBox)sender;
        // Channel 4+offset belongs to the view tied to btnRampTestCompare; it follows the checkbox
        // only while that button is disabled.
        if (!btnRampTestCompare.Enabled)
        {
          axiXYPlotXCompare.get_Channel(4 + ChannelAddition).Visible = checkBox.Checked;
          axiXYPlotXCompare.get_Channel(4 + ChannelAddition).VisibleInLegend = checkBox.Checked;
        }
        else
        {
          axiXYPlotXCompare.get_Channel(4 + ChannelAddition).Visible = false;
          axiXYPlotXCompare.get_Channel(4 + ChannelAddition).VisibleInLegend = false;
        }

        // Channels 13+offset and 18+offset both follow btnSignalCommCompare, so they always share
        // the same visibility.
        if (!btnSignalCommCompare.Enabled)
        {
          axiXYPlotXCompare.get_Channel(13 + ChannelAddition).Visible = checkBox.Checked;
          axiXYPlotXCompare.get_Channel(13 + ChannelAddition).VisibleInLegend = checkBox.Checked;
          axiXYPlotXCompare.get_Channel(18 + ChannelAddition).Visible = checkBox.Checked;
          axiXYPlotXCompare.get_Channel(18 + ChannelAddition).VisibleInLegend = checkBox.Checked;
        }
        else
        {
          axiXYPlotXCompare.get_Channel(13 + ChannelAddition).Visible = false;
          axiXYPlotXCompare.get_Channel(13 + ChannelAddition).VisibleInLegend = false;
          axiXYPlotXCompare.get_Channel(18 + ChannelAddition).Visible = false;
          axiXYPlotXCompare.get_Channel(18 + ChannelAddition).VisibleInLegend = false;
        }

      }
      catch (Exception e)
      {
        log.Error("CheckBoxILCommandCompare Method", e);
      }
    }

    private void cbILCommand1_CheckedChanged(object sender, EventArgs e)
    {
      // Offset 0 selects channels 4, 13 and 18.
      CheckBoxILCommandCompare(sender, 0);
    }

    private void cbILCommand2_CheckedChanged(object sender, EventArgs e)
    {
      // Offset 25 selects channels 29, 38 and 43.
      CheckBoxILCommandCompare(sender, 25);
    }

    private void cbILCommandDelta_CheckedChanged(object sender, EventArgs e)
    {
      // Offset 50 selects channels 54, 63 and 68.
      CheckBoxILCommandCompare(sender, 50);
    }

    /// <summary>
    /// Same rules as CheckBoxILCommandCompare, but for the position channels 5, 14 and 19 plus
    /// ChannelAddition. For example, offset 25 gives channels 30, 39 and 44.
    /// </summary>
    private void CheckBoxILPositionCompare(object sender, int ChannelAddition)
    {
      try
      {
        CheckBox checkBox = (CheckBox)sender;
        if (!btnRampTestCompare.Enabled)
        {
          axiXYPlotXCompare.get_Channel(5 + ChannelAddition).Visible = checkBox.Checked;
          axiXYPlotXCompare.get_Channel(5 + ChannelAddition).VisibleInLegend = checkBox.Checked;
        }
        else
        {
          axiXYPlotXCompare.get_Channel(5 + ChannelAddition).Visible = false;
          axiXYPlotXCompare.get_Channel(5 + ChannelAddition).VisibleInLegend = false;
        }

        if (!btnSignalCommCompare.Enabled)
        {
          axiXYPlotXCompare.get_Channel(14 + ChannelAddition).Visible = checkBox.Checked;
          axiXYPlotXCompare.get_Channel(14 + ChannelAddition).VisibleInLegend = checkBox.Checked;
          axiXYPlotXCompare.get_Channel(19 + ChannelAddition).Visible = checkBox.Checked;
          axiXYPlotXCompare.get_Channel(19 + ChannelAddition).VisibleInLegend = checkBox.Checked;
        }
        else
        {
          axiXYPlotXCompare.get_Channel(14 + ChannelAddition).Visible = false;
          axiXYPlotXCompare.get_Channel(14 + ChannelAddition).VisibleInLegend = false;
          axiXYPlotXCompare.get_Channel(19 + ChannelAddition).Visible = false;
          axiXYPlotXCompare.get_Channel(19 + ChannelAddition).VisibleInLegend = false;
        }
      }
      catch (Exception e)
      {
        log.Error("CheckBoxILCommandCompare Method", e);
      }
    }

    private void cbILPosition1_CheckedChanged(object sender, EventArgs e)
    {
      CheckBoxILPositionCompare(sender, 0);
    }

    private void cbILPosition2_CheckedChanged(object sender, EventArgs e)
    {
      CheckBoxILPositionCompare(sender, 25);
    }

    private void cbILPositionDelta_CheckedChanged(object sender, EventArgs e)
    {
      CheckBoxILPositionCompare(sender, 50);
    }

    /// <summary>
    /// Loads the report layout from the assembly's directory and fills the header fields. It then
    /// copies the form values and captures the four plot images before rendering, because Render
    /// reads those fields. The rendered document is sent straight to the printer, not shown in the
    /// preview dialog.
    /// </summary>
    private void btnPrintCompare_Click(object sender, EventArgs e)
    {
      try
      {
        string fileLocation = System.IO.Path.GetDirectoryName(Assembly.GetAssembly(typeof(RampTest)).Location);

        c1Report1.Load(fileLocation + @"\RampTestCmpRept.xml", "New Report");
        // Builds a report expression, not literal text. If the translation of "Page" is "Page",
        // the field holds "Page " & [Page] & "/" & [Pages], which prints as "Page 2/5" on the
        // second of five pages.
        c1Report1.Fields["PageLine1"].Text = "\"" + GetLanguageVersion("Page") + " \" & [Page] & \"/\" & [Pages]";
        c1Report1.Fields["LabelDevicePicture"].Picture = fileLocation + @"\Device.bmp";
        c1Report1.Fields["TitleLbl1"].Picture = fileLocation + @"\CompanyLogo.bmp";
        c1Report1.Fields["TitleLbl"].Text = GetLanguageVersion("RAMPCMPREPORTTITLE");

        // Text fields are filled before the images are captured. Both steps must come before
        // Render, or the report would print the layout's default field contents.
        SetCompareRampTestSettings();
        PrintCompareReport();

        try
        {
          c1Report1.Render();
          printPreviewDialog1.Document = (PrintDocument)(c1Report1.Document);
          // StandardPrintController prints without showing the print-status dialog.
          printPreviewDialog1.Document.PrintController = new StandardPrintController();

          printPreviewDialog1.Document.Print();
        }
        finally
        {
          // PrintCompareReport hides the plot and its toolbar. This finally block shows them again
          // even when rendering or printing throws.
          axiXYPlotXCompare.Visible = true;
          axiXYPlotXCompare.get_ToolBar(0).Visible = true;
        }
      }
      catch (Exception ex)
      {
        log.Error("Printing Compare Exception thrown", ex);
      }
    }

    /// <summary>
    /// Switches the shared compare plot through four views, saves each one as a bitmap under a
    /// TempImage folder next to the assembly, and points a report picture field at each file. It
    /// finishes on the ramp view.
    /// </summary>
    private void PrintCompareReport()
    {
      try
      {
        string fileLocation = System.IO.Path.GetDirectoryName(Assembly.GetAssembly(typeof(RampTest)).Location);
        fileLocation = fileLocation + @"\TempImage";
        // CreateDirectory does nothing if the folder already exists. Each print overwrites the
        // bitmaps left by the previous one.
        System.IO.Directory.CreateDirectory(fileLocation);

        // The plot and its toolbar stay hidden during the captures; the caller's finally block
        // restores both.
        axiXYPlotXCompare.Visible = false;
        axiXYPlotXCompare.get_ToolBar(0).Visible = false;
        DisplaybtnRampTestCompare_Click();
        // Each Display...Click call redraws the one shared plot, so the view must be displayed,
        // saved and assigned to its field before the next view replaces it.
        axiXYPlotXCompare.SaveImageToBitmap(fileLocation + @"\RampData.bmp");
        c1Report1.Fields["RampGrph"].Picture = fileLocation + @"\RampData.bmp";

        DisplaybtnPresPosCompare_Click();
        axiXYPlotXCompare.SaveImageToBitmap(fileLocation + @"\PresVsPos.bmp");
        c1Report1.Fields["RampGrph2"].Picture = fileLocation + @"\PresVsPos.bmp";

        DisplaybtnSignalCommCompare_Click();
        axiXYPlotXCompare.SaveImageToBitmap(fileLocation + @"\PosVsComm.bmp");
        c1Report1.Fields["RampGrph3"].Picture = fileLocation + @"\PosVsComm.bmp";

        DisplaybtnFrictionThrustComapre_Click();
        axiXYPlotXCompare.SaveImageToBitmap(fileLocation + @"\Friction.bmp");
        c1Report1.Fields["RampGrph4"].Picture = fileLocation + @"\Friction.bmp";

        // Returns the plot to the ramp view after the four captures.
        DisplaybtnRampTestCompare_Click();
      }
      catch (Exception e)
      {
        // The error is logged and swallowed, so the caller still renders and prints with whatever
        // pictures were assigned before the failure.
        log.Error("Printing Compare Report Exception thrown", e);
      }
    }

    /// <summary>
    /// Copies captions and values from the compare tab into report fields. Each File1/File2 caption
    /// pair takes its text from one shared caption label. The per-file values come from paired
    /// controls suffixed 1 and 2, and the unit fields take one unit label each, shared by both
    /// columns.
    /// </summary>
    private void SetCompareRampTestSettings()
    {
      c1Report1.Fields["File1Lbl"].Text = GetLanguageVersion("File1Lbl");
      c1Report1.Fields["File2Lbl"].Text = GetLanguageVersion("File2Lbl");

      c1Report1.Fields["File1TagLbl"].Text = lblTagNameCompare.Text;
      c1Report1.Fields["File2TagLbl"].Text = lblTagNameCompare.Text;
      c1Report1.Fields["File1DateLbl"].Text = lblFileDateCompare.Text;
      c1Report1.Fields["File2DateLbl"].Text = lblFileDateCompare.Text;
      c1Report1.Fields["File1NameLbl"].Text = lblFileNameCompare.Text;
      c1Report1.Fields["File2NameLbl"].Text = lblFileNameCompare.Text;
      c1Report1.Fields["StartPos1Lbl"].Text = lblStartPositionCompare.Text;
      c1Report1.Fields["StopPos1Lbl"].Text = lblStopPositionCompare.Text;
      c1Report1.Fields["HoldTime1Lbl"].Text = lblHoldTimeCompare.Text;
      c1Report1.Fields["TestDur1Lbl"].Text = lblTestDurationCompare.Text;
      c1Report1.Fields["SingleActing1Lbl"].Text = lblSingActingCompare.Text;
      c1Report1.Fields["SensorsAvail1Lbl"].Text = lblSensorAvaCompare.Text;
      c1Report1.Fields["BiDir1Lbl"].Text = lblBiDirCompare.Text;
      c1Report1.Fields["SLenLabel"].Text = lblStrokeLengthComapre.Text;
      c1Report1.Fields["ActSizeLbl1"].Text = lblActuatorSizeCompare.Text;
      c1Report1.Fields["SprRateLbl"].Text = lblSpringRateCompare.Text;
      c1Report1.Fields["SprInitLbl"].Text = lblSpringInitialCompare.Text;
      c1Report1.Fields["SprFinLbl"].Text = lblSpringFinalCompare.Text;

      c1Report1.Fields["Tag1Value"].Text = txtTagName1.Text;
      c1Report1.Fields["TestDate1Value"].Text = txtFileDate1.Text;
      c1Report1.Fields["FileName1Value"].Text = txtFileName1.Text;
      c1Report1.Fields["Tag2Value"].Text = txtTagName2.Text;
      c1Report1.Fields["TestDate2Value"].Text = txtFileDate2.Text;
      c1Report1.Fields["FileName2Value"].Text = txtFileName2.Text;
      c1Report1.Fields["StartPosn"].Text = txtStartPosition1Compare.Text;
      c1Report1.Fields["StartPosn2"].Text = txtStartPosition2Compare.Text;
      c1Report1.Fields["StopPosn"].Text = txtStopPosition1Compare.Text;
      c1Report1.Fields["StopPosn2"].Text = txtStopPosition2Compare.Text;
      c1Report1.Fields["HoldTime"].Text = txtHolTimeCompare1.Text;
      c1Report1.Fields["HoldTime2"].Text = txtHolTimeCompare2.Text;
      c1Report1.Fields["TestDuration"].Text = txtDurationCompare1.Text;
      c1Report1.Fields["TestDuration2"].Text = txtDurationCompare2.Text;
      c1Report1.Fields["SLenValue1"].Text = txtStrokeLengthCompare1.Text;
      c1Report1.Fields["SLenValue2"].Text = txtStrokeLengthCompare2.Text;
      c1Report1.Fields["ActSizeValue1"].Text = txtActSizeCompare1.Text;
      c1Report1.Fields["ActSizeValue2"].Text = txtActSizeCompare2.Text;
      c1Report1.Fields["SingleAct1Value"].Text = txtSingleActingComapre1.Text;
      c1Report1.Fields["SingleAct2Value"].Text = txtSingleActingComapre2.Text;
      c1Report1.Fields["SensorsAvail1Value"].Text = txtSensorsAvaCompare1.Text;
      c1Report1.Fields["SensorsAvail2Value"].Text = txtSensorsAvaCompare2.Text;
      c1Report1.Fields["BiDir1Value"].Text = txBiDirCompare1.Text;
      c1Report1.Fields["BiDir2Value"].Text = txBiDirCompare2.Text;
      c1Report1.Fields["SprRateValue1"].Text = lblSpringRateCompare1.Text;
      c1Report1.Fields["SprRateValue2"].Text = lblSpringRateCompare2.Text;
      c1Report1.Fields["SprInitValue1"].Text = lblSpringInitialCompare1.Text;
      c1Report1.Fields["SprInitValue2"].Text = lblSpringInitialCompare2.Text;
      c1Report1.Fields["SprFinValue1"].Text = lblSpringFinalCompare1.Text;
      c1Report1.Fields["SprFinValue2"].Text = lblSpringFinalCompare2.Text;

      c1Report1.Fields["SLenUnit"].Text = lblUnitsSL.Text;
      c1Report1.Fields["SprRateUnit"].Text = lblUnitsSR.Text;
      c1Report1.Fields["ActSizeUnit2"].Text = lblUnitsAS.Text;
      c1Report1.Fields["SprInitUnit"].Text = lblUnitsSI.Text;
      c1Report1.Fields["SprFinUnit"].Text = lblUnitsSF.Text;
    }

    /// <summary>
    /// Adds an extended window style bit to the given window. A zero handle is ignored, and a
    /// missing native entry point is silently ignored.
    /// </summary>
    public static void SetControlParent(IntPtr iptrWinHandle)
    {
      if (iptrWinHandle != IntPtr.Zero)
      {
        try
        {
        // Reads the current extended style and ORs in the flag before writing it back, so the
        // other style bits are kept.
        Int32 i32WinStyle = GetWindowLongA(iptrWinHandle, _ciGWL_EXSTYLE);
        i32WinStyle |= _ciWS_EX_CONTROLPARENT;
        i32WinStyle = SetWindowLong(iptrWinHandle, _ciGWL_EXSTYLE, i32WinStyle);
        }
        catch (EntryPointNotFoundException)
        {
        }
      }
    }

    /// <summary>
    /// Applies SetControlParent depth-first to a control and all its descendants. Reading
    /// Control.Handle creates the window handle of any control that does not yet have one.
    /// </summary>
    private void browseControlTree(Control myControl)
    {
      SetControlParent(myControl.Handle);
      if (myControl.Controls != null)
      {
        foreach (Control eachControl in myControl.Controls)
        {
          browseControlTree(eachControl);
        }
      }
    }

    #region RampTestData Class

    
    /// <summary>
    /// Immutable pair of a position and a thrust value; both are set only through the constructor.
    /// </summary>
    public class ThrustvPosData
    {
      private Double _posnX;
      private Double _thrustY;
      public ThrustvPosData(Double posnX, Double thrustY)
      {
        _posnX = posnX;
        _thrustY = thrustY;
      }
      public Double PosnX
      {
        get
        {
          return _posnX;
        }
      }
      public Double ThrustY
      {
        get
        {
          return _thrustY;
        }
      }
    }
    #endregion
  }
  #region SDKObject Implementation

  /// <summary>
  /// Adapter that passes every ISDKModule call on to the wrapped Control. If that control does not
  /// implement ISDKModule, the 'as' cast yields null and every call throws NullReferenceException.
  /// </summary>
  public class SDKModuleWrapper : ISDKModule
  {
    #region Attribute Section

    private Control _mainSDKModule;
    protected Control MainSDKModule
    {
      get
      {
        return _mainSDKModule;
      }
    }
    #endregion

    #region Constructor
    /// <summary>
    /// The control is stored once and cannot be changed; derived classes read it through
    /// MainSDKModule.
    /// </summary>
    public SDKModuleWrapper(Control mainSDKModule)
    {
      _mainSDKModule = mainSDKModule;
    }
    #endregion

    #region ISDKModule Members
    public void OnConnectionStatusChange(string BusID, enumSDKConnectionState iStatus)
    {
      (_mainSDKModule as ISDKModule).OnConnectionStatusChange(BusID, iStatus);
    }

    public void UnlockGUI()
    {
      (_mainSDKModule as ISDKModule).UnlockGUI();
    }

    public enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID)
    {
      return (_mainSDKModule as ISDKModule).QueryDestroyModule(moduleID);
    }

    public void Disconnect()
    {
      (_mainSDKModule as ISDKModule).Disconnect();
    }

    public void SetPersistentData(object varData)
    {
      (_mainSDKModule as ISDKModule).SetPersistentData(varData);
    }

    public enumSDKQueryDisconnectResult QueryDisconnect()
    {
      return (_mainSDKModule as ISDKModule).QueryDisconnect();
    }

    public bool OnIdle(int lCount)
    {
      return (_mainSDKModule as ISDKModule).OnIdle(lCount);
    }

    public bool OnPrint(ref object PrintData, int lType)
    {
      return (_mainSDKModule as ISDKModule).OnPrint(ref PrintData, lType);
    }

    public object GetModuleKey()
    {
      return (_mainSDKModule as ISDKModule).GetModuleKey();
    }

    public void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
    {
      (_mainSDKModule as ISDKModule).Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);
    }

    public object GetPersistentData()
    {
      return (_mainSDKModule as ISDKModule).GetPersistentData();
    }

    public void OnLanguageIDChange(string bstrNewLanguageID)
    {
      (_mainSDKModule as ISDKModule).OnLanguageIDChange(bstrNewLanguageID);
    }


    public bool OnFdtPrint(ref string xmlDocument)
    {
      return (_mainSDKModule as ISDKModule).OnFdtPrint(ref xmlDocument);
    }

    public void LockGUI()
    {
      (_mainSDKModule as ISDKModule).LockGUI();
    }

    #endregion
  }

  /// <summary>
  /// Handler signature for completed direct communication: the request object taken from OwnerData,
  /// and the WorkerData payload.
  /// </summary>
  public delegate void delOnGotDirectCommunication(SDKFFFmsReadIndexRequestObject RequestData, object objCommData);

  /// <summary>
  /// Holds the async status fields for the SDK. Setting Status to COMMUNICATION_DONE raises
  /// OnGotDirectCommunication through one of three routes: the job manager if one was assigned,
  /// BeginInvoke on the wrapped control if the caller is off its UI thread, or a direct synchronous
  /// call.
  /// </summary>
  public class SDKModuleAsyncStatusWrapper : SDKModuleWrapper, ISDKAsyncStatus
  {
    private object _WorkerData;
    private object _Result;
    private object _OwnerData;
    private string _ErrorInformation;
    private enumSDKAsyncStatus _Status;
    private object _ControlToInvoke;
    private object _parent;
    protected int _iExecutedDispose;
    private bool _bEnableJobManager;
    /// <summary>
    /// Assigning JobManager switches on the job-manager route for every later completion; there is
    /// no way to switch it off again.
    /// </summary>
    private ZenbeFen.JobManager.clsJobManager _JobManager;
    internal ZenbeFen.JobManager.clsJobManager JobManager
    {
      set
      {
        _JobManager = value;
        _bEnableJobManager = true;
      }
    }

    #region ISDKAsyncStatus Members

    public object WorkerData
    {
      get
      {
        return _WorkerData;
      }
      set
      {
        _WorkerData = value;
      }
    }

    public object Result
    {
      get
      {
        return _Result;
      }
      set
      {
        _Result = value;
      }
    }

    public object OwnerData
    {
      get
      {
        return _OwnerData;
      }
      set
      {
        _OwnerData = value;
      }
    }

    public string ErrorInformation
    {
      get
      {
        return _ErrorInformation;
      }
      set
      {
        _ErrorInformation = value;
      }
    }

    public event delOnGotDirectCommunication OnGotDirectCommunication;

    public enumSDKAsyncStatus Status
    {
      get
      {
        return _Status;
      }
      set
      {
        _Status = value;

        // Only the COMMUNICATION_DONE status triggers dispatch; every other value is just stored.
        if (_Status == enumSDKAsyncStatus.SDK_ASYNC_STATUS_COMMUNICATION_DONE)
        {
          try
          {
            // The flag stays true, meaning the handler runs directly below, unless the job manager
            // or BeginInvoke takes the call.
            Boolean bExecutedFromJobManager = true;
            //Use the JobManager if is enabled 
            if (_bEnableJobManager)
            {
              bExecutedFromJobManager = false;
              // The job carries OwnerData and WorkerData and later calls JobExecuter, which raises
              // the event outside this setter.
              _JobManager.QueueJob(new CJobAsyncStatusSDK(_OwnerData, _WorkerData, JobExecuter));
            }
            else if (_ControlToInvoke is Control)
            {
              // BeginInvoke is used only when the control's window handle exists and the caller is
              // off the UI thread. Otherwise the handler runs synchronously below.
              if (((Control)_ControlToInvoke).IsHandleCreated && ((Control)_ControlToInvoke).InvokeRequired)
              {
                bExecutedFromJobManager = false;
                // The argument order matches the delegate's parameters. If OwnerData is not a
                // read-index request object, the cast throws and the empty catch below swallows
                // it, so no handler runs.
                object[] myArray = new object[2];
                myArray[0] = (SDKFFFmsReadIndexRequestObject)_OwnerData;
                myArray[1] = _WorkerData;
                ((Control)_ControlToInvoke).BeginInvoke(OnGotDirectCommunication, myArray);
              }
            }

            if (bExecutedFromJobManager)
            {
              // Copies the event to a local so the null check and the call see the same invocation
              // list.
              delOnGotDirectCommunication handler = OnGotDirectCommunication;
              if (handler != null)
              {
                handler((SDKFFFmsReadIndexRequestObject)_OwnerData, _WorkerData);
              }
              // Removing the whole invocation list from itself leaves the event null, so
              // subscribers are called once and must subscribe again for the next completion.
              OnGotDirectCommunication -= handler;
            }
          }
          catch (Exception)
          { }
        }
      }
    }
    #endregion

    #region Constructor
    public SDKModuleAsyncStatusWrapper(Control mainSDKModule)
      : base(mainSDKModule)
    {
      // The wrapped control is both the BeginInvoke target and the stored parent.
      _ControlToInvoke = MainSDKModule;
      _parent = MainSDKModule;
    }
    #endregion

    #region private methods
    /// <summary>
    /// Job-manager callback. It returns true for any CJobAsyncStatusSDK job, even one it did not
    /// dispatch, and raises the event only if there are subscribers and OwnerData is exactly a
    /// read-index request object.
    /// </summary>
    bool JobExecuter(ZenbeFen.JobManager.clsAsyncJob job, bool bSynchronous)
    {
      bool bExecutedJob = false;
      if (job is CJobAsyncStatusSDK)
      {
        bExecutedJob = true;
        CJobAsyncStatusSDK currentCJobPlotLimit = (CJobAsyncStatusSDK)job;
        if (OnGotDirectCommunication != null && currentCJobPlotLimit.OwnerData != null)
        {
          // This is an exact type comparison, so subclasses and the other request objects are
          // skipped without raising the event.
          if (currentCJobPlotLimit.OwnerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject))
          {
            OnGotDirectCommunication((SDKFFFmsReadIndexRequestObject)currentCJobPlotLimit.OwnerData, currentCJobPlotLimit.WorkerData);
          }
        }
        // Clears all subscribers after each handled job, matching the one-shot behaviour of the
        // direct route in the Status setter.
        OnGotDirectCommunication = null;
      }
      return bExecutedJob;
    }
    #endregion
  }

  #endregion SDKObject Implementation
}
