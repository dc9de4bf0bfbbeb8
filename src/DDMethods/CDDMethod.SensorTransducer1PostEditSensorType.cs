/*
 * Runs after the sensor type is edited. It reads the sensor type (item 638) and units code (item
 * 632), forces the units to Celsius, ohm or millivolt when they do not fit the type's group, and
 * clears items 629 and 719 when a calibration method is set and the type moved to another group.
 * While item 1822 reads 0, it writes the EU_0 and EU_100 range of item 219 from a per-type Celsius
 * table, converted by PostEditSensorType_RangeValue. It then clears limit states that conflict
 * with entering or leaving type 127, saves, and, only when item 1822 reads 1, sends the units and
 * reads the range items back.
 */
using System;
using System.Threading;
using DeviceDriver.Types;
using Types;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
		/// <summary>
		/// Every read and write goes through one CDDMethodContext, and any failure ends in an
		/// "Method Aborted !!!" exception after the context is terminated, so callers see an
		/// aborted method as a throw rather than a return value.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD14_method_post_edit_sensor_type_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			// The cast is outside the try, so a computation that is not a CProducerConsumer throws
			// InvalidCastException to the caller without reaching the abort handling or
			// TerminateMethod.
			DeviceDriver.AttributeComputation.CProducerConsumer me_proco = (DeviceDriver.AttributeComputation.CProducerConsumer)me; 
			CDDMethod.CDDMethodContext context = new CDDMethod.CDDMethodContext(me_proco, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE"); 
			try 
			{ 
				const uint UNITS_KELVIN = 1000;
				const uint UNITS_CELSIUS = 1001;
				const uint UNITS_FAHRENHEIT = 1002;
				const uint UNITS_RANKINE = 1003;
				const uint UNITS_PERCENT = 1342;
				const uint UNITS_MILLIVOLT = 1243;
				const uint UNITS_OHM = 1281;

				int result = 0;
				UInt32 sensor_type_val = 0;
				UInt32 current_sensor_type_val = 0;
				UInt32 previous_sensor_type_val = 0;
				UInt32 units_code = 0;
				UInt32 cal_method_val = 0;
				UInt32 cal_method_val_local = 0;
				UInt32 limit_state_1 = 0;
				UInt32 limit_state_2 = 0;
				UInt32 limit_state_3 = 0;
				UInt32 limit_state_4 = 0;
				UInt32 limit_state_5 = 0;
				UInt32 limit_state_6 = 0;
				byte update_flag = 0;

				// The flag selects the later branches: 0 recomputes the range, 1 sends the units
				// and reads values back, and any other value does neither.
				result = get_unsigned_value(context, __ddc__item_id(1822), 0 ,ref update_flag);

				result = get_unsigned_value(context, __ddc__item_id(638), 0,ref sensor_type_val);

				result = get_unsigned_value(context, __ddc__item_id(632), 0,ref units_code);

				// Percent counts as acceptable alongside the four temperature scales, so a
				// temperature-type sensor left in percent keeps its units.
				bool units_accepted = (units_code == UNITS_KELVIN)
					|| (units_code == UNITS_CELSIUS)
					|| (units_code == UNITS_FAHRENHEIT)
					|| (units_code == UNITS_RANKINE)
					|| (units_code == UNITS_PERCENT);

				// Cases are grouped by the units they need; any sensor type not listed here leaves
				// the units untouched.
				switch (sensor_type_val) 
				{
					case 128:
					case 129:
					case 130:
					case 131:
					case 132:
					case 133:
					case 148:
					case 65520:
					case 65521:
					case 65522:
					case 65523:
					case 65524:
					case 65525:
					case 65526:
					case 65531:
					case 65532:
					case 65533:
						if (!units_accepted)	/* Change units */
						{
							// The units are written both to item 632 and to the UNITS_INDEX member
							// of item 219, so the two stay consistent.
							result = put_unsigned_value(context, __ddc__item_id(632), 0 ,UNITS_CELSIUS);
							result = put_unsigned_value(context, __ddc__item_id(219), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), UNITS_CELSIUS);
						}
						break;

					case 134:
					case 135:
					case 136:
					case 137:
					case 138:
					case 139:
					case 140:
					case 141:
					case 142:
					case 143:
					case 144:
					case 65527:
					case 65534:
						if (!units_accepted)	/* Change units */
						{
							result = put_unsigned_value(context, __ddc__item_id(632), 0 ,UNITS_CELSIUS);
							result = put_unsigned_value(context, __ddc__item_id(219), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), UNITS_CELSIUS);
							// This group differs from the one above only in also writing 3 to item
							// 639 when the units are forced.
							result = put_unsigned_value(context, __ddc__item_id(639), 0 ,3);
						}
						break;

					case 104:
					case 65528:
						if (units_code != UNITS_OHM)
						{
							result = put_unsigned_value(context, __ddc__item_id(632), 0 ,UNITS_OHM);
							result = put_unsigned_value(context, __ddc__item_id(219), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), UNITS_OHM);
						}
						break;

					case 103:
						if (units_code != UNITS_MILLIVOLT)
						{
							result = put_unsigned_value(context, __ddc__item_id(632), 0 ,UNITS_MILLIVOLT);
							result = put_unsigned_value(context, __ddc__item_id(219), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), UNITS_MILLIVOLT);
							result = put_unsigned_value(context, __ddc__item_id(639), 0 ,3);
						}
						break;

					case 127:
						// Type 127 writes Celsius and item 639 unconditionally, even when the
						// units already read as Celsius.
						result = put_unsigned_value(context, __ddc__item_id(632), 0 ,UNITS_CELSIUS);
						result = put_unsigned_value(context, __ddc__item_id(219), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), UNITS_CELSIUS);
						result = put_unsigned_value(context, __ddc__item_id(639), 0 ,3);
						break;
				}

				// The sensor type is read again after the unit writes, and the previous type comes
				// from a separate item (728), so the reset decision compares old and new types.
				result = get_unsigned_value(context, __ddc__item_id(629), 0 ,ref cal_method_val);

				result = get_unsigned_value(context, __ddc__item_id(629), 0 ,ref cal_method_val_local);

				result = get_unsigned_value(context, __ddc__item_id(638), 0 ,ref current_sensor_type_val);

				result = get_unsigned_value(context, __ddc__item_id(728), 0 ,ref previous_sensor_type_val);

				// Calibration is only reset when a calibration method is set, so a value of 0 in
				// item 629 skips the whole check.
				if ( (cal_method_val > 0) || (cal_method_val_local > 0) )
				{
					bool reset_calibration;
					// A reset happens when the sensor type moves to a different group: the
					// temperature group, 103, 104/65528, or, in the last branch, a change
					// involving 127. For example, 128 to 65520 keeps the calibration, 104 to 65528
					// keeps it, and 103 to 128 resets it.
					if (PostEditSensorType_IsTemperatureSensor(current_sensor_type_val))
						reset_calibration = !PostEditSensorType_IsTemperatureSensor(previous_sensor_type_val);
					else if (current_sensor_type_val == 103)
						reset_calibration = (previous_sensor_type_val != 103);
					else if ((current_sensor_type_val == 104) || (current_sensor_type_val == 65528))
						reset_calibration = (previous_sensor_type_val != 104) && (previous_sensor_type_val != 65528);
					else
						reset_calibration = (current_sensor_type_val == 127) || (previous_sensor_type_val == 127);

					if (reset_calibration)
					{
						put_unsigned_value(context, __ddc__item_id(629), 0 ,0);
						put_unsigned_value(context, __ddc__item_id(719), 0 ,0);
					}
				}

				// set_temperature_range starts true, and only the table cases leave it true. The
				// 103, 104 and 65528 cases write fixed EU values and the units of item 603
				// themselves, and the default writes nothing.
				if ( update_flag == 0 ) 
				{
					bool set_temperature_range = true;
					double range_low = 0;
					double range_high = 0;

					switch (sensor_type_val) 
					{
						case 128:
						case 130:
						case 65524:
							range_low = -200;
							range_high = 850;
							break;

						case 131:
							range_low = -200;
							range_high = 500;
							break;

						case 148:
							range_low = -200;
							range_high = 250;
							break;

						case 65523:
							range_low = -200;
							range_high = 1100;
							break;

						case 65525:
							range_low = -175;
							range_high = 200;
							break;

						case 65526:
							range_low = -200;
							range_high = 200;
							break;

						case 129:
							range_low = -200;
							range_high = 510;
							break;

						case 65522:
							range_low = -100;
							range_high = 700;
							break;

						case 65520:
							range_low = -60;
							range_high = 250;
							break;

						case 65521:
							range_low = -60;
							range_high = 150;
							break;

						case 132:
							range_low = -70;
							range_high = 270;
							break;

						case 133:
							range_low = 4294967295.0;
							range_high = -1000000000.0;
							break;

						case 65531:
						case 65532:
						case 65533:
							range_low = 0;
							range_high = 100;
							break;

						case 65534:
							range_low = 0;
							range_high = 2500;
							break;

						case 134:
							range_low = 40;
							range_high = 1820;
							break;

						case 135:
						case 65527:
							range_low = 0;
							range_high = 2315;
							break;

						case 136:
							range_low = -270;
							range_high = 1000;
							break;

						case 137:
							range_low = -210;
							range_high = 1200;
							break;

						case 138:
							range_low = -270;
							range_high = 1372;
							break;

						case 143:
							range_low = -200;
							range_high = 900;
							break;

						case 139:
							range_low = -270;
							range_high = 1300;
							break;

						case 140:
						case 141:
							range_low = -50;
							range_high = 1768;
							break;

						case 142:
							range_low = -270;
							range_high = 400;
							break;

						case 144:
							range_low = -200;
							range_high = 600;
							break;

						case 104:
							result = put_float_value(context, __ddc__item_id(219), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), 10.0);
							result = put_float_value(context, __ddc__item_id(219), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), 400.0);
							result = put_unsigned_value(context, __ddc__item_id(603), 0 ,UNITS_OHM);
							set_temperature_range = false;
							break;

						case 65528:
							result = put_float_value(context, __ddc__item_id(219), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), 10.0);
							result = put_float_value(context, __ddc__item_id(219), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), 2000.0);
							result = put_unsigned_value(context, __ddc__item_id(603), 0 ,UNITS_OHM);
							set_temperature_range = false;
							break;

						case 103:
							result = put_float_value(context, __ddc__item_id(219), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), -20.0);
							result = put_float_value(context, __ddc__item_id(219), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), 100.0);
							result = put_unsigned_value(context, __ddc__item_id(603), 0 ,UNITS_MILLIVOLT);
							set_temperature_range = false;
							break;

						default:
							set_temperature_range = false;
							break;
					}

					if (set_temperature_range)
					{
						// units_code still holds the value read before any units were forced.
						// RangeValue returns the Celsius figure unchanged for every code except
						// Kelvin, Fahrenheit and Rankine, so forced Celsius units still get
						// Celsius limits. Example: type 128 with Fahrenheit units writes -328.00
						// and about 1562.00.
						result = put_float_value(context, __ddc__item_id(219), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), PostEditSensorType_RangeValue(range_low, units_code));
						result = put_float_value(context, __ddc__item_id(219), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), PostEditSensorType_RangeValue(range_high, units_code));

						// Three types also get limits on further items. Each pair is written as
						// high then low, using the same converted values as EU_100 and EU_0, and
						// 65532 and 65533 also get fixed constants on items 664 to 667.
						switch (sensor_type_val)
						{
							case 65531:
								result = put_float_value(context, __ddc__item_id(662), 0, PostEditSensorType_RangeValue(range_high, units_code));
								result = put_float_value(context, __ddc__item_id(663), 0, PostEditSensorType_RangeValue(range_low, units_code));
								break;

							case 65533:
								result = put_float_value(context, __ddc__item_id(668), 0, PostEditSensorType_RangeValue(range_high, units_code));
								result = put_float_value(context, __ddc__item_id(669), 0, PostEditSensorType_RangeValue(range_low, units_code));
								result = put_float_value(context, __ddc__item_id(664), 0, 0.00428);
								result = put_float_value(context, __ddc__item_id(665), 0, -6.2032e-07);
								result = put_float_value(context, __ddc__item_id(666), 0, 8.5154e-10);
								result = put_float_value(context, __ddc__item_id(667), 0, 100.0);
								break;

							case 65532:
								result = put_float_value(context, __ddc__item_id(668), 0, PostEditSensorType_RangeValue(range_high, units_code));
								result = put_float_value(context, __ddc__item_id(669), 0, PostEditSensorType_RangeValue(range_low, units_code));
								result = put_float_value(context, __ddc__item_id(664), 0, 0.0054963);
								result = put_float_value(context, __ddc__item_id(665), 0, 6.7556e-06);
								result = put_float_value(context, __ddc__item_id(666), 0, 0.0);
								result = put_float_value(context, __ddc__item_id(667), 0, 100.0);
								break;
						}
					}
				}

				// All six limit states are read before either clearing block. The blocks test
				// disjoint values (1 or 2 against 8 or 16), so clearing in the first block cannot
				// change what the second one sees.
				result = get_unsigned_value(context, __ddc__item_id(811), 0 ,ref limit_state_1);
				result = get_unsigned_value(context, __ddc__item_id(818), 0 ,ref limit_state_2);
				result = get_unsigned_value(context, __ddc__item_id(825), 0 ,ref limit_state_3);
				result = get_unsigned_value(context, __ddc__item_id(832), 0 ,ref limit_state_4);
				result = get_unsigned_value(context, __ddc__item_id(839), 0 ,ref limit_state_5);
				result = get_unsigned_value(context, __ddc__item_id(846), 0 ,ref limit_state_6);

				// Entering type 127 clears states 1 and 2, and leaving it clears states 8 and 16.
				// If both current and previous are 127, both blocks run.
				if ( current_sensor_type_val == 127 )
				{
					if ((limit_state_1 == 1) || (limit_state_1 == 2))
						put_unsigned_value(context, __ddc__item_id(811), 0 ,0);
					if ((limit_state_2 == 1) || (limit_state_2 == 2))
						put_unsigned_value(context, __ddc__item_id(818), 0 ,0);
					if ((limit_state_3 == 1) || (limit_state_3 == 2))
						put_unsigned_value(context, __ddc__item_id(825), 0 ,0);
					if ((limit_state_4 == 1) || (limit_state_4 == 2))
						put_unsigned_value(context, __ddc__item_id(832), 0 ,0);
					if ((limit_state_5 == 1) || (limit_state_5 == 2))
						put_unsigned_value(context, __ddc__item_id(839), 0 ,0);
					if ((limit_state_6 == 1) || (limit_state_6 == 2))
						put_unsigned_value(context, __ddc__item_id(846), 0 ,0);
				}

				if ( previous_sensor_type_val == 127 )
				{
					if ((limit_state_1 == 8) || (limit_state_1 == 16))
						put_unsigned_value(context, __ddc__item_id(811), 0 ,0);
					if ((limit_state_2 == 8) || (limit_state_2 == 16))
						put_unsigned_value(context, __ddc__item_id(818), 0 ,0);
					if ((limit_state_3 == 8) || (limit_state_3 == 16))
						put_unsigned_value(context, __ddc__item_id(825), 0 ,0);
					if ((limit_state_4 == 8) || (limit_state_4 == 16))
						put_unsigned_value(context, __ddc__item_id(832), 0 ,0);
					if ((limit_state_5 == 8) || (limit_state_5 == 16))
						put_unsigned_value(context, __ddc__item_id(839), 0 ,0);
					if ((limit_state_6 == 8) || (limit_state_6 == 16))
						put_unsigned_value(context, __ddc__item_id(846), 0 ,0);
				}
				// Saving happens whatever the flag is, so the local edits persist even when
				// nothing is sent.
				save_on_exit(context);

				if ( update_flag == 1 ) 
				{
					// The units are sent first, so the range and items 650 to 653 are read back
					// after the units change has been applied. They are then saved and sent again
					// on exit.
					send_value(context, __ddc__item_id(632), 0);
					send_value(context, __ddc__item_id(219), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX));
					result = read_value(context, __ddc__item_id(219), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0));
					result = read_value(context, __ddc__item_id(219), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100));
					result = read_value(context, __ddc__item_id(652), 0);
					result = read_value(context, __ddc__item_id(653), 0);
					result = read_value(context, __ddc__item_id(650), 0);
					result = read_value(context, __ddc__item_id(651), 0);
					save_on_exit(context);
					send_on_exit(context);
				}
			} 

			catch (System.Threading.ThreadAbortException ex) 
			{ 
				// ResetAbort stops the runtime from rethrowing the abort at the end of this catch,
				// which lets finally and the rethrow below run normally. C# requires this more
				// specific catch to come before the general one.
				System.Threading.Thread.ResetAbort(); 
				context.m_Aborting = true; 
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  " + ex.Message); 
			} 
			catch (Exception ex) 
			{ 
				context.m_Aborting = true; 
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  " + ex.Message); 
			} 
			finally 
			{ 
				// TerminateMethod runs on success, abort and error alike, before any exception is
				// raised.
				context.TerminateMethod(); 
			} 
			// The flag is checked after finally, so the context is already terminated when the
			// generic exception replaces the original one.
			if (context.m_Aborting) 
			{ 
				throw new Exception("Method Aborted !!!"); 
			} 
		}

		/// <summary>
		/// Returns true for exactly the 30 codes that make up the first two groups of the units
		/// switch, so the calibration check and the units forcing agree on which types belong to
		/// this group.
		/// </summary>
		private static bool PostEditSensorType_IsTemperatureSensor(uint sensor_type)
		{
			switch (sensor_type)
			{
				case 128:
				case 129:
				case 130:
				case 131:
				case 132:
				case 133:
				case 134:
				case 135:
				case 136:
				case 137:
				case 138:
				case 139:
				case 140:
				case 141:
				case 142:
				case 143:
				case 144:
				case 148:
				case 65520:
				case 65521:
				case 65522:
				case 65523:
				case 65524:
				case 65525:
				case 65526:
				case 65527:
				case 65531:
				case 65532:
				case 65533:
				case 65534:
					return true;
				default:
					return false;
			}
		}

		/* Converts a Celsius range value to the given units, rounded to two decimals */
		private static double PostEditSensorType_RangeValue(double celsius_val, uint units_code)
		{
			// The arithmetic is in float, so a converted value such as 73.15 (from -200 °C in
			// Kelvin) comes back widened to double with float imprecision in its low digits.
			float EU_val = (float)celsius_val;
			long convert_temp = 0;
			switch (units_code)
			{
				case 1000:	/* Kelvin */
					EU_val += 273.15f;
					break;
				case 1002:	/* Fahrenheit */
					EU_val = EU_val * 1.8f + 32f;
					break;
				case 1003:	/* Rankine */
					EU_val = (EU_val + 273.15f) * 1.8f;
					break;
				// Celsius, percent and any other code return the input untouched, without the
				// two-decimal rounding below.
				default:
					return celsius_val;
			}
			// Rounds half away from zero to two decimals, because the integer cast truncates toward
			// zero. Example: -200 °C in Fahrenheit is -328.0, times 100 is -32800, minus 0.5
			// truncates to -32800, giving -328.00; 850 °C in Kelvin is 1123.15, which comes out as
			// 1123.15.
			if (EU_val >= 0.0f)
			{
				EU_val *= 100;
				convert_temp = (long)(EU_val + 0.5f);
				EU_val = convert_temp / 100.0f;
			}
			else
			{
				EU_val *= 100;
				convert_temp = (long)(EU_val - 0.5f);
				EU_val = convert_temp / 100.0f;
			}
			return EU_val;
		}
    } // CDDMethod
} // namespace
