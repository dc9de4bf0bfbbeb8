/*
 * Decides whether each of a set of attributes is read-only or read-write. It reads device
 * parameters through m_DeviceInteraction for the given eOnOfflineIdx value and stores READONLY or
 * RW in the attribute's handling value. Most methods apply one ordered test: an active download
 * gives READONLY; next, a zero dataset state, or a write lock together with the bit of mask 128 in
 * the actual mode, gives READONLY; anything else gives RW. The PARAM5_MODE_BLK1_TARGET and
 * PARAM8_BLOCK_ALM1_UNACKNOWLEDGED methods use shorter tests. Each method stores the value first,
 * then clears the Static flag, then informs observers.
 */
using DeviceDriver;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.AttributeComputation;

//-a-section-namespace-end----section-file-1--do-not-edit-or-move-this-section





namespace DeviceDriver.AttributeComputation
{
    //-e-section-using-directives-end----section-file-1--do-not-edit-or-move-this-section
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {






        /// <summary>
        /// Sets the handling of attr for idx from four device parameters. Every read uses the same
        /// idx that selects the attribute slot, so the result never mixes in values from another
        /// index. The instance arrives as me, so the method reaches state only through that
        /// argument.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The if/else-if chain is ordered: DOWNLOAD_ACTIVE equal to 1 settles READONLY at
            // once, and no further parameter is read. Each cast expects the parameter store to
            // return that value class; any other class makes the cast throw InvalidCastException
            // before anything is written.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.RW;

            // Reached from all three branches, so the Static flag for this attr and idx is removed
            // whichever handling was chosen.
            me.AttributeDelFlags(attr,idx, global::Types.tAttributeFlags.Static);
            // Comes after both the value write and the flag change, so observers informed here see
            // the finished state.
            me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// Uses the same three-step test as the PARAM2 method. Worked case: DOWNLOAD_ACTIVE 0,
        /// DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 136; 136 &amp; 128 = 128, which is
        /// nonzero, so the second branch yields READONLY.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Short-circuit evaluation decides which parameters get read. When DATASETSTATE is 0,
            // the || skips the lock and mode reads, and the && reads MODE_BLK2_ACTUAL only when
            // WRITE_LOCK is 1.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.RW;

            // Runs after the handling write on every branch, never before it.
            me.AttributeDelFlags(attr,idx, global::Types.tAttributeFlags.Static);
            // Runs last, so observers read the handling value just stored.
            me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// Worked case for a lock without the mode bit: DOWNLOAD_ACTIVE 0, DATASETSTATE 1,
        /// WRITE_LOCK 1, MODE_BLK2_ACTUAL 8; 8 &amp; 128 = 0, so the &amp;&amp; fails and the
        /// result is RW. A write lock alone does not make this attribute read-only.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Only a DOWNLOAD_ACTIVE of exactly 1 counts; any other value, such as 0 or 2, falls
            // through to the second test.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.RW;

            // The calls run in sequence, so if this one throws, the observers below are not
            // informed.
            me.AttributeDelFlags(attr,idx, global::Types.tAttributeFlags.Static);
            // Nothing compares the new value with the old one, so observers are informed on every
            // call, even when the handling did not change.
            me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// Uses a single rule: WRITE_LOCK equal to 1 gives READONLY, otherwise RW. DOWNLOAD_ACTIVE,
        /// DATASETSTATE and MODE_BLK2_ACTUAL are not read. With DOWNLOAD_ACTIVE 1 and WRITE_LOCK 0,
        /// this attribute is RW where the full-test methods give READONLY.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Any WRITE_LOCK value other than exactly 1, such as 0 or 2, leads to RW.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.RW;

            // Even with the shorter test, the flag change and notification keep the same order as
            // in the full-test methods.
            me.AttributeDelFlags(attr,idx, global::Types.tAttributeFlags.Static);
            // Observers see the lock-only result just written.
            me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// Applies the full three-step test. Worked case: DOWNLOAD_ACTIVE 0 and DATASETSTATE 0 give
        /// READONLY regardless of WRITE_LOCK and MODE_BLK2_ACTUAL, because the left side of the ||
        /// is already true.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // When DOWNLOAD_ACTIVE is 1, the dataset state is never consulted, so a nonzero
            // dataset state cannot turn this case into RW.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.RW;

            // The flag is cleared on the READONLY and RW paths alike.
            me.AttributeDelFlags(attr,idx, global::Types.tAttributeFlags.Static);
            // Observers are informed once per call, after the write.
            me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// Applies the same test. Worked case at the mask boundary, with a write lock and a nonzero
        /// dataset state: MODE_BLK2_ACTUAL 127 gives 127 &amp; 128 = 0 and so RW, while 128 gives
        /// 128 and so READONLY.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // MODE_BLK2_ACTUAL is cast to CAttrValueBitEnum1, unlike the other three parameters.
            // The mask tests only the one bit, so other set bits in the mode do not affect the
            // result.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.RW;

            // Follows the handling write in all cases.
            me.AttributeDelFlags(attr,idx, global::Types.tAttributeFlags.Static);
            // Notification comes after the flag change, so both updates are visible to observers.
            me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// The second branch differs from the full test: WRITE_LOCK equal to 1 gives READONLY
        /// without checking MODE_BLK2_ACTUAL, which this method never reads. Worked case:
        /// DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1, mode 0 gives READONLY here but RW in
        /// the PARAM4 method.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Reads run in order: DOWNLOAD_ACTIVE first, then DATASETSTATE, then WRITE_LOCK only
            // when the dataset state is nonzero.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.RW;

            // Cleared whether the lock or the dataset state produced the result.
            me.AttributeDelFlags(attr,idx, global::Types.tAttributeFlags.Static);
            // Observers are informed after the simplified test has stored its value.
            me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// Applies the full test. Worked case: with all four parameters at 0 the download is
        /// inactive, but DATASETSTATE 0 makes the second branch true, so the result is READONLY
        /// rather than RW.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM14_CORROSION_DETECTION_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Two different branches can produce READONLY. Only the first one skips every other
            // parameter read.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.RW;

            // Follows the write, as in the other methods.
            me.AttributeDelFlags(attr,idx, global::Types.tAttributeFlags.Static);
            // Observers are informed on every call, even when the inputs are unchanged.
            me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// Worked case for the RW path: DOWNLOAD_ACTIVE 0, DATASETSTATE 3, WRITE_LOCK 0; the
        /// &amp;&amp; stops at the lock, MODE_BLK2_ACTUAL is not read, and the result is RW.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM15_SENSOR_DRIFT_MONITORING_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The RW branch is reached only when all three conditions in the chain are false.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.RW;

            // Static is removed even on the RW path.
            me.AttributeDelFlags(attr,idx, global::Types.tAttributeFlags.Static);
            // Notification is the final step.
            me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// Worked case with the mode bit set but no lock: WRITE_LOCK 0, MODE_BLK2_ACTUAL 255,
        /// DATASETSTATE 1; the &amp;&amp; fails on the lock first, so 255 is never read and the
        /// result is RW.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM16_SENSOR_DRIFT_MODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // An exception from a failed cast here leaves the previous handling value in place,
            // since the write has not yet happened.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.RW;

            // Runs only after a successful write.
            me.AttributeDelFlags(attr,idx, global::Types.tAttributeFlags.Static);
            // Observers are told after the flag update.
            me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// Worked case with a wider mode value: MODE_BLK2_ACTUAL 384 gives 384 &amp; 128 = 128.
        /// With WRITE_LOCK 1 and a nonzero dataset state, the result is READONLY; bits above the
        /// mask do not matter.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM17_SENSOR_DRIFT_ALERT_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Uses the same parameter order as the other full-test methods: download, dataset
            // state, lock, then mode.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.RW;

            // Clears the flag after the value is set.
            me.AttributeDelFlags(attr,idx, global::Types.tAttributeFlags.Static);
            // Informs observers last.
            me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// Worked case where the download branch dominates: DOWNLOAD_ACTIVE 1, DATASETSTATE 1 and
        /// WRITE_LOCK 0 give READONLY, even though the second test alone would give RW.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM18_SYSTEM_ALARM_DELAY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The first match ends the chain, so later conditions cannot override it.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.RW;

            // Runs after the branch has stored its value.
            me.AttributeDelFlags(attr,idx, global::Types.tAttributeFlags.Static);
            // Observers receive the updated state.
            me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// Each call writes a fresh handling value, so an earlier result does not persist. A
        /// READONLY computed while DOWNLOAD_ACTIVE was 1 becomes RW on the next call once it is 0
        /// and the other tests pass.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM19_AMBIENT_ALARM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Like the other methods, this reads every parameter with idx, so results differ per
            // index only through the parameter values.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.RW;

            // Applies to this attr and idx only.
            me.AttributeDelFlags(attr,idx, global::Types.tAttributeFlags.Static);
            // Other attributes' observers are not informed here.
            me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// Applies the full test. Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 5, WRITE_LOCK 1,
        /// MODE_BLK2_ACTUAL 0 give 0 &amp; 128 = 0, so the result is RW.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM25_LAST_STATUS_NUMBER_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // A DATASETSTATE of 0 is the only dataset value that forces READONLY; every nonzero
            // value passes on to the lock check.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.RW;

            // Clears Static after the write.
            me.AttributeDelFlags(attr,idx, global::Types.tAttributeFlags.Static);
            // Notifies after the flag update.
            me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// Applies the full test. Worked case: DOWNLOAD_ACTIVE 2 is not 1, so the chain continues;
        /// with DATASETSTATE 0, the result is READONLY from the second branch.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM26_LAST_STATUS_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The lock condition is grouped in parentheses, so the && binds before the || and the
            // dataset check alone can force READONLY.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.RW;

            // Follows the handling write.
            me.AttributeDelFlags(attr,idx, global::Types.tAttributeFlags.Static);
            // Observers are informed last.
            me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// Applies the full test. Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1,
        /// MODE_BLK2_ACTUAL 192 give 192 &amp; 128 = 128, so the result is READONLY.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM27_LAST_STATUS_CATEGORY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Parameters are read afresh on each call; nothing here caches them.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.RW;

            // Runs on every branch.
            me.AttributeDelFlags(attr,idx, global::Types.tAttributeFlags.Static);
            // Notifies after the flag change.
            me.AttributeInformObservers(attr,idx);
        }

        /// <summary>
        /// Applies the full test. Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 0 give
        /// RW no matter what MODE_BLK2_ACTUAL holds, since that value is never read.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM28_LAST_STATUS_CHANNEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // READONLY here needs either an active download, a zero dataset state, or a lock
            // together with the mode bit.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.READONLY;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.RW;

            // Clears Static after the value is stored.
            me.AttributeDelFlags(attr,idx, global::Types.tAttributeFlags.Static);
            // Notification ends the method, after both updates.
            me.AttributeInformObservers(attr,idx);
        }
    }
}
