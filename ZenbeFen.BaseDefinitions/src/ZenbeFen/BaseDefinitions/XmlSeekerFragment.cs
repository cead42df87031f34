using System.Xml;

namespace ZenbeFen.BaseDefinitions
{
	// XmlSeekerFragmentBase ================================================================================
	/**
	* \ingroup BaseDefinitions
	* \brief Base Class of classes to access retrieve information from a Fragment of an Xml
	*/
	public abstract class XmlSeekerFragmentBase : XmlSeekerBase
	{
		// members 
		private XmlElement _RootNode;
		// this node is the root element of a subtree. a value of the subtree can be get
		// with a relative xpath. 
		private XmlNamespaceManager _NameSpaceManager;

		/// <summary>
		/// The element given at construction. Relative XPaths are evaluated from it.
		/// </summary>
		protected XmlElement RootNode
		{
			get{ return _RootNode;}
		}

		protected XmlNamespaceManager NameSpaceManager
		{
			get{ return _NameSpaceManager;}
		}

		/// <summary>
		/// This hides the document-wide GetInnerText of XmlSeeker; lookups here start at RootNode.
		/// </summary>
		protected string GetInnerText( string strXPath )
		{
			return GetInnerText( _RootNode, _NameSpaceManager, strXPath );
		}

		protected void SetInnerText( string strXPath, string strText )
		{
			SetInnerText( _RootNode, _NameSpaceManager, strXPath, strText );
		}
		
		/// <summary>
		/// Returns null when no node matches.
		/// </summary>
		private static string GetInnerText( XmlElement xmlElement, XmlNamespaceManager xmlNameSpaceManager, string strXPath )
		{
			string strRetVal = null;

			XmlNode node = xmlElement.SelectSingleNode( strXPath, xmlNameSpaceManager );
			if( node != null )
			{
				strRetVal = node.InnerText;
			}

			return strRetVal;
		}

		/// <summary>
		/// When nothing matches, the call leaves the document unchanged.
		/// </summary>
		private static void SetInnerText( XmlElement xmlElement, XmlNamespaceManager xmlNameSpaceManager, string strXPath, string strText )
		{
			XmlNode node = xmlElement.SelectSingleNode(strXPath, xmlNameSpaceManager);
			if( node != null )
			{
				node.InnerText = strText;
			}
		}

		public XmlSeekerFragmentBase( XmlElement xmlRootNode, XmlNamespaceManager xmlNameSpaceManager )
		{
			_RootNode = xmlRootNode;
			_NameSpaceManager = xmlNameSpaceManager;
		}
	}

	// XmlFragmentDeviceType ================================================================================
	public class XmlFragmentDeviceType : XmlSeekerFragmentBase
	{
		/// <summary>
		/// The fragment paths start with "descendant-or-self::", so they search only RootNode and
		/// the subtree under it.
		/// </summary>
		static readonly string _cstrFragmentRootXPath = @"descendant-or-self::" + GetPrefix(enSchemaAccess.firstItem) + @":DtmDeviceType";
		static readonly string _cstrDeviceTypeVersionInformation = _cstrFragmentRootXPath + @"/" + GetPrefix(enSchemaAccess.firstItem) + @":VersionInformation";
		static readonly string _cstrDeviceTypeManufacturerId		= _cstrFragmentRootXPath + @"/@manufacturerId";
		private XmlFragmentVersionInformation _VersionInformation = null;

		public XmlFragmentVersionInformation VersionInformation
		{
			get
			{
				// Cached after the first success. While the element is missing, null is returned
				// and the lookup is repeated.
				if( _VersionInformation == null )
				{
					// Only the presence of VersionInformation is checked here. The new fragment
					// receives RootNode itself, not the element that was found.
					XmlElement xmlFragmentRoot = RootNode.SelectSingleNode(_cstrDeviceTypeVersionInformation, NameSpaceManager) as XmlElement;
					if( xmlFragmentRoot != null )
					{
						_VersionInformation = new XmlFragmentVersionInformation( RootNode, NameSpaceManager );
					}
				}
				return _VersionInformation;
			}
		}

		public string ManufacturerId
		{
			get { return GetInnerText( _cstrDeviceTypeManufacturerId );}
		}

		public XmlFragmentDeviceType( XmlElement xmlRootNode, XmlNamespaceManager xmlNameSpaceManager )
			: base( xmlRootNode, xmlNameSpaceManager )
		{
		}
	}

	// XmlFragmentVersionInformation ================================================================================
	public class XmlFragmentVersionInformation : XmlSeekerFragmentBase
	{
		/// <summary>
		/// Because the path starts with "descendant-or-self::", Name reads the first VersionInformation
		/// at or under RootNode.
		/// </summary>
		static readonly string _cstrFragmentRootXPath = @"descendant-or-self::" + GetPrefix(enSchemaAccess.firstItem) + @":VersionInformation";
		static readonly string _cstrDeviceTypeDeviceName = _cstrFragmentRootXPath + @"/@name";

		public string Name
		{
			get { return GetInnerText( _cstrDeviceTypeDeviceName );}
		}

		public XmlFragmentVersionInformation( XmlElement xmlRootNode, XmlNamespaceManager xmlNameSpaceManager ) : base( xmlRootNode, xmlNameSpaceManager )
		{
		}
	}
}
