using System.Xml;

using ZenbeFen.BaseDefinitions;
using ZenbeFen.Tracer;

namespace ZenbeFen.Communication
{
  /// <summary>
  /// Base for protocol-specific bus information; the bus address defaults to zero until a derived
  /// class or caller sets it.
  /// </summary>
  public abstract class BaseBusInformation
  {
    private int _iBusAddress = 0;
    public int BusAddress
    {
      get { return _iBusAddress; }
      set { _iBusAddress = value; }
    }

    public BaseBusInformation()
    {

    }

    /// <summary>
    /// Derived classes add their protocol namespaces to the given FDT root element.
    /// </summary>
    public abstract void AddProtocolNamespaces(XmlElement xmlFDTRootElement);
    /// <summary>
    /// The parameter document is passed by ref, so an implementation may replace it with a new
    /// instance.
    /// </summary>
    public abstract void AddBusInformationToParameters(ref XmlDocument xmlParameters, XmlNode xmlBusInformationNode, VeldeLin tracer, string strSchemaPath, string strDataPath, string strProtocolId);
    
    /// <summary>
    /// Retrieves bus information from given xmlParameters, constructor must be used with parameter value of the result 
    /// of the DTM's SetParameters method. By default it is assumed, that the application does not generate a new BusInformation and that setParameter will be invoked with a parameter that contains bus information
    /// </summary>
    public abstract void RetrieveBusInformationFromParameters(XmlParameters xmlParameters);
    
    /// <summary>
    /// Get value for given protocol attribute
    /// </summary>
    public abstract string GetVariableMapping(string strProtocolAttribute);
  }
}
