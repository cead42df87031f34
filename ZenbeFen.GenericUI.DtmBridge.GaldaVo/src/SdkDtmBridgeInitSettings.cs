/*
 * Turns a module init string and a configuration data directory into the settings a DTM bridge
 * reads. The constructor parses the init string once into an SdkInitStringStore. Each keyed
 * property then asks that store for its key on every read and falls back to a fixed value when the
 * key is absent, so nothing is cached. DtmIdentificationMenu is derived from DtmDataAccessType
 * rather than read from its own key. The configuration path, the module path and the FileLocator's
 * single search directory all come from the same constructor argument.
 */
using System;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Logic;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo
{
  /// <summary>
  /// Deriving from MarshalByRefObject lets code in another application domain use the instance
  /// through a proxy instead of a copy.
  /// </summary>
  public class SdkDtmBridgeInitSettings : MarshalByRefObject, IDtmBridgeInitSettings
  {
    internal static readonly string _InitStringRootMenuKey = "RootMenu";
    private static readonly string _DefaultRootMenu = "root_menu";

    internal static readonly string _InitStringAcessTypeKey = "AcessType";
    private static readonly EddAccessType _DefaultAcessType = EddAccessType.Online;

    internal static readonly string _InitStringGuiLayoutKey = "GuiLayout";
    private static readonly string _DefaultGuiLayout = "Advanced";

    internal static readonly string _InitStringToolbarMenuKey = "ToolbarMenu";

    private static readonly string _DtmIdentificationMenuOnline = "__DDC__OnlineIdentificationAreaMenu";

    private static readonly string _DtmIdentificationMenuOffline = "__DDC__OfflineIdentificationAreaMenu";

    readonly SdkInitStringStore _SdkInitStringStore;
    readonly string _DtmConfigurationPath;
    readonly string _DtmConfigurationFileName;
    readonly string _DtmConfigurationSchemaFileName;
    readonly string _ModulePath;
    readonly FileLocator _FileLocator;


    /// <summary>
    /// Both file names are fixed; only the directory varies, and it is shared by the path
    /// properties and the locator.
    /// </summary>
    public SdkDtmBridgeInitSettings(string configurationDataPath, string sdkModuleInitStrng)
    {
      _SdkInitStringStore = new SdkInitStringStore(sdkModuleInitStrng);

      _DtmConfigurationPath = configurationDataPath;

      _DtmConfigurationFileName = "DtmGuiConfiguration.xml";

      _DtmConfigurationSchemaFileName = "DtmGuiConfiguration.xsd";

      _ModulePath = configurationDataPath;

      _FileLocator = new FileLocator(new string[] { configurationDataPath });
    }

    public string DtmRootMenu
    {
      get
      {
        if (SdkInitStringStore.ContainsKey(_InitStringRootMenuKey))
        {
          return SdkInitStringStore.GetValue(_InitStringRootMenuKey);
        }

        return _DefaultRootMenu;
      }
    }

    public string DtmIdentificationMenu
    {
      get
      {
        // DtmDataAccessType yields only Online or Offline, so anything but Online selects the
        // offline identification menu.
        if (DtmDataAccessType != EddAccessType.Online)
        {
          return _DtmIdentificationMenuOffline;
        }

        return _DtmIdentificationMenuOnline;
      }
    }

    public EddAccessType DtmDataAccessType
    {
      get
      {
        if (SdkInitStringStore.ContainsKey(_InitStringAcessTypeKey))
        {
          // The comparison ignores case, so "online" or "ONLINE" give Online, while "offline", an
          // empty value or a misspelling all give Offline; only a missing key yields the Online
          // default.
          return SdkInitStringStore.GetValue(_InitStringAcessTypeKey).ToUpper() == "ONLINE" ? EddAccessType.Online : EddAccessType.Offline;
        }

        return _DefaultAcessType;
      }
    }

    public string GuiLayout
    {
      get
      {
        if (SdkInitStringStore.ContainsKey(_InitStringGuiLayoutKey))
        {
          return SdkInitStringStore.GetValue(_InitStringGuiLayoutKey);
        }

        // A missing key gives an empty string, not the "Advanced" value from DefaultGuiLayout; the
        // two are exposed separately.
        return String.Empty;
      }
    }

    public string DefaultGuiLayout
    {
      get
      {
        return _DefaultGuiLayout;
      }
    }

    public string DtmConfigurationFileName
    {
      get { return _DtmConfigurationFileName; }
    }

    public string DtmConfigurationSchemaFileName
    {
      get { return _DtmConfigurationSchemaFileName; }
    }

    public string DtmConfigurationPath
    {
      get { return _DtmConfigurationPath; }
    }

    public string ModulePath
    {
      get { return _ModulePath; }
    }

    public FileLocator FileLocator
    {
      get { return _FileLocator; }
    }

    public string DtmToolbarMenu
    {
      get
      {
        if (SdkInitStringStore.ContainsKey(_InitStringToolbarMenuKey))
        {
          return SdkInitStringStore.GetValue(_InitStringToolbarMenuKey);
        }

        // As with GuiLayout, an absent toolbar key yields an empty string rather than a default
        // menu name.
        return String.Empty;
      }
    }

    public SdkInitStringStore SdkInitStringStore
    {
      get { return _SdkInitStringStore; }
    }

  }
}
