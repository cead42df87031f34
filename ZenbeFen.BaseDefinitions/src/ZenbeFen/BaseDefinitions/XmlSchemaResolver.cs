using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;

using ZenbeFen.Tracer;

namespace ZenbeFen.BaseDefinitions
{
	/// <summary>
	/// Summary description for XmlSchemaResolver.
	/// </summary>
	public class XmlSchemaResolver : XmlUrlResolver
	{
		private string _DtmDataPath;
		private string _FrameSchemasPath;
		private string _ProtocolId;

		/// <summary>
		/// This looks up the non-public xmlResolver field by name. It is null if the field does not
		/// exist, and AssignTo would then throw.
		/// </summary>
		private static readonly FieldInfo XmlResolverFieldOfXmlSchemaCollection = typeof(XmlSchemaCollection).GetField(
			"xmlResolver", BindingFlags.Instance | BindingFlags.NonPublic);

		protected VeldeLin _Tracer;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="dtmDataPath">DtmDataPath of the project</param>
		/// <param name="frameSchemasPath">Path to system scheme documents</param>
		/// <param name="protocolId">The protocol ID of the DTM</param>
		public XmlSchemaResolver( string dtmDataPath, string frameSchemasPath, string protocolId)
		{
			// These fields are not validated. A null FrameSchemasPath or DtmDataPath makes
			// Path.Combine throw once a lookup gets past the first File.Exists check.
			DtmDataPath = dtmDataPath;
			FrameSchemasPath = frameSchemasPath;
			ProtocolId = protocolId;
		}

		public string DtmDataPath
		{
			get { return _DtmDataPath; }
			set { _DtmDataPath = value; }
		}

		public string FrameSchemasPath
		{
			get { return _FrameSchemasPath; }
			set { _FrameSchemasPath = value; }
		}

		public string ProtocolId
		{
			get { return _ProtocolId; }
			set { _ProtocolId = value; }
		}

		/// <summary>
		/// Use reflection to force an XmlResolver to an XmlSchemaCollection
		/// </summary>
		/// <param name="schemaCollection">XmlSchemaCollection to recieve the XmlResolver</param>
		public void AssignTo(XmlSchemaCollection schemaCollection)
		{
			if (schemaCollection != null)
			{
				// The collection's private resolver is replaced so that schema includes resolved
				// through it go through ImproveUri.
				XmlResolverFieldOfXmlSchemaCollection.SetValue(schemaCollection, this);
			}
		}

		#region overrided methods

		/// <summary>
		/// Overrided method which will be called by an XmlReader when resolving a URI.
		/// </summary>
		/// <param name="absoluteUri">Uri to find</param>
		/// <param name="role">Role of the Uri in the data format</param>
		/// <param name="ofObjectToReturn">Type of the Objects which reference the Uri in the XML DOM</param>
		/// <returns></returns>
		public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
		{
			// File URIs are redirected to whichever schema folder actually holds the file before
			// the base class opens them.
			Uri improvedUri = ImproveUri(absoluteUri);
			return base.GetEntity(improvedUri, role, ofObjectToReturn);
		}

		/// <summary>
		/// Overrided method which will be called by an XmlReader when getting the absolute URI.
		/// </summary>
		/// <param name="baseUri"></param>
		/// <param name="relativeUri"></param>
		/// <returns></returns>
		public override Uri ResolveUri(Uri baseUri, string relativeUri)
		{
			Uri absoluteUri = base.ResolveUri(baseUri, relativeUri);
			return ImproveUri(absoluteUri);
		}

		#endregion

		public Uri ImproveUri(Uri uri)
		{
			Uri improvedUri = uri;
			string improvedPath;
			// Only file URIs are rewritten. Null, http and other schemes pass through unchanged.
			if (uri != null && uri.IsFile && TryImprovePath(uri.LocalPath, out improvedPath))
			{
				improvedUri = new Uri(improvedPath);
			}
			return improvedUri;
		}

		public string ImprovePath(string path)
		{
			string improvedPath;
			// The boolean result is discarded. When no candidate exists, the original path is
			// returned unchanged.
			TryImprovePath(path, out improvedPath);
			return improvedPath;
		}

		/// <summary>
		/// Looking for a path to schema files in following order:
		/// - Try unchanged path
		/// - Try standard path with file name (for buildin schemas of SolriLix)
		/// - Try standard path with protocol specific subpath and file name (for protocol specific schemas of protocol adapters)
		/// - Try DTM's data path with file name (for protocol specific schemas of protocol adapters, but bad place, because files gets copied everywhere)
		/// - Try DTM's data path with protocoll specific subpath and file name (for DTM specific schemas of DTM's implementation)
		/// </summary>
		/// <param name="path">The input path</param>
		/// <param name="improvedPath">The output path</param>
		/// <returns><b>TRUE</b> if the improved path points to an existing file, otherwise <b>false</b></returns>
		private bool TryImprovePath(string path, out string improvedPath)
		{
			// Only the file name of the input path is kept for the fallback lookups. Any
			// subfolders in the original path are dropped. For example, "C:\x\sub\A.xsd" becomes
			// FrameSchemasPath\A.xsd.
			string tryPath = path;
			// This stays false when the unchanged path already exists, so the method then returns
			// false even though the path is usable.
			bool foundFile = false;
			if (!File.Exists(tryPath))
			{
				string fileName = Path.GetFileName(tryPath);

				//Try standard path with file name
				tryPath = Path.Combine(FrameSchemasPath, fileName);
				if (!(foundFile = File.Exists(tryPath)))
				{
					//Try standard path with protocol specific subpath
					tryPath = Path.Combine(FrameSchemasPath, ProtocolId ?? string.Empty);
					tryPath = Path.Combine(tryPath, fileName);
					if (!(foundFile = File.Exists(tryPath)))
					{
						//Try DTM's data path with file name
						tryPath = Path.Combine(DtmDataPath, fileName);
						if (!(foundFile = File.Exists(tryPath)))
						{
							//Try DTM's data path with protocoll specific subpath
							tryPath = Path.Combine(DtmDataPath, ProtocolId ?? string.Empty);
							tryPath = Path.Combine(tryPath, fileName);
							foundFile = File.Exists(tryPath);
						}
						else
						{
							// Write message into trace log, because this might be a bad path for DTMs schema files
							_Tracer?.Error( TRACE_MODULE.GENERAL, TRACE_LEVEL.WARNING, fileName );
						}
					}
				}
			}

			// On failure the caller gets back the original path, never a half-built candidate.
			improvedPath = (foundFile ? tryPath : path);
			return foundFile;
		}
	}
}
