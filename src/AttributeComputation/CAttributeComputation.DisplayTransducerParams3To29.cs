/*
 * Decides, for a set of display transducer attributes, whether each one is editable or disabled,
 * based on the current values of a few device parameters. Each method reads those parameters
 * through me.m_DeviceInteraction using the same online/offline index it was given, so the result
 * for one copy depends only on parameters of that same copy. It stores the outcome as an eHandling
 * value in the attribute's CAttrValueHandling, clears the marshalling-fault flag, and then informs
 * the observers. Three rule variants occur: a mode-bit variant, a write-lock-only variant, and a
 * plain variant.
 */
using Types;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    /// Implementation of attribute computation for automatically generated device driver
    /// Deklaration of diverse compute methods
    /// </summary>
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        //**begin compute_head** (cil_handling_attr_impl)
        static private void StartCompute_attrIdx_display_transducer_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Mode-bit variant. Disabled if DOWNLOAD_ACTIVE is exactly 1. Otherwise disabled if
            // DATASETSTATE is 0, or if WRITE_LOCK is 1 and bit 128 of the block's actual mode is
            // set. In every other case the attribute is editable. Example: with download 0,
            // dataset state 1, write lock 1 and actual mode 136, 136 & 128 = 128, so the result is
            // disabled. With an actual mode of 8, 8 & 128 = 0, so it is editable. Because of
            // short-circuiting, the mode parameter is read only when the dataset state is nonzero
            // and the write lock is 1.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hEditable;
            // The handling value has just been recomputed from the parameters, so any earlier
            // marshalling fault on this attribute and index is cleared here rather than carried
            // forward.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlag_MARSHALLING_FAULT);
            // Observers are notified last. Any observer that reads the attribute during
            // notification therefore sees both the new handling value and the cleared fault flag.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same mode-bit rule as the preceding method, applied to the alert key attribute.
        /// </summary>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only the exact values matter. A download flag of 2 does not disable, and any nonzero
            // dataset state passes the second test. Example: download 0, dataset state 0 gives
            // disabled, no matter what the write lock holds.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hEditable;
            // Clearing happens on both outcomes, so a fault flag never survives a successful
            // recomputation.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlag_MARSHALLING_FAULT);
            // Observers are informed once per call, even when the handling value is unchanged.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Write-lock-only variant for the mode target attribute.
        /// </summary>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only WRITE_LOCK is consulted. Download state, dataset state and the mode bit have no
            // effect here. Example: download 1 with write lock 0 still yields editable, and write
            // lock 1 yields disabled.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hEditable;
            // As in the other methods, the fault flag is cleared after the value is written and
            // before notification.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlag_MARSHALLING_FAULT);
            // Notification follows the flag change so observers see a consistent attribute state.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Mode-bit variant again, for the permitted-modes attribute. The logic is identical to the
        /// alert key and strategy methods above.
        /// </summary>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: download 0, dataset state 2, write lock 0 gives editable. The
            // write-lock-and-mode clause is false because the write lock is not 1, so the mode
            // parameter is never read.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hEditable;
            // Cleared unconditionally after the computation.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlag_MARSHALLING_FAULT);
            // Notifies observers of the recomputed handling.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Mode-bit variant for the normal-mode attribute, with the same three parameters and the
        /// same bit 128 test.
        /// </summary>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: download 0, dataset state 1, write lock 1, actual mode 0. Then 0 & 128 = 0,
            // so the locked-and-moded clause fails and the result is editable despite the write
            // lock.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hEditable;
            // The fault flag is removed once the handling has been recomputed.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlag_MARSHALLING_FAULT);
            // Observers are informed after the flag is cleared.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Plain variant. From here to the end of the class, a write lock of 1 disables on its own,
        /// with no mode-bit condition.
        /// </summary>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Disabled if DOWNLOAD_ACTIVE is 1, or if DATASETSTATE is 0, or if WRITE_LOCK is 1.
            // Otherwise editable. Example: download 0, dataset state 1, write lock 1 gives
            // disabled, whereas the mode-bit variant could yield editable for the same inputs.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hEditable;
            // Cleared after the value is set, matching every other method here.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlag_MARSHALLING_FAULT);
            // Notifies observers of the new handling value.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Plain variant for the alternating-time attribute.
        /// </summary>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM14_DISP_ALTERNATING_TIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The download check is evaluated first, and the second branch is skipped when it is
            // 1. Example: download 1, dataset state 0 gives disabled via the first branch.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hEditable;
            // Fault flag cleared after recomputation.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlag_MARSHALLING_FAULT);
            // Observers informed last.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Plain variant for the first display source.
        /// </summary>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM16_DISP_SOURCE_1_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: download 0, dataset state 3, write lock 0 gives editable, since none of the
            // disabling tests hold.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hEditable;
            // Cleared on every path through the method.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlag_MARSHALLING_FAULT);
            // Observers informed once the attribute state is final.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Plain variant for the first value's text attribute.
        /// </summary>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM17_DISP_VALUE_1_TEXT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Casting each parameter value to CAttrValueEnum1 requires the stored value to be of
            // that type, or a compatible one. Otherwise the cast throws before any handling is
            // written.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hEditable;
            // The flag is only cleared if the computation above completed without throwing.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlag_MARSHALLING_FAULT);
            // Observers are reached only on that same successful path.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Plain variant for the first value's format attribute.
        /// </summary>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM18_DISP_VALUE_1_FORMAT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Same disabling tests as the other plain-variant methods. Example: write lock 1 alone
            // gives disabled.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hEditable;
            // Clears the marshalling-fault flag.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlag_MARSHALLING_FAULT);
            // Informs observers.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Plain variant for the first value's bargraph maximum.
        /// </summary>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM19_DISP_VALUE_1_BGMAX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: download 0, dataset state 0, write lock 0 gives disabled because of the
            // dataset state.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hEditable;
            // Cleared after the handling is set.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlag_MARSHALLING_FAULT);
            // Notification comes last.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Plain variant for the first value's bargraph minimum.
        /// </summary>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM20_DISP_VALUE_1_BGMIN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Same three parameters and thresholds as the bargraph maximum method above.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hEditable;
            // Fault flag cleared.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlag_MARSHALLING_FAULT);
            // Observers informed.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Plain variant for the second display source.
        /// </summary>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM22_DISP_SOURCE_2_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: download 0, dataset state 1, write lock 0 gives editable.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hEditable;
            // Cleared after recomputation.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlag_MARSHALLING_FAULT);
            // Observers informed after the flag change.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Plain variant for the second value's text attribute.
        /// </summary>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM23_DISP_VALUE_2_TEXT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Disabling tests are evaluated left to right with short-circuiting, so later
            // parameters are not read once an earlier test decides the result.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hEditable;
            // Fault flag cleared.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlag_MARSHALLING_FAULT);
            // Observers informed.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Plain variant for the second value's format attribute.
        /// </summary>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM24_DISP_VALUE_2_FORMAT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: download 1 gives disabled immediately, and the dataset state and write lock
            // are not read.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hEditable;
            // Cleared on both outcomes.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlag_MARSHALLING_FAULT);
            // Observers informed last.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Plain variant for the second value's bargraph maximum.
        /// </summary>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM25_DISP_VALUE_2_BGMAX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Same rule as the first value's bargraph maximum.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hEditable;
            // Fault flag cleared.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlag_MARSHALLING_FAULT);
            // Observers informed.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Plain variant for the second value's bargraph minimum.
        /// </summary>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM26_DISP_VALUE_2_BGMIN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: download 0, dataset state 1, write lock 1 gives disabled.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hEditable;
            // Cleared after the handling is written.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlag_MARSHALLING_FAULT);
            // Observers informed.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Plain variant for the third display source.
        /// </summary>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM28_DISP_SOURCE_3_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Same three-parameter rule as the first and second display sources.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hEditable;
            // Fault flag cleared.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlag_MARSHALLING_FAULT);
            // Observers informed.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Plain variant for the third value's text attribute, the last method in the class.
        /// </summary>
        static private void StartCompute_attrIdx_display_transducer_0_PARAM29_DISP_VALUE_3_TEXT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: download 0, dataset state 5, write lock 2 gives editable, because only a
            // write lock of exactly 1 disables.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hDisabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hEditable;
            // Cleared after recomputation.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlag_MARSHALLING_FAULT);
            // Observers informed once the attribute is updated.
            me.AttributeInformObservers(attr, idx);
        }
        //**end compute_body** (cil_handling_attr_impl)
    }
}
