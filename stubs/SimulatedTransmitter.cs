// A stand-in for the transmitter, which is not here: it holds one value per parameter and does
// no measuring. It behaves as the DD methods expect of a device: a block's MODE_BLK ACTUAL follows
// a written TARGET, and it starts with the identity that the DD names, good status and the values
// of a new transmitter (the DD's defaults).
using System;
using System.Collections.Generic;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;

namespace Stubs
{
    public class SimulatedTransmitter : IDevice
    {
        public readonly Dictionary<eParamIdx, object> Values = new Dictionary<eParamIdx, object>
        {
            { eParamIdx.idxParam___resource_block_2_0_PARAM10_MANUFAC_ID, 0x4F5244 },
            { eParamIdx.idxParam___resource_block_2_0_PARAM11_DEV_TYPE, 0x1002 },
            { eParamIdx.idxParam___resource_block_2_0_PARAM12_DEV_REV, 1 },
        };

        /// <summary>Whether a block's actual mode follows a written target mode.</summary>
        public bool ModeFollowsTarget = true;

        public object ReadParameter(eParamIdx param)
        {
            object value;
            if (Values.TryGetValue(param, out value))
                return value;
            return param.ToString().EndsWith("_STATUS") ? 0x80 : CProducerConsumer.DefaultValue(param);
        }

        public void WriteParameter(eParamIdx param, object value)
        {
            Values[param] = value;
            string name = param.ToString();
            if (ModeFollowsTarget && name.EndsWith("_MODE_BLK1_TARGET"))
                Values[(eParamIdx)Enum.Parse(typeof(eParamIdx), name.Replace("_MODE_BLK1_TARGET", "_MODE_BLK2_ACTUAL"))] = value;
        }
    }
}
