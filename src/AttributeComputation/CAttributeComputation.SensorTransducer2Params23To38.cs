/*
 * Works out whether each of a group of sensor-transducer attributes is shown Grayed or ReadWrite,
 * based on current device parameter values, with one static method per attribute that receives the
 * owning CAttributeComputation as me. Each method reads parameters through
 * me.m_DeviceInteraction.DevParameterGetValue using the caller's idx. It writes the outcome into
 * the CAttrValueHandling returned by me.AttributeGetValue, then clears the Computable flag and
 * informs observers, in that order. The shared rule grays the attribute while DOWNLOAD_ACTIVE is
 * 1, while DATASETSTATE is 0, or while WRITE_LOCK is 1 and bit 128 of MODE_BLK2_ACTUAL is set. Six
 * methods also require SENSOR_CAL_METHOD to equal 104 before that last case applies.
 */
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{

#pragma warning disable 1591
        /// <summary>
        /// Picks one of three outcomes, and the first match wins. DOWNLOAD_ACTIVE equal to 1 gives
        /// Grayed. Otherwise the lock/dataset test gives Grayed. Anything else gives ReadWrite.
        /// Every parameter read and the attribute access use the same idx, so the handling stored
        /// for one idx depends only on the parameter values read with that idx.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // DOWNLOAD_ACTIVE is tested first and on its own; when it is 1, the if/else chain
            // reads no other parameter. The else-if grays when DATASETSTATE is 0, or when
            // WRITE_LOCK is 1 together with bit 128 of MODE_BLK2_ACTUAL. Because && binds tighter
            // than ||, DATASETSTATE == 0 grays the attribute whatever the lock holds, and
            // short-circuiting then skips the lock and mode reads.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }

            // Clears Computable for this attr and idx only after the new handling value has been
            // stored, so the flag is not removed while the previous value is still in place.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Computable);
            // Observers are told last, so they see both the stored handling and the cleared flag.
            // Moving this call above the write would notify them while the old value is still
            // stored.
            me.AttributeInformObservers(attr, idx);
		}
#pragma warning restore 1591

#pragma warning disable 1591
        /// <summary>
        /// Applies the same three-way rule as the RANGE3 units method, with no calibration-method
        /// term. Worked trace: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL
        /// 136. Since 136 &amp; 128 is 128, which is non-zero, the attribute becomes Grayed.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM23_SENSOR_RANGE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Every cast here is a direct cast. If DevParameterGetValue returns an object of
            // another type, an InvalidCastException is thrown, and a null result fails on .value.
            // In either case the exception leaves before any handling is written, the flag is not
            // cleared, and observers are not informed.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }

            // Runs only after one of the three branches has completed its single write to the
            // handling value.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Computable);
            // Notification uses the same attr and idx that were written, so only observers of this
            // attribute copy are informed.
            me.AttributeInformObservers(attr, idx);
        } // StartCompute_attrIdx_sensor_transducer_2_0_PARAM23_SENSOR_RANGE4_DECIMAL_cil_handling_attr
#pragma warning restore 1591

#pragma warning disable 1591
        /// <summary>
        /// Uses the base rule only. Trace with the lock released: WRITE_LOCK 0 makes the &amp;&amp;
        /// group false without reading MODE_BLK2_ACTUAL. With DOWNLOAD_ACTIVE 0 and DATASETSTATE
        /// non-zero, the result is therefore ReadWrite.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM24_SENSOR_OFFSET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The mode test masks only the bit worth 128, so the other bits of MODE_BLK2_ACTUAL
            // have no effect. A value of 127 cannot gray the attribute through this term, while
            // 128 or 255 do when WRITE_LOCK is 1.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }

            // Same clear-then-notify sequence as the other methods; the flag change happens
            // whichever branch was taken.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Computable);
            me.AttributeInformObservers(attr, idx);
        } // StartCompute_attrIdx_sensor_transducer_2_0_PARAM24_SENSOR_OFFSET_cil_handling_attr
#pragma warning restore 1591

#pragma warning disable 1591
        /// <summary>
        /// Uses the base rule. WRITE_LOCK is compared to exactly 1, so any other value, such as 2,
        /// turns off the lock branch even when bit 128 of the mode is set.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM25_TWO_WIRE_COMPENSATION_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Exactly one of the three branches runs, so each call writes the handling value once,
            // either Grayed or ReadWrite and never anything else.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }

            // Clearing the flag and notifying observers happen unconditionally after the branch,
            // for Grayed and ReadWrite alike.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Computable);
            me.AttributeInformObservers(attr, idx);
        } // StartCompute_attrIdx_sensor_transducer_2_0_PARAM25_TWO_WIRE_COMPENSATION_cil_handling_attr
