namespace iProfessionalLibrary
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	///    Dispatch interface for iPipeJointX Control
	/// </summary>
	[Guid("90CF0EF4-91B4-4FA0-9342-B0FB9C17A47E")]
	[ComImport()]
	[TypeLibType(((short)(4160)))]
	public interface IiPipeJointX
	{
		/// <summary>
		///Lock method.
		/// </summary>
		[DispId(2)]
		void Lock();
		
		/// <summary>
		///Unlock method.
		/// </summary>
		[DispId(3)]
		void Unlock();
		
		/// <summary>
		///RepaintAll method.
		/// </summary>
		[DispId(4)]
		void RepaintAll();
		
		/// <summary>
		///SaveImageToMetaFile method.
		/// </summary>
		/// <param name="FileName" type="string">
		///<para>
		///Parameter FileName of type string.</para>
		///</param>
		[DispId(5)]
		void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		
		/// <summary>
		///OPCAddItem method.
		/// </summary>
		/// <returns>
		///Returns a value of type int.
		/// </returns>
		[DispId(12)]
		int OPCAddItem();
		
		/// <summary>
		///OPCItemCount method.
		/// </summary>
		/// <returns>
		///Returns a value of type int.
		/// </returns>
		[DispId(13)]
		int OPCItemCount();
		
		/// <summary>
		///OPCRemoveAllItems method.
		/// </summary>
		[DispId(14)]
		void OPCRemoveAllItems();
		
		/// <summary>
		///OPCItemActivate method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		[DispId(15)]
		void OPCItemActivate([In] int Index);
		
		/// <summary>
		///OPCItemDeactivate method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		[DispId(16)]
		void OPCItemDeactivate([In] int Index);
		
		/// <summary>
		///OPCItemUpdateResume method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		[DispId(17)]
		void OPCItemUpdateResume([In] int Index);
		
		/// <summary>
		///OPCItemUpdateSuspend method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		[DispId(18)]
		void OPCItemUpdateSuspend([In] int Index);
		
		/// <summary>
		///OPCItemLoaded method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		[DispId(19)]
		void OPCItemLoaded([In] int Index);
		
		/// <summary>
		///GetOPCItemComputerName method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <returns>
		///Returns a value of type string.
		/// </returns>
		[DispId(20)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOPCItemComputerName([In] int Index);
		
		/// <summary>
		///GetOPCItemServerName method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <returns>
		///Returns a value of type string.
		/// </returns>
		[DispId(21)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOPCItemServerName([In] int Index);
		
		/// <summary>
		///GetOPCItemItemName method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <returns>
		///Returns a value of type string.
		/// </returns>
		[DispId(22)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOPCItemItemName([In] int Index);
		
		/// <summary>
		///GetOPCItemPropertyName method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <returns>
		///Returns a value of type string.
		/// </returns>
		[DispId(23)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOPCItemPropertyName([In] int Index);
		
		/// <summary>
		///GetOPCItemAutoConnect method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <returns>
		///Returns a value of type boolean.
		/// </returns>
		[DispId(24)]
		bool GetOPCItemAutoConnect([In] int Index);
		
		/// <summary>
		///GetOPCItemUpdateRate method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <returns>
		///Returns a value of type int.
		/// </returns>
		[DispId(25)]
		int GetOPCItemUpdateRate([In] int Index);
		
		/// <summary>
		///GetOPCItemData method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <returns>
		///Returns a value of type object.
		/// </returns>
		[DispId(26)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetOPCItemData([In] int Index);
		
		/// <summary>
		///GetOPCItemQuality method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <returns>
		///Returns a value of type ushort.
		/// </returns>
		[DispId(27)]
		ushort GetOPCItemQuality([In] int Index);
		
		/// <summary>
		///GetOPCItemTimeStamp method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <returns>
		///Returns a value of type double.
		/// </returns>
		[DispId(28)]
		double GetOPCItemTimeStamp([In] int Index);
		
		/// <summary>
		///SetOPCItemData method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <param name="Value" type="object">
		///<para>
		///Parameter Value of type object.</para>
		///</param>
		[DispId(29)]
		void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		
		/// <summary>
		///SetOPCItemComputerName method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <param name="Value" type="string">
		///<para>
		///Parameter Value of type string.</para>
		///</param>
		[DispId(30)]
		void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		
		/// <summary>
		///SetOPCItemServerName method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <param name="Value" type="string">
		///<para>
		///Parameter Value of type string.</para>
		///</param>
		[DispId(31)]
		void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		
		/// <summary>
		///SetOPCItemItemName method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <param name="Value" type="string">
		///<para>
		///Parameter Value of type string.</para>
		///</param>
		[DispId(32)]
		void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		
		/// <summary>
		///SetOPCItemPropertyName method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <param name="Value" type="string">
		///<para>
		///Parameter Value of type string.</para>
		///</param>
		[DispId(33)]
		void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		
		/// <summary>
		///SetOPCItemAutoConnect method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <param name="Value" type="boolean">
		///<para>
		///Parameter Value of type boolean.</para>
		///</param>
		[DispId(34)]
		void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
		
		/// <summary>
		///SetOPCItemUpdateRate method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <param name="Value" type="int">
		///<para>
		///Parameter Value of type int.</para>
		///</param>
		[DispId(35)]
		void SetOPCItemUpdateRate([In] int Index, [In] int Value);
		
		/// <summary>
		///SaveImageToJPEG method.
		/// </summary>
		/// <param name="FileName" type="string">
		///<para>
		///Parameter FileName of type string.</para>
		///</param>
		/// <param name="Compression" type="int">
		///<para>
		///Parameter Compression of type int.</para>
		///</param>
		/// <param name="Progressive" type="boolean">
		///<para>
		///Parameter Progressive of type boolean.</para>
		///</param>
		[DispId(36)]
		void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
		
		/// <summary>
		///GetBytesJPEG method.
		/// </summary>
		/// <param name="Compression" type="int">
		///<para>
		///Parameter Compression of type int.</para>
		///</param>
		/// <param name="Progressive" type="boolean">
		///<para>
		///Parameter Progressive of type boolean.</para>
		///</param>
		/// <returns>
		///Returns a value of type object.
		/// </returns>
		[DispId(37)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetBytesJPEG([In] int Compression, [In] bool Progressive);
		
		/// <summary>
		///iPaintToDC method.
		/// </summary>
		/// <param name="X" type="int">
		///<para>
		///Parameter X of type int.</para>
		///</param>
		/// <param name="Y" type="int">
		///<para>
		///Parameter Y of type int.</para>
		///</param>
		/// <param name="Transparent" type="boolean">
		///<para>
		///Parameter Transparent of type boolean.</para>
		///</param>
		/// <param name="DC" type="uint">
		///<para>
		///Parameter DC of type uint.</para>
		///</param>
		[DispId(38)]
		void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] uint DC);
		
		/// <summary>
		///BeginUpdate method.
		/// </summary>
		[DispId(40)]
		void BeginUpdate();
		
		/// <summary>
		///EndUpdate method.
		/// </summary>
		[DispId(41)]
		void EndUpdate();
		
		/// <summary>
		///SaveImageToBitmap method.
		/// </summary>
		/// <param name="FileName" type="string">
		///<para>
		///Parameter FileName of type string.</para>
		///</param>
		[DispId(42)]
		void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		
		/// <summary>
		///SavePropertiesToFile method.
		/// </summary>
		/// <param name="FileName" type="string">
		///<para>
		///Parameter FileName of type string.</para>
		///</param>
		[DispId(43)]
		void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		
		/// <summary>
		///LoadPropertiesFromFile method.
		/// </summary>
		/// <param name="FileName" type="string">
		///<para>
		///Parameter FileName of type string.</para>
		///</param>
		[DispId(44)]
		void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		
		/// <summary>
		///AboutBox method.
		/// </summary>
		[DispId(-552)]
		void AboutBox();
		
		/// <summary>
		///ShowPropertyEditor method.
		/// </summary>
		[DispId(74)]
		void ShowPropertyEditor();
		
		/// <summary>
		///GetObjectPointer method.
		/// </summary>
		/// <returns>
		///Returns a value of type int.
		/// </returns>
		[DispId(75)]
		int GetObjectPointer();
		
		/// <summary>
		///GetOPCItemGroupName method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <returns>
		///Returns a value of type string.
		/// </returns>
		[DispId(4124)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOPCItemGroupName([In] int Index);
		
		/// <summary>
		///SetOPCItemGroupName method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <param name="Value" type="string">
		///<para>
		///Parameter Value of type string.</para>
		///</param>
		[DispId(4125)]
		void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		
		/// <summary>
		///OPCDeleteItem method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		[DispId(4126)]
		void OPCDeleteItem([In] int Index);
		
		/// <summary>
		///OPCItemActivateSuspend method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		[DispId(4127)]
		void OPCItemActivateSuspend([In] int Index);
		
		/// <summary>
		///GetBytesPNG method.
		/// </summary>
		/// <param name="Compression" type="int">
		///<para>
		///Parameter Compression of type int.</para>
		///</param>
		/// <returns>
		///Returns a value of type object.
		/// </returns>
		[DispId(4128)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetBytesPNG([In] int Compression);
		
		/// <summary>
		///SaveImageToPNG method.
		/// </summary>
		/// <param name="FileName" type="string">
		///<para>
		///Parameter FileName of type string.</para>
		///</param>
		/// <param name="Compression" type="int">
		///<para>
		///Parameter Compression of type int.</para>
		///</param>
		[DispId(4129)]
		void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
		
		/// <summary>
		///GetOPCItemDataNow method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <param name="Quality" type="short">
		///<para>
		///Parameter Quality of type short.</para>
		///</param>
		/// <returns>
		///Returns a value of type object.
		/// </returns>
		[DispId(4130)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);
		
		/// <summary>
		///GetOPCItemUpdateSuspended method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <returns>
		///Returns a value of type boolean.
		/// </returns>
		[DispId(4131)]
		bool GetOPCItemUpdateSuspended([In] int Index);
		
		/// <summary>
		///GetOPCItemScalar method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <returns>
		///Returns a value of type double.
		/// </returns>
		[DispId(4132)]
		double GetOPCItemScalar([In] int Index);
		
		/// <summary>
		///GetOPCItemOffset method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <returns>
		///Returns a value of type double.
		/// </returns>
		[DispId(4133)]
		double GetOPCItemOffset([In] int Index);
		
		/// <summary>
		///SetOPCItemScalar method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <param name="Value" type="double">
		///<para>
		///Parameter Value of type double.</para>
		///</param>
		[DispId(4134)]
		void SetOPCItemScalar([In] int Index, [In] double Value);
		
		/// <summary>
		///SetOPCItemOffset method.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <param name="Value" type="double">
		///<para>
		///Parameter Value of type double.</para>
		///</param>
		[DispId(4135)]
		void SetOPCItemOffset([In] int Index, [In] double Value);
	}
	
	/// <summary>
	///    Event interface for iPipeJointX Control
	/// </summary>
	[Guid("A7ED8CC6-A402-4A06-8785-31ED92C9B50F")]
	[ComImport()]
	[InterfaceType(((short)(2)))]
	[TypeLibType(((short)(4096)))]
	public interface IiPipeJointXEvents
	{
		/// <summary>
		///OnNewOPCData event.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		[DispId(1)]
		[PreserveSig()]
		void OnNewOPCData([In] int Index);
		
		/// <summary>
		///OnBeforeNewOPCData event.
		/// </summary>
		/// <param name="Index" type="int">
		///<para>
		///Parameter Index of type int.</para>
		///</param>
		/// <param name="Data" type="object" dir="in/out">
		///<para>
		///Parameter Data of type object.</para>
		///</param>
		[DispId(2)]
		[PreserveSig()]
		void OnBeforeNewOPCData([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
		
		/// <summary>
		///OnClick event.
		/// </summary>
		[DispId(3)]
		[PreserveSig()]
		void OnClick();
		
		/// <summary>
		///OnDblClick event.
		/// </summary>
		[DispId(4)]
		[PreserveSig()]
		void OnDblClick();
		
		/// <summary>
		///OnMouseDown event.
		/// </summary>
		/// <param name="Button" type="short">
		///<para>
		///Parameter Button of type short.</para>
		///</param>
		/// <param name="Shift" type="short">
		///<para>
		///Parameter Shift of type short.</para>
		///</param>
		/// <param name="X" type="int">
		///<para>
		///Parameter X of type int.</para>
		///</param>
		/// <param name="Y" type="int">
		///<para>
		///Parameter Y of type int.</para>
		///</param>
		[DispId(6)]
		[PreserveSig()]
		void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);
		
		/// <summary>
		///OnMouseMove event.
		/// </summary>
		/// <param name="Shift" type="short">
		///<para>
		///Parameter Shift of type short.</para>
		///</param>
		/// <param name="X" type="int">
		///<para>
		///Parameter X of type int.</para>
		///</param>
		/// <param name="Y" type="int">
		///<para>
		///Parameter Y of type int.</para>
		///</param>
		[DispId(7)]
		[PreserveSig()]
		void OnMouseMove([In] short Shift, [In] int X, [In] int Y);
		
		/// <summary>
		///OnMouseUp event.
		/// </summary>
		/// <param name="Button" type="short">
		///<para>
		///Parameter Button of type short.</para>
		///</param>
		/// <param name="Shift" type="short">
		///<para>
		///Parameter Shift of type short.</para>
		///</param>
		/// <param name="X" type="int">
		///<para>
		///Parameter X of type int.</para>
		///</param>
		/// <param name="Y" type="int">
		///<para>
		///Parameter Y of type int.</para>
		///</param>
		[DispId(8)]
		[PreserveSig()]
		void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);
		
		/// <summary>
		///OnKeyPress event.
		/// </summary>
		/// <param name="Key" type="short" dir="in/out">
		///<para>
		///Parameter Key of type short.</para>
		///</param>
		[DispId(9)]
		[PreserveSig()]
		void OnKeyPress([In, Out] ref short Key);
		
		/// <summary>
		///OnKeyDown event.
		/// </summary>
		/// <param name="Key" type="short" dir="in/out">
		///<para>
		///Parameter Key of type short.</para>
		///</param>
		/// <param name="Shift" type="short">
		///<para>
		///Parameter Shift of type short.</para>
		///</param>
		[DispId(10)]
		void OnKeyDown([In, Out] ref short Key, [In] short Shift);
		
		/// <summary>
		///OnKeyUp event.
		/// </summary>
		/// <param name="Key" type="short" dir="in/out">
		///<para>
		///Parameter Key of type short.</para>
		///</param>
		/// <param name="Shift" type="short">
		///<para>
		///Parameter Shift of type short.</para>
		///</param>
		[DispId(11)]
		void OnKeyUp([In, Out] ref short Key, [In] short Shift);
	}
	
	/// <param name="Index" type="int">
	///<para>
	///Parameter Index of type int.</para>
	///</param>
	/// <param name="Data" type="object" dir="in/out">
	///<para>
	///Parameter Data of type object.</para>
	///</param>
	[ComVisibleAttribute(false)]
	public delegate void IiPipeJointXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
	
	/// <summary>
	/// Handler for the parameterless OnClick member of IiPipeJointXEvents, so its signature has to
	/// stay identical to that member. The click carries no button, shift state or coordinates;
	/// handlers that need them should subscribe to the OnMouseDown or OnMouseUp delegates instead.
	/// ComVisible(false) keeps this delegate out of any type library exported from the assembly, so
	/// only managed code can use it.
	/// </summary>
	[ComVisibleAttribute(false)]
	public delegate void IiPipeJointXEvents_OnClickEventHandler();
	
	/// <summary>
	/// Handler for the parameterless OnDblClick member of IiPipeJointXEvents, under the same
	/// signature rule as the click delegate above. These attributes are listed in the opposite
	/// order to the click delegate's, but C# gives attribute order no meaning, so the two delegates
	/// are marked the same way.
	/// </summary>
	[ComVisibleAttribute(false)]
	public delegate void IiPipeJointXEvents_OnDblClickEventHandler();
	
	/// <param name="Key" type="short" dir="in/out">
	///<para>
	///Parameter Key of type short.</para>
	///</param>
	/// <param name="Shift" type="short">
	///<para>
	///Parameter Shift of type short.</para>
	///</param>
	[ComVisibleAttribute(false)]
	public delegate void IiPipeJointXEvents_OnKeyDownEventHandler([In, Out] ref short Key, [In] short Shift);
	
	/// <param name="Key" type="short" dir="in/out">
	///<para>
	///Parameter Key of type short.</para>
	///</param>
	[ComVisibleAttribute(false)]
	public delegate void IiPipeJointXEvents_OnKeyPressEventHandler([In, Out] ref short Key);
	
	/// <param name="Key" type="short" dir="in/out">
	///<para>
	///Parameter Key of type short.</para>
	///</param>
	/// <param name="Shift" type="short">
	///<para>
	///Parameter Shift of type short.</para>
	///</param>
	[ComVisibleAttribute(false)]
	public delegate void IiPipeJointXEvents_OnKeyUpEventHandler([In, Out] ref short Key, [In] short Shift);
	
	/// <param name="Button" type="short">
	///<para>
	///Parameter Button of type short.</para>
	///</param>
	/// <param name="Shift" type="short">
	///<para>
	///Parameter Shift of type short.</para>
	///</param>
	/// <param name="X" type="int">
	///<para>
	///Parameter X of type int.</para>
	///</param>
	/// <param name="Y" type="int">
	///<para>
	///Parameter Y of type int.</para>
	///</param>
	[ComVisibleAttribute(false)]
	public delegate void IiPipeJointXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);
	
	/// <param name="Shift" type="short">
	///<para>
	///Parameter Shift of type short.</para>
	///</param>
	/// <param name="X" type="int">
	///<para>
	///Parameter X of type int.</para>
	///</param>
	/// <param name="Y" type="int">
	///<para>
	///Parameter Y of type int.</para>
	///</param>
	[ComVisibleAttribute(false)]
	public delegate void IiPipeJointXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);
	
	/// <param name="Button" type="short">
	///<para>
	///Parameter Button of type short.</para>
	///</param>
	/// <param name="Shift" type="short">
	///<para>
	///Parameter Shift of type short.</para>
	///</param>
	/// <param name="X" type="int">
	///<para>
	///Parameter X of type int.</para>
	///</param>
	/// <param name="Y" type="int">
	///<para>
	///Parameter Y of type int.</para>
	///</param>
	[ComVisibleAttribute(false)]
	public delegate void IiPipeJointXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);
	
	/// <param name="Index" type="int">
	///<para>
	///Parameter Index of type int.</para>
	///</param>
	[ComVisibleAttribute(false)]
	public delegate void IiPipeJointXEvents_OnNewOPCDataEventHandler([In] int Index);
}
