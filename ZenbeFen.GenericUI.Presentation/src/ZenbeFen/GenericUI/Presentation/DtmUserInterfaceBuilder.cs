/*
 * Builds a Windows Forms user interface for a DTM bridge from an XML layout document. The layout
 * comes either as a caller-supplied string or from an embedded resource whose name is built from
 * the configured layout setting. InitializeUserInterface stores the bridge in _DtmBridge, which
 * every later step reads, so it must run before anything else. ParseDtmUserInterfaceLayout walks
 * the XML with a forward-only reader and dispatches on element names in the layout namespace.
 * Container elements recurse into it with a new panel as the target, so nesting in the XML becomes
 * nesting of controls.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Text;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Controls;


namespace ZenbeFen.GenericUI.Presentation {
	public partial class DtmUserInterfaceBuilder : IDtmUserInterfaceBuilder {
		/// <summary>
		/// The placeholder takes the configured layout name, so a hypothetical value "Compact"
		/// gives "DtmCompactUserInterfaceLayout.xml", which is then resolved relative to this
		/// type's namespace.
		/// </summary>
		private const string _LayoutEmbeddedResourcePathFormat = "Dtm{0}UserInterfaceLayout.xml";
		/// <summary>
		/// Elements are recognised only when their namespace URI matches this value, compared
		/// case-insensitively.
		/// </summary>
		private const string _LayoutXmlNamespace               = "http://www.zenbefen.biz/2008/DtmUserInterfaceLayout";
		/// <summary>
		/// The prefix is bound in the parser context, so a layout string may use "gui:" elements
		/// without declaring the namespace itself.
		/// </summary>
		private const string _LayoutXmlNamespacePrefix         = "gui";
		/// <summary>
		/// Set by both InitializeUserInterface overloads and null until then; every member that
		/// reads DtmBridge depends on it.
		/// </summary>
		private IDtmBridge _DtmBridge;

		public DtmUserInterfaceBuilder() {
		}

		/// <summary>
		/// Loads the layout chosen by the bridge's presentation settings and builds the interface
		/// from it.
		/// </summary>
		public void InitializeUserInterface(IDtmBridge dtmBridge) {
			DbC.RequireParameterNotNull(this, dtmBridge);

			_DtmBridge = dtmBridge;
			// GetUserInterfaceLayout reads DtmBridge, so the field must be assigned on the line
			// above first.
			string layout = this.GetUserInterfaceLayout();
			this.InitializeUserInterface(this.DtmBridge, layout);
		}

		public void InitializeUserInterface(IDtmBridge dtmBridge, string userInterfaceLayout) {
			DbC.RequireParameterNotNull(this, dtmBridge);
			// The layout is parsed as a complete XML document, so it must not be null or empty.
			DbC.Require(this, !string.IsNullOrEmpty(userInterfaceLayout), "The 'userInterfaceLayout' is an empty string.");

			_DtmBridge = dtmBridge;
			XmlReader reader = null;
			try {
				// The namespace manager and parser context pre-declare the layout prefix for the
				// reader.
				XmlNamespaceManager manager = new XmlNamespaceManager(new NameTable());
				manager.AddNamespace(DtmUserInterfaceBuilder._LayoutXmlNamespacePrefix, DtmUserInterfaceBuilder._LayoutXmlNamespace);
				XmlParserContext context = new XmlParserContext(null, manager, null, XmlSpace.None);
				XmlTextReader textReader = new XmlTextReader(userInterfaceLayout, XmlNodeType.Document, context);
				// With no resolver, external DTDs and entities referenced by the layout are not
				// fetched.
				textReader.XmlResolver = null;
				reader = textReader;
				// If the bridge's user interface is not a WinForms Control, the layout is read no
				// further and nothing is built.
				Control dtmUserInterface = this.DtmBridge.DtmUserInterface as Control;
				if(dtmUserInterface != null) {
					// Suspending layout means docking is recalculated once at ResumeLayout instead
					// of after each added control; the finally block resumes it even if parsing
					// throws.
					dtmUserInterface.SuspendLayout();
					try {
						// Parsing stops at the end tag of the root UserInterfaceLayout element.
						this.ParseDtmUserInterfaceLayout(reader, this.DtmBridge.DtmUserInterface, LayoutXmlElement.UserInterfaceLayout);
					} finally {
						dtmUserInterface.ResumeLayout();
					}
				}
			} finally {
				if(reader != null) {
					reader.Close();
				}
			}
		}

		protected IDtmBridge DtmBridge {
			get { return _DtmBridge; }
		}

		/// <summary>
		/// Only controls that implement IGuiInteractionClient receive the manager; all others are
		/// left untouched.
		/// </summary>
		protected void AssignInteractionManager(IGuiControl control) {
			DbC.RequireParameterNotNull(this, control);

			IGuiInteractionClient client = control as IGuiInteractionClient;
			if(client != null) {
				this.AssignInteractionManager(client);
			}
		}

		protected virtual void AssignInteractionManager(IGuiInteractionClient client) {
			DbC.RequireParameterNotNull(this, client);

			// The bridge's user interface must implement IGuiInteractionManager, otherwise this
			// cast throws InvalidCastException.
			client.Initialize((IGuiInteractionManager) this.DtmBridge.DtmUserInterface);
		}

		/// <summary>
		/// Reads a whole embedded resource as text.
		/// </summary>
		protected string GetEmbeddedResourceString(Type type, string resourceName) {
			DbC.RequireParameterNotNull(this, type);
			DbC.Require(this, !string.IsNullOrEmpty(resourceName), "The 'resourceName' is an empty string.");

			Stream stream = null;
			StreamReader reader = null;
			string result = string.Empty;
			try {
				// The name is prefixed with the type's namespace, so for a type in
				// ZenbeFen.GenericUI.Presentation the resource looked up is
				// "ZenbeFen.GenericUI.Presentation.<resourceName>".
				stream = type.Assembly.GetManifestResourceStream(type, resourceName);
				DbC.Assert(this, stream != null, new LazyString("Failed to get embedded resource '",
					type.FullName, ".", resourceName, "'."));
				reader = new StreamReader(stream);
				result = reader.ReadToEnd();
			} catch(Exception error) {
				DbC.Fail(this,
					string.Format("Failed to get embedded resource '{0}.{1}'.", type.FullName, resourceName),
					error);
			} finally {
				// Closing the StreamReader also closes the underlying stream; the second Close on
				// the stream is harmless.
				if(reader != null) {
					reader.Close();
				}
				if(stream != null) {
					stream.Close();
				}
			}
			// The result stays empty if reading failed and DbC.Fail returned instead of throwing.
			return result;
		}

		protected string GetUserInterfaceLayout() {
			string result = string.Empty;

			// Enum.IsDefined with a string matches member names exactly, including case. A
			// built-in layout name selects an embedded resource, and any other name goes to the
			// virtual overload.
			if(Enum.IsDefined(typeof(DtmUserInterfaceLayoutType),
				this.DtmBridge.GuiConfiguration.PresentationSettings.DtmUserInterfaceLayout))
			{
				try {
					string resourceName = string.Format(DtmUserInterfaceBuilder._LayoutEmbeddedResourcePathFormat,
						this.DtmBridge.GuiConfiguration.PresentationSettings.DtmUserInterfaceLayout);
					result = this.GetEmbeddedResourceString(typeof(DtmUserInterfaceBuilder), resourceName);
				} catch(Exception error) {
					DbC.Fail(this, "Failed to get user interface layout.", error);
				}
			} else {
				result = this.GetUserInterfaceLayout(this.DtmBridge.GuiConfiguration.PresentationSettings.DtmUserInterfaceLayout);
			}

			return result;
		}

		/// <summary>
		/// The default implementation logs and then throws, so non-built-in layout names work only
		/// in subclasses that override this to return layout XML.
		/// </summary>
		protected virtual string GetUserInterfaceLayout(string layoutName) {
			string message = string.Format("Failed to get DTM user interface layout: {0}.", layoutName);
			LogDevelop.NotImplementedFail(this, message);

			throw new NotImplementedException(message);
		}

		/// <summary>
		/// Maps a control type name to a factory method on the bridge's control factory and returns
		/// null for unknown names.
		/// </summary>
		protected virtual IGuiControl CreateGuiControl(string controlType) {
			DbC.Require(this, !string.IsNullOrEmpty(controlType), "The 'controlType' argument is an empty string.");

			IGuiControl result = null;
			// IsDefined is case-sensitive, so only exact member names get past this check; the
			// ignoreCase flag on Parse then makes no difference.
			if(Enum.IsDefined(typeof(KnowControlType), controlType)) {
				KnowControlType know = (KnowControlType) Enum.Parse(typeof(KnowControlType), controlType, true);
				switch(know)
				{
					case KnowControlType.IdentificationArea:
						result = this.DtmBridge.GuiControlFactory.CreateDtmIdentificationArea();
						break;
					case KnowControlType.NavigationArea:
						result = this.DtmBridge.GuiControlFactory.CreateDtmNavigationArea();
						break;
					case KnowControlType.TabbedNavigationArea:
						result = this.DtmBridge.GuiControlFactory.CreateDtmTabbedNavigationArea();
						break;
					case KnowControlType.NavigationTree:
						result = this.DtmBridge.GuiControlFactory.CreateDtmNavigationTree();
						break;
					case KnowControlType.DisplayArea:
						result = this.DtmBridge.GuiControlFactory.CreateDtmDisplayArea();
						break;
					case KnowControlType.ActionArea:
						result = this.DtmBridge.GuiControlFactory.CreateDtmActionArea();
						break;
					case KnowControlType.ToolBar:
						result = this.DtmBridge.GuiControlFactory.CreateDtmToolBar();
						break;
					case KnowControlType.StatusBar:
						result = this.DtmBridge.GuiControlFactory.CreateDtmStatusBar();
						break;
					// Every KnowControlType member has a case above, so this is reached only if
					// the enum gains a member without one.
					default:
						DbC.Fail(this, string.Format("Specified control type is unknown: {0}.", know));
						break;
				}
			}

			return result;
		}

		protected virtual IGuiControl CreateGuiControl(DynamicReference controlReference) {
			DbC.RequireParameterNotNull(this, controlReference);
			// Returns null when the created instance does not implement IGuiControl.
			return controlReference.CreateInstance() as IGuiControl;
		}

		#region Private methods

		/// <summary>
		/// Reads forward, adding the controls it finds to the given container, until it reaches the
		/// end tag of the element named containerElementName. Nested Container calls consume their
		/// own end tags, so the outer loop resumes after each nested block.
		/// </summary>
		private void ParseDtmUserInterfaceLayout(XmlReader layoutReader, IGuiContainer container, string containerElementName) {
			while (layoutReader.Read()) {
				// IsStartElement skips whitespace and comments before testing. Unrecognised
				// elements are ignored, but their child elements are still read at this level.
				if(layoutReader.IsStartElement()) {
					if(this.IsKnowXmlElement(layoutReader, LayoutXmlElement.Control)) {
						InitializeControlElement(layoutReader, container);
					} else if(this.IsKnowXmlElement(layoutReader, LayoutXmlElement.CustomControl)) {
						InitializeCustomControlElement(layoutReader, container);
					} else if(this.IsKnowXmlElement(layoutReader, LayoutXmlElement.Splitter)) {
						InitializeSplitterElement(layoutReader, container);
					} else if(this.IsKnowXmlElement(layoutReader, LayoutXmlElement.Container)) {
						InitializeContainerElement(layoutReader, container);
					}
				} else if(layoutReader.NodeType == XmlNodeType.EndElement &&
					this.IsKnowXmlElement(layoutReader, containerElementName)) {
					return;
				}
			}
		}

		/// <summary>
		/// A custom control is created only when Name, ClassName and Assembly are all present;
		/// otherwise the element is skipped. Child elements of a CustomControl are not parsed here,
		/// so the enclosing loop treats them as siblings in the same container.
		/// </summary>
		private void InitializeCustomControlElement(XmlReader layoutReader, IGuiContainer container) {
			if (layoutReader.HasAttributes) {
				string name      = string.Empty;
				string className = string.Empty;
				string assembly  = string.Empty;
				string dock      = string.Empty;
				string visible   = string.Empty;
				string tabIndex  = string.Empty;
				// Attribute names are matched case-insensitively, and unknown attributes are
				// ignored.
				for(int index = 0; index < layoutReader.AttributeCount; index++) {
					layoutReader.MoveToAttribute(index);
					if(this.StringsEqual(layoutReader.LocalName, LayoutXmlAttribute.Name)) {
						name = layoutReader.Value;
					} else if(this.StringsEqual(layoutReader.LocalName, LayoutXmlAttribute.ClassName)) {
						className = layoutReader.Value;
					} else if(this.StringsEqual(layoutReader.LocalName, LayoutXmlAttribute.Assembly)) {
						assembly = layoutReader.Value;
					} else if(this.StringsEqual(layoutReader.LocalName, LayoutXmlAttribute.Dock)) {
						dock = layoutReader.Value;
					} else if(this.StringsEqual(layoutReader.LocalName, LayoutXmlAttribute.Visible)) {
						visible = layoutReader.Value;
					} else if(this.StringsEqual(layoutReader.LocalName, LayoutXmlAttribute.TabIndex)) {
						tabIndex = layoutReader.Value;
					}
				}
				// Returns the reader from the last attribute to the element node, which later
				// reads rely on.
				layoutReader.MoveToElement();
				if(!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(className) && !string.IsNullOrEmpty(assembly)) {
					DynamicReference reference = new DynamicReference(className, assembly);
					// The class is searched for only in the configured module path.
					reference.SearchPaths = new string[] { this.DtmBridge.GuiConfiguration.ModulePath };
					IGuiControl control = this.CreateGuiControl(reference);
					// The created control must derive from WinForms Control, because the
					// properties below are set through that type.
					DbC.Assert(this, control is Control, string.Format(
						GuiHelper.RequireWinFormsControlInheritanceErrorFormat, className));
					control.Name = name;
					this.AssignInteractionManager(control);
					// Defaults are DockStyle.None, visible, and tab index 0. Dock is parsed by
					// exact member name, for example "Fill". If one value fails, the values after
					// it are not applied.
					try {
						(control as Control).Dock    = string.IsNullOrEmpty(dock) ? DockStyle.None : (DockStyle) Enum.Parse(typeof(DockStyle), dock);
						(control as Control).Visible = string.IsNullOrEmpty(visible) || this.ParseBooleanValue(visible);
						(control as Control).TabIndex = string.IsNullOrEmpty(tabIndex) ? 0 : int.Parse(tabIndex);
					} catch(Exception error) {
						DbC.Fail(this, string.Format("Failed to properly configure the '{0}' custom control.", name), error);
					}
					container.AddControl(control);
				}
			}
		}

		/// <summary>
		/// A splitter needs Name and RelatedControl. The related control is looked up among
		/// controls already added to this container, so it must appear earlier in the XML.
		/// </summary>
		private void InitializeSplitterElement(XmlReader layoutReader, IGuiContainer container) {
			if (layoutReader.HasAttributes) {
				string name           = string.Empty;
				string relatedControl = string.Empty;
				string position       = string.Empty;
				for(int index = 0; index < layoutReader.AttributeCount; index++) {
					layoutReader.MoveToAttribute(index);
					if(this.StringsEqual(layoutReader.LocalName, LayoutXmlAttribute.Name)) {
						name = layoutReader.Value;
					} else if(this.StringsEqual(layoutReader.LocalName, LayoutXmlAttribute.RelatedControl)) {
						relatedControl = layoutReader.Value;
					} else if(this.StringsEqual(layoutReader.LocalName, LayoutXmlAttribute.Position)) {
						position = layoutReader.Value;
					}
				}
				layoutReader.MoveToElement();
				if(!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(relatedControl)) {
					IGuiControl related = this.GetControlByName(relatedControl, container);
					DbC.Assert(this, related != null, new LazyString("Failed to find a control the '",
						name, "' Splitter is related to."));
					IGuiSplitter splitter = this.DtmBridge.GuiControlFactory.CreateSplitter();
					splitter.Name = name;
					splitter.RelatedControl = related;
					this.AssignInteractionManager(splitter);
					// The splitter is added before its position is set.
					container.AddControl(splitter);
					if(!string.IsNullOrEmpty(position)) {
						// A trailing percent sign is dropped, so "30%" becomes "30". Enum.Parse
						// accepts a member name or a number, and a number is converted even when
						// no member has that value.
						if(position.EndsWith("%")) {
							position = position.Substring(0, position.Length - 1);
						}
						try {
							splitter.SetPosition((GuiSplitterPosition) Enum.Parse(typeof(GuiSplitterPosition), position));
						} catch(Exception error) {
							DbC.Fail(this, string.Format("Failed to properly configure the '{0}' Splitter control.", name), error);
						}
					}
				}
			}
		}

		/// <summary>
		/// A container element becomes a panel created by the bridge's factory and needs a Name
		/// attribute. Its child elements are then parsed into that panel.
		/// </summary>
		private void InitializeContainerElement(XmlReader layoutReader, IGuiContainer container) {
			if (layoutReader.HasAttributes) {
				string name    = string.Empty;
				string dock    = string.Empty;
				string visible = string.Empty;
				string tabIndex = string.Empty;
				for(int index = 0; index < layoutReader.AttributeCount; index++) {
					layoutReader.MoveToAttribute(index);
					if(this.StringsEqual(layoutReader.LocalName, LayoutXmlAttribute.Name)) {
						name    = layoutReader.Value;
					} else if(this.StringsEqual(layoutReader.LocalName, LayoutXmlAttribute.Dock)) {
						dock    = layoutReader.Value;
					} else if(this.StringsEqual(layoutReader.LocalName, LayoutXmlAttribute.Visible)) {
						visible = layoutReader.Value;
					} else if(this.StringsEqual(layoutReader.LocalName, LayoutXmlAttribute.TabIndex)) {
						tabIndex = layoutReader.Value;
					}
				}
				layoutReader.MoveToElement();
				if(!string.IsNullOrEmpty(name)) {
					IGuiContainer control = this.DtmBridge.GuiControlFactory.CreatePanel();
					DbC.Assert(this, control is Control, string.Format(
						GuiHelper.RequireWinFormsControlInheritanceErrorFormat, LayoutXmlElement.Container));
					control.Name = name;
					this.AssignInteractionManager(control);
					try {
						(control as Control).Dock    = string.IsNullOrEmpty(dock) ? DockStyle.None : (DockStyle) Enum.Parse(typeof(DockStyle), dock);
						(control as Control).Visible = string.IsNullOrEmpty(visible) || this.ParseBooleanValue(visible);
						(control as Control).TabIndex = string.IsNullOrEmpty(tabIndex) ? 0 : int.Parse(tabIndex);
					} catch(Exception error) {
						DbC.Fail(this, string.Format("Failed to properly configure the '{0}' control.", name), error);
					}
					// The panel is added to its parent before its own children are parsed into it.
					container.AddControl(control);
					// An empty element such as <gui:Container .../> has no end tag. Recursing into
					// it would swallow the following sibling elements until the parent's end tag.
					if(!layoutReader.IsEmptyElement) {
						this.ParseDtmUserInterfaceLayout(layoutReader, control, LayoutXmlElement.Container);
					}
				}
			}
		}

		/// <summary>
		/// Searches only the container's direct children by exact, case-sensitive name and takes
		/// the first match. Returns null when nothing matches or the match is not an IGuiControl.
		/// </summary>
		private IGuiControl GetControlByName(string controlName, IGuiContainer container) {
			DbC.Require(this, container is Control,
				string.Format(GuiHelper.RequireWinFormsControlInheritanceErrorFormat, "'container' argument"));
			IGuiControl result = null;
			foreach(Control control in (container as Control).Controls) {
				if(control.Name == controlName) {
					result = control as IGuiControl;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Accepts 0/1, NO/YES and FALSE/TRUE in any letter case, so "Yes" gives true. Any other
		/// text throws GuiInvalidOperationException.
		/// </summary>
		private bool ParseBooleanValue(string value) {
			switch(value.ToUpper())
			{
				case "0":
				case "NO":
				case "FALSE":
					return false;
				case "1":
				case "YES":
				case "TRUE":
					return true;
			}
			throw new GuiInvalidOperationException(string.Format(
				"Unable to parse specified string value to the Boolean type : {0}.", value));
		}

		/// <summary>
		/// Compares case-insensitively using invariant culture rules; two null strings compare
		/// equal.
		/// </summary>
		public bool StringsEqual(string str1, string str2){
			return string.Compare(str1, str2, true, CultureInfo.InvariantCulture) == 0;
		}

		/// <summary>
		/// Requires both the local name and the layout namespace to match.
		/// </summary>
		private bool IsKnowXmlElement(XmlReader reader, string elementName) {
			return this.StringsEqual(reader.LocalName, elementName) && this.IsKnowXmlNamespace(reader);
		}

		private bool IsKnowXmlNamespace(XmlReader reader) {
			return this.StringsEqual(reader.NamespaceURI, DtmUserInterfaceBuilder._LayoutXmlNamespace);
		}

		/// <summary>
		/// Local names of the layout elements, compared case-insensitively.
		/// </summary>
		private struct LayoutXmlElement {
			public static readonly string UserInterfaceLayout = "UserInterfaceLayout";
			public static readonly string Control             = "Control";
			public static readonly string CustomControl       = "CustomControl";
			public static readonly string Container           = "Container";
			public static readonly string Splitter            = "Splitter";
		}

		/// <summary>
		/// Attribute names read from layout elements, compared case-insensitively.
		/// </summary>
		private struct LayoutXmlAttribute {
			public static readonly string Name           = "Name";
			public static readonly string Type           = "Type";
			public static readonly string Dock           = "Dock";
			public static readonly string Visible        = "Visible";
			public static readonly string TabIndex       = "TabIndex";
			public static readonly string ClassName      = "ClassName";
			public static readonly string Assembly       = "Assembly";
			public static readonly string RelatedControl = "RelatedControl";
			public static readonly string Position       = "Position";
		}

		/// <summary>
		/// This enumeration values must correspond 
		/// to the DTM user interface layout XML elements.
		/// </summary>
		private enum KnowControlType {
			/// <summary>
			/// Member names are compared exactly against the control type string passed to
			/// CreateGuiControl.
			/// </summary>
			IdentificationArea,
			NavigationArea,
			TabbedNavigationArea,
			NavigationTree,
			DisplayArea,
			ActionArea,
			ToolBar,
			StatusBar
		}

		#endregion Private methods
	}
}