#pragma warning restore 1591

#pragma warning disable 1591
        /// <summary>
        /// Adds a fourth term: the lock branch grays only when SENSOR_CAL_METHOD is also 104.
        /// Trace: WRITE_LOCK 1, MODE_BLK2_ACTUAL 128 and SENSOR_CAL_METHOD 103 make the whole
        /// &amp;&amp; group false. With DOWNLOAD_ACTIVE 0 and DATASETSTATE 1, this attribute
        /// therefore stays ReadWrite.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM26_SENSOR_SN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // SENSOR_CAL_METHOD is read last, and only when WRITE_LOCK is 1 and the mode bit is
            // set. Its read is skipped whenever an earlier term has already decided the outcome,
            // including whenever DATASETSTATE is 0.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 && ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD, idx)).value == 104))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }

            // Runs after the four-term test just as after the three-term one; the extra term
            // changes only which handling is stored.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Computable);
            me.AttributeInformObservers(attr, idx);
        } // StartCompute_attrIdx_sensor_transducer_2_0_PARAM26_SENSOR_SN_cil_handling_attr
#pragma warning restore 1591

#pragma warning disable 1591
        /// <summary>
        /// Uses the base rule without the calibration-method term. Unlike the SENSOR_SN method,
        /// this attribute grays under a write lock with the mode bit set, whatever
        /// SENSOR_CAL_METHOD holds.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM27_SENSOR_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // DOWNLOAD_ACTIVE 1 overrides everything else here. For example, with DATASETSTATE 1
            // and WRITE_LOCK 0 the attribute is still Grayed.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }

            // The flag is removed for this idx only; the same attribute under another
            // eOnOfflineIdx value keeps its own flags.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Computable);
            me.AttributeInformObservers(attr, idx);
        } // StartCompute_attrIdx_sensor_transducer_2_0_PARAM27_SENSOR_MAX_INDICATOR_cil_handling_attr
#pragma warning restore 1591

#pragma warning disable 1591
        /// <summary>
        /// Uses the same rule as the MAX_INDICATOR method, so for identical parameter values both
        /// indicators receive the same handling.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM28_SENSOR_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Trace with DATASETSTATE 0: the || is already true, WRITE_LOCK and MODE_BLK2_ACTUAL
            // are not read, and the attribute becomes Grayed.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }

            // Same ordering as elsewhere: value first, then flag, then observers.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Computable);
            me.AttributeInformObservers(attr, idx);
        } // StartCompute_attrIdx_sensor_transducer_2_0_PARAM28_SENSOR_MIN_INDICATOR_cil_handling_attr
#pragma warning restore 1591

#pragma warning disable 1591
        /// <summary>
        /// Uses the base rule. Trace: DOWNLOAD_ACTIVE 1 grays the filter at once, even if
        /// DATASETSTATE is non-zero and WRITE_LOCK is 0.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM29_MAINS_FILTER_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The same grayed result can come from two separate branches. The first branch reacts
            // only to DOWNLOAD_ACTIVE, the second to the dataset and lock values.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }

            // Called whichever branch set the handling.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Computable);
            me.AttributeInformObservers(attr, idx);
        } // StartCompute_attrIdx_sensor_transducer_2_0_PARAM29_MAINS_FILTER_cil_handling_attr
#pragma warning restore 1591

#pragma warning disable 1591
        /// <summary>
        /// Uses the calibration-method variant. Trace: DOWNLOAD_ACTIVE 0, DATASETSTATE 1,
        /// WRITE_LOCK 1, MODE_BLK2_ACTUAL 128 and SENSOR_CAL_METHOD 104 make every term of the
        /// &amp;&amp; group true, so the attribute becomes Grayed. Changing only SENSOR_CAL_METHOD
        /// to any other value would make it ReadWrite.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM30_CAL_POINT_HI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // All four parameters in the && group must hold together. Any one of them failing lets
            // the chain fall through to ReadWrite, unless DATASETSTATE is 0.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 && ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD, idx)).value == 104))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }

            // Observers are informed after the flag is cleared, as in the other methods.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Computable);
            me.AttributeInformObservers(attr, idx);
        } // StartCompute_attrIdx_sensor_transducer_2_0_PARAM30_CAL_POINT_HI_cil_handling_attr
