/*
 * Turns one control element of the layout XML into a control. It reads the name, type, dock,
 * visible and tab index attributes, creates the control from its type, connects it to the
 * interaction manager, applies the layout values and adds it to the container. An element missing
 * either name or type is skipped.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Presentation.Controls;


namespace ZenbeFen.GenericUI.Presentation {
	public partial class DtmUserInterfaceBuilder {
		private void InitializeControlElement(XmlReader layoutReader, IGuiContainer container) {
			if (layoutReader.HasAttributes) {
				string name     = string.Empty;
				string type     = string.Empty;
				string dock     = string.Empty;
				string visible  = string.Empty;
				string tabIndex = string.Empty;
				for(int index = 0; index < layoutReader.AttributeCount; index++) {
					layoutReader.MoveToAttribute(index);
					if(this.StringsEqual(layoutReader.LocalName, LayoutXmlAttribute.Name)) {
						name = layoutReader.Value;
					} else if(this.StringsEqual(layoutReader.LocalName, LayoutXmlAttribute.Type)) {
						type = layoutReader.Value;
					} else if(this.StringsEqual(layoutReader.LocalName, LayoutXmlAttribute.Dock)) {
						dock = layoutReader.Value;
					} else if(this.StringsEqual(layoutReader.LocalName, LayoutXmlAttribute.Visible)) {
						visible = layoutReader.Value;
					} else if(this.StringsEqual(layoutReader.LocalName, LayoutXmlAttribute.TabIndex)) {
						tabIndex = layoutReader.Value;
					}
				}
				// Returns the reader from the last attribute to the element, so the caller's
				// reading continues from there.
				layoutReader.MoveToElement();
				if(!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(type)) {
					IGuiControl control = this.CreateGuiControl(type);
					DbC.Assert(this, control is Control, string.Format(
						GuiHelper.RequireWinFormsControlInheritanceErrorFormat, type));
					control.Name = name;
					this.AssignInteractionManager(control);
					// Empty attributes default to no docking, visible and a tab index of 0.
					// Enum.Parse as called here is case-sensitive and expects DockStyle names. A
					// dock or tab index value that fails to parse is reported through DbC.Fail
					// with the control's name.
					try {
						(control as Control).Dock    = string.IsNullOrEmpty(dock) ? DockStyle.None : (DockStyle) Enum.Parse(typeof(DockStyle), dock);
						(control as Control).Visible = string.IsNullOrEmpty(visible) || this.ParseBooleanValue(visible);
						(control as Control).TabIndex = string.IsNullOrEmpty(tabIndex) ? 0 : int.Parse(tabIndex);
					} catch(Exception error) {
						DbC.Fail(this, string.Format("Failed to properly configure the '{0}' control.", name), error);
					}
					container.AddControl(control);
				}
			}
		}
	}
}
