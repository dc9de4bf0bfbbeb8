/*
 * Decides, for sixteen attributes of analog input block 1, whether each may be written, and stores
 * eHandling.readOnly or eHandling.readWrite in the attribute for the given on/offline index. Each
 * method reads device parameters through m_DeviceInteraction using that same index. It then walks
 * an if/else-if chain in which the first true test picks read-only, and it falls to read-write
 * only when no test holds. Fifteen methods share one chain, while the BLOCK_ALM1_UNACKNOWLEDGED
 * method drops the mode-bit test from its write-lock branch. Each method then clears
 * COMPUTE_HANDLING on the attribute and informs its observers, in that order.
 */
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// brief compute attribute "analog_input_block_1_PARAM11_OUT_SCALE1_EU_100" (handling)
		/// </summary>
		/// <param name="me">pointer to the attribute computation object</param>
		/// <param name="attr">attribute index</param>
		/// <returns>none</returns>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The tests run in order and stop at the first match: download active equal to exactly
			// 1, then dataset state equal to exactly 0, then write lock equal to 1 together with
			// bit 0x080 set in the block's actual mode. For example, download 0, dataset state 1,
			// write lock 1 and mode 0x088 give 0x088 & 0x080 = 0x080, which is non-zero, so the
			// attribute becomes read-only.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x080) != 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
			else// handling = "read-write"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readWrite;
			}
			// The flag is cleared only after the handling value has been stored. If any cast above
			// throws, this line is never reached and COMPUTE_HANDLING stays set for this attr and
			// idx.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.COMPUTE_HANDLING);
			// Observers are told after the flag is cleared, so any of them that reads the
			// attribute sees the new handling and no pending COMPUTE_HANDLING flag.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// brief compute attribute "analog_input_block_1_PARAM11_OUT_SCALE2_EU_0" (handling)
		/// </summary>
		/// <param name="me">pointer to the attribute computation object</param>
		/// <param name="attr">attribute index</param>
		/// <returns>none</returns>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Every parameter read uses the same idx as the attribute. The online and offline
			// handling of this attribute are therefore decided from separate parameter values and
			// never affect each other.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x080) != 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
			else// handling = "read-write"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readWrite;
			}
			// Without this call the COMPUTE_HANDLING flag would remain on the attribute for this
			// idx even though its handling has just been set.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.COMPUTE_HANDLING);
			// Passes attr and idx unchanged, so only the entry just computed is reported to
			// observers.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// brief compute attribute "analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX" (handling)
		/// </summary>
		/// <param name="me">pointer to the attribute computation object</param>
		/// <param name="attr">attribute index</param>
		/// <returns>none</returns>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The mode test uses a mask, not equality. With write lock 1, a mode of 0x008 gives
			// 0x008 & 0x080 = 0 and the attribute becomes read-write, while 0x080 or 0x0FF both
			// give a non-zero result and make it read-only.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x080) != 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
			else// handling = "read-write"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readWrite;
			}
			// Runs for both outcomes of the chain, so the flag is cleared whether the attribute
			// ended up read-only or read-write.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.COMPUTE_HANDLING);
			// Notification comes last, after both the handling value and the flags have their
			// final state for this call.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// brief compute attribute "analog_input_block_1_PARAM11_OUT_SCALE4_DECIMAL" (handling)
		/// </summary>
		/// <param name="me">pointer to the attribute computation object</param>
		/// <param name="attr">attribute index</param>
		/// <returns>none</returns>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Because of &&, the actual-mode parameter is read only when the write lock equals 1.
			// With the write lock at 0 the chain goes straight to read-write without fetching the
			// mode.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x080) != 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
			else// handling = "read-write"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readWrite;
			}
			// Only COMPUTE_HANDLING is passed here, so any other flags set on this attribute are
			// left as they were.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.COMPUTE_HANDLING);
			// Called unconditionally, so observers are informed even when the computed handling
			// equals the value the attribute already held.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// brief compute attribute "analog_input_block_1_PARAM12_GRANT_DENY1_GRANT" (handling)
		/// </summary>
		/// <param name="me">pointer to the attribute computation object</param>
		/// <param name="attr">attribute index</param>
		/// <returns>none</returns>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Download active and dataset state are each compared against a single value. A
			// download-active value of 2 does not force read-only, and any dataset state other
			// than 0, such as 3, lets the chain go on to the write-lock test.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x080) != 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
			else// handling = "read-write"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readWrite;
			}
			// Same clearing step as the other methods; it must follow the assignment so the flag
			// never reads as done before the value is in place.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.COMPUTE_HANDLING);
			// Reports this attribute for the same idx whose handling was just written.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// brief compute attribute "analog_input_block_1_PARAM12_GRANT_DENY2_DENY" (handling)
		/// </summary>
		/// <param name="me">pointer to the attribute computation object</param>
		/// <param name="attr">attribute index</param>
		/// <returns>none</returns>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The results of DevParameterGetValue are cast to CAttrValueEnum1 or
			// CAttrValueBitEnum1 before .value is read. If the returned object is of another type,
			// the cast throws InvalidCastException and nothing below is assigned.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x080) != 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
			else// handling = "read-write"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readWrite;
			}
			// Clears the pending-handling flag for this idx only; the other on/offline entry of
			// the same attribute keeps its own flags.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.COMPUTE_HANDLING);
			// Observers learn of the change only through this call, after the value and flag are
			// final.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// brief compute attribute "analog_input_block_1_PARAM13_IO_OPTS" (handling)
		/// </summary>
		/// <param name="me">pointer to the attribute computation object</param>
		/// <param name="attr">attribute index</param>
		/// <returns>none</returns>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM13_IO_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Read-only wins as soon as any one branch matches. A download in progress makes the
			// attribute read-only even when the write lock is 0 and the dataset state is non-zero.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x080) != 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
			else// handling = "read-write"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readWrite;
			}
			// Placed after the whole if/else-if chain so that exactly one handling assignment
			// precedes it on every path.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.COMPUTE_HANDLING);
			// Informs observers of attr at idx once per call, after the single assignment made by
			// the chain.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// brief compute attribute "analog_input_block_1_PARAM14_STATUS_OPTS" (handling)
		/// </summary>
		/// <param name="me">pointer to the attribute computation object</param>
		/// <param name="attr">attribute index</param>
		/// <returns>none</returns>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM14_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The result is written into the .value of the object returned by AttributeGetValue,
			// cast to CAttrValueHandling. All four branches write through that same cast,
			// differing only in the eHandling value.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x080) != 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
			else// handling = "read-write"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readWrite;
			}
			// Marks the handling of this attribute as computed for idx.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.COMPUTE_HANDLING);
			// Notification follows the flag change so observers never see the new value with the
			// old flag still set.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// brief compute attribute "analog_input_block_1_PARAM15_CHANNEL" (handling)
		/// </summary>
		/// <param name="me">pointer to the attribute computation object</param>
		/// <param name="attr">attribute index</param>
		/// <returns>none</returns>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Trace of the fall-through case: download 0 fails the first test, dataset state 1
			// fails the second, and write lock 0 fails the third before the mode is read, so the
			// attribute becomes read-write.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x080) != 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
			else// handling = "read-write"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readWrite;
			}
			// Reached on every path that does not throw, because each branch of the chain only
			// assigns and never returns early.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.COMPUTE_HANDLING);
			// Passes the same attr and idx that were used for the assignment and the flag change.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// brief compute attribute "analog_input_block_1_PARAM16_L_TYPE" (handling)
		/// </summary>
		/// <param name="me">pointer to the attribute computation object</param>
		/// <param name="attr">attribute index</param>
		/// <returns>none</returns>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Dataset state 0 alone makes the attribute read-only whatever the write lock and mode
			// hold. Because of else-if, neither of those two parameters is read in that case.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x080) != 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
			else// handling = "read-write"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readWrite;
			}
			// Clears COMPUTE_HANDLING once the chain has chosen between readOnly and readWrite.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.COMPUTE_HANDLING);
			// Observers are told of this attribute at idx after its handling is settled.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// brief compute attribute "analog_input_block_1_PARAM17_LOW_CUT" (handling)
		/// </summary>
		/// <param name="me">pointer to the attribute computation object</param>
		/// <param name="attr">attribute index</param>
		/// <returns>none</returns>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// With write lock 1 but bit 0x080 clear in the actual mode, this attribute stays
			// read-write. Here the write lock alone does not make the attribute read-only, unlike
			// in the BLOCK_ALM1_UNACKNOWLEDGED method.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x080) != 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
			else// handling = "read-write"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readWrite;
			}
			// Clears the pending-handling flag for this attr and idx after the assignment.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.COMPUTE_HANDLING);
			// Notifies observers once the value and flag are final.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// brief compute attribute "analog_input_block_1_PARAM18_PV_FTIME" (handling)
		/// </summary>
		/// <param name="me">pointer to the attribute computation object</param>
		/// <param name="attr">attribute index</param>
		/// <returns>none</returns>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The stored handling reflects the four parameter values as they are when this method
			// runs. A later change to any of them is not reflected here until the method runs
			// again for this idx.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x080) != 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
			else// handling = "read-write"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readWrite;
			}
			// Clears COMPUTE_HANDLING after the handling is stored, matching every method in this
			// file.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.COMPUTE_HANDLING);
			// Observers are informed last, after both the value and the flag are final.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// brief compute attribute "analog_input_block_1_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED" (handling)
		/// </summary>
		/// <param name="me">pointer to the attribute computation object</param>
		/// <param name="attr">attribute index</param>
		/// <returns>none</returns>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The third branch tests only the write lock, with no mode-bit check, so the
			// actual-mode parameter is never read by this method. For example, write lock 1 with
			// mode 0x008 gives read-only here but read-write in the other fifteen methods.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
			else// handling = "read-write"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readWrite;
			}
			// The same clearing step applies even though this attribute's chain is shorter than
			// the others.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.COMPUTE_HANDLING);
			// Observers see the result of the three-test chain without any mode-bit test.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// brief compute attribute "analog_input_block_1_PARAM25_HI_HI_PRI" (handling)
		/// </summary>
		/// <param name="me">pointer to the attribute computation object</param>
		/// <param name="attr">attribute index</param>
		/// <returns>none</returns>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The download-active, dataset-state and write-lock values are read as CAttrValueEnum1
			// and compared for equality, while the mode is read as CAttrValueBitEnum1 and tested
			// with a mask.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x080) != 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
			else// handling = "read-write"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readWrite;
			}
			// Clears the flag for this attr and idx after the chain has assigned its result.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.COMPUTE_HANDLING);
			// Notifies observers after the flag is cleared, as in the other methods.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// brief compute attribute "analog_input_block_1_PARAM26_HI_HI_LIM" (handling)
		/// </summary>
		/// <param name="me">pointer to the attribute computation object</param>
		/// <param name="attr">attribute index</param>
		/// <returns>none</returns>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// If no cast throws, exactly one of the four branches assigns, so the attribute always
			// ends up either readOnly or readWrite and never keeps a value from before this call.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x080) != 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
			else// handling = "read-write"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readWrite;
			}
			// Clears COMPUTE_HANDLING only after that single assignment has been made.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.COMPUTE_HANDLING);
			// Observers are told once the handling and flag are final.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// brief compute attribute "analog_input_block_1_PARAM27_HI_PRI" (handling)
		/// </summary>
		/// <param name="me">pointer to the attribute computation object</param>
		/// <param name="attr">attribute index</param>
		/// <returns>none</returns>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Trace of the full chain: download 0 fails the first test, dataset state 2 is not 0,
			// and write lock 1 with mode 0x080 gives 0x080 & 0x080 = 0x080, which is non-zero, so
			// the attribute becomes read-only without reaching the else.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
		    else if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x080) != 0) // handling = "read-only"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
			}
			else// handling = "read-write"
			{
				((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.readWrite;
			}
			// Clears COMPUTE_HANDLING on this attribute for idx, as in every other method here.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.COMPUTE_HANDLING);
			// Notifies observers last, after the value and flag are final, keeping the same order
			// as the other fifteen methods.
			me.AttributeInformObservers(attr, idx);
		}
	}
}