#pragma warning restore 1591

#pragma warning disable 1591
        /// <summary>
        /// Uses the same four-term rule as CAL_POINT_HI, so the high and low calibration points get
        /// the same handling for the same parameter values.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM31_CAL_POINT_LO_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // SENSOR_CAL_METHOD is cast to CAttrValueEnum1 like the other enumerated parameters.
            // Only MODE_BLK2_ACTUAL is cast to CAttrValueBitEnum1, because it is the one tested
            // with a bit mask.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 && ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD, idx)).value == 104))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }

            // Same clear-then-notify step as above.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Computable);
            me.AttributeInformObservers(attr, idx);
        } // StartCompute_attrIdx_sensor_transducer_2_0_PARAM31_CAL_POINT_LO_cil_handling_attr
#pragma warning restore 1591

#pragma warning disable 1591
        /// <summary>
        /// Its own value does not affect its handling, because the base rule is used. Under a write
        /// lock with the mode bit set, this attribute can be Grayed while the attributes that test
        /// it for 104 stay ReadWrite, for instance when it holds 103.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The six calibration-related methods read this attribute's underlying parameter, so
            // their result depends on the value it holds.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }

            // Runs after the handling is stored, so observers see the final Grayed or ReadWrite
            // value.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Computable);
            me.AttributeInformObservers(attr, idx);
        } // StartCompute_attrIdx_sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD_cil_handling_attr
#pragma warning restore 1591

#pragma warning disable 1591
        /// <summary>
        /// Uses the four-term calibration rule. Trace: WRITE_LOCK 0 makes the &amp;&amp; group
        /// false at its first term, so neither the mode nor the calibration method is read.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM35_SENSOR_CAL_LOC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The order of terms inside the && group sets which reads happen: lock first, then the
            // mode bit, then the calibration method.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 && ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD, idx)).value == 104))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }

            // Clears Computable and notifies observers, as in every method here.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Computable);
            me.AttributeInformObservers(attr, idx);
        } // StartCompute_attrIdx_sensor_transducer_2_0_PARAM35_SENSOR_CAL_LOC_cil_handling_attr
#pragma warning restore 1591

#pragma warning disable 1591
        /// <summary>
        /// Uses the four-term calibration rule. Trace: WRITE_LOCK 1 and SENSOR_CAL_METHOD 104 but
        /// MODE_BLK2_ACTUAL 64 give 64 &amp; 128 = 0, so the group is false. With DATASETSTATE
        /// non-zero, the result is ReadWrite.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM36_SENSOR_CAL_DATE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A download in progress grays this attribute before any calibration or lock parameter
            // is considered.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 && ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD, idx)).value == 104))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }

            // Same final sequence as the other methods.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Computable);
            me.AttributeInformObservers(attr, idx);
        } // StartCompute_attrIdx_sensor_transducer_2_0_PARAM36_SENSOR_CAL_DATE_cil_handling_attr
#pragma warning restore 1591

#pragma warning disable 1591
        /// <summary>
        /// Uses the four-term calibration rule, identical to the SENSOR_CAL_DATE and SENSOR_CAL_LOC
        /// methods, so these attributes share their handling for the same inputs.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM37_SENSOR_CAL_WHO_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Trace: DOWNLOAD_ACTIVE 0 and DATASETSTATE 0 give Grayed through the || alone,
            // whatever the lock and calibration values.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 && ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD, idx)).value == 104))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }

            // Observers are informed only after the handling and flag changes are both complete.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Computable);
            me.AttributeInformObservers(attr, idx);
        } // StartCompute_attrIdx_sensor_transducer_2_0_PARAM37_SENSOR_CAL_WHO_cil_handling_attr
#pragma warning restore 1591

#pragma warning disable 1591
        /// <summary>
        /// Uses the base rule without the calibration-method term. Like the range, offset and
        /// filter attributes, it grays under a write lock with the mode bit set, whatever
        /// SENSOR_CAL_METHOD holds.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM38_CVD_COEFF_A_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Trace: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 0 leaves
            // the && group false, so the attribute becomes ReadWrite.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Grayed;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadWrite;
            }

            // Ends the method the same way as the others: the flag is cleared for this attr and
            // idx, then observers are informed.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Computable);
            me.AttributeInformObservers(attr, idx);
        } // StartCompute_attrIdx_sensor_transducer_2_0_PARAM38_CVD_COEFF_A_cil_handling_attr
#pragma warning restore 1591
    }
}
