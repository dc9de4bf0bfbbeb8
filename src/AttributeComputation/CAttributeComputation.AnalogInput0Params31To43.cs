/*
 * Decides, for one idx, whether each of a set of analog input block 0 attributes may be written,
 * and stores Write_enabled or Write_disabled as that attribute's handling value. Every method
 * reads device parameters through me.m_DeviceInteraction and tests them in a fixed priority order.
 * It writes the outcome into the object AttributeGetValue returns, then clears
 * eAttr_ac_handling_chgd and informs observers. A download flag equal to 1, or a dataset state
 * equal to 0, disables writing first. Most methods disable on write lock only when the block's
 * actual mode also has bit 0x80 set, while the four UNACKNOWLEDGED methods disable on write lock
 * alone.
 */
using Types;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
#region attrIdx___analog_input_block_0_PARAM31_LO_LO_PRI_cil_handling_attr
        /// <summary>
        /// Static, so all state comes through me. attr selects whose handling value is written, and
        /// idx is passed unchanged to every parameter read and to the attribute write. Uses the
        /// write-lock-plus-simulate rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A download flag of exactly 1 wins before any other parameter is read. Otherwise
            // writing is disabled when dataset state is 0, or when write lock is 1 and mode bit
            // 0x80 is set. The || and && short-circuit, so the mode is read only when write lock
            // is 1. Example: download 0, dataset 1, lock 1, mode 0x08 gives 0x08 & 0x80 = 0, so
            // Write_enabled.
            if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // LOCAL1_DOWNLOAD_ACTIVE
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 // __DDC__DATASETSTATE
 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* ACTUAL_SIMULATE */) != 0 /* ACTUAL_SIMULATE */)))
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_enabled;
// Every branch above assigns a value, so the changed flag is cleared only once the new handling
// value is in place.
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eAttr_ac_handling_chgd);
// Observers are told last, when both the new value and the cleared flag are already set.
me.AttributeInformObservers(attr, idx);
        }
#endregion

#region attrIdx___analog_input_block_0_PARAM32_LO_LO_LIM_cil_handling_attr
        /// <summary>
        /// Identical code to the PARAM31 method, so the same parameter values give both attributes
        /// the same handling.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example with mode 0x88: lock 1 gives 0x88 & 0x80 = 0x80, which is non-zero, so
            // Write_disabled. With lock 0 the mode is never read, and dataset state 1 gives
            // Write_enabled.
            if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // LOCAL1_DOWNLOAD_ACTIVE
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 // __DDC__DATASETSTATE
 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* ACTUAL_SIMULATE */) != 0 /* ACTUAL_SIMULATE */)))
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_enabled;
// Clears the flag for this attr and idx only; flags of other attributes are left as they are.
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eAttr_ac_handling_chgd);
// Notification uses the same attr and idx pair the value was written under.
me.AttributeInformObservers(attr, idx);

        }
#endregion

#region attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr
        /// <summary>
        /// Uses the stricter rule shared only by the PARAM33 to PARAM36 methods: write lock alone
        /// disables writing, with no mode check.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: download 0, dataset 1, lock 1 gives Write_disabled whatever the mode, where
            // the PARAM31 rule with mode 0x08 would give Write_enabled. Only exact values count: a
            // download flag of 2 is not active, and any non-zero dataset state, such as 2, passes.
            if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // LOCAL1_DOWNLOAD_ACTIVE
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 // __DDC__DATASETSTATE
 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_enabled;
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eAttr_ac_handling_chgd);
me.AttributeInformObservers(attr, idx);
        }
#endregion

#region attrIdx___analog_input_block_0_PARAM34_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr
        /// <summary>
        /// Same lock-only rule as PARAM33. The mode parameter is never read here, so a mode change
        /// alone cannot alter this result.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM34_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Reads at most three parameters: download first, dataset state only if download is
            // not 1, and write lock only if dataset state is non-zero.
            if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // LOCAL1_DOWNLOAD_ACTIVE
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 // __DDC__DATASETSTATE
 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_enabled;
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eAttr_ac_handling_chgd);
me.AttributeInformObservers(attr, idx);
        }
