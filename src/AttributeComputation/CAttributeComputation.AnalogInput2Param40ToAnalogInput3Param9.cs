/*
 * Decides, for a set of analog input block attributes, whether each attribute's handling is
 * read-only or read-write, for the data set that the eOnOfflineIdx argument selects. Each method
 * reads device parameters through m_DeviceInteraction and stores eHandling.ro or eHandling.rw in
 * the CAttrValueHandling value returned by AttributeGetValue. It then clears
 * AF_HANDLING_start_compute and calls AttributeInformObservers. Most methods share one rule:
 * download-active 1 gives ro; otherwise dataset-state 0, or write lock 1 with bit 128 of the
 * block's actual mode set, gives ro; anything else gives rw. The MODE_BLK1_TARGET and
 * SIMULATE_STATUS methods use a single test instead. Every read and write in a method passes the
 * same idx, so one call reads and writes only that data set.
 */
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Computes handling for the block 2 PARAM40_HI_OUT_D2_VALUE attribute. me supplies both
		/// the attribute store and the device interaction, attr is the attribute to update, and idx
		/// picks the data set. Nothing is returned: the result is the handling written into the
		/// attribute's value object.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The first test that holds decides the result. Download-active equal to 1 gives ro
			// with nothing else read. Otherwise ro also results when dataset-state is 0, or when
			// write lock is 1 and the block 2 actual mode has bit 128 set. Because || and &&
			// short-circuit, write lock is read only when dataset-state is nonzero, and the mode
			// only when write lock is 1. Example: dataset-state 1, write lock 1 and mode 136 give
			// 136 & 128 = 128, so ro; mode 8 gives 0, so rw.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.rw;
			}
			// Clearing AF_HANDLING_start_compute marks the handling computation for attr and idx
			// as done. It runs on every branch and only after the value has been written.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_HANDLING_start_compute);
			// Observers are told last, once the value and the flags are final, so a handler that
			// reads the attribute sees the new ro or rw value.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Computes handling for PARAM41_LO_OUT_D1_STATUS with the block 2 rule. The condition is
		/// written inline in each method, so a change to the rule has to be made in every method
		/// that carries it.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// These are direct casts. If the parameter store returns another value type,
			// InvalidCastException is thrown before any handling is written, and
			// AF_HANDLING_start_compute then stays set because the clearing call is never reached.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.rw;
			}
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_HANDLING_start_compute);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Computes handling for PARAM41_LO_OUT_D2_VALUE with the block 2 rule. Only the mode is
		/// read as CAttrValueBitEnum1 and masked with 128; the other three inputs are read as
		/// CAttrValueEnum1 and compared for equality.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download-active 0 and dataset-state 0 give ro through the first half of the
			// ||, without reading write lock or mode.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.rw;
			}
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_HANDLING_start_compute);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Computes handling for PARAM42_LOLO_OUT_D1_STATUS with the block 2 rule.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download-active 0, dataset-state 1 and write lock 0 make the && fail on its
			// first operand. The mode is not read and the result is rw.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.rw;
			}
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_HANDLING_start_compute);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Computes handling for PARAM42_LOLO_OUT_D2_VALUE with the block 2 rule.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Only the exact value 1 counts for download-active and for write lock, and only 0 for
			// dataset-state. For example, download-active 2 does not force ro here, so evaluation
			// moves on to the dataset-state test.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.rw;
			}
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_HANDLING_start_compute);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Computes handling for PARAM43_ALM_OUT_D_MODE with the block 2 rule, testing the block 2
		/// actual mode.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// All three outcomes end in the same two calls. A branch added here must still reach
			// AttributeDelFlags and AttributeInformObservers, or the start-compute flag stays set
			// and observers are not told.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.rw;
			}
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_HANDLING_start_compute);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Computes handling for PARAM44_ALM_OUT_D1_STATUS with the block 2 rule.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download-active 0, dataset-state 1, write lock 1 and mode 128 give ro; the
			// same inputs with mode 127 give 127 & 128 = 0, so rw.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.rw;
			}
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_HANDLING_start_compute);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Computes handling for PARAM44_ALM_OUT_D2_VALUE with the block 2 rule.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The download-active test comes first, so during an active download the result is ro
			// whatever the lock or mode values are.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.rw;
			}
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_HANDLING_start_compute);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Computes handling for the block 2 CHAR0___ai_character1_BLOCK_TAG attribute. Its mode
		/// test reads the block 2 actual mode, like the PARAM40 to PARAM44 methods.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.rw;
			}
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_HANDLING_start_compute);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Computes handling for block 3 PARAM2_TAG_DESC. The three-step rule is the same, but the
		/// mode comes from analog_input_block_3 PARAM5_MODE_BLK2_ACTUAL. Download-active,
		/// dataset-state and the resource_block_2 write lock are the same parameters the block 2
		/// methods read.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download-active 0, dataset-state 1, write lock 1 and block 3 mode 136 give
			// ro. A block 2 mode with bit 128 set has no effect on this result.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.rw;
			}
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_HANDLING_start_compute);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Computes handling for block 3 PARAM3_STRATEGY with the block 3 rule.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download-active 1 gives ro at once; dataset-state, write lock and the block
			// 3 mode are not read.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.rw;
			}
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_HANDLING_start_compute);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Computes handling for block 3 PARAM4_ALERT_KEY with the block 3 rule.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download-active 0, dataset-state 1 and write lock 1 with block 3 mode 64
			// give 64 & 128 = 0, so rw.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.rw;
			}
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_HANDLING_start_compute);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Computes handling for block 3 PARAM5_MODE_BLK1_TARGET from the write lock alone.
		/// Download-active, dataset-state and the block mode are not consulted, so this attribute
		/// stays rw during an active download as long as write lock is not 1.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Write lock 1 gives ro; any other value, such as 0 or 2, gives rw.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.rw;
			}
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_HANDLING_start_compute);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Computes handling for block 3 PARAM5_MODE_BLK3_PERMITTED with the full block 3 rule,
		/// unlike the MODE_BLK1_TARGET method, which checks the write lock alone.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download-active 0 and dataset-state 0 give ro without reading the write
			// lock or the mode.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.rw;
			}
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_HANDLING_start_compute);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Computes handling for block 3 PARAM5_MODE_BLK4_NORMAL with the block 3 rule.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download-active 0, dataset-state 2 and write lock 0 give rw. Any nonzero
			// dataset-state passes the first test of the ||.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.rw;
			}
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_HANDLING_start_compute);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Computes handling for block 3 PARAM8_OUT2_VALUE with the block 3 rule.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM8_OUT2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: download-active 0, dataset-state 1, write lock 1 and block 3 mode 255 give
			// 255 & 128 = 128, so ro.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.rw;
			}
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_HANDLING_start_compute);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Computes handling for block 3 PARAM9_SIMULATE1_SIMULATE_STATUS from one parameter only,
		/// block 3 PARAM9_SIMULATE5_ENABLE_DISABLE. Download-active, dataset-state and the write
		/// lock are not consulted.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Only the value 2 gives ro. Every other value, including 0 and 1, gives rw.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2)
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ro;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.rw;
			}
			// As in every other method, the flag is cleared on both branches once the handling has
			// been stored.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_HANDLING_start_compute);
			// Observers are informed last, after the value and flags are settled.
			me.AttributeInformObservers(attr, idx);
		}
	}
}
