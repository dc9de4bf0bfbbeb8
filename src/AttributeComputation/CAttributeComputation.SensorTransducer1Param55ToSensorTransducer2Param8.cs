/*
 * Computes the handling (read-only or read-write) of individual attributes of two sensor
 * transducer blocks, with one static method per attribute. Each method receives the owning
 * CAttributeComputation instance, the attribute and an online/offline index, and reads a few
 * device parameters through m_DeviceInteraction for that same index. It writes the chosen handling
 * into the attribute's CAttrValueHandling, clears idxAttrNotAvailable and notifies observers. Most
 * methods share one three-tier rule; the MODE_BLK1_TARGET and BLOCK_ALM1_UNACKNOWLEDGED methods
 * use reduced variants.
 */
using Types;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        //===========================================================================================
        static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM55_DEVTEMP_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Download-active equal to 1 wins over everything else: the attribute becomes
            // read-only, and because of the else-if chain no other parameter is read. Otherwise
            // the attribute is read-only when the dataset state is 0, or when the write lock is 1
            // and the 128 bit of transducer 1's actual mode is set. Short-circuit evaluation reads
            // the lock only for a nonzero dataset state, and reads the mode only when the lock is
            // 1. Example: state 1, lock 1 and mode 0x88 give 0x88 & 128 = 128, so read-only; mode
            // 0x08 gives 0, so read-write.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadOnly;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadWrite;
            // The flag is cleared on every path, so after this call the attribute is marked
            // available whichever handling was chosen.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrNotAvailable);
            // Observers are told only after both the handling and the flags are updated, so
            // anything they read back reflects this computation.
            me.AttributeInformObservers(attr, idx);
        }

        //===========================================================================================
        static void StartCompute_attrIdx_sensor_transducer_1_0_CHAR0_sens1_trans1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Uses the same rule as the minimum-indicator method above, also tested against
            // transducer 1's actual mode. Both attributes of transducer 1 therefore always get the
            // same handling for the same parameter values.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadOnly;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrNotAvailable);
            me.AttributeInformObservers(attr, idx);
        }

        //===========================================================================================
        static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // For transducer 2 the rule is unchanged except that the mode bit comes from
            // transducer 2's own actual mode. Download-active, dataset state and the resource
            // write lock are the same parameters used for transducer 1.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadOnly;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrNotAvailable);
            me.AttributeInformObservers(attr, idx);
        }

        //===========================================================================================
        static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Same rule as the tag description. With download inactive, state 2, lock 1 and an
            // actual mode without the 128 bit, the lock alone is not enough and the result is
            // read-write.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadOnly;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadWrite;
            // A read-only result still leaves the attribute available; handling and availability
            // are set independently.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrNotAvailable);
            me.AttributeInformObservers(attr, idx);
        }

        //===========================================================================================
        static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Every cast assumes DevParameterGetValue returns the listed value type for that
            // parameter. A different runtime type raises InvalidCastException before any handling
            // is written, so the flags and observers are left untouched.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadOnly;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrNotAvailable);
            me.AttributeInformObservers(attr, idx);
        }

        //===========================================================================================
        static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Target mode uses a reduced rule in which only the write lock decides.
            // Download-active and dataset state are never read, so the target mode stays writable
            // during an active download or with dataset state 0 as long as the lock is not 1. Any
            // lock value other than 1, including 0 or 2, yields read-write.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadOnly;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrNotAvailable);
            // Notification follows the flag update here just as in the full-rule methods.
            me.AttributeInformObservers(attr, idx);
        }

        //===========================================================================================
        static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Permitted mode returns to the full three-tier rule using transducer 2's actual mode,
            // unlike the target mode just above.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadOnly;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrNotAvailable);
            me.AttributeInformObservers(attr, idx);
        }

        //===========================================================================================
        static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Normal mode uses the same full rule as permitted mode.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadOnly;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrNotAvailable);
            me.AttributeInformObservers(attr, idx);
        }

        //===========================================================================================
        static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The alarm attribute drops the mode test. After the download check, dataset state 0
            // or write lock 1 alone makes it read-only, so a lock of 1 applies here whatever the
            // 128 bit of the actual mode. Example: state 1, lock 1 and mode 0x08 give read-only
            // here but read-write for the permitted-mode attribute.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadOnly;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadOnly;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.idxReadWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.idxAttrNotAvailable);
            // Observers are notified last, after the handling and availability flag are both in
            // place.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
