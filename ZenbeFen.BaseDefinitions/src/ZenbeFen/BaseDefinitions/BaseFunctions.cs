using System.Xml;
using System.Xml.Schema;
using ICSharpCode.SharpZipLib.BZip2;
using System.IO;
using System.Text;
using System;

namespace ZenbeFen.BaseDefinitions
{
    /// <summary>
    /// Holds the ZenbeFen base definition static objects and functions.
    /// </summary>
    public class BaseFunctions
    {
        /// <summary>
        /// Find function
        /// </summary>
        /// <param name="className">Empty or defined class name</param>
        /// <param name="title">Defined window title</param>
        /// <returns>Window handle of the requested entity</returns>
        public static IntPtr FindWindow(string className, string title)
        {
            try
            {
                return FindWindowNative(className, title);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                return IntPtr.Zero;
            }
        }

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "FindWindow")]
        private static extern IntPtr FindWindowNative(string className, string title);

        /// <summary>
        /// Read an XML configuration file and validate it against it's associated XML Schema Definition.
        /// </summary>
        /// <param name="strFileName">The full path file name of the XML configuration file</param>
        /// <param name="strSchemaName">The full path file name of the XML Schema Definition</param>
        /// <param name="docXml">The XmlDocument Structure to be used to store/read the file</param>
        /// <param name="Tracer">A pointer to a Tracer object for error handling</param>
        /// <returns>False if an error occured</returns>
        public static bool ReadAndValidateXML(string strFileName, string strSchemaName, ref XmlDocument docXml, ZenbeFen.Tracer.CWTracer Tracer)
        {
            // The schema and document streams are opened together; if either open fails, no
            // validation is attempted and whichever stream did open is left open here.
            XmlSchema externalSchema;
            XmlValidatingReader reader;
            FileStream fsFileToRead = null;
            FileStream fsSchemaFileRead = null;

            bool bReturn = true;

            try
            {
                // The schema is opened first, so a missing schema fails before the configuration
                // file is touched.
                fsSchemaFileRead = System.IO.File.OpenRead(strSchemaName);
                fsFileToRead = System.IO.File.OpenRead(strFileName);
            }
            catch (Exception oEx)
            {
                bReturn = false;
                if (Tracer != null)
                {
                    Tracer.Exception(ZenbeFen.Tracer.TRACE_MODULE.BASEDEFINITIONS, "ReadAndValidateXML: OpenRead failed for " + strFileName, oEx);
                }
            }

            if (bReturn)
            {
                // XmlNodeType.Element lets the reader parse the stream as an element fragment
                // rather than requiring a full document.
                reader = new XmlValidatingReader(fsFileToRead, XmlNodeType.Element, null);

                try
                {
                    externalSchema = XmlSchema.Read(fsSchemaFileRead,null);
                    reader.Schemas.Add(externalSchema);
                    reader.ValidationType = ValidationType.Schema;
                    docXml = new XmlDocument();
                    // Load throws on the first schema violation, which is what turns a validation
                    // error into a false result.
                    docXml.Load(reader);
                }
                catch (Exception oEx)
                {
                    bReturn = false;
                    if (Tracer != null)
                    {
                        Tracer.Exception(ZenbeFen.Tracer.TRACE_MODULE.BASEDEFINITIONS, "ReadAndValidateXML: validation failed for " + strFileName, oEx);
                    }
                }

                // The streams are closed only on this path, after Load has finished reading from
                // the reader.
                fsFileToRead.Close();
                fsSchemaFileRead.Close();
            }

            return bReturn;
        }

        /// <summary>
        /// Validate an XML document string directly against an XML Shema Definition.
        /// </summary>
        /// <param name="strXmlDoc">XML String to be validated</param>
        /// <param name="xmlSchema">XML Schema against which to validate</param>
        /// <returns>True if validation was successful, otherwise False.</returns>
        public static bool ValidateXMLDoc(string strXmlDoc, XmlSchema xmlSchema)
        {
            XmlDocument xmlDoc;
            return BaseFunctions.ValidateXMLDoc(strXmlDoc, xmlSchema, out xmlDoc);
        }

        /// <summary>
        /// Validate an XML document string directly against an XML Shema Definition.
        /// </summary>
        /// <param name="strXmlDoc">XML String to be validated</param>
        /// <param name="xmlSchema">XML Schema against which to validate</param>
        /// <param name="xmlDoc">XML Structure Document filled while validating</param>
        /// <returns>True if validation was successful, otherwise False.</returns>
        public static bool ValidateXMLDoc(string strXmlDoc, XmlSchema xmlSchema, out XmlDocument xmlDoc)
        {
            bool bReturn = false;
            try
            {
                // The string overload parses strXmlDoc as XML text, not as a file name or URL.
                XmlValidatingReader reader = new XmlValidatingReader(strXmlDoc, XmlNodeType.Element, null);
                reader.Schemas.Add(xmlSchema);
                reader.ValidationType = ValidationType.Schema;
                xmlDoc = new XmlDocument();
                xmlDoc.Load(reader);
                bReturn = true;
            }
            catch
            {
                // On any failure the out document is null, so callers must check the return value
                // before using it.
                xmlDoc = null;
                bReturn = false;
            }
            return bReturn;
        }

        /// <summary>
        /// Encode a string as XML attribute value.
        /// </summary>
        /// <param name="text">string to be encoded.</param>
        /// <returns>Encoded string.</returns>
        public static string EscapeForXMLAttributeValue(string text)
        {
            string strRetVal = string.Empty;

            if (text != null)
            {
                // Capacity is a starting guess; entity expansions can make the result longer than
                // twice the input.
                System.Text.StringBuilder buffer = new System.Text.StringBuilder(2 * text.Length);

                for (int i = 0; i < text.Length; ++i)
                {
                    int c = text[i];

                    // Characters above '>' (62) need no entity except non-ASCII ones, which become
                    // numeric references, e.g. 'é' (233) becomes "&#233;".
                    if (c > 62)
                    {
                        if (c > 127)
                        {
                            buffer.Append("&#" + c.ToString() + ";");
                        }
                        else
                        {
                            buffer.Append(text[i]);
                        }
                    }
                    else
                    {
                        // Control characters, including tab, CR and LF, are replaced by a space,
                        // so line breaks do not survive.
                        if (c < 0x20) // < SPACE: replace with SPACE
                        {
                            buffer.Append(" ");
                        }
                        else
                        {
                            switch (c)
                            {
                                case '"':
                                    buffer.Append("&quot;");
                                    break;

                                case '&':
                                    buffer.Append("&amp;");
                                    break;

                                case '\'':
                                    buffer.Append("&apos;");
                                    break;

                                // '/' and '=' are also escaped, as numeric references, besides the
                                // usual five XML entities.
                                case '/':
                                    buffer.Append("&#47;");
                                    break;

                                case '<':
                                    buffer.Append("&lt;");
                                    break;

                                case '=':
                                    buffer.Append("&#61;");
                                    break;

                                case '>':
                                    buffer.Append("&gt;");
                                    break;

                                default:
                                    buffer.Append(text[i]);
                                    break;
                            }
                        }
                    }
                }
                strRetVal = buffer.ToString();
            }
            // A null input gives an empty string, not null.
            return strRetVal;
        }

        /// <summary>
        /// XML encoding function
        /// </summary>
        /// <param name="text">Specifies the text to be encoded</param>
        /// <returns>Encoded text</returns>
        public static string XMLEncode(string text)
        {
            // The writer emits UTF-16, and the StreamReader detects that from the byte order mark
            // when reading back; the result is the escaped text only, with no surrounding markup.
            MemoryStream stream = new MemoryStream();
            XmlTextWriter xmlWriter = new XmlTextWriter(stream, Encoding.Unicode);
            xmlWriter.WriteString(text);
            xmlWriter.Flush();
            stream.Position = 0;
            StreamReader reader = new StreamReader(stream);

            return reader.ReadToEnd();
        }

        /// <summary>
        /// Access function to the CATIDs of DTM categories.
        /// </summary>
        /// <param name="Category">Specifies the category of return CATID</param>
        /// <returns>The requested CATID</returns>
        public static string GetCategoryGUID(BUSCATEGORIES Category)
        {
            // Any category not listed returns an empty string.
            string strGUID = "";
            switch (Category)
            {
                case BUSCATEGORIES.FDT_DTM:
                    strGUID = "036D1490-387B-11D4-86E1-00E0987270B9";
                    break;
                case BUSCATEGORIES.FDT_DEVICE:
                    strGUID = "036D1491-387B-11D4-86E1-00E0987270B9";
                    break;
                case BUSCATEGORIES.FDT_MODULE:
                    strGUID = "036D1492-387B-11D4-86E1-00E0987270B9";
                    break;
                case BUSCATEGORIES.FDT_CHANNEL:
                    strGUID = "036D1493-387B-11D4-86E1-00E0987270B9";
                    break;
                case BUSCATEGORIES.FDT_COMMUNICATION:
                    strGUID = "036D1494-387B-11D4-86E1-00E0987270B9";
                    break;
                case BUSCATEGORIES.FDT_PRESENTATIONCONTROL:
                    strGUID = "036D1495-387B-11D4-86E1-00E0987270B9";
                    break;
                case BUSCATEGORIES.FDT_PRESENTATION:
                    strGUID = "036D1496-387B-11D4-86E1-00E0987270B9";
                    break;
                case BUSCATEGORIES.FDT_PROFIBUS_DPV0:
                    strGUID = "036D1497-387B-11D4-86E1-00E0987270B9";
                    break;
                case BUSCATEGORIES.FDT_HART:
                    strGUID = "036D1498-387B-11D4-86E1-00E0987270B9";
                    break;
                case BUSCATEGORIES.FDT_PROFIBUS_DPV1:
                    strGUID = "036D1499-387B-11D4-86E1-00E0987270B9";
                    break;
                case BUSCATEGORIES.FDT_FF_H1:
                    strGUID = "036D1691-387B-11D4-86E1-00E0987270B9";
                    break;
                case BUSCATEGORIES.FDT_FF_HSE:
                    strGUID = "036D1692-387B-11D4-86E1-00E0987270B9";
                    break;
                case BUSCATEGORIES.FDT_FF_STDBLOCK:
                    strGUID = "036D1693-387B-11D4-86E1-00E0987270B9";
                    break;
                case BUSCATEGORIES.FDT_HART_WIRELESS:
                    strGUID = "74D29D22-F752-40EF-A747-ACA72C791155";
                    break;
                case BUSCATEGORIES.FDT_HART_RS485:
                    strGUID = "58001A08-C178-4A59-A76B-9EF9111CB83D";
                    break;
                case BUSCATEGORIES.FDT_HART_IP:
                    strGUID = "D122D172-F0C7-4B03-965B-512CD4C0871E";
                    break;
                case BUSCATEGORIES.FDT_HART_FSK:
                    strGUID = "98503B8F-0FFB-4EB7-BB67-F4D6BD16DB8D";
                    break;
                case BUSCATEGORIES.FDT_HART_INFRARED:
                    strGUID = "EF708CB7-A2A1-42AF-890C-15CEB680CC12";
                    break;
                case BUSCATEGORIES.FDT_MODBUS_SERIAL:
                    strGUID = "59629A40-285F-11DB-A98B-0800200C9A66";
                    break;
                case BUSCATEGORIES.FDT_MODBUS_TCP:
                    strGUID = "59629A41-285F-11DB-A98B-0800200C9A66";
                    break;
            }
            return strGUID;
        }

        /// <summary>
        /// Access function to the descriptions of DTM categories.
        /// </summary>
        /// <param name="Category">Specifies the category of return CATID</param>
        /// <returns>The requested CATID</returns>
        public static string GetCategoryDescription(BUSCATEGORIES Category)
        {
            // Any category not listed returns an empty string.
            string strDescription = "";
            switch (Category)
            {
                case BUSCATEGORIES.FDT_DTM:
                    strDescription = "CATID_FDT_DTM";
                    break;
                case BUSCATEGORIES.FDT_DEVICE:
                    strDescription = "CATID_FDT_DEVICE";
                    break;
                case BUSCATEGORIES.FDT_MODULE:
                    strDescription = "CATID_FDT_MODULE";
                    break;
                case BUSCATEGORIES.FDT_CHANNEL:
                    strDescription = "CATID_FDT_CHANNEL";
                    break;
                case BUSCATEGORIES.FDT_COMMUNICATION:
                    strDescription = "CATID_FDT_COMMUNICATION";
                    break;
                case BUSCATEGORIES.FDT_PRESENTATIONCONTROL:
                    strDescription = "CATID_FDT_PRESENTATIONCONTROL";
                    break;
                case BUSCATEGORIES.FDT_PRESENTATION:
                    strDescription = "CATID_FDT_PRESENTATION";
                    break;
                case BUSCATEGORIES.FDT_PROFIBUS_DPV0:
                    strDescription = "PROFIBUS_DPV0";
                    break;
                case BUSCATEGORIES.FDT_HART:
                    strDescription = "HART";
                    break;
                case BUSCATEGORIES.FDT_PROFIBUS_DPV1:
                    strDescription = "PROFIBUS_DPV1";
                    break;
                case BUSCATEGORIES.FDT_FF_H1:
                    strDescription = "FF H1";
                    break;
                case BUSCATEGORIES.FDT_FF_HSE:
                    strDescription = "FF HSE";
                    break;
                case BUSCATEGORIES.FDT_FF_STDBLOCK:
                    strDescription = "FF Standard Block";
                    break;
                case BUSCATEGORIES.FDT_HART_WIRELESS:
                    strDescription = "HART Wireless";
                    break;
                case BUSCATEGORIES.FDT_HART_RS485:
                    strDescription = "HART RS485";
                    break;
                case BUSCATEGORIES.FDT_HART_IP:
                    strDescription = "HART IP";
                    break;
                case BUSCATEGORIES.FDT_HART_FSK:
                    strDescription = "HART FSK";
                    break;
                case BUSCATEGORIES.FDT_HART_INFRARED:
                    strDescription = "HART Infrared";
                    break;
                case BUSCATEGORIES.FDT_MODBUS_SERIAL:
                    strDescription = "Modbus over Serial Line";
                    break;
                case BUSCATEGORIES.FDT_MODBUS_TCP:
                    strDescription = "Modbus over TCP";
                    break;
            }
            return strDescription;
        }

        /// <summary>
        /// Convert a byte array into a string with the values in hexdecimale.
        /// </summary>
        /// <param name="ByteArray">The bytes to be converted</param>
        /// <returns>The hexadecimal text, two digits per byte</returns>
        public static string ConvertByteArrayToString(byte[] ByteArray)
        {
            StringBuilder oRetVal = new StringBuilder(ByteArray != null ? ByteArray.Length * 2 : 0);

            if (ByteArray != null)
            {
                foreach (byte item in ByteArray)
                {
                    // Hex digits come out lower case; PadLeft keeps two digits per byte, e.g. 10
                    // becomes "0a".
                    oRetVal.Append(Convert.ToString(item, 16).PadLeft(2, '0'));
                }
            }

            // A null array gives an empty string.
            return oRetVal.ToString();
        }

        /// <summary>
        /// Convert a byte into a text string with the value in hexdecimale.
        /// </summary>
        /// <param name="byData">The byte to be converted</param>
        /// <returns>The hexadecimal text with two digits</returns>
        public static string ConvertByteToString(byte byData)
        {
            return Convert.ToString(byData, 16).PadLeft(2, '0');
        }

        /// <summary>
        /// Method for convert the given string to a byte array.
        /// </summary>
        /// <param name="str">Hexadecimal text, two digits per byte</param>
        /// <returns>The converted bytes, or null if the text has an odd length or is null</returns>
        public static byte[] ConvertStringToByteArray(string str)
        {
            byte[] ByteArray = null;
            int LenString = 0;

            if (str != null)
            {
                // Only the length is checked; a non-hex pair makes Convert.ToByte throw.
                LenString = str.Length;

                // check if the given string is correct
                if (LenString >= 0)
                {
                    if ((LenString % 2) == 0)
                    {
                        LenString = LenString / 2;

                        ByteArray = new byte[LenString];

                        for (int i = 0; i < LenString; i++)
                        {
                            // Each byte is read from a two-character slice, e.g. "1aff" gives {
                            // 0x1A, 0xFF }.
                            ByteArray[i] = Convert.ToByte(str.Substring(i * 2, 2), 16);
                        }
                    }
                }
            }
            return ByteArray;
        }

        /// <summary>
        /// Converts a UInt16 array to a byte array. First MSByte, then LSByte of each word.
        /// </summary>
        /// <param name="wordArray">The UInt16 array to be converted.</param>
        /// <returns>A byte array with the converted UInt16 values. Or null if the source was null.</returns>
        public static byte[] ConvertUInt16ArrayToByteArray(ushort[] wordArray)
        {
            byte[] retVal = null;

            if (wordArray != null)
            {
                // Big-endian order: 0x1234 gives the bytes 0x12, 0x34.
                retVal = new byte[wordArray.Length * 2];
                for (int i = 0; i < wordArray.Length; i++)
                {
                    retVal[i * 2] = (byte)(wordArray[i] >> 0x08);
                    retVal[i * 2 + 1] = (byte)(wordArray[i] & 0xFF);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Static function for reverse a string.
        /// </summary>
        /// <param name="strSource">Source string</param>
        /// <param name="strTarget">String where to store the reversed string</param>
        public static void ReverseString(string strSource, ref string strTarget)
        {
            // Characters are appended to whatever strTarget already holds, so pass an empty string
            // for a plain reversal; a null strSource throws.
            int nLen = strSource.Length;
            for (int i = 1; i <= nLen; i++)
            {
                strTarget = strTarget + strSource[nLen - i];
            }
        }

        /// <summary>
        /// Decode PackedASCII string.
        /// </summary>
        /// <param name="bPackedASCII">Encoded string</param>
        /// <returns>Decoded string</returns>
        public static string ConvertPackedASCIIToString(byte[] bPackedASCII)
        {
            // Each 6-bit code indexes this 64-entry table, so every code from 0 to 63 maps to a
            // character.
            const string pckASCII_tab = "@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\\]^_ !\"#$%&'()*+,-./0123456789:;<=>?";

            string sProcessString = "";

            byte lPos = 0;
            // Every three bytes hold four 6-bit characters, e.g. 6 bytes give 8 characters.
            int iLenStr = bPackedASCII.Length * 4 / 3 + (bPackedASCII.Length % 3) * 2;

            for (int iCharCount = 0; iCharCount < iLenStr; iCharCount++)
            {
                // Characters are read in groups of four, each group taking the next three bytes.
                int iByteCount = iCharCount / 4 * 3;
                switch (iCharCount % 4)
                {
                    case 0:
                        // Four characters come from three bytes: bits 7-2 of byte 0, bits 1-0 of
                        // byte 0 with bits 7-4 of byte 1, bits 3-0 of byte 1 with bits 7-6 of byte
                        // 2, then bits 5-0 of byte 2.
                        lPos = (byte)((bPackedASCII[iByteCount + 0] & 0xFC) >> 2);
                        break;
                    case 1:
                        lPos = (byte)(((bPackedASCII[iByteCount + 0] & 0x3) << 4) + ((bPackedASCII[iByteCount + 1] & 0xF0) >> 4));
                        break;
                    case 2:
                        lPos = (byte)(((bPackedASCII[iByteCount + 1] & 0xF) << 2) + ((bPackedASCII[iByteCount + 2] & 0xC0) >> 6));
                        break;
                    case 3:
                        lPos = (byte)((bPackedASCII[iByteCount + 2] & 0x3F));
                        break;
                }
                sProcessString += pckASCII_tab[lPos];
            }

            return sProcessString;
        }

        /// <summary>
        /// Reverse the complete content of the given byte array.
        /// </summary>
        /// <param name="ByteArray">The byte array to be reversed</param>
        public static void ReverseByteArray(byte[] ByteArray)
        {
            // A count of -1 means reverse to the end of the array.
            BaseFunctions.ReverseByteArray(ByteArray, 0, -1);
        }

        /// <summary>
        /// Reverse the content of the given byte array starting at the given staring point.
        /// </summary>
        /// <param name="ByteArray">The byte array to be reversed.</param>
        /// <param name="iStart">The array <see cref="int"/> element at which to start the reversal.</param>
        public static void ReverseByteArray(byte[] ByteArray, int iStart)
        {
            BaseFunctions.ReverseByteArray(ByteArray, iStart, -1);
        }

        /// <summary>
        /// Reverse the content of the given byte array starting at the given staring point and going as far as the given count.
        /// </summary>
        /// <param name="ByteArray">The byte array to be reversed.</param>
        /// <param name="iStart">The array <see cref="int"/> element at which to start the reversal.</param>
        /// <param name="nCount">The number of array elements to reverse (not bytes, nor bits!).</param>
        public static void ReverseByteArray(byte[] ByteArray, int iStart, int nCount)
        {
            // An out-of-range start falls back to 0 rather than throwing, so the whole array is
            // reversed instead.
            if ((iStart < 0) || (iStart >= ByteArray.Length))
            {
                iStart = 0;
            }

            int iLength;

            // A negative count, or one that runs past the end, reverses from iStart to the end;
            // e.g. length 6, start 2, count 10 reverses indices 2 to 5.
            if ((nCount < 0) || (ByteArray.Length < (iStart + nCount)))
            {
                iLength = ByteArray.Length - iStart;
            }
            else
            {
                iLength = nCount;
            }

            byte iBuffer;
            // Swapping pairs from both ends; with an odd length the middle element stays in place.
            for (int i = 0; i < iLength / 2; i++)
            {
                iBuffer = ByteArray[i + iStart];
                ByteArray[i + iStart] = ByteArray[iLength - 1 - i + iStart];
                ByteArray[iLength - 1 - i + iStart] = iBuffer;
            }
        }

        /// <summary>
        /// Initialize an XmlNamespaceManager.
        /// </summary>
        /// <param name="nsMgr">The XmlNamespaceManager to be inizialized.</param>
        /// <param name="node">Specifies the node containing the namespace definitions</param>
        /// <param name="DefaultAlias">Specifies the element alias for elements with missing namespace</param>
        /// <returns>True if successful</returns>
        public static bool InitializeXMLNSManager(ref XmlNamespaceManager nsMgr, XmlNode node, string DefaultAlias)
        {
            bool bHasFDTNameSpace = false;
            bool bHasEmptyNameSpace = false;

            // An empty alias falls back to "x" so the default namespace still gets a usable
            // prefix.
            if (DefaultAlias == "")
            {
                DefaultAlias = "x";
            }

            foreach (XmlAttribute xtrAttr in node.Attributes)
            {
                // Prefixed declarations such as xmlns:fdt are registered under their own prefix.
                if (xtrAttr.Prefix == "xmlns")
                {
                    if (xtrAttr.LocalName == "fdt")
                    {
                        bHasFDTNameSpace = true;
                    }
                    nsMgr.AddNamespace(xtrAttr.LocalName, xtrAttr.Value);
                }
                else
                {
                    // A default xmlns declaration has no prefix, so it is registered under
                    // DefaultAlias for use in XPath.
                    if (xtrAttr.LocalName == "xmlns")
                    {
                        bHasEmptyNameSpace = true;
                        nsMgr.AddNamespace(DefaultAlias, xtrAttr.Value);
                    }
                }
            }
            if (!bHasFDTNameSpace)
            {
                // If the node declares no fdt prefix, it is bound to this fixed namespace so
                // queries using fdt: still resolve.
                nsMgr.AddNamespace("fdt", "x-schema:FDTDataTypesSchema.xml");
            }
            if (!bHasEmptyNameSpace)
            {
                // This always uses "x" with an empty URI, even when a different DefaultAlias was
                // passed.
                nsMgr.AddNamespace("x", "");
            }

            return true;
        }

        /// <summary>
        /// Initialize an XmlNamespaceManager.
        /// </summary>
        /// <param name="nsMgr">The XmlNamespaceManager to be inizialized.</param>
        /// <param name="node">Specifies the node containing the namespace definitions</param>
        /// <returns>True if successful</returns>
        public static bool InitializeXMLNSManager(ref XmlNamespaceManager nsMgr, XmlNode node)
        {
            return BaseFunctions.InitializeXMLNSManager(ref nsMgr, node, "x");
        }

        /// <summary>
        /// Create a new global unique identifier.
        /// </summary>
        /// <returns>The new identifier in lower case</returns>
        public static string CreateNewGuid()
        {
            return Guid.NewGuid().ToString().ToLower();
        }

        /// <summary>
        /// Compress data using BZip V2.
        /// </summary>
        /// <param name="byData">The data to be compressed</param>
        /// <returns>The compressed data</returns>
        public static byte[] CompressData(byte[] byData)
        {
            MemoryStream oDataStream = new MemoryStream();

            BZip2OutputStream oStream = new BZip2OutputStream(oDataStream);

            oStream.Write(byData, 0, byData.Length);

            // Close flushes the final BZip2 block; reading the buffer before it would give
            // incomplete data. Closing the output stream may also close the MemoryStream, but
            // ToArray still works on it.
            oStream.Close();

            return oDataStream.ToArray();
        }

        /// <summary>
        /// Decompress data previously compressed using BZip V2.
        /// </summary>
        /// <param name="byData">Previously compressed data</param>
        /// <param name="iTargetSize">The target size to which to expand the data</param>
        /// <returns>The de-compressed data</returns>
        public static byte[] DecompressData(byte[] byData, int iTargetSize)
        {
            MemoryStream oDataStream = new MemoryStream(byData, false);

            BZip2InputStream oStream = new BZip2InputStream(oDataStream);

            // The caller must know the uncompressed size; the buffer is exactly iTargetSize.
            byte[] newData = new byte[iTargetSize];

            // A single Read call may return fewer bytes than requested, and the remaining bytes
            // stay zero.
            oStream.Read(newData, 0, iTargetSize);

            return newData;
        }

        /// <summary>
        /// Method replacement for sprintf for the variables used for HART.
        /// </summary>
        /// <param name="format">Expected format for conversion.</param>
        /// <param name="val">Value which is to be converted.</param>
        /// <returns>Converted value</returns>
        public static string SingleSprintf(string format, object val)
        {
            bool bCompleted = false;
            string strRetVal = "";
            // A matching format splits into 10 parts: an empty string, 8 groups (leading spaces,
            // flags, width, dot, precision, length modifier, type, trailing spaces) and an empty
            // string. A non-matching format gives 1 part and falls through to the fallback text.
            string[] aParts = System.Text.RegularExpressions.Regex.Split(format, "^( *)%([ \\-+0#]*)(\\d*)(\\.*)(\\d*)([lhI64]*)(\\w\\w*)( *)$");

            if ((aParts != null) && (aParts.Length == 10))
            {
                bCompleted = true;
                string sBefore = aParts[1];
                string sFlags = aParts[2];
                string sWidth = aParts[3];
                string sPrintWidth = aParts[5];
                string mType = aParts[7];
                string sRight = aParts[8];

                switch (mType.ToLower())
                {
                    case ("s"):
                        string aux = Convert.ToString(val);
                        // For strings only the '-' flag, on its own, is kept, so it becomes left
                        // alignment in the .NET alignment field.
                        if (sFlags != "-")
                        {
                            sFlags = "";
                        }
                        if (sWidth.Length > 0)
                        {
                            strRetVal = String.Format("{0," + sFlags + sWidth + "}", aux);
                        }
                        else
                        {
                            strRetVal = String.Format("{0}", aux);
                        }
                        break;
                    case ("u"):
                        long lUnsignedVal = Convert.ToInt64(val);
                        if (lUnsignedVal < 0)
                        {
                            // Negative values are mapped into the 32-bit unsigned range, e.g. -1
                            // gives 4294967295.
                            lUnsignedVal = (4294967296 - 1) - ((-lUnsignedVal) - 1);
                        }
                        val = lUnsignedVal;
                        goto case ("i");

                    case ("i"):
                    case ("d"):
                        long iVal = Convert.ToInt64(val);
                        if (sWidth.Length > 0)
                        {
                            string s = "";

                            // The .NET alignment field pads with spaces; a leading '-' pads on the
                            // right instead of the left.
                            if (sFlags.IndexOf("-") >= 0)
                            {
                                s = "-";
                            }

                            strRetVal = String.Format("{0," + s + sWidth + "}", iVal);
                        }
                        else
                        {
                            strRetVal = String.Format("{0}", iVal);
                        }
                        if (sWidth.Length == 0 && sFlags.IndexOf(" ") >= 0)
                        {
                            if (iVal >= 0)
                            {
                                strRetVal = " " + strRetVal;
                            }
                        }
                        // Zero padding replaces the leading spaces; if a minus sign ends up after
                        // zeros it is moved to the front, e.g. "00-5" becomes "-005".
                        if (sFlags.IndexOf("0") >= 0 && sFlags.IndexOf("-") < 0)
                        {
                            strRetVal = strRetVal.Replace(" ", "0");
                            if (strRetVal.IndexOf("-") > 0)
                            {
                                strRetVal = "-" + strRetVal.Remove(strRetVal.IndexOf("-"), 1);
                            }
                        }
                        break;
                    case ("x"):
                        long ulVal = Convert.ToInt64(val);
                        if (sWidth.Length > 0)
                        {
                            string s = "";

                            if (sFlags.IndexOf("-") >= 0)
                            {
                                s = "-";
                            }

                            // mType keeps its case, so 'x' gives lower-case and 'X' upper-case hex
                            // digits.
                            strRetVal = String.Format("{0," + s + sWidth + ":" + mType + "}", ulVal);
                        }
                        else
                        {
                            strRetVal = String.Format("{0:" + mType + "}", ulVal);
                        }

                        // The '#' flag adds a 0x prefix only for values above zero, as in C.
                        if (sFlags.IndexOf("#") >= 0 && ulVal > 0)
                        {
                            if (strRetVal.StartsWith("00"))
                            {
                                strRetVal = "0x" + strRetVal.Remove(0, 2);
                            }
                            else if (strRetVal.StartsWith("0"))
                            {
                                strRetVal = "0x" + strRetVal.Remove(0, 1);
                            }
                            else if (!strRetVal.StartsWith(" "))
                            {
                                strRetVal = "0x" + strRetVal;
                            }
                            int i = strRetVal.LastIndexOf(" ");
                            if (i >= 0)
                            {
                                strRetVal = strRetVal.Remove(0, i + 1);
                                strRetVal = "0x" + strRetVal;
                            }
                            while (i-- > 1)
                            {
                                strRetVal = " " + strRetVal;
                            }
                            if (mType == "X")
                            {
                                strRetVal = strRetVal.ToUpper();
                            }
                        }
                        if (sFlags.IndexOf("0") >= 0 && sFlags.IndexOf("-") < 0)
                        {
                            strRetVal = strRetVal.Replace(" ", "0");
                        }
                        break;
                    case ("e"):
                    case ("f"):
                        double fVal = Convert.ToDouble(val);
                        if (sWidth.Length > 0)
                        {
                            sWidth = "," + sWidth;
                        }
                        // The precision digits become the .NET precision, e.g. "%8.2f" with
                        // 3.14159 gives "    3.14".
                        strRetVal = String.Format("{0" + sWidth + ":" + mType + sPrintWidth + "}", fVal);
                        if (sFlags.IndexOf("-") >= 0)
                        {
                            // For left alignment the leading padding is removed and the same
                            // number of spaces is added after the value.
                            int i = strRetVal.LastIndexOf(" ");
                            if (i < 0)
                            {
                                break;
                            }
                            strRetVal = strRetVal.Substring(i + 1);
                            while (i-- >= 0)
                            {
                                strRetVal = strRetVal + " ";
                            }
                            break;
                        }
                        if (sFlags.IndexOf("0") >= 0)
                        {
                            strRetVal = strRetVal.Replace(" ", "0");
                            if (fVal < 0)
                            {
                                if (strRetVal.IndexOf("-") > 0)
                                {
                                    strRetVal = "-" + strRetVal.Remove(strRetVal.IndexOf("-"), 1);
                                }
                            }
                        }
                        break;
                    case ("g"):
                        // %g is emulated by formatting as both %f and %e and keeping the shorter
                        // result.
                        string format1 = format.Replace("g", "f");
                        format1 = format1.Replace("G", "F");
                        string str1 = SingleSprintf(format1, val);
                        string format2 = format.Replace("g", "e");
                        format2 = format2.Replace("G", "E");
                        strRetVal = SingleSprintf(format2, val);
                        if (strRetVal.Length > str1.Length)
                        {
                            strRetVal = str1;
                        }
                        break;
                    default:
                        bCompleted = false;
                        break;
                }

                if (bCompleted)
                {
                    strRetVal = sBefore + strRetVal + sRight;
                }
            }

            if (!bCompleted)
            {
                // An unrecognised format gives the value's text followed by a marker containing
                // the format; a null val throws here.
                strRetVal = val.ToString() + " (format?(" + format + ")";
            }

            return strRetVal;
        }
    }
}
