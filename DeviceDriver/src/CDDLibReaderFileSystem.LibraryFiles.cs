/*
 * Reads a device description library laid out as directories named by hex ids, and turns its CFF
 * and symbol files into block lists, device header data and DD symbol tables. The reader finds a
 * device type's CFF by manufacturer, device type, device revision and DD revision. It parses that
 * CFF into sorted block descriptions or header values, and reads the matching .sym file into a
 * CSymbolicNames table. CSymbolicNames uses that table to build dotted TLO names from interpreter
 * items and to resolve such names back to symbols. The attribute factory turns an item's
 * interpreter data into attribute values and menu item lists. The offline initialisation thread
 * takes its blocks from the online side when that is complete, and from the CFF otherwise.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace DeviceDriver
    {
    /// <summary>
    /// The DD library: &lt;path&gt;\&lt;manufacturer, 6 hex digits&gt;\&lt;device type, 4 hex digits&gt;\ with one
    /// &lt;device revision&gt;&lt;DD revision&gt;&lt;CFF revision&gt;.cff (2 hex digits each) and a .sym file of the same
    /// device and DD revision.
    /// </summary>
    public partial class CDDLibReaderFileSystem
        {
        /// <summary>
        /// Anchored and case-insensitive, so only whole section names such as "VFD 1 Transducer
        /// Block 2" or "vfd 1 resource block" match. Group 1 holds the block type and group 3 holds
        /// the optional trailing number; when the number is absent, group 3 fails and callers use
        /// 0.
        /// </summary>
        private static Regex _BlockSectionRegex = new Regex( @"^VFD\s+\d+\s+(Resource|Transducer|Function)\s+Block(\s+(\d+))?$", RegexOptions.IgnoreCase );

        private static string CFF_SECTION_DEVICE_HEADER = "Device Header";

        public string GetCFFFilePath( DeviceDriverAccess.IDeviceType dtInfo )
            {
            // For example, manufacturer 0x123 and device type 0x4 give <path>\000123\0004, because
            // ToString("X6") and ToString("X4") pad with zeros in upper case.
            string directory = Path.Combine( Path.Combine( _PathToDDs, dtInfo.ManufacturerId.ToString( "X6" ) ), dtInfo.DeviceTypeId.ToString( "X4" ) );
            if( !Directory.Exists( directory ) )
                {
                return null;
                }
            // Device revision 1 and DD revision 2 give the pattern "0102*.cff", so every CFF
            // revision of that pair matches.
            string pattern = string.Format( "{0:X2}{1:X2}*.cff", dtInfo.DeviceRevisionId, dtInfo.DDRevisionId );
            string[] files = Directory.GetFiles( directory, pattern );
            if( files.Length == 0 )
                {
                return null;
                }
            // Every match starts with the same four digits, so the ordinal sort orders the files
            // by the CFF revision digits that follow. Taking the last element picks the highest
            // revision: of 010201.cff and 010203.cff, 010203.cff is returned.
            Array.Sort( files, StringComparer.OrdinalIgnoreCase );
            return files[ files.Length - 1 ];
            }

        private Stream OpenFileStream( string filePath )
            {
            // A missing file gives null rather than an exception; FillDeviceTypeInformationFromCff
            // returns false for a null stream.
            return File.Exists( filePath ) ? File.OpenRead( filePath ) : null;
            }

        private static CCFFReader ParseCffStream( Stream cffStream )
            {
            // Each call builds a new reader and parses the whole stream, so nothing parsed is
            // shared between callers.
            CCFFReader reader = new CCFFReader( true );
            reader.ParseStream( cffStream );
            return reader;
            }

        private static string GetCffValue( CCFFReader.Section section, string key )
            {
            // A null section, a missing key or an empty value list all give null. ParseCffNumber
            // then reads that null as 0, and the block tag falls back to an empty string.
            string[] values = ( section != null ) ? section.GetValues( key ) : null;
            return ( values != null && values.Length > 0 ) ? values[ 0 ] : null;
            }

        private static UInt32 ParseCffNumber( string value )
            {
            // A missing or empty value counts as 0, so absent numeric keys do not stop a block or
            // header from being read.
            if( value == null || value.Length == 0 )
                {
                return 0;
                }
            if( value.StartsWith( "0x", StringComparison.OrdinalIgnoreCase ) )
                {
                // "0x1A" and "0X1A" are read as hex and give 26. A plain "26" is read as decimal
                // through the invariant culture. Text that is not a number, a negative number or a
                // value above UInt32.MaxValue makes UInt32.Parse throw, and the whole read is
                // aborted.
                return UInt32.Parse( value.Substring( 2 ), NumberStyles.HexNumber );
                }
            return UInt32.Parse( value, CultureInfo.InvariantCulture );
            }

        /// <summary>
        /// One block info per "[VFD n Resource|Transducer|Function Block m]" section, in the order of the file.
        /// </summary>
        private ArrayList ReadBlockInfosFromCff( Stream cffStream )
            {
            // Block sections are collected first and converted only after sorting, so the list
            // order does not depend on where the sections sit in the file.
            CCFFReader reader = ParseCffStream( cffStream );
            ArrayList sections = new ArrayList();
            IEnumerator sectionEnumerator = reader.GetSectionEnumerator();
            while( sectionEnumerator.MoveNext() )
                {
                CCFFReader.Section section = sectionEnumerator.Current as CCFFReader.Section;
                if( _BlockSectionRegex.IsMatch( section.Name ) )
                    {
                    sections.Add( section );
                    }
                }
            if( sections.Count == 0 )
                {
                // No block sections gives null rather than an empty list.
                return null;
                }
            // Sections are ordered by type (resource, then transducer, then function) and then by
            // their trailing number. For example, "Function Block 2", "Resource Block" and
            // "Transducer Block 1" sort as Resource (rank 0, number 0), Transducer (1, 1),
            // Function (2, 2). ArrayList.Sort is not stable, so sections that have equal type and
            // number may change places.
            sections.Sort( new BlockSectionComparer() );

            ArrayList blockInfos = new ArrayList();
            foreach( CCFFReader.Section section in sections )
                {
                Match match = _BlockSectionRegex.Match( section.Name );
                // The regex matches case-insensitively, so the type is lower-cased before
                // comparison. Only three alternatives can match, so any type other than resource
                // or transducer is a function block.
                string blockType = match.Groups[ 1 ].Value.ToLower();
                UInt16 type = ( blockType == "resource" ) ? (UInt16)CFFDeviceBlockInfo.BlockTypeResource
                            : ( blockType == "transducer" ) ? (UInt16)CFFDeviceBlockInfo.BlockTypeTransducer
                            : (UInt16)CFFDeviceBlockInfo.BlockTypeFunction;
                // \d+ allows any number of digits, so a number above 65535 makes UInt16.Parse
                // throw.
                UInt16 typeIndex = match.Groups[ 3 ].Success ? UInt16.Parse( match.Groups[ 3 ].Value ) : (UInt16)0;
                // Numeric keys that are missing become 0 and a missing Block_Tag becomes an empty
                // string, so every matched section yields exactly one block info.
                blockInfos.Add( new CFFDeviceBlockInfo(
                    GetCffValue( section, "Block_Tag" ) ?? string.Empty,
                    type,
                    typeIndex,
                    (UInt16)ParseCffNumber( GetCffValue( section, "Block_Index" ) ),
                    ParseCffNumber( GetCffValue( section, "DD_Member" ) ),
                    ParseCffNumber( GetCffValue( section, "DD_Item" ) ),
                    (UInt16)ParseCffNumber( GetCffValue( section, "DD_Revision" ) ),
                    (UInt16)ParseCffNumber( GetCffValue( section, "Profile" ) ),
                    (UInt16)ParseCffNumber( GetCffValue( section, "Profile_Revision" ) ),
                    (UInt16)ParseCffNumber( GetCffValue( section, "Num_Of_Parms" ) ),
                    (UInt16)ParseCffNumber( GetCffValue( section, "Views_Index" ) ),
                    (Byte)ParseCffNumber( GetCffValue( section, "Number_View_3" ) ),
                    (Byte)ParseCffNumber( GetCffValue( section, "Number_View_4" ) ) ) );
                }
            return blockInfos;
            }

        /// <summary>
        /// Compares two block sections by re-matching their names with the shared regex; both
        /// arguments must be CCFFReader.Section objects whose names match, because only such
        /// sections reach the sort.
        /// </summary>
        private class BlockSectionComparer : IComparer
            {
            public int Compare( object first, object second )
                {
                Match a = _BlockSectionRegex.Match( ( (CCFFReader.Section)first ).Name );
                Match b = _BlockSectionRegex.Match( ( (CCFFReader.Section)second ).Name );
                int result = Rank( a.Groups[ 1 ].Value ) - Rank( b.Groups[ 1 ].Value );
                if( result == 0 )
                    {
                    // Sections without a trailing number count as number 0, the same default
                    // ReadBlockInfosFromCff uses for the type index.
                    result = ( a.Groups[ 3 ].Success ? int.Parse( a.Groups[ 3 ].Value ) : 0 ) - ( b.Groups[ 3 ].Success ? int.Parse( b.Groups[ 3 ].Value ) : 0 );
                    }
                return result;
                }

            private static int Rank( string blockType )
                {
                // Lower-cased because group 1 keeps the file's own casing. Every type other than
                // resource and transducer ranks last, as a function block.
                switch( blockType.ToLower() )
                    {
                    case "resource": return 0;
                    case "transducer": return 1;
                    default: return 2;
                    }
                }
            }

        /// <summary>
        /// Takes the names and the date from the CFF's device header; false when the header is missing or is of another device type.
        /// </summary>
        private bool FillDeviceTypeInformationFromCff( CDeviceTypeInformation deviceTypeInformation, Stream cffStream )
            {
            if( cffStream == null )
                {
                return false;
                }
            // Only the "Device Header" section is consulted; a CFF without it is rejected.
            CCFFReader.Section header = ParseCffStream( cffStream ).GetSection( CFF_SECTION_DEVICE_HEADER );
            // Both ids go through ParseCffNumber, so hex values such as "0x123" and decimal values
            // match alike. A missing key reads as 0 and matches only an id of 0.
            if( header == null
                || ParseCffNumber( GetCffValue( header, "Manufacturer" ) ) != deviceTypeInformation.ManufacturerId
                || ParseCffNumber( GetCffValue( header, "DeviceType" ) ) != deviceTypeInformation.DeviceTypeId )
                {
                return false;
                }
            // These may be set to null when the header lacks the key.
            deviceTypeInformation.DeviceName = GetCffValue( header, "Device_Name" );
            deviceTypeInformation.VendorName = GetCffValue( header, "Manufacturer_Name" );
            // The version is written in decimal, so device revision 1 and DD revision 2 give
            // "1.2".
            deviceTypeInformation.DeviceTypeVersion = string.Format( "{0}.{1}", deviceTypeInformation.DeviceRevisionId, deviceTypeInformation.DDRevisionId );
            DateTime compileDate;
            // An absent or unparsable date makes TryParse return false, and CompileDate keeps its
            // earlier value.
            if( DateTime.TryParse( GetCffValue( header, "Date" ), CultureInfo.InvariantCulture, DateTimeStyles.None, out compileDate ) )
                {
                deviceTypeInformation.CompileDate = compileDate;
                }
            return true;
            }

        /// <summary>
        /// The value of the first "key = value" line, without quotes; the default when the key isn't there.
        /// </summary>
        string GetValueFromCff( StreamReader cffReader, string key, string defaultValue )
            {
            string line;
            // Lines are consumed from the reader's current position, so a second call continues
            // after the line the first call matched. Lines without '=' or starting with '=' are
            // skipped.
            while( ( line = cffReader.ReadLine() ) != null )
                {
                int indexOfEquals = line.IndexOf( '=' );
                // The key is trimmed and compared case-insensitively, so " vfd_tag =" matches
                // "VFD_Tag".
                if( indexOfEquals > 0 && string.Compare( line.Substring( 0, indexOfEquals ).Trim(), key, true ) == 0 )
                    {
                    // The value is trimmed, then every leading and trailing double quote is
                    // removed: ` "ABC" ` gives ABC.
                    return line.Substring( indexOfEquals + 1 ).Trim().Trim( '"' );
                    }
                }
            return defaultValue;
            }

        private string ReadVfdTagFromCff( Stream cffStream )
            {
            string vfdTag = GetValueFromCff( new StreamReader( cffStream ), "VFD_Tag" );
            // An empty tag is reported as null.
            return ( vfdTag.Length > 0 ) ? vfdTag : null;
            }

        private UInt32[] GetManufacturerIDs()
            {
            // Manufacturer ids are the names of the library root's subdirectories that have
            // exactly six hex digits.
            return GetHexDirectoryNames( _PathToDDs, 6 );
            }

        private UInt32[] GetDeviceIDs( UInt32 manufacturerID )
            {
            // Device type ids live one level below, under the manufacturer's six-digit directory,
            // as four-digit names.
            return GetHexDirectoryNames( Path.Combine( _PathToDDs, manufacturerID.ToString( "X6" ) ), 4 );
            }

        private static UInt32[] GetHexDirectoryNames( string path, int digits )
            {
            ArrayList ids = new ArrayList();
            // A missing directory gives an empty array, not null.
            if( Directory.Exists( path ) )
                {
                foreach( string directory in Directory.GetDirectories( path ) )
                    {
                    string name = Path.GetFileName( directory );
                    UInt32 id;
                    // Names of any other length or with non-hex characters are skipped, so
                    // "00ABCD" gives 0xABCD when digits is 6, while "ABCD" and "00ABCG" are
                    // ignored. The ids are returned in the order Directory.GetDirectories lists
                    // them.
                    if( name.Length == digits && UInt32.TryParse( name, NumberStyles.HexNumber, null, out id ) )
                        {
                        ids.Add( id );
                        }
                    }
                }
            return (UInt32[])ids.ToArray( typeof( UInt32 ) );
            }

        /// <summary>
        /// Pairs of device revision and DD revision, one pair per CFF file.
        /// </summary>
        private UInt32[] GetDeviceRevisions( UInt32 manufacturerID, UInt32 deviceID )
            {
            ArrayList revisions = new ArrayList();
            string directory = Path.Combine( Path.Combine( _PathToDDs, manufacturerID.ToString( "X6" ) ), deviceID.ToString( "X4" ) );
            if( Directory.Exists( directory ) )
                {
                // Each CFF contributes one pair taken from its first four name characters. Files
                // of the same pair with different CFF revisions therefore add duplicate pairs.
                foreach( string file in Directory.GetFiles( directory, "*.cff" ) )
                    {
                    string name = Path.GetFileNameWithoutExtension( file );
                    UInt32 deviceRevision, ddRevision;
                    // A name such as "010203" gives device revision 1 and DD revision 2. Names
                    // shorter than four characters, or whose first four are not hex, are skipped.
                    if( name.Length >= 4
                        && UInt32.TryParse( name.Substring( 0, 2 ), NumberStyles.HexNumber, null, out deviceRevision )
                        && UInt32.TryParse( name.Substring( 2, 2 ), NumberStyles.HexNumber, null, out ddRevision ) )
                        {
                        // The flat array alternates device revision and DD revision: even indexes
                        // hold device revisions, odd indexes hold DD revisions.
                        revisions.Add( deviceRevision );
                        revisions.Add( ddRevision );
                        }
                    }
                }
            return (UInt32[])revisions.ToArray( typeof( UInt32 ) );
            }

        /// <summary>
        /// Keeps, for every device revision, the pair with the highest DD revision.
        /// </summary>
        private static UInt32[] RemoveAllButNewestDdRevision( UInt32[] revisions )
            {
            // The input must have the flat pair layout of GetDeviceRevisions; an odd length makes
            // revisions[index + 1] run past the end. Keys are boxed UInt32 values, and Hashtable
            // compares them by value.
            Hashtable newest = new Hashtable();
            ArrayList deviceRevisions = new ArrayList();
            for( int index = 0; index < revisions.Length; index += 2 )
                {
                object deviceRevision = revisions[ index ];
                if( !newest.ContainsKey( deviceRevision ) )
                    {
                    // deviceRevisions keeps the order in which each device revision first appears,
                    // so the result keeps that order.
                    deviceRevisions.Add( deviceRevision );
                    newest[ deviceRevision ] = revisions[ index + 1 ];
                    }
                else if( (UInt32)newest[ deviceRevision ] < revisions[ index + 1 ] )
                    {
                    newest[ deviceRevision ] = revisions[ index + 1 ];
                    }
                }
            UInt32[] result = new UInt32[ deviceRevisions.Count * 2 ];
            for( int index = 0; index < deviceRevisions.Count; index++ )
                {
                result[ 2 * index ] = (UInt32)deviceRevisions[ index ];
                result[ 2 * index + 1 ] = (UInt32)newest[ deviceRevisions[ index ] ];
                }
            return result;
            }

        /// <summary>
        /// Reads the device type's symbol file: one "kind name item-id" line per DD symbol.
        /// </summary>
        public CSymbolicNames LoadSymbolicNames( CDeviceDriver deviceDriver )
            {
            // The symbol file sits beside the chosen CFF. There is no result when the CFF or the
            // .sym file is missing.
            string cffPath = GetCFFFilePath( deviceDriver );
            if( cffPath == null )
                {
                return null;
                }
            // The name uses only the device and DD revisions, such as "0102.sym", so every CFF
            // revision of that pair shares one symbol file.
            string symPath = Path.Combine( Path.GetDirectoryName( cffPath ),
                string.Format( "{0:X2}{1:X2}.sym", ( (DeviceDriverAccess.IDeviceType)deviceDriver ).DeviceRevisionId, ( (DeviceDriverAccess.IDeviceType)deviceDriver ).DDRevisionId ) );
            if( !File.Exists( symPath ) )
                {
                return null;
                }
            CSymbolicNames symbolicNames = new CSymbolicNames();
            // Each line is split on spaces and tabs into kind, name and item id; extra fields are
            // ignored, and lines with fewer than three fields are skipped.
            foreach( string line in File.ReadAllLines( symPath ) )
                {
                string[] parts = line.Split( new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries );
                if( parts.Length < 3 )
                    {
                    continue;
                    }
                enDDSymbolKind kind = enDDSymbolKind.Unknown;
                foreach( string kindName in Enum.GetNames( typeof( enDDSymbolKind ) ) )
                    {
                    // Hyphens and underscores are removed from the file's kind before a
                    // case-insensitive comparison, so "edit-display" or "EDIT_DISPLAY" both select
                    // EditDisplay. A kind that no enum name matches stays Unknown.
                    if( string.Compare( kindName, parts[ 0 ].Replace( "-", "" ).Replace( "_", "" ), true ) == 0 )
                        {
                        kind = (enDDSymbolKind)Enum.Parse( typeof( enDDSymbolKind ), kindName );
                        }
                    }
                // The item id accepts "0x" hex or decimal like the CFF numbers, and text that is
                // not a number throws.
                symbolicNames.AddSymbol( new DDSymbol( ParseCffNumber( parts[ 2 ] ), kind, parts[ 1 ] ) );
                }
            return symbolicNames;
            }
        }


    public partial class CSymbolicNames
        {
        internal void AddSymbol( DDSymbol symbol )
            {
            // One table holds each symbol twice, keyed by its name string and by its boxed item
            // id. A later symbol with the same name or id replaces the earlier entry.
            _htSymbols[ symbol.Name ] = symbol;
            _htSymbols[ symbol.DDItemId ] = symbol;
            }

        /// <summary>
        /// Block level items are named "&lt;block&gt;[&lt;instance&gt;].&lt;item&gt;", variables with the PARAM attribute
        /// ("XDTB_MAIN[0].PARAM.MODE_BLK"); record members follow their record's name.
        /// </summary>
        public string CreateTLOName( CFFDeviceBlock block, int itemId )
            {
            // The block's TLO name is joined to the item's name by a dot; an item without a symbol
            // gets its name from GetTLONameOfHandcraftedItem.
            return block.TLOName + "." + GetItemName( (UInt32)itemId, Types.eTLOKind.TLO_MENU );
            }

        public unsafe string CreateTLOName( CFFDeviceBlock block, VMBlockItem* pVMBlockItem )
            {
            // Items of the device level block get no block prefix and are named as device level
            // items.
            if( block == null || block == block.GetDeviceDriver().GetDeviceLevelBlock() )
                {
                return CreateTLOName( block.GetDeviceDriver(), pVMBlockItem );
                }
            string itemName = GetItemName( pVMBlockItem );
            // Only variables, records, arrays and members are prefixed with _BlockAttributeParam;
            // menus, methods and other kinds sit directly under the block name.
            if( (enDDSymbolKind)pVMBlockItem->symbolKind == enDDSymbolKind.Variable
                || (enDDSymbolKind)pVMBlockItem->symbolKind == enDDSymbolKind.Record
                || (enDDSymbolKind)pVMBlockItem->symbolKind == enDDSymbolKind.Array
                || (enDDSymbolKind)pVMBlockItem->symbolKind == enDDSymbolKind.Member )
                {
                itemName = _BlockAttributeParam + "." + itemName;
                }
            return block.TLOName + "." + itemName;
            }

        public unsafe string CreateTLOName( CDeviceDriver deviceDriver, VMBlockItem* pVMBlockItem )
            {
            return GetItemName( pVMBlockItem );
            }

        private unsafe string GetItemName( VMBlockItem* pVMBlockItem )
            {
            // The kind is passed on only for the case where the item has no symbol.
            Types.eTLOKind kind = SymbolKindToTLOKind( (enDDSymbolKind)pVMBlockItem->symbolKind );
            string name = GetItemName( pVMBlockItem->id, kind );
            // A non-zero parent id means the item is a member of a record. The parent's name comes
            // first, so member "M" of record "REC" becomes "REC.M". Only one parent level is
            // added.
            if( pVMBlockItem->parentId != 0 )
                {
                name = GetItemName( pVMBlockItem->parentId, Types.eTLOKind.TLO_ITEM ) + "." + name;
                }
            return name;
            }

        private string GetItemName( UInt32 itemId, Types.eTLOKind kind )
            {
            // The lookup uses the item id; the name is taken from the symbol when one exists.
            DDSymbol symbol = GetSymbol( itemId );
            return ( symbol != null ) ? symbol.Name : GetTLONameOfHandcraftedItem( itemId, kind );
            }

        /// <summary>
        /// Finds the DD symbol of a TLO name: "&lt;block&gt;[&lt;instance&gt;].[PARAM.|LOCAL_PARAM.|BLOCK.]&lt;item&gt;" for block
        /// level items, "&lt;item&gt;" for device level items; a trailing "{type}" is ignored.
        /// </summary>
        public PlausibleSymbol GetPlausibleSymbol( string tloName )
            {
            PlausibleSymbol result = new PlausibleSymbol();
            // The type specifier is removed before splitting, so "{type}" does not take part in
            // any lookup.
            string[] parts = GetSymbolParts( RemoveTypeSpecifier( tloName ) );
            int itemPart = 0;

            // A single-part name is taken as a device level item and skips the block check.
            if( parts.Length > 1 )
                {
                Match instance = _InstanceRegex.Match( parts[ 0 ] );
                DDSymbol blockSymbol = GetSymbol( RemoveInstanceNumbers( parts[ 0 ] ) );
                // The first part counts as a block only when it carries an instance suffix and,
                // without that suffix, names a symbol of kind Block. Otherwise only the item
                // symbol is looked for.
                if( instance.Success && blockSymbol != null && blockSymbol.Kind == enDDSymbolKind.Block )
                    {
                    // The instance is the matched text with its brackets trimmed, so "[0]" gives
                    // 0.
                    result.SetBlockSymbol( blockSymbol, int.Parse( instance.Value.Trim( '[', ']' ) ) );
                    itemPart = 1;
                    // With "XDTB_MAIN[0].PARAM.MODE_BLK", the middle part is one of
                    // _BlockAttributes, so the item starts at part 2.
                    if( parts.Length > 2 && Array.IndexOf( _BlockAttributes, parts[ 1 ] ) >= 0 )
                        {
                        itemPart = 2;
                        }
                    }
                }

            // The item symbol is always looked up from the last part with its instance numbers
            // removed. A name with no known symbols returns an empty PlausibleSymbol, not null.
            DDSymbol tloSymbol = GetSymbol( RemoveInstanceNumbers( parts[ parts.Length - 1 ] ) );
            if( tloSymbol != null && parts.Length - itemPart >= 1 )
                {
                result.TLOSymbol = tloSymbol;
                }
            return result;
            }

        public static Types.eTLOKind SymbolKindToTLOKind( DDSymbol symbol )
            {
            // A null symbol maps to TLO_NONE.
            return ( symbol != null ) ? SymbolKindToTLOKind( symbol.Kind ) : Types.eTLOKind.TLO_NONE;
            }

        public static Types.eTLOKind SymbolKindToTLOKind( enDDSymbolKind kind )
            {
            switch( kind )
                {
                // Variables, members and records are all plain items (TLO_ITEM); Unknown and any
                // kind not listed give TLO_NONE.
                case enDDSymbolKind.Variable:
                case enDDSymbolKind.Member:
                case enDDSymbolKind.Record:
                    return Types.eTLOKind.TLO_ITEM;
                case enDDSymbolKind.Array: return Types.eTLOKind.TLO_ARRAY;
                case enDDSymbolKind.Menu: return Types.eTLOKind.TLO_MENU;
                case enDDSymbolKind.EditDisplay: return Types.eTLOKind.TLO_EDIT_DISPLAY;
                case enDDSymbolKind.Method: return Types.eTLOKind.TLO_METHOD;
                case enDDSymbolKind.Refresh: return Types.eTLOKind.TLO_REFRESH;
                case enDDSymbolKind.Collection: return Types.eTLOKind.TLO_COLLECTION;
                case enDDSymbolKind.Block: return Types.eTLOKind.TLO_BLOCK;
                case enDDSymbolKind.Axis: return Types.eTLOKind.TLO_AXIS;
                case enDDSymbolKind.Chart: return Types.eTLOKind.TLO_CHART;
                case enDDSymbolKind.File: return Types.eTLOKind.TLO_FILE;
                case enDDSymbolKind.Grid: return Types.eTLOKind.TLO_GRID;
                case enDDSymbolKind.Graph: return Types.eTLOKind.TLO_GRAPH;
                case enDDSymbolKind.Image: return Types.eTLOKind.TLO_IMAGE;
                case enDDSymbolKind.List: return Types.eTLOKind.TLO_LIST;
                case enDDSymbolKind.Source: return Types.eTLOKind.TLO_SOURCE;
                case enDDSymbolKind.Waveform: return Types.eTLOKind.TLO_WAVEFORM;
                default: return Types.eTLOKind.TLO_NONE;
                }
            }
        }


    public partial class CTLOAttributeFactoryOFC
        {
        /// <summary>
        /// Size in bytes of the stack buffer that receives label and help texts; the same size is
        /// passed to the interpreter calls as the limit.
        /// </summary>
        private const int _TextBufferLength = 1024;

        public CTLOAttributeFactoryOFC( CDeviceDriver deviceDriver )
            {
            _DeviceDriver = deviceDriver;
            }

        /// <summary>
        /// Builds the attribute from the item's VM data: label, help, handling, validity, value and unit of variables;
        /// the items of menus. Anything else is unknown to the interpreter and comes back as null with the unknown flag.
        /// </summary>
        public unsafe Types.IAttributeValueBase createAttribute( CTLODataItemOFC dataItem, short attributeIndex, Types.eOnOfflineIdx enOnOffline, ref Types.tAttributeFlags attrFlags )
            {
            VMBlockItem* pVMBlockItem = dataItem.GetVMBlockItem( enOnOffline );
            // The flags are reset first, so each return path sets its own result flags.
            attrFlags = Types.tAttributeFlags.eAFNone;
            if( pVMBlockItem == null )
                {
                attrFlags = Types.tAttributeFlags.ATTR_ATTRIBUTE_UNKNOWN;
                return null;
                }

            // The buffer lives only for this call. Its text is turned into a managed string by
            // TranslateDDString before any return.
            sbyte* buffer = stackalloc sbyte[ _TextBufferLength ];
            if( dataItem.getTLOKind() == Types.eTLOKind.TLO_MENU )
                {
                // For menus, only label, help and the item list are answered; other attributes
                // fall through to the unknown result.
                switch( attributeIndex )
                    {
                    case (short)Types.enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_LABEL:
                        Module.VMBlockItemGetLabel( pVMBlockItem, buffer, _TextBufferLength );
                        return new CAttrValueStringEUC( _DeviceDriver.TranslateDDString( buffer ) );
                    case (short)Types.enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_HELP:
                        Module.VMBlockItemGetHelp( pVMBlockItem, buffer, _TextBufferLength );
                        return new CAttrValueStringEUC( _DeviceDriver.TranslateDDString( buffer ) );
                    case (short)Types.enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_ITEMS:
                        CAttrValueMenuItems menuItems = new CAttrValueMenuItems();
                        VMMenuItem* menuItem;
                        // Items are fetched by index until VMMenuItemAt returns null, so the list
                        // keeps the menu's order.
                        for( int i = 0; ( menuItem = Module.VMMenuItemAt( (VMMenu*)pVMBlockItem, i ) ) != null; i++ )
                            {
                            AddMemberToCollection( menuItems, menuItem->item, enOnOffline,
                                CSymbolicNames.SymbolKindToTLOKind( (enDDSymbolKind)menuItem->item->symbolKind ),
                                (Types.eMenuItemQualifier)menuItem->qualifier );
                            }
                        return menuItems;
                    }
                }
            else
                {
                // The cast is dereferenced only by the VMVar calls in the TLO_ITEM branch; label
                // and help use the general item calls.
                VMVar* pVMVar = (VMVar*)pVMBlockItem;
                switch( attributeIndex )
                    {
                    case (short)Types.eTLOAttribute.LABEL:
                        Module.VMBlockItemGetLabel( pVMBlockItem, buffer, _TextBufferLength );
                        return new CAttrValueStringEUC( _DeviceDriver.TranslateDDString( buffer ) );
                    case (short)Types.eTLOAttribute.HELP:
                        Module.VMBlockItemGetHelp( pVMBlockItem, buffer, _TextBufferLength );
                        return new CAttrValueStringEUC( _DeviceDriver.TranslateDDString( buffer ) );
                    }
                // Access, validity, unit and value are answered only for plain items. Arrays,
                // methods and other kinds get label and help only.
                if( dataItem.getTLOKind() == Types.eTLOKind.TLO_ITEM )
                    {
                    switch( attributeIndex )
                        {
                        case (short)Types.eTLOAttribute.ACCESS:
                            return new CAttrValueHandling( true, !Module.VMVarIsReadOnly( pVMVar ) );
                        case (short)Types.eTLOAttribute.VALIDITY:
                            return new CAttrValueBoolean( Module.VMVarIsValid( pVMVar ) );
                        case (short)Types.eTLOAttribute.UNIT:
                            // A variable without a unit reports an empty string.
                            return new CAttrValueStringEUC( Module.VMVarHasUnit( pVMVar ) ? _DeviceDriver.TranslateDDString( Module.VMVarUnit( pVMVar ) ) : string.Empty );
                        case (short)Types.eTLOAttribute.VALUE:
                            EVAL_VAR_VALUE value;
                            // The last argument asks the interpreter for the online value only
                            // when the DATA_ONLINE side is requested.
                            if( Module.VMVarGetValue( pVMVar, &value, enOnOffline == Types.eOnOfflineIdx.DATA_ONLINE ) )
                                {
                                attrFlags = Types.tAttributeFlags.eAttribute_IsAttributeValueOk;
                                return CreateValue( pVMVar, &value );
                                }
                            // A failed read reports cERROR and no value, which differs from the
                            // unknown flag used for unsupported attributes.
                            attrFlags = Types.tAttributeFlags.cERROR;
                            return null;
                        }
                    }
                }
            attrFlags = Types.tAttributeFlags.ATTR_ATTRIBUTE_UNKNOWN;
            return null;
            }

        private unsafe Types.IAttributeValueBase CreateValue( VMVar* pVMVar, EVAL_VAR_VALUE* value )
            {
            // The variable's type tag chooses the value class. Integers are narrowed to Int32, and
            // any tag not listed is read as an unsigned 32-bit value.
            switch( pVMVar->varTypeTag )
                {
                case VarType.VT_integer: return new CAttrValueSignedInt4( (Int32)value->val.i );
                case VarType.VT_float: return new CAttrValueFloat( value->val.f );
                case VarType.VT_double: return new CAttrValueDouble( value->val.d );
                case VarType.VT_date: return new CAttrValueDate( value );
                case VarType.VT_date_time: return new CAttrValueDateTime( value );
                case VarType.VT_duration: return new CAttrValueDuration( value );
                case VarType.VT_time: return new CAttrValueTime( value );
                case VarType.VT_time_value: return new CAttrValueTimeValue( value );
                case VarType.VT_bit_string: return new CAttrValueStringBit( value );
                case VarType.VT_ascii:
                case VarType.VT_packed_ascii:
                case VarType.VT_password:
                case VarType.VT_euc_string:
                case VarType.VT_visible_string:
                case VarType.VT_octet_string:
                    // Every string type is copied as len ANSI bytes from the interpreter's buffer,
                    // so the text does not depend on a terminating zero.
                    return new CAttrValueStringEUC( Marshal.PtrToStringAnsi( (IntPtr)value->val.s.str, value->val.s.len ) );
                default: return new CAttrValueUnsignedInt4( (UInt32)value->val.u );
                }
            }

        private unsafe void AddMemberToCollection( CAttrValueMenuItems collection, VMBlockItem* member, Types.eOnOfflineIdx enOnOffline, Types.eTLOKind kind, Types.eMenuItemQualifier qualifier )
            {
            // Menu members are named like device level items, without a block prefix, and their
            // TLO id is looked up from that name.
            string tloName = _DeviceDriver.SymbolicNames.CreateTLOName( _DeviceDriver, member );
            collection.AddItem( _DeviceDriver.GetTLOId( tloName ), tloName, kind, qualifier );
            }
        }


    public partial class COfflineInitialisation
        {
        static COfflineInitialisation()
            {
            // The static constructor sets the thread name once for every instance.
            _InitialisationThreadName = "DevDrvOfflineInit";
            }

        /// <summary>
        /// The offline data set gets the blocks the device has (when it has been read) or else the CFF's blocks.
        /// </summary>
        private void InitialisationThreadBody()
            {
            // The online block list is used once online initialisation is complete, so the offline
            // data set mirrors the device; otherwise the CFF's blocks are used.
            ArrayList blockInfos = _DeviceDriver.IsOnlineInitialisationComplete ? GetDeviceBlockInfosFromOnline() : GetDeviceBlockInfosFromCFF();
            // An interrupt raised while the block list was being read stops here, before any block
            // is created.
            if( _InterruptInitialisation )
                {
                return;
                }
            // The found list is stored before the blocks are initialised. For the offline side,
            // InitializeFFDeviceBlocks builds the root menu and then signals that offline
            // initialisation is complete.
            _FoundFFDeviceBlocks = blockInfos;
            _DeviceDriver.InitializeFFDeviceBlocks( blockInfos, Types.eOnOfflineIdx.enOnOfflineOffline );
            }
        }
    }
