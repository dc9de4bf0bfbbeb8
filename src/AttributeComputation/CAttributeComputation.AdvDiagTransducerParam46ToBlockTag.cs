/*
 * Computes the handling state of sixteen attributes of the adv_diag_transducer block, and every
 * one of them applies the same rule. Each method reads up to four device parameters for the online
 * or offline data set chosen by idx. It writes eHandleNotAvailable or eHandleEnabled into the
 * CAttrValueHandling held for the attribute, clears the eAF_NotAvailable flag, and then informs
 * the attribute's observers. The methods keep no state of their own; all reads and writes go
 * through the CAttributeComputation instance passed in as me and its m_DeviceInteraction. The
 * write, the flag change and the notification must run in that order so that observers see the
 * finished result.
 */
namespace DeviceDriver.AttributeComputation
{
    using DeviceDriver.DeviceInteraction;
    using DeviceDriver.Types;
    using global::Types;

    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        #region Methoden, die die Attributwerte berechnen:

        /// <summary>
        /// Berechnet den Wert und die Verfuegbarkeit des Attributs attr_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA7_CONFIG_AREA_7_cil_handling_attr. Dieses neue Attribut muss nach einem Parameter-, bzw.
        /// Temporaerattributwechsel berechnet werden, falls es von diesem Quellattribut abhaengig ist.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA7_CONFIG_AREA_7_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The download check comes first and overrides everything else. When
            // LOCAL1_DOWNLOAD_ACTIVE reads 1, the attribute becomes eHandleNotAvailable and,
            // because of the else-if, none of the other three parameters is read. Each read is
            // cast to a concrete value class. A parameter holding a different CAttrValue type
            // would throw InvalidCastException here rather than fall through to a branch.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleEnabled;
            // The flag is cleared whichever branch ran, so an attribute whose handling is
            // eHandleNotAvailable still ends up with eAF_NotAvailable removed. The outcome of the
            // checks above is carried by the handling value, not by this flag.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_NotAvailable);
            // This call runs last so that observers read the handling value and flags already
            // updated above. Calling it before the write would hand them the previous result.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Berechnet den Wert und die Verfuegbarkeit des Attributs attr_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA8_CONFIG_AREA_8_cil_handling_attr. Dieses neue Attribut muss nach einem Parameter-, bzw.
        /// Temporaerattributwechsel berechnet werden, falls es von diesem Quellattribut abhaengig ist.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA8_CONFIG_AREA_8_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The precedence matches the AREA7 method: an active download (value 1) decides on its
            // own. Otherwise the attribute is disabled when DATASETSTATE is 0, or when WRITE_LOCK
            // is 1 and bit 7 (mask 128) of MODE_BLK2_ACTUAL is set. Both parts of the lock test
            // must hold, so a write lock with the bit clear leaves the attribute enabled.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleEnabled;
            // The flag is removed unconditionally, even on the eHandleNotAvailable paths.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_NotAvailable);
            // Observers are notified only after both the value and the flag are final.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Berechnet den Wert und die Verfuegbarkeit des Attributs attr_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA9_CONFIG_AREA_9_cil_handling_attr. Dieses neue Attribut muss nach einem Parameter-, bzw.
        /// Temporaerattributwechsel berechnet werden, falls es von diesem Quellattribut abhaengig ist.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA9_CONFIG_AREA_9_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: download 0, DATASETSTATE 2, WRITE_LOCK 1, MODE_BLK2_ACTUAL 136. Since 136 &
            // 128 = 128, which is non-zero, the second branch yields eHandleNotAvailable. With
            // MODE_BLK2_ACTUAL 8 instead, 8 & 128 = 0, and the result is eHandleEnabled.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleEnabled;
            // Clearing happens after the value is written, so the attribute is never left flagged
            // while holding a fresh value.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_NotAvailable);
            // Notification comes last, as in every method of this group.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Berechnet den Wert und die Verfuegbarkeit des Attributs attr_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA10_CONFIG_AREA_10_cil_handling_attr. Dieses neue Attribut muss nach einem Parameter-, bzw.
        /// Temporaerattributwechsel berechnet werden, falls es von diesem Quellattribut abhaengig ist.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA10_CONFIG_AREA_10_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only the exact value 1 counts as an active download. A value of 0, or any other
            // value, moves on to the second test instead of disabling the attribute.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleEnabled;
            // Both enabled and not-available results reach this line and lose eAF_NotAvailable.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_NotAvailable);
            // Observers see the handling value that the branches above just stored for this idx.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Berechnet den Wert und die Verfuegbarkeit des Attributs attr_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA11_CONFIG_AREA_11_cil_handling_attr. Dieses neue Attribut muss nach einem Parameter-, bzw.
        /// Temporaerattributwechsel berechnet werden, falls es von diesem Quellattribut abhaengig ist.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA11_CONFIG_AREA_11_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // DATASETSTATE is tested only against 0, so any non-zero state passes this part.
            // Because || short-circuits, a 0 here means WRITE_LOCK and MODE_BLK2_ACTUAL are never
            // read.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleEnabled;
            // The flag is cleared for the same idx that the value was written for, leaving the
            // other data set untouched.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_NotAvailable);
            // This runs after the flag change so observers never see the old flag next to the new
            // value.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Berechnet den Wert und die Verfuegbarkeit des Attributs attr_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA12_CONFIG_AREA_12_cil_handling_attr. Dieses neue Attribut muss nach einem Parameter-, bzw.
        /// Temporaerattributwechsel berechnet werden, falls es von diesem Quellattribut abhaengig ist.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA12_CONFIG_AREA_12_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // WRITE_LOCK is compared with 1 exactly, so a value of 2 is treated like 0. Because &&
            // short-circuits, the mode bit is then never examined and the attribute stays enabled
            // unless DATASETSTATE is 0.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleEnabled;
            // This runs on every path, so a later recomputation always starts from a cleared
            // eAF_NotAvailable flag.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_NotAvailable);
            // Notification closes the computation once value and flags agree.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Berechnet den Wert und die Verfuegbarkeit des Attributs attr_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA13_CONFIG_AREA_13_cil_handling_attr. Dieses neue Attribut muss nach einem Parameter-, bzw.
        /// Temporaerattributwechsel berechnet werden, falls es von diesem Quellattribut abhaengig ist.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA13_CONFIG_AREA_13_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // MODE_BLK2_ACTUAL is read as CAttrValueBitEnum1 and masked, so only bit 7 matters. A
            // value of 128 or 255 has it set, while 127 has it clear, whatever the lower seven
            // bits hold.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleEnabled;
            // The eAF_NotAvailable flag is dropped regardless of which handling value was chosen.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_NotAvailable);
            // Observers are informed last, after the state is complete.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Berechnet den Wert und die Verfuegbarkeit des Attributs attr_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA14_CONFIG_AREA_14_cil_handling_attr. Dieses neue Attribut muss nach einem Parameter-, bzw.
        /// Temporaerattributwechsel berechnet werden, falls es von diesem Quellattribut abhaengig ist.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA14_CONFIG_AREA_14_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example of the enabled path: download 0, DATASETSTATE 1, WRITE_LOCK 0. The first
            // test fails and the || fails on both sides, so the else branch stores eHandleEnabled.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleEnabled;
            // The flag is cleared after the branch, whatever the outcome.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_NotAvailable);
            // Notification reflects the result just stored.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Berechnet den Wert und die Verfuegbarkeit des Attributs attr_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA15_CONFIG_AREA_15_cil_handling_attr. Dieses neue Attribut muss nach einem Parameter-, bzw.
        /// Temporaerattributwechsel berechnet werden, falls es von diesem Quellattribut abhaengig ist.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA15_CONFIG_AREA_15_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Every read uses the same idx as the attribute, so the online and offline copies are
            // evaluated independently. The handling for one idx depends only on the parameter
            // values read for that idx.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleEnabled;
            // The flag is removed for this idx only.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_NotAvailable);
            // Observers of this idx are informed after the update.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Berechnet den Wert und die Verfuegbarkeit des Attributs attr_adv_diag_transducer_0_PARAM47_STATUS_SELECT_42_cil_handling_attr. Dieses neue Attribut muss nach einem Parameter-, bzw.
        /// Temporaerattributwechsel berechnet werden, falls es von diesem Quellattribut abhaengig ist.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM47_STATUS_SELECT_42_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The STATUS_SELECT_42 attribute uses exactly the same four-parameter rule as the
            // CONFIGURABLE_AREA methods. Only the target attribute, passed in as attr, differs.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleEnabled;
            // The flag is cleared unconditionally, matching the other methods.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_NotAvailable);
            // Observers are notified after value and flag are set.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Berechnet den Wert und die Verfuegbarkeit des Attributs attr_adv_diag_transducer_0_PARAM48_STATUS_SELECT_103_cil_handling_attr. Dieses neue Attribut muss nach einem Parameter-, bzw.
        /// Temporaerattributwechsel berechnet werden, falls es von diesem Quellattribut abhaengig ist.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM48_STATUS_SELECT_103_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: download 1 with DATASETSTATE 0. The first branch already stores
            // eHandleNotAvailable, and DATASETSTATE is not even read.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleEnabled;
            // This line is reached from all three branches.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_NotAvailable);
            // The notification carries the final state to observers.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Berechnet den Wert und die Verfuegbarkeit des Attributs attr_adv_diag_transducer_0_PARAM49_STATUS_SELECT_901_cil_handling_attr. Dieses neue Attribut muss nach einem Parameter-, bzw.
        /// Temporaerattributwechsel berechnet werden, falls es von diesem Quellattribut abhaengig ist.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM49_STATUS_SELECT_901_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: download 0, DATASETSTATE 0, WRITE_LOCK 0. The left side of || is true, so
            // the result is eHandleNotAvailable without the lock or mode being consulted.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleEnabled;
            // The flag is cleared regardless of the branch taken above.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_NotAvailable);
            // Notification comes after the state update.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Berechnet den Wert und die Verfuegbarkeit des Attributs attr_adv_diag_transducer_0_PARAM50_STATUS_SELECT_902_cil_handling_attr. Dieses neue Attribut muss nach einem Parameter-, bzw.
        /// Temporaerattributwechsel berechnet werden, falls es von diesem Quellattribut abhaengig ist.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM50_STATUS_SELECT_902_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: download 0, DATASETSTATE 3, WRITE_LOCK 1, MODE_BLK2_ACTUAL 64. Since 64 &
            // 128 = 0, the lock test fails and the attribute is eHandleEnabled.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleEnabled;
            // The flag is removed on every path.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_NotAvailable);
            // Observers are informed with the final handling value.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Berechnet den Wert und die Verfuegbarkeit des Attributs attr_adv_diag_transducer_0_PARAM51_DIAGSIM_ENABLE_cil_handling_attr. Dieses neue Attribut muss nach einem Parameter-, bzw.
        /// Temporaerattributwechsel berechnet werden, falls es von diesem Quellattribut abhaengig ist.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM51_DIAGSIM_ENABLE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The DIAGSIM_ENABLE attribute follows the same rule. An active download, a
            // DATASETSTATE of 0, or a write lock combined with mode bit 7 each yields
            // eHandleNotAvailable.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleEnabled;
            // The flag is cleared after the handling value is written.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_NotAvailable);
            // Notification comes last.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Berechnet den Wert und die Verfuegbarkeit des Attributs attr_adv_diag_transducer_0_PARAM52_DIAGSIM_NUMBER_cil_handling_attr. Dieses neue Attribut muss nach einem Parameter-, bzw.
        /// Temporaerattributwechsel berechnet werden, falls es von diesem Quellattribut abhaengig ist.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM52_DIAGSIM_NUMBER_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The DIAGSIM_NUMBER attribute is computed independently of DIAGSIM_ENABLE. Nothing
            // here reads the other attribute's handling, only the same four parameters.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleEnabled;
            // The flag is cleared whichever branch ran.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_NotAvailable);
            // Observers receive the updated state.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Berechnet den Wert und die Verfuegbarkeit des Attributs attr_adv_diag_transducer_0_CHAR0_adv_diag1_BLOCK_TAG_cil_handling_attr. Dieses neue Attribut muss nach einem Parameter-, bzw. Temporaerattributwechsel
        /// berechnet werden, falls es von diesem Quellattribut abhaengig ist.
        /// </summary>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_CHAR0_adv_diag1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The BLOCK_TAG attribute uses the identical rule. Example: download 0, DATASETSTATE
            // 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 200. Since 200 & 128 = 128, the result is
            // eHandleNotAvailable.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleNotAvailable;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandleEnabled;
            // eAF_NotAvailable is cleared here for this attribute and idx on every path.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_NotAvailable);
            // This final notification lets observers react to the handling value computed above.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion
    }
}
