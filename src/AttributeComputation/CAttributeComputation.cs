/*
 * Computes the handling (read-only or writable) of individual device-parameter attributes for one
 * on/offline view, given by idx. Each routine reads one or more device parameter values through
 * m_DeviceInteraction for that same idx, casts each to its expected enum value type and compares
 * it with fixed numbers. It writes the resulting handling into the attribute value returned by
 * AttributeGetValue, then clears kMetaSetManually and informs observers. Four rules recur: a full
 * rule (download flag, dataset state, write lock with a mode bit), the same rule without the mode
 * bit, write lock alone, and access level alone. The routines are static, share no state beyond
 * the instance passed as me, and can run in any order.
 */
namespace DeviceDriver.AttributeComputation {
    using Types;
    using DeviceDriver.Types;
    
    
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods {
        
        /// <summary>
        /// Decides the tag description's handling in two stages. The download flag alone can force
        /// read-only; otherwise the dataset-state and write-lock test below decides. All reads use
        /// the same idx, so the online and offline views are judged separately. Worked case:
        /// download 0, dataset state 2, write lock 1, mode actual 0x88 gives 0x88 &amp; 128 = 128,
        /// which is nonzero, so the result is read-only.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // Only a value of exactly 1 counts as active. Any other value, 0 included, falls
            // through to the second test. The cast requires a CAttrValueEnum1; a parameter holding
            // another type throws InvalidCastException.
            if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                // Read-only if dataset state is 0, or if write lock is 1 and mask 128 is set in
                // the mode actual bitset. Because || and && short-circuit, write lock is read only
                // when dataset state is nonzero, and mode only when write lock is 1. Worked case:
                // dataset state 5, write lock 1, mode 0x08 gives 8 & 128 = 0, so the result is
                // writable.
                if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
                            || (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) 
                            && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value 
                            & 128) 
                            != 0))))) {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
                }
                else {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
                }
            }
            // Runs whichever branch set the value, so the computed handling always replaces a
            // manual mark rather than sitting beside it.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            // Comes last so observers reading the attribute back see the new handling and the
            // cleared flag together.
            me.AttributeInformObservers(attr, idx);
        }
        
        /// <summary>
        /// Uses the same three-parameter rule as the tag description, here for the strategy
        /// attribute. Each routine holds its own copy of the rule, so a change to the rule has to
        /// be repeated in every routine that shares it.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // While this flag reads 1, none of the dataset state, write lock or mode values are
            // read at all, so their state cannot matter.
            if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                // Worked case: dataset state 0 with write lock 0 still gives read-only, since the
                // left operand of || alone decides. Write lock only matters once dataset state is
                // nonzero.
                if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
                            || (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) 
                            && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value 
                            & 128) 
                            != 0))))) {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
                }
                else {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
                }
            }
            // Clearing the flag even when the handling did not change keeps the attribute marked
            // as derived by this routine.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Applies the full rule to the alert key attribute: download flag first, then dataset
        /// state, then write lock combined with the mode bit.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                // Worked case: dataset state 1, write lock 0 makes the && false without reading
                // mode, so the result is writable.
                if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
                            || (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) 
                            && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value 
                            & 128) 
                            != 0))))) {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
                }
                else {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
                }
            }
            // The attribute and view passed in are the same ones written above, so the flag change
            // applies to this attribute only.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            me.AttributeInformObservers(attr, idx);
        }
        
        /// <summary>
        /// Mode target handling depends on write lock alone. The download flag, dataset state and
        /// mode bit play no part, so the attribute can be writable while a download is active, as
        /// long as write lock is not 1.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // Worked case: write lock 1 gives read-only; 0 or any value other than 1 gives
            // writable.
            if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
            }
            // Mirrors the other routines' ending so mode target's handling reaches observers the
            // same way.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            me.AttributeInformObservers(attr, idx);
        }
        
        /// <summary>
        /// Applies the full rule to the permitted-modes attribute, unlike the target attribute
        /// above, which uses write lock alone.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                // Note that this reads mode actual, a different mode element from the one whose
                // handling is set. Worked case: write lock 1 with mode actual 0x80 gives 128 & 128
                // = 128, so the result is read-only.
                if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
                            || (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) 
                            && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value 
                            & 128) 
                            != 0))))) {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
                }
                else {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
                }
            }
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            me.AttributeInformObservers(attr, idx);
        }
        
        /// <summary>
        /// Applies the full rule to the normal-mode attribute. The result matches the permitted
        /// routine for the same parameter values.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                // Worked case: dataset state 4, write lock 1, mode 0 gives 0 & 128 = 0, so the
                // result is writable despite the lock.
                if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
                            || (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) 
                            && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value 
                            & 128) 
                            != 0))))) {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
                }
                else {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
                }
            }
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            me.AttributeInformObservers(attr, idx);
        }
        
        /// <summary>
        /// Applies the full rule to the grant element of grant/deny.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM14_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                // The mask 128 tests a single bit. Other bits in the mode value, such as 0x7F,
                // never affect the outcome.
                if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
                            || (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) 
                            && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value 
                            & 128) 
                            != 0))))) {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
                }
                else {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
                }
            }
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            me.AttributeInformObservers(attr, idx);
        }
        
        /// <summary>
        /// Applies the full rule to the deny element; its result always equals the grant routine's
        /// for the same parameter values.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM14_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                // Worked case: dataset state 0, write lock 1, mode 0x80 gives read-only from the
                // first operand alone.
                if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
                            || (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) 
                            && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value 
                            & 128) 
                            != 0))))) {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
                }
                else {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
                }
            }
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            me.AttributeInformObservers(attr, idx);
        }
        
        /// <summary>
        /// Applies the full rule to the restart attribute.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM16_RESTART_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                // The parameters are read again from m_DeviceInteraction rather than cached, so
                // each call reflects their values at the moment of computation.
                if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
                            || (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) 
                            && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value 
                            & 128) 
                            != 0))))) {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
                }
                else {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
                }
            }
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            me.AttributeInformObservers(attr, idx);
        }
        
        /// <summary>
        /// Uses the reduced rule: the download flag, then dataset state or write lock, with no mode
        /// bit test. Write lock 1 alone is enough for read-only when no download is active.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM36_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                // Worked case: dataset state 3, write lock 1 gives read-only whatever the mode
                // value. Write lock 0 gives writable.
                if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
                            || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1))) {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
                }
                else {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
                }
            }
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            me.AttributeInformObservers(attr, idx);
        }
        
        /// <summary>
        /// Uses the same reduced rule as the block alarm routine, for the write alarm's
        /// unacknowledged element.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM40_WRITE_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                // Write lock is read only when dataset state is nonzero, because ||
                // short-circuits.
                if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
                            || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1))) {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
                }
                else {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
                }
            }
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            me.AttributeInformObservers(attr, idx);
        }
        
        /// <summary>
        /// The device tag's handling depends only on the access level parameter. Download, dataset
        /// state and write lock are not consulted.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM45_ENP_DEVICE_TAG_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // The cast here is CAttrValueEnum2, not Enum1. Only a value of 1 gives read-only; 0, 2
            // or any other value gives writable.
            if ((((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM52_ACCESS_LEVEL, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
            }
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            me.AttributeInformObservers(attr, idx);
        }
        
        /// <summary>
        /// Uses the same access-level test as the device tag, for the serial number attribute.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM46_SERIAL_NUMBER_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // Worked case: access level 2 gives writable and access level 1 gives read-only.
            if ((((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM52_ACCESS_LEVEL, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
            }
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            me.AttributeInformObservers(attr, idx);
        }
        
        /// <summary>
        /// Uses the access-level test for the order code extension attribute.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM47_ORDER_CODE_EXT_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if ((((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM52_ACCESS_LEVEL, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
            }
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            me.AttributeInformObservers(attr, idx);
        }
        
        /// <summary>
        /// Uses the access-level test for the second part of the order code extension; it always
        /// agrees with the routine above for the same access level.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM48_ORDER_CODE_EXT_PART2_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if ((((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM52_ACCESS_LEVEL, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
            }
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            me.AttributeInformObservers(attr, idx);
        }
        
        /// <summary>
        /// Uses the access-level test for the order code attribute, the last in this group.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM49_ORDER_CODE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if ((((DeviceDriver.Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM52_ACCESS_LEVEL, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
            }
            // Observers are told after the flag is cleared, as in every other routine here.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Applies the reduced rule without the mode bit to the fail map attribute.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM58_FD_FAIL_MAP_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                // Worked case: dataset state 6, write lock 0 gives writable. Setting write lock to
                // 1 turns it read-only.
                if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
                            || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1))) {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
                }
                else {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
                }
            }
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            me.AttributeInformObservers(attr, idx);
        }
        
        /// <summary>
        /// Applies the reduced rule to the off-spec map attribute.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM59_FD_OFFSPEC_MAP_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                // Dataset state 0 alone forces read-only; write lock is then not read.
                if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
                            || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1))) {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
                }
                else {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
                }
            }
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            me.AttributeInformObservers(attr, idx);
        }
        
        /// <summary>
        /// Applies the reduced rule to the maintenance map attribute.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM60_FD_MAINT_MAP_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                // The results match the fail and off-spec map routines for the same parameter
                // values.
                if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
                            || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1))) {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
                }
                else {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
                }
            }
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            me.AttributeInformObservers(attr, idx);
        }
        
        /// <summary>
        /// Applies the reduced rule to the check map attribute, the last of the four map routines.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_PARAM61_FD_CHECK_MAP_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) {
                ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
            }
            else {
                // Worked case: download 0, dataset state 2, write lock 1 gives read-only.
                if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) 
                            || (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1))) {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingReadonly;
                }
                else {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.kHandlingWritable;
                }
            }
            // The flag is cleared in both branches, so a manual mark never survives recomputation.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.kMetaSetManually);
            // Observers are informed once, after both the value and the flag are final.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
