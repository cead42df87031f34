using System;
using System.Runtime.Serialization;


namespace ZenbeFen.GenericUI.Configuration.Common
{
    #region ConfigurationException

    /// <summary>
    /// This is a general exception class for the ZenbeFen.GenericUI.Configuration.Common package library.
    /// </summary>
    [Serializable()]
    public class ConfigurationException
        : ApplicationException, ISerializable
    {
        //*******************************************************************
        #region CONSTRUCTORS

        /// <summary>
        /// Initializes new instance of the ConfigurationException class.
        /// </summary>
        public ConfigurationException()
            : base("Error in the ZenbeFen.GenericUI.Configuration.Common.")
        { }

        /// <summary>
        /// Initializes new instance of the ConfigurationException class.
        /// </summary>
        /// <param name="message">The exception message.</param>
        public ConfigurationException(string message)
            : base(message)
        { }

        /// <summary>
        /// Initializes new instance of the ConfigurationException class.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="innerException">The inner exception.</param>
        public ConfigurationException(string message, Exception innerException)
            : base(message, innerException)
        { }

        /// <summary>
        /// Initializes new instance of the ConfigurationException class.
        /// </summary>
        /// <param name="info">Serialization information object.</param>
        /// <param name="context">Stream context.</param>
        protected ConfigurationException(
            SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #endregion
    }

    #endregion


    #region ConfigurationArgumentException

    /// <summary>
    /// The configuration package argument exception class.
    /// </summary>
    [Serializable()]
    public class ConfigurationArgumentException
        : ConfigurationException, ISerializable
    {
        //*******************************************************************
        #region FIELDS

        /// <summary>
        /// Holds the parameter name.
        /// </summary>
        private string _ParamName = null;

        #endregion


        //*******************************************************************
        #region CONSTRUCTORS

        /// <summary>
        /// Initializes new instance of the ConfigurationArgumentException class.
        /// </summary>
        public ConfigurationArgumentException()
            : base("Value does not fall within the expected range.")
        { }

        /// <summary>
        /// Initializes new instance of the ConfigurationArgumentException class.
        /// </summary>
        /// <param name="message">The exception message.</param>
        public ConfigurationArgumentException(string message)
            : base(message)
        { }

        /// <summary>
        /// Initializes new instance of the ConfigurationArgumentException class.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="innerException">The inner exception.</param>
        public ConfigurationArgumentException(string message, Exception innerException)
            : base(message, innerException)
        { }

        /// <summary>
        /// Initializes new instance of the ConfigurationArgumentException class.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="paramName">The name of parameter that caused exception.</param>
        public ConfigurationArgumentException(string message, string paramName)
            : base(message)
        { _ParamName = paramName; }

        /// <summary>
        /// Initializes new instance of the ConfigurationArgumentException class.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="paramName">The name of parameter that caused exception.</param>
        /// <param name="innerException">The inner exception.</param>
        public ConfigurationArgumentException(string message, string paramName, Exception innerException)
            : base(message, innerException)
        { _ParamName = paramName; }

        /// <summary>
        /// Initializes new instance of the ConfigurationArgumentException class.
        /// </summary>
        /// <param name="info">Serialization information object.</param>
        /// <param name="context">Stream context.</param>
        protected ConfigurationArgumentException(
            SerializationInfo info, StreamingContext context)
            : base(info, context)
        { _ParamName = info.GetString("ParamName"); }

        #endregion


        //*******************************************************************
        #region WORKING METHODS

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Validate serialization information object.
            if (info == null)
                throw new ArgumentNullException("info");
            // Call base implementation of GetObjectData to populate
            // this serialization information object.
            base.GetObjectData(info, context);
            // Add one additional serialization information item (the parameter name) - and we are done!
            info.AddValue("ParamName", _ParamName, typeof(string));
        }

        #endregion


        //*******************************************************************
        #region PROPERTIES: Overridden

        /// <summary>
        /// Gets the exception message and invalid parameter name, if parameter name is provided.
        /// </summary>
        public override string Message
        {
            // The parameter name is appended on its own line only when one was supplied. For
            // example, "Value cannot be null." is followed by "Parameter name: font". With a null
            // or empty name the base message is returned unchanged.
            get
            {
                // The base holds only the plain message. The parameter name is never stored in it,
                // so it is added on every read of Message.
                string baseMsg = base.Message;
                if ((_ParamName != null) && (_ParamName.Length != 0))
                    // Format the message by adding the name of the invalid parameter.
                    return baseMsg + Environment.NewLine
                        + string.Format("Parameter name: {0}", _ParamName);
                else
                    return baseMsg;
            }
        }

        /// <summary>
        /// Gets the invalid parameter name, if it is provided.
        /// </summary>
        /// <returns>The invalid parameter name; otherwise - <b>null</b>.</returns>
        public virtual string ParamName
        {
            // This is null unless a constructor taking paramName was used.
            // ConfigurationArgumentNullException takes (paramName, message), the reverse of this
            // class's (message, paramName). After deserialization the value comes from the
            // "ParamName" entry, so GetObjectData and the serialization constructor must keep
            // using the same key.
            get { return _ParamName; }
        }

        #endregion
    }

