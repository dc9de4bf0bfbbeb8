/*
 * Decides, for sixteen attributes tied to analog_input_block_5 parameters, whether each one's
 * handling is Disabled or Hidden, using the current values of a few device parameters. Every
 * method is static and gets the owning CAttributeComputation as me: it reads parameters through
 * me.m_DeviceInteraction and writes into the attribute returned by me.AttributeGetValue. Each
 * method sets the handling value first, then clears AttrFlag_CalculationNotOk, then informs
 * observers, so listeners hear only about a finished result. Fifteen methods apply one identical
 * rule, while the PARAM21 method leaves out the MODE_BLK2_ACTUAL bit test. The eOnOfflineIdx
 * argument is passed unchanged to every read and write, so one call never mixes values from
 * different idx slots.
 */
using Types;

using CommonTypes = Types;

using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Gives attr in slot idx one of exactly two handling values, Disabled or Hidden, and the
        /// first matching rule wins. DOWNLOAD_ACTIVE equal to 1 gives Disabled. Next, DATASETSTATE
        /// equal to 0 gives Disabled. Next, WRITE_LOCK equal to 1 together with bit 0x00000080 set
        /// in MODE_BLK2_ACTUAL gives Disabled. Anything else gives Hidden. Nothing is returned; the
        /// result is assigned to the value field of the object that AttributeGetValue returns.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The casts are direct, so a parameter value of another type throws
            // InvalidCastException rather than being skipped. When DOWNLOAD_ACTIVE is 1, no other
            // parameter is read. Inside the else branch, || and && short-circuit: WRITE_LOCK is
            // read only when DATASETSTATE is not 0, and MODE_BLK2_ACTUAL only when WRITE_LOCK is
            // 1.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                // handling: Disabled
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
            }
            else
            {
                // handling: Disabled
                if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
                }
                // handling: Hidden
                else
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Hidden;
                }
            }

            // Runs after both branches, because either outcome is a completed calculation. It
            // comes before the observer call, so observers never find the flag still set on a
            // value that was just computed.
            me.AttributeDelFlags(attr, idx, CommonTypes.tAttributeFlags.AttrFlag_CalculationNotOk);
            // This is the last step, after the value and the flag are final, so observers that
            // read attr for idx from here on see this computation's result.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the same rule as the PARAM12 method. For example, with DOWNLOAD_ACTIVE 0,
        /// DATASETSTATE 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 0x88, the mask gives 0x88 &amp; 0x80 =
        /// 0x80, which is non-zero, so the handling is Disabled. With 0x08, the mask gives 0 and
        /// the handling is Hidden.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM13_IO_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // DOWNLOAD_ACTIVE is tested before everything else and overrides it. With it at 1, the
            // result is Disabled even when DATASETSTATE is non-zero and WRITE_LOCK is 0.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                // handling: Disabled
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
            }
            else
            {
                // handling: Disabled
                if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
                }
                // handling: Hidden
                else
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Hidden;
                }
            }

            // Cleared whichever handling was chosen, so the flag no longer marks this attribute's
            // calculation as not ok.
            me.AttributeDelFlags(attr, idx, CommonTypes.tAttributeFlags.AttrFlag_CalculationNotOk);
            // Observers are notified only once the handling and the flag are both settled.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same Disabled/Hidden rule as the methods above. Only the attribute it is registered for
        /// differs.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM14_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A DOWNLOAD_ACTIVE value other than 1, including 0 or any larger number, falls
            // through to the DATASETSTATE and WRITE_LOCK tests.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                // handling: Disabled
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
            }
            else
            {
                // handling: Disabled
                if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
                }
                // handling: Hidden
                else
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Hidden;
                }
            }

            // Clearing happens on every path through the method, including the early Disabled
            // result.
            me.AttributeDelFlags(attr, idx, CommonTypes.tAttributeFlags.AttrFlag_CalculationNotOk);
            // Notification follows the flag change, so observers see the cleared flag together
            // with the new handling.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same rule again. For example, with DOWNLOAD_ACTIVE 0, DATASETSTATE 0 and any WRITE_LOCK,
        /// the DATASETSTATE test alone gives Disabled, and neither WRITE_LOCK nor MODE_BLK2_ACTUAL
        /// is read.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // DOWNLOAD_ACTIVE is compared against exactly 1, so a value of 2 does not take this
            // branch.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                // handling: Disabled
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
            }
            else
            {
                // handling: Disabled
                if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
                }
                // handling: Hidden
                else
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Hidden;
                }
            }

            // Leaves any other flags on the attribute untouched; only AttrFlag_CalculationNotOk is
            // removed.
            me.AttributeDelFlags(attr, idx, CommonTypes.tAttributeFlags.AttrFlag_CalculationNotOk);
            // Always reached, because the method has no early return.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same rule. WRITE_LOCK equal to 1 is not enough by itself here; bit 0x00000080 of
        /// MODE_BLK2_ACTUAL must also be set to give Disabled.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only the low-order test value 1 counts. The parameter is read as CAttrValueEnum1 and
            // compared with ==.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                // handling: Disabled
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
            }
            else
            {
                // handling: Disabled
                if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
                }
                // handling: Hidden
                else
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Hidden;
                }
            }

            // Clears the flag after the value is written, so the attribute is never marked ok
            // while it still holds an old handling.
            me.AttributeDelFlags(attr, idx, CommonTypes.tAttributeFlags.AttrFlag_CalculationNotOk);
            // Informs observers for this attr and idx only.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same rule. For example, with DOWNLOAD_ACTIVE 0, DATASETSTATE 3, WRITE_LOCK 0, the
        /// &amp;&amp; stops at WRITE_LOCK, MODE_BLK2_ACTUAL is not read, and the handling is
        /// Hidden.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Any DATASETSTATE value other than 0 counts as not zero, whether it is 1, 3 or any
            // other number.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                // handling: Disabled
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
            }
            else
            {
                // handling: Disabled
                if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
                }
                // handling: Hidden
                else
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Hidden;
                }
            }

            // Same flag clearing as in every method here, independent of the chosen handling.
            me.AttributeDelFlags(attr, idx, CommonTypes.tAttributeFlags.AttrFlag_CalculationNotOk);
            // Observer notification is the final side effect of the computation.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same rule. MODE_BLK2_ACTUAL is read as CAttrValueBitEnum1 and only bit 0x00000080 is
        /// tested, so every other bit in that value is ignored.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // For example, a MODE_BLK2_ACTUAL of 0x7F has every lower bit set but not 0x80, so
            // with WRITE_LOCK 1 the result is still Hidden.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                // handling: Disabled
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
            }
            else
            {
                // handling: Disabled
                if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
                }
                // handling: Hidden
                else
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Hidden;
                }
            }

            // Performed after the if/else, so it also covers the DOWNLOAD_ACTIVE branch.
            me.AttributeDelFlags(attr, idx, CommonTypes.tAttributeFlags.AttrFlag_CalculationNotOk);
            // Observers are told even when the handling ends up the same as before. The method
            // does not compare it with the previous value.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// This rule differs from the other methods in this file. After DOWNLOAD_ACTIVE and
        /// DATASETSTATE, WRITE_LOCK equal to 1 alone gives Disabled, and MODE_BLK2_ACTUAL is never
        /// read.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // For example, with DOWNLOAD_ACTIVE 0, DATASETSTATE 1 and WRITE_LOCK 1, this method
            // gives Disabled, whereas the PARAM12 method would give Hidden if MODE_BLK2_ACTUAL had
            // bit 0x00000080 clear.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                // handling: Disabled
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
            }
            else
            {
                // handling: Disabled
                if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
                }
                // handling: Hidden
                else
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Hidden;
                }
            }

            // Same flag clearing as the other methods, even though the condition above is shorter.
            me.AttributeDelFlags(attr, idx, CommonTypes.tAttributeFlags.AttrFlag_CalculationNotOk);
            // Notification order matches the other methods: value, then flag, then observers.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Returns to the full rule with the MODE_BLK2_ACTUAL bit test, identical to the PARAM12
        /// method.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // DOWNLOAD_ACTIVE at 1 disables the attribute without consulting the data set or lock
            // parameters.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                // handling: Disabled
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
            }
            else
            {
                // handling: Disabled
                if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
                }
                // handling: Hidden
                else
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Hidden;
                }
            }

            // Marks the calculation as done for this idx slot only.
            me.AttributeDelFlags(attr, idx, CommonTypes.tAttributeFlags.AttrFlag_CalculationNotOk);
            // Observers learn of the new handling here.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same rule. The outcome depends on four parameters, read in a fixed order:
        /// DOWNLOAD_ACTIVE, DATASETSTATE, WRITE_LOCK, MODE_BLK2_ACTUAL.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // For example, with DOWNLOAD_ACTIVE 1, all four reads shrink to one and the result is
            // Disabled.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                // handling: Disabled
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
            }
            else
            {
                // handling: Disabled
                if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
                }
                // handling: Hidden
                else
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Hidden;
                }
            }

            // Runs whatever handling was set above.
            me.AttributeDelFlags(attr, idx, CommonTypes.tAttributeFlags.AttrFlag_CalculationNotOk);
            // Last call in the method; nothing follows it.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same rule as the PARAM12 method. Disabled wins whenever any of the three disabling tests
        /// holds, and Hidden is used otherwise.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Reads with the same idx passed in, so the decision is made from that slot's
            // parameter values.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                // handling: Disabled
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
            }
            else
            {
                // handling: Disabled
                if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
                }
                // handling: Hidden
                else
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Hidden;
                }
            }

            // Flag removal does not depend on which branch ran.
            me.AttributeDelFlags(attr, idx, CommonTypes.tAttributeFlags.AttrFlag_CalculationNotOk);
            // Observers are informed after the flag is cleared.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same rule. With DOWNLOAD_ACTIVE 0, DATASETSTATE 2, WRITE_LOCK 1 and MODE_BLK2_ACTUAL
        /// 0x80, the mask is non-zero, so the handling is Disabled.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The first branch stands apart from the nested test, so a maintainer changing the
            // disabling rules must edit both places.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                // handling: Disabled
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
            }
            else
            {
                // handling: Disabled
                if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
                }
                // handling: Hidden
                else
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Hidden;
                }
            }

            // Clears the calculation flag for this attribute.
            me.AttributeDelFlags(attr, idx, CommonTypes.tAttributeFlags.AttrFlag_CalculationNotOk);
            // Notifies observers once the handling is final.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same rule. Any value of WRITE_LOCK other than 1 skips the mode-bit test entirely and,
        /// with DATASETSTATE not 0, gives Hidden.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A DOWNLOAD_ACTIVE of 1 makes the outcome independent of every other parameter.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                // handling: Disabled
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
            }
            else
            {
                // handling: Disabled
                if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
                }
                // handling: Hidden
                else
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Hidden;
                }
            }

            // Executed after the handling is stored.
            me.AttributeDelFlags(attr, idx, CommonTypes.tAttributeFlags.AttrFlag_CalculationNotOk);
            // Observers see the finished value.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same rule. For example, with DATASETSTATE 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 0x180,
        /// the mask gives 0x080, so the handling is Disabled. Higher bits do not affect the test.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The DOWNLOAD_ACTIVE test is evaluated before anything else.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                // handling: Disabled
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
            }
            else
            {
                // handling: Disabled
                if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
                }
                // handling: Hidden
                else
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Hidden;
                }
            }

            // Clears the flag in both outcomes.
            me.AttributeDelFlags(attr, idx, CommonTypes.tAttributeFlags.AttrFlag_CalculationNotOk);
            // Informs observers last.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same rule. When both DATASETSTATE is 0 and the lock condition holds, the result is still
        /// just Disabled, and the || stops after the first test.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Checked before the nested test, as in every method of this file.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                // handling: Disabled
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
            }
            else
            {
                // handling: Disabled
                if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
                }
                // handling: Hidden
                else
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Hidden;
                }
            }

            // Flag clearing follows the handling assignment.
            me.AttributeDelFlags(attr, idx, CommonTypes.tAttributeFlags.AttrFlag_CalculationNotOk);
            // Observers are notified after the value and flag are settled.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same rule as the PARAM12 method, for the final attribute in this group. Only
        /// DOWNLOAD_ACTIVE, DATASETSTATE, WRITE_LOCK and bit 0x00000080 of MODE_BLK2_ACTUAL
        /// influence the result.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // With DOWNLOAD_ACTIVE 0, DATASETSTATE 1 and WRITE_LOCK 0, the result is Hidden, and
            // MODE_BLK2_ACTUAL is not read.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
            {
                // handling: Disabled
                ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
            }
            else
            {
                // handling: Disabled
                if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 0x00000080) != 0))
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Disabled;
                }
                // handling: Hidden
                else
                {
                    ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = CommonTypes.eHandling.Hidden;
                }
            }

            // Removes AttrFlag_CalculationNotOk whichever handling was chosen.
            me.AttributeDelFlags(attr, idx, CommonTypes.tAttributeFlags.AttrFlag_CalculationNotOk);
            // Ends the computation by notifying observers of the updated attribute.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
