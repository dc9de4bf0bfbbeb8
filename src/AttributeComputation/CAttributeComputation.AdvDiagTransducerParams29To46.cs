/*
 * Decides, for sixteen attributes of the adv_diag_transducer block, whether each is hidden or
 * shown, by writing eHandling.isInvisible or eHandling.isDisplay into the attribute's handling
 * value. Every method reads up to four device parameters through me.m_DeviceInteraction and picks
 * a handling from them. It stores that handling through me.AttributeGetValue, then clears the
 * isComputePending flag and calls AttributeInformObservers, in that order. All reads and the write
 * use the caller's idx, so one call never mixes values taken under different idx. The methods are
 * static and hold no state of their own: everything they read or change is reached through me.
 */
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation {
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods {
        /// <summary>
        /// Handling for the PARAM29 PV1 max indicator. The attribute is hidden when DOWNLOAD_ACTIVE
        /// is 1. Otherwise it is hidden when DATASETSTATE is 0, or when WRITE_LOCK is 1 and bit 128
        /// of MODE_BLK2_ACTUAL is set. In every other case it is displayed. The fifteen methods
        /// below apply exactly this rule to their own attribute, so any change to it must be
        /// repeated in each of them.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM29_PV1_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // DOWNLOAD_ACTIVE is tested first and overrides everything else; when it is 1, the
            // other three parameters are never read. Any other value, 0 or 2 alike, falls through
            // to the next test. Each value returned by DevParameterGetValue is cast to
            // CAttrValueEnum1 or CAttrValueBitEnum1. A value of another type throws
            // InvalidCastException here, before the handling, the flag or the observers are
            // touched.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1 && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128)!=0)) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isDisplay; }
            // This runs after the handling has been written, so the pending flag stays set while
            // the handling is being chosen and is dropped only once a result is stored.
            me.AttributeDelFlags(attr,idx,tAttributeFlags.isComputePending);
            // Observers are told last, after the new handling is in place and the pending flag is
            // gone. An observer that reads this attribute for the same idx therefore gets the
            // fresh result.
            me.AttributeInformObservers(attr,idx);
        } // END-OF: StartCompute_attrIdx_adv_diag_transducer_0_PARAM29_PV1_MAX_INDICATOR_cil_handling_attr
        /// <summary>
        /// Handling for the PARAM30 PV1 min indicator, using the PARAM29 rule. Example:
        /// DOWNLOAD_ACTIVE 0 and DATASETSTATE 0 give isInvisible. Because || short-circuits,
        /// WRITE_LOCK and MODE_BLK2_ACTUAL are not read in that case.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM30_PV1_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // && binds tighter than ||, so the second test reads as DATASETSTATE == 0 ||
            // (WRITE_LOCK == 1 && mode bit set). A write lock on its own, with the mode bit clear,
            // never hides the attribute.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1 && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128)!=0)) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isDisplay; }
            me.AttributeDelFlags(attr,idx,tAttributeFlags.isComputePending);
            // As in every method here, this notification runs on all three branches, whichever
            // handling was chosen.
            me.AttributeInformObservers(attr,idx);
        } // END-OF: StartCompute_attrIdx_adv_diag_transducer_0_PARAM30_PV1_MIN_INDICATOR_cil_handling_attr
        /// <summary>
        /// Handling for the PARAM31 PV2 max indicator, using the same rule. Example:
        /// DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 136. Then 136 &amp;
        /// 128 = 128, which is nonzero, so the result is isInvisible.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM31_PV2_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // The mode test is a bitwise AND with 128, so only that one bit matters. Other bits in
            // MODE_BLK2_ACTUAL, such as the 8 in 136, have no effect on the result.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1 && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128)!=0)) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isDisplay; }
            me.AttributeDelFlags(attr,idx,tAttributeFlags.isComputePending);
            me.AttributeInformObservers(attr,idx);
        } // END-OF: StartCompute_attrIdx_adv_diag_transducer_0_PARAM31_PV2_MAX_INDICATOR_cil_handling_attr
        /// <summary>
        /// Handling for the PARAM32 PV2 min indicator, using the same rule. Example:
        /// DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 8. Then 8 &amp; 128
        /// = 0, so the &amp;&amp; fails and the else branch sets isDisplay.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM32_PV2_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // The else branch is reached only when DOWNLOAD_ACTIVE is not 1, DATASETSTATE is not
            // 0, and either WRITE_LOCK is not 1 or bit 128 of the mode is clear.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1 && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128)!=0)) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isDisplay; }
            me.AttributeDelFlags(attr,idx,tAttributeFlags.isComputePending);
            me.AttributeInformObservers(attr,idx);
        } // END-OF: StartCompute_attrIdx_adv_diag_transducer_0_PARAM32_PV2_MIN_INDICATOR_cil_handling_attr
        /// <summary>
        /// Handling for the PARAM33 SV1 max indicator, using the same rule. Example:
        /// DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 0 and MODE_BLK2_ACTUAL 128. The &amp;&amp;
        /// stops at WRITE_LOCK, so the mode is not read and the result is isDisplay.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM33_SV1_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // MODE_BLK2_ACTUAL is the only one of the four parameters cast to CAttrValueBitEnum1
            // and tested bit by bit. The other three are cast to CAttrValueEnum1 and compared as
            // whole values against 0 or 1.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1 && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128)!=0)) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isDisplay; }
            me.AttributeDelFlags(attr,idx,tAttributeFlags.isComputePending);
            me.AttributeInformObservers(attr,idx);
        } // END-OF: StartCompute_attrIdx_adv_diag_transducer_0_PARAM33_SV1_MAX_INDICATOR_cil_handling_attr
        /// <summary>
        /// Handling for the PARAM34 SV1 min indicator, using the same rule. Example:
        /// DOWNLOAD_ACTIVE 1 with DATASETSTATE 1 and WRITE_LOCK 0 still gives isInvisible, because
        /// the first test decides before the others are read.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM34_SV1_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1 && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128)!=0)) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isDisplay; }
            // This clear and the notification below it run after the if/else chain, not inside it,
            // so they happen on every path that does not throw.
            me.AttributeDelFlags(attr,idx,tAttributeFlags.isComputePending);
            me.AttributeInformObservers(attr,idx);
        } // END-OF: StartCompute_attrIdx_adv_diag_transducer_0_PARAM34_SV1_MIN_INDICATOR_cil_handling_attr
        /// <summary>
        /// Handling for the PARAM35 SV2 max indicator, using the same rule. Every branch writes one
        /// of the two handlings, so the previous value of the attribute never survives a recompute.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM35_SV2_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // The handling is written through the object returned by AttributeGetValue for this
            // attr and idx. No other attribute is written here.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1 && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128)!=0)) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isDisplay; }
            me.AttributeDelFlags(attr,idx,tAttributeFlags.isComputePending);
            me.AttributeInformObservers(attr,idx);
        } // END-OF: StartCompute_attrIdx_adv_diag_transducer_0_PARAM35_SV2_MAX_INDICATOR_cil_handling_attr
        /// <summary>
        /// Handling for the PARAM36 SV2 min indicator, using the same rule. Example: DATASETSTATE 2
        /// is not 0, so that test alone does not hide the attribute. The decision then passes to
        /// WRITE_LOCK and the mode bit.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM36_SV2_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1 && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128)!=0)) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isDisplay; }
            me.AttributeDelFlags(attr,idx,tAttributeFlags.isComputePending);
            me.AttributeInformObservers(attr,idx);
        } // END-OF: StartCompute_attrIdx_adv_diag_transducer_0_PARAM36_SV2_MIN_INDICATOR_cil_handling_attr
        /// <summary>
        /// Handling for the PARAM37 DEVTEMP max indicator, using the same rule. Example:
        /// DOWNLOAD_ACTIVE 2, DATASETSTATE 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 200. The first test
        /// fails because 2 is not 1; 200 &amp; 128 = 128, so the result is isInvisible.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM37_DEVTEMP_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // WRITE_LOCK counts only when it is exactly 1. A value of 2 makes the && false without
            // the mode being read.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1 && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128)!=0)) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isDisplay; }
            me.AttributeDelFlags(attr,idx,tAttributeFlags.isComputePending);
            me.AttributeInformObservers(attr,idx);
        } // END-OF: StartCompute_attrIdx_adv_diag_transducer_0_PARAM37_DEVTEMP_MAX_INDICATOR_cil_handling_attr
        /// <summary>
        /// Handling for the PARAM38 DEVTEMP min indicator, using the same rule. Example:
        /// DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 127. Then 127 &amp;
        /// 128 = 0, so the result is isDisplay.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM38_DEVTEMP_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1 && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128)!=0)) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isDisplay; }
            me.AttributeDelFlags(attr,idx,tAttributeFlags.isComputePending);
            me.AttributeInformObservers(attr,idx);
        } // END-OF: StartCompute_attrIdx_adv_diag_transducer_0_PARAM38_DEVTEMP_MIN_INDICATOR_cil_handling_attr
        /// <summary>
        /// Handling for configurable area 1 of PARAM46, using the same rule as the indicator
        /// attributes above. The five configurable-area methods that follow differ from it only in
        /// the attribute they serve.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA1_CONFIG_AREA_1_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1 && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128)!=0)) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isDisplay; }
            // The pending flag is cleared only for the attr and idx passed in, the same pair whose
            // handling was just written.
            me.AttributeDelFlags(attr,idx,tAttributeFlags.isComputePending);
            me.AttributeInformObservers(attr,idx);
        } // END-OF: StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA1_CONFIG_AREA_1_cil_handling_attr
        /// <summary>
        /// Handling for configurable area 2 of PARAM46, using the same rule. Example: all four
        /// parameters at 0 give isInvisible, because DATASETSTATE 0 decides the second test.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA2_CONFIG_AREA_2_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1 && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128)!=0)) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isDisplay; }
            me.AttributeDelFlags(attr,idx,tAttributeFlags.isComputePending);
            me.AttributeInformObservers(attr,idx);
        } // END-OF: StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA2_CONFIG_AREA_2_cil_handling_attr
        /// <summary>
        /// Handling for configurable area 3 of PARAM46, using the same rule. Example:
        /// DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 0 and MODE_BLK2_ACTUAL 0 give isDisplay.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA3_CONFIG_AREA_3_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1 && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128)!=0)) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isDisplay; }
            me.AttributeDelFlags(attr,idx,tAttributeFlags.isComputePending);
            me.AttributeInformObservers(attr,idx);
        } // END-OF: StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA3_CONFIG_AREA_3_cil_handling_attr
        /// <summary>
        /// Handling for configurable area 4 of PARAM46, using the same rule. Only the eHandling
        /// value changes between runs; the attribute keeps whatever other state AttributeGetValue
        /// holds for it.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA4_CONFIG_AREA_4_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1 && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128)!=0)) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isDisplay; }
            me.AttributeDelFlags(attr,idx,tAttributeFlags.isComputePending);
            me.AttributeInformObservers(attr,idx);
        } // END-OF: StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA4_CONFIG_AREA_4_cil_handling_attr
        /// <summary>
        /// Handling for configurable area 5 of PARAM46, using the same rule. Up to four parameter
        /// reads happen per call, and fewer when an earlier test already settles the result.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA5_CONFIG_AREA_5_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1 && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128)!=0)) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isDisplay; }
            me.AttributeDelFlags(attr,idx,tAttributeFlags.isComputePending);
            me.AttributeInformObservers(attr,idx);
        } // END-OF: StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA5_CONFIG_AREA_5_cil_handling_attr
        /// <summary>
        /// Handling for configurable area 6 of PARAM46, using the same rule as the other fifteen
        /// methods.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA6_CONFIG_AREA_6_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1 && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128)!=0)) { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isInvisible; }
            else { ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.isDisplay; }
            me.AttributeDelFlags(attr,idx,tAttributeFlags.isComputePending);
            // This notification is the last step of the last method. Observers hear of the change
            // only after the flag clear above has completed.
            me.AttributeInformObservers(attr,idx);
        } // END-OF: StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA6_CONFIG_AREA_6_cil_handling_attr
    } // END-OF: CAttributeComputation 
} // END-OF: namespace 
