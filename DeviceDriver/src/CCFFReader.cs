namespace DeviceDriver
{
	using System;
	using System.Collections;
	using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Text.RegularExpressions;

	/// <summary>
	/// <b>Implementation of a class reading simple .ini files.</b>
    /// <br/>Sections in the file are indicated by brackets containing the section name:
    /// <code>[Section Name]</code>
    /// <br/>Each section contains any amount of assignment statements
    /// consisting of variables names, an equals sign, and a value
    /// <code>MyVariableName = MyValue</code>
    /// <br/>Comments may be placed on their own lines beginning with '//'.
    /// <br/>Section names and variable names are case-insensitive.
    /// <br/>If the <code>allowWhiteSpacesInValues</code> flag is set to <code>true</code>, then white spaces
    /// inside unquoted values are kept, otherwise a white space ends the value.
    /// <br/>All values are strings; a '.' in an unquoted value is replaced by the decimal separator of the current culture.
    /// <br/>Each value can also be a comma separated array <code>MyIntArray = 3, -4, +5.7, 0.5, -0.005</code>
    /// <br/>and a comment can follow the values: <code>MyIntArray = 3, -4 //comment</code>
    /// <br/>Strings are delimited by &quot;. Arrays of strings are possible: <code>MyStringArray = "abc \&quot; def", abc, test //comment1</code>
    /// <br/>Only the escape characters \&quot; and \\ are allowed inside strings.
    /// <br/>A line ending with '\' is joined with the next line, like in the file PD0052-CF01-0001.ff (of device driver 0052_CF01_0001.zip):
    /// <br/><code>MultiLineParam  = "This multi-line configuration parameter will \</code>
    /// <br/><code>                  be stored in one line in the dictionary"</code>
    /// <br/>Allowed white space: ' ', '\t'.
	/// </summary>
	public partial class CCFFReader
	{
		/// <summary>
		/// An exception to report parsing problems.
		/// </summary>
		public class ParsingException : System.ApplicationException
		{
			/// <summary>
			/// The line-string that contains a parsing error.
			/// </summary>
			string _LineString;

			/// <summary>
			/// The line-number where a parsing error happened.
			/// </summary>
			int _LineNumber;

			/// <summary>
			/// Initializes a new instance of the <see cref="ParsingException"/> class.
			/// </summary>
			/// <param name="message">The message.</param>
			/// <param name="lineString">The line that contains a parsing error.</param>
			/// <param name="lineNumber">The line-number where a parsing error happened.</param>
			public ParsingException(string message, string lineString, int lineNumber) : base(message)
			{
				this._LineString = lineString;
				this._LineNumber = lineNumber;
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="ParsingException"/> class.
			/// </summary>
			/// <param name="message">The message.</param>
			/// <param name="lineString">The line that contains a parsing error.</param>
			public ParsingException(string message, string lineString) : base(message)
			{
				this._LineString = lineString;
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="ParsingException"/> class.
			/// </summary>
			/// <param name="message">The message.</param>
			public ParsingException(string message) : base (message)
			{
 			}

			/// <summary>
			/// Gets the line-string that contains a parsing error.
			/// </summary>
			/// <value>The line-string that contains a parsing error.</value>
			public string LineString
			{
				get
				{
					return this._LineString;
				}
			}

			/// <summary>
			/// Gets the line-number where a parsing error happened.
			/// </summary>
			/// <value>The line-number where a parsing error happened.</value>
			public int LineNumber
			{
				get
				{
					return this._LineNumber;
				}
			}
		}

        /// <summary>
        /// A section in the parsed .ini file.
        /// </summary>
        public class Section
        {
            /// <summary>
            /// The states of the value parser.
            /// </summary>
            private enum ValueParserState
            {
                /// <summary>
                /// Before the real start of the value
                /// </summary>
                BeforeValue,

                /// <summary>
                /// Inside the value
                /// </summary>
                InValue,

                /// <summary>
                /// After the value (whitespace)
                /// </summary>
                AfterValue,

                /// <summary>
                /// Inside an inline comment
                /// </summary>
                InlineComment,
        
                /// <summary>
                /// Inside a string
                /// </summary>
                InsideString,
            }

            /// <summary>
            /// Name of section
            /// </summary>
            private string _Name;
        
            private Hashtable _Values;
        
            /// <summary>
            /// Create a new section with the specified name.
            /// </summary>
            /// <param name="name"> Name of section.</param>
            public Section(string name)
            {
                this._Name = name;
                this._Values = new Hashtable();
            }

            /// <summary>
            /// Parses the line and adds the values with the variable name to this section in this Values hash table (0 or more values per variable is possible)
            /// </summary>
            /// <param name="line">The line to parse.</param>
            /// <param name="allowWhiteSpacesInValues">True to allow whitespace strings, false to disallow them.</param>
            public void ParseLine(string line, [MarshalAs(UnmanagedType.U1)] bool allowWhiteSpacesInValues)
            {
                // The line is split at the first '=' only, so values may contain further '='
                // characters.
                int indexOfEquals = line.IndexOf('=');
                if (indexOfEquals < 0)
                {
                    throw new CCFFReader.ParsingException("Line has no separation character '='");
                }

                string variableName = line.Substring(0, indexOfEquals).Trim();
                string values = line.Substring(indexOfEquals + 1).Trim();

                if (variableName.Length == 0)
                {
                    throw new CCFFReader.ParsingException("Assignment is missing a variable name");
                }
    
                if(!IsValidVariableName(variableName))
                {
                    throw new CCFFReader.ParsingException("Invalid variable name '" + variableName + "'");
                }

                // Names are stored in lower case so lookups ignore case. ToLower uses the current
                // culture, and GetValues lowercases the same way, so the two stay consistent.
                variableName = variableName.ToLower();

                // read in the values, which may be an array
                string[] valueList = ParseValues(values, allowWhiteSpacesInValues);

                // _Values has 0 or more values per variable; since every value now has its own entry;
                // but variable names (case-insensitively) can be duplicated, so we must enforce uniqueness of variable names instead
                if (this._Values.Contains(variableName))
                {
                    throw new CCFFReader.ParsingException("Section '" + _Name + "' already has a variable named '" + variableName + "'");
                }

                this._Values.Add(variableName, valueList);
            }
        
            /// <summary>
            /// Gets the name of the section.
            /// </summary>
            /// <value>The name of the section.</value>
            public string Name
            {
                get
                {
                    return this._Name;
                }
            }
        
            /// <summary>
            /// Gets the specified value.
            /// </summary>
            /// <param name="strVariableName">Name of the variable.</param>
            /// <returns>Returns the values belonging to a Variable in this section or null.</returns>
            public string[] GetValues(string strVariableName)
            {
                // This has to match the lowercasing in ParseLine, or lookups would miss. A null
                // name throws.
                strVariableName = strVariableName.ToLower();

                string[] strValue = null;
                if(this._Values.Contains(strVariableName))
                {
                    strValue = this._Values[strVariableName] as string[];
                }
        
                return strValue;
            }

            /// <summary>
            /// Gets the enumerator.
            /// </summary>
            /// <returns>The enumerator.</returns>
            public IDictionaryEnumerator GetEnumerator()
            {
                return this._Values.GetEnumerator();
            }
        
            /// <summary>
            /// Parses the values, which are separated by commas and optional whitespace, into a list of the values.
            /// </summary>
            /// <param name="values">The value array text.</param>
            /// <param name="allowWhiteSpaces">Whether to allow whitespace strings.</param>
            /// <returns>The list of values.</returns>
            private static string[] ParseValues(string values, [MarshalAs(UnmanagedType.U1)] bool allowWhiteSpaces)
            {
                ArrayList list = new ArrayList();
                char[] valuesChars = values.ToCharArray();
                // This is a character state machine. Example: 'a, "b\"c" //x' gives ["a", "b\"c"];
                // an empty input gives [""].
                ValueParserState state = ValueParserState.BeforeValue;
                StringBuilder currentValue = new StringBuilder();
                bool escapedChar = false;
                for (int i = 0; i < valuesChars.Length; i++)
                {
                    ushort currentChar = valuesChars[i];
                    int futureIndex = i + 1;
                    switch (state)
                    {
                        case ValueParserState.BeforeValue:
                            if (!IsWhiteSpace((char)currentChar))   // skip the whitespace
                            {
                                // A comma before any value adds an empty item. Example: ",a" gives
                                // ["", "a"].
                                if (currentChar == ',')
                                {
                                    //add the empty value
                                    list.Add(String.Empty);
                                }
                                else if (currentChar == '/' && futureIndex < valuesChars.Length && valuesChars[futureIndex] == '/')
                                {
                                    // an empty value followed by a comment
                                    list.Add(String.Empty);
                                    state = ValueParserState.InlineComment;
                                }
                                else if (currentChar == '"')
                                {
                                    // start of string
                                    state = ValueParserState.InsideString;
                                }
                                else
                                {
                                    // start of value
                                    state = ValueParserState.InValue;
                                    currentValue.Append((char)currentChar);
                                }
                            }
                            break;
                        case ValueParserState.InValue:
                            // When whitespace is not allowed, a space ends the value, and only a
                            // comma or a comment may follow it.
                            if (!allowWhiteSpaces && IsWhiteSpace((char)currentChar))
                            {
                                // end of value
                                list.Add(currentValue.ToString());
                                currentValue.Length = 0;
                                state = ValueParserState.AfterValue;
                            }
                            else if (currentChar == ',')
                            {
                                // end of value
                                list.Add(currentValue.ToString().Trim());
                                currentValue.Length = 0;
                                state = ValueParserState.BeforeValue;
                            }
                            else if (currentChar == '.')
                            {
                                // Only unquoted values are converted. Example: on a culture using
                                // ',' as decimal separator, "0.5" becomes "0,5"; quoted strings
                                // keep '.'.
                                currentValue.Append(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                            }
                            else if (currentChar == '/' && futureIndex < valuesChars.Length && valuesChars[futureIndex] == '/')
                            {
                                // the beginning of a comment is reached
                                // end the value, start a comment
                                list.Add(currentValue.ToString().Trim());
                                currentValue.Length = 0;
                                state = ValueParserState.InlineComment;
                            }
                            else
                            {
                                currentValue.Append((char)currentChar);
                            }
                            break;
                        case ValueParserState.AfterValue:
                            if (currentChar == ',')
                            {
                                state = ValueParserState.BeforeValue;
                            }
                            else if (currentChar == '/' && futureIndex < valuesChars.Length && valuesChars[futureIndex] == '/')
                            {
                                state = ValueParserState.InlineComment;
                            }
                            else if (!IsWhiteSpace((char)currentChar))
                            {
                                // Anything but a comma, a comment or whitespace after a finished
                                // value is rejected. Example: '"a" b' fails.
                                throw new CCFFReader.ParsingException("Comma ',' expected at position " + i + " near '" + values.Substring(i) + "'");
                            }
                            break;
                        case ValueParserState.InlineComment:
                            break;
                        case ValueParserState.InsideString:
                            // Only \" and \\ are accepted. Any other escape is an error instead of
                            // being taken literally.
                            if(escapedChar)
                            {
                                if (IsEscapable((char)currentChar))
                                {
                                    currentValue.Append((char)currentChar);
                                    escapedChar = false;
                                }
                                else
                                {
                                    throw new CCFFReader.ParsingException("The character '" + ((char)currentChar) + "' must not be escaped");
                                }
                            }
                            else if (currentChar == '\\')
                            {
                                escapedChar = true;
                            }
                            else if (currentChar == '"')
                            {
                                // end of string
                                list.Add(currentValue.ToString());
                                currentValue.Length = 0;
                                state = ValueParserState.AfterValue;
                            }
                            else
                            {
                                currentValue.Append((char)currentChar);
                            }
                            break;
                    }
                }
                switch (state)
                {
                    // A trailing comma or an empty value part adds a final empty item. Example:
                    // "a," gives ["a", ""].
                    case ValueParserState.BeforeValue:
                        list.Add(String.Empty);
                        break;
                    case ValueParserState.InValue:
                        // This last value is not trimmed, unlike values ended by a comma. Trailing
                        // spaces can remain when whitespace is allowed.
                        list.Add(currentValue.ToString());
                        currentValue.Length = 0;
                        break;
                    case ValueParserState.InsideString:
                        // AfterValue and InlineComment need no final step: their value was already
                        // added when the state was entered.
                        throw new CCFFReader.ParsingException("Unterminated string literal found");
                }
                return (string[]) list.ToArray(typeof(string));
            }
        
            /// <summary>
            /// Tests if the specified character is a whitespace character.
            /// </summary>
            /// <param name="character">Character to test.</param>
            /// <returns>True if the character is whitespace, false otherwise.</returns>
            [return: MarshalAs(UnmanagedType.U1)]
            private static bool IsWhiteSpace([MarshalAs(UnmanagedType.U2)] char character)
            {
                return (character == ' ' || character == '\t');
            }
        
            /// <summary>
            /// Tests if the specified character is an escapable character.
            /// </summary>
            /// <param name="character">Character to test.</param>
            /// <returns>True if the character escapable, false otherwise.</returns>
            [return: MarshalAs(UnmanagedType.U1)]
            private static bool IsEscapable([MarshalAs(UnmanagedType.U2)] char character)
            {
                return (character == '\\' || character == '"');
            }
        }

        /// <summary>
		/// A list of all the sections in the file.
		/// </summary>
		private Hashtable _Sections;

        /// <summary>
        /// A regular expression data type to detect whether a section name is valid or not.
        /// </summary>
        private static Regex _ValidSectionNameRegex = null;

        /// <summary>
        /// A regular expression data type to detect whether a variable name is valid or not.
        /// </summary>
        private static Regex _ValidVariableNameRegex = null;

		/// <summary>
		/// The current section being parsed.
		/// </summary>
		private Section _CurrentSection;
    
        /// <summary>
        /// This is the data holder for multi-line strings.
        /// </summary>
        private StringBuilder _CurrentMultiLine;

        private bool _AllowWhiteSpacesInValues;
		
		/// <summary>
        /// Initializes a new instance of the <see cref="CCFFReader"/> class
        /// </summary>
		/// <param name="allowWhiteSpacesInValues">Flag indicates if white spaces inside unquoted values are kept; values are still separated by commas.</param>
        public CCFFReader([MarshalAs(UnmanagedType.U1)] bool allowWhiteSpacesInValues)
        {
            this._CurrentMultiLine = null;
            this._CurrentSection = null;
            this._Sections = new Hashtable();
			this._AllowWhiteSpacesInValues = allowWhiteSpacesInValues;
        }
    
		/// <summary>
		/// Gets the section with the specified name.
		/// </summary>
		/// <param name="strSectionName">Name of the section.</param>
		/// <returns>The section with the specified name or null.</returns>
		public CCFFReader.Section GetSection(string strSectionName)
        {
			// Lower the search key name, so that function call can choose between lower case and upper case,
			// but the map stores it as a low case, so no matter what we did, map contains only low case that's fine.
			strSectionName = strSectionName.ToLower();
			return (this._Sections[strSectionName] as CCFFReader.Section);
        }

        /// <summary>
        /// Gets the enumerator for the section list.
        /// </summary>
        /// <returns>The enumerator for the section list.</returns>
        public IEnumerator GetSectionEnumerator()
        {
            return this._Sections.Values.GetEnumerator();
        }

        /// <summary>
        /// Parses the line.
        /// </summary>
        /// <param name="lineString">The line string.</param>
        private void ParseLine(string lineString)
        {
            // The line is trimmed before the comment, continuation and section checks, so leading
            // indentation is allowed for all of them.
            lineString = lineString.Trim();
            
            if(lineString.Length == 0 || lineString.StartsWith("//")) // don't include comments
            {
                return;
            }
            

            // verify that the current section is not null
            if(this._CurrentSection == null)
            {
                // Before the first section only a section header is accepted. Blank and comment
                // lines were already skipped above, so this inner test always throws.
                if (!lineString.StartsWith("["))
                {
                    if (lineString.Length > 0 && !lineString.StartsWith("//"))
                    {
                        throw new CCFFReader.ParsingException("Line belongs to no section", lineString);
                    }
                    return;
                }
            }

            // Continuation is checked before section headers, so a line that follows a '\' line is
            // always joined, even if it starts with '['.
            if(this._CurrentMultiLine != null)
            {
                if (lineString.EndsWith(@"\")) // the continuation backslash is detected
                {
                    // Each line is trimmed before joining, so the indentation of a continued line
                    // is dropped; whitespace before the '\' is kept between the parts.
                    this._CurrentMultiLine.Append(lineString.Substring(0, lineString.Length - 1));
                }
                else
                {
                    this._CurrentMultiLine.Append(lineString);
                    // the last line read in wasn't continued; finish processing with this.
                    this._CurrentSection.ParseLine(this._CurrentMultiLine.ToString(), this._AllowWhiteSpacesInValues);
                    this._CurrentMultiLine = null;
                }
                return; // continue with the next line now that any possible multiline is processed
            }
            else if (lineString.EndsWith(@"\"))
            {   // begin a new multi-line
                this._CurrentMultiLine = new StringBuilder();
                this._CurrentMultiLine.Append(lineString.Substring(0, lineString.Length - 1));
                return; // continue with the next line
            }
            

            // is it the beginning of the next section?
            if(lineString.StartsWith("["))
            {
                // trim off the brackets
                int nIndexOfEndBracket = lineString.IndexOf("]");
                if(nIndexOfEndBracket < 0)
                {
                    throw new CCFFReader.ParsingException("Section has no end delimiter ']'", lineString);
                }
                
                // Any text after ']' on the header line is ignored.
                string strSectionName = lineString.Substring(1, nIndexOfEndBracket - 1);
                if(!IsValidSectionName(strSectionName))
                {
                    throw new CCFFReader.ParsingException("Invalid section name", lineString);
                }
                
                // lower the key, so that function call can choose between lower case and upper case,
                // but the map stores it as a low case, so no matter what we did, map contains only low case that's fine.
                string strKeyName = strSectionName.ToLower();
                if (this._Sections.Contains(strKeyName))
                {
                    throw new CCFFReader.ParsingException("Section already exists", lineString);
                }

                // create a new section
                this._CurrentSection = new Section(strSectionName);
                this._Sections.Add(strKeyName, this._CurrentSection);
                
                return; // continue with the next line
            }

            // if it isn't the beginning of one of the sections or multilines or comments, try to parse it as another value
            this._CurrentSection.ParseLine(lineString, this._AllowWhiteSpacesInValues);
        }

        /// <summary>
        /// Tests if the specified section name only uses valid characters.
        /// </summary>
        /// <param name="sectionName">The section name to test.</param>
        /// <returns>True if the name is valid, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        private static bool IsValidSectionName(string sectionName)
        {
            // The regex is created lazily without a lock; if two threads race, each may build one,
            // which has no other effect.
            if (_ValidSectionNameRegex == null)
            {
                // Spaces and tabs are allowed inside section names, but not inside variable names.
                _ValidSectionNameRegex = new Regex("^[a-zA-Z_0-9 \t]+$");
            }
            return _ValidSectionNameRegex.IsMatch(sectionName);
        }
		
        /// <summary>
        /// Tests if the specified variable name only uses valid characters.
        /// </summary>
        /// <param name="variableName">Name of the variable.</param>
        /// <returns>True if the name is valid, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        private static bool IsValidVariableName(string variableName)
        {
            if (_ValidVariableNameRegex == null)
            {
                // A variable name must start with a letter. Example: "_x" and "1a" are rejected.
                _ValidVariableNameRegex = new Regex(@"^[a-zA-Z][a-zA-Z_0-9]*$");
            }
            return _ValidVariableNameRegex.IsMatch(variableName);
        }
	}
}
