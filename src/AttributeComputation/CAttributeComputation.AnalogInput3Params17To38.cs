/*
 * Decides, one analog_input_block_3 parameter attribute at a time, whether that attribute gets
 * hdlAlwaysAccess or hdlNeverAccess for the on/offline data set selected by idx. Each static
 * method reads device parameters through me.m_DeviceInteraction in a fixed order of precedence:
 * download active, then dataset state, then the resource-block write lock. In twelve of the
 * seventeen methods the write lock only blocks when the OUT bit is also set in the actual mode. In
 * the five methods for the UNACKNOWLEDGED attributes, the write lock blocks on its own. The first
 * matching rule wins and later parameters are not read. Every method then writes the result into
 * the attribute, clears its CANCELL_CHANGE flag and informs its observers, in that order.
 */
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation: IAttributeComputationDirect_ForDDMethods
	{

#region "--- cil handling-methods ---"

#region "--- cil handling-methods: class analog_input_block_3 ---"

#region "--- cil handling-methods: class analog_input_block_3, parameter LOW_CUT ---"
		/// <summary>
		/// The method is static, so the instance arrives as me and all state is reached through it.
		/// attr names the handling attribute being computed, and idx selects the on/offline data
		/// set; the same idx is passed to every parameter read and to the write. The first match
		/// wins: download active equal to 1, then dataset state equal to 0, then write lock equal
		/// to 1 with OUT set in the actual mode. Each of these gives hdlNeverAccess, and anything
		/// else gives hdlAlwaysAccess.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_3_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The download flag is tested first, so while it equals 1 the result is hdlNeverAccess
			// whatever the other parameters hold, and they are not read. Each cast is an explicit
			// reference cast. If DevParameterGetValue returns an object of another type,
			// InvalidCastException is thrown before any assignment, and the attribute, its flag
			// and its observers are left untouched.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // Not accessable while DL active
			  else
				 if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
				   ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while dataset is not checked and activated
				 else
					if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
						((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int)eParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUALxBits.bitOut) != 0))
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while Hardware-WriteProtection and in mode OUT
				 else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlAlwaysAccess; // Always Accessable
			// This runs after whichever branch was taken, so the CANCELL_CHANGE flag ends cleared
			// for both the access and the no-access outcome.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_flag___CANCELL_CHANGE);
			// Observers are called last, after both the handling value and the flag have been
			// updated, so anything they read from the attribute reflects this computation.
			me.AttributeInformObservers(attr, idx);
		}
#endregion  // parameter LOW_CUT of class analog_input_block_3

#region "--- cil handling-methods: class analog_input_block_3, parameter PV_FTIME ---"
		/// <summary>
		/// The body is identical to the LOW_CUT method, applied to the PV_FTIME attribute. A change
		/// to the rule has to be repeated in every copy in this file to keep the twelve
		/// mode-dependent methods in step.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_3_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download active 0, dataset state 1, write lock 1, actual mode with the OUT
			// bit set gives hdlNeverAccess. The same values with the OUT bit clear give
			// hdlAlwaysAccess, because for this attribute the write lock alone does not block
			// access.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // Not accessable while DL active
			  else
				 if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
				   ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while dataset is not checked and activated
				 else
					if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
						((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int)eParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUALxBits.bitOut) != 0))
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while Hardware-WriteProtection and in mode OUT
				 else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlAlwaysAccess; // Always Accessable
			// The flag is cleared once, after the if/else chain, rather than inside each branch.
			// Adding a new outcome to the chain therefore still clears it, as long as the new
			// branch stays inside the chain.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_flag___CANCELL_CHANGE);
			me.AttributeInformObservers(attr, idx);
		}
#endregion  // parameter PV_FTIME of class analog_input_block_3

#region "--- cil handling-methods: class analog_input_block_3, parameter BLOCK_ALM1_UNACKNOWLEDGED ---"
		/// <summary>
		/// This method uses the write-lock-only rule. In the third test, a write lock of 1 gives
		/// hdlNeverAccess without looking at the actual mode, so MODE_BLK2_ACTUAL is not read in
		/// this method at all.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_3_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download active 0, dataset state 1, write lock 1 gives hdlNeverAccess even
			// when the actual mode lacks the OUT bit, while write lock 0 gives hdlAlwaysAccess.
			// Only a dataset state of exactly 0 blocks; any other value passes that check.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // Not accessable while DL active
			  else
				 if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
				   ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while dataset is not checked and activated
				 else
					if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while Hardware-WriteProtection
				 else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlAlwaysAccess; // Always Accessable
			// Because the flag is cleared on every path, a call to this method always leaves
			// CANCELL_CHANGE removed for attr in the idx data set, unless an earlier cast threw.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_flag___CANCELL_CHANGE);
			me.AttributeInformObservers(attr, idx);
		}
