/*
 * Computes an OK or BAD handling attribute for fifteen sensor-transducer attributes from device
 * parameter values read through m_DeviceInteraction. Each method follows the same path: it reads
 * parameters for the given on/offline index, writes HandlingBAD or HandlingOK into the attribute's
 * value object, clears FlagCheckNeeded, and then informs the attribute's observers. Eleven methods
 * apply one shared rule built from DOWNLOAD_ACTIVE, DATASETSTATE, WRITE_LOCK and the 128 bit of
 * MODE_BLK2_ACTUAL. The other four also require SENSOR_CAL_METHOD to equal 104 before the
 * write-lock case can give BAD. The methods share no state beyond the instance passed in as me.
 */
using Types;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation: IAttributeComputationDirect_ForDDMethods
	{
		#region StartCompute_attrIdx_sensor_transducer_1_0_PARAM19_PV_MIN_INDICATOR_cil_handling_attr

		/// <summary>
		/// Sets the handling of PARAM19 to BAD when DOWNLOAD_ACTIVE is 1, or DATASETSTATE is 0, or
		/// WRITE_LOCK is 1 while MODE_BLK2_ACTUAL has its 128 bit set, and to OK otherwise. The
		/// method is static and works only through me. It reads every parameter with the same idx
		/// that selects the attribute, so the result for one index depends only on parameter values
		/// held under that index.
		/// </summary>
		static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM19_PV_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{

			// The download check comes first and short-circuits: while it is 1, the other three
			// parameters are not read. For example, with DOWNLOAD_ACTIVE 0, DATASETSTATE 1,
			// WRITE_LOCK 1 and MODE_BLK2_ACTUAL 136, the mask gives 136 & 128 = 128, which is
			// non-zero, so the result is BAD. With MODE_BLK2_ACTUAL 8, the mask gives 0 and the
			// result is OK. A DATASETSTATE of 0 gives BAD whatever the lock and mode are. Each
			// cast requires the stored value to be exactly that type, or it throws
			// InvalidCastException.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value
				==1)
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)
				||((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)
				&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)))
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingOK;
			// Because assigning to a field through the cast only compiles for a reference type,
			// the object returned by AttributeGetValue was changed in place and no separate store
			// call is needed. The flag is cleared on both the OK and BAD branches, after the write
			// and before observers run.
			me.AttributeDelFlags(attr,idx,tAttributeFlags.FlagCheckNeeded);
			// Observers are informed on every call, even if the computed handling equals the
			// previous one, because no comparison with the old value is made.
			me.AttributeInformObservers(attr,idx);
		}
		#endregion

		#region StartCompute_attrIdx_sensor_transducer_1_0_PARAM21_SENSOR_TYPE_cil_handling_attr

		/// <summary>
		/// Computes the handling of SENSOR_TYPE with exactly the same three-part rule and
		/// evaluation order as PARAM19, reading the same four parameters with the caller's idx.
		/// </summary>
		static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM21_SENSOR_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{

			// If DOWNLOAD_ACTIVE is 1, the result is BAD without reading any other parameter. When
			// the lock is off (WRITE_LOCK not 1), the mode bit is never read, because && stops at
			// its first false operand.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value
				==1)
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)
				||((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)
				&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)))
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingOK;
			// Clearing precedes notification, so the flag is already gone when observers are told
			// of the new value.
			me.AttributeDelFlags(attr,idx,tAttributeFlags.FlagCheckNeeded);
			me.AttributeInformObservers(attr,idx);
		}
		#endregion

		#region StartCompute_attrIdx_sensor_transducer_1_0_PARAM22_SENSOR_CONNECTION_cil_handling_attr

		/// <summary>
		/// Computes the handling of SENSOR_CONNECTION with the same rule as PARAM19: download
		/// active, data set state 0, or write lock combined with the 128 bit of the actual mode
		/// gives BAD.
		/// </summary>
		static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM22_SENSOR_CONNECTION_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{

			// For example, WRITE_LOCK 1 with MODE_BLK2_ACTUAL 0 gives OK, because 0 & 128 is 0 and
			// the lock alone does not make the result BAD.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value
				==1)
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)
				||((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)
				&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)))
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingOK;
			me.AttributeDelFlags(attr,idx,tAttributeFlags.FlagCheckNeeded);
			me.AttributeInformObservers(attr,idx);
		}
		#endregion

		#region StartCompute_attrIdx_sensor_transducer_1_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX_cil_handling_attr

		/// <summary>
		/// Computes the handling of the RANGE3_UNITS_INDEX element of SENSOR_RANGE with the same
		/// rule as PARAM19. Only the attribute written differs.
		/// </summary>
		static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{

			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value
				==1)
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)
				||((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)
				&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)))
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingOK;
			me.AttributeDelFlags(attr,idx,tAttributeFlags.FlagCheckNeeded);
			me.AttributeInformObservers(attr,idx);
		}
		#endregion

		#region StartCompute_attrIdx_sensor_transducer_1_0_PARAM23_SENSOR_RANGE4_DECIMAL_cil_handling_attr

		/// <summary>
		/// Computes the handling of the RANGE4_DECIMAL element of SENSOR_RANGE. The condition is
		/// the same as for RANGE3_UNITS_INDEX, so both elements always get the same handling for
		/// the same index.
		/// </summary>
		static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM23_SENSOR_RANGE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{

			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value
				==1)
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)
				||((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)
				&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)))
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingOK;
			me.AttributeDelFlags(attr,idx,tAttributeFlags.FlagCheckNeeded);
			me.AttributeInformObservers(attr,idx);
		}
		#endregion

		#region StartCompute_attrIdx_sensor_transducer_1_0_PARAM24_SENSOR_OFFSET_cil_handling_attr

		/// <summary>
		/// Computes the handling of SENSOR_OFFSET with the same rule as PARAM19. It does not look
		/// at SENSOR_CAL_METHOD.
		/// </summary>
		static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM24_SENSOR_OFFSET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{

			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value
				==1)
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)
				||((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)
				&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)))
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingOK;
			me.AttributeDelFlags(attr,idx,tAttributeFlags.FlagCheckNeeded);
			me.AttributeInformObservers(attr,idx);
		}
		#endregion

		#region StartCompute_attrIdx_sensor_transducer_1_0_PARAM25_TWO_WIRE_COMPENSATION_cil_handling_attr

		/// <summary>
		/// Computes the handling of TWO_WIRE_COMPENSATION with the same rule as PARAM19. Any change
		/// to the shared condition has to be repeated in each method of this group, because nothing
		/// here factors it out.
		/// </summary>
		static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM25_TWO_WIRE_COMPENSATION_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{

			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value
				==1)
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)
				||((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)
				&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)))
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingOK;
			me.AttributeDelFlags(attr,idx,tAttributeFlags.FlagCheckNeeded);
			me.AttributeInformObservers(attr,idx);
		}
		#endregion

		#region StartCompute_attrIdx_sensor_transducer_1_0_PARAM26_SENSOR_SN_cil_handling_attr

		/// <summary>
		/// Computes the handling of SENSOR_SN. The order matches PARAM19, but the write-lock branch
		/// has a third operand: BAD also requires SENSOR_CAL_METHOD to equal 104. The download and
		/// data-set-state checks are unchanged.
		/// </summary>
		static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM26_SENSOR_SN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{

			// For example, with DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 128 and
			// SENSOR_CAL_METHOD 103, the result is OK because the && chain fails on its last term.
			// With 104, the result is BAD. The operands are evaluated left to right, so
			// SENSOR_CAL_METHOD is read only when the lock and the mode bit both hold. A
			// DATASETSTATE of 0 still gives BAD whatever the calibration method is.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value
				==1)
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)
				||((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)
				&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)
				&&(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM34_SENSOR_CAL_METHOD,idx)).value==104)))
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingOK;
			// The flag is cleared whether the extended condition gave OK or BAD, so neither branch
			// leaves the attribute marked as needing a check.
			me.AttributeDelFlags(attr,idx,tAttributeFlags.FlagCheckNeeded);
			me.AttributeInformObservers(attr,idx);
		}
		#endregion

		#region StartCompute_attrIdx_sensor_transducer_1_0_PARAM27_SENSOR_MAX_INDICATOR_cil_handling_attr

		/// <summary>
		/// Computes the handling of SENSOR_MAX_INDICATOR with the basic three-part rule, without
		/// the calibration-method term used for SENSOR_SN.
		/// </summary>
		static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM27_SENSOR_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{

			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value
				==1)
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)
				||((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)
				&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)))
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingOK;
			me.AttributeDelFlags(attr,idx,tAttributeFlags.FlagCheckNeeded);
			me.AttributeInformObservers(attr,idx);
		}
		#endregion

		#region StartCompute_attrIdx_sensor_transducer_1_0_PARAM28_SENSOR_MIN_INDICATOR_cil_handling_attr

		/// <summary>
		/// Computes the handling of SENSOR_MIN_INDICATOR with the basic rule, the same as
		/// SENSOR_MAX_INDICATOR for every combination of parameter values.
		/// </summary>
		static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM28_SENSOR_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{

			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value
				==1)
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)
				||((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)
				&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)))
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingOK;
			me.AttributeDelFlags(attr,idx,tAttributeFlags.FlagCheckNeeded);
			me.AttributeInformObservers(attr,idx);
		}
		#endregion

		#region StartCompute_attrIdx_sensor_transducer_1_0_PARAM29_MAINS_FILTER_cil_handling_attr

		/// <summary>
		/// Computes the handling of MAINS_FILTER with the basic rule used by PARAM19.
		/// </summary>
		static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM29_MAINS_FILTER_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{

			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value
				==1)
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)
				||((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)
				&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)))
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingOK;
			me.AttributeDelFlags(attr,idx,tAttributeFlags.FlagCheckNeeded);
			me.AttributeInformObservers(attr,idx);
		}
		#endregion

		#region StartCompute_attrIdx_sensor_transducer_1_0_PARAM30_CAL_POINT_HI_cil_handling_attr

		/// <summary>
		/// Computes the handling of CAL_POINT_HI with the extended rule used for SENSOR_SN. Under
		/// an active write lock and set mode bit, the result is BAD only when SENSOR_CAL_METHOD is
		/// 104.
		/// </summary>
		static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM30_CAL_POINT_HI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{

			// If SENSOR_CAL_METHOD is anything other than 104, a locked device with the mode bit
			// set still gives OK here, while the basic-rule attributes give BAD under the same
			// values.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value
				==1)
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)
				||((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)
				&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)
				&&(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM34_SENSOR_CAL_METHOD,idx)).value==104)))
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingOK;
			me.AttributeDelFlags(attr,idx,tAttributeFlags.FlagCheckNeeded);
			me.AttributeInformObservers(attr,idx);
		}
		#endregion

		#region StartCompute_attrIdx_sensor_transducer_1_0_PARAM31_CAL_POINT_LO_cil_handling_attr

		/// <summary>
		/// Computes the handling of CAL_POINT_LO with the same extended rule as CAL_POINT_HI, so
		/// the two calibration points always get the same handling for a given index.
		/// </summary>
		static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM31_CAL_POINT_LO_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{

			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value
				==1)
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)
				||((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)
				&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)
				&&(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM34_SENSOR_CAL_METHOD,idx)).value==104)))
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingOK;
			// Clearing and notification follow the same order as in every other method, so
			// observers of both calibration points see a finished result.
			me.AttributeDelFlags(attr,idx,tAttributeFlags.FlagCheckNeeded);
			me.AttributeInformObservers(attr,idx);
		}
		#endregion

		#region StartCompute_attrIdx_sensor_transducer_1_0_PARAM34_SENSOR_CAL_METHOD_cil_handling_attr

		/// <summary>
		/// Computes the handling of SENSOR_CAL_METHOD itself with the basic rule and does not read
		/// SENSOR_CAL_METHOD. Changing that parameter affects the handling of SENSOR_SN,
		/// CAL_POINT_HI, CAL_POINT_LO and SENSOR_CAL_LOC, but not this attribute.
		/// </summary>
		static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM34_SENSOR_CAL_METHOD_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{

			// The parameters are read in the same order as in PARAM19, with each one using the
			// caller's idx.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value
				==1)
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)
				||((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)
				&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)))
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingOK;
			me.AttributeDelFlags(attr,idx,tAttributeFlags.FlagCheckNeeded);
			me.AttributeInformObservers(attr,idx);
		}
		#endregion

		#region StartCompute_attrIdx_sensor_transducer_1_0_PARAM35_SENSOR_CAL_LOC_cil_handling_attr

		/// <summary>
		/// Computes the handling of SENSOR_CAL_LOC with the extended rule, requiring
		/// SENSOR_CAL_METHOD to equal 104 in the write-lock branch, as for SENSOR_SN and both
		/// calibration points.
		/// </summary>
		static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM35_SENSOR_CAL_LOC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{

			// For example, DOWNLOAD_ACTIVE 1 gives BAD even when SENSOR_CAL_METHOD is not 104,
			// because the first branch never reaches the extended condition.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value
				==1)
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)
				||((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)
				&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)
				&&(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM34_SENSOR_CAL_METHOD,idx)).value==104)))
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingBAD;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value
					=eHandling.HandlingOK;
			me.AttributeDelFlags(attr,idx,tAttributeFlags.FlagCheckNeeded);
			// Observers are informed after the flag has been cleared, as in every method here. A
			// new attribute added to this group has to keep that order.
			me.AttributeInformObservers(attr,idx);
		}
		#endregion
	}
}
