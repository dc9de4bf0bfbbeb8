/*
 * Decides, for a set of analog input block parameters, whether each attribute's handling is
 * ParameterDisabled or ParameterReadWrite, based on other device parameter values. Each static
 * method gets the owning instance as `me`, the attribute index and the online/offline index. It
 * reads device parameters through `me.m_DeviceInteraction.DevParameterGetValue` and writes the
 * result into the handling object returned by `AttributeGetValue`. It then clears the attribute's
 * dirty flag and informs observers, always in that order. All methods but one use the same rule:
 * disabled when download-active is 1, when dataset state is 0, or when write lock is 1 and bit 128
 * of the block's actual mode is set. Methods for block 3 test block 3's actual mode, and methods
 * for block 4 test block 4's, while the block 4 MODE_BLK1_TARGET method looks only at write lock.
 */
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;
using Types;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// intern method which handles handling HIHI_OUT_D1_STATUS(offline)
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            /// Das Attribut ist auf dieser Seite sensitiv  
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

            else
                if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /* 1 << target */ ) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterReadWrite;

            // Worked trace: download-active 0, dataset state 1, write lock 1, actual mode 0x88
            // gives 0x88 & 128 = 128, which is nonzero, so the handling becomes ParameterDisabled.
            // The dirty flag is cleared only once a handling value has been written, whichever
            // branch was taken.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.dirty);

            // Observers are informed last, so any observer that reads this attribute for the same
            // idx finds the new handling value already stored and the dirty flag already cleared.
            me.AttributeInformObservers(attr, idx);
        }//StartCompute_attrIdx___analog_input_block_3_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr

        /// <summary>
        /// intern method which handles handling HIHI_OUT_D2_VALUE(offline)
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            /// Das Attribut ist auf dieser Seite sensitiv  
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

            else
                if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /* 1 << target */ ) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterReadWrite;

            // Because the checks are chained with else and ||, a download-active value of 1 means
            // only that one parameter is read. Dataset state, write lock and actual mode are not
            // fetched at all in that case.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.dirty);

            // Only the attribute `attr` on side `idx` is announced. The handling of the same
            // attribute on the other online/offline side is neither recomputed nor reported here.
            me.AttributeInformObservers(attr, idx);
        }//StartCompute_attrIdx___analog_input_block_3_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr

        /// <summary>
        /// intern method which handles handling HI_OUT_D1_STATUS(offline)
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            /// Das Attribut ist auf dieser Seite sensitiv  
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

            else
                if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /* 1 << target */ ) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterReadWrite;

            // Example: dataset state 0 makes the || true straight away, so the handling is
            // ParameterDisabled whatever write lock and actual mode hold. Neither of those two
            // parameters is read in that case.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.dirty);

            // Notification happens even when the computed handling equals the value already
            // stored, because no comparison with the earlier value is made before writing.
            me.AttributeInformObservers(attr, idx);
        }//StartCompute_attrIdx___analog_input_block_3_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr

        /// <summary>
        /// intern method which handles handling HI_OUT_D2_VALUE(offline)
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            /// Das Attribut ist auf dieser Seite sensitiv  
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

            else
                if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /* 1 << target */ ) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterReadWrite;

            // When write lock is 0, the && fails without reading the actual mode. With
            // download-active 0 and a nonzero dataset state, the result is ParameterReadWrite.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.dirty);

            // Callers that rely on observers to refresh should expect exactly one notification per
            // call, issued after the flag change.
            me.AttributeInformObservers(attr, idx);
        }//StartCompute_attrIdx___analog_input_block_3_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr

        /// <summary>
        /// intern method which handles handling LO_OUT_D1_STATUS(offline)
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            /// Das Attribut ist auf dieser Seite sensitiv  
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

            else
                if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /* 1 << target */ ) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterReadWrite;

            // The mask 128 isolates a single bit of the actual mode, and all other bits are
            // ignored. For example, actual mode 127 with write lock 1 and dataset state 1 still
            // yields ParameterReadWrite, because 127 & 128 = 0.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.dirty);

            // Observers are informed for this attribute and side only after the dirty flag has
            // been dropped.
            me.AttributeInformObservers(attr, idx);
        }//StartCompute_attrIdx___analog_input_block_3_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr

        /// <summary>
        /// intern method which handles handling LO_OUT_D2_VALUE(offline)
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            /// Das Attribut ist auf dieser Seite sensitiv  
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

            else
                if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /* 1 << target */ ) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterReadWrite;

            // The casts to CAttrValueEnum1, CAttrValueBitEnum1 and CAttrValueHandling throw
            // InvalidCastException if a stored value has another type. That would abort the method
            // before the dirty flag is cleared or observers are told.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.dirty);

            // Notification comes last, so a failure in any earlier step leaves observers
            // uninformed about this attribute.
            me.AttributeInformObservers(attr, idx);
        }//StartCompute_attrIdx___analog_input_block_3_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr

        /// <summary>
        /// intern method which handles handling LOLO_OUT_D1_STATUS(offline)
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            /// Das Attribut ist auf dieser Seite sensitiv  
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

            else
                if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /* 1 << target */ ) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterReadWrite;

            // The same idx is passed to every parameter read and to the attribute write, so a
            // handling value computed from one side's parameters is stored on that same side only.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.dirty);

            // Observers see the handling for the idx that was just computed.
            me.AttributeInformObservers(attr, idx);
        }//StartCompute_attrIdx___analog_input_block_3_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr

        /// <summary>
        /// intern method which handles handling LOLO_OUT_D2_VALUE(offline)
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            /// Das Attribut ist auf dieser Seite sensitiv  
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

            else
                if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /* 1 << target */ ) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterReadWrite;

            // Trace with write lock 1 and actual mode 0: 0 & 128 = 0, so the && is false. If
            // dataset state is nonzero and download-active is not 1, the handling is
            // ParameterReadWrite.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.dirty);

            // The final notification is unconditional and does not depend on which of the three
            // branches set the handling.
            me.AttributeInformObservers(attr, idx);
        }//StartCompute_attrIdx___analog_input_block_3_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr

        /// <summary>
        /// intern method which handles handling ALM_OUT_D_MODE(offline)
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            /// Das Attribut ist auf dieser Seite sensitiv  
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

            else
                if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /* 1 << target */ ) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterReadWrite;

            // The ALM_OUT_D_MODE attribute follows exactly the same three-way rule as the alarm
            // status and value attributes above, including the check of block 3's actual mode.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.dirty);

            // Observers are told after the dirty flag for this attribute and idx has been removed.
            me.AttributeInformObservers(attr, idx);
        }//StartCompute_attrIdx___analog_input_block_3_PARAM43_ALM_OUT_D_MODE_cil_handling_attr

        /// <summary>
        /// intern method which handles handling ALM_OUT_D1_STATUS(offline)
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            /// Das Attribut ist auf dieser Seite sensitiv  
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

            else
                if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /* 1 << target */ ) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterReadWrite;

            // The dirty flag is removed only for `attr` on `idx`. Other flags of the attribute,
            // and other attributes that depend on the same parameters, are left as they are.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.dirty);

            // Changes to the parameters read above do not reach this method from here. It reflects
            // their values only at the moment it runs.
            me.AttributeInformObservers(attr, idx);
        }//StartCompute_attrIdx___analog_input_block_3_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr

        /// <summary>
        /// intern method which handles handling ALM_OUT_D2_VALUE(offline)
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            /// Das Attribut ist auf dieser Seite sensitiv  
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

            else
                if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /* 1 << target */ ) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterReadWrite;

            // Example: download-active 1 together with write lock 0 still gives ParameterDisabled,
            // because the first test wins before write lock is consulted.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.dirty);

            // Observers are informed after the flag change, in the same order as in every other
            // method here.
            me.AttributeInformObservers(attr, idx);
        }//StartCompute_attrIdx___analog_input_block_3_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr

        /// <summary>
        /// intern method which handles handling BLOCK_TAG(offline)
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_3_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            /// Das Attribut ist auf dieser Seite sensitiv  
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

            else
                if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /* 1 << target */ ) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterReadWrite;

            // BLOCK_TAG is gated by block 3's actual mode, like the PARAM39 to PARAM44 attributes
            // in this file.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.dirty);

            // Observers of BLOCK_TAG are told after the handling value and the flag are both up to
            // date.
            me.AttributeInformObservers(attr, idx);
        }//StartCompute_attrIdx___analog_input_block_3_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr

        /// <summary>
        /// intern method which handles handling TAG_DESC(offline)
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            /// Das Attribut ist auf dieser Seite sensitiv  
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

            else
                if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /* 1 << target */ ) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterReadWrite;

            // From this method on, the mode bit is read from block 4's actual mode, not block 3's.
            // A target bit set only in block 3 does not disable block 4 attributes.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.dirty);

            // Notification covers only this block 4 attribute on the given side.
            me.AttributeInformObservers(attr, idx);
        }//StartCompute_attrIdx___analog_input_block_4_PARAM2_TAG_DESC_cil_handling_attr

        /// <summary>
        /// intern method which handles handling STRATEGY(offline)
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            /// Das Attribut ist auf dieser Seite sensitiv  
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

            else
                if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /* 1 << target */ ) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterReadWrite;

            // Worked case: dataset state 1, write lock 1, block 4 actual mode 0x80 gives 0x80 &
            // 128 = 128, so STRATEGY becomes ParameterDisabled.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.dirty);

            // Observers receive the new handling after the dirty flag is cleared.
            me.AttributeInformObservers(attr, idx);
        }//StartCompute_attrIdx___analog_input_block_4_PARAM3_STRATEGY_cil_handling_attr

        /// <summary>
        /// intern method which handles handling ALERT_KEY(offline)
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            /// Das Attribut ist auf dieser Seite sensitiv  
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

            else
                if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /* 1 << target */ ) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterReadWrite;

            // ALERT_KEY uses the same block 4 rule. Its handling is disabled when dataset state is
            // 0, even with write lock 0.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.dirty);

            // The call order is the same here: flag first, observers second.
            me.AttributeInformObservers(attr, idx);
        }//StartCompute_attrIdx___analog_input_block_4_PARAM4_ALERT_KEY_cil_handling_attr

        /// <summary>
        /// intern method which handles handling BLOCK_MODE(offline)
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            /// Das Attribut ist auf dieser Seite sensitiv  
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterReadWrite;

            // Unlike the other methods, only write lock decides here. Download-active and dataset
            // state are not read, so with write lock 0 the handling is ParameterReadWrite even
            // while download-active is 1.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.dirty);

            // Observers get the result of the write-lock-only rule for this attribute and side.
            me.AttributeInformObservers(attr, idx);
        }//StartCompute_attrIdx___analog_input_block_4_PARAM5_MODE_BLK1_TARGET_cil_handling_attr

        /// <summary>
        /// intern method which handles handling BLOCK_MODE(offline)
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            /// Das Attribut ist auf dieser Seite sensitiv  
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

            else
                if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /* 1 << target */ ) != 0)))
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterDisabled;

                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.ParameterReadWrite;

            // The permitted-modes attribute of block 4 uses the full three-way rule, including
            // block 4's actual mode. It can therefore be disabled in cases where the target
            // attribute above stays read-write.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.dirty);

            // Observers are told last, after the handling value and the dirty flag have both been
            // settled for this attribute.
            me.AttributeInformObservers(attr, idx);
        }//StartCompute_attrIdx___analog_input_block_4_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr
    }//CAttributeComputation
}
