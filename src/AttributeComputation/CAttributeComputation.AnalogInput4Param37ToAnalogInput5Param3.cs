/*
 * Computes the handling attribute, either Readonly or Normal, for a series of analog input block 4
 * and block 5 parameters, with one private static method per attribute. Each method takes the
 * owning instance as me, plus the attribute and the eOnOfflineIdx value idx. Each one reads the
 * same small set of device parameters for that idx through me.m_DeviceInteraction and writes the
 * result into the handling value object returned by AttributeGetValue. It then clears the
 * indeterminate flag and informs observers. The block 4 methods test the block 4 mode parameter
 * and the two block 5 methods test the block 5 mode parameter; the rule is otherwise identical.
 */
using Types;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Decides the handling for PARAM37. It is Readonly when the download-active parameter
		/// equals 1. Otherwise it is Readonly when the dataset state equals 0, or when the write
		/// lock equals 1 and bit 128 of the block 4 mode value is set. In all other cases it is
		/// Normal. Every parameter is read with the same idx as the attribute, so the result for
		/// one idx depends only on the parameters stored under that idx.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
		{
			// This check comes first and decides the result on its own: when it is 1, none of the
			// other three parameters are read. The operators || and && short-circuit, so with a
			// dataset state of 0 the write lock and mode are not read, and with a write lock other
			// than 1 the mode is not read. Example: download 0, dataset state 1, write lock 1 and
			// mode 136 give 136 & 128 = 128, which is nonzero, so Readonly; a mode of 8 gives 8 &
			// 128 = 0, so Normal.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else if(((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0))))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Normal;
			}
			// This runs after every branch, so the indeterminate flag is removed whichever
			// handling value was chosen.
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.indeterminate);
			// Notification comes last, after both the new handling value and the flag removal are
			// in place, so observers that read the attribute see the finished state.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// Uses the same rule as the PARAM37 method above, with the block 4 mode parameter. A
		/// change to the rule has to be repeated in each sibling method, because the logic is
		/// copied rather than shared.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
		{
			// The casts to CAttrValueEnum1 and CAttrValueBitEnum1 assume those value types; a
			// parameter stored as another type throws InvalidCastException here instead of
			// yielding Normal.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else if(((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0))))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Normal;
			}
			// The indeterminate flag is cleared on every path, including both Readonly branches.
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.indeterminate);
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// Handling for the PARAM39 D1 status entry. It is Readonly if download is active, if the
		/// dataset state is 0, or if the write lock is 1 with bit 128 of the block 4 mode set;
		/// otherwise it is Normal.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
		{
			// Example: download 1 yields Readonly at once, even if the dataset state is 1 and the
			// write lock is 0.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else if(((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0))))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Normal;
			}
			// Flag removal precedes the observer call, so the two steps should keep this order.
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.indeterminate);
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// Handling for the PARAM39 D2 value entry, using the same three-stage test on download,
		/// dataset state and write lock with the block 4 mode.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
		{
			// Example: download 0, dataset state 0 gives Readonly without reading the write lock
			// or the mode.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else if(((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0))))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Normal;
			}
			// Clears indeterminate after the value is written, so the flag and the value change
			// together before observers run.
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.indeterminate);
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// Handling for the PARAM40 D1 status entry. It depends on the same four parameters as its
		/// siblings, read for the given idx.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
		{
			// Example: download 0, dataset state 1, write lock 0 gives Normal; the mode is not
			// read, because && stops at the failed write-lock test.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else if(((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0))))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Normal;
			}
			// Runs whether the result was Readonly or Normal.
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.indeterminate);
			// Observers are told only after the value and the flags are final.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// Handling for the PARAM40 D2 value entry. The result is written into the object returned
		/// by AttributeGetValue rather than returned to the caller.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
		{
			// Readonly takes precedence: either Readonly condition is enough, and Normal needs
			// download not 1, dataset state not 0, and no combination of write lock 1 with mode
			// bit 128 set.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else if(((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0))))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Normal;
			}
			// The flag is removed on every path before notification.
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.indeterminate);
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// Handling for the PARAM41 D1 status entry, with the block 4 mode supplying the bit tested
		/// together with the write lock.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
		{
			// Example: download 0, dataset state 1, write lock 1, mode 128 gives 128 & 128 = 128,
			// which is nonzero, so Readonly.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else if(((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0))))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Normal;
			}
			// Clears indeterminate regardless of branch.
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.indeterminate);
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// Handling for the PARAM41 D2 value entry, using the same rule and parameter set as the
		/// other block 4 methods.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
		{
			// Example: download 0, dataset state 1, write lock 1, mode 0 gives 0 & 128 = 0, so
			// Normal.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else if(((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0))))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Normal;
			}
			// Clearing happens before observers are informed.
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.indeterminate);
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// Handling for the PARAM42 D1 status entry. It reads the download, dataset-state,
		/// write-lock and block 4 mode parameters for idx.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
		{
			// A dataset state of 0 alone is enough for Readonly once download is not 1.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else if(((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0))))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Normal;
			}
			// The indeterminate flag is removed on every path.
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.indeterminate);
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// Handling for the PARAM42 D2 value entry, following the same Readonly-first rule as its
		/// siblings.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
		{
			// Only mode bit 128 is tested; other bits of the mode value do not affect the result.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else if(((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0))))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Normal;
			}
			// Observers run after this flag change.
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.indeterminate);
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// Handling for the PARAM43 mode entry. It uses the block 4 mode parameter in the
		/// write-lock test, like the other block 4 methods.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
		{
			// Example: download 0, dataset state 2, write lock 1, mode 129 gives 129 & 128 = 128,
			// so Readonly; only the value 0 of the dataset state triggers Readonly on its own.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else if(((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0))))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Normal;
			}
			// The flag is cleared on every branch before notification.
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.indeterminate);
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// Handling for the PARAM44 D1 status entry, with the same rule and order of reads.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
		{
			// The write lock is compared against 1 exactly, so any other value leaves the mode bit
			// without effect.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else if(((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0))))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Normal;
			}
			// Clears indeterminate regardless of the chosen handling.
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.indeterminate);
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// Handling for the PARAM44 D2 value entry, the last block 4 PARAM entry in this series.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
		{
			// Example: download 0, dataset state 1, write lock 2, mode 255 gives Normal, because
			// the write lock is not 1.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else if(((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0))))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Normal;
			}
			// The flag is removed before observers are informed.
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.indeterminate);
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// Handling for the block tag entry of block 4. Although it is a character entry rather
		/// than a PARAM entry, it still tests the block 4 mode parameter.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
		{
			// The same download-first, then dataset-state or write-lock-with-mode rule applies
			// here.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else if(((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0))))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Normal;
			}
			// Clears indeterminate on every path.
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.indeterminate);
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// Handling for the PARAM2 entry of block 5. Unlike the methods above, the write-lock test
		/// here uses the block 5 mode parameter.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
		{
			// Example: block 4 mode 128 and block 5 mode 0 with download 0, dataset state 1 and
			// write lock 1 give Normal here, because only the block 5 mode is read.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else if(((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0))))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Normal;
			}
			// The flag is cleared before notification, as in the block 4 methods.
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.indeterminate);
			// Observers are informed once the value and flags are final.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// Handling for the PARAM3 entry of block 5, which also tests the block 5 mode parameter.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx idx)
		{
			// The download-active, dataset-state and write-lock parameters are the same ones used
			// by the block 4 methods; only the mode parameter is block specific.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value==1))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else if(((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0)||
				((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0))))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Readonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=global::Types.eHandling.Normal;
			}
			// The indeterminate flag is removed whichever handling was chosen.
			me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.indeterminate);
			// Notification is the final step, after the value and flags are set.
			me.AttributeInformObservers(attr,idx);
		}
	}
}