#endregion  // parameter BLOCK_ALM1_UNACKNOWLEDGED of class analog_input_block_3

#region "--- cil handling-methods: class analog_input_block_3, parameter HI_HI_PRI ---"
		/// <summary>
		/// This method uses the mode-dependent rule. With the write lock set, access is withdrawn
		/// only while the block's actual mode carries the OUT bit. Outside OUT the priority stays
		/// accessible under the lock.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_3_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The && short-circuits, so MODE_BLK2_ACTUAL is read only when the write lock equals
			// 1; with the lock at 0 the mode has no effect. The OUT test masks the mode value with
			// bitOut cast to int, so other bits set alongside OUT do not change the result.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // Not accessable while DL active
			  else
				 if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
				   ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while dataset is not checked and activated
				 else
					if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
						((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int)eParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUALxBits.bitOut) != 0))
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while Hardware-WriteProtection and in mode OUT
				 else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlAlwaysAccess; // Always Accessable
			// The flag is removed before observers run, which keeps the order the same as in every
			// other method here.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_flag___CANCELL_CHANGE);
			me.AttributeInformObservers(attr, idx);
		}
#endregion  // parameter HI_HI_PRI of class analog_input_block_3

#region "--- cil handling-methods: class analog_input_block_3, parameter HI_HI_LIM ---"
		/// <summary>
		/// The HI_HI_LIM attribute follows the same four-outcome rule as the priority attributes.
		/// It differs from the alarm-acknowledge attributes only in needing the OUT bit before the
		/// write lock takes effect.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_3_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// An else binds to the nearest unmatched if. So, whatever the indentation suggests,
			// the last else belongs to the write-lock test, and the chain yields exactly one of
			// four exclusive outcomes: three give hdlNeverAccess and one gives hdlAlwaysAccess.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // Not accessable while DL active
			  else
				 if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
				   ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while dataset is not checked and activated
				 else
					if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
						((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int)eParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUALxBits.bitOut) != 0))
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while Hardware-WriteProtection and in mode OUT
				 else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlAlwaysAccess; // Always Accessable
			// The attribute and data set are the same ones written above, so the flag change
			// applies to the value just computed.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_flag___CANCELL_CHANGE);
			me.AttributeInformObservers(attr, idx);
		}
#endregion  // parameter HI_HI_LIM of class analog_input_block_3

#region "--- cil handling-methods: class analog_input_block_3, parameter HI_PRI ---"
		/// <summary>
		/// Nothing is cached between calls. Each call rereads every parameter it needs, so calling
		/// again after a parameter changes gives a handling value based on the new state.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_3_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// If DevParameterGetValue returns null, the cast yields null and reading .value throws
			// NullReferenceException. The attribute is then not updated and observers are not
			// informed.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // Not accessable while DL active
			  else
				 if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
				   ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while dataset is not checked and activated
				 else
					if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
						((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int)eParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUALxBits.bitOut) != 0))
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while Hardware-WriteProtection and in mode OUT
				 else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlAlwaysAccess; // Always Accessable
			// Observers may be informed even when the computed value equals the previous one,
			// since no comparison with the old value is made here.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_flag___CANCELL_CHANGE);
			me.AttributeInformObservers(attr, idx);
		}
#endregion  // parameter HI_PRI of class analog_input_block_3

#region "--- cil handling-methods: class analog_input_block_3, parameter HI_LIM ---"
		/// <summary>
		/// The HI_LIM attribute uses the same mode-dependent rule as the other limits and
		/// priorities in this block.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_3_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Only the value 1 counts as download active here. Any other value, including values
			// other than 0, moves on to the dataset check.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // Not accessable while DL active
			  else
				 if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
				   ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while dataset is not checked and activated
				 else
					if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
						((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int)eParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUALxBits.bitOut) != 0))
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while Hardware-WriteProtection and in mode OUT
				 else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlAlwaysAccess; // Always Accessable
			// The flag is cleared for the idx data set only; the other on/offline data set keeps
			// its flags.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_flag___CANCELL_CHANGE);
			me.AttributeInformObservers(attr, idx);
		}
#endregion  // parameter HI_LIM of class analog_input_block_3

