using System;

namespace ZenbeFen.GenericUI.EddDataTypes
{
	#region EddDataTypeNames
	/// <summary>
	/// Contains identifiers (strings) of EDD-Data-Types, which indicates, what type or subtype the variables has.
	/// <remarks>
	/// <p>
	/// The Simple-EDD-Types could be only one of:
	/// <list type="bullet">
	/// <item><term><see cref="Integer"/></term></item>
	/// <item><term><see cref="Float"/></term></item>
	/// <item><term><see cref="Index"/></term></item>
	/// <item><term><see cref="Double"/></term></item>
	/// <item><term><see cref="UnsignedInteger"/></term></item>
	/// </list>
	/// The Enumerated-EDD-Types could be only one of:
	/// <list type="bullet">
	/// <item><term><see cref="Enumerated"/></term></item>
	/// <item><term><see cref="BitEnumerated"/></term></item>
	/// </list>
	/// The Time-EDD-Types could be only one of:
	/// <list type="bullet">
	/// <item><term><see cref="Date"/></term></item>
	/// <item><term><see cref="Time"/></term></item>
	/// <item><term><see cref="DateAndTime"/></term></item>
	/// <item><term><see cref="Duration"/></term></item>
	/// <item><term><see cref="TimeValue"/></term></item>
	/// </list>
	/// The String-EDD-Types could be only one of:
	/// <list type="bullet">
	/// <item><term><see cref="BitString"/></term></item>
	/// <item><term><see cref="VisibleString"/></term></item>
	/// <item><term><see cref="AsciiString"/></term></item>
	/// <item><term><see cref="OctetString"/></term></item>
	/// <item><term><see cref="PackedAsciiString"/></term></item>
	/// <item><term><see cref="EucString"/></term></item>
	/// <item><term><see cref="PasswordString"/></term></item>
	/// </list>
	/// </p>
	/// </remarks>
	/// </summary>
	public sealed class EddDataTypeNames
	{
		/// <summary>
		/// Private constructor: the class only holds string constants and is never instantiated.
		/// </summary>
		private EddDataTypeNames()
		{
		}
		
		// EDD-Data-Types

		#region Simple Variable
       
		/// <summary>
		/// A signed integer data type. May have a special format, for example Gain.
		/// <para>Does NOT support the attribute 'class'.</para>
		/// <para>The edit format starts with 'e' followed by decimal digits, for example 'e6'</para>
		/// </summary>
		public const string Integer          = "INTEGER";
		/// <summary>
		/// A floating point number in the 32-Bit IEEE-format. May have a special format, for example Gain.
		/// <para>Does NOT support the attribute 'class'.</para>
		/// <para>The edit format starts with a percentage '%' followed by an integer number for the total
		/// number of digits (not considering the exponent) and a '.' and another integer number for
		/// the digits behind the point, for example '%5.2'</para>
		/// </summary>
		public const string Float            = "FLOAT";
		/// <summary>
		/// An unsigned integer data type, that represents a subset of integers. May have a special format, for example Gain.
		/// <para>Provides: value (INTEGER)</para>
		/// <para>Does NOT support the attribute 'class'.</para>
		/// <para>The edit format starts with 'e' followed by decimal digits, for example 'e6'</para>
		/// </summary>
		public const string Index            = "INDEX";
		/// <summary>
		/// A floating point number in the 64-Bit IEEE-format. May have a special format, for example Gain.
		/// <para>Does NOT support the attribute 'class'.</para>
		/// <para>The edit format starts with a percentage '%' followed by an integer number for the total
		/// number of digits (not considering the exponent) and a '.' and another integer number for
		/// the digits behind the point, for example '%5.2'</para>
		/// </summary>
		public const string Double           = "DOUBLE";
		/// <summary>
		/// An unsigned integer data type. May have a special format, for example Gain.
		/// <para>Does NOT support the attribute 'class'.</para>
		/// <para>The edit format starts with 'e' followed by decimal digits, for example 'e6'</para>
		/// </summary>
		public const string UnsignedInteger  = "UNSIGNED_INTEGER";
		

		#endregion

		#region Enumerated Variable
       
