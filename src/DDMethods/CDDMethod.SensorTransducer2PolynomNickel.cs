/*
 * Runs an interactive setup for a polynomial nickel sensor on a transducer block, sending every
 * prompt, read and write through DD builtins that share one CDDMethodContext. The steps run top to
 * bottom and are gated by abort_wizard. iset2auto decides whether either exit path offers to put
 * the resource block back into auto mode. block_mode first holds the resource block mode and is
 * then reused to hold each menu choice. Any exception in the body is caught and marks the context
 * as aborting. After TerminateMethod runs in finally, that mark becomes a thrown exception.
 */
using System;
using System.Threading;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		#region Class Members
		/// <summary>
		/// Guided setup for a polynomial nickel RTD. It runs in order: put the resource block out
		/// of service, check the sensor type, write the unit, take R0, A, B and C and the measuring
		/// range, write them on confirmation, then optionally return the block to auto. abort_wizard is
		/// the cancel flag, not a mode: any nonzero value skips the later steps and ends in the
		/// discard path.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD8_method_polynom_nickel_cil_method_definition_attr( AttributeComputation.CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			#region Variables declaration
			// Every builtin call below takes DDMethodCtx. Its m_Aborting flag, set only in the
			// catch clauses here, decides whether the method throws after TerminateMethod.
			AttributeComputation.CProducerConsumer comp = me;
			CDDMethodContext DDMethodCtx = new CDDMethodContext( comp, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_NICKEL");
			// block_mode is overwritten by every select_from_menu call, so once the first mode
			// check is done it only ever holds the latest menu position. actual_mode is used only
			// for the auto-mode check in the discard path.
			byte block_mode=0x00,
				actual_mode=0x00;
			int iErrorStatus = 0;
			byte	abort_wizard=0;
			// Counts passes of a mode-polling loop. Each loop resets it to 0 and stops at 15.
			short iCntCheck;
			// Set to 1 only when the user answers Yes to the out-of-service prompt, even if the
			// block turns out to be out of service already. If the block was already out of
			// service at the first check, it stays 0 and no return-to-auto offer is made at the
			// end.
			byte	iset2auto=0;
			// Compared with and written as 65532, the value this method uses for the polynomial
			// nickel choice.
			ushort sensor_type = 0;
			ushort units_index = 0;
			float mrr_minimum;
			float mrr_maximum;
			float mrr_value;
			float coefficient_R0 = 0.0f;
			float coefficient_A = 0.0f;
			float coefficient_B = 0.0f;
			float coefficient_C = 0.0f;
			// Single-element id lists of zero, passed as the text and help arguments of the
			// prompts.
			uint[] iStartText = new uint[1];
			uint[] iHelpTopic = new uint[1];
			// Scratch item and member id pair for whichever variable the next builtin addresses.
			// Each step reloads both before using them, so no value carries over between steps.
			uint[] attribIndex0 = new uint[1];
			uint[] memberIndex0 = new uint[1];
			uint[] attribIndex1 = new uint[2];
			uint[] memberIndex1 = new uint[2];
			uint returncode = 0;
			// uTemp holds the polled ACTUAL mode while waiting for out of service; uTemp1 holds it
			// while waiting for auto.
			uint uTemp = 0;
			uint uTemp1 = 0;
			#endregion
			try
			{
				#region Constant Assignmets
				iStartText [0] = 0;
				iHelpTopic [0] = 0;
				iset2auto = 0;
				abort_wizard = 0;
				mrr_value = 0.0f;
				mrr_minimum = 0.0f;
				mrr_maximum = 0.0f;
				#endregion
				//------------------------------ Method introduction---------------------------
				iErrorStatus = get_acknowledgement(DDMethodCtx, "Welcome to the setup wizard. This wizard will guide you through the configuration of the required parameters for a measurement that uses the \"RTD- Polynomial Nickel\" sensor type.\r\n        ", iStartText, iHelpTopic, 0 );
				// Each builtin returns 0 on success. A nonzero status goes to method_abort with
				// the same message, and this check follows almost every call below.
				if (iErrorStatus != 0)
				{
					method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				//---------------------------Resource Block mode check------------------------
				attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  RESOURCE_BLOCK*/ 222);
				// The ACTUAL member of the resource block mode is read with read_value before
				// get_unsigned_value copies it into block_mode.
				memberIndex0[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				iErrorStatus = read_value(DDMethodCtx, attribIndex0[0],memberIndex0[0]);
				if (iErrorStatus != 0)
				{
					method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				iErrorStatus = get_unsigned_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], ref block_mode);
				if (iErrorStatus != 0)
				{
					method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				block_mode = (byte)(block_mode & 0xFF);
				if (iErrorStatus != 0)
				{
					method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// 0x80 is the value this method writes to TARGET for out of service and waits for
				// in ACTUAL. If ACTUAL already equals it, the whole prompt is skipped and
				// iset2auto stays 0.
				if (block_mode != 0x80)
				{
					// The choice overwrites block_mode. The switch treats 1 as the first item
					// (Yes) and 2 as the second (No); any other value matches no case and leaves
					// both flags unchanged.
					iErrorStatus = select_from_menu(DDMethodCtx, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", iStartText, iHelpTopic, 0, "Yes;No", ref block_mode);
					if (iErrorStatus != 0)
					{
						method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					switch (block_mode)
					{
						case 1:
							iErrorStatus = display_message(DDMethodCtx, "\r\n        Reading actual mode....\r\n        ", iStartText, iHelpTopic, 0);
							if (iErrorStatus != 0)
							{
								method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							// The mode is read again after the Yes, so the TARGET write below
							// depends on the current ACTUAL value rather than the one read before
							// the prompt.
							attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  RESOURCE_BLOCK*/ 222);
							memberIndex0[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							iErrorStatus = read_value(DDMethodCtx, attribIndex0[0],memberIndex0[0]);
							if (iErrorStatus != 0)
							{
								method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							iErrorStatus = get_unsigned_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], ref block_mode);
							if (iErrorStatus != 0)
							{
								method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							block_mode = (byte)(block_mode & 0xFF);
							if (iErrorStatus != 0)
							{
								method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							if (block_mode != 0x80)
							{
								// TARGET is set to 0x80 and then sent on its own with send_value.
								// The loop that follows watches ACTUAL rather than TARGET, because
								// ACTUAL is what shows that the block has switched.
								attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  RESOURCE_BLOCK*/ 222);
								memberIndex0[0] = __ddc__member_id(eUsedMemberIds.TARGET);
								iErrorStatus = put_unsigned_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], (uint)0x80);
								if (iErrorStatus != 0)
								{
									method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								iErrorStatus = display_message(DDMethodCtx, "Sending OOS mode to device...\r\n        ", iStartText, iHelpTopic, 0);
								if (iErrorStatus != 0)
								{
									method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								iErrorStatus = send_value(DDMethodCtx, attribIndex0[0],memberIndex0[0]);
								if (iErrorStatus != 0)
								{
									method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								// Each pass counts, rereads ACTUAL and waits with delayfor(1)
								// before the exit test. For example, if ACTUAL reads 0x80 on the
								// third pass, iCntCheck is 3, the loop ends and the Completed
								// message is shown.
								iCntCheck = 0;
								do
								{
									iCntCheck ++;
									attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  RESOURCE_BLOCK*/ 222);
									memberIndex0[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
									iErrorStatus = read_value(DDMethodCtx, attribIndex0[0],memberIndex0[0]);
									if (iErrorStatus != 0)
									{
										method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									iErrorStatus = get_unsigned_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], ref uTemp);
									if (iErrorStatus != 0)
									{
										method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									// Keeps only the low byte of the mode value, so a read of
									// 0x0180 compares as 0x80.
									uTemp = (uTemp & 0xFF);
									iErrorStatus = delayfor(DDMethodCtx, 1, "Checking device...\r\n        ", iStartText, iHelpTopic, 0);
									if (iErrorStatus != 0)
									{
										method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
								} while ((uTemp != 0x80) && (iCntCheck < 15));
								// A count of 15 is treated as a timeout. abort_wizard is set, so
								// every later step is skipped and the discard path runs. Because
								// iset2auto is still set to 1 below, that path also offers auto
								// mode.
								if (iCntCheck == 15)
								{
									iErrorStatus = get_acknowledgement(DDMethodCtx, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", iStartText, iHelpTopic, 0);
									if (iErrorStatus != 0)
									{
										method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									abort_wizard = 1;
								}
								else
								{
									iErrorStatus = get_acknowledgement(DDMethodCtx, "Completed:\r\n        Block is set to out of service mode.\r\n        ", iStartText, iHelpTopic, 0);
									if (iErrorStatus != 0)
									{
										method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
								}
							}
							else
							{
								iErrorStatus = get_acknowledgement(DDMethodCtx, "Completed:\r\n        Block was already in out of service mode.\r\n        ", iStartText, iHelpTopic, 0);
							}
							// Set after both inner branches, including the timeout branch, so any
							// run where the user said Yes offers auto mode at the end.
							iset2auto = 1;
							break;
						// No cancels the wizard with iset2auto still 0, so the discard path asks
						// nothing about auto mode.
						case 2:
							abort_wizard = 1;
							break;
					}
				}
				//-------------------------------Check sensor type------------------------
				if (abort_wizard == 0)
				{
					// The sensor type is fetched from member 0 with get_unsigned_value alone; no
					// read_value comes before it.
					attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  TRANSDUCER_BLOCK*/ 728);
					memberIndex0[0] = 0;
					iErrorStatus = get_unsigned_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], ref sensor_type);
					if (iErrorStatus != 0)
					{
						method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// Any sensor type other than 65532, 0 included, leads to the offer to switch.
					if (sensor_type != 65532)
					{
						iErrorStatus = select_from_menu(DDMethodCtx, "The selected sensor type is not \"RTD- Polynomial Nickel\". Do you want to set the sensor type to \"RTD- Polynomial Nickel\".\r\n        Otherwise the wizard will abort.\r\n        ", iStartText, iHelpTopic, 0, "Yes;Abort wizard\r\n        ", ref block_mode);
						if (iErrorStatus != 0)
						{
							method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						switch (block_mode)
						{
							// 65532 is only set locally here and is not sent on its own. It goes
							// to the device together with the unit values through send_all_values
							// below.
							case 1:
								sensor_type = 65532;
								attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  TRANSDUCER_BLOCK*/ 728);
								memberIndex0[0] = 0;
								iErrorStatus = put_unsigned_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], sensor_type);
								break;
							case 2:
								abort_wizard = 1;
								break;
						}
					}
				}
				//----------------------------------Sel. Unit -------------------------------
				if (abort_wizard == 0)
				{
					// Menu positions 1 to 4 map to unit codes, and the fifth item, Abort wizard,
					// falls to default. For example, choosing Fahrenheit (position 2) gives 1002,
					// and Kelvin (position 4) gives 1000.
					iErrorStatus = select_from_menu(DDMethodCtx, "Select unit: (primary value unit & sensor value unit) \r\n        ", attribIndex0, memberIndex0, 0, "Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Abort wizard\r\n        ", ref block_mode);
					if (iErrorStatus != 0)
					{
						method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					switch (block_mode)
					{
						case 1:
							units_index = 1001;
							break;
						case 2:
							units_index = 1002;
							break;
						case 3:
							units_index = 1003;
							break;
						case 4:
							units_index = 1000;
							break;
						// On abort, units_index is still 0 and the unit writes, the send and the
						// coefficient entry below are skipped; so are the range and write steps,
						// through the abort_wizard check further down.
						default:
							abort_wizard = 1;
							break;
					}
					if (abort_wizard == 0)
					{
						// The same code is written to the UNITS_INDEX member of PRIMARY_VALUE_UNIT
						// and to member 0 of SENSOR_VALUE_UNIT, so after this step both units
						// match.
						attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  TRANSDUCER_BLOCK.PRIMARY_VALUE_UNIT*/ 228);
						memberIndex0[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
						iErrorStatus = put_unsigned_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], units_index);
						if (iErrorStatus != 0)
						{
							method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  TRANSDUCER_BLOCK.SENSOR_VALUE_UNIT*/ 722);
						memberIndex0[0] = 0;
						iErrorStatus = put_unsigned_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], units_index);
						if (iErrorStatus != 0)
						{
							method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// Sends every value set so far, the sensor type included, before any
						// coefficient is asked for.
						iErrorStatus = send_all_values(DDMethodCtx);
						if (iErrorStatus != 0)
						{
							method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					//----------------Edit R0-------------
					do
					{
						// The R0 prompt repeats until the value lies in the inclusive range 40 to
						// 1050. For example, 1050.5 is rejected and 1050 is accepted.
						// coefficient_R0 starts at 0.0, so it is always in the prompt's local
						// value until the user changes it.
						iErrorStatus = edit_local_value(DDMethodCtx, "\r\n        Enter polynomial nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", iStartText, iStartText, 0, "poly_nickel_R0", ref coefficient_R0);
						if (iErrorStatus != 0)
						{
							method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						if (coefficient_R0 < 40.0f || coefficient_R0 > 1050.0f)
						{
							iErrorStatus = get_acknowledgement(DDMethodCtx, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", iStartText, iHelpTopic, 0);
							if (iErrorStatus != 0)
							{
								method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						}
					} while (coefficient_R0 < 40.0f || coefficient_R0 > 1050.0f);
					//------------Edit A------------
					iErrorStatus = edit_local_value(DDMethodCtx, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", iStartText, iStartText, 0, "poly_nickel_A", ref coefficient_A);
					if (iErrorStatus != 0)
					{
						method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// B is the only coefficient that is checked, and only against exact zero. A
					// and C accept any value, and a tiny B such as 1E-30 passes.
					do
					{
						//------------Edit B------------
						iErrorStatus = edit_local_value(DDMethodCtx, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", iStartText, iStartText, 0, "poly_nickel_B", ref coefficient_B);
						if (iErrorStatus != 0)
						{
							method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// This is an exact float comparison. -0.0 also equals 0 here, so it is
						// rejected too.
						if (coefficient_B == 0)
						{
							iErrorStatus = get_acknowledgement(DDMethodCtx, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", iStartText, iHelpTopic, 0);
							if (iErrorStatus != 0)
							{
								method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						}
					} while (coefficient_B == 0);
					//------------Edit C------------
					iErrorStatus = edit_local_value(DDMethodCtx, "\r\n        Enter coefficient C:\r\n        ", iStartText, iStartText, 0, "poly_nickel_C", ref coefficient_C);
					if (iErrorStatus != 0)
					{
						method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					}
					// Reached with abort_wizard nonzero only when the unit menu was aborted. That case
					// takes the else branch below.
					if (abort_wizard == 0)
					{
						//----------Edit Measurement Range minimum---
						iErrorStatus = edit_local_value(DDMethodCtx, "\r\n        Enter measurement range minimum value:\r\n        ", iStartText, iStartText, 0, "meas_range_minimum", ref mrr_minimum);
						// The range minimum and maximum are entered without any bound or ordering
						// check in this code.
						if (iErrorStatus != 0)
						{
							method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//----------Edit Measurement Range maximum---
						iErrorStatus = edit_local_value(DDMethodCtx, "\r\n        Enter measurement range maximum value:\r\n        ", iStartText, iStartText, 0, "meas_range_maximum", ref mrr_maximum);
						if (iErrorStatus != 0)
						{
							method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// The summary prints each value through __ddc__ToString with an empty
						// format, listing the maximum before the minimum. Yes (1) writes the data
						// and No (2) sets the cancel flag.
						iErrorStatus = select_from_menu(DDMethodCtx, "\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(coefficient_R0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(coefficient_A, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(coefficient_B, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(coefficient_C, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(mrr_maximum, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(mrr_minimum, "") + "\r\n        Do you want to write this data to the device?\r\n        ", attribIndex0, memberIndex0, 0, "Yes;No", ref block_mode);
						if (iErrorStatus != 0)
						{
							method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						switch (block_mode)
						{
							case 1:
								// The writes go in the order R0, A, B, C, range maximum, range
								// minimum. Each is set locally with put_float_value, and all of
								// them leave for the device together in the send_all_values call
								// after the last one.
								attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  TRANSDUCER_BLOCK.POLY_NICKEL_R0*/ 757);
								memberIndex0[0] = 0;
								iErrorStatus = put_float_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], coefficient_R0);
								if (iErrorStatus != 0)
								{
									method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  TRANSDUCER_BLOCK.POLY_NICKEL_A*/ 754);
								memberIndex0[0] = 0;
								iErrorStatus = put_float_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], coefficient_A);
								if (iErrorStatus != 0)
								{
									method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  TRANSDUCER_BLOCK.POLY_NICKEL_B*/ 755);
								memberIndex0[0] = 0;
								iErrorStatus = put_float_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], coefficient_B);
								if (iErrorStatus != 0)
								{
									method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  TRANSDUCER_BLOCK.POLY_NICKEL_C*/ 756);
								memberIndex0[0] = 0;
								iErrorStatus = put_float_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], coefficient_C);
								if (iErrorStatus != 0)
								{
									method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  TRANSDUCER_BLOCK.TB_MEASUREMENT_RANGE_MAX*/ 758);
								memberIndex0[0] = 0;
								iErrorStatus = put_float_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], mrr_maximum);
								if (iErrorStatus != 0)
								{
									method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  TRANSDUCER_BLOCK.TB_MEASUREMENT_RANGE_MIN*/ 759);
								memberIndex0[0] = 0;
								iErrorStatus = put_float_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], mrr_minimum);
								if (iErrorStatus != 0)
								{
									method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								iErrorStatus = send_all_values(DDMethodCtx);
								if (iErrorStatus != 0)
								{
									method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								iErrorStatus = display_message(DDMethodCtx, "All data has been sent to the device.", iStartText, iHelpTopic, 0);
								break;
							case 2:
								abort_wizard = 1;
								break;
						}
						// Still 0 here only when the user chose Yes to writing the data.
						if (abort_wizard == 0)
						{
							// The return to auto mode is offered only when the user accepted the
							// out-of-service step earlier.
							if (iset2auto != 0)
							{
								//---------------------------Resource Block mode check------------------------
								iErrorStatus = select_from_menu(DDMethodCtx, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", iStartText, iHelpTopic, 0, "Yes;No", ref block_mode);
								if (iErrorStatus != 0)
								{
									method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								switch (block_mode)
								{
									case 1:
										iErrorStatus = display_message(DDMethodCtx, "\r\n        Reading actual mode....\r\n        ", iStartText, iHelpTopic, 0);
										if (iErrorStatus != 0)
										{
											method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  RESOURCE_BLOCK*/ 222);
										memberIndex0[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
										iErrorStatus = read_value(DDMethodCtx, attribIndex0[0],memberIndex0[0]);
										if (iErrorStatus != 0)
										{
											method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										iErrorStatus = get_unsigned_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], ref uTemp1);
										if (iErrorStatus != 0)
										{
											method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										uTemp1 = (uTemp1 & 0xFF);
										if (iErrorStatus != 0)
										{
											method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										// 0x08 is the value this method writes to TARGET for auto
										// mode and waits for in ACTUAL. The sequence mirrors the
										// out-of-service one, with uTemp1 as the polled value.
										if (uTemp1 != 0x08)
										{
											attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  RESOURCE_BLOCK*/ 222);
											memberIndex0[0] = __ddc__member_id(eUsedMemberIds.TARGET);
											iErrorStatus = put_unsigned_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], (uint)0x08);
											if (iErrorStatus != 0)
											{
												method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											iErrorStatus = display_message(DDMethodCtx, "\r\n        Sending auto mode to device...\r\n        ", iStartText, iHelpTopic, 0);
											if (iErrorStatus != 0)
											{
												method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											iErrorStatus = send_value(DDMethodCtx, attribIndex0[0],memberIndex0[0]);
											if (iErrorStatus != 0)
											{
												method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											// Same 15-pass poll as before. For example, if ACTUAL
											// reads 0x08 on the first pass, the loop ends with
											// iCntCheck at 1.
											iCntCheck = 0;
											do
											{
												iCntCheck ++;
												attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  RESOURCE_BLOCK*/ 222);
												memberIndex0[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
												iErrorStatus = read_value(DDMethodCtx, attribIndex0[0],memberIndex0[0]);
												if (iErrorStatus != 0)
												{
													method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}
												iErrorStatus = get_unsigned_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], ref uTemp1);
												if (iErrorStatus != 0)
												{
													method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}
												uTemp1 = (uTemp1 & 0xFF);
												iErrorStatus = delayfor(DDMethodCtx, 1, "Checking device...\r\n        ", iStartText, iHelpTopic, 0);
												if (iErrorStatus != 0)
												{
													method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}
											} while ((uTemp1 != 0x08) && (iCntCheck < 15));
											if (iCntCheck == 15)
											{
												iErrorStatus = get_acknowledgement(DDMethodCtx, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", iStartText, iHelpTopic, 0);
												if (iErrorStatus != 0)
												{
													method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}
												// The data has already been sent at this point.
												// Setting the flag still sends the method into the
												// discard path after the success message. Since
												// iset2auto is still 1 there, auto mode is offered
												// again.
												abort_wizard = 1;
											}
											else
											{
												iErrorStatus = get_acknowledgement(DDMethodCtx, "Completed:\r\n        Block is set to auto mode.\r\n        ", iStartText, iHelpTopic, 0);
												if (iErrorStatus != 0)
												{
													method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}
											}
										}
										else
										{
											iErrorStatus = get_acknowledgement(DDMethodCtx, "Completed:\r\n        Block was already in auto mode.\r\n        ", iStartText, iHelpTopic, 0);
										}
										break;
									case 2:
										// Clearing iset2auto matters only if the discard path
										// runs; on this path abort_wizard stays 0, so that path is
										// skipped.
										iset2auto = 0;
										break;
								}
							}
							// The success message follows the auto-mode step whatever the user
							// chose there.
							iErrorStatus = get_acknowledgement(DDMethodCtx, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", iStartText, iHelpTopic, 0);
							if (iErrorStatus != 0)
							{
								method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						}
					}
					else
					{
						// Keeps the cancel flag set so the discard path below runs and the
						// return to auto mode is offered.
						abort_wizard = 1;
						iErrorStatus = get_acknowledgement(DDMethodCtx, "------------------------------------------------------------\r\n         Wizard cancelled by user.\r\n        ------------------------------------------------------------\r\n        ", iStartText, iHelpTopic, 0);
						if (iErrorStatus != 0)
						{
							method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
				}
				// The paths that reach this branch are: declining out of service, an
				// out-of-service timeout, aborting at the sensor type or unit menu, declining the
				// write, and an auto-mode timeout after the write.
				if (abort_wizard != 0)
				{
					//---------------------------Revert to original data
					discard_on_exit(DDMethodCtx);
					if (iErrorStatus != 0)
					{
						method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// Shown after discard_on_exit, whether or not earlier steps had already sent
					// values.
					iErrorStatus = get_acknowledgement(DDMethodCtx, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", iStartText, iHelpTopic, 0);
					if (iErrorStatus != 0)
					{
						method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// Uses the same prompt and sequence as the success path. It is offered
					// whenever the user accepted the out-of-service step, even when that step
					// timed out.
					if (iset2auto != 0)
					{
						//--------------------------------Set the block back to auto mode
						iErrorStatus = select_from_menu(DDMethodCtx, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", iStartText, iHelpTopic, 0, "Yes;No", ref block_mode);
						if (iErrorStatus != 0)
						{
							method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						switch (block_mode)
						{
							case 1:
								iErrorStatus = display_message(DDMethodCtx, "\r\n        Reading actual mode....\r\n        ", iStartText, iHelpTopic, 0);
								if (iErrorStatus != 0)
								{
									method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  RESOURCE_BLOCK*/ 222);
								memberIndex0[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
								iErrorStatus = read_value(DDMethodCtx, attribIndex0[0],memberIndex0[0]);
								if (iErrorStatus != 0)
								{
									method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								// The mode is read into actual_mode for this first check, while
								// the polling loop below uses uTemp1.
								iErrorStatus = get_unsigned_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], ref actual_mode);
								if (iErrorStatus != 0)
								{
									method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								actual_mode = (byte)(actual_mode & 0xFF);
								if (iErrorStatus != 0)
								{
									method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								if (actual_mode != 0x08)
								{
									attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  RESOURCE_BLOCK*/ 222);
									memberIndex0[0] = __ddc__member_id(eUsedMemberIds.TARGET);
									iErrorStatus = put_unsigned_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], (uint)0x08);
									if (iErrorStatus != 0)
									{
										method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									iErrorStatus = display_message(DDMethodCtx, "\r\n        Sending auto mode to device...\r\n        ", iStartText, iHelpTopic, 0);
									if (iErrorStatus != 0)
									{
										method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									iErrorStatus = send_value(DDMethodCtx, attribIndex0[0],memberIndex0[0]);
									if (iErrorStatus != 0)
									{
										method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									// Same 15-pass poll for auto mode, with a delayfor(1) pause on
									// each pass.
									iCntCheck = 0;
									do
									{
										iCntCheck ++;
										attribIndex0[0] = __ddc__item_id(/*Used ItemId's:  RESOURCE_BLOCK*/ 222);
										memberIndex0[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
										iErrorStatus = read_value(DDMethodCtx, attribIndex0[0],memberIndex0[0]);
										if (iErrorStatus != 0)
										{
											method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										iErrorStatus = get_unsigned_value(DDMethodCtx, attribIndex0[0], memberIndex0[0], ref uTemp1);
										if (iErrorStatus != 0)
										{
											method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										uTemp1 = (uTemp1 & 0xFF);
										iErrorStatus = delayfor(DDMethodCtx, 1, "Checking device...\r\n        ", iStartText, iHelpTopic, 0);
										if (iErrorStatus != 0)
										{
											method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
									} while ((uTemp1 != 0x08) && (iCntCheck < 15));
									if (iCntCheck == 15)
									{
										iErrorStatus = get_acknowledgement(DDMethodCtx, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", iStartText, iHelpTopic, 0);
										if (iErrorStatus != 0)
										{
											method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										abort_wizard = 1;
									}
									else
									{
										iErrorStatus = get_acknowledgement(DDMethodCtx, "Completed:\r\n        Block is set to auto mode.\r\n        ", iStartText, iHelpTopic, 0);
										if (iErrorStatus != 0)
										{
											method_abort(DDMethodCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
									}
								}
								else
								{
									iErrorStatus = get_acknowledgement(DDMethodCtx, "Completed:\r\n        Block was already in auto mode.\r\n        ", iStartText, iHelpTopic, 0);
								}
								break;
							case 2:
								abort_wizard = 1;
								break;
						}
					}
				}
			}
			catch(System.Threading.ThreadAbortException e)
			{
				// ResetAbort cancels the pending thread abort. Without it, the runtime would raise
				// the abort again at the end of this catch, and the code after finally would not
				// run.
				System.Threading.Thread.ResetAbort() ;
				// Marks the run as aborting so that the check after finally throws.
				DDMethodCtx.m_Aborting = true ;
				// Reports the caught exception's message, prefixed with the method name, through
				// the device interaction.
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_NICKEL:  " + e.Message );
			}
			catch(Exception e)
			{
				// must be the very last catch clause !!
				DDMethodCtx.m_Aborting = true ;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_NICKEL:  " + e.Message );
			}
			finally
			{
				// Runs on every exit, normal or exceptional, before the aborting check.
				DDMethodCtx.TerminateMethod();
			}
			// Either catch above sets m_Aborting. The error then leaves as a new Exception with a
			// fixed message, and the original message has already gone to EmitError.
			if (DDMethodCtx.m_Aborting)
				throw new Exception( "Method Aborted !!!" );
		}
		#endregion Class Members
		}
}