#region "--- cil handling-methods: class analog_input_block_3, parameter LO_PRI ---"
		/// <summary>
		/// The LO_PRI attribute uses the mode-dependent rule. Example: write lock 0 gives
		/// hdlAlwaysAccess whatever the mode, provided download is not active and dataset state is
		/// non-zero.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_3_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The three blocking conditions are tested in a fixed order. Reordering them would not
			// change the result, since all three give hdlNeverAccess, but it would change which
			// parameters are read on each call.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // Not accessable while DL active
			  else
				 if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
				   ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while dataset is not checked and activated
				 else
					if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
						((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int)eParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUALxBits.bitOut) != 0))
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while Hardware-WriteProtection and in mode OUT
				 else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlAlwaysAccess; // Always Accessable
			// Running this after the assignment means the flag is still set while the new handling
			// value is written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_flag___CANCELL_CHANGE);
			me.AttributeInformObservers(attr, idx);
		}
#endregion  // parameter LO_PRI of class analog_input_block_3

#region "--- cil handling-methods: class analog_input_block_3, parameter LO_LIM ---"
		/// <summary>
		/// The LO_LIM attribute uses the mode-dependent rule, matching HI_LIM and the other limit
		/// attributes.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_3_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The three parameters named DOWNLOAD_ACTIVE, DATASETSTATE and WRITE_LOCK are read as
			// CAttrValueEnum1. The mode is read as CAttrValueBitEnum1 because its value is tested
			// as a bit mask rather than compared for equality.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // Not accessable while DL active
			  else
				 if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
				   ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while dataset is not checked and activated
				 else
					if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
						((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int)eParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUALxBits.bitOut) != 0))
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while Hardware-WriteProtection and in mode OUT
				 else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlAlwaysAccess; // Always Accessable
			// The same three calls with the same attr and idx close every method in this file.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_flag___CANCELL_CHANGE);
			me.AttributeInformObservers(attr, idx);
		}
#endregion  // parameter LO_LIM of class analog_input_block_3

#region "--- cil handling-methods: class analog_input_block_3, parameter LO_LO_PRI ---"
		/// <summary>
		/// The LO_LO_PRI attribute uses the mode-dependent rule. Example: dataset state 0 gives
		/// hdlNeverAccess even when the write lock is 0 and the mode is not OUT.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_3_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The dataset-state test is reached only when download is not active. A dataset state
			// of 0 therefore blocks access only outside a download, where the download test has
			// not already decided the result.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // Not accessable while DL active
			  else
				 if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
				   ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while dataset is not checked and activated
				 else
					if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
						((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int)eParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUALxBits.bitOut) != 0))
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while Hardware-WriteProtection and in mode OUT
				 else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlAlwaysAccess; // Always Accessable
			// This is executed after any of the four assignments, so every outcome ends with the
			// flag removed.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_flag___CANCELL_CHANGE);
			me.AttributeInformObservers(attr, idx);
		}
#endregion  // parameter LO_LO_PRI of class analog_input_block_3

#region "--- cil handling-methods: class analog_input_block_3, parameter LO_LO_LIM ---"
		/// <summary>
		/// The LO_LO_LIM attribute uses the mode-dependent rule, the last of the four limit
		/// attributes handled here.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_3_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download active 0, dataset state 1, write lock 1, actual mode without the
			// OUT bit gives hdlAlwaysAccess. This is the case where the mode-dependent and
			// write-lock-only rules disagree.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // Not accessable while DL active
			  else
				 if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
				   ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while dataset is not checked and activated
				 else
					if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
						((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int)eParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUALxBits.bitOut) != 0))
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while Hardware-WriteProtection and in mode OUT
				 else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlAlwaysAccess; // Always Accessable
			// The flag is cleared here on the same attr and idx that were used for the value,
			// never on another attribute.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_flag___CANCELL_CHANGE);
			me.AttributeInformObservers(attr, idx);
		}
#endregion  // parameter LO_LO_LIM of class analog_input_block_3

#region "--- cil handling-methods: class analog_input_block_3, parameter HI_HI_ALM1_UNACKNOWLEDGED ---"
		/// <summary>
		/// This is one of the five alarm-acknowledge methods that use the write-lock-only rule.
		/// With the lock set, these attributes are blocked in every mode, while the limits and
		/// priorities in this block stay accessible unless the mode is OUT.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_3_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download active 1 gives hdlNeverAccess here without reading the dataset
			// state or the write lock.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // Not accessable while DL active
			  else
				 if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
				   ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while dataset is not checked and activated
				 else
					if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while Hardware-WriteProtection
				 else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlAlwaysAccess; // Always Accessable
			// The flag is cleared on the no-access outcome too, not only when access is granted.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_flag___CANCELL_CHANGE);
			me.AttributeInformObservers(attr, idx);
		}
#endregion  // parameter HI_HI_ALM1_UNACKNOWLEDGED of class analog_input_block_3

