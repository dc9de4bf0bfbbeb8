/*
 * Decides, one attribute at a time, whether the handling attribute of each listed
 * analog_input_block_2 parameter is read-only or read/write. The decision uses device parameter
 * values read through me.m_DeviceInteraction for the same online/offline index. Fifteen of the
 * sixteen methods apply one rule: read-only while LOCAL1_DOWNLOAD_ACTIVE is 1, or while
 * DATASETSTATE is 0, or while WRITE_LOCK is 1 and bit 128 of MODE_BLK2_ACTUAL is set; otherwise
 * read/write. The PARAM21 method drops the mode test, so WRITE_LOCK alone forces read-only. Every
 * method then clears attrflg_INVALID and only after that informs observers.
 */
using Types;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
{
	/*************************************************************************************************/
	static private void StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE2_EU_0_cil_handling_attr (CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
	{
		// The checks run in priority order and stop at the first match because || and &&
		// short-circuit, so DATASETSTATE, WRITE_LOCK and the mode are read only when
		// LOCAL1_DOWNLOAD_ACTIVE is not 1. Each parameter value is hard-cast. A value of another
		// type throws InvalidCastException, and a null value throws NullReferenceException on
		// .value, before the attribute is touched.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			 ||  (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 
				   &&  (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0)) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else {((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_WRITE;}
		// Runs only after the handling value has been written, so the invalid flag is never
		// cleared while the previous handling is still stored.
		me.AttributeDelFlags (attr, idx, tAttributeFlags.attrflg_INVALID);
		// Observers are informed last, after both the value and the flag have been updated, so the
		// notification follows both changes for this attr and idx.
		me.AttributeInformObservers (attr, idx);
	}
	/*************************************************************************************************/
	static private void StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr (CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
	{
		// Example: with LOCAL1_DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1 and
		// MODE_BLK2_ACTUAL 136, 136 & 128 is 128, so the nested condition holds and the handling
		// becomes read-only. With MODE_BLK2_ACTUAL 8 instead, 8 & 128 is 0 and it becomes
		// read/write.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			 ||  (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 
				   &&  (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0)) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else {((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_WRITE;}
		// The same idx used for the parameter reads is used here, so online and offline handling
		// are computed and flagged separately from each other.
		me.AttributeDelFlags (attr, idx, tAttributeFlags.attrflg_INVALID);
		// Notification is per attribute and per idx, matching the single value just computed.
		me.AttributeInformObservers (attr, idx);
	}
	/*************************************************************************************************/
	static private void StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr (CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
	{
		// Only exact values are tested. A WRITE_LOCK of 2 or a LOCAL1_DOWNLOAD_ACTIVE of 2 counts
		// as not set. DATASETSTATE forces read-only only when it is exactly 0, and any other value
		// leaves the decision to the later checks.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			 ||  (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 
				   &&  (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0)) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else {((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_WRITE;}
		// Cleared whichever branch was taken above.
		me.AttributeDelFlags (attr, idx, tAttributeFlags.attrflg_INVALID);
		// Sent after the flag change, as in every method here.
		me.AttributeInformObservers (attr, idx);
	}
	/*************************************************************************************************/
	static private void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr (CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
	{
		// The mode test masks a single bit. Only the bit with value 128 in MODE_BLK2_ACTUAL
		// matters, so other bits, for example 64 or 16, never change the outcome.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			 ||  (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 
				   &&  (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0)) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else {((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_WRITE;}
		// The order of clearing and then informing is the same as in the other methods.
		me.AttributeDelFlags (attr, idx, tAttributeFlags.attrflg_INVALID);
		// Notification follows both updates.
		me.AttributeInformObservers (attr, idx);
	}
	/*************************************************************************************************/
	static private void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr (CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
	{
		// DATASETSTATE 0 makes the handling read-only whatever WRITE_LOCK and the mode hold,
		// because the || succeeds before the parenthesised WRITE_LOCK and mode test is evaluated.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			 ||  (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 
				   &&  (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0)) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else {((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_WRITE;}
		// Clears the flag on the same attr and idx that were just written.
		me.AttributeDelFlags (attr, idx, tAttributeFlags.attrflg_INVALID);
		// Observers see the update only after the flag is gone.
		me.AttributeInformObservers (attr, idx);
	}
	/*************************************************************************************************/
	static private void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr (CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
	{
		// The final else is the only path to read/write. It needs LOCAL1_DOWNLOAD_ACTIVE other
		// than 1, DATASETSTATE other than 0, and either WRITE_LOCK other than 1 or bit 128 of
		// MODE_BLK2_ACTUAL clear.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			 ||  (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 
				   &&  (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0)) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else {((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_WRITE;}
		// Done in every branch, so a read-only result is stored just as current as a read/write
		// one.
		me.AttributeDelFlags (attr, idx, tAttributeFlags.attrflg_INVALID);
		// Informs once, after both updates.
		me.AttributeInformObservers (attr, idx);
	}
	/*************************************************************************************************/
	static private void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr (CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
	{
		// Both read-only branches store the same value. A change that should apply to both the
		// download case and the lock case must therefore be made in both branches.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			 ||  (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 
				   &&  (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0)) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else {((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_WRITE;}
		// Clears the flag only after the handling has been set.
		me.AttributeDelFlags (attr, idx, tAttributeFlags.attrflg_INVALID);
		// Notification comes last.
		me.AttributeInformObservers (attr, idx);
	}
	/*************************************************************************************************/
	static private void StartCompute_attrIdx___analog_input_block_2_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr (CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
	{
		// The object returned by AttributeGetValue is cast to CAttrValueHandling and changed
		// through its value field rather than replaced, so attr must refer to a handling attribute
		// for the cast to succeed.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			 ||  (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 
				   &&  (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0)) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else {((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_WRITE;}
		// Same clearing step as the other methods, on this attr and idx.
		me.AttributeDelFlags (attr, idx, tAttributeFlags.attrflg_INVALID);
		// Informs observers after the flag is cleared.
		me.AttributeInformObservers (attr, idx);
	}
	/*************************************************************************************************/
	static private void StartCompute_attrIdx___analog_input_block_2_PARAM12_GRANT_DENY2_DENY_cil_handling_attr (CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
	{
		// Example: WRITE_LOCK 1 with MODE_BLK2_ACTUAL 0 does not lock this attribute. 0 & 128 is
		// 0, so the && fails, and with DATASETSTATE nonzero and no download active the handling
		// becomes read/write.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			 ||  (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 
				   &&  (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0)) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else {((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_WRITE;}
		// Runs whichever handling value was chosen.
		me.AttributeDelFlags (attr, idx, tAttributeFlags.attrflg_INVALID);
		// Observers are informed last.
		me.AttributeInformObservers (attr, idx);
	}
	/*************************************************************************************************/
	static private void StartCompute_attrIdx___analog_input_block_2_PARAM13_IO_OPTS_cil_handling_attr (CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
	{
		// MODE_BLK2_ACTUAL is cast to CAttrValueBitEnum1, while the other three parameters are
		// cast to CAttrValueEnum1. The bitwise & test is applied to that bit-enum value.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			 ||  (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 
				   &&  (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0)) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else {((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_WRITE;}
		// Clears the flag after the write, as in every method here.
		me.AttributeDelFlags (attr, idx, tAttributeFlags.attrflg_INVALID);
		// Notification follows both updates.
		me.AttributeInformObservers (attr, idx);
	}
	/*************************************************************************************************/
	static private void StartCompute_attrIdx___analog_input_block_2_PARAM14_STATUS_OPTS_cil_handling_attr (CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
	{
		// The parameters are read through DevParameterGetValue at call time. The stored handling
		// reflects the four inputs only as they stood when this method last ran, so it must run
		// again after any of them changes.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			 ||  (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 
				   &&  (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0)) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else {((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_WRITE;}
		// Cleared in every branch.
		me.AttributeDelFlags (attr, idx, tAttributeFlags.attrflg_INVALID);
		// Informs observers after the flag is cleared.
		me.AttributeInformObservers (attr, idx);
	}
	/*************************************************************************************************/
	static private void StartCompute_attrIdx___analog_input_block_2_PARAM15_CHANNEL_cil_handling_attr (CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
	{
		// Example: LOCAL1_DOWNLOAD_ACTIVE 1 with DATASETSTATE 1 and WRITE_LOCK 0 still gives
		// read-only, because the first branch wins and the remaining three parameters are never
		// read.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			 ||  (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 
				   &&  (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0)) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else {((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_WRITE;}
		// Runs after the handling value is stored.
		me.AttributeDelFlags (attr, idx, tAttributeFlags.attrflg_INVALID);
		// Observers are informed last.
		me.AttributeInformObservers (attr, idx);
	}
	/*************************************************************************************************/
	static private void StartCompute_attrIdx___analog_input_block_2_PARAM16_L_TYPE_cil_handling_attr (CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
	{
		// The condition is evaluated in full for each call. Nothing is cached between calls or
		// shared between idx values, apart from what the attribute and parameter stores hold.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			 ||  (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 
				   &&  (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0)) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else {((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_WRITE;}
		// Whichever branch was taken, the attribute is left without attrflg_INVALID.
		me.AttributeDelFlags (attr, idx, tAttributeFlags.attrflg_INVALID);
		// Notification follows both updates.
		me.AttributeInformObservers (attr, idx);
	}
	/*************************************************************************************************/
	static private void StartCompute_attrIdx___analog_input_block_2_PARAM17_LOW_CUT_cil_handling_attr (CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
	{
		// The handling rule here matches the other PARAM10 to PARAM18 methods, so changing that
		// rule means editing each of them separately. The PARAM21 method below already differs.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			 ||  (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 
				   &&  (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0)) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else {((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_WRITE;}
		// Clears the flag on this attr and idx.
		me.AttributeDelFlags (attr, idx, tAttributeFlags.attrflg_INVALID);
		// Informs observers last.
		me.AttributeInformObservers (attr, idx);
	}
	/*************************************************************************************************/
	static private void StartCompute_attrIdx___analog_input_block_2_PARAM18_PV_FTIME_cil_handling_attr (CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
	{
		// Example: DATASETSTATE 0 with LOCAL1_DOWNLOAD_ACTIVE 0 gives read-only without reading
		// WRITE_LOCK or MODE_BLK2_ACTUAL.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			 ||  (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 
				   &&  (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128) != 0)) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else {((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_WRITE;}
		// Runs after the write, as in the other methods.
		me.AttributeDelFlags (attr, idx, tAttributeFlags.attrflg_INVALID);
		// Notification follows both updates.
		me.AttributeInformObservers (attr, idx);
	}
	/*************************************************************************************************/
	static private void StartCompute_attrIdx___analog_input_block_2_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr (CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
	{
		// Unlike the methods above, this rule has no MODE_BLK2_ACTUAL test, so WRITE_LOCK equal to
		// 1 alone makes the handling read-only. Example: WRITE_LOCK 1 with MODE_BLK2_ACTUAL 8
		// gives read-only here, while the PARAM10 to PARAM18 methods give read/write for the same
		// inputs. The mode parameter is never read by this method.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 
			 ||  ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) 
		{((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_ONLY;}
		else {((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.hadling_READ_WRITE;}
		// Cleared whether the shorter lock test gave read-only or read/write.
		me.AttributeDelFlags (attr, idx, tAttributeFlags.attrflg_INVALID);
		// Informs observers after both the handling value and the flag are updated, in the same
		// order as the other methods.
		me.AttributeInformObservers (attr, idx);
	}
}

}
