/*
 * Sets the handling of seventeen attributes to READ_ONLY or READ_WRITE from the current values of
 * a few device parameters. The parameters are read through me.m_DeviceInteraction for the same
 * online/offline index the attribute is computed for. Every method follows one sequence: test
 * whether a download is active, then test the data set state and the write lock, write the chosen
 * handling into the attribute's CAttrValueHandling, clear the STARTCOMPUTE flag and inform
 * observers. The four methods for PARAM33 to PARAM36 let a write lock of 1 force READ_ONLY on its
 * own. The thirteen for PARAM37 to PARAM44 also require bit 0x80 of PARAM5_MODE_BLK2_ACTUAL to be
 * set. The methods are static and receive the instance they work on as me.
 */
namespace DeviceDriver.AttributeComputation
{
  using DeviceDriver.Types;
  using DeviceDriver.DeviceInteraction;
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
    /// <summary>
    /// Computes the handling for the PARAM33 attribute with the shorter rule, where a write lock of
    /// 1 alone is enough for READ_ONLY. PARAM34 to PARAM36 below repeat the same body as separate
    /// copies, so changing the rule here leaves those three as they are.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_5_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The download check comes first and wins: when its value is 1 the result is READ_ONLY and
      // neither the data set state nor the write lock is read. Otherwise a state of 0 or a lock of
      // 1 gives READ_ONLY, and the || stops at the state, so the lock is read only when the state
      // is not 0. Each of these parameters must hold a CAttrValueEnum1, because the as-cast yields
      // null for any other type and reading .value from null throws a NullReferenceException.
      if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0x0L || (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_WRITE;
      }
      // This runs on every path, since no branch returns early, so the flag is cleared even when
      // the download check forced READ_ONLY. It is cleared only after the handling value has been
      // written.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.CIL_AttributeFlags_ATTR_STARTCOMPUTE);
      // Observers are informed last, once both the handling value and the flag are final for this
      // idx, so a callback that reads the attribute finds the computed handling.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Computes the handling for the PARAM34 attribute with the same shorter rule as PARAM33:
    /// download active, state 0 or write lock 1 gives READ_ONLY, and anything else gives
    /// READ_WRITE.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_5_PARAM34_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Example: download 0, state 2 and lock 1 fail the first test, then the state is not 0 but
      // the lock is 1, so the result is READ_ONLY. With lock 0 instead, the result would be
      // READ_WRITE.
      if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0x0L || (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_WRITE;
      }
      // Clearing the flag before informing observers keeps the order used by every method here, so
      // no observer is informed while the flag is still set.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.CIL_AttributeFlags_ATTR_STARTCOMPUTE);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Computes the handling for the PARAM35 attribute, the third user of the shorter rule.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_5_PARAM35_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Example: download 1 gives READ_ONLY at once, whatever the state and lock hold, because the
      // else-if is never reached and those two parameters are not read.
      if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0x0L || (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_WRITE;
      }
      // This step is reached after all three branches, so the STARTCOMPUTE flag is removed for
      // READ_ONLY and READ_WRITE results alike.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.CIL_AttributeFlags_ATTR_STARTCOMPUTE);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Computes the handling for the PARAM36 attribute, the last of the four methods that use the
    /// shorter rule.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_5_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Example: download 0, state 0 and lock 0 still give READ_ONLY, because a state of 0
      // satisfies the || by itself and the lock is not consulted.
      if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0x0L || (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_WRITE;
      }
      // Any exception thrown by a cast above leaves the flag set and observers uninformed, because
      // these calls come only after the handling has been written.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.CIL_AttributeFlags_ATTR_STARTCOMPUTE);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Computes the handling for the PARAM37 attribute and starts the longer rule used by the
    /// remaining thirteen methods: a write lock of 1 forces READ_ONLY only when bit 0x80 of
    /// PARAM5_MODE_BLK2_ACTUAL is also set.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_5_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The parentheses make the test READ_ONLY if the state is 0, or if the lock is 1 and the
      // masked mode is non-zero. The mode is read as CAttrValueBitEnum1 rather than
      // CAttrValueEnum1, and only when the state is not 0 and the lock is 1. Example: lock 1 with
      // mode 0x88 gives 0x88 & 0x80 = 0x80, which is non-zero, so the result is READ_ONLY. With
      // mode 0x08 the AND gives 0, so the result is READ_WRITE.
      if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0x0L || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 0x1L && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & (long)0x80) != 0x0L))
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_WRITE;
      }
      // The tail matches the shorter-rule methods: the longer rule changes only how the handling
      // is chosen, not what happens after it is written.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.CIL_AttributeFlags_ATTR_STARTCOMPUTE);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Computes the handling for the PARAM38 attribute with the longer rule of PARAM37.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_5_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Example: download 0, state 1 and lock 0 give READ_WRITE whatever the mode holds, since the
      // && fails at the lock and the mode parameter is never read.
      if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0x0L || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 0x1L && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & (long)0x80) != 0x0L))
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_WRITE;
      }
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.CIL_AttributeFlags_ATTR_STARTCOMPUTE);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Computes the handling for the PARAM39 D1_STATUS attribute with the longer rule.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_5_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Example: a state of 0 gives READ_ONLY even with lock 0 and mode 0, because the state test
      // alone satisfies the ||.
      if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0x0L || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 0x1L && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & (long)0x80) != 0x0L))
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_WRITE;
      }
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.CIL_AttributeFlags_ATTR_STARTCOMPUTE);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Computes the handling for the PARAM39 D2_VALUE attribute from the same inputs as the
    /// D1_STATUS method above, so for one idx and unchanged parameter values both attributes end
    /// with the same handling.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_5_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Example: lock 1 and a mode of exactly 0x80 give 0x80 & 0x80 = 0x80, so the result is
      // READ_ONLY.
      if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0x0L || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 0x1L && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & (long)0x80) != 0x0L))
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_WRITE;
      }
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.CIL_AttributeFlags_ATTR_STARTCOMPUTE);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Computes the handling for the PARAM40 D1_STATUS attribute with the longer rule.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_5_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Only bit 0x80 of the mode matters, because every other bit is masked off. Mode 0x7F with
      // lock 1 still gives READ_WRITE, while 0x180 has the bit set and gives READ_ONLY.
      if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0x0L || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 0x1L && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & (long)0x80) != 0x0L))
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_WRITE;
      }
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.CIL_AttributeFlags_ATTR_STARTCOMPUTE);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Computes the handling for the PARAM40 D2_VALUE attribute with the longer rule, matching the
    /// D1_STATUS method above.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_5_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The mask is written as (long)0x80, so the AND and the comparison with 0x0L are both done
      // on the 64-bit value read from the mode parameter.
      if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0x0L || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 0x1L && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & (long)0x80) != 0x0L))
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_WRITE;
      }
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.CIL_AttributeFlags_ATTR_STARTCOMPUTE);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Computes the handling for the PARAM41 D1_STATUS attribute with the longer rule.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_5_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Example: download 0, state 3, lock 1 and mode 0x00 give READ_WRITE, because the lock
      // counts only together with bit 0x80.
      if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0x0L || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 0x1L && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & (long)0x80) != 0x0L))
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_WRITE;
      }
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.CIL_AttributeFlags_ATTR_STARTCOMPUTE);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Computes the handling for the PARAM41 D2_VALUE attribute, matching the D1_STATUS method
    /// above.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_5_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The lock, mode and state are all read with the idx passed in, so the online and offline
      // results never mix parameters from different indexes.
      if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0x0L || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 0x1L && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & (long)0x80) != 0x0L))
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_WRITE;
      }
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.CIL_AttributeFlags_ATTR_STARTCOMPUTE);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Computes the handling for the PARAM42 D1_STATUS attribute with the longer rule.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_5_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // A download value other than 1, such as 0 or 2, passes on to the state and lock tests; only
      // exactly 1 forces READ_ONLY here.
      if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0x0L || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 0x1L && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & (long)0x80) != 0x0L))
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_WRITE;
      }
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.CIL_AttributeFlags_ATTR_STARTCOMPUTE);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Computes the handling for the PARAM42 D2_VALUE attribute, matching the D1_STATUS method
    /// above.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_5_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The mode value must be a CAttrValueBitEnum1. Any other type makes the as-cast yield null,
      // and the .value access then throws before the handling is written.
      if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0x0L || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 0x1L && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & (long)0x80) != 0x0L))
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_WRITE;
      }
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.CIL_AttributeFlags_ATTR_STARTCOMPUTE);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Computes the handling for the PARAM43 attribute, which has one method here rather than a
    /// D1/D2 pair, with the longer rule.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_5_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Example: download 0, state 1, lock 1 and mode 0x81 give 0x81 & 0x80 = 0x80, so the result
      // is READ_ONLY.
      if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0x0L || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 0x1L && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & (long)0x80) != 0x0L))
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_WRITE;
      }
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.CIL_AttributeFlags_ATTR_STARTCOMPUTE);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Computes the handling for the PARAM44 D1_STATUS attribute with the longer rule.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_5_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The same four parameters decide the result as in every longer-rule method above, in the
      // same order of reading.
      if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0x0L || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 0x1L && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & (long)0x80) != 0x0L))
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_WRITE;
      }
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.CIL_AttributeFlags_ATTR_STARTCOMPUTE);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Computes the handling for the PARAM44 D2_VALUE attribute, the last method using the longer
    /// rule.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_5_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Example: download 0, state 5, lock 1 and mode 0x40 give 0x40 & 0x80 = 0, so the result is
      // READ_WRITE.
      if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx) as CAttrValueEnum1).value == 0x1L)
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0x0L || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 0x1L && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & (long)0x80) != 0x0L))
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_ONLY;
      }
      else
      {
        (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = global::Types.eHandling.CIL_Handling_READ_WRITE;
      }
      // As in every method here, the flag is cleared and observers are informed after the handling
      // is written, whichever branch chose it.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.CIL_AttributeFlags_ATTR_STARTCOMPUTE);
      me.AttributeInformObservers(attr, idx);
    }
  }
}