#region "--- cil handling-methods: class analog_input_block_3, parameter HI_ALM1_UNACKNOWLEDGED ---"
		/// <summary>
		/// The HI_ALM1_UNACKNOWLEDGED attribute uses the write-lock-only rule, like the other
		/// UNACKNOWLEDGED attributes in this file.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_3_PARAM34_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Only three parameters can be read here: download active, dataset state and write
			// lock. The actual mode does not take part in this decision.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // Not accessable while DL active
			  else
				 if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
				   ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while dataset is not checked and activated
				 else
					if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while Hardware-WriteProtection
				 else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlAlwaysAccess; // Always Accessable
			// The order matches the rest of the file: the value is set, then the flag is cleared,
			// then observers are informed.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_flag___CANCELL_CHANGE);
			me.AttributeInformObservers(attr, idx);
		}
#endregion  // parameter HI_ALM1_UNACKNOWLEDGED of class analog_input_block_3

#region "--- cil handling-methods: class analog_input_block_3, parameter LO_ALM1_UNACKNOWLEDGED ---"
		/// <summary>
		/// The LO_ALM1_UNACKNOWLEDGED attribute uses the write-lock-only rule. Example: write lock
		/// 1 with dataset state 1 and no download gives hdlNeverAccess.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_3_PARAM35_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// An exception from any cast in the chain leaves this attribute with its previous
			// handling value and its previous flags.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // Not accessable while DL active
			  else
				 if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
				   ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while dataset is not checked and activated
				 else
					if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while Hardware-WriteProtection
				 else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlAlwaysAccess; // Always Accessable
			// Flags other than CANCELL_CHANGE are passed to AttributeDelFlags by none of these
			// methods, so any other flags keep their state.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_flag___CANCELL_CHANGE);
			me.AttributeInformObservers(attr, idx);
		}
#endregion  // parameter LO_ALM1_UNACKNOWLEDGED of class analog_input_block_3

#region "--- cil handling-methods: class analog_input_block_3, parameter LO_LO_ALM1_UNACKNOWLEDGED ---"
		/// <summary>
		/// The LO_LO_ALM1_UNACKNOWLEDGED attribute is the last of the five that use the
		/// write-lock-only rule.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_3_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download active 0, dataset state 1, write lock 0 gives hdlAlwaysAccess,
			// which is the only path to access in this method.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // Not accessable while DL active
			  else
				 if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
				   ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while dataset is not checked and activated
				 else
					if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while Hardware-WriteProtection
				 else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlAlwaysAccess; // Always Accessable
			// This line is reached on every non-throwing path, so the flag update does not depend
			// on which of the three blocking rules matched.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_flag___CANCELL_CHANGE);
			me.AttributeInformObservers(attr, idx);
		}
#endregion  // parameter LO_LO_ALM1_UNACKNOWLEDGED of class analog_input_block_3

#region "--- cil handling-methods: class analog_input_block_3, parameter FSAFE_TYPE ---"
		/// <summary>
		/// FSAFE_TYPE uses the mode-dependent rule, the same as the limits and priorities rather
		/// than the alarm-acknowledge attributes.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_3_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download active 0, dataset state 1, write lock 1, actual mode with OUT set
			// gives hdlNeverAccess. Clearing either the lock or the OUT bit gives hdlAlwaysAccess.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // Not accessable while DL active
			  else
				 if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
				   ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while dataset is not checked and activated
				 else
					if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
						((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int)eParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUALxBits.bitOut) != 0))
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while Hardware-WriteProtection and in mode OUT
				 else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlAlwaysAccess; // Always Accessable
			// The flag is removed only after the decision, so the value written above and the
			// cleared flag belong to the same computation.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_flag___CANCELL_CHANGE);
			me.AttributeInformObservers(attr, idx);
		}
#endregion  // parameter FSAFE_TYPE of class analog_input_block_3

#region "--- cil handling-methods: class analog_input_block_3, parameter FSAFE_VAL ---"
		/// <summary>
		/// FSAFE_VAL uses the same mode-dependent rule as FSAFE_TYPE, so both fail-safe attributes
		/// are blocked and released under the same conditions.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_3_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The evaluation order is download, dataset state, write lock, then mode. Each later
			// parameter is read only when every earlier test has failed to block.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // Not accessable while DL active
			  else
				 if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
				   ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while dataset is not checked and activated
				 else
					if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
						((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int)eParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUALxBits.bitOut) != 0))
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlNeverAccess; // not while Hardware-WriteProtection and in mode OUT
				 else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hdlAlwaysAccess; // Always Accessable
			// This closes the last method of the file with the same flag clearing as all the
			// others.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_flag___CANCELL_CHANGE);
			// Observers of this attribute run only after both the handling value and the flag are
			// final for this call.
			me.AttributeInformObservers(attr, idx);
		}
#endregion  // parameter FSAFE_VAL of class analog_input_block_3

#endregion  // class analog_input_block_3

#endregion  // cil handling attributes
	}
}