    #endregion


    #region ConfigurationArgumentNullException

    /// <summary>
    /// The configuration package null argument exception class.
    /// </summary>
    [Serializable()]
    public class ConfigurationArgumentNullException
        : ConfigurationArgumentException
    {
        //*******************************************************************
        #region FIELDS

        private static string _NullMessage = null;

        #endregion


        //*******************************************************************
        #region CONSTRUCTORS

        /// <summary>
        /// Initializes new instance of the ConfigurationArgumentNullException class.
        /// </summary>
        public ConfigurationArgumentNullException()
            : base(NullMessage)
        { }

        /// <summary>
        /// Initializes new instance of the ConfigurationArgumentNullException class.
        /// </summary>
        /// <param name="paramName">The name of parameter that caused exception.</param>
        public ConfigurationArgumentNullException(string paramName)
            : base(NullMessage, paramName)
        { }

        /// <summary>
        /// Initializes new instance of the ConfigurationArgumentNullException class.
        /// </summary>
        /// <param name="paramName">The name of parameter that caused exception.</param>
        /// <param name="message">The exception message.</param>
        public ConfigurationArgumentNullException(string paramName, string message)
            : base(message, paramName)
        { }

        /// <summary>
        /// Initializes new instance of the ConfigurationArgumentNullException class.
        /// </summary>
        /// <param name="info">Serialization information object.</param>
        /// <param name="context">Stream context.</param>
        protected ConfigurationArgumentNullException(
            SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #endregion


        //*******************************************************************
        #region PROPERTIES

        /// <summary>
        /// Gets the predefind exception message.
        /// </summary>
        private static string NullMessage
        {
            // Constructor initializers can reference only static members, which is why the shared
            // message is a static property.
            get
            {
                // Initialization is lazy and has no lock. Concurrent first calls all assign the
                // same literal, so the returned text is the same whichever write lands last.
                if (_NullMessage == null)
                    _NullMessage = "Value cannot be null.";

                return _NullMessage;
            }
        }

        #endregion
    }

    #endregion


    #region ConfigurationArgumentOutOfRangeException

    /// <summary>
    /// The configuration package argument out of range exception class.
    /// </summary>
    [Serializable()]
    public class ConfigurationArgumentOutOfRangeException
        : ConfigurationArgumentException
    {
        //*******************************************************************
        #region CONSTRUCTORS

        /// <summary>
        /// Initializes new instance of the ConfigurationArgumentOutOfRangeException class.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="paramName">The name of parameter that caused exception.</param>
        public ConfigurationArgumentOutOfRangeException(string message, string paramName)
            : base(message, paramName)
        { }

        /// <summary>
        /// Initializes new instance of the ConfigurationArgumentOutOfRangeException class.
        /// </summary>
        /// <param name="info">Serialization information object.</param>
        /// <param name="context">Stream context.</param>
        protected ConfigurationArgumentOutOfRangeException(
            SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #endregion
    }

    #endregion


    #region ConfigurationInvalidOperationException

    /// <summary>
    /// The configuration package invalid operation exception class.
    /// </summary>
    [Serializable()]
    public class ConfigurationInvalidOperationException
        : ConfigurationException
    {
        //*******************************************************************
        #region CONSTRUCTORS

        /// <summary>
        /// Initializes new instance of the ConfigurationInvalidOperationException class.
        /// </summary>
        public ConfigurationInvalidOperationException()
            : base("Operation is not valid due to the current state of the object.")
        { }

        /// <summary>
        /// Initializes new instance of the ConfigurationInvalidOperationException class.
        /// </summary>
        /// <param name="message">The exception message.</param>
        public ConfigurationInvalidOperationException(string message)
            : base(message)
        { }

        /// <summary>
        /// Initializes new instance of the ConfigurationInvalidOperationException class.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="innerException">The inner exception.</param>
        public ConfigurationInvalidOperationException(string message, Exception innerException)
            : base(message, innerException)
        { }

        /// <summary>
        /// Initializes new instance of the ConfigurationInvalidOperationException class.
        /// </summary>
        /// <param name="info">Serialization information object.</param>
        /// <param name="context">Stream context.</param>
        protected ConfigurationInvalidOperationException(
            SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #endregion
    }

    #endregion
}