		/// <summary>
		/// A positive (unsigned) integer, which is used to select a single value from a number of
		/// enumerated alternatives.
		/// </summary>
		public const string Enumerated       = "ENUMERATED";
		/// <summary>
		/// Contains unsigned integer bits and reserved bits.
		/// In addition, - individual bits may have a name and - the collection
		/// of these bits to form a value may have a name. Thus,
		/// - each bit may have a meaning and
		/// - the collection of two or more bits may form a selection from a number
		/// of alternatives.
		/// It is possible to combine more than one bit to form an enumerated value
		/// </summary>
		public const string BitEnumerated    = "BIT_ENUMERATED";
		  
		#endregion
		
		#region Time Variable
		
		/// <summary>
		/// A year / month / day .
		/// <para>Does NOT support the attribute 'class'.</para>
		/// </summary>
		public const string Date             = "DATE";
		/// <summary>
		/// An hour / minute/ second.
		/// <para>Does NOT support the attribute 'class'.</para>
		/// </summary>
		public const string Time             = "TIME";
		/// <summary>
		/// A <see cref="Date"/> and a <see cref="Time"/>.
		/// <para>Does NOT support the attribute 'class'.</para>
		/// </summary>
		public const string DateAndTime      = "DATE_AND_TIME";
		/// <summary>
		/// Unsigned number of hours, minutes, and seconds.
		/// <para>Does NOT support the attribute 'class'.</para>
		/// </summary>
		public const string Duration         = "DURATION";
		/// <summary>
		/// A Date & Time value, adevice-specific bitstring.
		/// <para>Does NOT support the attribute 'class'.</para>
		/// </summary>
		public const string TimeValue        = "TIME_VALUE";
      
		#endregion
      
		#region String Variable

		/// <summary>
		/// A bit string. Contains non-significant bits.
		/// <para>The edit format starts with 'x' followed by decimal digits, for example 'x8'</para>
		/// </summary>
		public const string BitString          = "BITSTRING";
		/// <summary>
		/// A VisibleString contains printable printable ASCII-characters.
		/// <para>The edit format starts with 's' followed by decimal digits, for example 's8'</para>
		/// </summary>
		public const string VisibleString      = "VISIBLE";
		/// <summary>
		/// An ASCII string is similar to a <see cref="VisibleString"/> except that it can contain characters
		/// reserved for device use.
		/// <para>The edit format starts with 'a' followed by decimal digits, for example 'a8'</para>
		/// </summary>
		public const string AsciiString        = "ASCII";
		/// <summary>
		/// An octet string.
		/// <para>Does NOT support the attribute 'class'.</para>
		/// <para>The edit format starts with 'b' followed by decimal digits, for example 'b8'</para>
		/// </summary>
		public const string OctetString       = "OCTET";
		/// <summary>
		/// A set of 6-bit ASCII characters packed into a sequence of octets, as specified in
		/// IEEE Std P1073.0.1-2001.
		/// <para>The edit format starts with 'p' followed by decimal digits, for example 'p8'</para>
		/// </summary>
		public const string PackedAsciiString  = "PACKED_ASCII";
		/// <summary>
		/// Multi-Byte characters provided as Unicode UCS-2. Each UCS-2 character is encoded in two chars.
		/// Not NUL-terminated.
		/// <p> .NET: The character encoding is System.Text.Encoding.BigEndianUnicode.</p>
		/// <para>The edit format starts with 'u' followed by decimal digits, for example 'u8'</para>
		/// </summary>
		public const string EucString       = "EUC";
		/// <summary>
		/// A text with hidden characters.
		/// <para>The edit format starts with 'p' followed by decimal digits, for example 'p8'</para>
		/// </summary>
		public const string PasswordString  = "PASSWORD";
		
		#endregion
	}
	#endregion
}

namespace ZenbeFen.GenericUI.Logic
{
	#region Base class StateMachineTransitionCompletedEventArgs

	/// <summary>
	/// Provides data for the <see cref="IGuiStateMachine.TransitionCompleted"/> event.
	/// </summary>
	public class StateMachineTransitionCompletedEventArgs : EventArgs
	{
		#region Members

