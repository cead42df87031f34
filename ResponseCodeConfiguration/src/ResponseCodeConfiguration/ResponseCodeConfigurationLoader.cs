/*
 * Loads an XML file that maps numeric response codes to texts and error messages to reason codes,
 * and answers lookups from the two Hashtables it builds. Load reads the file twice:
 * ValidateXmlConfiguration checks it against a schema embedded in the assembly, then
 * DeserializeXmlConfiguration turns it into the serializer classes. Load then flattens that tree
 * into the tables. The lookup methods only read the tables, so they return null or 0 until Load
 * has filled them.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;

namespace  ResponseCodeConfiguration
{
	public class ResponseCodeConfigurationLoader
	{
		public ResponseCodeConfigurationLoader ()
		{
			_ResponseCodeStrings = new Hashtable ();
			_ServiceErrorReasonCode = new Hashtable ();
		}

		/// <summary>
		/// Returns null for an id that was never loaded. Keys are the composed ids built in Load,
		/// so the argument must be the full 32-bit code.
		/// </summary>
		public string GetResponseCodeString (uint responseCode)
		{
			return _ResponseCodeStrings[responseCode] as string;
		}
		
		/// <summary>
		/// Matches by substring: the lower-cased input is searched for each stored key, which Load
		/// already lower-cased, so "Device TIMEOUT" finds the key "timeout". Returns 0 when no key
		/// occurs. If several keys occur, the one returned depends on Hashtable enumeration order,
		/// not file order. toMatch must not be null.
		/// </summary>
		public uint GetServiceErrorReasonCode (string toMatch)
		{
			uint serviceErrorReasonCode = 0u;
			IDictionaryEnumerator enumerator = 
				_ServiceErrorReasonCode.GetEnumerator ();
			while (enumerator.MoveNext ())
			{
				string matchingString = enumerator.Key as string;
				if (toMatch.ToLower().IndexOf (matchingString) >= 0)
				{
					serviceErrorReasonCode = (uint)enumerator.Value;
					break;
				}
			}

			return serviceErrorReasonCode;
		}

		/// <summary>
		/// The file is opened twice because the validating pass reads it to the end. Failures in
		/// either pass are rethrown as XmlException naming the full path. The tables are never
		/// cleared, so a second Load on the same instance fails on any key already present.
		/// </summary>
		public void Load (string configurationFilePath)
		{
			FileInfo configurationFile = new FileInfo (configurationFilePath);
			XmlTextReader xmlReader;
			ZenbeFen.iDTMFF.ResponseCodeConfiguration.ResponseCodeConfiguration 
				configuration;
			try
			{
				xmlReader = new XmlTextReader (configurationFile.FullName);
				ValidateXmlConfiguration (xmlReader);
				xmlReader.Close ();
				xmlReader = new XmlTextReader (configurationFile.FullName);
				xmlReader.XmlResolver = null;
				configuration =
					DeserializeXmlConfiguration (xmlReader);
				xmlReader.Close();
			}
			catch (Exception exception)
			{
				string message = string.Format (CONFIGURATION_ERROR,
				                                configurationFile.FullName, exception.Message);
				throw new XmlException (message, exception);
			}

			//
			// expand service error reason code matching strings
			//
			foreach (
				ZenbeFen.iDTMFF.ResponseCodeConfiguration.ResponseCodeConfigurationServiceErrorReasonCode 
				serviceErrorReasonCode in configuration.ServiceErrorReasonCodeMapping)
			{
				uint id = serviceErrorReasonCode.id;
				foreach (
					ZenbeFen.iDTMFF.ResponseCodeConfiguration.ResponseCodeConfigurationServiceErrorReasonCodeMatch 
					matcher in serviceErrorReasonCode.Match)
				{
					try
					{
						// Lower-casing keeps GetServiceErrorReasonCode case-insensitive; two match
						// strings differing only in case collide here and make Add throw.
						_ServiceErrorReasonCode.Add (matcher.@string.ToLower(), id);
					}
					catch(ArgumentException exception)
					{
						throw new XmlException ("There are multiple service error reason codes with the same match string.", exception);
					}
				}
			}

			//
			// expand response code strings
			//
			{
				string newWordPrefix = string.Empty;
				foreach (
					ZenbeFen.iDTMFF.ResponseCodeConfiguration.ResponseCodeConfigurationErrorClass 
					errorClass in configuration.ResponseCodeStrings)
				{
					// The class id fills the top byte, the error code the next byte and the
					// additional code the low 16 bits, each masked first. Example: class 2, code
					// 3, additional 0x10 gives 0x02030010; class 0x102 would land as 0x02 too.
					uint id1 = (errorClass.id & 0xff) << 24;
					// Prefixes inherit downward: the additional code's prefix overrides its error
					// code's, which overrides its class's.
					string prefix1 = newWordPrefix; 
					if (errorClass.prefix != null)
					{
						prefix1 = errorClass.prefix;
					}
					foreach (
						ZenbeFen.iDTMFF.ResponseCodeConfiguration.ResponseCodeConfigurationErrorClassErrorCode 
						errorCode in errorClass.ErrorCode)
					{
						uint id2 = (errorCode.id & 0xff) << 16;
						string prefix2 = prefix1;
						if (errorCode.prefix != null)
						{
							prefix2 = errorCode.prefix;
						}
						foreach (
							ZenbeFen.iDTMFF.ResponseCodeConfiguration.ResponseCodeConfigurationErrorClassErrorCodeAdditionalCode
							additionalCode in errorCode.AdditionalCode)
						{
							uint id3 = additionalCode.id & 0xffff;
							string prefix3 = prefix2;
							if (additionalCode.prefix != null)
							{
								prefix3 = additionalCode.prefix;
							}
							uint finalId = id1 | id2 | id3;
							// A repeated composite id makes Add throw ArgumentException, and it is
							// not wrapped in XmlException.
							_ResponseCodeStrings.Add (finalId, 
							                          prefix3 + additionalCode.@string);
						}
					}
				}
			}
		}

		private void ValidateXmlConfiguration (XmlReader xmlDocument)
		{
			_ValidationErrorsCount = 0;
			_ValidationErrorMessages = new StringBuilder ();

			XmlValidatingReader validatingReader =
				new XmlValidatingReader (xmlDocument);
			// The resource name is resolved relative to this type's namespace, so the schema must
			// be embedded beside this class.
			Stream schemaStream = 
				GetType().Assembly.GetManifestResourceStream (GetType(), RESOURCE_CONFIGURATION_SCHEMA);
			XmlTextReader schemaReader = new XmlTextReader (schemaStream);
			validatingReader.Schemas.Add (CONFIGURATION_SCHEMA_NAMESPACE, schemaReader);
			validatingReader.ValidationType = ValidationType.Schema;
			validatingReader.ValidationEventHandler += 
				new ValidationEventHandler(ValidationHandler);
			// The empty loop only drives the reader to the end, so every schema error reaches
			// ValidationHandler instead of only the first.
			do
			{
			}
			while (validatingReader.Read());

			validatingReader.Close ();
			validatingReader = null;
			schemaReader.Close();
			schemaReader = null;

			if (_ValidationErrorsCount > 0)
			{
				string errorsString = string.Format ("XML validation failed due to {0} errors:{1}",
					_ValidationErrorsCount,
					_ValidationErrorMessages.ToString());
				throw new XmlException (errorsString);
			}

			_ValidationErrorMessages = null;
		}
		
		private void ValidationHandler (object sender, ValidationEventArgs args)
		{
			_ValidationErrorsCount++;
			_ValidationErrorMessages.Append (Environment.NewLine);
			_ValidationErrorMessages.Append (args.Message);
		}
		
		private 
			ZenbeFen.iDTMFF.ResponseCodeConfiguration.ResponseCodeConfiguration
			DeserializeXmlConfiguration (XmlReader xmlDocument)
		{
			XmlSerializer serializer = new XmlSerializer 
				(typeof (ZenbeFen.iDTMFF.ResponseCodeConfiguration.ResponseCodeConfiguration));
			object configuration = serializer.Deserialize (xmlDocument);
			return (ZenbeFen.iDTMFF.ResponseCodeConfiguration.ResponseCodeConfiguration) configuration;
		}

		const string CONFIGURATION_ERROR =
			"Unable to load configuration file '{0}': {1}";
		const string RESOURCE_CONFIGURATION_SCHEMA = "ResponseCodeConfiguration.xsd";
		const string CONFIGURATION_SCHEMA_NAMESPACE =
			"http://schemas.zenbefen.biz/2012/iDTM-FF/ResponseCodeConfiguration";
		const string CONFIGURATION_FILE_NAME = "ResponseCodeConfiguration.xml";

		Hashtable _ResponseCodeStrings;
		Hashtable _ServiceErrorReasonCode;
		int _ValidationErrorsCount;
		StringBuilder _ValidationErrorMessages;
	}
}
