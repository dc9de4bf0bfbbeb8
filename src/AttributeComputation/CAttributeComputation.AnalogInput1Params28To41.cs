/*
 * Decides, for each of a run of analog input block attributes, whether that attribute can be
 * handled, and stores the result as HANDLING_IMPOSSIBLE or HANDLING_READ_WRITE. Each method reads
 * device parameters through me.m_DeviceInteraction for the given idx and tests them in a fixed
 * order: the download-active value, then the dataset state, then the write lock. For most
 * attributes the write lock only counts when the 128 bit of MODE_BLK2_ACTUAL is also set; the four
 * UNACKNOWLEDGED methods use the write lock alone. Every method then writes its result into the
 * attribute, clears its to-be-updated-on-observing flag and informs observers, in that order. All
 * state is reached through the me instance, and the methods touch only the attr and idx passed to
 * them.
 */
using System.Xml.Serialization;

using DeviceDriver.Types;
using System;
using System.Xml.Schema;
using Types;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		//Start of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM28_HI_LIM"
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// A download-active value of 1 wins over everything else: the handling becomes
			// HANDLING_IMPOSSIBLE and none of the other parameters is read. Otherwise the else-if
			// makes it impossible when DATASETSTATE is 0, or when WRITE_LOCK is 1 and
			// MODE_BLK2_ACTUAL has the 128 bit set; any other combination gives
			// HANDLING_READ_WRITE. Example: download 0, dataset state 1, write lock 1, mode 136
			// gives 136 & 128 = 128, so the result is impossible; with mode 8 the mask gives 0 and
			// the result is read-write.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			
			// This runs only after the handling value is stored for the same attr and idx, so the
			// flag is cleared once the new value is in place.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTR_FLAGS_TO_BE_UPDATED_ON_OBSERVING);
			// Observers are informed last, so anything that reads the attribute during the
			// notification sees both the new handling and the cleared flag.
			me.AttributeInformObservers(attr, idx);
		}
		
		//End of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM28_HI_LIM"
		
		//Start of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM29_LO_PRI"
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The body never names PARAM29 itself; it writes to whatever attr the caller passes,
			// using the same rule as the PARAM28 method.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			
			// The flag is removed on every path, including both impossible branches, so no outcome
			// leaves the attribute marked for update.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTR_FLAGS_TO_BE_UPDATED_ON_OBSERVING);
			// This is called whichever handling was chosen, even if it matches the value held
			// before.
			me.AttributeInformObservers(attr, idx);
		}
		
		//End of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM29_LO_PRI"
		
		//Start of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM30_LO_LIM"
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Because || and && short-circuit, MODE_BLK2_ACTUAL is not fetched when DATASETSTATE
			// is 0, and it is fetched only when WRITE_LOCK is exactly 1.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			
			// Clearing comes before notification here as in every method of this class part.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTR_FLAGS_TO_BE_UPDATED_ON_OBSERVING);
			// Notification covers only this attr at this idx; other attributes that use the same
			// parameters are handled by their own methods.
			me.AttributeInformObservers(attr, idx);
		}
		
		//End of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM30_LO_LIM"
		
		//Start of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM31_LO_LO_PRI"
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Each parameter is cast to CAttrValueEnum1, or to CAttrValueBitEnum1 for the mode. If
			// DevParameterGetValue returns another type, the cast throws InvalidCastException and
			// the method stops before any value, flag or observer step.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			
			// This is reached only if the reads and the handling assignment above completed
			// without throwing.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTR_FLAGS_TO_BE_UPDATED_ON_OBSERVING);
			// Observers are told after the flag change, the same order as in every other method
			// here.
			me.AttributeInformObservers(attr, idx);
		}
		
		//End of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM31_LO_LO_PRI"
		
		//Start of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM32_LO_LO_LIM"
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The comparisons test exact values. A download value of 2, for instance, is not 1 and
			// falls through to the dataset-state test, and a write lock of 2 is treated the same
			// as 0.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			
			// The flag is cleared only for this idx; the same attr at another idx keeps whatever
			// flags it has.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTR_FLAGS_TO_BE_UPDATED_ON_OBSERVING);
			// Observers are informed for the single attr and idx pair that was just recomputed.
			me.AttributeInformObservers(attr, idx);
		}
		
		//End of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM32_LO_LO_LIM"
		
		//Start of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM33_HI_HI_ALM1_UNACKNOWLEDGED"
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Unlike the limit and fail-safe methods, this one drops the mode check, so WRITE_LOCK
			// equal to 1 alone makes the handling impossible. Example: download 0, dataset state
			// 1, write lock 1, mode 8 gives impossible here, while the PARAM28 rule gives
			// read-write for the same values.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			
			// The flag step is identical to the mode-checking methods; only the condition above
			// differs.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTR_FLAGS_TO_BE_UPDATED_ON_OBSERVING);
			// Observers see the write-lock-only result.
			me.AttributeInformObservers(attr, idx);
		}
		
		//End of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM33_HI_HI_ALM1_UNACKNOWLEDGED"
		
		//Start of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM34_HI_ALM1_UNACKNOWLEDGED"
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM34_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// This uses the same write-lock-only rule as the PARAM33, PARAM35 and PARAM36 methods.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			
			// The flag for this attr and idx is cleared once the new handling has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTR_FLAGS_TO_BE_UPDATED_ON_OBSERVING);
			// Observers are then told about this attr at this idx.
			me.AttributeInformObservers(attr, idx);
		}
		
		//End of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM34_HI_ALM1_UNACKNOWLEDGED"
		
		//Start of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM35_LO_ALM1_UNACKNOWLEDGED"
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM35_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Without the mode check, at most three parameters are read: the download flag, the
			// dataset state, and the write lock when the dataset state is not 0.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			
			// This is the same flag removal as in the other methods, applied after the assignment.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTR_FLAGS_TO_BE_UPDATED_ON_OBSERVING);
			// Observers are informed once per call.
			me.AttributeInformObservers(attr, idx);
		}
		
		//End of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM35_LO_ALM1_UNACKNOWLEDGED"
		
		//Start of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM36_LO_LO_ALM1_UNACKNOWLEDGED"
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// This is the last of the four write-lock-only methods. The bodies share no code, so a
			// change to this rule has to be made in each of them.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			
			// The order stays the same: the value first, then the flag.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTR_FLAGS_TO_BE_UPDATED_ON_OBSERVING);
			// Notification follows the flag change.
			me.AttributeInformObservers(attr, idx);
		}
		
		//End of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM36_LO_LO_ALM1_UNACKNOWLEDGED"
		
		//Start of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM37_FSAFE_TYPE"
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// PARAM37 goes back to the full rule, where a write lock of 1 blocks writing only when
			// the 128 bit of MODE_BLK2_ACTUAL is set.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			
			// The flag is cleared after the handling value is set.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTR_FLAGS_TO_BE_UPDATED_ON_OBSERVING);
			// Observers are informed after the flag change.
			me.AttributeInformObservers(attr, idx);
		}
		
		//End of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM37_FSAFE_TYPE"
		
		//Start of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM38_FSAFE_VAL"
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: with download 1 the result is impossible whatever the dataset state, lock
			// or mode, because the first branch ends the chain.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			
			// The flag is removed the same way whichever branch ran.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTR_FLAGS_TO_BE_UPDATED_ON_OBSERVING);
			// Observers receive the result of whichever branch ran.
			me.AttributeInformObservers(attr, idx);
		}
		
		//End of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM38_FSAFE_VAL"
		
		//Start of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM39_HIHI_OUT_D1_STATUS"
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Every branch sets the value field on the object returned by AttributeGetValue(attr,
			// idx), cast to CAttrValueHandling. No new attribute object is created.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			
			// The flag is cleared for this attr and idx.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTR_FLAGS_TO_BE_UPDATED_ON_OBSERVING);
			// Observers of this attr at this idx are informed.
			me.AttributeInformObservers(attr, idx);
		}
		
		//End of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM39_HIHI_OUT_D1_STATUS"
		
		//Start of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM39_HIHI_OUT_D2_VALUE"
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The D1_STATUS and D2_VALUE methods for PARAM39 have identical bodies, so both
			// members get the same handling for a given idx.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			
			// The same flag step applies as for the D1_STATUS member.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTR_FLAGS_TO_BE_UPDATED_ON_OBSERVING);
			// Notification is separate per member, since each method informs only for its own
			// attr.
			me.AttributeInformObservers(attr, idx);
		}
		
		//End of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM39_HIHI_OUT_D2_VALUE"
		
		//Start of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM40_HI_OUT_D1_STATUS"
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Every read uses the same idx that is written. A dataset state of 0 at one idx
			// therefore affects only that idx's handling.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			
			// The flag is cleared after the assignment above.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTR_FLAGS_TO_BE_UPDATED_ON_OBSERVING);
			// Observers are informed after the flag change.
			me.AttributeInformObservers(attr, idx);
		}
		
		//End of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM40_HI_OUT_D1_STATUS"
		
		//Start of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM40_HI_OUT_D2_VALUE"
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download 0 and dataset state 0 give impossible at once, and neither the
			// write lock nor the mode is read.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			
			// The flag is cleared on this path too.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTR_FLAGS_TO_BE_UPDATED_ON_OBSERVING);
			// Observers are informed for this attr and idx.
			me.AttributeInformObservers(attr, idx);
		}
		
		//End of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM40_HI_OUT_D2_VALUE"
		
		//Start of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM41_LO_OUT_D1_STATUS"
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download 0, dataset state 1, write lock 0 give read-write; the && stops
			// before MODE_BLK2_ACTUAL is read.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			
			// Flag clearing follows the assignment as elsewhere.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTR_FLAGS_TO_BE_UPDATED_ON_OBSERVING);
			// Observers are informed once the flag is cleared.
			me.AttributeInformObservers(attr, idx);
		}
		
		//End of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM41_LO_OUT_D1_STATUS"
		
		//Start of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM41_LO_OUT_D2_VALUE"
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The expression (value & 128) != 0 tests one bit only, so mode values 128, 129 and
			// 255 all count as set, while 127 does not.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_IMPOSSIBLE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_READ_WRITE;
			
			// This is the final flag clear for this attr and idx.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTR_FLAGS_TO_BE_UPDATED_ON_OBSERVING);
			// Notifying observers is the last step, as in every method in this class part.
			me.AttributeInformObservers(attr, idx);
		}
		
		//End of the operation: Attribute computation for "attr_analog_input__block_1__block_1___PARAM41_LO_OUT_D2_VALUE"
	}
}
