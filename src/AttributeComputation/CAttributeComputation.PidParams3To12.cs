/*
 * Decides, for each of a set of attributes tied to proportional_integral_derivative_block_0
 * parameters, whether the attribute's handling is read-only or read/write, using device parameter
 * values read through m_DeviceInteraction. Every method takes the instance as the explicit
 * parameter me, writes the chosen handling into the value object returned by AttributeGetValue,
 * then clears eAttributeDerivationOutOfDate and only after that informs observers. Fifteen of the
 * sixteen methods apply the same three-stage rule built from the download-active, dataset-state,
 * write-lock and mode-actual parameters. The MODE_BLK1_TARGET method looks only at the write lock.
 */
using Types;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation {
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods {

		/// <summary>
		/// Picks the handling in a fixed order. If download-active equals 1, the result is
		/// read-only. Otherwise, if the dataset state equals 0, the result is read-only. Otherwise,
		/// if the write lock equals 1 and the mode-actual value has its 128 bit set, the result is
		/// read-only. Any other case gives read/write. Every read and the write use the same idx,
		/// so the result for one idx depends only on parameter values under that idx.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
			// The test is for exactly 1, so 0, 2 or any other value falls through to the second
			// stage. The direct cast throws InvalidCastException if the parameter value is not a
			// CAttrValueEnum1. A null result passes the cast and then throws on .value.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
			// Because || and && short-circuit, the write lock and the mode are only read when the
			// dataset state is nonzero, and the mode only when the lock is 1. Example: dataset
			// state 1, lock 1, mode 136 gives 136 & 128 = 128, which is nonzero, so the result is
			// read-only. With mode 8, 8 & 128 = 0, so the result is read/write.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1)&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value&128)!=0))) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_write_mask;
			}
			}
			// The flag is cleared only after the new handling is stored. If any cast or read above
			// throws, the flag stays set and observers are not told.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeDerivationOutOfDate);
			// Notification comes last, so an observer reacting to it already finds both the new
			// handling and the cleared flag.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The body is the same as the PARAM3 method. Only the attr passed in selects which
		/// attribute receives the result, so a change to the rule has to be repeated in every copy
		/// to keep them in agreement.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
			// A download-active value of 1 wins over every other input: the later parameters are
			// not read at all, and the result is read-only.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
			// The lock alone does not make the attribute read-only. Example: lock 1 with mode 127
			// has no 128 bit (127 & 128 = 0), so with a nonzero dataset state the result is
			// read/write. A dataset state of 0 alone is enough for read-only.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1)&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value&128)!=0))) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_write_mask;
			}
			}
			// Same order as the other methods: store the value, clear the flag, then notify.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeDerivationOutOfDate);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Uses a shorter rule than its siblings: neither download-active nor the dataset state is
		/// consulted. This attribute can therefore be read/write while the same inputs make the
		/// other attributes read-only.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
			// Here a lock value of 1 is enough for read-only, without the mode-bit condition the
			// sibling methods add. Any other lock value, such as 0, gives read/write.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_write_mask;
			}
			// Reached on both branches, so the flag is cleared whichever handling was chosen.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeDerivationOutOfDate);
			// Observers are informed even when the computed handling equals the previous one,
			// because no comparison is made.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Applies the full three-stage rule to the MODE_BLK3_PERMITTED attribute. Unlike
		/// MODE_BLK1_TARGET, download-active and the dataset state count here.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
			// The mode value is cast to CAttrValueBitEnum1, not CAttrValueEnum1 as the other three
			// inputs are. A mismatched runtime type throws InvalidCastException.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1)&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value&128)!=0))) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_write_mask;
			}
			}
			// Clears only eAttributeDerivationOutOfDate and leaves any other flags on the
			// attribute untouched.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeDerivationOutOfDate);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule as the PARAM3 method, applied to the MODE_BLK4_NORMAL attribute.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
			// Example: dataset state 0 gives read-only regardless of the lock and mode, and
			// neither of them is read.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1)&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value&128)!=0))) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_write_mask;
			}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeDerivationOutOfDate);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule as the PARAM3 method, applied to the OUT2_VALUE attribute.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM9_OUT2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
			// Example: download-active 0, dataset state 3, lock 0. The && fails on the lock, so
			// the mode is not read and the result is read/write.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1)&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value&128)!=0))) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_write_mask;
			}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeDerivationOutOfDate);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule as the PARAM3 method, applied to the PV_SCALE1_EU_100 attribute. Each PV_SCALE
		/// and OUT_SCALE element attribute is computed by its own method.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
			// Read-only needs either a dataset state of 0, or a lock of 1 together with a set 128
			// bit in the mode value.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1)&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value&128)!=0))) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_write_mask;
			}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeDerivationOutOfDate);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule as the PARAM3 method, applied to the PV_SCALE2_EU_0 attribute.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
			// Example: lock 1, mode 200. 200 & 128 = 128, so with a nonzero dataset state the
			// result is read-only.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1)&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value&128)!=0))) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_write_mask;
			}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeDerivationOutOfDate);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule as the PARAM3 method, applied to the PV_SCALE3_UNITS_INDEX attribute.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
			// Only the 128 bit of the mode value matters. Lower bits such as 1, 8 or 64 have no
			// effect on the result.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1)&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value&128)!=0))) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_write_mask;
			}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeDerivationOutOfDate);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule as the PARAM3 method, applied to the PV_SCALE4_DECIMAL attribute.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
			// All four inputs are fetched fresh on each call. No value is cached between calls or
			// between the different attributes.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1)&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value&128)!=0))) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_write_mask;
			}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeDerivationOutOfDate);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule as the PARAM3 method, applied to the OUT_SCALE1_EU_100 attribute.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
			// Example: download-active 0, dataset state 0. The result is read-only from the first
			// operand of ||.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1)&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value&128)!=0))) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_write_mask;
			}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeDerivationOutOfDate);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule as the PARAM3 method, applied to the OUT_SCALE2_EU_0 attribute.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
			// A negative or large dataset state counts the same as any other nonzero value. Only 0
			// triggers read-only here.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1)&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value&128)!=0))) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_write_mask;
			}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeDerivationOutOfDate);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule as the PARAM3 method, applied to the OUT_SCALE3_UNITS_INDEX attribute.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
			// Example: lock 2 is not equal to 1, so the mode is skipped and, with a nonzero
			// dataset state, the result is read/write.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1)&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value&128)!=0))) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_write_mask;
			}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeDerivationOutOfDate);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule as the PARAM3 method, applied to the OUT_SCALE4_DECIMAL attribute.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
			// The result is always one of the two masks. No other eHandling value is produced.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1)&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value&128)!=0))) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_write_mask;
			}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeDerivationOutOfDate);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule as the PARAM3 method, applied to the GRANT_DENY1_GRANT attribute.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
			// Example: download-active 1 gives read-only before the dataset state, lock or mode is
			// read.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1)&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value&128)!=0))) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_write_mask;
			}
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeDerivationOutOfDate);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same rule as the PARAM3 method, applied to the GRANT_DENY2_DENY attribute.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
			// Example: dataset state 1, lock 1, mode 0 gives 0 & 128 = 0, so the result is
			// read/write.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1)&&((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value&128)!=0))) {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_only_mask;
			}
			else {
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eRead_write_mask;
			}
			}
			// The flag is cleared for the same attr and idx that received the value, never for
			// another instance.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeDerivationOutOfDate);
			// Notifies only for this attr and idx. Other attributes that read the same parameters
			// are not touched here.
			me.AttributeInformObservers(attr, idx);
		}
	}
}
