/*
 * Tests the ZenbeFen.BaseDefinitions helpers: XML loading and schema validation with tracing,
 * compression, printf-style formatting, schema path lookup, operation-phase parsing, XPath with
 * automatic prefixes, a lock counter's events and an insertion-ordered hashtable. Each test
 * instance gets its own temporary folder from the field initializer and constructor, fills it
 * through Write, and Dispose deletes it with all its contents, so files never carry over between
 * tests.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using Xunit;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Tracer;

namespace BaseDefinitions.Tests
{
    public class BaseDefinitionsTests : IDisposable
    {
        /// <summary>
        /// Declares one FDT element in namespace x-schema:OperationPhase.xsd whose required
        /// operationPhase attribute may only be engineering or runtime; the value holiday or a
        /// missing attribute must fail.
        /// </summary>
        private const string OperationPhaseXsd =
            "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' targetNamespace='x-schema:OperationPhase.xsd' elementFormDefault='qualified'>" +
            "<xs:element name='FDT'><xs:complexType><xs:attribute name='operationPhase' use='required'><xs:simpleType><xs:restriction base='xs:string'>" +
            "<xs:enumeration value='engineering'/><xs:enumeration value='runtime'/></xs:restriction></xs:simpleType></xs:attribute></xs:complexType></xs:element></xs:schema>";

        /// <summary>
        /// The GUID in N format (32 hex digits, no hyphens) gives every instance and every run a
        /// folder of its own.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "BaseDefinitionsTests" + Guid.NewGuid().ToString("N"));

        public BaseDefinitionsTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Creates missing parent folders first, so nested paths such as frame/FF/Comm.xml work,
        /// and returns the full path for later comparisons.
        /// </summary>
        private string Write(string relativePath, string content)
        {
            string path = Path.Combine(_dir, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        [Fact]
        public void ReadAndValidateXML_LoadsValidFileAndRejectsInvalidOne()
        {
            string xsd = Write("Phase.xsd", OperationPhaseXsd);
            string valid = Write("valid.xml", "<FDT xmlns='x-schema:OperationPhase.xsd' operationPhase='runtime'/>");
            string invalid = Write("invalid.xml", "<FDT xmlns='x-schema:OperationPhase.xsd' operationPhase='holiday'/>");
            StringWriter log = new StringWriter();
            CWTracer tracer = new CWTracer(log);
            XmlDocument doc = null;

            // A successful load fills doc through the ref parameter and writes nothing to the
            // tracer, which the empty-log check pins.
            Assert.True(BaseFunctions.ReadAndValidateXML(valid, xsd, ref doc, tracer));
            Assert.Equal("runtime", doc.DocumentElement.GetAttribute("operationPhase"));
            Assert.Equal("", log.ToString());

            // A value outside the enumeration returns false and traces a line naming the failing
            // file's full path.
            Assert.False(BaseFunctions.ReadAndValidateXML(invalid, xsd, ref doc, tracer));
            Assert.Contains("ReadAndValidateXML: validation failed for " + invalid, log.ToString());

            // ValidateXMLDoc takes the document as a string and an already parsed schema; leaving
            // out the required attribute is enough to fail.
            XmlSchema schema = XmlSchema.Read(new StringReader(OperationPhaseXsd), null);
            Assert.True(BaseFunctions.ValidateXMLDoc("<FDT xmlns='x-schema:OperationPhase.xsd' operationPhase='engineering'/>", schema));
            Assert.False(BaseFunctions.ValidateXMLDoc("<FDT xmlns='x-schema:OperationPhase.xsd'/>", schema));
        }

        [Fact]
        public void CompressData_IsUndoneByDecompressData()
        {
            byte[] data = Encoding.ASCII.GetBytes(new string('a', 500) + "valve positioner" + new string('b', 500));

            byte[] packed = BaseFunctions.CompressData(data);

            // The input is 1016 bytes with long runs of a and b, so the packed form must be
            // shorter; it must also start with the ASCII bytes B and Z, and unpacking with the
            // original length must restore it exactly.
            Assert.Equal((byte)'B', packed[0]);
            Assert.Equal((byte)'Z', packed[1]);
            Assert.True(packed.Length < data.Length);
            Assert.Equal(data, BaseFunctions.DecompressData(packed, data.Length));
        }

        [Fact]
        public void SingleSprintf_HexWithHashFlagHasOnePrefix()
        {
            Assert.Equal("0xff", BaseFunctions.SingleSprintf("%#x", 255));
            Assert.Equal("0XFF", BaseFunctions.SingleSprintf("%#X", 255));
            // The width of 6 includes the prefix: 0xff is four characters, so two spaces pad it on
            // the left, and the # flag adds 0x only once.
            Assert.Equal("  0xff", BaseFunctions.SingleSprintf("%#6x", 255));
        }

        [Fact]
        public void XmlSchemaResolver_FindsSchemaInFramePathThenDtmDataPath()
        {
            string frame = Path.Combine(_dir, "frame");
            string data = Path.Combine(_dir, "data");
            string protocolSchema = Write(Path.Combine("frame", "FF", "Comm.xml"), "<x/>");
            string dataSchema = Write(Path.Combine("data", "Types.xml"), "<x/>");
            // Arguments are the data folder, the frame folder and the protocol folder name FF.
            XmlSchemaResolver resolver = new XmlSchemaResolver(data, frame, "FF");

            // Only the file name counts: elsewhere/Comm.xml is found under frame/FF, Types.xml,
            // absent there, under data, and a name found in neither comes back unchanged.
            Assert.Equal(protocolSchema, resolver.ImprovePath(Path.Combine("elsewhere", "Comm.xml")));
            Assert.Equal(dataSchema, resolver.ImprovePath("Types.xml"));
            Assert.Equal("Missing.xml", resolver.ImprovePath("Missing.xml"));
            // ResolveUri ignores the base URI's folder and returns the file URI of the schema
            // found by the same search.
            Assert.Equal(new Uri(protocolSchema), resolver.ResolveUri(new Uri(Path.Combine(_dir, "x.xml")), "Comm.xml"));
        }

        [Fact]
        public void XmlOperationState_ReadsPhaseAndValidatesAgainstSchemaFromDataPath()
        {
            // The schema goes only into the data folder and the frame folder stays empty, so it
            // must be found through the data path argument.
            Write("OperationPhase.xsd", OperationPhaseXsd);
            Directory.CreateDirectory(Path.Combine(_dir, "frame"));
            CWTracer tracer = new CWTracer(new StringWriter());

            XmlOperationState state = new XmlOperationState("<OpPh:FDT xmlns:OpPh='x-schema:OperationPhase.xsd' operationPhase='runtime'/>", tracer, Path.Combine(_dir, "frame"), _dir);
            XmlOperationState wrong = new XmlOperationState("<OpPh:FDT xmlns:OpPh='x-schema:OperationPhase.xsd' operationPhase='holiday'/>", tracer, Path.Combine(_dir, "frame"), _dir);

            // runtime maps to RUNTIME; a phase outside the enumeration gives UNDEFINED and fails
            // validation.
            Assert.Equal(OPERATION_STATE.RUNTIME, state.OperationState);
            Assert.True(state.Validate());
            Assert.Equal(OPERATION_STATE.UNDEFINED, wrong.OperationState);
            Assert.False(wrong.Validate());
        }

        [Fact]
        public void XmlSeeker_FindsNodesThroughAutoNamespaceManager()
        {
            XmlSeeker seeker = new XmlSeeker("<FDT xmlns='x-schema:X.xml' xmlns:fdt='x-schema:FDTDataTypesSchema.xml'><Item fdt:tag='PT-101'/></FDT>");

            // The test declares no prefixes: x stands for the document's default namespace and fdt
            // comes from the root's declaration.
            Assert.Equal("PT-101", seeker.SelectSingleNode("//x:FDT/x:Item/@fdt:tag").Value);
            Assert.Single(seeker.SelectNodes("//x:Item"));
        }

        [Fact]
        public void LockLevelCounter_RaisesLockedAndUnlockedOnlyAtEdges()
        {
            LockLevelCounter counter = new LockLevelCounter("gui");
            StringBuilder events = new StringBuilder();
            counter.Locked += delegate(LockLevelCounter sender, string id) { events.Append("L" + id); };
            counter.Unlocked += delegate(LockLevelCounter sender, string id) { events.Append("U" + id); };
            counter.DecrementIgnored += delegate(LockLevelCounter sender, string id) { events.Append("I" + id); };

            // Trace: the first Increment by a raises Locked (La), the second only counts to 2;
            // Decrement by b, an id with no Increment, raises DecrementIgnored (Ib) and leaves 2;
            // Decrement by a gives 1, and the last reaches 0 and raises Unlocked (Ua).
            counter.Increment("a");
            counter.Increment("a");
            counter.Decrement("b");
            counter.Decrement("a");
            Assert.Equal(1, counter.Value);
            counter.Decrement("a");

            Assert.Equal(0, counter.Value);
            Assert.Equal("LaIbUa", events.ToString());
        }

        [Fact]
        public void OrderedHashtable_EnumeratesInInsertionOrder()
        {
            OrderedHashtable table = new OrderedHashtable();
            table.Add("c", 3);
            table.Add("a", 1);
            table.Add("b", 2);
            // Removing a from the middle must leave c then b in insertion order, not key order.
            table.Remove("a");

            StringBuilder order = new StringBuilder();
            foreach (DictionaryEntry entry in table)
            {
                order.Append(entry.Key).Append(entry.Value);
            }

            Assert.Equal("c3b2", order.ToString());
        }

        [Fact]
        public void OrderedHashtable_NestedEnumerationsAreIndependent()
        {
            OrderedHashtable table = new OrderedHashtable();
            table.Add("c", 3);
            table.Add("a", 1);
            table.Add("b", 2);

            StringBuilder order = new StringBuilder();
            // Each inner loop runs to the end without moving the outer enumerator, so every pass
            // sees all three entries and the outer loop still visits c, a, b.
            foreach (DictionaryEntry outer in table)
            {
                order.Append(outer.Key).Append(':');
                foreach (DictionaryEntry inner in table)
                {
                    order.Append(inner.Key).Append(inner.Value);
                }
                order.Append('|');
            }

            Assert.Equal("c:c3a1b2|a:c3a1b2|b:c3a1b2|", order.ToString());
        }
    }
}
