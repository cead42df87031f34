/*
 * Decodes the base64 image data of an SDK image attribute into a System.Drawing.Image and stores
 * it as the observer's value, with ParseNativeValueToImage registered as the parser.
 */
using System;
using System.Drawing;
using CWBASEINTERFACESLib;
using SDKTYPELIBLib;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;
using ZenbeFen.GenericUI.DtmBridge.Observers;
using ZenbeFen.GenericUI.Observers;
using System.ComponentModel;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.Data.EddEntities;
using SDKTYPELIBLib.Extension;
using ZenbeFen.GenericUI.Logic.EddEntities;
using System.IO;
using System.Windows.Forms;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Observers
{
	public class SdkImageDataObserver : SdkObserver
	{
		#region Construction and Destruction
		public SdkImageDataObserver(ObserverManagerBase manager, ISDKObserver sdkObserver, object initialValue, ISynchronizeInvoke synchronizeInvokeProvider)
			:
		base(manager, enumSDKStdAttributeObserver.SDK_DD_ATTR_OBSERVER_IMAGE_DATA, sdkObserver, initialValue, synchronizeInvokeProvider)
		{
			AssingParseNativeValueMethod(new ParseNativeValueMethod(ParseNativeValueToImage));
		}
		#endregion Construction and Destruction

		#region Event handling
		/// <summary>
		/// Parses the native value into an Image object
		/// </summary>
		/// <param name="arguments"></param>
		private void ParseNativeValueToImage(ParseNativeValueMethodArgs arguments)
		{
			// Native values of any other type are ignored and leave Value unchanged.
			if (arguments.NativeValue is ISDKDDImageData)
			{
				try
				{
					Image image = null;
					ISDKDDImageData imageData = (arguments.NativeValue as ISDKDDImageData);

					// Null or empty raw data yields a null image, which clears the value.
					if (!string.IsNullOrEmpty(imageData.RawImageData))
					{
						byte[] rawData = Convert.FromBase64String(imageData.RawImageData);
						// The stream stays open, as Image.FromStream needs it for the image's
						// lifetime.
						image = Image.FromStream(new MemoryStream(rawData));
					}

					//HACK: Без приведения к Image сравнение не срабатывало
					if ((arguments.Value as Image) != image)
					{
						// The != is a reference test and each parse decodes a new Image, so any
						// non-empty data replaces Value; only null against null skips it.
						arguments.Value = image;
					}
				}
				catch (Exception exception)
				{
					// Bad base64 or unreadable image bytes end here.
					DbC.Fail(this, "Failed to parse image data attribute value.", exception);
				}
			}
		}
		#endregion Event handling
	}
}
