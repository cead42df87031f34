using System.Drawing;
using ZenbeFen.GenericUI.Presentation.Controls;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Presentation.Messages
{
	
	/// <summary>
	/// Tell the DTM to show the specified form on a designated position instead of a possibly added place-holder marker.
	/// </summary>
    public class GuiDtmShowEmbeddedFormMessage : IGuiMessage
	{
		/// <summary>
		/// All fields are readonly; the message is immutable after construction.
		/// </summary>
		private readonly IGuiForm _EmbeddedForm;
		private readonly Point _DesiredLocation;
		private readonly bool _Modal;
		private readonly IGuiControl _LocationContext;

		#region Construction

		/// <summary>
		/// Initializes a new instance of the <b>GuiDtmShowEmbeddedFormMessage</b> class.
		/// </summary>	
		/// <param name="form">A <see cref="IGuiForm"/> representing the form to be shown as an embedded sub-form.</param>
		/// <param name="modal">True, if we make the form modal in regard to the other forms.</param>
		/// <param name="desiredLocation">The desired location.</param>
		public GuiDtmShowEmbeddedFormMessage(IGuiForm form, bool modal, Point desiredLocation, IGuiControl locationContext)
		{
			// A form is required; locationContext may be null, making it optional.
			DbC.RequireParameterNotNull(this, form);

			_EmbeddedForm = form;
			_DesiredLocation = desiredLocation;
			_Modal = modal;
			// Optional control that the desired location refers to.
			_LocationContext = locationContext;
		}

		#endregion

		/// <summary>
		/// Only used by the sub-class! Not assigned here.
		/// </summary>
		public IGuiInteractionClient Source
		{
			// Always null here, so a receiver cannot tell which interaction client sent this
			// message.
			get { return null; }
		}

		/// <summary>
		/// Returns the formn to be shown embedded.
		/// </summary>
		public IGuiForm EmbeddedForm
		{
			get { return _EmbeddedForm; }
		}

		/// <summary>
		/// Returns the desired location.
		/// </summary>
		public Point DesiredLocation
		{
			get { return _DesiredLocation; }
		}

		/// <summary>
		/// Returns the modalness of the embedded form.
		/// </summary>
		public bool Modal
		{
			get { return _Modal; }
		}

		/// <summary>
		/// Returns the optional location context.
		/// </summary>
		public IGuiControl LocationContext
		{
			get { return _LocationContext; }
		}
    }
}
