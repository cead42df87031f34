/*
 * Checks how FFH1BusInformation builds the bus information of a parameter document from a device's
 * exported variables, and how it reads the link id back. Documents are built inline from Variable
 * fragments; AddProtocolNamespaces runs on the root before the BusInformation element is filled,
 * and results are read by XPath with prefixes registered in the test.
 */
using System.IO;
using System.Xml;
using Xunit;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication.FFH1;
using ZenbeFen.Tracer;

namespace Communication.Tests
{
    public class FFH1BusInformationTests
    {
        /// <summary>
        /// Wraps data in an ascii Variant inside a DtmVariable called name, using the f prefix the
        /// callers bind on the root; data goes in as raw markup, so callers escape it themselves,
        /// as with &amp;amp; below.
        /// </summary>
        static string Variable(string name, string data)
        {
            return "<f:DtmVariable name=\"" + name + "\"><f:Value><f:Variant dataType=\"ascii\">" + data + "</f:Variant></f:Value></f:DtmVariable>";
        }

        [Fact]
        public void BusInformationIsBuiltFromTheMappedDeviceVariables()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<p:FDT xmlns:p=\"x-schema:UserParameters.xsd\" xmlns:f=\"x-schema:FDTDataTypes.xsd\"><p:DtmDevice f:tag=\"OLD\"><p:BusInformation/>"
                + "<p:ExportedVariables><f:DtmVariables>"
                + Variable("__DDC_ADDONS.0.PD_TAG", "<f:StringData string=\"PD&amp;1\"/>")
                + Variable("__DDC_ADDONS.0.DEV_ID", "<f:StringData string=\"DEV-7\"/>")
                + Variable("__DDC_ADDONS.0.NODE_ADDRESS", "<f:NumberData number=\"32\"/>")
                + "</f:DtmVariables></p:ExportedVariables></p:DtmDevice></p:FDT>");
            FFH1BusInformation bus = new FFH1BusInformation();
            bus.AddProtocolNamespaces(doc.DocumentElement);
            // The root's first child is DtmDevice and its first child the empty BusInformation
            // element that receives the generated content.
            XmlNode busNode = doc.DocumentElement.FirstChild.FirstChild;

            bus.AddBusInformationToParameters(ref doc, busNode, new CWTracer(null), FFH1ConverterTests.SchemaPath, Path.GetTempPath(), "");

            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("m", "x-schema:FdtFFH1ManagementSchema.xml");
            ns.AddNamespace("t", "x-schema:FdtFFDataTypesSchema.xml");
            ns.AddNamespace("f", "x-schema:FDTDataTypes.xsd");
            ns.AddNamespace("d", "x-schema:FDTDataTypesSchema.xml");
            // UserDefinedBus is queried without a prefix, so it is expected in no namespace, while
            // the list beneath it uses the management schema.
            XmlNode vfd = doc.SelectSingleNode("//UserDefinedBus/m:ListOfH1NmaVfds/m:H1NmaVfd", ns);
            // NODE_ADDRESS 32 becomes nodeId, DEV_ID becomes devID and the decoded PD_TAG PD&1
            // becomes the tag; with no link variable ThisLink is 0, and the device tag OLD is
            // replaced by the PD tag.
            Assert.Equal("32", vfd.Attributes["nodeId", "x-schema:FdtFFDataTypesSchema.xml"].Value);
            Assert.Equal("DEV-7", vfd.SelectSingleNode("m:SMIB/m:AddressAssignment/t:DeviceId/@devID", ns).Value);
            Assert.Equal("PD&1", vfd.SelectSingleNode("m:SMIB/m:AddressAssignment/t:PdTag/@d:tag", ns).Value);
            Assert.Equal("0", vfd.SelectSingleNode("m:NMIB/m:DlmeBasic/m:DlmeBasicInfo/m:ThisLink/@thisLink", ns).Value);
            Assert.Equal("PD&1", doc.SelectSingleNode("//*[local-name()='DtmDevice']/@f:tag", ns).Value);
        }

        [Fact]
        public void LinkIdIsKeptApartFromTheDeviceRevision()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<p:FDT xmlns:p=\"x-schema:UserParameters.xsd\" xmlns:f=\"x-schema:FDTDataTypes.xsd\"><p:DtmDevice f:tag=\"T\"><p:BusInformation/>"
                + "<p:ExportedVariables><f:DtmVariables>"
                + Variable("__RESOURCE_BLOCK_2.0.DEV_REV", "<f:NumberData number=\"3\"/>")
                + "</f:DtmVariables></p:ExportedVariables></p:DtmDevice></p:FDT>");
            FFH1BusInformation bus = new FFH1BusInformation();
            bus.AddProtocolNamespaces(doc.DocumentElement);
            bus.AddBusInformationToParameters(ref doc, doc.DocumentElement.FirstChild.FirstChild, new CWTracer(null), FFH1ConverterTests.SchemaPath, Path.GetTempPath(), "");
            // A DEV_REV of 3 must not be taken as the link: ThisLink stays 0.
            Assert.Equal("0", doc.SelectSingleNode("//*[local-name()='ThisLink']/@thisLink").Value);

            XmlFFParameters parameters = new XmlFFParameters("<p:FDT xmlns:p=\"x-schema:UserParameters.xsd\" xmlns:f=\"x-schema:FDTDataTypes.xsd\" xmlns:m=\"x-schema:FFManagment.xsd\">"
                + "<p:DtmDevice><p:BusInformation><p:UserDefinedBus><m:ListOfH1NmaVfds><m:H1NmaVfd><m:NMIB><m:DlmeBasic><m:DlmeBasicInfo><m:ThisLink thisLink=\"5\"/>"
                + "</m:DlmeBasicInfo></m:DlmeBasic></m:NMIB></m:H1NmaVfd></m:ListOfH1NmaVfds></p:UserDefinedBus></p:BusInformation><p:ExportedVariables><f:DtmVariables>"
                + Variable("__RESOURCE_BLOCK_2.0.DEV_REV", "<f:NumberData number=\"3\"/>")
                + "</f:DtmVariables></p:ExportedVariables></p:DtmDevice></p:FDT>", new CWTracer(null), FFH1ConverterTests.SchemaPath, Path.GetTempPath(), "");
            // The link id is read from ThisLink, 5 here, while the DEV_REV parameter keeps its own
            // value of 3.
            bus.RetrieveBusInformationFromParameters(parameters);

            Assert.Equal("5", parameters.LinkID);
            Assert.Equal("3", parameters.GetParameter("__RESOURCE_BLOCK_2.0.DEV_REV"));
        }
    }
}
