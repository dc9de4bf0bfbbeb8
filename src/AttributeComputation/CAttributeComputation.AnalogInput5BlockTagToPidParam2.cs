/*
 * Computes the handling attribute of individual block parameters, setting it to kDisabled or kFree
 * from the current values of a few device parameters. Each static handler takes the owning
 * instance as me, reads parameters through me.m_DeviceInteraction under the same eOnOfflineIdx
 * value it was given, and writes the result into the CAttrValueHandling object returned by
 * AttributeGetValue. It then clears kValueInvalid and informs observers, in that order. Most
 * handlers share one rule: an active download, a data set state of 0, or a write lock combined
 * with bit 0x80 of the owning block's actual mode disables the parameter. Two handlers use reduced
 * rules, and which block's mode is read depends on the attribute's block.
 */
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation
	{
		/// <summary>
		/// Handling for the analog input block's BLOCK_TAG character attribute. The checks run in a
		/// fixed priority. DOWNLOAD_ACTIVE equal to 1 disables outright. Otherwise, DATASETSTATE
		/// equal to 0 disables, and so does WRITE_LOCK equal to 1 together with bit 0x80 set in
		/// MODE_BLK2_ACTUAL. Every other combination yields kFree. Unlike the other handlers here,
		/// the mode bit comes from analog_input_block_5 rather than input_selector_0 or the PID
		/// block.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The conditions short-circuit: when DOWNLOAD_ACTIVE is 1, none of the later
			// parameters are read, and MODE_BLK2_ACTUAL is read only when DATASETSTATE is non-zero
			// and WRITE_LOCK is 1. Example: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1 and
			// mode 0x88 give 0x88 & 0x80 = 0x80, which is non-zero, so the result is kDisabled.
			// Each value is fetched with a direct cast, so a parameter object of another type
			// throws InvalidCastException, and the flag and observer steps below are then not
			// reached.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080u) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kFree;
			// The handling value has just been written, so the invalid flag is removed only after
			// a result exists. It is removed before observers are told, so at notification time
			// the attribute no longer carries kValueInvalid.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kValueInvalid);
			// Observers are informed on every call, whether or not the handling value changed from
			// its previous state.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for the input selector's TAG_DESC attribute: the same three-step rule as the
		/// analog input handler, but the mode bit comes from input_selector_0's MODE_BLK2_ACTUAL.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example where the mode bit decides: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1
			// and mode 0x08 give 0x08 & 0x80 = 0. The second branch therefore fails and the result
			// is kFree, so the write lock alone does not disable this attribute.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080u) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kFree;
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kValueInvalid);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for STRATEGY. It reads the same four parameters with the same comparisons as
		/// the TAG_DESC handler, so for a given idx both always produce the same handling value.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Only an exact 0 in DATASETSTATE disables here; any other value, such as 2, falls
			// through to the write-lock test. Likewise, DOWNLOAD_ACTIVE and WRITE_LOCK count only
			// when they are exactly 1.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080u) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kFree;
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kValueInvalid);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for ALERT_KEY under the shared input selector rule. The result is written to
		/// whatever attribute attr names under idx, so the attr and idx passed in decide which
		/// stored value changes.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080u) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kFree;
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kValueInvalid);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for the input selector's MODE_BLK TARGET attribute follows a reduced rule in
		/// which only WRITE_LOCK is consulted. DOWNLOAD_ACTIVE, DATASETSTATE and the block's actual
		/// mode are not read. This attribute therefore stays kFree during an active download, or
		/// with DATASETSTATE 0, as long as WRITE_LOCK is not 1.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: WRITE_LOCK 1 gives kDisabled whatever the actual mode is; WRITE_LOCK 0, or
			// any value other than 1, gives kFree.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kFree;
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kValueInvalid);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for MODE_BLK PERMITTED. Although TARGET uses the write-lock-only rule,
		/// PERMITTED uses the full rule, including the download, data set state and mode bit
		/// checks.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080u) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kFree;
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kValueInvalid);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for MODE_BLK NORMAL, with the full rule like PERMITTED; of the mode
		/// sub-attributes handled here, only TARGET differs.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080u) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kFree;
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kValueInvalid);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for the OUT VALUE attribute under the shared rule. The write-lock case is
		/// decided by the input selector's own actual mode.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM7_OUT2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080u) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kFree;
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kValueInvalid);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The OUT_RANGE handlers for EU_100, EU_0, UNITS_INDEX and DECIMAL all apply the identical
		/// rule. The four range attributes are therefore always enabled or disabled together for a
		/// given idx.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM8_OUT_RANGE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080u) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kFree;
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kValueInvalid);
			me.AttributeInformObservers(attr, idx);
		}

		private static void StartCompute_attrIdx___input_selector_0_PARAM8_OUT_RANGE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080u) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kFree;
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kValueInvalid);
			me.AttributeInformObservers(attr, idx);
		}

		private static void StartCompute_attrIdx___input_selector_0_PARAM8_OUT_RANGE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080u) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kFree;
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kValueInvalid);
			me.AttributeInformObservers(attr, idx);
		}

		private static void StartCompute_attrIdx___input_selector_0_PARAM8_OUT_RANGE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080u) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kFree;
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kValueInvalid);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The GRANT and DENY handlers also apply the shared rule, and they always change together
		/// because they read the same parameters.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM9_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080u) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kFree;
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kValueInvalid);
			me.AttributeInformObservers(attr, idx);
		}

		private static void StartCompute_attrIdx___input_selector_0_PARAM9_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080u) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kFree;
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kValueInvalid);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for the unacknowledged BLOCK_ALM attribute drops the mode-bit requirement, so
		/// WRITE_LOCK equal to 1 disables on its own. Example: DOWNLOAD_ACTIVE 0, DATASETSTATE 1,
		/// WRITE_LOCK 1 and mode 0x08 give kDisabled here, while the TAG_DESC handler gives kFree
		/// for the same values.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM24_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The mode is never read in this handler, so its value cannot affect the result.
			// DOWNLOAD_ACTIVE still has priority and is evaluated first.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kFree;
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kValueInvalid);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for the input selector's BLOCK_TAG character attribute. It is the counterpart
		/// of the analog input BLOCK_TAG handler but takes the mode bit from input_selector_0.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_CHAR0___is_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080u) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kFree;
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kValueInvalid);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for the PID block's TAG_DESC attribute under the shared rule. WRITE_LOCK is
		/// still taken from resource_block_2, but the mode bit comes from the PID block's own
		/// MODE_BLK2_ACTUAL.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Every handler reads the same WRITE_LOCK and DATASETSTATE parameters, so a change in
			// either can alter handling across all blocks. A mode change affects only the handlers
			// that read that block's mode. Example: with DOWNLOAD_ACTIVE 0, DATASETSTATE 1,
			// WRITE_LOCK 1, PID mode 0x80 and input selector mode 0x00, this attribute becomes
			// kDisabled while the input selector's TAG_DESC stays kFree.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080u) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kDisabled;
			else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.kFree;
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kValueInvalid);
			me.AttributeInformObservers(attr, idx);
		}
	}
}
