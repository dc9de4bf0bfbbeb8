/*
 * Derives the handling state, readOnly or inactive, of analog-input-block attributes for one
 * online or offline index by reading device parameters through m_DeviceInteraction. Every method
 * here runs the same three steps in order: it writes the computed eHandling into the attribute's
 * CAttrValueHandling, clears afResetHandling, then calls AttributeInformObservers so observers see
 * the finished value. The decision reads a download-active flag first, then a dataset-state value,
 * then a write-lock value and bit 128 of an actual-mode bit set. The PARAM21 BLOCK_ALM1 handler
 * differs only in that the write lock alone, without the mode bit, makes its attribute readOnly.
 */
using System.Windows.Forms;

using Types;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;



namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation:IAttributeComputationDirect_ForDDMethods
	{

	/// <summary>
	/// Static handler that receives the owning instance as me. attr selects which attribute value
	/// is overwritten, and idx is passed unchanged to every parameter read and to the attribute
	/// write. The result depends only on four device parameters, not on the attribute's previous
	/// handling, which is overwritten on every call.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_0_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
		// A download-active value of 1 wins over everything else and gives readOnly. Because of
		// the if/else chain, the dataset state, write lock and mode are then not read at all. Each
		// DevParameterGetValue result is cast directly, so a value of another type throws
		// InvalidCastException instead of falling through to a default.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value==1)
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!=0))
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.inactive;

		// cleanup code of FAttributeHandling
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.afResetHandling);

		// send attribute changed information to observers
		me.AttributeInformObservers(attr, idx);
	}

	/// <summary>
	/// Uses the same decision as the OUT_SCALE4 handler above. The rule is written out separately
	/// for each attribute, so changing it for all parameters means editing every copy in this
	/// class, including the variant in the BLOCK_ALM1 handler.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_0_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
		// Worked example for the second branch: download-active 0, dataset state 2, write lock 1
		// and actual mode 136 give 136 & 128 = 128, which is nonzero, so the && holds and the
		// result is readOnly. With mode 8 instead, 8 & 128 = 0 and the dataset state is not 0, so
		// the result is inactive.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value==1)
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!=0))
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.inactive;

		// cleanup code of FAttributeHandling
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.afResetHandling);

		// send attribute changed information to observers
		me.AttributeInformObservers(attr, idx);
	}

	/// <summary>
	/// Handles the DENY attribute with the same rule and the same three-step ending as the GRANT
	/// handler. Each handler sets only the attribute passed as attr, so one call does not update
	/// the other attribute.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_0_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
		// A dataset state of 0 is enough for readOnly on its own. The || short-circuits, so the
		// write lock and the mode are not read in that case.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value==1)
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!=0))
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.inactive;

		// cleanup code of FAttributeHandling
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.afResetHandling);

		// send attribute changed information to observers
		me.AttributeInformObservers(attr, idx);
	}

	/// <summary>
	/// The handling is written through the object that AttributeGetValue returns, cast to
	/// CAttrValueHandling. The method returns nothing and reports the change only through the
	/// observer call at the end.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_0_PARAM13_IO_OPTS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
		// The mode bit is read only when the write lock equals 1, because && skips the mode read
		// otherwise. A write lock of 0 with any mode leaves the attribute inactive unless download
		// is active or the dataset state is 0.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value==1)
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!=0))
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.inactive;

		// cleanup code of FAttributeHandling
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.afResetHandling);

		// send attribute changed information to observers
		me.AttributeInformObservers(attr, idx);
	}

	/// <summary>
	/// Flag clearing and the observer call run after the value is stored. An observer reached from
	/// AttributeInformObservers therefore reads the new handling with afResetHandling already
	/// cleared. Reordering these steps would let observers see a stale value or a flag that is
	/// still set.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_0_PARAM14_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
		// The write lock is compared with == 1, so any other value, for example 2, counts as
		// unlocked here. Such a value cannot make the attribute readOnly through the write-lock
		// test, whatever the mode bit is.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value==1)
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!=0))
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.inactive;

		// cleanup code of FAttributeHandling
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.afResetHandling);

		// send attribute changed information to observers
		me.AttributeInformObservers(attr, idx);
	}

	/// <summary>
	/// Same logic as the handlers above. Only the method name differs, and that name is how this
	/// body is reached for its attribute.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_0_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
		// All four parameter reads and the final write use the same idx. An offline computation
		// therefore reads offline parameter values and updates the offline attribute value, and an
		// online computation does the same with online values.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value==1)
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!=0))
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.inactive;

		// cleanup code of FAttributeHandling
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.afResetHandling);

		// send attribute changed information to observers
		me.AttributeInformObservers(attr, idx);
	}

	/// <summary>
	/// There are three ways to get readOnly: download-active equals 1, the dataset state equals 0,
	/// or the write lock equals 1 while mode bit 128 is set. Inactive is the only other outcome, so
	/// no combination of values leaves the handling unset.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_0_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
		// Worked example: download-active 0, dataset state 0 and write lock 0 give readOnly,
		// because the dataset-state test alone satisfies the ||. The write lock and mode are not
		// read in this case.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value==1)
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!=0))
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.inactive;

		// cleanup code of FAttributeHandling
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.afResetHandling);

		// send attribute changed information to observers
		me.AttributeInformObservers(attr, idx);
	}

	/// <summary>
	/// Same decision and ending as the other handlers in this class. A change to the parameters it
	/// reads must be matched in the sibling handlers if they are to stay consistent.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_0_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
		// The mode value is cast to CAttrValueBitEnum1 and masked with 128, unlike the other three
		// parameters, which are CAttrValueEnum1 compared for equality. Only that single bit
		// matters, and other bits in the mode value have no effect.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value==1)
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!=0))
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.inactive;

		// cleanup code of FAttributeHandling
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.afResetHandling);

		// send attribute changed information to observers
		me.AttributeInformObservers(attr, idx);
	}

	/// <summary>
	/// Follows the shared rule. After the value is set, afResetHandling is cleared for this attr
	/// and idx only, and other attributes keep their flags.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_0_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
		// Worked example: download-active 1 together with dataset state 0 gives readOnly through
		// the first test. The second test is never evaluated, and nothing else is read.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value==1)
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!=0))
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.inactive;

		// cleanup code of FAttributeHandling
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.afResetHandling);

		// send attribute changed information to observers
		me.AttributeInformObservers(attr, idx);
	}

	/// <summary>
	/// This handler differs from the others here. Its second condition has no mode test, so a write
	/// lock of 1 makes the attribute readOnly whatever the actual mode is.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_0_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
		// Worked example of the difference: download-active 0, dataset state 2, write lock 1 and
		// mode 8. Every other handler here gives inactive because 8 & 128 = 0, but this one gives
		// readOnly. The mode parameter is not read at all here.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value==1)
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1))
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.inactive;

		// cleanup code of FAttributeHandling
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.afResetHandling);

		// send attribute changed information to observers
		me.AttributeInformObservers(attr, idx);
	}

	/// <summary>
	/// Uses the shared rule with the mode test restored, unlike the BLOCK_ALM1 handler just above.
	/// The two must not be merged without keeping that difference.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_0_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
		// Up to four DevParameterGetValue calls run per computation, and the first true test ends
		// the reads. A caller that recomputes many attributes triggers these reads again for each
		// handler.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value==1)
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!=0))
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.inactive;

		// cleanup code of FAttributeHandling
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.afResetHandling);

		// send attribute changed information to observers
		me.AttributeInformObservers(attr, idx);
	}

	/// <summary>
	/// Same rule as the HI_HI_PRI handler. Both attributes get the same handling from the same
	/// parameter values, but each is computed and announced to observers by its own call.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_0_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
		// Worked example: download-active 0, dataset state 1, write lock 1 and mode 128 give 128 &
		// 128 = 128, so the result is readOnly. Changing only the write lock to 0 makes the result
		// inactive.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value==1)
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!=0))
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.inactive;

		// cleanup code of FAttributeHandling
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.afResetHandling);

		// send attribute changed information to observers
		me.AttributeInformObservers(attr, idx);
	}

	/// <summary>
	/// The shared rule and three-step ending apply. The handling is written before afResetHandling
	/// is deleted, as in every handler in this class.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_0_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
		// The dataset-state test comes before the write-lock test inside the ||. Its position
		// changes which parameters are read, not the outcome, because the parameter reads are the
		// only side effects of evaluating the condition.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value==1)
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!=0))
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.inactive;

		// cleanup code of FAttributeHandling
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.afResetHandling);

		// send attribute changed information to observers
		me.AttributeInformObservers(attr, idx);
	}

	/// <summary>
	/// Handler following the shared rule. Any readOnly result here comes from the download flag,
	/// the dataset state, or the combination of write lock and mode bit.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_0_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
		// Worked example: download-active 0, dataset state 3, write lock 0 and mode 255 give
		// inactive. The && fails on the write lock before the mode is read, even though bit 128 is
		// set.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value==1)
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!=0))
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.inactive;

		// cleanup code of FAttributeHandling
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.afResetHandling);

		// send attribute changed information to observers
		me.AttributeInformObservers(attr, idx);
	}

	/// <summary>
	/// Same logic as the HI_PRI handler. Observers are informed even when the computed handling
	/// equals the previous one, because no comparison is made before the call.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_0_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
		// The readOnly assignment appears in two branches with the same value, so both routes lead
		// to the same handling. Only the reads performed on the way differ.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value==1)
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!=0))
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.inactive;

		// cleanup code of FAttributeHandling
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.afResetHandling);

		// send attribute changed information to observers
		me.AttributeInformObservers(attr, idx);
	}

	/// <summary>
	/// Last handler in this class. It keeps the shared rule with the mode-bit test and the same
	/// order of set, clear flag and inform observers.
	/// </summary>
	private static void StartCompute_attrIdx___analog_input_block_0_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
	{
		// Worked example: download-active 0, dataset state 5, write lock 1 and mode 0 give 0 & 128
		// = 0, so the && is false and, with a nonzero dataset state, the result is inactive.
		if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value==1)
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128)!=0))
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.readOnly;
		else
			((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value=global::Types.eHandling.inactive;

		// cleanup code of FAttributeHandling
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.afResetHandling);

		// send attribute changed information to observers
		me.AttributeInformObservers(attr, idx);
	}
	}
}
