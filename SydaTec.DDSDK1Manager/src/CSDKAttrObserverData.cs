/*
 * Turns media attributes into SDK data objects and publishes them. An initial update goes to the
 * given module, and a later update goes through the broadcast Update. The value is tested for
 * image path, then image data, then waveform data; the first match wins and any other type
 * publishes nothing. Each CalculateUpdate overload returns null when it cannot build a result, and
 * that null is still passed to Update.
 */
using System;
using System.IO;
using Types;
using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{

    /// <summary>
    /// Auto Generated code for menu
    /// </summary>
    public class CSDKAttrObserverData : SDKAttrObserver {
        public CSDKAttrObserverData() : base() 
        {
        }

        protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline) {
            // The early returns mean a value matching several of these interfaces is handled only
            // by the first test it passes.
            if (newValue is IAttrValueImagePath) {
                object sMediaData = this.CalculateUpdate((IAttrValueImagePath)newValue);
                this.Update(ModuleData, sMediaData);
                return;
            }

            if (newValue is IAttrValueImageData) {
                object sMediaData = this.CalculateUpdate((IAttrValueImageData)newValue);
                this.Update(ModuleData, sMediaData);
                return;
            }

            if (newValue is IAttrValueWaveFormData) {
                object sMediaData = this.CalculateUpdate((IAttrValueWaveFormData)newValue);
                this.Update(ModuleData, sMediaData);
                return;
            }
        }

        public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline) {
            if (newValue is Types.IAttrValueImagePath) {
                object sMediaData = this.CalculateUpdate((IAttrValueImagePath)newValue);
                this.Update(sMediaData);
                return;
            }

            if (newValue is IAttrValueImageData) {
                object sMediaData = this.CalculateUpdate((IAttrValueImageData)newValue);
                this.Update(sMediaData);
                return;
            }

            if (newValue is IAttrValueWaveFormData) {
                object sMediaData = this.CalculateUpdate((IAttrValueWaveFormData)newValue);
                this.Update(sMediaData);
                return;
            }
        }

        /// <summary>
        /// Reads the whole file named by the attribute into an SDKDDImageData. The result is null
        /// when the path is null, the file does not exist, the file is longer than int.MaxValue
        /// bytes, the file is empty, or reading throws; any exception is swallowed.
        /// </summary>
        private object CalculateUpdate(IAttrValueImagePath imagePath) {
            SDKDDImageData sMediaData = null;

            if (imagePath != null) {
                string Path = imagePath.GetValueString();
                if (Path != null) {
                    if (File.Exists(Path)) {
                        try {
                            byte[] aData = null;

                            using (Stream input = File.OpenRead(Path)) {
                                using (BinaryReader binReader = new BinaryReader(input)) {
                                    // BinaryReader.ReadBytes takes an int count, so longer streams
                                    // are skipped rather than cast to a truncated length.
                                    if (input.Length <= int.MaxValue) {
                                        aData = binReader.ReadBytes((int)input.Length);
                                    }
                                }
                            }
                            // An empty file therefore yields null rather than an image with no
                            // bytes.
                            if (aData != null && aData.Length > 0) {
                                sMediaData = new SDKDDImageData(aData);
                            }
                        }
                        catch (Exception) {
                        }
                    }
                }
            }

            return sMediaData;
        }

        /// <summary>
        /// Wraps the attribute's raw bytes; a null or empty array gives null.
        /// </summary>
        private object CalculateUpdate(IAttrValueImageData imageData) {
            SDKDDImageData sMediaData = null;

            if (imageData != null) {
                byte[] vucValue;
                vucValue = imageData.GetValue();

                if (vucValue != null && vucValue.Length > 0) {
                    sMediaData = new SDKDDImageData(vucValue);
                }
            }

            return sMediaData;
        }

        /// <summary>
        /// Virtual, so derived observers such as the key-points observer can reuse or replace the
        /// waveform conversion. The concrete waveform kind picks one of four wrapper types, and any
        /// other kind gives null.
        /// </summary>
        protected virtual object CalculateUpdate(IAttrValueWaveFormData waveFormData) {
            ISDKDDWaveFormData SDKwaveFormData = null;
            if (waveFormData is IAttrValueWaveFormXYData)
            {
                SDKwaveFormData = new SDKDDWaveFormXYData((IAttrValueWaveFormXYData)waveFormData);
            }
            else if (waveFormData is IAttrValueWaveFormYTData)
            {
                SDKwaveFormData = new SDKDDWaveFormYTData((IAttrValueWaveFormYTData)waveFormData);
            }
            else if (waveFormData is IAttrValueWaveFormHorizontalData)
            {
                SDKwaveFormData = new SDKDDWaveFormHorizontalData((IAttrValueWaveFormHorizontalData)waveFormData);
            }
            else if (waveFormData is IAttrValueWaveFormVerticalData)
            {
                SDKwaveFormData = new SDKDDWaveFormVerticalData((IAttrValueWaveFormVerticalData)waveFormData);
            }

            return SDKwaveFormData;
        }
    }
}
