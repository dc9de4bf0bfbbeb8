/*
 * Decides, for a group of display_transducer_0 attributes, whether each one is read-only or
 * read-write, and then publishes that decision. Each of the nineteen private static methods gets
 * the owning CAttributeComputation as me, plus an attribute index and an eOnOfflineIdx. It reads
 * device parameters through me.m_DeviceInteraction.DevParameterGetValue and writes an eHandling
 * value into the CAttrValueHandling returned by me.AttributeGetValue. It then clears
 * EnumAttrFlagChangeValue and informs observers, in that order. The rule is a priority chain:
 * DOWNLOAD_ACTIVE equal to 1 wins, then DATASETSTATE equal to 0 or a write-lock test, and
 * otherwise the attribute is read-write. The CHAR0 block-tag method also needs a mode bit before
 * the write lock counts.
 */
using Types;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation {
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods{

        /// <summary>
        /// Sets the handling of whatever attribute attr names, for the given idx, to read-only or
        /// read-write. The method never checks that attr really is the PARAM30 format attribute, so
        /// the caller picks the target. Example: DOWNLOAD_ACTIVE 0, DATASETSTATE 3 and WRITE_LOCK 0
        /// pass every test and end in EnumHandlingReadWrite. Changing only WRITE_LOCK to 1 gives
        /// EnumHandlingReadOnly instead.
        /// </summary>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM30_DISP_VALUE_3_FORMAT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // Only the exact value 1 forces read-only here; a reading of 0 or 2 falls through to
            // the else-if. When it is 1, DATASETSTATE and WRITE_LOCK are never read, because both
            // sit in the skipped else branch. The cast assumes DevParameterGetValue returns a
            // CAttrValueEnum1 for this parameter.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
            {                //ptg203.xfg  20/93
                //display_transducer_0.PARAM30_DISP_VALUE_3_FORMAT ptg203.xfg  18/93
                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly; 
            }            //ptg203.xfg  20/93
               else 
                             if (
                             (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0
                             )
                             || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) //end if ptg203.xfg  25/85,4/29
                             )
                //ptg211.xfg  5,95/99,4/39
                            {                //ptg211.xfg  5,101/105
                            //display_transducer_0.PARAM30_DISP_VALUE_3_FORMAT ptg211.xfg  5,102/105
                                (
                                 (CAttrValueHandling)me.AttributeGetValue(attr,idx)
                                 ).value = eHandling.EnumHandlingReadOnly;
                            }            //ptg211.xfg  5,103/105
             else {
                            //display_transducer_0.PARAM30_DISP_VALUE_3_FORMAT ptg211.xfg  5,104/105
                            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadWrite; 
                        }            //ptg211.xfg  5,105/105
                //end if ptg211.xfg  5,106/105
                me.AttributeDelFlags(attr,idx,tAttributeFlags.EnumAttrFlagChangeValue); //Flag setting  ptg211.xfg  5,96/105
                // The flag clear and this notification come after the whole if/else chain, so they
                // run on every call, whichever handling value was chosen. The flag is always
                // cleared before observers are told.
                me.AttributeInformObservers(attr,idx); //ptg203.xfg  26/103
            } //26,110/115; 16,85/115; 29,116/115; 29,65/115; 20,65/115; 20,110/115; 16,85/115; 

        /// <summary>
        /// Uses the same three-step rule as the PARAM30 method, applied to the attribute passed in.
        /// The rule is copied into each method, so any change to it has to be repeated in every
        /// copy to keep these attributes in step.
        /// </summary>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM31_DISP_VALUE_3_BGMAX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // The same idx goes to every parameter read and to AttributeGetValue. The decision for
            // one eOnOfflineIdx value is therefore never mixed with readings taken under another.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
            {                //ptg203.xfg  20/93
                //display_transducer_0.PARAM31_DISP_VALUE_3_BGMAX ptg203.xfg  21/93
                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly; 
            }            //ptg203.xfg  20/93
               else 
                             if (
                             (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0
                             )
                             || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) //end if ptg203.xfg  25/85,4/29
                             )
                //ptg211.xfg  5,95/99,4/39
                            {                //ptg211.xfg  5,101/105
                            //display_transducer_0.PARAM31_DISP_VALUE_3_BGMAX ptg211.xfg  5,106/105
                                (
                                 (CAttrValueHandling)me.AttributeGetValue(attr,idx)
                                 ).value = eHandling.EnumHandlingReadOnly;
                            }            //ptg211.xfg  5,103/105
             else {
                            //display_transducer_0.PARAM31_DISP_VALUE_3_BGMAX ptg211.xfg  5,108/105
                            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadWrite; 
                        }            //ptg211.xfg  5,105/105
                //end if ptg211.xfg  5,106/105
                me.AttributeDelFlags(attr,idx,tAttributeFlags.EnumAttrFlagChangeValue); //Flag setting  ptg211.xfg  5,96/105
                // No comparison with the previous eHandling value is made before this call, so
                // observers are informed even when repeated calls produce the same handling.
                me.AttributeInformObservers(attr,idx); //ptg203.xfg  26/103
            } //26,110/115; 16,85/115; 29,116/115; 29,65/115; 20,65/115; 20,110/115; 16,85/115; 

        /// <summary>
        /// Example for this BGMIN attribute: DOWNLOAD_ACTIVE 1 gives EnumHandlingReadOnly at once,
        /// whatever DATASETSTATE or WRITE_LOCK hold, because those reads are only in the else
        /// branch.
        /// </summary>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM32_DISP_VALUE_3_BGMIN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // Each DevParameterGetValue result is cast and dereferenced in a single expression. A
            // null result would throw NullReferenceException and an incompatible object would
            // throw InvalidCastException. Either one leaves the method before the flag clear and
            // the notification.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
            {                //ptg203.xfg  20/93
                //display_transducer_0.PARAM32_DISP_VALUE_3_BGMIN ptg203.xfg  22/93
                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly; 
            }            //ptg203.xfg  20/93
               else 
                             if (
                             (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0
                             )
                             || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) //end if ptg203.xfg  25/85,4/29
                             )
                //ptg211.xfg  5,95/99,4/39
                            {                //ptg211.xfg  5,101/105
                            //display_transducer_0.PARAM32_DISP_VALUE_3_BGMIN ptg211.xfg  5,108/105
                                (
                                 (CAttrValueHandling)me.AttributeGetValue(attr,idx)
                                 ).value = eHandling.EnumHandlingReadOnly;
                            }            //ptg211.xfg  5,103/105
             else {
                            //display_transducer_0.PARAM32_DISP_VALUE_3_BGMIN ptg211.xfg  5,110/105
                            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadWrite; 
                        }            //ptg211.xfg  5,105/105
                //end if ptg211.xfg  5,106/105
                me.AttributeDelFlags(attr,idx,tAttributeFlags.EnumAttrFlagChangeValue); //Flag setting  ptg211.xfg  5,96/105
                // Exceptions from AttributeInformObservers are not caught here, so they reach
                // whoever called this compute method.
                me.AttributeInformObservers(attr,idx); //ptg203.xfg  26/103
            } //26,110/115; 16,85/115; 29,116/115; 29,65/115; 20,65/115; 20,110/115; 16,85/115; 

        /// <summary>
        /// Returns nothing. Its only results are the eHandling written into the attribute's
        /// CAttrValueHandling, the cleared change-value flag, and the observer notification.
        /// </summary>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM34_DISP_SOURCE_4_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // If this test fails, the else-if is checked next. Its || short-circuits: with
            // DATASETSTATE 0 the WRITE_LOCK parameter is never read, and only a nonzero
            // DATASETSTATE lets WRITE_LOCK decide the outcome.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
            {                //ptg203.xfg  20/93
                //display_transducer_0.PARAM34_DISP_SOURCE_4 ptg203.xfg  23/93
                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly; 
            }            //ptg203.xfg  20/93
               else 
                             if (
                             (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0
                             )
                             || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) //end if ptg203.xfg  25/85,4/29
                             )
                //ptg211.xfg  5,95/99,4/39
                            {                //ptg211.xfg  5,101/105
                            //display_transducer_0.PARAM34_DISP_SOURCE_4 ptg211.xfg  5,110/105
                                (
                                 (CAttrValueHandling)me.AttributeGetValue(attr,idx)
                                 ).value = eHandling.EnumHandlingReadOnly;
                            }            //ptg211.xfg  5,103/105
             else {
                            //display_transducer_0.PARAM34_DISP_SOURCE_4 ptg211.xfg  5,112/105
                            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadWrite; 
                        }            //ptg211.xfg  5,105/105
                //end if ptg211.xfg  5,106/105
                me.AttributeDelFlags(attr,idx,tAttributeFlags.EnumAttrFlagChangeValue); //Flag setting  ptg211.xfg  5,96/105
                // Any new handling write belongs before AttributeDelFlags, so that the flag clear
                // and this notification follow the final value.
                me.AttributeInformObservers(attr,idx); //ptg203.xfg  26/103
            } //26,110/115; 16,85/115; 29,116/115; 29,65/115; 20,65/115; 20,110/115; 16,85/115; 

        /// <summary>
        /// Decision order for this TEXT attribute: DOWNLOAD_ACTIVE 1 means read-only; otherwise
        /// DATASETSTATE 0 means read-only; otherwise WRITE_LOCK 1 means read-only; anything else
        /// means read-write. Read-write therefore needs DOWNLOAD_ACTIVE not 1, DATASETSTATE not 0
        /// and WRITE_LOCK not 1, all at once.
        /// </summary>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM35_DISP_VALUE_4_TEXT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // Any value other than 1 is treated like 0 here, so a reading such as 2 or -1 never
            // makes the attribute read-only through this first check.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
            {                //ptg203.xfg  20/93
                //display_transducer_0.PARAM35_DISP_VALUE_4_TEXT ptg203.xfg  24/93
                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly; 
            }            //ptg203.xfg  20/93
               else 
                             if (
                             (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0
                             )
                             || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) //end if ptg203.xfg  25/85,4/29
                             )
                //ptg211.xfg  5,95/99,4/39
                            {                //ptg211.xfg  5,101/105
                            //display_transducer_0.PARAM35_DISP_VALUE_4_TEXT ptg211.xfg  5,114/105
                                (
                                 (CAttrValueHandling)me.AttributeGetValue(attr,idx)
                                 ).value = eHandling.EnumHandlingReadOnly;
                            }            //ptg211.xfg  5,103/105
             else {
                            //display_transducer_0.PARAM35_DISP_VALUE_4_TEXT ptg211.xfg  5,116/105
                            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadWrite; 
                        }            //ptg211.xfg  5,105/105
                //end if ptg211.xfg  5,106/105
                me.AttributeDelFlags(attr,idx,tAttributeFlags.EnumAttrFlagChangeValue); //Flag setting  ptg211.xfg  5,96/105
                // This is reached on read-write outcomes just as on read-only ones, so observers
                // of this attribute hear about both.
                me.AttributeInformObservers(attr,idx); //ptg203.xfg  26/103
            } //26,110/115; 16,85/115; 29,116/115; 29,65/115; 20,65/115; 20,110/115; 16,85/115; 

        /// <summary>
        /// A static method that works on the instance passed as me, not on this. Every parameter
        /// read, attribute lookup, flag change and notification goes through that argument.
        /// </summary>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM36_DISP_VALUE_4_FORMAT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // This parameter is read again on every call and nothing is cached. The result always
            // reflects the value DevParameterGetValue returns at the moment of computation.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
            {                //ptg203.xfg  20/93
                //display_transducer_0.PARAM36_DISP_VALUE_4_FORMAT ptg203.xfg  25/93
                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly; 
            }            //ptg203.xfg  20/93
               else 
                             if (
                             (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0
                             )
                             || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) //end if ptg203.xfg  25/85,4/29
                             )
                //ptg211.xfg  5,95/99,4/39
                            {                //ptg211.xfg  5,101/105
                            //display_transducer_0.PARAM36_DISP_VALUE_4_FORMAT ptg211.xfg  5,118/105
                                (
                                 (CAttrValueHandling)me.AttributeGetValue(attr,idx)
                                 ).value = eHandling.EnumHandlingReadOnly;
                            }            //ptg211.xfg  5,103/105
             else {
                            //display_transducer_0.PARAM36_DISP_VALUE_4_FORMAT ptg211.xfg  5,120/105
                            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadWrite; 
                        }            //ptg211.xfg  5,105/105
                //end if ptg211.xfg  5,106/105
                me.AttributeDelFlags(attr,idx,tAttributeFlags.EnumAttrFlagChangeValue); //Flag setting  ptg211.xfg  5,96/105
                // Because the flag clear comes first, the notification runs only after
                // EnumAttrFlagChangeValue has been removed for this attr and idx.
                me.AttributeInformObservers(attr,idx); //ptg203.xfg  26/103
            } //26,110/115; 16,85/115; 29,116/115; 29,65/115; 20,65/115; 20,110/115; 16,85/115; 

        /// <summary>
        /// Same rule as the other display-value methods. Example: DOWNLOAD_ACTIVE 0, DATASETSTATE 0
        /// and WRITE_LOCK 0 give read-only, because DATASETSTATE alone is enough and WRITE_LOCK is
        /// not even read.
        /// </summary>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM37_DISP_VALUE_4_BGMAX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // Of the three parameters, only the first is read on every call. DATASETSTATE is read
            // only when this test fails, and WRITE_LOCK only when DATASETSTATE is also nonzero.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
            {                //ptg203.xfg  20/93
                //display_transducer_0.PARAM37_DISP_VALUE_4_BGMAX ptg203.xfg  26/93
                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly; 
            }            //ptg203.xfg  20/93
               else 
                             if (
                             (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0
                             )
                             || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) //end if ptg203.xfg  25/85,4/29
                             )
                //ptg211.xfg  5,95/99,4/39
                            {                //ptg211.xfg  5,101/105
                            //display_transducer_0.PARAM37_DISP_VALUE_4_BGMAX ptg211.xfg  5,112/105
                                (
                                 (CAttrValueHandling)me.AttributeGetValue(attr,idx)
                                 ).value = eHandling.EnumHandlingReadOnly;
                            }            //ptg211.xfg  5,103/105
             else {
                            //display_transducer_0.PARAM37_DISP_VALUE_4_BGMAX ptg211.xfg  5,122/105
                            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadWrite; 
                        }            //ptg211.xfg  5,105/105
                //end if ptg211.xfg  5,106/105
                me.AttributeDelFlags(attr,idx,tAttributeFlags.EnumAttrFlagChangeValue); //Flag setting  ptg211.xfg  5,96/105
                // The notification passes the same attr and idx that received the new handling, so
                // observers are pointed at exactly the entry that was written.
                me.AttributeInformObservers(attr,idx); //ptg203.xfg  26/103
            } //26,110/115; 16,85/115; 29,116/115; 29,65/115; 20,65/115; 20,110/115; 16,85/115; 

        /// <summary>
        /// Example for this BGMIN attribute: DOWNLOAD_ACTIVE 0, DATASETSTATE 7 and WRITE_LOCK 2
        /// give read-write. DATASETSTATE only counts at exactly 0, and WRITE_LOCK only counts at
        /// exactly 1.
        /// </summary>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM38_DISP_VALUE_4_BGMIN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // The assignments below write through a cast, which compiles only because
            // CAttrValueHandling is a reference type. The new eHandling therefore lands in the
            // object that AttributeGetValue returned.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
            {                //ptg203.xfg  20/93
                //display_transducer_0.PARAM38_DISP_VALUE_4_BGMIN ptg203.xfg  27/93
                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly; 
            }            //ptg203.xfg  20/93
               else 
                             if (
                             (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0
                             )
                             || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) //end if ptg203.xfg  25/85,4/29
                             )
                //ptg211.xfg  5,95/99,4/39
                            {                //ptg211.xfg  5,101/105
                            //display_transducer_0.PARAM38_DISP_VALUE_4_BGMIN ptg211.xfg  5,114/105
                                (
                                 (CAttrValueHandling)me.AttributeGetValue(attr,idx)
                                 ).value = eHandling.EnumHandlingReadOnly;
                            }            //ptg211.xfg  5,103/105
             else {
                            //display_transducer_0.PARAM38_DISP_VALUE_4_BGMIN ptg211.xfg  5,124/105
                            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadWrite; 
                        }            //ptg211.xfg  5,105/105
                //end if ptg211.xfg  5,106/105
                me.AttributeDelFlags(attr,idx,tAttributeFlags.EnumAttrFlagChangeValue); //Flag setting  ptg211.xfg  5,96/105
                // Both closing calls sit outside all three branches, so none of the branches needs
                // its own cleanup.
                me.AttributeInformObservers(attr,idx); //ptg203.xfg  26/103
            } //26,110/115; 16,85/115; 29,116/115; 29,65/115; 20,65/115; 20,110/115; 16,85/115; 

        /// <summary>
        /// Only two outcomes are ever written, EnumHandlingReadOnly and EnumHandlingReadWrite. No
        /// other eHandling member can result from this method.
        /// </summary>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM40_DISP_SOURCE_5_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // When this check holds, the written value is the same read-only as in the else-if
            // branch. The two branches differ only in which parameters caused it.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
            {                //ptg203.xfg  20/93
                //display_transducer_0.PARAM40_DISP_SOURCE_5 ptg203.xfg  28/93
                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly; 
            }            //ptg203.xfg  20/93
               else 
                             if (
                             (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0
                             )
                             || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) //end if ptg203.xfg  25/85,4/29
                             )
                //ptg211.xfg  5,95/99,4/39
                            {                //ptg211.xfg  5,101/105
                            //display_transducer_0.PARAM40_DISP_SOURCE_5 ptg211.xfg  5,118/105
                                (
                                 (CAttrValueHandling)me.AttributeGetValue(attr,idx)
                                 ).value = eHandling.EnumHandlingReadOnly;
                            }            //ptg211.xfg  5,103/105
             else {
                            //display_transducer_0.PARAM40_DISP_SOURCE_5 ptg211.xfg  5,126/105
                            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadWrite; 
                        }            //ptg211.xfg  5,105/105
                //end if ptg211.xfg  5,106/105
                me.AttributeDelFlags(attr,idx,tAttributeFlags.EnumAttrFlagChangeValue); //Flag setting  ptg211.xfg  5,96/105
                // Callers that read the handling after this method returns see the value written
                // above, and the observers have already been informed.
                me.AttributeInformObservers(attr,idx); //ptg203.xfg  26/103
            } //26,110/115; 16,85/115; 29,116/115; 29,65/115; 20,65/115; 20,110/115; 16,85/115; 

        /// <summary>
        /// Computes the handling for the attribute it is given with the same chain as its
        /// neighbours. Example: DOWNLOAD_ACTIVE 2, DATASETSTATE 1 and WRITE_LOCK 1 give read-only
        /// through the write lock, since 2 fails the first test.
        /// </summary>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM41_DISP_VALUE_5_TEXT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // Three different parameter sources feed this decision: the DTMObjects_0 download
            // flag, the __DDC_addons_0 dataset state and the __resource_block_2_0 write lock. All
            // are read with the same idx.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
            {                //ptg203.xfg  20/93
                //display_transducer_0.PARAM41_DISP_VALUE_5_TEXT ptg203.xfg  29/93
                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly; 
            }            //ptg203.xfg  20/93
               else 
                             if (
                             (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0
                             )
                             || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) //end if ptg203.xfg  25/85,4/29
                             )
                //ptg211.xfg  5,95/99,4/39
                            {                //ptg211.xfg  5,101/105
                            //display_transducer_0.PARAM41_DISP_VALUE_5_TEXT ptg211.xfg  5,120/105
                                (
                                 (CAttrValueHandling)me.AttributeGetValue(attr,idx)
                                 ).value = eHandling.EnumHandlingReadOnly;
                            }            //ptg211.xfg  5,103/105
             else {
                            //display_transducer_0.PARAM41_DISP_VALUE_5_TEXT ptg211.xfg  5,128/105
                            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadWrite; 
                        }            //ptg211.xfg  5,105/105
                //end if ptg211.xfg  5,106/105
                me.AttributeDelFlags(attr,idx,tAttributeFlags.EnumAttrFlagChangeValue); //Flag setting  ptg211.xfg  5,96/105
                // The flag cleared just before this line is EnumAttrFlagChangeValue for this attr
                // and idx only; other attributes' flags are not touched.
                me.AttributeInformObservers(attr,idx); //ptg203.xfg  26/103
            } //26,110/115; 16,85/115; 29,116/115; 29,65/115; 20,65/115; 20,110/115; 16,85/115; 

        /// <summary>
        /// Same rule again, for the FORMAT attribute of display value 5. Keeping its branches
        /// identical to the other format methods means all of them change handling under the same
        /// conditions.
        /// </summary>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM42_DISP_VALUE_5_FORMAT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // Precedence matters: when DOWNLOAD_ACTIVE is 1, the outcome is read-only even if
            // DATASETSTATE and WRITE_LOCK would otherwise allow writing.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
            {                //ptg203.xfg  20/93
                //display_transducer_0.PARAM42_DISP_VALUE_5_FORMAT ptg203.xfg  30/93
                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly; 
            }            //ptg203.xfg  20/93
               else 
                             if (
                             (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0
                             )
                             || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) //end if ptg203.xfg  25/85,4/29
                             )
                //ptg211.xfg  5,95/99,4/39
                            {                //ptg211.xfg  5,101/105
                            //display_transducer_0.PARAM42_DISP_VALUE_5_FORMAT ptg211.xfg  5,122/105
                                (
                                 (CAttrValueHandling)me.AttributeGetValue(attr,idx)
                                 ).value = eHandling.EnumHandlingReadOnly;
                            }            //ptg211.xfg  5,103/105
             else {
                            //display_transducer_0.PARAM42_DISP_VALUE_5_FORMAT ptg211.xfg  5,130/105
                            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadWrite; 
                        }            //ptg211.xfg  5,105/105
                //end if ptg211.xfg  5,106/105
                me.AttributeDelFlags(attr,idx,tAttributeFlags.EnumAttrFlagChangeValue); //Flag setting  ptg211.xfg  5,96/105
                // One notification per call, issued after exactly one handling assignment has
                // taken place.
                me.AttributeInformObservers(attr,idx); //ptg203.xfg  26/103
            } //26,110/115; 16,85/115; 29,116/115; 29,65/115; 20,65/115; 20,110/115; 16,85/115; 

        /// <summary>
        /// Example for this BGMAX attribute: DOWNLOAD_ACTIVE 0, DATASETSTATE 4 and WRITE_LOCK 0
        /// reach the final else and set EnumHandlingReadWrite. The flag clear and notification then
        /// follow as usual.
        /// </summary>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM43_DISP_VALUE_5_BGMAX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // The equality tests compare the .value field of CAttrValueEnum1 against the literals
            // 1 and 0. Nothing else about the returned object is consulted.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
            {                //ptg203.xfg  20/93
                //display_transducer_0.PARAM43_DISP_VALUE_5_BGMAX ptg203.xfg  31/93
                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly; 
            }            //ptg203.xfg  20/93
               else 
                             if (
                             (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0
                             )
                             || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) //end if ptg203.xfg  25/85,4/29
                             )
                //ptg211.xfg  5,95/99,4/39
                            {                //ptg211.xfg  5,101/105
                            //display_transducer_0.PARAM43_DISP_VALUE_5_BGMAX ptg211.xfg  5,124/105
                                (
                                 (CAttrValueHandling)me.AttributeGetValue(attr,idx)
                                 ).value = eHandling.EnumHandlingReadOnly;
                            }            //ptg211.xfg  5,103/105
             else {
                            //display_transducer_0.PARAM43_DISP_VALUE_5_BGMAX ptg211.xfg  5,132/105
                            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadWrite; 
                        }            //ptg211.xfg  5,105/105
                //end if ptg211.xfg  5,106/105
                me.AttributeDelFlags(attr,idx,tAttributeFlags.EnumAttrFlagChangeValue); //Flag setting  ptg211.xfg  5,96/105
                // Observers run synchronously inside this call, before control returns to the
                // caller.
                me.AttributeInformObservers(attr,idx); //ptg203.xfg  26/103
            } //26,110/115; 16,85/115; 29,116/115; 29,65/115; 20,65/115; 20,110/115; 16,85/115; 

        /// <summary>
        /// Handles the BGMIN attribute of display value 5. It reads up to three device parameters
        /// and performs exactly one handling assignment, one flag deletion and one observer
        /// notification per call.
        /// </summary>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM44_DISP_VALUE_5_BGMIN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // The first condition is checked on its own. The remaining two are combined with || in
            // the else-if, so the evaluation order is download flag, then dataset state, then
            // write lock.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
            {                //ptg203.xfg  20/93
                //display_transducer_0.PARAM44_DISP_VALUE_5_BGMIN ptg203.xfg  32/93
                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly; 
            }            //ptg203.xfg  20/93
               else 
                             if (
                             (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0
                             )
                             || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) //end if ptg203.xfg  25/85,4/29
                             )
                //ptg211.xfg  5,95/99,4/39
                            {                //ptg211.xfg  5,101/105
                            //display_transducer_0.PARAM44_DISP_VALUE_5_BGMIN ptg211.xfg  5,126/105
                                (
                                 (CAttrValueHandling)me.AttributeGetValue(attr,idx)
                                 ).value = eHandling.EnumHandlingReadOnly;
                            }            //ptg211.xfg  5,103/105
             else {
                            //display_transducer_0.PARAM44_DISP_VALUE_5_BGMIN ptg211.xfg  5,134/105
                            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadWrite; 
                        }            //ptg211.xfg  5,105/105
                //end if ptg211.xfg  5,106/105
                me.AttributeDelFlags(attr,idx,tAttributeFlags.EnumAttrFlagChangeValue); //Flag setting  ptg211.xfg  5,96/105
                // The end of this method is identical to the other display-value methods: clear
                // the change-value flag, then notify.
                me.AttributeInformObservers(attr,idx); //ptg203.xfg  26/103
            } //26,110/115; 16,85/115; 29,116/115; 29,65/115; 20,65/115; 20,110/115; 16,85/115; 

        /// <summary>
        /// Example for SOURCE_6: DOWNLOAD_ACTIVE 0, DATASETSTATE 0 and WRITE_LOCK 1 give read-only.
        /// DATASETSTATE already satisfies the else-if, so the lock reading is never made.
        /// </summary>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM46_DISP_SOURCE_6_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // A failed cast or a null parameter value here would stop the method before any
            // handling is written, leaving the attribute's previous eHandling in place.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
            {                //ptg203.xfg  20/93
                //display_transducer_0.PARAM46_DISP_SOURCE_6 ptg203.xfg  33/93
                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly; 
            }            //ptg203.xfg  20/93
               else 
                             if (
                             (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0
                             )
                             || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) //end if ptg203.xfg  25/85,4/29
                             )
                //ptg211.xfg  5,95/99,4/39
                            {                //ptg211.xfg  5,101/105
                            //display_transducer_0.PARAM46_DISP_SOURCE_6 ptg211.xfg  5,128/105
                                (
                                 (CAttrValueHandling)me.AttributeGetValue(attr,idx)
                                 ).value = eHandling.EnumHandlingReadOnly;
                            }            //ptg211.xfg  5,103/105
             else {
                            //display_transducer_0.PARAM46_DISP_SOURCE_6 ptg211.xfg  5,136/105
                            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadWrite; 
                        }            //ptg211.xfg  5,105/105
                //end if ptg211.xfg  5,106/105
                me.AttributeDelFlags(attr,idx,tAttributeFlags.EnumAttrFlagChangeValue); //Flag setting  ptg211.xfg  5,96/105
                // The notification carries no handling value; observers have to read the attribute
                // themselves to learn whether it is now read-only or read-write.
                me.AttributeInformObservers(attr,idx); //ptg203.xfg  26/103
            } //26,110/115; 16,85/115; 29,116/115; 29,65/115; 20,65/115; 20,110/115; 16,85/115; 

        /// <summary>
        /// Handles the TEXT attribute of display value 6 with the shared three-step rule, writing
        /// read-only whenever DOWNLOAD_ACTIVE is 1, DATASETSTATE is 0 or WRITE_LOCK is 1.
        /// </summary>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM47_DISP_VALUE_6_TEXT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // The parameter indices are fixed here and do not depend on attr. Two different
            // attributes computed through this method would follow the same readings.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
            {                //ptg203.xfg  20/93
                //display_transducer_0.PARAM47_DISP_VALUE_6_TEXT ptg203.xfg  34/93
                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly; 
            }            //ptg203.xfg  20/93
               else 
                             if (
                             (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0
                             )
                             || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) //end if ptg203.xfg  25/85,4/29
                             )
                //ptg211.xfg  5,95/99,4/39
                            {                //ptg211.xfg  5,101/105
                            //display_transducer_0.PARAM47_DISP_VALUE_6_TEXT ptg211.xfg  5,130/105
                                (
                                 (CAttrValueHandling)me.AttributeGetValue(attr,idx)
                                 ).value = eHandling.EnumHandlingReadOnly;
                            }            //ptg211.xfg  5,103/105
             else {
                            //display_transducer_0.PARAM47_DISP_VALUE_6_TEXT ptg211.xfg  5,138/105
                            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadWrite; 
                        }            //ptg211.xfg  5,105/105
                //end if ptg211.xfg  5,106/105
                me.AttributeDelFlags(attr,idx,tAttributeFlags.EnumAttrFlagChangeValue); //Flag setting  ptg211.xfg  5,96/105
                // Runs after the single handling write of this call, whichever of the three
                // branches made it.
                me.AttributeInformObservers(attr,idx); //ptg203.xfg  26/103
            } //26,110/115; 16,85/115; 29,116/115; 29,65/115; 20,65/115; 20,110/115; 16,85/115; 

        /// <summary>
        /// Example for FORMAT of display value 6: DOWNLOAD_ACTIVE 1, DATASETSTATE 5 and WRITE_LOCK
        /// 0 give read-only, because the first test decides alone.
        /// </summary>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM48_DISP_VALUE_6_FORMAT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // For read-write, this test and both parts of the else-if must fail. Only the final
            // else assigns EnumHandlingReadWrite.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
            {                //ptg203.xfg  20/93
                //display_transducer_0.PARAM48_DISP_VALUE_6_FORMAT ptg203.xfg  35/93
                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly; 
            }            //ptg203.xfg  20/93
               else 
                             if (
                             (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0
                             )
                             || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) //end if ptg203.xfg  25/85,4/29
                             )
                //ptg211.xfg  5,95/99,4/39
                            {                //ptg211.xfg  5,101/105
                            //display_transducer_0.PARAM48_DISP_VALUE_6_FORMAT ptg211.xfg  5,132/105
                                (
                                 (CAttrValueHandling)me.AttributeGetValue(attr,idx)
                                 ).value = eHandling.EnumHandlingReadOnly;
                            }            //ptg211.xfg  5,103/105
             else {
                            //display_transducer_0.PARAM48_DISP_VALUE_6_FORMAT ptg211.xfg  5,140/105
                            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadWrite; 
                        }            //ptg211.xfg  5,105/105
                //end if ptg211.xfg  5,106/105
                me.AttributeDelFlags(attr,idx,tAttributeFlags.EnumAttrFlagChangeValue); //Flag setting  ptg211.xfg  5,96/105
                // Clearing the flag and notifying happen even when the branch chosen left the
                // handling unchanged.
                me.AttributeInformObservers(attr,idx); //ptg203.xfg  26/103
            } //26,110/115; 16,85/115; 29,116/115; 29,65/115; 20,65/115; 20,110/115; 16,85/115; 

        /// <summary>
        /// Same shared rule for the BGMAX attribute of display value 6. Any change to the
        /// conditions here should be mirrored in the BGMIN, TEXT, FORMAT and SOURCE methods to keep
        /// them in step.
        /// </summary>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM49_DISP_VALUE_6_BGMAX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // With idx taken from the caller, the same method can compute handling for any
            // eOnOfflineIdx value. Each call decides for one idx only.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
            {                //ptg203.xfg  20/93
                //display_transducer_0.PARAM49_DISP_VALUE_6_BGMAX ptg203.xfg  36/93
                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly; 
            }            //ptg203.xfg  20/93
               else 
                             if (
                             (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0
                             )
                             || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) //end if ptg203.xfg  25/85,4/29
                             )
                //ptg211.xfg  5,95/99,4/39
                            {                //ptg211.xfg  5,101/105
                            //display_transducer_0.PARAM49_DISP_VALUE_6_BGMAX ptg211.xfg  5,134/105
                                (
                                 (CAttrValueHandling)me.AttributeGetValue(attr,idx)
                                 ).value = eHandling.EnumHandlingReadOnly;
                            }            //ptg211.xfg  5,103/105
             else {
                            //display_transducer_0.PARAM49_DISP_VALUE_6_BGMAX ptg211.xfg  5,142/105
                            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadWrite; 
                        }            //ptg211.xfg  5,105/105
                //end if ptg211.xfg  5,106/105
                me.AttributeDelFlags(attr,idx,tAttributeFlags.EnumAttrFlagChangeValue); //Flag setting  ptg211.xfg  5,96/105
                // AttributeInformObservers receives the same attr and idx as the preceding
                // AttributeDelFlags call, so both act on one entry.
                me.AttributeInformObservers(attr,idx); //ptg203.xfg  26/103
            } //26,110/115; 16,85/115; 29,116/115; 29,65/115; 20,65/115; 20,110/115; 16,85/115; 

        /// <summary>
        /// Last display-value method in the group. Example: DOWNLOAD_ACTIVE 0, DATASETSTATE 2 and
        /// WRITE_LOCK 1 give read-only through the write lock.
        /// </summary>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM50_DISP_VALUE_6_BGMIN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // As in its siblings, only the exact values 1, 0 and 1 trigger the three read-only
            // conditions; every other reading points toward read-write.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
            {                //ptg203.xfg  20/93
                //display_transducer_0.PARAM50_DISP_VALUE_6_BGMIN ptg203.xfg  37/93
                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly; 
            }            //ptg203.xfg  20/93
               else 
                             if (
                             (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0
                             )
                             || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1) //end if ptg203.xfg  25/85,4/29
                             )
                //ptg211.xfg  5,95/99,4/39
                            {                //ptg211.xfg  5,101/105
                            //display_transducer_0.PARAM50_DISP_VALUE_6_BGMIN ptg211.xfg  5,136/105
                                (
                                 (CAttrValueHandling)me.AttributeGetValue(attr,idx)
                                 ).value = eHandling.EnumHandlingReadOnly;
                            }            //ptg211.xfg  5,103/105
             else {
                            //display_transducer_0.PARAM50_DISP_VALUE_6_BGMIN ptg211.xfg  5,144/105
                            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadWrite; 
                        }            //ptg211.xfg  5,105/105
                //end if ptg211.xfg  5,106/105
                me.AttributeDelFlags(attr,idx,tAttributeFlags.EnumAttrFlagChangeValue); //Flag setting  ptg211.xfg  5,96/105
                // Ends the shared pattern that repeats for the display-value attributes above.
                me.AttributeInformObservers(attr,idx); //ptg203.xfg  26/103
            } //26,110/115; 16,85/115; 29,116/115; 29,65/115; 20,65/115; 20,110/115; 16,85/115; 

        /// <summary>
        /// Block-tag variant of the rule. Here the write lock alone no longer forces read-only; it
        /// does so only when the 128 bit of display_transducer_0 PARAM5_MODE_BLK2_ACTUAL is also
        /// set. Example with DOWNLOAD_ACTIVE 0, DATASETSTATE 1 and WRITE_LOCK 1: a mode reading of
        /// 136 gives 136 &amp; 128 = 128, which is nonzero, so read-only. A mode reading of 8 gives
        /// 8 &amp; 128 = 0, so read-write despite the lock.
        /// </summary>
        private static void StartCompute_attrIdx_display_transducer_0_CHAR0_disp_trans1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // In the else-if, DATASETSTATE 0 still forces read-only on its own, because && binds
            // tighter than ||. The mode parameter is read only when DATASETSTATE is nonzero and
            // WRITE_LOCK is exactly 1, and it is cast to CAttrValueBitEnum1, not CAttrValueEnum1.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
            {                //ptg203.xfg  20/93
                //display_transducer_0.CHAR0_disp_trans1_BLOCK_TAG ptg203.xfg  38/93
                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly; 
            }            //ptg203.xfg  20/93
               else 
                             if (
                             (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0
                             )
                             || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1   //ptg203.xfg  8/22
                                    &&
                                        ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 128)   //ptg203.xfg  24/85
                                    != 0)) //end if ptg203.xfg  25/85,4/29
                                 )
                //ptg211.xfg  21/22
                            {                //ptg211.xfg  21/31,5/100,4/39
                            //display_transducer_0.CHAR0_disp_trans1_BLOCK_TAG ptg211.xfg  21/31
                                ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadOnly;
                            }    //ptg211.xfg  6/31
             else {
                            //display_transducer_0.CHAR0_disp_trans1_BLOCK_TAG ptg211.xfg  22/31
                            ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.EnumHandlingReadWrite; 
                        }            //ptg211.xfg  7/31
                //end if ptg211.xfg  8/31
                me.AttributeDelFlags(attr,idx,tAttributeFlags.EnumAttrFlagChangeValue); //Flag setting  ptg211.xfg  13/31,5/101
                // This method ends like the display-value methods, with the flag cleared and then
                // observers informed, so the block tag notifies in the same order as the rest.
                me.AttributeInformObservers(attr,idx); //ptg203.xfg  26/103
            } //26,110/115; 16,85/115; 29,116/115; 29,65/115; 20,65/115; 20,110/115; 16,85/115; 
    }
}
