/*
 * Decides whether each of parameters 25 to 40 of analog_input_block_2 is shown read-only or
 * read-write. Every StartCompute method here forwards to one shared helper and differs only in
 * whether the block's actual mode takes part in the decision. The four alarm-unacknowledged
 * parameters skip that mode check, and all other parameters apply it. The helper reads device
 * parameters for the given idx, stores the handling value, clears the Invalid flag and then
 * informs observers, in that order.
 */
namespace DeviceDriver.AttributeComputation{
  using DeviceDriver.Types;

  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
    /// <summary>
    /// Each parameter value is cast to a concrete attribute-value type, so a value of another type
    /// makes the cast throw before the handling attribute is touched.
    /// </summary>
    private static void ComputeAnalogInputBlock2Handling(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx, bool checkBlockMode)
    {
      bool readOnly;
      // A download-active value of 1 forces read-only, and the other three parameters are then
      // never read.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
      {
        readOnly = true;
      }
      else
      {
        // Because && binds tighter than ||, this is read-only when DATASETSTATE is 0, or when
        // WRITE_LOCK is 1 and either the mode is not checked or bit 128 of MODE_BLK2_ACTUAL is
        // set. For example, with DATASETSTATE 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 8, bit 128 is
        // clear, so the result is ReadWrite when the mode is checked and ReadOnly when it is not.
        readOnly = ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
          || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
             && (!checkBlockMode || (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0);
      }
      ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = readOnly ? global::Types.eHandling.ReadOnly : global::Types.eHandling.ReadWrite;
      // The flag is cleared only after the new handling value is in place, so observers informed
      // on the next line never see a valid flag on a stale value.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Invalid);
      // Notification comes last so observers read both the final value and the cleared flag.
      me.AttributeInformObservers(attr, idx);
    }

    private static void StartCompute_attrIdx___analog_input_block_2_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Passing true lets a set write lock make this limit read-only only while bit 128 of the
      // actual block mode is set.
      ComputeAnalogInputBlock2Handling(me, attr, idx, true);
    }

    private static void StartCompute_attrIdx___analog_input_block_2_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      ComputeAnalogInputBlock2Handling(me, attr, idx, true);
    }

    private static void StartCompute_attrIdx___analog_input_block_2_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      ComputeAnalogInputBlock2Handling(me, attr, idx, true);
    }

    private static void StartCompute_attrIdx___analog_input_block_2_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      ComputeAnalogInputBlock2Handling(me, attr, idx, true);
    }

    private static void StartCompute_attrIdx___analog_input_block_2_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      ComputeAnalogInputBlock2Handling(me, attr, idx, true);
    }

    private static void StartCompute_attrIdx___analog_input_block_2_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      ComputeAnalogInputBlock2Handling(me, attr, idx, true);
    }

    private static void StartCompute_attrIdx___analog_input_block_2_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      ComputeAnalogInputBlock2Handling(me, attr, idx, true);
    }

    private static void StartCompute_attrIdx___analog_input_block_2_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      ComputeAnalogInputBlock2Handling(me, attr, idx, true);
    }

    private static void StartCompute_attrIdx___analog_input_block_2_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Passing false makes a set write lock alone enough for read-only, whatever the block mode.
      ComputeAnalogInputBlock2Handling(me, attr, idx, false);
    }

    private static void StartCompute_attrIdx___analog_input_block_2_PARAM34_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      ComputeAnalogInputBlock2Handling(me, attr, idx, false);
    }

    private static void StartCompute_attrIdx___analog_input_block_2_PARAM35_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      ComputeAnalogInputBlock2Handling(me, attr, idx, false);
    }

    private static void StartCompute_attrIdx___analog_input_block_2_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      ComputeAnalogInputBlock2Handling(me, attr, idx, false);
    }

    private static void StartCompute_attrIdx___analog_input_block_2_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The fail-safe parameters use the same mode-dependent rule as the alarm limits and
      // priorities above.
      ComputeAnalogInputBlock2Handling(me, attr, idx, true);
    }

    private static void StartCompute_attrIdx___analog_input_block_2_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      ComputeAnalogInputBlock2Handling(me, attr, idx, true);
    }

    private static void StartCompute_attrIdx___analog_input_block_2_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Both the status and the value parts of HIHI_OUT_D get the same handling, because each is
      // computed from the same parameters.
      ComputeAnalogInputBlock2Handling(me, attr, idx, true);
    }

    private static void StartCompute_attrIdx___analog_input_block_2_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      ComputeAnalogInputBlock2Handling(me, attr, idx, true);
    }

    private static void StartCompute_attrIdx___analog_input_block_2_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      ComputeAnalogInputBlock2Handling(me, attr, idx, true);
    }
  }
}
