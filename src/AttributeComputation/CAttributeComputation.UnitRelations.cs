/*
 * Keeps unit attributes of two analog input blocks in step with the unit index chosen in the
 * device, and rescales or drops the values measured in that unit when the unit changes. Each unit
 * attribute has a pair of methods. The `_cond` helper reads the unit index parameter, looks it up
 * in an enum list attribute, stores the resolved unit id in the unit attribute and hands back both
 * the new and the previous id. The outer method acts only when a nonzero previous unit differs
 * from the new one. Offline it converts each dependent value and writes it back; online it
 * destroys each dependent's background attribute. It then clears the dirty flag and notifies
 * observers.
 */
using System;

using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation
{
	#region Class CAttributeComputation
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		#region Attributes
		#region Attribute: READ: internal global::DeviceDriver.Types.tAttribute_const[] Attribute_const
		/// <summary>
		/// Static table indexed by `(int)eAttributeIdx`, shared by every instance. The `_cond`
		/// helpers use an entry's `StartCompute` delegate, which may be null, to compute a list
		/// attribute before reading it.
		/// </summary>
		internal static readonly tAttribute_const[] Attribute_const = AttributeConstructor.Constructor();
		#endregion
		#endregion

		#region StartCompute and EndCompute

		/// <summary>
		/// Block 0 output unit: unit id in `attr`, with 13 dependent output, scale, low cut, limit
		/// and alarm values. Offline, each dependent is converted to the new unit. Online, each
		/// one's background attribute is destroyed.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Both ids start at 0, but the `_cond` call below overwrites them before any test
			// reads them.
			UInt16 newUnit = 0;
			UInt16 oldUnit = 0;
			// `informObserver` is false here, so the helper only stores the new unit. Observers
			// are notified once, at the end of this method, after the dependents have been
			// rescaled or destroyed.
			StartCompute_attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);
			// The `else` below belongs to the inner `if`, so both the offline and the online
			// branch run only inside this test. With old 5 and new 7 the dependents are handled.
			// With old 0, or with old and new equal, the method goes straight to clearing the flag
			// and notifying.
			if (newUnit != oldUnit && oldUnit != 0)
			if (idx == eOnOfflineIdx.Offline)
			{
				// While an upload or download is running, the offline values are left as they are
				// and are not converted. The unit attribute has already been updated by the helper
				// even in that case.
				if (!me.m_DeviceInteraction.UpDownloadActive)
				{
					// construct attribute for attrIdx___analog_input_block_0_PARAM8_OUT2_VALUE
					double doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM8_OUT2_VALUE__ParamValueAttr, idx))).GetValueAnyType()));
					// The arguments go in the order new unit, value, old unit. The value was read
					// in the old unit, because the helper changed only the unit attribute and not
					// the values that depend on it.
					double convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					// Writes through the device interaction by parameter index. The source was
					// read through the matching `__ParamValueAttr` attribute index.
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM8_OUT2_VALUE, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr, idx))).GetValueAnyType()));
					// Each of the following blocks repeats the same read, convert and write
					// pattern, reusing the two locals. The order of the 13 parameters matches the
					// order of the destroy list in the online branch.
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_0_PARAM17_LOW_CUT
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM17_LOW_CUT__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM17_LOW_CUT, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_0_PARAM7_PV2_VALUE
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM7_PV2_VALUE__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM7_PV2_VALUE, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_0_PARAM26_HI_HI_LIM
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM26_HI_HI_LIM__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM26_HI_HI_LIM, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_0_PARAM28_HI_LIM
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM28_HI_LIM__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM28_HI_LIM, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_0_PARAM30_LO_LIM
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM30_LO_LIM__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM30_LO_LIM, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_0_PARAM32_LO_LO_LIM
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM32_LO_LO_LIM__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM32_LO_LO_LIM, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_0_PARAM34_HI_ALM5_VALUE
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM34_HI_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM34_HI_ALM5_VALUE, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_0_PARAM35_LO_ALM5_VALUE
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM35_LO_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM35_LO_ALM5_VALUE, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE, idx, convertedValue, null);
				}
			}
			else
			{
				// Online values are not converted locally. In any refresh mode other than `Fast`,
				// the background attribute of each dependent is destroyed. In `Fast` mode none of
				// them is touched.
				if (me.m_DeviceInteraction.RefreshMode != eRefreshMode.Fast)
				{
					// destroy background attribute for attrIdx___analog_input_block_0_PARAM8_OUT2_VALUE
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM8_OUT2_VALUE, idx);
					// destroy background attribute for attrIdx___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100, idx);
					// destroy background attribute for attrIdx___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0, idx);
					// destroy background attribute for attrIdx___analog_input_block_0_PARAM17_LOW_CUT
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM17_LOW_CUT, idx);
					// destroy background attribute for attrIdx___analog_input_block_0_PARAM7_PV2_VALUE
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM7_PV2_VALUE, idx);
					// destroy background attribute for attrIdx___analog_input_block_0_PARAM26_HI_HI_LIM
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM26_HI_HI_LIM, idx);
					// destroy background attribute for attrIdx___analog_input_block_0_PARAM28_HI_LIM
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM28_HI_LIM, idx);
					// destroy background attribute for attrIdx___analog_input_block_0_PARAM30_LO_LIM
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM30_LO_LIM, idx);
					// destroy background attribute for attrIdx___analog_input_block_0_PARAM32_LO_LO_LIM
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM32_LO_LO_LIM, idx);
					// destroy background attribute for attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE, idx);
					// destroy background attribute for attrIdx___analog_input_block_0_PARAM34_HI_ALM5_VALUE
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM34_HI_ALM5_VALUE, idx);
					// destroy background attribute for attrIdx___analog_input_block_0_PARAM35_LO_ALM5_VALUE
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM35_LO_ALM5_VALUE, idx);
					// destroy background attribute for attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE, idx);
				}
			}
			// Runs whether or not the unit changed, so every call of this method ends with a clean
			// flag and one notification for `attr`.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTRDIRTY);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Resolves the current unit id into `newUnit` and returns the previous content of `attr`
		/// in `oldUnit`. The previous content is overwritten with the new id.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref UInt16 newUnit, ref UInt16 oldUnit)
		{
			// Stays 0 if the index is not found in the list below, and that 0 is then stored into
			// `attr`.
			newUnit = 0;
			// The selected unit index, read from the device parameter for the same online or
			// offline side as `idx`.
			UInt32 selectedUnits = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX, idx)).value;
			// Gets the list attribute that maps unit indices to unit attributes. The two numbers
			// are passed to the id table as given.
			eAttributeIdx UnitValueId = CAttributeIdTable.GetTLOAttributeId(983, 8);
			// Runs the list's own computation first, if the table has one, so the lookup below
			// sees a current list for this `idx`.
			if (Attribute_const[(int)UnitValueId].StartCompute != null) Attribute_const[(int)UnitValueId].StartCompute(me, UnitValueId, idx);
			CAttrValueEnumList avEnumList = (CAttrValueEnumList)me.AttributeGetValue(UnitValueId, idx);
			// Finds the list position whose item number equals the device index. A return of -1
			// means no item matches.
			int selectedId = avEnumList.GetItem_ItemNo(selectedUnits);
			if (selectedId != -1)
			{
				// The label of the matching item is used as an attribute index. The unit id is
				// then read from that attribute.
				eAttributeIdx eAttribute_Unit = (eAttributeIdx)avEnumList.GetItem_Label((UInt16)selectedId);
				CAttrValueStringId av = (CAttrValueStringId)me.AttributeGetValue(eAttribute_Unit, idx);
				newUnit = av.value;
			}
			// Reads the old value before overwriting it. The same object from `AttributeGetValue`
			// is then changed in place to hold the new id.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
			// The outer methods in this class pass false and send the notification themselves. A
			// caller passing true would get the flag cleared and observers notified here, right
			// after the store.
			if (informObserver)
				{
				me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTRDIRTY);
				me.AttributeInformObservers(attr, idx);
			}
		}
	
		/// <summary>
		/// Block 1 transducer unit. It follows the same pattern as the output units, but it has
		/// only four dependents: the simulated transducer value, the simulate value and the two
		/// transducer scale ends.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			UInt16 newUnit = 0;
			UInt16 oldUnit = 0;
			// Stores the resolved transducer unit in `attr` before any dependent is handled, and
			// returns the previous unit in `oldUnit`.
			StartCompute_attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);
			// As above, the `else` pairs with the offline test. Nothing is converted or destroyed
			// unless the stored unit was nonzero and changed.
			if (newUnit != oldUnit && oldUnit != 0)
			if (idx == eOnOfflineIdx.Offline)
			{
				// Offline conversion is skipped while an upload or download is active.
				if (!me.m_DeviceInteraction.UpDownloadActive)
				{
					// construct attribute for attrIdx___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE
					double doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, idx))).GetValueAnyType()));
					// The transducer and simulate values are rescaled from `oldUnit` to `newUnit`
					// with the same argument order used for the output values.
					double convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_1_PARAM10_XD_SCALE1_EU_100
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE1_EU_100__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE1_EU_100, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_1_PARAM10_XD_SCALE2_EU_0
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE2_EU_0__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE2_EU_0, idx, convertedValue, null);
				}
			}
			else
			{
				// Online, in any refresh mode other than `Fast`, the background attributes of the
				// four transducer dependents are destroyed instead of converted.
				if (me.m_DeviceInteraction.RefreshMode != eRefreshMode.Fast)
				{
					// destroy background attribute for attrIdx___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx);
					// destroy background attribute for attrIdx___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE, idx);
					// destroy background attribute for attrIdx___analog_input_block_1_PARAM10_XD_SCALE1_EU_100
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE1_EU_100, idx);
					// destroy background attribute for attrIdx___analog_input_block_1_PARAM10_XD_SCALE2_EU_0
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE2_EU_0, idx);
				}
			}
			// Always clears the dirty flag and notifies observers, including when no dependent was
			// touched.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTRDIRTY);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Resolves the transducer unit from the transducer scale unit index. It stores the result
		/// in `attr` and returns the previous id.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref UInt16 newUnit, ref UInt16 oldUnit)
		{
			newUnit = 0;
			// The selected index comes from the transducer scale units parameter, not from the
			// output scale parameter used by the `UNIT2` helpers.
			UInt32 selectedUnits = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX, idx)).value;
			// A different pair of numbers selects the list attribute for the transducer scale.
			eAttributeIdx UnitValueId = CAttributeIdTable.GetTLOAttributeId(1086, 8);
			// Computes the list first, if it has a computation, so the lookup does not read a
			// stale list.
			if (Attribute_const[(int)UnitValueId].StartCompute != null) Attribute_const[(int)UnitValueId].StartCompute(me, UnitValueId, idx);
			CAttrValueEnumList avEnumList = (CAttrValueEnumList)me.AttributeGetValue(UnitValueId, idx);
			// -1 leaves `newUnit` at 0. If the stored unit was nonzero, the outer method then sees
			// a change to unit 0.
			int selectedId = avEnumList.GetItem_ItemNo(selectedUnits);
			if (selectedId != -1)
			{
				// The matching item's label is turned into the attribute index that holds the unit
				// id.
				eAttributeIdx eAttribute_Unit = (eAttributeIdx)avEnumList.GetItem_Label((UInt16)selectedId);
				CAttrValueStringId av = (CAttrValueStringId)me.AttributeGetValue(eAttribute_Unit, idx);
				newUnit = av.value;
			}
			// Captures the stored id before it is replaced with `newUnit`. This old id is the unit
			// the dependent values are still expressed in.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
			// Notification here only when the caller asks for it. The outer transducer method
			// passes false.
			if (informObserver)
				{
				me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTRDIRTY);
				me.AttributeInformObservers(attr, idx);
			}
		}
	
		/// <summary>
		/// Block 1 output unit, mirroring the block 0 method: the same 13 dependents, the same
		/// tests and the same ending, but with block 1 parameter indices.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			UInt16 newUnit = 0;
			UInt16 oldUnit = 0;
			// Updates `attr` to the new output unit first. This keeps `oldUnit` as the only record
			// of the unit the dependents were stored in.
			StartCompute_attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);
			// Acts only on a change between a nonzero stored unit and a different new unit. The
			// `else` binds to the inner offline test.
			if (newUnit != oldUnit && oldUnit != 0)
			if (idx == eOnOfflineIdx.Offline)
			{
				// No conversion while an upload or download is in progress.
				if (!me.m_DeviceInteraction.UpDownloadActive)
				{
					// construct attribute for attrIdx___analog_input_block_1_PARAM8_OUT2_VALUE
					double doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM8_OUT2_VALUE__ParamValueAttr, idx))).GetValueAnyType()));
					// Converts from `oldUnit` to `newUnit`, using the same argument order as every
					// other conversion in this class.
					double convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM8_OUT2_VALUE, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_1_PARAM17_LOW_CUT
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM17_LOW_CUT__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM17_LOW_CUT, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_1_PARAM7_PV2_VALUE
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM7_PV2_VALUE__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM7_PV2_VALUE, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_1_PARAM26_HI_HI_LIM
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM26_HI_HI_LIM__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM26_HI_HI_LIM, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_1_PARAM28_HI_LIM
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM28_HI_LIM__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM28_HI_LIM, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_1_PARAM30_LO_LIM
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM30_LO_LIM__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM30_LO_LIM, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_1_PARAM32_LO_LO_LIM
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM32_LO_LO_LIM__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM32_LO_LO_LIM, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_1_PARAM34_HI_ALM5_VALUE
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM34_HI_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM34_HI_ALM5_VALUE, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_1_PARAM35_LO_ALM5_VALUE
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM35_LO_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM35_LO_ALM5_VALUE, idx, convertedValue, null);
					// construct attribute for attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE
					doubleValue = Convert.ToDouble((((IAttrValueSingleValueBase)((IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr, idx))).GetValueAnyType()));
					convertedValue = CUnitConversion.UnitConversion(newUnit, doubleValue, oldUnit);
					me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE, idx, convertedValue, null);
				}
			}
			else
			{
				// Online, in any refresh mode other than `Fast`, the 13 background attributes are
				// destroyed in the same order as the offline list.
				if (me.m_DeviceInteraction.RefreshMode != eRefreshMode.Fast)
				{
					// destroy background attribute for attrIdx___analog_input_block_1_PARAM8_OUT2_VALUE
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM8_OUT2_VALUE, idx);
					// destroy background attribute for attrIdx___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100, idx);
					// destroy background attribute for attrIdx___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0, idx);
					// destroy background attribute for attrIdx___analog_input_block_1_PARAM17_LOW_CUT
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM17_LOW_CUT, idx);
					// destroy background attribute for attrIdx___analog_input_block_1_PARAM7_PV2_VALUE
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM7_PV2_VALUE, idx);
					// destroy background attribute for attrIdx___analog_input_block_1_PARAM26_HI_HI_LIM
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM26_HI_HI_LIM, idx);
					// destroy background attribute for attrIdx___analog_input_block_1_PARAM28_HI_LIM
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM28_HI_LIM, idx);
					// destroy background attribute for attrIdx___analog_input_block_1_PARAM30_LO_LIM
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM30_LO_LIM, idx);
					// destroy background attribute for attrIdx___analog_input_block_1_PARAM32_LO_LO_LIM
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM32_LO_LO_LIM, idx);
					// destroy background attribute for attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE, idx);
					// destroy background attribute for attrIdx___analog_input_block_1_PARAM34_HI_ALM5_VALUE
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM34_HI_ALM5_VALUE, idx);
					// destroy background attribute for attrIdx___analog_input_block_1_PARAM35_LO_ALM5_VALUE
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM35_LO_ALM5_VALUE, idx);
					// destroy background attribute for attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE, idx);
				}
			}
			// The final dirty flag clear and notification happen after the dependent work, so
			// observers see the finished state.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTRDIRTY);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Resolves the block 1 output unit from the output scale unit index, as the block 0 output
		/// unit does. It stores the unit in attr and returns the previous one.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref UInt16 newUnit, ref UInt16 oldUnit)
		{
			// Reset first so that a failed lookup stores 0 rather than a value left over from the
			// caller.
			newUnit = 0;
			// The selected index comes from the block 1 output scale units parameter, for the side
			// given by `idx`.
			UInt32 selectedUnits = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX, idx)).value;
			// The list attribute of the block 1 output scale: block 0's item 983 plus one block.
			eAttributeIdx UnitValueId = CAttributeIdTable.GetTLOAttributeId(1090, 8);
			// Runs the list's computation, if one exists, before the list is read.
			if (Attribute_const[(int)UnitValueId].StartCompute != null) Attribute_const[(int)UnitValueId].StartCompute(me, UnitValueId, idx);
			// The cast assumes this index holds an enum list value, as in the other helpers.
			CAttrValueEnumList avEnumList = (CAttrValueEnumList)me.AttributeGetValue(UnitValueId, idx);
			// Gives -1 when no item in the list carries the device's index.
			int selectedId = avEnumList.GetItem_ItemNo(selectedUnits);
			// Only a found item yields a unit. Otherwise `newUnit` keeps the 0 set above.
			if (selectedId != -1)
			{
				// The label is cast to an attribute index, and that attribute holds the unit id as
				// a string id value.
				eAttributeIdx eAttribute_Unit = (eAttributeIdx)avEnumList.GetItem_Label((UInt16)selectedId);
				CAttrValueStringId av = (CAttrValueStringId)me.AttributeGetValue(eAttribute_Unit, idx);
				newUnit = av.value;
			}
			// The previous id is returned through `oldUnit`. The attribute value object is then
			// changed in place to the new id.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;
			// With true, the flag is cleared and observers are notified here. The outer method
			// passes false and does both after its own work.
			if (informObserver)
				{
				me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTRDIRTY);
				me.AttributeInformObservers(attr, idx);
			}
		}
	
		#endregion
	}
	#endregion
}