#endregion

#region attrIdx___analog_input_block_0_PARAM35_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr
        /// <summary>
        /// Lock-only rule, identical to the PARAM33 and PARAM34 methods.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM35_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Each read is cast to CAttrValueEnum1. A parameter held as another type throws
            // InvalidCastException here rather than falling through to a branch.
            if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // LOCAL1_DOWNLOAD_ACTIVE
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 // __DDC__DATASETSTATE
 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_enabled;
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eAttr_ac_handling_chgd);
me.AttributeInformObservers(attr, idx);
        }
#endregion

#region attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr
        /// <summary>
        /// Last of the four lock-only methods; the methods after it go back to the
        /// lock-plus-simulate rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // With download 0 and dataset 0 the result is Write_disabled before write lock is
            // read, even when the lock is 0.
            if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // LOCAL1_DOWNLOAD_ACTIVE
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 // __DDC__DATASETSTATE
 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_enabled;
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eAttr_ac_handling_chgd);
me.AttributeInformObservers(attr, idx);
        }
#endregion

#region attrIdx___analog_input_block_0_PARAM37_FSAFE_TYPE_cil_handling_attr
        /// <summary>
        /// Lock-plus-simulate rule, matching the PARAM31 method.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The mode value is cast to CAttrValueBitEnum1, unlike the other three reads, because
            // it is tested as a bit set. Only bit 0x80 matters, so 0x80, 0x81 and 0xFF all count
            // as set, and 0x7F does not.
            if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // LOCAL1_DOWNLOAD_ACTIVE
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 // __DDC__DATASETSTATE
 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* ACTUAL_SIMULATE */) != 0 /* ACTUAL_SIMULATE */)))
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_enabled;
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eAttr_ac_handling_chgd);
me.AttributeInformObservers(attr, idx);
        }
#endregion

#region attrIdx___analog_input_block_0_PARAM38_FSAFE_VAL_cil_handling_attr
        /// <summary>
        /// Same rule and inputs as the PARAM37 method.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Lock 0 enables writing whatever the mode: download 0, dataset 1, lock 0, mode 0x80
            // gives Write_enabled.
            if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // LOCAL1_DOWNLOAD_ACTIVE
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 // __DDC__DATASETSTATE
 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* ACTUAL_SIMULATE */) != 0 /* ACTUAL_SIMULATE */)))
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_enabled;
// The flag is cleared even when the new value equals the one already stored, because nothing here
// compares old and new.
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eAttr_ac_handling_chgd);
me.AttributeInformObservers(attr, idx);
        }
#endregion

#region attrIdx___analog_input_block_0_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr
        /// <summary>
        /// First of the paired D1 and D2 methods for PARAM39 to PARAM42. Each pair shares the
        /// lock-plus-simulate rule, so both attributes of a pair get the same handling for the same
        /// parameter values.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The inner parentheses group the lock and mode tests before the ||. Dataset 0 alone
            // disables, but lock 1 disables only together with bit 0x80.
            if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // LOCAL1_DOWNLOAD_ACTIVE
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 // __DDC__DATASETSTATE
 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* ACTUAL_SIMULATE */) != 0 /* ACTUAL_SIMULATE */)))
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_enabled;
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eAttr_ac_handling_chgd);
me.AttributeInformObservers(attr, idx);
        }
#endregion

#region attrIdx___analog_input_block_0_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr
        /// <summary>
        /// D2 counterpart of the PARAM39 D1 method, with identical logic.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Download 1 gives Write_disabled after a single read; no dataset, lock or mode value
            // is consulted.
            if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // LOCAL1_DOWNLOAD_ACTIVE
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 // __DDC__DATASETSTATE
 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* ACTUAL_SIMULATE */) != 0 /* ACTUAL_SIMULATE */)))
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_enabled;
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eAttr_ac_handling_chgd);
me.AttributeInformObservers(attr, idx);
        }
#endregion

