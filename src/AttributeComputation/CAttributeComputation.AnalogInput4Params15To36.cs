/*
 * Decides, for seventeen analog_input_block_4 parameters, whether each one's handling attribute
 * becomes hRead or hWriteRead. Each method reads device parameters through me.m_DeviceInteraction
 * for the same idx and writes the result into the value object returned by AttributeGetValue.
 * Every method uses a three-step rule: an active download forces hRead, then a dataset-state or
 * write-lock test can force hRead, and otherwise hWriteRead is set. Twelve methods require bit 128
 * of PARAM5_MODE_BLK2_ACTUAL together with the write lock, while the five ALM1_UNACKNOWLEDGED
 * methods accept the write lock alone. After writing, each method clears fDoInform and then
 * informs observers.
 */
namespace DeviceDriver.AttributeComputation
{
  using DeviceDriver.Types;
  using global::Types;

  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
    /// <summary>
    /// The method is static, and the instance arrives as me. attr names the handling attribute to
    /// overwrite. idx is passed unchanged to every parameter lookup and to the attribute calls, so
    /// the result for one idx value depends only on parameter values stored under that same idx.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // A download flag of exactly 1 yields hRead, and the else-if is then never evaluated, so the
      // other three parameters are not read at all. In the else-if, && binds tighter than ||, so
      // the test is DATASETSTATE == 0 || (WRITE_LOCK == 1 && (MODE & 128) != 0). Example: download
      // 0, dataset state 1, write lock 1 and mode 0x88 give 0x88 & 128 = 128, so the result is
      // hRead. With mode 0x08 the mask is 0, and the result is hWriteRead despite the lock. Each
      // lookup is cast to a concrete value class, and a value of another type throws
      // InvalidCastException instead of reaching any branch.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hWriteRead;
      // This call sits after the whole if chain, so fDoInform for this attr and idx pair is
      // cleared on both the hRead and the hWriteRead path, and only after the new handling value
      // has been stored.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.fDoInform);
      // Observers are notified on every call, even when the computed handling equals the earlier
      // value, because nothing here compares the new value with the old one.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// PARAM16_L_TYPE uses the same rule as PARAM15_CHANNEL, including the mode-bit requirement.
    /// None of these methods delegates to a shared helper, so a change to the rule must be repeated
    /// in every copy that should follow it.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Example: download 0 and dataset state 0 make the first operand of || true, so hRead
      // follows without the write lock or the mode being read.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hWriteRead;
      // This is the same clear-then-notify pair as in every other method. Swapping the two calls
      // would notify observers while fDoInform is still set for this attribute.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.fDoInform);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// PARAM17_LOW_CUT follows the mode-bit variant of the rule.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Example: download 0, dataset state 1 and write lock 0 make the && fail at once, so the
      // mode parameter is never read, and the result is hWriteRead.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hWriteRead;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.fDoInform);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// PARAM18_PV_FTIME follows the mode-bit variant of the rule.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Only the value 1 counts as an active download. A download value of 2, with dataset state 1
      // and no write lock, falls through both tests to hWriteRead.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hWriteRead;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.fDoInform);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// For PARAM21_BLOCK_ALM1_UNACKNOWLEDGED, the write lock alone forces hRead.
    /// PARAM5_MODE_BLK2_ACTUAL is not consulted, and no CAttrValueBitEnum1 cast takes place.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Example: download 0, dataset state 1, write lock 1 and mode 0x08 give hRead here, while
      // PARAM15_CHANNEL with the same inputs gives hWriteRead because its mask test fails.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hWriteRead;
      // Clearing the flag and notifying observers do not depend on which rule variant chose the
      // value.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.fDoInform);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// PARAM25_HI_HI_PRI returns to the mode-bit variant. Every method from PARAM25 through PARAM32
    /// uses it.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // When the write lock is 1, bit 128 of the mode is tested on its own, so other set bits do
      // not matter. Mode 0xFF passes the test and mode 0x7F fails it.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hWriteRead;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.fDoInform);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// PARAM26_HI_HI_LIM follows the mode-bit variant of the rule.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // A dataset state of 0 forces hRead whatever the write lock and mode hold. Any nonzero
      // dataset state passes the decision on to the write-lock test.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hWriteRead;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.fDoInform);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// PARAM27_HI_PRI follows the mode-bit variant of the rule.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hWriteRead;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.fDoInform);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// PARAM28_HI_LIM follows the mode-bit variant of the rule.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Example: download 0, dataset state 1, write lock 1 and mode 128 give 128 & 128 = 128,
      // which is nonzero, so the result is hRead.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hWriteRead;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.fDoInform);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// PARAM29_LO_PRI follows the mode-bit variant of the rule.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hWriteRead;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.fDoInform);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// PARAM30_LO_LIM follows the mode-bit variant of the rule.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // hWriteRead is reached only when download is not 1, dataset state is not 0, and either the
      // write lock is not 1 or bit 128 of the mode is clear.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hWriteRead;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.fDoInform);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// PARAM31_LO_LO_PRI follows the mode-bit variant of the rule.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hWriteRead;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.fDoInform);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// PARAM32_LO_LO_LIM is the last method here that uses the mode-bit variant.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // The mode lookup is cast to CAttrValueBitEnum1, while the other three lookups are cast to
      // CAttrValueEnum1, so the mode parameter's stored value must be of the bit-enum class.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hWriteRead;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.fDoInform);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// PARAM33_HI_HI_ALM1_UNACKNOWLEDGED is the first of the final four methods. Like PARAM21, each
    /// of them makes the write lock alone sufficient for hRead.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Example: download 0, dataset state 1 and write lock 2 give hWriteRead, because the lock is
      // compared with exactly 1 and no mode bit is read.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hWriteRead;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.fDoInform);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// PARAM34_HI_ALM1_UNACKNOWLEDGED uses the lock-only variant. Only three parameters can affect
    /// its result.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM34_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // In this variant, hRead follows if any one of these holds: download is 1, dataset state is
      // 0, or write lock is 1.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hWriteRead;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.fDoInform);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// PARAM35_LO_ALM1_UNACKNOWLEDGED uses the lock-only variant of the rule.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM35_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Example: download 0, dataset state 5 and write lock 0 give hWriteRead. Any nonzero dataset
      // state counts alike.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hWriteRead;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.fDoInform);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// PARAM36_LO_LO_ALM1_UNACKNOWLEDGED is the last lock-only method and the last method in the
    /// class part.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Because || short-circuits, a dataset state of 0 yields hRead without reading the write
      // lock.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hRead;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.hWriteRead;
      // As in every method, the flag is cleared and observers are informed only once the handling
      // value for this idx has been written.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.fDoInform);
      me.AttributeInformObservers(attr, idx);
    }
  }
}
