/*
 * Immutable, serializable and COM-visible record of what is needed to invoke a menu module: parent
 * module id, label, modality, ProgID and init string, all set once by the constructor. IsEmpty
 * flags data lacking a parent module id or ProgID.
 */
using System;
using System.Runtime.InteropServices;

using SDKTYPELIBLib;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer
{
	[Serializable]
	[ComVisible(true)]
	public sealed class SdkMenuModuleInvokeData : ISDKMenuModuleInvokeData
	{
		#region Public Properties

		public string ParentModuleId
		{
			get { return _ParentModuleId; }
		}

		public string Label
		{
			get { return _Label; }
		}

		public bool IsModal
		{
			get { return _IsModal; }
		}

		public string ProgId
		{
			get { return _ProgId; }
		}

		public string InitString
		{
			get { return _InitString; }
		}

		public bool IsEmpty
		{
			// Label and InitString are not checked; for example, parent "P" with ProgId "" counts
			// as empty.
			get { return (string.IsNullOrEmpty(ParentModuleId) || string.IsNullOrEmpty(ProgId)); }
		}

		#endregion


		#region Private fields

		private readonly string _InitString;
		private readonly string _ProgId;
		private readonly bool _IsModal;
		private readonly string _ParentModuleId;
		private readonly string _Label;

		#endregion


		#region Public constructors

		/// <summary>
		/// No argument checks are made; null values are stored as given.
		/// </summary>
		public SdkMenuModuleInvokeData(string parentModuleId, string label, bool isModal, string progId, string initString)
		{
			_ParentModuleId = parentModuleId;
			_Label = label;
			_IsModal = isModal;
			_ProgId = progId;
			_InitString = initString;
		}

		#endregion
	}
}