#region attrIdx___analog_input_block_0_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr
        /// <summary>
        /// PARAM40 D1 uses the lock-plus-simulate rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: download 0, dataset 3, lock 1, mode 0x80 gives Write_disabled. Dataset 3 is
            // non-zero and passes, then lock 1 with bit 0x80 set disables.
            if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // LOCAL1_DOWNLOAD_ACTIVE
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 // __DDC__DATASETSTATE
 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* ACTUAL_SIMULATE */) != 0 /* ACTUAL_SIMULATE */)))
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_enabled;
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eAttr_ac_handling_chgd);
me.AttributeInformObservers(attr, idx);
        }
#endregion

#region attrIdx___analog_input_block_0_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr
        /// <summary>
        /// PARAM40 D2, same rule as its D1 pair.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // LOCAL1_DOWNLOAD_ACTIVE
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 // __DDC__DATASETSTATE
 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* ACTUAL_SIMULATE */) != 0 /* ACTUAL_SIMULATE */)))
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_enabled;
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eAttr_ac_handling_chgd);
me.AttributeInformObservers(attr, idx);
        }
#endregion

#region attrIdx___analog_input_block_0_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr
        /// <summary>
        /// PARAM41 D1, lock-plus-simulate rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A write lock value other than exactly 1, such as 2, counts as unlocked and leaves
            // writing enabled when dataset state is non-zero and download is not 1.
            if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // LOCAL1_DOWNLOAD_ACTIVE
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 // __DDC__DATASETSTATE
 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* ACTUAL_SIMULATE */) != 0 /* ACTUAL_SIMULATE */)))
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_enabled;
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eAttr_ac_handling_chgd);
me.AttributeInformObservers(attr, idx);
        }
#endregion

#region attrIdx___analog_input_block_0_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr
        /// <summary>
        /// PARAM41 D2, same rule as its D1 pair.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // LOCAL1_DOWNLOAD_ACTIVE
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 // __DDC__DATASETSTATE
 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* ACTUAL_SIMULATE */) != 0 /* ACTUAL_SIMULATE */)))
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_enabled;
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eAttr_ac_handling_chgd);
me.AttributeInformObservers(attr, idx);
        }
#endregion

#region attrIdx___analog_input_block_0_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr
        /// <summary>
        /// PARAM42 D1, lock-plus-simulate rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // With lock 1 the result depends only on bit 0x80 of the mode: mode 0x80 gives
            // Write_disabled, and mode 0x00 gives Write_enabled.
            if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // LOCAL1_DOWNLOAD_ACTIVE
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 // __DDC__DATASETSTATE
 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* ACTUAL_SIMULATE */) != 0 /* ACTUAL_SIMULATE */)))
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_enabled;
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eAttr_ac_handling_chgd);
me.AttributeInformObservers(attr, idx);
        }
#endregion

#region attrIdx___analog_input_block_0_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr
        /// <summary>
        /// PARAM42 D2, same rule as its D1 pair.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // LOCAL1_DOWNLOAD_ACTIVE
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 // __DDC__DATASETSTATE
 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* ACTUAL_SIMULATE */) != 0 /* ACTUAL_SIMULATE */)))
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_enabled;
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eAttr_ac_handling_chgd);
me.AttributeInformObservers(attr, idx);
        }
#endregion

#region attrIdx___analog_input_block_0_PARAM43_ALM_OUT_D_MODE_cil_handling_attr
        /// <summary>
        /// PARAM43 has no D1 and D2 pair and uses the lock-plus-simulate rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Every branch assigns one of two values, so no path leaves the handling value
            // unchanged before the flag is cleared.
            if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // LOCAL1_DOWNLOAD_ACTIVE
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else if(((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 // __DDC__DATASETSTATE
 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && ((((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* ACTUAL_SIMULATE */) != 0 /* ACTUAL_SIMULATE */)))
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_disabled;
else
	((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.Write_enabled;
// Same clearing and notification as the other methods, and in the same order: flag first, then
// observers.
me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eAttr_ac_handling_chgd);
me.AttributeInformObservers(attr, idx);
        }
#endregion

    }
}
