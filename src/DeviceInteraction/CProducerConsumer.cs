using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Types;
using DeviceDriver.Types;

namespace DeviceDriver.DeviceInteraction
{
    /// <summary>How the frame refreshes the values it shows; None turns refreshing off.</summary>
    public enum eRefreshMode
    {
        None = 0,
        Normal,
        Fast,
    }

    /// <summary>
    /// The transmitter as the driver reaches it: one value, a number or a string, per parameter.
    /// The frame hands it in when it creates the driver.
    /// </summary>
    public interface IDevice
    {
        object ReadParameter(eParamIdx param);
        void WriteParameter(eParamIdx param, object value);
    }

    /// <summary>
    /// The driver's parameter store. For each parameter it keeps an online copy, read from the
    /// device on first use or after Destroy and written to the device when sent, and an offline
    /// copy, the dataset. A local parameter (_LOCALn_) lives in the driver only: it has one value,
    /// which both copies share.
    /// </summary>
    public class CProducerConsumer
    {
        readonly IDevice m_Device;
        readonly Dictionary<eParamIdx, IParamValue>[] m_Values = { new Dictionary<eParamIdx, IParamValue>(), new Dictionary<eParamIdx, IParamValue>() };

        public eRefreshMode RefreshMode = eRefreshMode.Normal;

        /// <summary>Raised with the text of each error the driver reports to the frame.</summary>
        public event Action<string> Error;

        public CProducerConsumer(IDevice device)
        {
            m_Device = device;
        }

        /// <summary>An upload or download is running: the dataset's DOWNLOAD_ACTIVE is 1.</summary>
        public bool UpDownloadActive
        {
            get { return ((CAttrValueEnum1)DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, eOnOfflineIdx.Offline)).value == 1; }
        }

        public IParamValue DevParameterGetValue(eParamIdx param, eOnOfflineIdx idx)
        {
            if (IsLocal(param))
                idx = eOnOfflineIdx.Offline;
            IParamValue value;
            if (!m_Values[(int)idx].TryGetValue(param, out value))
            {
                value = NewValue(param);
                object initial = idx == eOnOfflineIdx.Online ? m_Device.ReadParameter(param) : DefaultValue(param);
                if (initial != null)
                    ((IAttrValueSingleValueBase)value).SetValueAnyType(initial);
                m_Values[(int)idx][param] = value;
            }
            return value;
        }

        /// <summary>Sets a copy's value; online, it is written to the device too.</summary>
        public void SetValue(eParamIdx param, eOnOfflineIdx idx, object value, object sender)
        {
            ((IAttrValueSingleValueBase)DevParameterGetValue(param, idx)).SetValueAnyType(value);
            if (idx == eOnOfflineIdx.Online)
                Send(param, idx);
        }

        /// <summary>
        /// Writes the online copy to the device, and the dataset's while a download is active (the
        /// online copy is then read anew); otherwise the dataset and local parameters stay in the driver.
        /// </summary>
        public void Send(eParamIdx param, eOnOfflineIdx idx)
        {
            if (IsLocal(param) || idx == eOnOfflineIdx.Offline && !UpDownloadActive)
                return;
            m_Device.WriteParameter(param, ((IAttrValueSingleValueBase)DevParameterGetValue(param, idx)).GetValueAnyType());
            if (idx == eOnOfflineIdx.Offline)
                Destroy(param, eOnOfflineIdx.Online);
        }

        /// <summary>Drops a copy, so that the next read of an online value goes to the device.</summary>
        public void Destroy(eParamIdx param, eOnOfflineIdx idx)
        {
            if (!IsLocal(param))
                m_Values[(int)idx].Remove(param);
        }

        public void EmitError(string message)
        {
            if (Error != null)
                Error(message);
        }

        /// <summary>
        /// The value a parameter has in a new dataset, as the DD gives it (null: none): blocks in
        /// auto, no write lock, the sensor blocks numbered 1 and 2 with Pt100 sensors in 3-wire
        /// connection measuring in °C over their range with factory calibration, a valid dataset.
        /// </summary>
        public static object DefaultValue(eParamIdx param)
        {
            string name = param.ToString();
            if (Regex.IsMatch(name, "_MODE_BLK[12]_"))
                return 0x08;
            if (name.Contains("UNIT"))
                return 1001;
            if (Regex.IsMatch(name, "^idxParam_sensor_transducer_[12]_0_PARAM"))
                switch (name.Substring("idxParam_sensor_transducer_1_0_".Length))
                {
                    case "PARAM21_SENSOR_TYPE": return 128;
                    case "PARAM22_SENSOR_CONNECTION": return 3;
                    case "PARAM23_SENSOR_RANGE1_EU_100": return 850;
                    case "PARAM23_SENSOR_RANGE2_EU_0": return -200;
                    case "PARAM34_SENSOR_CAL_METHOD": return 103;
                    case "PARAM56_SENSOR_TRANSDUCER_NUMBER": return name.StartsWith("idxParam_sensor_transducer_1") ? 1 : 2;
                }
            if (param == eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK || param == eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE)
                return 1;
            return null;
        }

        /// <summary>A new value object of the parameter's class, which its name tells.</summary>
        static IParamValue NewValue(eParamIdx param)
        {
            string name = param.ToString();
            if (name.Contains("MODE_BLK"))
                return new CAttrValueBitEnum1();
            if (Regex.IsMatch(name, "TAG|_TEXT$|_CAL_LOC$|_CAL_DATE$|_CAL_WHO$|DeviceIndication$|SERIAL_NUMBER$|ORDER_CODE"))
                return new CAttrValueVisibleString();
            if (Regex.IsMatch(name, "ACCESS_CODE$|DEV_TYPE$"))
                return new CAttrValueUnsignedInteger2();
            if (name.EndsWith("MANUFAC_ID"))
                return new CAttrValueUnsignedInteger4();
            if (name.EndsWith("DOWNLOAD_TIMEOUT"))
                return new CAttrValueInteger4();
            if (Regex.IsMatch(name, "DEV_REV$|ALERT_KEY$|TRANSDUCER_NUMBER$|ALTERNATING_TIME$"))
                return new CAttrValueUnsignedInteger1();
            if (Regex.IsMatch(name, "UNIT|SENSOR_TYPE$|DISP_SOURCE|ACCESS_LEVEL$|PRIMARY_VALUE_TYPE$|BLOCK_ERR$|_PARAM[0-9]+_CHANNEL$|STATUS_NUMBER$"))
                return new CAttrValueEnum2();
            if (Regex.IsMatch(name, "_LOCAL|_STATUS$|WRITE_LOCK$|CAL_METHOD$|ENABLE_DISABLE$|RESTART$|CONNECTION$|MAINS_FILTER$|FORMAT$|L_TYPE$|DRIFT_MO|CATEGORY$|CHANNEL$"))
                return new CAttrValueEnum1();
            return new CAttrValueReal4();
        }

        static bool IsLocal(eParamIdx param)
        {
            return param.ToString().Contains("_LOCAL");
        }
    }
}
