/*
 * Keeps one in-memory tree of device type data, made of host parameters plus online and offline
 * blocks of parameters, and converts it to and from an XML string. Callers build the tree with
 * AddHostParameter, AddOnlineBlock and AddOfflineBlock, then fill nested levels through the
 * accessor classes. Each accessor wraps one node of that same tree and appends by copying the
 * node's array into one a slot longer. DeserializePersistence validates text against an embedded
 * schema, builds the tree, and hands invalid or older documents to the virtual UpgradePersistence.
 * SerializePersistence writes the tree back, in the shape set by the serializer classes at the
 * end.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;


namespace ZenbeFen.iDTM.Persistence
{
	public class DtmPersistenceManager
	{
		#region public methods

		public DtmPersistenceManager()
		{
			_ValidationErrorsCount = 0;
			_ValidationErrorMessages = null;
			_Persistence = null;
		}

		/// <summary>
		/// Returns the live tree rather than a copy, so changes made through it show up in later
		/// serialization; null when nothing has been loaded or added.
		/// </summary>
		public DeviceTypePersistence Persistence
		{
			get
			{
				return _Persistence;
			}
		}

		public bool HasPersistence
		{
			get
			{
				return (null != _Persistence);
			}
		}

		/// <summary>
		/// Host parameters are emptied whenever a tree exists, whatever the flags; the flags only
		/// choose which block lists are emptied as well. Without a tree it does nothing and creates
		/// none.
		/// </summary>
		public void ClearPersistence(bool clearOnlineData, bool clearOfflineData)
		{
			if (null != _Persistence)
			{
				_Persistence.HostParameters = new VariableParameter[0];
				if (clearOnlineData)
				{
					_Persistence.OnlineData = new Block[0];
				}
				if (clearOfflineData)
				{
					_Persistence.OfflineData = new Block[0];
				}
			}
		}
		/// <summary>
		/// Gives PersistenceVersionNotDefined (-1) when there is no tree, otherwise the version
		/// stored in it.
		/// </summary>
		public int GetPersistenceVersion()
		{
			int PersistenceVersion = DtmPersistenceManager.PersistenceVersionNotDefined;
			if (HasPersistence)
			{
				PersistenceVersion = _Persistence.version;
			}
			return PersistenceVersion;
		}


		public VariableParameter AddHostParameter(string name, string type, string value)
		{
			VariableParameter parameter = CreateVariableParameter(name, type, value);

			// Creates the tree on first use so the Length reads below see non-null arrays.
			EnsurePersictenceExists();

			// Append by copy: with two host parameters, a three-slot array is made, both are
			// copied, and the new one fills index 2. Each call copies the whole list.
			VariableParameter[] parameters = new VariableParameter[_Persistence.HostParameters.Length + 1];
			if (_Persistence.HostParameters.Length > 0)
			{
				Array.Copy(_Persistence.HostParameters, parameters, _Persistence.HostParameters.Length);
			}
			parameters[parameters.Length - 1] = parameter;
			_Persistence.HostParameters = parameters;

			return parameter;
		}


		public BlockPersistenceAccessor AddOnlineBlock(string name, int index)
		{
			Block block = CreateBlock(name, index);

			EnsurePersictenceExists();

			// Same copy-and-grow append as for host parameters, applied to the online block list.
			Block[] blocks = new Block[_Persistence.OnlineData.Length + 1];
			if (_Persistence.OnlineData.Length > 0)
			{
				Array.Copy(_Persistence.OnlineData, blocks, _Persistence.OnlineData.Length);
			}
			blocks[blocks.Length - 1] = block;
			_Persistence.OnlineData = blocks;

			// The accessor wraps the block just stored in the array, so parameters added through
			// it land in the tree.
			return new BlockPersistenceAccessor(block);
		}


		public BlockPersistenceAccessor AddOfflineBlock(string name, int index)
		{
			Block block = CreateBlock(name, index);

			EnsurePersictenceExists();

			// Same append as AddOnlineBlock, on the offline list; online and offline blocks never
			// share an array.
			Block[] blocks = new Block[_Persistence.OfflineData.Length + 1];
			if (_Persistence.OfflineData.Length > 0)
			{
				Array.Copy(_Persistence.OfflineData, blocks, _Persistence.OfflineData.Length);
			}
			blocks[blocks.Length - 1] = block;
			_Persistence.OfflineData = blocks;

			return new BlockPersistenceAccessor(block);
		}

		/// <summary>
		/// Any current tree is dropped first, so an empty or failed load leaves HasPersistence
		/// false.
		/// </summary>
		public virtual void DeserializePersistence(string persistence)
		{
			_Persistence = null;

			// A null or empty string skips validation and leaves no tree.
			if (persistence != null && persistence != String.Empty) 
			{
				try 
				{
					// first - validate persistence
					ValidatePersistence (persistence);
				}
				catch (Exception)
				{
					// or try to upgrade the configuration to a valid xml before throwing an exception
					UpgradePersistence (persistence);
					// A document failing the schema is offered to UpgradePersistence, and the call
					// succeeds only if that builds a tree, kept as built. Otherwise the original
					// validation exception is rethrown; the base UpgradePersistence builds
					// nothing, so in this class invalid text always throws.
					if (HasPersistence)
					{
						// stop here if succeeded
						return;
					}
					// forward the exception up if unable to upgrade
					throw;
				}
			}
			// Repeats the null-or-empty guard so the deserialization below only runs on text that
			// went through validation.
			if (persistence == null || persistence == String.Empty)
			{
				return;
			}
			XmlSerializer serializer = new XmlSerializer(typeof(DeviceTypePersistence));
			StringReader reader = new StringReader(persistence);
			XmlTextReader xmlReader = new XmlTextReader(reader);
			// With no resolver, the text cannot pull in external resources while it is read.
			xmlReader.XmlResolver = null;
			try
			{
				_Persistence = (DeviceTypePersistence)serializer.Deserialize(xmlReader);
			}
			finally
			{
				xmlReader.Close();
				reader.Close();
			}
			// A missing version attribute leaves the field at 0, which also counts as older than
			// PersistenceVersion.
			int latestVersion = GetPersistenceVersion ();
			// A document that passes the schema but has a version below PersistenceVersion is
			// handed to UpgradePersistence with the raw string. The old tree is dropped first, so
			// only a tree the upgrade builds is kept, and its version is raised to the current one.
			if ( latestVersion < DtmPersistenceManager.PersistenceVersion )
			{
				_Persistence = null;
				UpgradePersistence (persistence);
				// stop here if succeeded
				if (HasPersistence)
				{
					_Persistence.version = DtmPersistenceManager.PersistenceVersion;
				}
				// When the upgrade builds nothing, the method returns with no tree and no
				// exception, so callers must check HasPersistence. In this class every version
				// below 2 ends that way.
				return;
			}
		}
		
		/// <summary>
		/// The base does nothing. Because _Persistence is private, an override can only create a
		/// tree through the public Add methods, which go through EnsurePersictenceExists.
		/// </summary>
		protected virtual void UpgradePersistence (string persistence)
		{
		}
		
		/// <summary>
		/// Returns an empty string unless the tree has at least one host parameter, so a tree
		/// holding only blocks is not written out.
		/// </summary>
		public string SerializePersistence()
		{
			string persistence = string.Empty;
			if (null != _Persistence && null != _Persistence.HostParameters && _Persistence.HostParameters.Length > 0)
			{
				XmlSerializer serializer = new XmlSerializer(typeof(DeviceTypePersistence));
				StringBuilder output = new StringBuilder();
				StringWriter writer = new StringWriter(output);
				XmlTextWriter xmlWriter = new XmlTextWriter(writer);
				try
				{
					serializer.Serialize(xmlWriter, _Persistence);
					// The text is read from the StringBuilder that the StringWriter fills.
					persistence = output.ToString();
				}
				finally
				{
					xmlWriter.Close();
					writer.Close();
				}
			}
			return persistence;
		}

		#endregion

		#region private methods

		/// <summary>
		/// Every new tree starts at PersistenceVersion with empty, not null, arrays, because the
		/// Add methods read their Length.
		/// </summary>
		private void EnsurePersictenceExists()
		{
			if (null == _Persistence)
			{
				_Persistence = new DeviceTypePersistence();
				_Persistence.version = DtmPersistenceManager.PersistenceVersion;
				_Persistence.HostParameters = new VariableParameter[0];
				_Persistence.OnlineData = new Block[0];
				_Persistence.OfflineData = new Block[0];
			}
		}


		/// <summary>
		/// All four parameter arrays start empty so the BlockPersistenceAccessor add methods can
		/// read their Length.
		/// </summary>
		private static Block CreateBlock(string name, int index)
		{
			Block block = new Block();
			block.name = name;
			block.index = index;
			block.VariableParameter = new VariableParameter[0];
			block.ArrayParameter = new ArrayParameter[0];
			block.RecordParameter = new RecordParameter[0];
			block.FileParameter = new FileParameter[0];
			return block;
		}

		private static VariableParameter CreateVariableParameter(string name, string type, string value)
		{
			VariableParameter parameter = new VariableParameter();
			parameter.name = name;
			parameter.type = type;
			parameter.value = value;
			return parameter;
		}

		/// <summary>
		/// Reads the whole string through a validating reader and counts every schema error in
		/// ValidationHandler. It then throws one XmlException with the count and all messages.
		/// Malformed text makes Read throw instead, which DeserializePersistence handles the same
		/// way. The finally block closes all four readers either way.
		/// </summary>
		private void ValidatePersistence(string persistence)
		{
			_ValidationErrorsCount = 0;
			_ValidationErrorMessages = new StringBuilder();

			StringReader documentReader = new StringReader(persistence);
			XmlTextReader xmlReader = new XmlTextReader(documentReader);
			XmlValidatingReader validatingReader = new XmlValidatingReader(xmlReader);
			// Looked up by the full resource name, with no type used as a namespace prefix.
			Stream schemaStream = typeof(DtmPersistenceManager).Assembly.GetManifestResourceStream(XmlSchemaEmbeddedResourceName);
			XmlTextReader schemaReader = new XmlTextReader(schemaStream);
			validatingReader.Schemas.Add(XmlSchemaNamespace, schemaReader);
			validatingReader.ValidationType = ValidationType.Schema;
			validatingReader.ValidationEventHandler += new ValidationEventHandler(ValidationHandler);
			try
			{
				// The empty loop only advances the reader so every schema error is reported.
				do 
				{
				}
				while(validatingReader.Read());
			}
			finally
			{
				validatingReader.Close();
				schemaReader.Close();
				xmlReader.Close();
				documentReader.Close();
			}
			if (_ValidationErrorsCount > 0)
			{
				string error = string.Format("XML validation failed due to {0} errors:{1}", _ValidationErrorsCount, _ValidationErrorMessages.ToString());
				throw new XmlException(error);
			}
			_ValidationErrorMessages = null;
		}

		/// <summary>
		/// Relies on _ValidationErrorMessages being set, which ValidatePersistence does before
		/// reading.
		/// </summary>
		private void ValidationHandler(object sender, ValidationEventArgs args)
		{
			_ValidationErrorsCount++;
			_ValidationErrorMessages.Append(Environment.NewLine);
			_ValidationErrorMessages.Append(args.Message);
		}
		#endregion

		#region persistence nested classes
		/// <summary>
		/// Wraps one Block of the tree; every add goes straight into that block. The add methods
		/// rely on its arrays being non-null, as CreateBlock makes them.
		/// </summary>
		public class BlockPersistenceAccessor
		{
			public BlockPersistenceAccessor(Block persistence)
			{
				if (null == persistence)
				{
					throw new ArgumentNullException("persistence");
				}
				_Persistence = persistence;
				
			}
			
			public string Name
			{
				get
				{
					return _Persistence.name;
				}
			}
			
			public int Index
			{
				get
				{
					return _Persistence.index;
				}
			}
			
			/// <summary>
			/// Appended after the existing variable parameters; the order of calls is the order in
			/// the XML.
			/// </summary>
			public VariableParameter AddVariableParameter(string name, string type, string value)
			{
				VariableParameter parameter = DtmPersistenceManager.CreateVariableParameter(name, type, value);

				VariableParameter[] parameters = new VariableParameter[_Persistence.VariableParameter.Length + 1];
				if (_Persistence.VariableParameter.Length > 0)
				{
					Array.Copy(_Persistence.VariableParameter, parameters, _Persistence.VariableParameter.Length);
				}
				parameters[parameters.Length - 1] = parameter;
				_Persistence.VariableParameter = parameters;

				return parameter;
			}

			/// <summary>
			/// Count is stored as given; the returned accessor neither checks it nor updates it
			/// when elements are added.
			/// </summary>
			public RecordParameterPersistenceAccessor AddRecordParameter(string name, int count)
			{
				RecordParameter parameter = new RecordParameter();
				parameter.name = name;
				parameter.count = count;
				parameter.RecordElement = new RecordParameterRecordElement[0];

				RecordParameter[] parameters = new RecordParameter[_Persistence.RecordParameter.Length + 1];
				if (_Persistence.RecordParameter.Length > 0)
				{
					Array.Copy(_Persistence.RecordParameter, parameters, _Persistence.RecordParameter.Length);
				}
				parameters[parameters.Length - 1] = parameter;
				_Persistence.RecordParameter = parameters;

				return new RecordParameterPersistenceAccessor(parameter);
			}
			
			/// <summary>
			/// Type and count are stored as given; elements added later are not compared with
			/// either.
			/// </summary>
			public ArrayParameterPersistenceAccessor AddArrayParameter(string name, string type, int count)
			{
				ArrayParameter parameter = new ArrayParameter();
				parameter.name = name;
				parameter.type = type;
				parameter.count = count;
				parameter.ArrayElement = new ArrayParameterArrayElement[0];

				ArrayParameter[] parameters = new ArrayParameter[_Persistence.ArrayParameter.Length + 1];
				if (_Persistence.ArrayParameter.Length > 0)
				{
					Array.Copy(_Persistence.ArrayParameter, parameters, _Persistence.ArrayParameter.Length);
				}
				parameters[parameters.Length - 1] = parameter;
				_Persistence.ArrayParameter = parameters;

				return new ArrayParameterPersistenceAccessor(parameter);
			}
			
			/// <summary>
			/// The new file parameter starts with empty variable and list arrays so its accessor
			/// can append to both.
			/// </summary>
			public FileParameterPersistenceAccessor AddFileParameter(string name)
			{
				FileParameter parameter = new FileParameter();
				parameter.name = name;
				parameter.VariableParameter = new VariableParameter[0];
				parameter.ListParameter = new ListParameter[0];

				FileParameter[] parameters = new FileParameter[_Persistence.FileParameter.Length + 1];
				if (_Persistence.FileParameter.Length > 0)
				{
					Array.Copy(_Persistence.FileParameter, parameters, _Persistence.FileParameter.Length);
				}
				parameters[parameters.Length - 1] = parameter;
				_Persistence.FileParameter = parameters;

				return new FileParameterPersistenceAccessor(parameter);
			}
			#region private member variables
			
			private readonly Block _Persistence;	
			#endregion
		}
		
		/// <summary>
		/// Wraps one RecordParameter; elements are appended to its RecordElement array in call
		/// order.
		/// </summary>
		public class RecordParameterPersistenceAccessor
		{
			public RecordParameterPersistenceAccessor(RecordParameter persistence)
			{
				if (null == persistence)
				{
					throw new ArgumentNullException("persistence");
				}
				_Persistence = persistence;
				
			}
			
			public string Name
			{
				get
				{
					return _Persistence.name;
				}
			}
			
			public int Count
			{
				get
				{
					return _Persistence.count;
				}
			}
			
			public RecordParameterRecordElement AddElement(string type, string value)
			{
				RecordParameterRecordElement element = new RecordParameterRecordElement();

				element.type = type;
				element.value = value;
				RecordParameterRecordElement[] elements = new RecordParameterRecordElement[_Persistence.RecordElement.Length + 1];
				if (_Persistence.RecordElement.Length > 0)
				{
					Array.Copy(_Persistence.RecordElement, elements, _Persistence.RecordElement.Length);
				}
				elements[elements.Length - 1] = element;
				_Persistence.RecordElement = elements;
				return element;
			}
			#region private member variables
			
			private readonly RecordParameter _Persistence;	
			#endregion
		}
		
		/// <summary>
		/// Wraps one ArrayParameter; elements carry only a value, the element type being held once
		/// on the parameter.
		/// </summary>
		public class ArrayParameterPersistenceAccessor
		{
			public ArrayParameterPersistenceAccessor(ArrayParameter persistence)
			{
				if (null == persistence)
				{
					throw new ArgumentNullException("persistence");
				}
				_Persistence = persistence;
				
			}
			
			public string Name
			{
				get
				{
					return _Persistence.name;
				}
			}
			
			public string TypeOfElements
			{
				get
				{
					return _Persistence.type;
				}
			}
			
			public int Count
			{
				get
				{
					return _Persistence.count;
				}
			}
			
			public ArrayParameterArrayElement AddElement(string value)
			{
				ArrayParameterArrayElement element = new ArrayParameterArrayElement();
				element.value = value;
				ArrayParameterArrayElement[] elements = new ArrayParameterArrayElement[_Persistence.ArrayElement.Length + 1];
				if (_Persistence.ArrayElement.Length > 0)
				{
					Array.Copy(_Persistence.ArrayElement, elements, _Persistence.ArrayElement.Length);
				}
				elements[elements.Length - 1] = element;
				_Persistence.ArrayElement = elements;
				return element;
			}
			#region private member variables
			
			private readonly ArrayParameter _Persistence;	
			#endregion
		}
		
		public class FileParameterPersistenceAccessor
		{
			public FileParameterPersistenceAccessor(FileParameter persistence)
			{
				if (null == persistence)
				{
					throw new ArgumentNullException("persistence");
				}
				_Persistence = persistence;
				
			}
			
			public string Name
			{
				get
				{
					return _Persistence.name;
				}
			}
			
			/// <summary>
			/// Builds the same VariableParameter that CreateVariableParameter would, and appends it
			/// to this file's variable list.
			/// </summary>
			public VariableParameter AddVariableElement(string name, string type, string value)
			{
				VariableParameter element = new VariableParameter();
				element.value = value;
				element.name = name;
				element.type = type;
				VariableParameter[] elements = new VariableParameter[_Persistence.VariableParameter.Length + 1];
				if (_Persistence.VariableParameter.Length > 0)
				{
					Array.Copy(_Persistence.VariableParameter, elements, _Persistence.VariableParameter.Length);
				}
				elements[elements.Length - 1] = element;
				_Persistence.VariableParameter = elements;
				return element;
			}
			
			/// <summary>
			/// typesize is stored as typeWidth; the returned accessor appends to this new list's
			/// elements.
			/// </summary>
			public ListParameterPersistenceAccessor AddListElement(string name, string type, int typesize)
			{
				ListParameter parameter = new ListParameter();
				parameter.name = name;
				parameter.type = type;
				parameter.typeWidth = typesize;
				parameter.ListElement = new ListParameterListElement[0];

				ListParameter[] parameters = new ListParameter[_Persistence.ListParameter.Length + 1];
				if (_Persistence.ListParameter.Length > 0)
				{
					Array.Copy(_Persistence.ListParameter, parameters, _Persistence.ListParameter.Length);
				}
				parameters[parameters.Length - 1] = parameter;
				_Persistence.ListParameter = parameters;

				return new ListParameterPersistenceAccessor(parameter);
			}			
			#region private member variables
			
			private readonly FileParameter _Persistence;	
			#endregion
		}
		
		public class ListParameterPersistenceAccessor
		{
			public ListParameterPersistenceAccessor(ListParameter persistence)
			{
				if (null == persistence)
				{
					throw new ArgumentNullException("persistence");
				}
				_Persistence = persistence;
				
			}
			
			public string Name
			{
				get
				{
					return _Persistence.name;
				}
			}
			
			/// <summary>
			/// Each element keeps its own type code, size and value; none is checked against the
			/// list's type or typeWidth.
			/// </summary>
			public ListParameterListElement AddElement(ushort typeDDS, short size, string value)
			{
				ListParameterListElement element = new ListParameterListElement();
				element.typeDDS = typeDDS;
				element.size = size;
				element.value = value;

				ListParameterListElement[] elements = new ListParameterListElement[_Persistence.ListElement.Length + 1];
				if (_Persistence.ListElement.Length > 0)
				{
					Array.Copy(_Persistence.ListElement, elements, _Persistence.ListElement.Length);
				}
				elements[elements.Length - 1] = element;
				_Persistence.ListElement = elements;
				return element;
			}
			#region private member variables
			
			private readonly ListParameter _Persistence;	
			#endregion
		}
		#endregion

		#region private member variables

		/// <summary>
		/// Schema error count for the current ValidatePersistence run, reset at its start.
		/// </summary>
		private int _ValidationErrorsCount;

		/// <summary>
		/// Created at the start of each validation run and dropped after a successful one.
		/// </summary>
		private StringBuilder _ValidationErrorMessages;


		/// <summary>
		/// Root of the tree; null until a load succeeds or an Add method creates it.
		/// </summary>
		private DeviceTypePersistence _Persistence;

		#endregion

		public const int PersistenceVersionNotDefined = -1;
		/// <summary>
		/// Given to every new tree. A valid document with a lower version is dropped unless
		/// UpgradePersistence builds a replacement.
		/// </summary>
		public const int PersistenceVersion = 2;
		const string XmlSchemaEmbeddedResourceName = "ResponseCodeConfiguration.Persistence.DtmPersistence.xsd";
		const string XmlSchemaNamespace = "http://schemas.zenbefen.biz/2012/iDTM/DtmPersistence";
	}
	
	#region persistence XML classes
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/iDTM/DtmPersistence")]
	[XmlInclude(typeof(VariableParameter))]
	[XmlInclude(typeof(RecordParameter))]
	[XmlInclude(typeof(ArrayParameter))]
	[XmlInclude(typeof(FileParameter))]
	[XmlInclude(typeof(ListParameter))]
	public partial class Parameter
	{
		
		/// <summary>
		/// Shared by every parameter kind; the XmlInclude list above lets the serializer handle
		/// each derived type wherever a Parameter is expected.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string name;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/iDTM/DtmPersistence")]
	public partial class VariableParameter : Parameter
	{
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string type;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string value;
	}

	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/iDTM/DtmPersistence")]
	public partial class Block
	{
		
		/// <summary>
		/// XmlElement without a wrapper: each entry becomes a direct child element of the block,
		/// repeated once per parameter.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("VariableParameter")]
		public VariableParameter[] VariableParameter;
		
		[System.Xml.Serialization.XmlElementAttribute("ArrayParameter")]
		public ArrayParameter[] ArrayParameter;
		
		[System.Xml.Serialization.XmlElementAttribute("RecordParameter")]
		public RecordParameter[] RecordParameter;
		
		[System.Xml.Serialization.XmlElementAttribute("FileParameter")]
		public FileParameter[] FileParameter;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string name;
		
		/// <summary>
		/// Written as an attribute alongside name; nothing here keeps indexes unique across blocks.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int index;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/iDTM/DtmPersistence")]
	public partial class ArrayParameter : Parameter
	{
		
		[System.Xml.Serialization.XmlElementAttribute("ArrayElement")]
		public ArrayParameterArrayElement[] ArrayElement;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string type;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int count;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/iDTM/DtmPersistence")]
	public partial class ArrayParameterArrayElement
	{
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string value;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/iDTM/DtmPersistence")]
	public partial class RecordParameter : Parameter
	{
		
		[System.Xml.Serialization.XmlElementAttribute("RecordElement")]
		public RecordParameterRecordElement[] RecordElement;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int count;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/iDTM/DtmPersistence")]
	public partial class RecordParameterRecordElement
	{
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string type;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string value;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/iDTM/DtmPersistence")]
	public partial class FileParameter : Parameter
	{
		
		[System.Xml.Serialization.XmlElementAttribute("VariableParameter")]
		public VariableParameter[] VariableParameter;
		
		[System.Xml.Serialization.XmlElementAttribute("ListParameter")]
		public ListParameter[] ListParameter;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/iDTM/DtmPersistence")]
	public partial class ListParameter : Parameter
	{
		
		[System.Xml.Serialization.XmlElementAttribute("ListElement")]
		public ListParameterListElement[] ListElement;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string type;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int typeWidth;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/iDTM/DtmPersistence")]
	public partial class ListParameterListElement
	{
		
		/// <summary>
		/// Typed as ushort, while size below is short; attribute values outside those ranges make
		/// deserialization fail.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ushort typeDDS;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string value;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public short size;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zenbefen.biz/2012/iDTM/DtmPersistence")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zenbefen.biz/2012/iDTM/DtmPersistence", IsNullable=false)]
	public partial class DeviceTypePersistence
	{
		
		/// <summary>
		/// XmlArrayItem makes HostParameters a wrapper element with one child per parameter, and
		/// null items are not written.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public VariableParameter[] HostParameters;
		
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public Block[] OnlineData;
		
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public Block[] OfflineData;
		
		/// <summary>
		/// Compared with PersistenceVersion by DeserializePersistence to decide whether an upgrade
		/// is needed.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int version;
	}
	#endregion
}
