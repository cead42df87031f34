/*
 * Factory for the XmlParameters object used when setting or getting parameters.
 * BaseCommXMLConverter creates the provider in OnInitialize, and subclasses can override this
 * method to return a specialised instance.
 */
using ZenbeFen.Communication;
using ZenbeFen.Tracer;
using ZenbeFen.BaseDefinitions;

namespace ZenbeFen.Communication.XmlProvider
{
  public class BaseCommXmlProvider
  {
    protected internal BaseCommXmlProvider()
    {

    }

    public virtual XmlParameters GetInstance4SetGetParameter(string xmlDocument, VeldeLin tracer, string strSchemaPath, string strDataPath, string strProtocolId)
    {
      return new XmlParameters(xmlDocument, tracer, strSchemaPath, strDataPath, strProtocolId);
    }
  }
}
