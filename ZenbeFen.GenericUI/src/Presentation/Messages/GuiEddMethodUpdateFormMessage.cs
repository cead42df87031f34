using System;
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.Presentation.Messages
{
	/// <summary>
	/// Update the EDD Method form.
	/// </summary>
	public class GuiEddMethodUpdateFormMessage : IGuiMessage
	{
		private string _FormCaption;
		private string _MethodName;
		private string _MethodPromptMessage;
		private MethodElements _VisibleElements;
		private MethodButtonsState _ButtonsState;
		private EddMethodExecutionStatus _MethodStatus;
		private MethodIcon _Icon;
		private IEddEnumItem[] _Choises;
		private IEddEnumItem[] _MultiChoises;
		private object _ChoisesValue;
		private object _MultiChoisesValue;
		private string _EditVariableName;
		/// <summary>
		/// ReadWrite is the default handling unless set.
		/// </summary>
		EddHandlingFlags _CustomHandling;

		/// <summary>
		/// Defaults mark each part as unset, so a receiver updates only what the sender assigned:
		/// null strings and arrays, NotChanged elements, Unknown icon, status and buttons.
		/// </summary>
		public GuiEddMethodUpdateFormMessage()
		{
			_FormCaption = null;
			_MethodName = null;
			_MethodPromptMessage = null;
			_VisibleElements = MethodElements.NotChanged;
			_MethodStatus = EddMethodExecutionStatus.UNKNOWN;
			_Icon = MethodIcon.Unknown;
			_ButtonsState = MethodButtonsState.Unknown;
			_Choises = null;
			_ChoisesValue = null;
			_MultiChoises = null;
			_MultiChoisesValue = null;
			_EditVariableName = null;
			_CustomHandling = EddHandlingFlags.ReadWrite;
		}

		/// <summary>
		/// Only used by the sub-class! Not assigned here.
		/// </summary>
		public IGuiInteractionClient Source
		{
			get { return null; }
		}


		/// <summary>
		/// Caption for the form.
		/// </summary>
		public string FormCaption
		{
			get { return _FormCaption; }
			set { _FormCaption = value; }
		}

		/// <summary>
		/// Name of the EDD Method.
		/// </summary>
		public string MethodName
		{
			get { return _MethodName; }
			set { _MethodName = value; }
		}

		/// <summary>
		/// Defines, which elements of the method GUI should be visible.
		/// It is a value of the flag-enum <see cref="MethodElements"/>.
		/// </summary>
		[Flags]
		public enum MethodElements
		{
			Empty = 0,
			Choice = 1,
			PromptMessage = 2,
			Icon = 4,
			Edit = 8,
			Button = 16,
			MultiChoice = 32,
			MenuDisplay = 64,

			/// <summary>
			/// Sign bit only, outside all the other flags, so it cannot come from combining them;
			/// it means leave visibility as it is rather than hide everything, which Empty does.
			/// </summary>
			NotChanged = Int32.MinValue,
			MethodElementNone = Empty,
			MethodElementChoice = MenuDisplay,
			MethodElementChoice_Enum = Choice,
			MethodElementMulti_Enum = MultiChoice,
			MethodElementsMessageBox = PromptMessage | Icon | Button,
			None = Empty,
			SingleChoise = Choice,
			MultipleChoise = MultiChoice,
			MethodPromptMessage = PromptMessage,
			DialogButton = Button,
			EditVariable = Edit,
			CustomChoise = MenuDisplay,
		}

		public MethodElements VisibleElements
		{
			set { _VisibleElements = value; }
			get { return _VisibleElements; }
		}

		/// <summary>
		/// A value of the enum <see cref="EddMethodExecutionStatus"/>.
		/// </summary>
		public EddMethodExecutionStatus MethodStatus
		{
			get { return _MethodStatus; }
			set { _MethodStatus = value; }
		}

		/// <summary>
		/// A value of the enum <see cref="MethodIcon"/>
		/// </summary>
		public enum MethodIcon
		{
			None = 0,
			Question = 1,
			Exclamation = 2,
			Information = 3,
			Error = 4,
			/// <summary>
			/// Unknown means the icon was not set, as opposed to None, which shows no icon.
			/// </summary>
			Unknown = 5,
			Info = Information,
			Query = Question,
			Warning = Exclamation,
			Undefined = Unknown,
		}

		public MethodIcon Icon
		{
			get { return _Icon; }
			set { _Icon = value; }
		}

		/// <summary>
		/// The message for the user of what to do with this method.
		/// </summary>
		public string MethodPromptMessage
		{
			set { _MethodPromptMessage = value; }
			get { return _MethodPromptMessage; }
		}


		[Flags]
		public enum MethodButtonsState
		{
			/// <summary>
			/// Unknown is 0, so it cannot be tested with HasFlag; it means the state was not set.
			/// </summary>
			Unknown = 0,
			/// <summary>
			/// The flag values start at 2; 1 is not used.
			/// </summary>
			AllButtonsDisabled = 2,
			AbortButtonEnabled = 4,
			DialogButtonEnabled = 8,
			Undefined = Unknown,
			MethodButtonsNone = AllButtonsDisabled,
			MethodButtonsAbort = AbortButtonEnabled,
			MethodButtonsOK = DialogButtonEnabled,
			MethodButtonsCancel = DialogButtonEnabled,
			Hidden = AllButtonsDisabled,
		}

		public MethodButtonsState ButtonsState
		{
			set { _ButtonsState = value; }
			get { return _ButtonsState; }
		}

		/// <summary>
		/// Array of key and string pairs, which should be shown in a choise box.
		/// </summary>
		public IEddEnumItem[] Choises
		{
			set { _Choises = value; }
			get { return _Choises; }
		}

		/// <summary>
		/// Array of key and string pairs, which should be shown in a multi select choise box.
		/// </summary>
		public IEddEnumItem[] MultiChoises
		{
			set { _MultiChoises = value; }
			get { return _MultiChoises; }
		}

		/// <summary>
		/// The value of the selected choise items.
		/// </summary>
		public object ChoisesValue
		{
			set { _ChoisesValue = value; }
			get { return _ChoisesValue; }
		}

		/// <summary>
		/// The value of the selected multi choise items.
		/// </summary>
		public object MultiChoisesValue
		{
			set { _MultiChoisesValue = value; }
			get { return _MultiChoisesValue; }
		}

		/// <summary>
		/// The name of the variable, which should be displayed in the edit box.
		/// If it is empty or null, no edit will be shown.
		/// </summary>
		public string EditVariableName
		{
			set { _EditVariableName = value; }
			get { return _EditVariableName; }
		}

		public EddHandlingFlags CustomHandling
		{
			get { return _CustomHandling; }
			set { _CustomHandling = value; }
		}
	}
}
