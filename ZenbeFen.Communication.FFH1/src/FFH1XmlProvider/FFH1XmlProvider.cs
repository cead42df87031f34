/*
 * Answers set/get parameter requests with an XmlFFParameters built from all five given arguments.
 */
using ZenbeFen.Tracer;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication.XmlProvider;

namespace ZenbeFen.Communication.FFH1.FFH1XmlProvider
{
    public class FFH1XmlProvider : BaseCommXmlProvider
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a provider.
        /// </summary>
        internal FFH1XmlProvider()
        {
        }

        public override XmlParameters GetInstance4SetGetParameter(string xmlDocument, CWTracer tracer, string strSchemaPath, string strDataPath, string strProtocolId)
        {
            return new XmlFFParameters(xmlDocument, tracer, strSchemaPath, strDataPath, strProtocolId);
        }
    }

    
}
