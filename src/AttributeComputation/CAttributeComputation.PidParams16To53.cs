/*
 * Decides, for one attribute at one index, whether its handling value is read-only or operational,
 * from device parameter values read through m_DeviceInteraction. Each static method receives the
 * owning instance as me and writes the result into me's attribute store. It then clears the
 * not-permitted flag and informs observers, in that fixed order. Fifteen of the sixteen methods
 * share one rule: download active, an empty dataset state, or a write lock combined with bit 0x80
 * of the actual mode gives read-only. The BLOCK_ALM1 method alone drops the mode test.
 */
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation
	{
/*--------------------------------------------------------------------------*/
                    /* functions to start computation */
/*--------------------------------------------------------------------------*/

		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM16_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{


		// Three tiers are tested in order, with short-circuit evaluation. A download-active value
		// of 1 wins outright, and the other parameters are then not read. Otherwise, a dataset
		// state of 0, or a write lock of 1 together with bit 0x80 set in the actual mode, gives
		// read-only. Anything else gives operational. Each value is cast to a concrete value
		// class, so a parameter of another type throws InvalidCastException.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx))).value == (1))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == (0) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx))).value == (1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL,idx))).value & 0x80) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrOperational; 
                  
      // Runs after every branch has assigned the handling, so the not-permitted flag is removed
      // whichever tier decided the result.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.FlagNotPermitted);


		// Observers are informed only after both the handling value and the flags are final. A
		// listener that reads the attribute while being notified therefore sees the new state, not
		// a half-updated one.
		me.AttributeInformObservers(attr, idx);


		// The method's output is the handling value written into me's attribute for this attr and
		// idx; nothing is returned.
		return;
		}

		/// <summary>
		/// Applies the same three-tier rule as the PV_FTIME method. Only attr and idx reach the
		/// logic; the parameter name in the method identifier does not.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{


		// Example: download active 0, dataset state 1, write lock 1, actual mode 0x88. Then 0x88 &
		// 0x80 is 0x80, which is non-zero, so the result is read-only. With mode 0x08 instead, the
		// mask gives 0, the second tier fails, and the else branch sets operational.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx))).value == (1))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == (0) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx))).value == (1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL,idx))).value & 0x80) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrOperational; 
                  
      // Clearing the flag comes after the assignment so that the flag and the handling value never
      // disagree when observers are called.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.FlagNotPermitted);


		// Notification uses the same attr and idx that were written, so only observers of this
		// attribute at this index are involved.
		me.AttributeInformObservers(attr, idx);


		return;
		}

		/// <summary>
		/// Identical rule to the TRK_SCALE1 method, kept as a separate entry point for its own
		/// attribute.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{


		// A write lock alone does not give read-only here. With write lock 1 but bit 0x80 clear in
		// the actual mode, the && fails. If the dataset state is also non-zero, the result is
		// operational.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx))).value == (1))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == (0) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx))).value == (1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL,idx))).value & 0x80) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrOperational; 
                  
      me.AttributeDelFlags(attr, idx, tAttributeFlags.FlagNotPermitted);


		// Observers run only if every parameter read above succeeded. An exception in the
		// condition leaves both the flag and the notification untouched.
		me.AttributeInformObservers(attr, idx);


		return;
		}

		/// <summary>
		/// Same rule again, for the units-index attribute of the tracking scale.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{


		// Parameters are fetched with the same idx that selects the attribute. Each index is
		// therefore judged only from parameter values at that index.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx))).value == (1))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == (0) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx))).value == (1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL,idx))).value & 0x80) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrOperational; 
                  
      // The flag is removed even when the result is read-only. Read-only and not-permitted are
      // treated as separate states.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.FlagNotPermitted);


		me.AttributeInformObservers(attr, idx);


		return;
		}

		/// <summary>
		/// Same rule, for the decimal attribute of the tracking scale.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{


		// Only bit 0x80 of the mode value is tested. Any other bits, for example 0x7F, leave the
		// result unchanged.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx))).value == (1))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == (0) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx))).value == (1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL,idx))).value & 0x80) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrOperational; 
                  
      me.AttributeDelFlags(attr, idx, tAttributeFlags.FlagNotPermitted);


		// Every method here ends with this notification, so a caller never needs to inform
		// observers itself after starting the computation.
		me.AttributeInformObservers(attr, idx);


		return;
		}

		/// <summary>
		/// Same rule, applied to the first feed-forward scale attribute.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{


		// A dataset state of 0 forces read-only regardless of the write lock or mode. Example:
		// write lock 0, mode 0x00 and dataset state 0 still give read-only.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx))).value == (1))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == (0) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx))).value == (1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL,idx))).value & 0x80) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrOperational; 
                  
      me.AttributeDelFlags(attr, idx, tAttributeFlags.FlagNotPermitted);


		me.AttributeInformObservers(attr, idx);


		return;
		}

		/// <summary>
		/// Same rule, for the feed-forward scale attribute that follows.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{


		// If DevParameterGetValue returns null, the cast succeeds, but reading value throws
		// NullReferenceException. The flag and observer steps below are then skipped for this
		// call.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx))).value == (1))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == (0) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx))).value == (1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL,idx))).value & 0x80) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrOperational; 
                  
      me.AttributeDelFlags(attr, idx, tAttributeFlags.FlagNotPermitted);


		me.AttributeInformObservers(attr, idx);


		return;
		}

		/// <summary>
		/// Same rule, for the units-index attribute of the feed-forward scale.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{


		// The attribute's own current value is never consulted. The handling is recomputed from
		// scratch on every call, so repeated calls with unchanged parameters give the same result.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx))).value == (1))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == (0) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx))).value == (1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL,idx))).value & 0x80) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrOperational; 
                  
      // Clearing a flag that is not set is expected to be harmless here, since this runs on every
      // call regardless of the prior state.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.FlagNotPermitted);


		me.AttributeInformObservers(attr, idx);


		return;
		}

		/// <summary>
		/// Same rule, for the decimal attribute of the feed-forward scale.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{


		// AttributeGetValue is cast to CAttrValueHandling, so attr must name a handling-type
		// attribute. Any other type throws before anything is written.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx))).value == (1))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == (0) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx))).value == (1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL,idx))).value & 0x80) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrOperational; 
                  
      me.AttributeDelFlags(attr, idx, tAttributeFlags.FlagNotPermitted);


		me.AttributeInformObservers(attr, idx);


		return;
		}

		/// <summary>
		/// The only method in this file whose read-only rule ignores the actual mode. Keep that
		/// distinction if the shared condition is ever edited in bulk.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{


		// The second tier has no mode test, so a write lock of 1 alone makes this attribute
		// read-only. Example: write lock 1 with mode 0x08 gives read-only here, but operational
		// for every other attribute in this file. The mode parameter is never read by this method.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx))).value == (1))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == (0) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx))).value == (1)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrOperational; 
                  
      // Flag clearing and notification follow the same order as in the other methods, so only the
      // condition above differs.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.FlagNotPermitted);


		me.AttributeInformObservers(attr, idx);


		return;
		}

		/// <summary>
		/// Back to the full three-tier rule, including the mode bit, for the first alarm priority
		/// attribute.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM48_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{


		// The download-active check comes first, so an active download gives read-only even when
		// the write lock is 0 and the dataset state is non-zero.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx))).value == (1))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == (0) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx))).value == (1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL,idx))).value & 0x80) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrOperational; 
                  
      me.AttributeDelFlags(attr, idx, tAttributeFlags.FlagNotPermitted);


		me.AttributeInformObservers(attr, idx);


		return;
		}

		/// <summary>
		/// Same rule, applied to the matching alarm limit attribute.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM49_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{


		// Each call performs up to four parameter reads, and fewer when an earlier || operand is
		// already true. Download active 1 stops after a single read.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx))).value == (1))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == (0) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx))).value == (1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL,idx))).value & 0x80) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrOperational; 
                  
      me.AttributeDelFlags(attr, idx, tAttributeFlags.FlagNotPermitted);


		me.AttributeInformObservers(attr, idx);


		return;
		}

		/// <summary>
		/// Same rule, for the next alarm priority attribute.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM50_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{


		// Example: download active 0, dataset state 1, write lock 0. The && fails on the write
		// lock without reading the mode, and the result is operational.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx))).value == (1))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == (0) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx))).value == (1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL,idx))).value & 0x80) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrOperational; 
                  
      me.AttributeDelFlags(attr, idx, tAttributeFlags.FlagNotPermitted);


		me.AttributeInformObservers(attr, idx);


		return;
		}

		/// <summary>
		/// Same rule, for the matching alarm limit attribute.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM51_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{


		// The rule reads parameters of another block (the write lock) alongside this block's own
		// mode, so a change in either can flip the result.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx))).value == (1))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == (0) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx))).value == (1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL,idx))).value & 0x80) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrOperational; 
                  
      me.AttributeDelFlags(attr, idx, tAttributeFlags.FlagNotPermitted);


		me.AttributeInformObservers(attr, idx);


		return;
		}

		/// <summary>
		/// Same rule, for the low alarm priority attribute.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM52_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{


		// Tier order matters only for which parameters get read. Every read-only path yields the
		// same value, so reordering the first two tiers would not change the outcome for valid
		// inputs.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx))).value == (1))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == (0) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx))).value == (1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL,idx))).value & 0x80) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrOperational; 
                  
      me.AttributeDelFlags(attr, idx, tAttributeFlags.FlagNotPermitted);


		me.AttributeInformObservers(attr, idx);


		return;
		}

		/// <summary>
		/// Same rule, for the last attribute in this file, the low alarm limit.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM53_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{


		// As in the other methods, the mode value is cast to CAttrValueBitEnum1, while the other
		// three parameters are cast to CAttrValueEnum1. Changing a parameter's value class
		// requires matching these casts.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx))).value == (1))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == (0) || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx))).value == (1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL,idx))).value & 0x80) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrReadOnly; 
                  
                  else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.AttrOperational; 
                  
      me.AttributeDelFlags(attr, idx, tAttributeFlags.FlagNotPermitted);


		// This notification closes the sequence for the final attribute. Observers are informed
		// once per call, never per tier.
		me.AttributeInformObservers(attr, idx);


		return;
		}

/*--------------------------------------------------------------------------*/
/*--------------------------------------------------------------------------*/

	}
} // namespace
