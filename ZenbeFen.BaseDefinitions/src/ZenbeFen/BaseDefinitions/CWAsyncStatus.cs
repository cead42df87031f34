namespace ZenbeFen.BaseDefinitions
{
    /// <summary>
    /// Async status interface
    /// </summary>
    public class CWAsyncStatus : ICWAsyncStatus
    {
        /// <summary>
        /// Result container
        /// </summary>
        private object _objResult;
        /// <summary>
        /// Status container
        /// </summary>
        private CWSTATUS _enStatus;

        /// <summary>
        /// Text container
        /// </summary>
        private string _strErrorInformation;

        /// <summary>
        /// Empty constructor
        /// </summary>
        public CWAsyncStatus()
        {
        }

        /// <summary>
        /// Data containing expected function result
        /// </summary>
        public virtual object Result
        {
            get
            {
                return this._objResult;
            }
            set
            {
                this._objResult = value;
            }
        }

        /// <summary>
        /// Containing the status of the function
        /// </summary>
        public virtual CWSTATUS Status
        {
            get
            {
                return this._enStatus;
            }
            set
            {
                this._enStatus = value;
            }
        }

        /// <summary>
        /// More detailed information related to the status code
        /// </summary>
        public string ErrorInformation
        {
            get { return _strErrorInformation; }
            set { _strErrorInformation = value; }
        }
    }
}
