/*
 * Runs after a sensor-type edit and brings the dependent device variables into line with the new
 * type. It first reads a selection flag, the sensor type and the current unit, and forces a
 * fitting unit where the type needs one. It then compares the old and new types to decide whether
 * the configured range must be cleared. When the flag is zero, it writes type-specific limits
 * through PutPostEditSensorLimits, which converts them from Celsius with
 * ConvertPostEditSensorLimit. Next it clears some status values for type 127 and saves. When the
 * flag is one, it sends the unit and reads limits back. Any failure marks the context as aborting,
 * ends the context and rethrows.
 */
using System;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		#region Methods of Class: CDDMethod
		//***************************************************************************
		/* CIL-code: METHOD_POST_EDIT_SENSOR_TYPE */
		//***************************************************************************
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD14_method_post_edit_sensor_type_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			// The attribute computation is used through its producer-consumer view to build the
			// one context that every get, put, send and read call below takes.
			CProducerConsumer pc = me;
			// The context carries the attribute, the online/offline index and the method's full
			// name; the finally block ends it on every path.
			CDDMethodContext producerContext = new CDDMethodContext(
				pc,
				attr,
				OnOffl,
				"SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE"
			);
			try
			{
				// All locals start at zero before the reads below fill them; lServRet takes each
				// call's return code in turn.
				int lServRet = 0;
				uint lSensorType = 0u;
				uint lOldSensorType = 0u;
				uint lNewSensorType = 0u;
				uint lOldUnitType = 0u;
				uint lEu100Upper = 0u;
				uint lEu100Lower = 0u;
				uint lStatusConfHigh = 0u;
				uint lStatusConfLow = 0u;
				uint lStatusRefHigh = 0u;
				uint lStatusRefLow = 0u;
				uint lStatusWarnHigh = 0u;
				uint lStatusWarnLow = 0u;
				byte requestIfSensorSelectionChanged = (byte)0;

				#region Local Getter & Setter functions for Variables.
				// This flag chooses what happens later: 0 writes limits locally, 1 transmits the
				// unit and reads limits back from the device, and any other value does neither.
				lServRet = get_unsigned_value(producerContext, __ddc__item_id(1822), 0u, ref requestIfSensorSelectionChanged);
				lServRet = get_unsigned_value(producerContext, __ddc__item_id(728), 0u, ref lSensorType);
				lServRet = get_unsigned_value(producerContext, __ddc__item_id(722), 0u, ref lOldUnitType);
				#endregion

				// Example: a unit of 1002 gives true. Any unit outside these five values counts as
				// non-temperature, and the cases below then force unit 1001.
				bool lIsTemperatureUnit = (lOldUnitType == 1000 || lOldUnitType == 1001 || lOldUnitType == 1002 || lOldUnitType == 1003 || lOldUnitType == 1342);

				// Every unit write below puts the same value into item 722 and into the
				// UNITS_INDEX member of item 228, so the two stay equal.
				switch (lSensorType)
				{
					case 128:
					case 130:
					case 131:
					case 148:
					case 65523:
					case 65524:
					case 65525:
					case 65526:
					case 129:
					case 65522:
					case 65520:
					case 65521:
					case 132:
					case 133:
					case 65531:
					case 65533:
					case 65532:
						// For this group only the unit is forced, and only when the current unit
						// is not one of the temperature units; an existing temperature unit is
						// kept.
						if (!lIsTemperatureUnit)
						{
							lServRet = put_unsigned_value(producerContext, __ddc__item_id(722), 0u, 1001u);
							lServRet = put_unsigned_value(producerContext, __ddc__item_id(228), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), 1001u);
						}
						break;
					case 65534:
					case 134:
					case 135:
					case 65527:
					case 136:
					case 137:
					case 138:
					case 143:
					case 139:
					case 140:
					case 141:
					case 142:
					case 144:
						// This group forces the unit under the same condition as the group above,
						// and it also writes 3 to item 729.
						if (!lIsTemperatureUnit)
						{
							lServRet = put_unsigned_value(producerContext, __ddc__item_id(722), 0u, 1001u);
							lServRet = put_unsigned_value(producerContext, __ddc__item_id(228), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), 1001u);
							lServRet = put_unsigned_value(producerContext, __ddc__item_id(729), 0u, 3u);
						}
						break;
					case 104:
					case 65528:
						// The check is against the single value 1281, not the temperature set, so
						// any other unit is replaced.
						if (lOldUnitType != 1281)
						{
							lServRet = put_unsigned_value(producerContext, __ddc__item_id(722), 0u, 1281u);
							lServRet = put_unsigned_value(producerContext, __ddc__item_id(228), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), 1281u);
						}
						break;
					case 103:
						if (lOldUnitType != 1243)
						{
							lServRet = put_unsigned_value(producerContext, __ddc__item_id(722), 0u, 1243u);
							lServRet = put_unsigned_value(producerContext, __ddc__item_id(228), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), 1243u);
							lServRet = put_unsigned_value(producerContext, __ddc__item_id(729), 0u, 3u);
						}
						break;
					// Type 127 writes the unit and item 729 without any check, even when the unit
					// already matches.
					case 127:
						lServRet = put_unsigned_value(producerContext, __ddc__item_id(722), 0u, 1001u);
						lServRet = put_unsigned_value(producerContext, __ddc__item_id(228), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), 1001u);
						lServRet = put_unsigned_value(producerContext, __ddc__item_id(729), 0u, 3u);
						break;
				}

				#region Local Getter & Setter functions for Variables.
				// These reads come after the unit writes above. The old type comes from item 638,
				// and the new type from item 728, the same item read into lSensorType.
				lServRet = get_unsigned_value(producerContext, __ddc__item_id(629), 0u, ref lEu100Upper);
				lServRet = get_unsigned_value(producerContext, __ddc__item_id(629), 0u, ref lEu100Lower);
				lServRet = get_unsigned_value(producerContext, __ddc__item_id(638), 0u, ref lOldSensorType);
				lServRet = get_unsigned_value(producerContext, __ddc__item_id(728), 0u, ref lNewSensorType);
				#endregion

				// Range clearing is considered only when one of the values just read is nonzero.
				if ((lEu100Upper > 0) || (lEu100Lower > 0))
				{
					bool lOldIsTemperatureSensor = IsPostEditTemperatureSensor(lOldSensorType);
					bool lNewIsTemperatureSensor = IsPostEditTemperatureSensor(lNewSensorType);
					bool lResetRange = false;

					// The branches are tested in order and the first match decides. Examples: old
					// 128 and new 134 are both in the set, so there is no reset; old 128 and new
					// 103 gives a reset; old 103 and new 103 matches no branch, so there is no
					// reset.
					if (lOldIsTemperatureSensor)
					{
						lResetRange = !lNewIsTemperatureSensor;
					}
					else if ((lOldSensorType == 103) && (lNewSensorType != 103))
					{
						lResetRange = true;
					}
					else if (((lOldSensorType == 104) || (lOldSensorType == 65528)) && (lNewSensorType != 104) && (lNewSensorType != 65528))
					{
						lResetRange = true;
					}
					else if ((lOldSensorType == 127) || (lNewSensorType == 127))
					{
						lResetRange = true;
					}

					if (lResetRange)
					{
						#region Local Setter functions for Variables.
						// The reset writes zero to items 629 and 719.
						put_unsigned_value(producerContext, __ddc__item_id(629), 0u, 0u);
						put_unsigned_value(producerContext, __ddc__item_id(719), 0u, 0u);
						#endregion
					}
				}

				// Limits are written only when the flag is zero; with flag 1 they are read from
				// the device at the end instead.
				if (requestIfSensorSelectionChanged == (byte)0)
				{
					switch (lSensorType)
					{
						// These types leave the limits untouched, as does every unlisted type
						// through the default case.
						case 145:
						case 146:
						case 147:
						case 65529:
						case 65530:
							break;
						case 128:
							// Limits are given in degrees Celsius and converted with lOldUnitType,
							// the unit read before any unit write above.
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -200d, 850d);
							break;
						case 130:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -200d, 850d);
							break;
						case 131:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -200d, 500d);
							break;
						case 148:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -200d, 250d);
							break;
						case 65523:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -200d, 1100d);
							break;
						case 65524:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -200d, 850d);
							break;
						case 65525:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -175d, 200d);
							break;
						case 65526:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -200d, 200d);
							break;
						case 129:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -200d, 510d);
							break;
						case 65522:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -100d, 700d);
							break;
						case 65520:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -60d, 250d);
							break;
						case 65521:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -60d, 150d);
							break;
						case 132:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -70d, 270d);
							break;
						case 133:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, 4294967295d, -1000000000d);
							break;
						case 65531:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, 0d, 100d);
							// Besides the common limits, this type writes converted values of 100
							// and 0 to items 752 and 753.
							lServRet = put_float_value(producerContext, __ddc__item_id(752), 0u, ConvertPostEditSensorLimit(100d, lOldUnitType));
							lServRet = put_float_value(producerContext, __ddc__item_id(753), 0u, ConvertPostEditSensorLimit(0d, lOldUnitType));
							break;
						case 65533:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, 0d, 100d);
							// This type and 65532 write to items 758 and 759 instead of 752 and
							// 753, followed by fixed values for items 754 to 757.
							lServRet = put_float_value(producerContext, __ddc__item_id(758), 0u, ConvertPostEditSensorLimit(100d, lOldUnitType));
							lServRet = put_float_value(producerContext, __ddc__item_id(759), 0u, ConvertPostEditSensorLimit(0d, lOldUnitType));
							#region Local Setter functions for Variables.
							// These constants are written as given and are not converted to the
							// unit.
							lServRet = put_float_value(producerContext, __ddc__item_id(754), 0u, 0.00428);
							lServRet = put_float_value(producerContext, __ddc__item_id(755), 0u, -6.2032e-07);
							lServRet = put_float_value(producerContext, __ddc__item_id(756), 0u, 8.5154e-10);
							lServRet = put_float_value(producerContext, __ddc__item_id(757), 0u, 100d);
							#endregion
							break;
						case 65532:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, 0d, 100d);
							lServRet = put_float_value(producerContext, __ddc__item_id(758), 0u, ConvertPostEditSensorLimit(100d, lOldUnitType));
							lServRet = put_float_value(producerContext, __ddc__item_id(759), 0u, ConvertPostEditSensorLimit(0d, lOldUnitType));
							#region Local Setter functions for Variables.
							lServRet = put_float_value(producerContext, __ddc__item_id(754), 0u, 0.0054963);
							lServRet = put_float_value(producerContext, __ddc__item_id(755), 0u, 6.7556e-06);
							lServRet = put_float_value(producerContext, __ddc__item_id(756), 0u, 0d);
							lServRet = put_float_value(producerContext, __ddc__item_id(757), 0u, 100d);
							#endregion
							break;
						case 65534:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, 0d, 2500d);
							break;
						case 134:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, 40d, 1820d);
							break;
						case 135:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, 0d, 2315d);
							break;
						case 65527:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, 0d, 2315d);
							break;
						case 136:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -270d, 1000d);
							break;
						case 137:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -210d, 1200d);
							break;
						case 138:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -270d, 1372d);
							break;
						case 143:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -200d, 900d);
							break;
						case 139:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -270d, 1300d);
							break;
						case 140:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -50d, 1768d);
							break;
						case 141:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -50d, 1768d);
							break;
						case 142:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -270d, 400d);
							break;
						case 144:
							lServRet = PutPostEditSensorLimits(producerContext, lOldUnitType, -200d, 600d);
							break;
						case 104:
							#region Local Getter & Setter functions for Variables.
							// These types write their limits directly, without unit conversion.
							// They set item 694 to the same unit value that the first switch
							// forces for the type.
							lServRet = put_float_value(producerContext, __ddc__item_id(228), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), 10d);
							lServRet = put_float_value(producerContext, __ddc__item_id(228), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), 400d);
							lServRet = put_unsigned_value(producerContext, __ddc__item_id(694), 0u, 1281u);
							#endregion
							break;
						case 65528:
							#region Local Getter & Setter functions for Variables.
							lServRet = put_float_value(producerContext, __ddc__item_id(228), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), 10d);
							lServRet = put_float_value(producerContext, __ddc__item_id(228), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), 2000d);
							lServRet = put_unsigned_value(producerContext, __ddc__item_id(694), 0u, 1281u);
							#endregion
							break;
						case 103:
							#region Local Getter & Setter functions for Variables.
							lServRet = put_float_value(producerContext, __ddc__item_id(228), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), -20d);
							lServRet = put_float_value(producerContext, __ddc__item_id(228), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), 100d);
							lServRet = put_unsigned_value(producerContext, __ddc__item_id(694), 0u, 1243u);
							#endregion
							break;
						default:
							break;
					}
				}

				#region Local Getter & Setter functions for Variables.
				// Status values are read after all limit writes and are checked below against the
				// old and new sensor types.
				lServRet = get_unsigned_value(producerContext, __ddc__item_id(811), 0u, ref lStatusConfHigh);
				lServRet = get_unsigned_value(producerContext, __ddc__item_id(818), 0u, ref lStatusConfLow);
				lServRet = get_unsigned_value(producerContext, __ddc__item_id(825), 0u, ref lStatusRefHigh);
				lServRet = get_unsigned_value(producerContext, __ddc__item_id(832), 0u, ref lStatusRefLow);
				lServRet = get_unsigned_value(producerContext, __ddc__item_id(839), 0u, ref lStatusWarnHigh);
				lServRet = get_unsigned_value(producerContext, __ddc__item_id(846), 0u, ref lStatusWarnLow);
				#endregion

				if (lOldSensorType == 127)
				{
					#region Local Setter functions for Variables.
					// When leaving type 127, each status holding 1 or 2 is set to 0; other values
					// are kept.
					if (lStatusConfHigh == 1 || lStatusConfHigh == 2) put_unsigned_value(producerContext, __ddc__item_id(811), 0u, 0u);
					if (lStatusConfLow == 1 || lStatusConfLow == 2) put_unsigned_value(producerContext, __ddc__item_id(818), 0u, 0u);
					if (lStatusRefHigh == 1 || lStatusRefHigh == 2) put_unsigned_value(producerContext, __ddc__item_id(825), 0u, 0u);
					if (lStatusRefLow == 1 || lStatusRefLow == 2) put_unsigned_value(producerContext, __ddc__item_id(832), 0u, 0u);
					if (lStatusWarnHigh == 1 || lStatusWarnHigh == 2) put_unsigned_value(producerContext, __ddc__item_id(839), 0u, 0u);
					if (lStatusWarnLow == 1 || lStatusWarnLow == 2) put_unsigned_value(producerContext, __ddc__item_id(846), 0u, 0u);
					#endregion
				}
				if (lNewSensorType == 127)
				{
					#region Local Setter functions for Variables.
					// Both blocks test the values read above. If old and new are both 127,
					// statuses at 1, 2, 8 or 16 are all cleared.
					if (lStatusConfHigh == 8 || lStatusConfHigh == 16) put_unsigned_value(producerContext, __ddc__item_id(811), 0u, 0u);
					if (lStatusConfLow == 8 || lStatusConfLow == 16) put_unsigned_value(producerContext, __ddc__item_id(818), 0u, 0u);
					if (lStatusRefHigh == 8 || lStatusRefHigh == 16) put_unsigned_value(producerContext, __ddc__item_id(825), 0u, 0u);
					if (lStatusRefLow == 8 || lStatusRefLow == 16) put_unsigned_value(producerContext, __ddc__item_id(832), 0u, 0u);
					if (lStatusWarnHigh == 8 || lStatusWarnHigh == 16) put_unsigned_value(producerContext, __ddc__item_id(839), 0u, 0u);
					if (lStatusWarnLow == 8 || lStatusWarnLow == 16) put_unsigned_value(producerContext, __ddc__item_id(846), 0u, 0u);
					#endregion
				}

				// Saves the values written so far before any device transfer.
				save_on_exit(producerContext);

				if (requestIfSensorSelectionChanged == (byte)1)
				{
					#region Transmit with device feedback.
					// The unit items are sent first, and the limits and items 742, 743, 740 and
					// 741 are read afterwards, in this order. The results are then saved and sent
					// on exit.
					send_value(producerContext, __ddc__item_id(722), 0u);
					send_value(producerContext, __ddc__item_id(228), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX));
					lServRet = read_value(producerContext, __ddc__item_id(228), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0));
					lServRet = read_value(producerContext, __ddc__item_id(228), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100));
					lServRet = read_value(producerContext, __ddc__item_id(742), 0u);
					lServRet = read_value(producerContext, __ddc__item_id(743), 0u);
					lServRet = read_value(producerContext, __ddc__item_id(740), 0u);
					lServRet = read_value(producerContext, __ddc__item_id(741), 0u);
					save_on_exit(producerContext);
					send_on_exit(producerContext);
					#endregion
				}
			}
			catch(System.Threading.ThreadAbortException e)
			{
				// ResetAbort cancels the pending thread abort, so the finally block and the
				// rethrow below run; the abort ends up with the same flag as any other failure.
				System.Threading.Thread.ResetAbort();
				producerContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  " + e.Message);
			}
			catch(System.Exception e)
			{
				producerContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  " + e.Message);
			}
			finally
			{
				// Runs on success and on failure alike, before the aborting flag is checked.
				producerContext.TerminateMethod();
			}
			// The caller gets a generic exception without the original message, which went only to
			// EmitError.
			if (producerContext.m_Aborting)
			throw new Exception("Method Aborted !!!");
		}

		// Sensor types whose change keeps the configured range.
		private static bool IsPostEditTemperatureSensor(uint sensorType)
		{
			// Returns true for exactly the types in the two temperature-unit case groups of the
			// main method. Types 103, 104, 65528, 127 and unlisted values give false.
			switch (sensorType)
			{
				case 128:
				case 130:
				case 131:
				case 148:
				case 65523:
				case 65524:
				case 65525:
				case 65526:
				case 129:
				case 65522:
				case 65520:
				case 65521:
				case 132:
				case 133:
				case 65534:
				case 134:
				case 135:
				case 65527:
				case 136:
				case 137:
				case 138:
				case 143:
				case 139:
				case 140:
				case 141:
				case 142:
				case 144:
				case 65533:
				case 65532:
				case 65531:
					return true;
				default:
					return false;
			}
		}

		// Writes the lower and upper sensor limit, converted to the given unit.
		private static int PutPostEditSensorLimits(CDDMethodContext producerContext, uint unit, double lowerLimit, double upperLimit)
		{
			int lServRet;
			// The lower limit goes to EU_0 and the upper limit to EU_100 of item 228; only the
			// second call's return code is returned.
			lServRet = put_float_value(producerContext, __ddc__item_id(228), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ConvertPostEditSensorLimit(lowerLimit, unit));
			lServRet = put_float_value(producerContext, __ddc__item_id(228), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ConvertPostEditSensorLimit(upperLimit, unit));
			return lServRet;
		}

		// Converts a limit given in degree Celsius to Kelvin (1000), Fahrenheit (1002) or Rankine (1003),
		// rounded to two decimals; any other unit takes the value unchanged.
		private static double ConvertPostEditSensorLimit(double celsiusLimit, uint unit)
		{
			// The arithmetic runs in float, so converted results carry float precision.
			float lNewTemp = (float)celsiusLimit;
			int lNaturalRounding = 0;
			// Unit 1001 and any unlisted unit return the input unchanged and skip the rounding.
			switch (unit)
			{
				case 1000:
					lNewTemp += 273.15f;
					break;
				case 1002:
					lNewTemp=(lNewTemp*(9.0f/5.0f)+32);
					break;
				case 1003:
					lNewTemp=((lNewTemp+273.15f)*(9.0f/5.0f));
					break;
				default:
					return celsiusLimit;
			}
			// Rounds half away from zero to two decimals. Example: -200 in unit 1002 gives -328,
			// then -32800, and -32800.5 truncates to -32800, which gives -328.
			if(lNewTemp>=0)
			{
				lNewTemp *= (float)100;
				// The int cast truncates toward zero, so adding 0.5 here and subtracting it for
				// negatives rounds away from zero. Example: 850 in unit 1000 gives 1123.15, then
				// 112315.5, which truncates to 112315 and gives 1123.15.
				lNaturalRounding=(int)(lNewTemp + (float)(0.50000));
				lNewTemp=(float)lNaturalRounding/100;
			}
			else
			{
				lNewTemp *= (float)100;
				lNaturalRounding=(int)(lNewTemp - (float)(0.50000));
				lNewTemp=(float)lNaturalRounding/100;
			}
			// The float result is widened to double, so a value such as 1123.15 comes back as the
			// nearest float rather than the exact decimal.
			return lNewTemp;
		}

		//***************************************************************************
		#endregion
	}
}
