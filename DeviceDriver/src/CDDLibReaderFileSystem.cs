/*
 * Reads device-type and block metadata from CFF files, keeps shared symbolic-name tables, and
 * loads block information for offline use. CDDLibReaderFileSystem turns manufacturer, device and
 * revision IDs into a CFF path, opens the file, and copies what it reads into
 * CDeviceTypeInformation objects or a cached block list. CSymbolicNames keeps one object per
 * device type in a static cache, under a key built from the four IDs. It counts how many drivers
 * use each object, so only the first registration and the last release reach the OFC interpreter.
 * COfflineInitialisation runs its work on a background thread and gathers the allowed block infos,
 * either from the online device blocks or from the CFF through the same reader.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;

namespace DeviceDriver
    {
    //***********************************************************************
    public partial class CDDLibReaderFileSystem
        {        
        private string                  _PathToDDs;

        // The following member stores any CFF Blocks found
        private ArrayList _foundCffBlocks;

        /// <summary>
        /// Set only by ParseCFF: a new reader after a successful parse, null after a
        /// ParsingException, so null means no parse has succeeded yet or the last one failed.
        /// </summary>
        private CCFFReader              _cffReader;

        private Hashtable               _htDefaultValueSections;

        private static string           XML_TAG_DEVICE_VERSION;
        private static string           XML_TAG_DEVICE_DATE;
        private static string           XML_TAG_FIRST_INX_SOD;

        private static string           CFF_SECTION_EXAMPLE_VALUES;
        private static string           CFF_BLOCK_INDEX_VARIABLE;

        /// <summary>
        /// _foundCffBlocks starts as null, which tells GetBlockInfos that the CFF block list has
        /// not been read yet.
        /// </summary>
        public CDDLibReaderFileSystem(string pathToDDs)
            {   
            _PathToDDs = pathToDDs;
	        _foundCffBlocks = null;
            }

        /// <summary>
        /// Returns null when dtInfo is null, when no CFF path can be resolved, or when the file
        /// cannot be opened. The finally block closes the stream even if ReadVfdTagFromCff throws,
        /// and the exception still reaches the caller.
        /// </summary>
        public string GetVFDTag(DeviceDriverAccess.IDeviceType dtInfo)
            {
            if (dtInfo == null)
                {
                return null;
                }

            Stream cffStream = null;
            string result = null;
            try
                {
                string filePath = GetCFFFilePath(dtInfo);

                if (filePath == null)
                    {
                    return null;
                    }

                // No Block instance data available - look for matching CFF:
                cffStream = OpenFileStream(filePath);

                // OpenFileStream can hand back null instead of throwing, so the null check comes
                // before any read.
                if (cffStream == null)
                    {
                    return null;
                    }
                result = ReadVfdTagFromCff(cffStream);
                }
            finally
                {
                if (cffStream != null)
                    {
                    cffStream.Close();
                    }
                }
            return result;
            }

        //***********************************************************************
        public IEnumerable GetDeviceTypes()
            {
            // Collects a device type for every manufacturer, device and remaining revision pair;
            // the result is never null and may be empty.
            ArrayList                               allDeviceTypes = new ArrayList();

            foreach (uint manufacturerID in GetManufacturerIDs())
                {
                foreach (uint deviceID in GetDeviceIDs(manufacturerID))
                    {
                    // Now collect all DD Revisions...
                    UInt32[] DDRevisions = GetDeviceRevisions(manufacturerID, deviceID);

                    // Remove old DD Revisions, if more than one version available
                    DDRevisions = RemoveAllButNewestDdRevision(DDRevisions);

                    // The revision array is flat pairs of device revision then DD revision, so the
                    // loop steps by 2; e.g. [1, 3, 2, 1] gives the pairs (1, 3) and (2, 1).
                    for (int index = 0; index < DDRevisions.Length; index += 2)
                        {
                        // Each pair has its own try, so one failing device type is logged and the
                        // loop moves on to the next pair instead of ending the whole listing.
                        try
                            {
                            DeviceDriverAccess.IDeviceType  deviceTypeInformation;

                            deviceTypeInformation = GetDeviceType(  manufacturerID, 
                                                                    deviceID, 
                                                                    DDRevisions[index],
                                                                    DDRevisions[index + 1]);

                            // GetDeviceType returns null when the CFF path is missing or the CFF
                            // could not fill the object; that case is logged with the four IDs and
                            // is not added.
                            if (deviceTypeInformation != null)
                                {
                                allDeviceTypes.Add(deviceTypeInformation);
                                }
                            else
                                {
                                // The four values are copied into one array only to supply the
                                // arguments of the log message.
                                UInt32[] uiRev = new UInt32[ 4 ];
                                uiRev.Initialize();
                                
                                uiRev[0] = manufacturerID;
                                uiRev[1] = deviceID;
                                uiRev[2] = DDRevisions[index];
                                uiRev[3] = DDRevisions[index + 1];

                                CoDIA.Infrastructure.Logging.Log.Error(this,
                                    string.Format( "CDDLibReaderFileSystem::GetDeviceTypes():Error fetching information about [manId:{0}, devId:{1}, devRev:{2}, ddRev:{3}]",
                                    uiRev[0], uiRev[1], uiRev[2], uiRev[3] ));
                                }
                            }
                        catch (Exception e)
                            {
                            // Any exception for this pair is logged with its message and stack,
                            // and enumeration continues with the next pair.
                            CoDIA.Infrastructure.Logging.Log.Error(this, e.Message, e);
                            }
                        }
                    }
                }

            return allDeviceTypes;
            }

        /// <summary>
        /// Reads the CFF only while _foundCffBlocks is null. After one successful read, every later
        /// call returns the same cached list and does not look at dtInfo beyond the null check. If
        /// the read gives null, the field stays null, so the next call opens and reads the file
        /// again.
        /// </summary>
        public ArrayList GetBlockInfos(DeviceDriverAccess.IDeviceType dtInfo)
            {
            if (dtInfo == null)
                {
                return null;
                }

            if (_foundCffBlocks == null)
                {
                Stream cffStream = null;
                try
                    {
                    string filePath = GetCFFFilePath(dtInfo);

                    if (filePath == null)
                        {
                        return null;
                        }

                    // No Block instance data available - look for matching CFF:
                    cffStream = OpenFileStream(filePath);

                    if (cffStream == null)
                        {
                        return null;
                        }
                    _foundCffBlocks = ReadBlockInfosFromCff(cffStream);

                    // Check that the CFF does indeed contain valid Block definitions
                    if (_foundCffBlocks == null)
                        {
                        // The error is only logged; the method still returns null, the same value
                        // as for a missing file.
                        CoDIA.Infrastructure.Logging.Log.Error(this, string.Format("GetBlockInfos(): The file '{0}'" + " contains no CFF block definitions", filePath));
                        }
                    }
                finally
                    {
                    if (cffStream != null)
                        {
                        cffStream.Close();
                        }
                    }
                }
            return _foundCffBlocks;
            }

        /// <summary>
        /// Exposes the cache as it stands: null until GetBlockInfos has read a non-null list.
        /// </summary>
        public ArrayList FoundCFFBlocks
            {
            get { return _foundCffBlocks; }
            }

        //***********************************************************************
        private DeviceDriverAccess.IDeviceType GetDeviceType(UInt32 manufacturerID, UInt32 deviceID, UInt32 deviceRevision, UInt32 ddRevision)
            {
            // The four IDs are set first because GetCFFFilePath needs them to find the file. The
            // object is returned only if FillDeviceTypeInformationFromCff reports success;
            // otherwise the result is null.
            CDeviceTypeInformation              deviceTypeInformation = new CDeviceTypeInformation();

	        Stream                              fileStream = null;

            deviceTypeInformation.ManufacturerId = manufacturerID;
            deviceTypeInformation.DeviceTypeId = deviceID;
            deviceTypeInformation.DeviceRevisionId = deviceRevision;
            deviceTypeInformation.DDRevisionId = ddRevision;
            
            string filePath = GetCFFFilePath(deviceTypeInformation);
            if (filePath == null)
                {
                return null;
                }

            CDeviceTypeInformation result = null;
            try
                {
                fileStream = OpenFileStream(filePath);

                // Read CFF
                if (FillDeviceTypeInformationFromCff(deviceTypeInformation, fileStream))
                    {
                    result = deviceTypeInformation;
                    }
                }
            finally
                {
                if (fileStream != null)
                    {
                    fileStream.Close();
                    }
                }

            // CDeviceTypeInformation implements IDeviceType, so this cast never fails; a null
            // result stays null.
            return result as DeviceDriverAccess.IDeviceType;
            }

        /// <summary>
        /// Same lookup with string.Empty passed as the third argument.
        /// </summary>
        string GetValueFromCff(StreamReader cffReader, string key)
            {
            return GetValueFromCff(cffReader, key, string.Empty);
            }

        // This method parses the cff file into the CFF reader.
        private bool ParseCFF(DeviceDriverAccess.IDeviceType dtInfo)
            {
            // Each call builds a new CCFFReader and replaces any earlier one. Returns true only if
            // ParseStream completes. A ParsingException is logged with its line number and line
            // text, and clears the reader. Any other exception is not caught and goes to the
            // caller.
            string filePath = GetCFFFilePath(dtInfo);

            bool bResult = false;
            if (filePath != null)
                {
                Stream cffStream = OpenFileStream(filePath);

                if (cffStream != null)
                    {
                    // Try to parse the file....
                    try
                        {
                        _cffReader = new CCFFReader(true);
                        _cffReader.ParseStream( cffStream );
                        bResult = true;
                        }
                    catch (CCFFReader.ParsingException e)
                        {
                        int iLineNumber = e.LineNumber;

                        CoDIA.Infrastructure.Logging.Log.Error(this, "Error while parsing CFF '" + filePath + "' at line " + iLineNumber + ": " + e.Message + "\n\t" + "Line: " + e.LineString);
                        _cffReader = null;
                        }
                    }
                }
            return bResult;
            }

        }//end CDDLibReaderFileSystem



    /// <summary>
    /// Property bag for IDeviceType. Strings start as null, IDs and the classification as 0, and
    /// the compile date as DateTime.MinValue. The properties are virtual, so a subclass can
    /// override any of them.
    /// </summary>
    public class CDeviceTypeInformation:DeviceDriverAccess.IDeviceType
        {
        string      _DeviceTypeVersion      = null;
        string      _DeviceName = null;
        string      _Information = null;
        UInt32      _ManufacturerId = 0;
        UInt32      _DeviceTypeId   = 0;
        UInt32      _DeviceRevisionId   = 0;
        UInt32      _DDRevisionId = 0;
        string      _SubDeviceType  = null;
        string      _VendorName = null;
        int         _ClassificationId   = 0;
        string      _ClassificationName = null;
        /// <summary>
        /// DateTime.MinValue is the value left when no compile date was ever set.
        /// </summary>
        DateTime    _CompileDate    = DateTime.MinValue;

        public CDeviceTypeInformation()
            {
            }

        #region IDeviceType Members
        public virtual System.String DeviceTypeVersion
            {
            get { return _DeviceTypeVersion; }
            set{ _DeviceTypeVersion = value; }
            }

        public virtual System.String DeviceName
            {
            get { return _DeviceName; }
            set{ _DeviceName = value; }
            }

        public virtual System.String Information
            {
            get { return _Information; }
            set{ _Information = value; }
            }

        public virtual UInt32 ManufacturerId
            {
            get { return _ManufacturerId; }
            set{ _ManufacturerId = value; }
            }

        public virtual UInt32 DeviceTypeId
            {
            get { return _DeviceTypeId; }
            set{ _DeviceTypeId = value; }
            }

        public virtual UInt32 DeviceRevisionId
            {
            get { return _DeviceRevisionId; }
            set{ _DeviceRevisionId = value; }
            }

        public virtual UInt32 DDRevisionId
            {
            get { return _DDRevisionId; }
            set{ _DDRevisionId = value; }
            }

        public virtual System.String SubDeviceType
            {
            get { return _SubDeviceType; }
            set{ _SubDeviceType = value; }
            }

        public virtual System.String VendorName
            {
            get { return _VendorName; }
            set{ _VendorName = value; }
            }

        public virtual int ClassificationId
            {
            get { return _ClassificationId; }
            set{ _ClassificationId = value; }
            }

        public virtual System.String ClassificationName
            {
            get { return _ClassificationName; }
            set{ _ClassificationName = value; }
            }

        public virtual System.DateTime CompileDate
            {
            get { return _CompileDate; }
            set{ _CompileDate = value; }
            }

        #endregion
        }






    /// <summary>
    /// Links a DD item ID and a symbol kind to a name; the fields are public and are written only
    /// by the constructor shown.
    /// </summary>
    public class DDSymbol
        {
        public UInt32               DDItemId;
        public enDDSymbolKind       Kind;
        public string               Name;

        public DDSymbol( uint id, enDDSymbolKind kind, string name )
            {
            DDItemId    = id;
            Kind        = kind;
            Name        = name;
            }
        }

    /// <summary>
    /// Holds what a symbol lookup found. It starts at device level with no symbols. SetBlockSymbol
    /// moves it to block level. Setting TLOSymbol marks FoundSymbol as true, even when the value
    /// assigned is null.
    /// </summary>
    public class PlausibleSymbol
        {
        private DDSymbol            _TloSymbol          = null;
        private DDSymbol            _BlockSymbol        = null;
        private bool                _FoundSymbol        = false;
        /// <summary>
        /// Stays true until SetBlockSymbol is called; nothing shown sets it back to true
        /// afterwards.
        /// </summary>
        private bool                _IsDeviceLevel      = true;
        private int                 _BlockInstanceNumber = 0;

        public PlausibleSymbol()
            {
            _BlockSymbol = null;
            _BlockInstanceNumber = 0;
            _IsDeviceLevel = true;
            _TloSymbol = null;
            _FoundSymbol = false;
            }

        /// <summary>
        /// Sets the block and its instance number together and clears IsDeviceLevel; it does not
        /// touch FoundSymbol.
        /// </summary>
        public void SetBlockSymbol( DDSymbol blockSymbol, int blockInstanceNumber )
            {
            _BlockSymbol        = blockSymbol;
            _BlockInstanceNumber= blockInstanceNumber;
            _IsDeviceLevel      = false;
            }

        public DDSymbol TLOSymbol
            {
            get { return _TloSymbol; }
            // FoundSymbol is set as a side effect of assignment, not from the value, so assigning
            // null still counts as found.
            set { _TloSymbol = value; _FoundSymbol = true; }
            }
        public bool FoundSymbol
            {
            get { return _FoundSymbol; }
            }
        public DDSymbol BlockSymbol
            {
            get { return _BlockSymbol; }
            }
        public bool IsDeviceLevel
            {
            get { return _IsDeviceLevel; }
            }
        public int BlockInstanceNumber
            {
            get { return _BlockInstanceNumber; }
            }
        }


    public partial class CSymbolicNames
        {
	    // Map of   ItemId       >   DDSymbol
        // or       SymbolName   >   DDSymbol
        private Hashtable               _htSymbols                  = null;

        /// <summary>
        /// Keeps trak of how many device instances use the symbol mapping
        /// </summary>
        private int                     _InstanceCount              = 0;


        /// <summary>
        /// Cache of the symbolic names, one object per device type.
        /// </summary>
        private static Hashtable _SymbolicNamesCache = new Hashtable();

        /// <summary>
        /// Compiled suits these regexes because they are static and reused. IgnorePatternWhitespace
        /// has no effect here, since neither pattern contains whitespace.
        /// </summary>
        private static RegexOptions     DefaultRegexOptions =
                                            ( RegexOptions.IgnoreCase
                                            | RegexOptions.Compiled
                                            | RegexOptions.Singleline
                                            | RegexOptions.IgnorePatternWhitespace
                                            | RegexOptions.CultureInvariant );
		/// <summary>
		/// Matches a bracketed decimal index anywhere in a name, e.g. "[12]" in "BLK[12].PARAM".
		/// </summary>
		private static string			_InstanceRegexExpression    = @"\[\d+\]";
		private static Regex			_InstanceRegex              = new Regex( _InstanceRegexExpression, DefaultRegexOptions );
		/// <summary>
		/// Matches a brace-enclosed word only at the end of the name, e.g. "{class}" in
		/// "name[5]{class}".
		/// </summary>
		private static string			_TypeSpecifierRegexExpression= @"{\w+}$";
		private static Regex			_TypeSpecifierRegex         = new Regex( _TypeSpecifierRegexExpression, DefaultRegexOptions );
        private static char[]           _symbolPartDelimiter        = new char[]    { '.' };
        private static string           _StaticTextTLONamePrefix    = "__DDC_STATICTEXT_";
        private static string           _BlockAttributeLocalParam   = "LOCAL_PARAM";
        private static string           _BlockAttributeParam        = "PARAM";
        private static string           _BlockAttributeBlock        = "BLOCK";
        /// <summary>
        /// Holds the three attribute strings in the order PARAM, LOCAL_PARAM, BLOCK.
        /// </summary>
        private static string[]         _BlockAttributes            = new string[] { _BlockAttributeParam, _BlockAttributeLocalParam, _BlockAttributeBlock };


        //-----------------------------------------------------------------------
        public CSymbolicNames()
            {
            // Each instance starts with an empty table and no registered users; the count is
            // changed only by the static register and unregister methods.
            _htSymbols = new Hashtable();
            _InstanceCount = 0;
            }


        /// <summary>
        /// The Hashtable indexer gives null for a missing key, and the as cast gives null if the
        /// stored value is not a DDSymbol, so a miss returns null.
        /// </summary>
        public DDSymbol GetSymbol( string synbolName )
            {
            DDSymbol    result   = null;
            
            object item = _htSymbols[ synbolName ];
            
            if( item != null )
                result = item as DDSymbol;
            
            return result;
            }

        /// <summary>
        /// The UInt32 key is boxed, and a boxed UInt32 equals only another boxed UInt32. The
        /// entries must therefore have been stored with UInt32 keys; a boxed int with the same
        /// value would not match.
        /// </summary>
        public DDSymbol GetSymbol( UInt32 ddItemId )
            {
            DDSymbol    result   = null;
            
            object item = _htSymbols[ ddItemId ];
            
            if( item != null )
                result = item as DDSymbol;
            
            return result;
            }

        /// <summary>
        /// Builds the name of a block instance as the symbol name followed by the instance in
        /// brackets, e.g. symbol "AI_BLOCK" with instance 2 gives "AI_BLOCK[2]".
        /// </summary>
        public string CreateTLOName( CFFDeviceBlockInfo blockInfo, int instanceNumber )
            {
            CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull( this, blockInfo );

            DDSymbol sym = GetSymbol( blockInfo.get_DDItemId() );

            //We should always have a symbol for the block refd by a blockinfo.
            if( sym == null )
                {
                uint id = blockInfo.get_DDItemId();
                CoDIA.Infrastructure.DesignByContract.DbC.Fail( this, string.Format( "Failed to find symbolic name of BLOCK: DDItemId=0x{0:x}.", id ));
                }

            return string.Format( "{0}[{1}]", sym.Name, instanceNumber );
            }

        /// <summary>
        /// Splits on '.', e.g. "BLK.PARAM.VALUE" gives { "BLK", "PARAM", "VALUE" }; a name without
        /// a dot gives a one-element array.
        /// </summary>
        public static string[] GetSymbolParts( string symbolName )
            {
            return symbolName.Split( _symbolPartDelimiter );
            }

        /// <summary>
        /// There are some TLO names that have an index in the symbol.
        /// This index has to be removed.
        /// </summary>
        public static string RemoveInstanceNumbers( string symbolName )
            {
            // Removes every bracketed index, e.g. "BLK[2].PARAM[0]" becomes "BLK.PARAM".
            return _InstanceRegex.Replace( symbolName, string.Empty );
            }

        public static string RemoveTypeSpecifier(string symbolName)
            {
            // Removes only a trailing brace group, e.g. "name[5]{class}" becomes "name[5]", while
            // "a{b}.c" is left unchanged.
            return _TypeSpecifierRegex.Replace(symbolName, string.Empty);
            }

        /// <summary>
        /// A TLO name may contain a type specifier, e.g. name[5]{class}.
        /// </summary>
        /// <param name="tloName">e.g. name[5]{class}</param>
        /// <returns>class</returns>
        public static string GetTypeSpecifier( string tloName )
            {
            // posEnd is really a length: last '}' index minus '{' index minus 1. For
            // "name[5]{Class}", '{' is at 7 and '}' at 13, so the length is 5 from index 8, giving
            // "Class", lowered to "class". An empty "{}" or a missing '}' makes the length 0 or
            // negative, which gives an empty string.
            string result = string.Empty;    //No type specifier
            int posBegin = tloName.LastIndexOf( "{" );
            if( posBegin >= 0 )
            {
                int posEnd = tloName.LastIndexOf("}") - posBegin - 1;
                int posStart = posBegin + 1;
                if( 0 < posEnd )
                    {
                    result = tloName.Substring(posStart, posEnd);
                    result = result.ToLower(); // Normalize the return value...
                    }
            }
            return result;
            }

        /// <summary>
        /// A null name gives false instead of throwing.
        /// </summary>
        public static bool IsStaticTextTLOName( string tloName )
            {
            bool result = false;

            if( tloName != null )
                {
                result = tloName.StartsWith( _StaticTextTLONamePrefix );
                }

            return result;
            }

        /// <summary>
        /// Adds the same prefix that IsStaticTextTLOName checks, so every name made here is
        /// recognised there.
        /// </summary>
        public static string CreateStaticTextTLOName( string staticText )
            {
            return _StaticTextTLONamePrefix + staticText;
            }

// static member functions /////////////////////////////////////////////////////////////////////////////////

        public static unsafe CSymbolicNames GetAndRegisterDeviceTypeInstance( CDeviceDriver deviceDriver )
            {
            // Everything runs under the cache lock, so lookup, load, registration and counting
            // happen as one step. A second caller for the same key waits and then gets the cached
            // object. If loading returns null, nothing is cached and InvalidOperationException is
            // thrown. Each successful call must be matched by one UnregisterDeviceTypeInstance.
            CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull((object)typeof(CSymbolicNames), (object)deviceDriver);
            
            CSymbolicNames result = null;
            
            string key = CreateSymbolicNamesCacheKey( deviceDriver );

            //One symbolicname object per DD.
            lock( _SymbolicNamesCache.SyncRoot )
                {
                result = _SymbolicNamesCache[ key ] as CSymbolicNames;

                if( result == null )
                    {
                    result = deviceDriver.GetDDLibReaderFileSystem().LoadSymbolicNames( deviceDriver );

                    if( result == null )
                        {
                        throw new InvalidOperationException( "CSymbolicNames::GetAndRegisterDeviceTypeInstance: Failed to load symbolic manes." );
                        }

                    _SymbolicNamesCache.Add( key, result );
                    }

                // If this is our first instance of
                // these symbolic names, we need to let OFC know about the mapping TLO ID <-> names.
                if( result._InstanceCount == 0 )
                    {
                    // Only the first user of an object registers its ID-to-name mapping with the
                    // OFC interpreter; later callers just raise the count.
                    Module.RegisterSymbolicNamesAtOFC(deviceDriver.GetOFCInterpreter(), ((DeviceDriverAccess.IDeviceType)deviceDriver).ManufacturerId, ((DeviceDriverAccess.IDeviceType)deviceDriver).DeviceTypeId, ((DeviceDriverAccess.IDeviceType)deviceDriver).DeviceRevisionId, ((DeviceDriverAccess.IDeviceType)deviceDriver).DDRevisionId);
                    }

                result._InstanceCount++;
                }

            return result;
            }


        /// <summary>
        /// Lowers the user count. When it reaches zero, the mapping is unregistered at OFC and the
        /// object leaves the cache, so the next GetAndRegisterDeviceTypeInstance reloads it. If no
        /// object is cached for the key, an assertion and an error log are raised instead.
        /// </summary>
        public static unsafe void UnregisterDeviceTypeInstance( CDeviceDriver deviceDriver )
            {
            CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull((object)typeof(CSymbolicNames), (object)deviceDriver);

            string key = CreateSymbolicNamesCacheKey( deviceDriver );

            lock( _SymbolicNamesCache.SyncRoot )
                {
                CSymbolicNames symbolicNames = _SymbolicNamesCache[ key ] as CSymbolicNames;

                if( symbolicNames != null )
                    {
                    symbolicNames._InstanceCount--;

                    if( symbolicNames._InstanceCount == 0 )
                        {
                        Module.UnregisterSymbolicNamesAtOFC(deviceDriver.GetOFCInterpreter(), ((DeviceDriverAccess.IDeviceType)deviceDriver).ManufacturerId, ((DeviceDriverAccess.IDeviceType)deviceDriver).DeviceTypeId, ((DeviceDriverAccess.IDeviceType)deviceDriver).DeviceRevisionId, ((DeviceDriverAccess.IDeviceType)deviceDriver).DDRevisionId);
                        // Remove from cache
                        _SymbolicNamesCache.Remove( key );
                        }
                    }
                else
                    {
#pragma warning disable 612, 618
                    CAssertion.Fail( "CSymbolicNames::UnregisterDeviceTypeInstance: Failed to find symbolic names." );
#pragma warning restore 612, 618
                    CoDIA.Infrastructure.Logging.Log.Error( typeof( CSymbolicNames ),
                        "CSymbolicNames::UnregisterDeviceTypeInstance: Failed to find symbolic names." );
                    }
                }
            return;
            }

        /// <summary>
        /// Builds the cache key from the IDs as lowercase hex with minimum widths 6, 4, 2 and 2.
        /// For example, manufacturer 0x1E6, device 3, revision 1 and DD revision 2 give "0001e6" +
        /// "0003" + "01" + "02" = "0001e600030102". A value wider than its width is written out in
        /// full.
        /// </summary>
        private static string CreateSymbolicNamesCacheKey( CDeviceDriver deviceDriver )
            {
	        System.Text.StringBuilder       buf = new System.Text.StringBuilder();

	        string                          result;
	        
	        UInt32                          temp;

	        temp = ((DeviceDriverAccess.IDeviceType)deviceDriver).ManufacturerId;
	        buf.AppendFormat( "{0:x6}", temp );

	        temp = ((DeviceDriverAccess.IDeviceType)deviceDriver).DeviceTypeId;
	        buf.AppendFormat( "{0:x4}", temp );

	        temp = ((DeviceDriverAccess.IDeviceType)deviceDriver).DeviceRevisionId;
	        buf.AppendFormat( "{0:x2}", temp );

	        temp = ((DeviceDriverAccess.IDeviceType)deviceDriver).DDRevisionId;
	        buf.AppendFormat( "{0:x2}", temp );

	        result = buf.ToString();
	        
	        return result;
            }

        /// <summary>
        /// Five fixed item IDs get fixed names. Any other ID is formatted as the enum member name,
        /// "_0x", then lowercase hex, e.g. ID 0x1234 becomes "&lt;kind&gt;_0x1234".
        /// </summary>
        private string GetTLONameOfHandcraftedItem( UInt32  itemid, Types.eTLOKind tloKind )
        {
            string tloName;
            switch( itemid )
            {
                case 0xF0000002:
                    tloName = "HANDCRAFTED_BLOCK_METHODS_MENU";
                    break;
                case 0xF0000000:
                    tloName = "HANDCRAFTED_BLOCK_ROOT_MENU";
                    break;
                case 0xF0000001:
                    tloName = "HANDCRAFTED_BLOCK_REVIEW_MENU";
                    break;
                case 0xF0000003:
                    tloName = "HANDCRAFTED_DEVICE_ROOT_MENU";
                    break;
                case 0xFF00000F:
                    tloName = "HANDCRAFTED_BLOCK_NIVIEW_MENU";
                    break;
                default:
                    tloName = string.Format("{0}_0x{1:x}", tloKind, itemid);
                    break;
            }
            return tloName;
        }
    }//end CSymbolicNames        


    public partial class CTLOAttributeFactoryOFC
        {
        private CDeviceDriver           _DeviceDriver = null;

        private bool                    _SuppressRecordLabels = false;

        private bool                    _ShowTLONames = false;
        private CConfiguration.ShowMenuTopSettings _ShowMenuTop;


        //-----------------------------------------------------------------------
        public bool ShowTLONames
            {
            // Read-only here; nothing shown assigns _ShowTLONames, so it stays false unless other
            // code sets it.
            get
                {
                return _ShowTLONames;
                }
            }


// static ////////////////////////////////////////////////////////////////////
        private Types.eNamedSize convertNamedSize( UInt32 ddsNamedSize )
            {
	        // Translates the numeric named-size code into the enum: 1 Real, 2 EnumeratedData, 3
	        // BitEnumerated, 4 Double, 5 Time, 6 Index, 7 DateAndTime. Any other code, e.g. 0 or
	        // 9, also gives Double.
	        Types.eNamedSize            result;

            switch( ddsNamedSize )
                {
                case 1:
                    result      = Types.eNamedSize.eNamedSizeReal;
                    break;

                case 4:
                    result      = Types.eNamedSize.eNamedSizeDouble;
                    break;

                case 2:
                    result      = Types.eNamedSize.eNamedSizeEnumeratedData;
                    break;

                case 3:
                    result      = Types.eNamedSize.eNamedSizeBitEnumerated;
                    break;

                case 5:
                    result      = Types.eNamedSize.eNamedSizeTime;
                    break;

                case 6:
                    result      = Types.eNamedSize.eNamedSizeIndex;
                    break;

                case 7:
                    result      = Types.eNamedSize.eNamedSizeDateAndTime;
                    break;

                default:
                    result      = Types.eNamedSize.eNamedSizeDouble;    //safety net
                    break;
                }

            return result;
            }

        private unsafe void AddMemberToCollection(  CAttrValueMenuItems collection, 
                                                    VMBlockItem* member, 
                                                    Types.eOnOfflineIdx enOnOffline, 
                                                    Types.eTLOKind kind    )
        {
            // Forwards to the five-argument overload with the qualifier eNone.
            AddMemberToCollection( collection, member, enOnOffline, kind, Types.eMenuItemQualifier.eNone );
        }
        }



    public partial class COfflineInitialisation
        {
        private CDeviceDriver           _DeviceDriver;

        /// <summary>
        /// Set to true by Interrupt and back to false by Initialize just before a new thread
        /// starts.
        /// </summary>
        private bool                    _InterruptInitialisation    = false;

        /// <summary>
        /// Null until the first Initialize; afterwards it keeps the last thread started, even after
        /// that thread has ended.
        /// </summary>
        private Thread                  _InitialisationThread       = null;

        private ArrayList               _FoundFFDeviceBlocks        = null;

        private static string           _InitialisationThreadName;

        //-----------------------------------------------------------------------
        public COfflineInitialisation( CDeviceDriver deviceDriver)
            {
            _DeviceDriver           = deviceDriver;
            _InterruptInitialisation= false;
            _InitialisationThread   = null;
            }

        /// <summary>
        /// Starts a thread only when the driver has not finished offline initialisation and no
        /// earlier thread is still running, so repeated calls during a run do nothing.
        /// Thread.Sleep(0) gives up the rest of the caller's time slice right after Start.
        /// </summary>
        public void Initialize()
            {
            if( ! _DeviceDriver.IsOfflineInitialisationComplete )
                {
                if( ( _InitialisationThread == null || ! _InitialisationThread.IsAlive ) )
                    {
                    // Clearing the flag here stops an interrupt from an earlier run from affecting
                    // the new thread.
                    _InterruptInitialisation = false;

                    _InitialisationThread = new Thread( new ThreadStart( InitialisationThreadBody ) );
                    _InitialisationThread.Name = _InitialisationThreadName;
                        
                    _InitialisationThread.Start();
                    Thread.Sleep( 0 ); // Let the new thread initialize the member data and relinquish control...
                    }
                }
            }

        /// <summary>
        /// Sets the flag and then blocks the caller in Join until the thread body returns; if no
        /// thread is running, it does nothing.
        /// </summary>
        public void Interrupt()
            {
            if( _InitialisationThread != null )
                {
                if( _InitialisationThread.IsAlive )
                    {
                    _InterruptInitialisation = true;
                    _InitialisationThread.Join();
                    }
                }
            }

        /// <summary>
        /// The MoveNext check followed by do/while visits each block once, like foreach, and an
        /// empty block list gives an empty result. The online block info (eOn) is taken and kept
        /// only if the driver allows that block.
        /// </summary>
        private ArrayList GetDeviceBlockInfosFromOnline()
            {
            ArrayList                   result = new ArrayList();
            IEnumerator                 deviceBlockEnumerator;

            deviceBlockEnumerator   = _DeviceDriver.GetFFDeviceBlocks().GetEnumerator();

            if( deviceBlockEnumerator.MoveNext() )
                {
                do
                    {
                    CFFDeviceBlock deviceBlock = deviceBlockEnumerator.Current as CFFDeviceBlock;

                    CFFDeviceBlockInfo deviceBlockInfo;
                    deviceBlockInfo = deviceBlock.GetBlockInfo( Types.eOnOfflineIdx.eOn );

                    // See if this Block has an assigned editor...
                    if( _DeviceDriver.IsFFDeviceBlockAllowed( deviceBlockInfo ) )
                        {
                        result.Add( deviceBlockInfo );
                        }
                    } while( deviceBlockEnumerator.MoveNext() );
                }
            return result;
            }

        private ArrayList GetDeviceBlockInfosFromCFF()
            {
            ArrayList foundCffBlocks =
                _DeviceDriver.GetDDLibReaderFileSystem().GetBlockInfos( _DeviceDriver);
            ArrayList deviceBlockInfos = new ArrayList();

            // GetBlockInfos returns null for a null device type, a missing file or a CFF with no
            // blocks. In that case an empty list is returned.
            if( foundCffBlocks == null )
                {
                return deviceBlockInfos;
                }
            // Applies the same IsFFDeviceBlockAllowed filter as the online path, so both sources
            // give lists filtered the same way.
            IEnumerator deviceBlockEnumerator = foundCffBlocks.GetEnumerator();
            if( deviceBlockEnumerator.MoveNext())
                {
                do
                    {
                    // See if this Block has an assigned editor...
                    CFFDeviceBlockInfo dbi = deviceBlockEnumerator.Current as CFFDeviceBlockInfo;
                    if( _DeviceDriver.IsFFDeviceBlockAllowed( dbi))
                        {
                        deviceBlockInfos.Add( dbi);
                        }
                    }
                while( deviceBlockEnumerator.MoveNext());
                }
            // Never null: the result is either the filtered blocks or an empty list.
            return deviceBlockInfos;
            }
        }//end COfflineInitialisation

    }