		/// <summary>
		/// Integer ids, so derived args can cast them to their own enums.
		/// </summary>
		private readonly int _StateID;
		private readonly int _EventID;
		private readonly object _ActionResult;
		/// <summary>
		/// Null when the transition completed without an exception.
		/// </summary>
		private readonly Exception _Error;

		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="StateMachineTransitionCompletedEventArgs"/> class.
		/// </summary>
		/// <param name="stateID">The ID of the old state.</param>
		/// <param name="eventID">The ID of the triggering event.</param>
		/// <param name="actionResult">The result from the executed transition action.</param>
		/// <param name="error">Contains the catched exception if an error occurred.</param>
		public StateMachineTransitionCompletedEventArgs(int stateID, int eventID, object actionResult, Exception error)
		{
			_StateID = stateID;
			_EventID = eventID;
			_ActionResult = actionResult;
			_Error = error;
		}

		#endregion

		/// <summary>
		/// Determines the source state of the just completed transition.
		/// </summary>
		public int StateID
		{
			get { return _StateID; }
		}

		/// <summary>
		/// Determines the signal which triggered the just completed transition.
		/// </summary>
		public int EventID
		{
			get { return _EventID; }
		}

		/// <summary>
		/// Allows reading the result from the just executed transition action.
		/// </summary>
		public object ActionResult
		{
			get { return _ActionResult; }
		}

		/// <summary>
		/// Allows reading the exception cached duringtransition.
		/// </summary>
		public Exception Error
		{
			get { return _Error; }
		}
	}

	#endregion

	#region Child class EddEntityStateMachineTransitionCompletedEventArgs

	/// <summary>
	/// Provides data for the <see cref="EddEntityStateMachine.TransitionCompleted"/> event.
	/// </summary>
	public class EddEntityStateMachineTransitionCompletedEventArgs : StateMachineTransitionCompletedEventArgs
	{
		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="EddEntityStateMachineTransitionCompletedEventArgs"/> class.
		/// </summary>
		/// <param name="stateID">The ID of the old state.</param>
		/// <param name="eventID">The ID of the triggering event.</param>
		/// <param name="actionResult">The result from the executed transition action.</param>
		/// <param name="error">Contains the catched exception if an error occurred.</param>
		public EddEntityStateMachineTransitionCompletedEventArgs(int stateID, int eventID, object actionResult, Exception error)
			: base(stateID, eventID, actionResult, error)
		{
		}

		#endregion

		/// <summary>
		/// Allows reading the source state of the just completed transition.
		/// </summary>
		public EddEntityState EntityState
		{
			// Plain cast; an id not defined in EddEntityState yields an undefined enum value
			// without an error.
			get { return (EddEntityState)StateID; }
		}

		/// <summary>
		/// Allows reading the signal which triggered the just completed transition.
		/// </summary>
		public EddEntitySignal EntitySignal
		{
			// Plain cast with the same rule as EntityState.
			get { return (EddEntitySignal)EventID; }
		}
	}

	#endregion

	#region Child class EddEntityStateMachineBeforeSendSignalEventArgs

	/// <summary>
	/// Provides data for the <see cref="EddEntityStateMachine.BeforeSendSignal"/> event.
	/// </summary>
	public class EddEntityStateMachineBeforeSendSignalEventArgs : System.ComponentModel.CancelEventArgs
	{
		#region Members

		private readonly EddEntitySignal _Signal;
		private readonly object[] _Arguments;

		#endregion

		#region Construction

		/// <summary>
		/// args may be empty but is null only if a caller passes null explicitly.
		/// </summary>
		public EddEntityStateMachineBeforeSendSignalEventArgs(EddEntitySignal signal, params object[] args)
		{
			_Signal = signal;
			// The array is stored without copying, so handlers see and can change the caller's
			// elements.
			_Arguments = args;
		}

		#endregion

		/// <summary>
		/// Allows reading which signal is going to be sent.
		/// </summary>
		public EddEntitySignal Signal
		{
			get { return _Signal; }
		}

		/// <summary>
		/// Allows accessing the optional transition arguments.
		/// </summary>
		public object[] Arguments
		{
			get { return _Arguments; }
		}
	}

	#endregion
}
