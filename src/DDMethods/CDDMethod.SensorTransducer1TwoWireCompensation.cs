/*
 * Runs an interactive wizard that works out the loop resistance of a two-wire sensor connection
 * and can write it to the device as a compensation value. One static method does all the work
 * through builtins on a single CDDMethodContext: acknowledgements and menus for user input,
 * read_value and get_unsigned_value for device reads, and put/send calls for writes. Mode handling
 * brackets the calculation: item 213 is first moved toward out of service (0x80) and can be set
 * back to auto (8) at the end, each time polling its ACTUAL member up to 15 times. A byte
 * abort_flag carries a cancel from one step to the next, and the calculation and download stages
 * test it before running. The context is terminated in finally, and any caught exception ends in a
 * rethrown "Method Aborted !!!" exception.
 */
using System;
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		#region CLASS DEFINITION	// PUBLIC_______________________________________________________________________________________________		
		/// <summary>
		/// Entry point for the METHOD_CALC_2WIRE_COMP method: me supplies device access, while attr
		/// and OnOffl are only passed on to the method context. Returns normally on completion or
		/// on a user abort. Throws only after an exception was caught and the context was
		/// terminated.
		/// </summary>
		static internal void DDMethod_attrIdx_sensor_transducer_1_0_METHOD9_method_calc_2wire_comp_cil_method_definition_attr(CAttributeComputation me, 
                                                                                                                             eAttributeIdx attr, 
                                                                                                                             global::Types.eOnOfflineIdx OnOffl)
		{
			// The cast goes through object, so it compiles even when no static conversion exists
			// between the two types. If me is not a CProducerConsumer at run time, an
			// InvalidCastException is thrown before the try block and is not caught here.
			CProducerConsumer prod_cons = (CProducerConsumer)(object)me;

			// Every builtin call below takes this context. It is created outside the try so that
			// the catch blocks can set m_Aborting and finally can call TerminateMethod on it.
			CDDMethodContext l_DDMethodContext = new CDDMethodContext(prod_cons, attr, OnOffl, 
                                                                      "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CALC_2WIRE_COMP");
			try
			{
				// u_mode_actual is reused throughout: first it holds a mode byte read from the
				// device, then each menu choice, then the mode again. Each switch reads whatever
				// the call just before it wrote into it.
				byte				u_mode_actual = 0;
				// Holds only the result of the most recent builtin call and is checked right after
				// most calls.
				int					error_code = 0;
				// Nonzero means the user cancelled or a mode change failed. It is tested again at
				// the end to decide between the success and the discard paths.
				byte				abort_flag = 0;
				// A short used as the counter for both the mode-poll loops and the square-root
				// iteration.
				short				i = 0;
				
				// Set to 1 once the user agrees to the out-of-service switch. Only then is the
				// user offered a return to auto mode at the end.
				byte				offer_auto_mode = 0;
				// One-element id arrays passed to every dialog builtin. They stay 0 throughout, so
				// no device variable is tied to the dialogs.
				uint[]				dialog_item_ids = new uint[1];
				uint[]				dialog_member_ids = new uint[1];
				// Single-slot holders for the item and member id of the next device read or write;
				// they are overwritten before each use.
				uint[]				item_id_collector = new uint[1];
				uint[]				member_id_collector = new uint[1];

				// Receives the polled mode inside the wait loops, kept apart from u_mode_actual.
				uint				polled_mode = 0;

				// unit_sys is 1 for metric and 2 for inch/foot input. mat_type is 1–4 for copper,
				// silver, resistivity or conductivity. A value of 0 means no choice was made.
				byte				unit_sys = 0;
				byte				mat_type = 0;
				float				mat_Rp = 0;
				float				mat_conductivity = 0;
				// Cross-section in mm² that every resistance formula divides by. It stays 0 if no
				// dimension branch sets it.
				float				cable_area = 0;
				// Despite the name, this holds the radius: half the entered diameter, or the
				// square root of area/π.
				float				diameter = 0;
				// One-way cable length in metres; inch/foot input is converted before it is stored
				// here.
				float				length = 0;
				float				length_metric = 0;
				float				length_nautic = 0;
				float				diameter_metric = 0;
				float				diameter_nautic = 0;
				float				cable_area_metric = 0;
				float				cable_area_nautic = 0;
				// Resistance in ohms, one way until it is doubled at the download stage.
				float				R_total = 0;
				// Holds the dimension-input choice (1 AWG table, 2 profile, 3 diameter) as a
				// float; 0 means none was chosen.
				float				select_AWG = 0;

				// Scratch values: iter_2 is the Newton square-root guess, and iter_1 is the radius
				// converted from inches to millimetres.
				float				iter_1;
				float				iter_2;

				//init values
				dialog_item_ids[0] = 0;
				// Clears the dialog ids and choice flags, so a run always starts with no abort, no
				// units and no material chosen.
				dialog_member_ids[0] = 0;
				offer_auto_mode = 0;
				abort_flag = 0;
				unit_sys = 0;
				mat_type = 0;

				// The welcome screen must be acknowledged before any device access. A nonzero
				// result takes the method_abort call.
				error_code = get_acknowledgement(l_DDMethodContext, "Welcome to the wire resistance calculation wizard. This wizard helps you to rate the resistance of sensor wiring if you are using a two wire connection.\r\n        ", dialog_item_ids, dialog_member_ids, 0);

				if (error_code != 0)
					method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// Reads the ACTUAL member of item 213 from the device, then fetches it as an
				// unsigned value. 0x80 is the value the code treats as out of service.
				item_id_collector[0] = __ddc__item_id(213);
				member_id_collector[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 

				error_code = read_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0]);
				if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				error_code = get_unsigned_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0], ref u_mode_actual);
				// Keeps only the low 8 bits, so the compare below sees just the mode byte.
				u_mode_actual &= 0xff;
				if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				else
				if (u_mode_actual != 0x80)			//Check OCCMAN is OUT_OF_SERVICE
				{
					// u_mode_actual is reused to hold the menu choice: 1 means Yes and 2 means No.
					// Any other value falls through to default, and the wizard continues without
					// changing the mode and with offer_auto_mode still 0.
					error_code = select_from_menu(l_DDMethodContext, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", dialog_item_ids, dialog_member_ids, 0, "Yes;No", ref u_mode_actual);
					// A failed menu call goes to method_abort, and the switch is skipped through
					// the else.
					if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					else
					switch(u_mode_actual)
					{
					// The mode is read again right before writing, so a block that reached out of
					// service meanwhile skips the write and goes to the "already" message.
					case (1):
						{
							// Each status message must succeed before the next device call;
							// otherwise the chain of else branches skips it.
							error_code = display_message(l_DDMethodContext, "\r\n        Reading actual mode....\r\n        ", dialog_item_ids, dialog_member_ids, 0);
							if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							else
							{
								item_id_collector[0] = __ddc__item_id(213);
								member_id_collector[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
								error_code = read_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0]);
								if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								error_code = get_unsigned_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0], ref u_mode_actual);
								u_mode_actual &= 0xff;
							}
							if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							else if (u_mode_actual != 0x80)
							{
								//set OCCMAN to out fo service
								item_id_collector[0] = __ddc__item_id(213);
								// The mode change is written to the TARGET member, while success
								// is judged later by reading ACTUAL. TARGET only records the
								// request.
								member_id_collector[0] = __ddc__member_id(eUsedMemberIds.TARGET); 
								error_code = put_unsigned_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0], 0x80);
								if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								else
								{
									error_code = display_message(l_DDMethodContext, "Sending OOS mode to device...\r\n        ", dialog_item_ids, dialog_member_ids, 0);
									if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									else
									{
										error_code = send_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0]);
									}	
									if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									else
									{
										// Polls ACTUAL up to 15 times, calling delayfor with 1
										// after each read. The loop stops early as soon as the low
										// byte reads 0x80.
										i = 0;
										do 
										{
											// i is incremented before the read, so it counts
											// completed reads and reaches 15 only when the loop
											// runs out.
											i ++;
											item_id_collector[0] = __ddc__item_id(213);
											member_id_collector[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
											error_code = read_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0]);
											if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											else
											{
												// polled_mode is a uint, so the mask drops any bits
												// above the low byte before the compare with 0x80.
												error_code = get_unsigned_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0], ref polled_mode);
												polled_mode &= 0xff;
											}
											if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											else error_code = delayfor(l_DDMethodContext, 1, "Checking device...\r\n        ", dialog_item_ids, dialog_member_ids, 0);
											if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										while (polled_mode != 0x80 && i < 15);

										// i equal to 15 is treated as a timeout: the user sees the
										// error, and abort_flag skips the rest of the wizard.
										if (i == 15)
										{
											error_code = get_acknowledgement(l_DDMethodContext, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", dialog_item_ids, dialog_member_ids, 0);
											if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

											abort_flag = 1;
										}
										else
										{
											error_code = get_acknowledgement(l_DDMethodContext, "Completed:\r\n        Block is set to out of service mode.\r\n        ", dialog_item_ids, dialog_member_ids, 0);
											if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}		
									}
								}
							}
							else
							{
								// The block already reports out of service, so nothing is written,
								// yet offer_auto_mode is still set below.
								error_code = get_acknowledgement(l_DDMethodContext, "Completed:\r\n        Block was already in out of service mode.\r\n        ", dialog_item_ids, dialog_member_ids, 0);
							}

							// Set on every path through the Yes case, including a timeout, so the
							// return-to-auto offer appears at either end of the wizard.
							offer_auto_mode = 1;
						}
						break;
					// Declining the out-of-service switch cancels the whole wizard.
					case (2):
						abort_flag = 1;
						break;
					default:
						break;
					}							
				}

				//Start Method for unit system selection
				if (abort_flag == 0)
				{
					// Unit-system menu: 1 metric, 2 inch/foot, 3 abort. Any other result leaves
					// unit_sys at 0, so neither calculation branch below runs.
					error_code = select_from_menu(l_DDMethodContext, "\r\n        Select the unit system you want to use:\r\n        ", dialog_item_ids, dialog_member_ids, 0, "European (mm^2 , m);US and UK (in^2 , ft);Abort wizard\r\n        ", ref u_mode_actual);
					if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					else
					switch(u_mode_actual)
					{
					case (1):
						unit_sys = 1;
						break;
					case (2):
						unit_sys = 2;
						break;
					case (3):
						abort_flag = 1;
						break;
					default:
						break;
					}
				}
				//End Method for unit system selection

				//Start Method for material type selection
				if (abort_flag == 0)
				{
					// Material menu: choices 1 and 2 use built-in resistivities, choices 3 and 4
					// ask for a value later, and 5 aborts.
					error_code = select_from_menu(l_DDMethodContext, "Select wire material or kind of material constant:\r\n        ", dialog_item_ids, dialog_member_ids, 0, "Copper @ 20°C (68°F);Silver @ 20°C (68°F);Material resistivity value;Material conductivity value;Abort wizard\r\n        ", ref u_mode_actual);
					if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					else
					switch(u_mode_actual)
					{
					case (1):
						mat_type = 1;
						break;
					case (2):
						mat_type = 2;
						break;
					case (3):
						mat_type = 3;
						break;
					case (4):
						mat_type = 4;
						break;
					case (5):
						abort_flag = 1;
						break;
					default:
						break;
					}
				}
				//End Method for material type selection

				//Start Loop for metri unit dimension, length input and calculation
				if ((unit_sys == 1) && (abort_flag == 0))
				{
					// Metric branch: the dimension is given as an AWG table choice, a
					// cross-section in mm², or a diameter in mm. Then the length in metres is
					// asked, and R = length·ρ / area.
					error_code = select_from_menu(l_DDMethodContext, "How do you want to input your cable dimension?\r\n        ", dialog_item_ids, dialog_member_ids, 0, "by AWG;by profile;by diameter;Abort wizard\r\n        ", ref u_mode_actual);
					if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					else
					switch(u_mode_actual)
					{
					case (1):
						select_AWG = 1;
						break;
					case (2):
						select_AWG = 2;
						break;
					case (3):
						select_AWG = 3;
						break;
					case (4):
						abort_flag = 1;
						break;
					default:
						break;
					}

					// select_AWG keeps its default 0 if the menu returned none of 1–4; then none
					// of the three input branches runs.
					if ((select_AWG == 2) && (abort_flag == 0))
					{
						error_code = edit_local_value(l_DDMethodContext, "\r\n        Enter the profile of the wires in [mm^2]:\r\n        ", dialog_item_ids, dialog_item_ids, 0, "cable_area_metric", ref cable_area_metric);
						if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						else
						{
							cable_area = cable_area_metric;
							// The check also rejects negative entries, not only zero, before the
							// area is used as a divisor.
							if (cable_area <= 0)
							{
								error_code = get_acknowledgement(l_DDMethodContext, "\r\n        You entered zero as cable profile value. Calculation can not be done. Method will abort!\r\n        ", dialog_item_ids, dialog_member_ids, 0);
								if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								abort_flag = 1;
							}
						}
					}
					else if ((select_AWG == 1) && (abort_flag == 0))
					{
						// The table entries give the cross-section in mm² directly. Choice 3, for
						// example, sets cable_area to 0.201. Any other result leaves cable_area
						// unchanged.
						error_code = select_from_menu(l_DDMethodContext, "\r\n        Select your cabel size from the AWT Table:\r\n        ", dialog_item_ids, dialog_member_ids, 0, "20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)", ref u_mode_actual);
						if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						else
						switch(u_mode_actual)
						{
						case (1):
							cable_area = 0.523f;
							break;
						case (2):
							cable_area = 0.382f;
							break;
						case (3):
							cable_area = 0.201f;
							break;
						case (4):
							cable_area = 0.155f;
							break;
						case (5):
							cable_area = 0.087f;
							break;
						case (6):
							cable_area = 0.057f;
							break;
						default:
							break;
						}
					}
					else if ((select_AWG == 3) && (abort_flag == 0))
					{
						error_code = edit_local_value(l_DDMethodContext, "\r\n        Enter the diameter of the wires in [mm]:\r\n        ", dialog_item_ids, dialog_item_ids, 0, "cable_diameter_metric", ref diameter_metric);
						if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						else
						{
							diameter = diameter_metric / 2;
							if (diameter <= 0)
							{
								error_code = get_acknowledgement(l_DDMethodContext, "\r\n        You entered zero as cable diameter value. Calculation can not be done. Method will abort!\r\n        ", dialog_item_ids, dialog_member_ids, 0);
								if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								abort_flag = 1;
							}
							else
							{
								// π is taken as 3.1415 here and in the inch branch.
								cable_area = diameter * diameter * 3.1415f;
							}
						}
					}

					if (abort_flag == 0)
					{
						// The one-way length goes into length unchanged. It is not checked for
						// zero or sign.
						error_code = edit_local_value(l_DDMethodContext, "\r\n        Enter the cable length in [m] (one way):\r\n        ", dialog_item_ids, dialog_item_ids, 0, "cable_length_metric", ref length_metric);
						if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						else length = length_metric;
					}

					if ((mat_type == 1) && (abort_flag == 0))
					{
						// Copper at 0.01786 Ω·mm²/m. For example, 10 m of 0.523 mm² gives
						// 10·0.01786/0.523 ≈ 0.3415 Ω one way.
						R_total = length * 0.01786f / cable_area;
					}
					else if ((mat_type == 2) && (abort_flag == 0))
					{
						// Silver uses 0.016 Ω·mm²/m in the same formula.
						R_total = length * 0.016f / cable_area;
					}
					else if ((mat_type == 3) && (abort_flag == 0))
					{
						error_code = edit_local_value(l_DDMethodContext, "\r\n        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]\r\n        ", dialog_item_ids, dialog_item_ids, 0, "resistivity", ref mat_Rp);
						if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						else
						{
							// A user-given resistivity in Ω·mm²/m uses the same formula, and the
							// value is not checked.
							R_total = length * mat_Rp / cable_area;
						}
					}
					else if ((mat_type == 4) && (abort_flag == 0))
					{
						error_code = edit_local_value(l_DDMethodContext, "\r\n        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]\r\n        ", dialog_item_ids, dialog_item_ids, 0, "conductivity", ref mat_conductivity);
						if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						else if (mat_conductivity == 0)
						{
							error_code = get_acknowledgement(l_DDMethodContext, "\r\n        You entered zero as conductivity value. Calculation can not be done. Method will abort!\r\n        ", dialog_item_ids, dialog_member_ids, 0);
							if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							abort_flag = 1;
						}

						if (abort_flag == 0)
						{
							// For example, conductivity 56, length 10 m and area 0.5 mm² give
							// 10/(56·0.5) ≈ 0.357 Ω.
							R_total = length / (mat_conductivity * cable_area);
						}
					}
				}
				//End Loop for metric unit dimensioning, length input and calculate
				//Start Loop for american/british  unit dimension, length input and calculation
				else if ((unit_sys == 2) && (abort_flag == 0))
				{
					// Inch/foot branch: the dimensions are converted to mm² and the length to
					// metres, so the resistivity formulas below match the metric branch.
					error_code = select_from_menu(l_DDMethodContext, "How do you want to input your cable dimension?\r\n        ", dialog_item_ids, dialog_member_ids, 0, "by AWG;by profile;by diameter;Abort wizard\r\n        ", ref u_mode_actual);
					if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					else
					switch(u_mode_actual)
					{
					case (1):
						select_AWG = 1;
						break;
					case (2):
						select_AWG = 2;
						break;
					case (3):
						select_AWG = 3;
						break;
					case (4):
						abort_flag = 1;
						break;
					default:
						break;
					}

					if ((select_AWG == 2) && (abort_flag == 0))
					{
						error_code = edit_local_value(l_DDMethodContext, "\r\n        Enter the profile of the wires in [in^2]:\r\n        ", dialog_item_ids, dialog_item_ids, 0, "cable_area_nautic", ref cable_area_nautic);
						if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						else
						{
							cable_area = cable_area_nautic;
							if (cable_area <= 0)
							{
								error_code = get_acknowledgement(l_DDMethodContext, "\r\n        You entered zero as cable profile value. Calculation can not be done. Method will abort!\r\n        ", dialog_item_ids, dialog_member_ids, 0);
								if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								abort_flag = 1;
							}
							else
							{
								// diameter first holds r² = area/π. The loop is Newton's
								// square-root iteration, g = (x/g + g)/2, run 21 times from g = 2.
								// It roughly halves g while g is far above the root and then
								// converges quickly. Example: 0.001 in² gives r² ≈ 0.000318 and r
								// ≈ 0.01784 in.
								diameter = cable_area / 3.1415f;
								iter_2 = 2;
								for (i = 0; i <= 20; i ++)
								{
									iter_2 = 0.5f * (diameter / iter_2 + iter_2);
								}
								diameter = iter_2;
							}
						}
					}
					else if ((select_AWG == 1) && (abort_flag == 0))
					{
						error_code = select_from_menu(l_DDMethodContext, "\r\n        Select your cabel size from the AWT Table:\r\n        ", dialog_item_ids, dialog_member_ids, 0, "20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)", ref u_mode_actual);
						if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						else
						switch(u_mode_actual)
						{
						case (1):
							cable_area = 0.523f;
							break;
						case (2):
							cable_area = 0.382f;
							break;
						case (3):
							cable_area = 0.201f;
							break;
						case (4):
							cable_area = 0.155f;
							break;
						case (5):
							cable_area = 0.087f;
							break;
						case (6):
							cable_area = 0.057f;
							break;
						default:
							break;
						}
					}
					else if ((select_AWG == 3) && (abort_flag == 0))
					{
						error_code = edit_local_value(l_DDMethodContext, "\r\n        Enter the diameter of the wires in [in]:\r\n        ", dialog_item_ids, dialog_item_ids, 0, "cable_diameter_nautic", ref diameter_nautic);
						if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						else
						{
							diameter = diameter_nautic;
							if (diameter <= 0)
							{
								error_code = get_acknowledgement(l_DDMethodContext, "\r\n        You entered zero as cable diameter value. Calculation can not be done. Method will abort!\r\n        ", dialog_item_ids, dialog_member_ids, 0);
								if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								abort_flag = 1;
							}
						}
						// This runs even after a rejected entry; the abort_flag then keeps the
						// later stages from using the result.
						diameter /= 2;
					}

					// Covers the profile and diameter choices. The radius in inches is multiplied
					// by 25.4 to get millimetres, then squared and multiplied by π. Example: r =
					// 0.01784 in gives 0.4532 mm and about 0.645 mm², which matches 0.001 in².
					if (select_AWG != 1)
					{
						iter_1 = diameter * 25.4f;
						cable_area = iter_1 * iter_1 * 3.1415f;
					}

					if (abort_flag == 0)
					{
						// Length is entered in feet and multiplied by 0.3048 into metres, so 100
						// ft becomes 30.48 m.
						error_code = edit_local_value(l_DDMethodContext, "\r\n        Enter the cable length in [ft] (one way):\r\n        ", dialog_item_ids, dialog_item_ids, 0, "cable_length_nautic", ref length_nautic);
						if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						else
						{
							length = length_nautic * 0.3048f;
						}
					}

					if ((mat_type == 1) && (abort_flag == 0))
					{
						// Same formulas and constants as the metric branch, since length and
						// cable_area are now in metres and mm².
						R_total = length * 0.01786f / cable_area;
					}
					else if ((mat_type == 2) && (abort_flag == 0))
					{
						R_total = length * 0.016f / cable_area;
					}
					else if ((mat_type == 3) && (abort_flag == 0))
					{
						error_code = edit_local_value(l_DDMethodContext, "\r\n        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]\r\n        ", dialog_item_ids, dialog_item_ids, 0, "resistivity", ref mat_Rp);
						if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						else
						{
							R_total = length * mat_Rp / cable_area;
						}
					}
					else if ((mat_type == 4) && (abort_flag == 0))
					{
						error_code = edit_local_value(l_DDMethodContext, "\r\n        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]\r\n        ", dialog_item_ids, dialog_item_ids, 0, "conductivity", ref mat_conductivity);
						if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						else if (mat_conductivity == 0)
						{
							error_code = get_acknowledgement(l_DDMethodContext, "\r\n        You entered zero as conductivity value. Calculation can not be done. Method will abort!\r\n        ", dialog_item_ids, dialog_member_ids, 0);
							if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							abort_flag = 1;
						}

						if (abort_flag == 0)
						{
							R_total = length / (mat_conductivity * cable_area);
						}
					}
				}
				//End Loop for american/british unit dimension, length input and calculation

				//Start Download value to the device
				if (abort_flag == 0)
				{
					R_total *= 2;		//convert the resistance value for the whole loop (also the return path)
					// Adds 0.0005 Ω to the doubled loop value before it is shown and sent. For
					// example, a one-way 0.3415 Ω becomes 0.683 + 0.0005 = 0.6835 Ω.
					R_total += 0.0005f;

					// Shows the loop value formatted by __ddc__ToString with an empty format
					// string.
					error_code = get_acknowledgement(l_DDMethodContext, "\r\n        The wire resistance is " + __ddc__ToString(R_total, "") + " Ohm (for the loop).\r\n        ", dialog_item_ids, dialog_member_ids, 0);

					if (R_total <= 30)			//compensation resistance value between 0 - 30
					{
						// The value is written only if the user picks Yes; No or any other result
						// leaves the device unchanged.
						error_code = select_from_menu(l_DDMethodContext, "\r\n        Do you like to send this value to the device as two wire compensation value?\r\n        ", dialog_item_ids, dialog_member_ids, 0, "Yes;No\r\n        ", ref u_mode_actual);
						if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						else
						switch(u_mode_actual)
						{
						case (1):
							// The compensation value goes to item 645 with member id 0.
							// put_float_value sets the value, and send_all_values then sends the
							// pending writes.
							item_id_collector[0] = __ddc__item_id(645);
							member_id_collector[0] = 0; 
							error_code = put_float_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0], R_total);
							if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							else error_code = send_all_values(l_DDMethodContext);
							if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							break;
						case (2):
							break;
						default:
							break;
						}
					}
					else
					{
						// Above 30 Ω the user is offered the 30 Ω maximum rather than the computed
						// value.
						error_code = select_from_menu(l_DDMethodContext, "\r\n        The calculated wire resistance is more than 30 Ohm. We recomment to use a 4-wire connection. Do you like to download the maximum compensation value (30 Ohm) to the device?.", dialog_item_ids, dialog_member_ids, 0, "Yes;No\r\n        ", ref u_mode_actual);
						if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						else
						{
							// The value is clamped before the switch, so R_total is 30 whatever
							// the choice, and it is written only on Yes.
							R_total = 30;
							switch(u_mode_actual)
							{
							case (1):
							item_id_collector[0] = __ddc__item_id(645);
							member_id_collector[0] = 0; 
							error_code = put_float_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0], R_total);
							if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							else error_code = send_all_values(l_DDMethodContext);
							if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								break;
							case (2):
								break;
							default:
								break;
							}
						}
					}


					if (offer_auto_mode != 0)
					{
						error_code = select_from_menu(l_DDMethodContext, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", dialog_item_ids, dialog_member_ids, 0, "Yes;No", ref u_mode_actual);
						if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						else
						switch(u_mode_actual)
						{
						case (1):
							{
								error_code = display_message(l_DDMethodContext, "\r\n        Reading actual mode....\r\n        ", dialog_item_ids, dialog_member_ids, 0);
								if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								else
								{
									item_id_collector[0] = __ddc__item_id(213);
									member_id_collector[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
									error_code = read_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0]);
									if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									error_code = get_unsigned_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0], ref u_mode_actual);
									u_mode_actual &= 0xff;
								}

								// 8 is the value the code treats as auto mode, per its messages.
								// If ACTUAL already reads 8, nothing is written.
								if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								else if (u_mode_actual != 8)
								{
									//set OCCMAN to auto
									item_id_collector[0] = __ddc__item_id(213);
									member_id_collector[0] = __ddc__member_id(eUsedMemberIds.TARGET); 
									error_code = put_unsigned_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0], 8);
									if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									else
									{
										error_code = display_message(l_DDMethodContext, "\r\n        Sending auto mode to device...\r\n        ", dialog_item_ids, dialog_member_ids, 0);
										if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										else
										{
											error_code = send_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0]);
										}
										if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										else
										{
											// Same 15-read poll as before, this time waiting for
											// the low byte to become 8.
											i = 0;
											do 
											{
												i ++;
												item_id_collector[0] = __ddc__item_id(213);
												member_id_collector[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
												error_code = read_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0]);
												if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												else
												{
													error_code = get_unsigned_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0], ref polled_mode);
													polled_mode &= 0xff;
												}
												if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												else error_code = delayfor(l_DDMethodContext, 1, "Checking device...\r\n        ", dialog_item_ids, dialog_member_ids, 0);
												if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											while (polled_mode != 8 && i < 15);

											if (i == 15)
											{
												error_code = get_acknowledgement(l_DDMethodContext, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", dialog_item_ids, dialog_member_ids, 0);
												if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

												abort_flag = 1;
											}
											else
											{
												error_code = get_acknowledgement(l_DDMethodContext, "Completed:\r\n        Block is set to auto mode.\r\n        ", dialog_item_ids, dialog_member_ids, 0);
												if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}		
										}
									}
								}
								else
								{
									error_code = get_acknowledgement(l_DDMethodContext, "Completed:\r\n        Block was already in auto mode.\r\n        ", dialog_item_ids, dialog_member_ids, 0);
								}
							}
							break;
						// Declining the return to auto also sets abort_flag, so it too ends in the
						// "completed with errors" message.
						case (2):
							abort_flag = 1;
							break;
						default:
							break;
						}							
					}

					// abort_flag here can only have been set by the auto-mode step, because every
					// earlier abort skips this whole block.
					if (abort_flag == 0)
					{
						error_code = get_acknowledgement(l_DDMethodContext, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", dialog_item_ids, dialog_member_ids, 0);
						if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					else
					{	
						abort_flag = 0;
						error_code = get_acknowledgement(l_DDMethodContext, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ", dialog_item_ids, dialog_member_ids, 0);
						if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}

				// Reached with abort_flag set only when the wizard stopped before the download
				// stage: a user cancel, a zero-value entry, or an out-of-service timeout.
				if (abort_flag != 0)
				{
					// discard_on_exit is called before the message that says no data was modified.
					discard_on_exit(l_DDMethodContext);
					if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					error_code = get_acknowledgement(l_DDMethodContext, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", dialog_item_ids, dialog_member_ids, 0);
					if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// Repeats the auto-mode restore, because the block may already have been
					// switched out of service before the abort. Setting abort_flag inside this
					// block changes nothing more, since nothing reads it afterwards.
					if (offer_auto_mode != 0)
					{
						error_code = select_from_menu(l_DDMethodContext, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", dialog_item_ids, dialog_member_ids, 0, "Yes;No", ref u_mode_actual);
						if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						else
						switch(u_mode_actual)
						{
						case (1):
							{
								error_code = display_message(l_DDMethodContext, "\r\n        Reading actual mode....\r\n        ", dialog_item_ids, dialog_member_ids, 0);
								if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								else
								{
									item_id_collector[0] = __ddc__item_id(213);
									member_id_collector[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
									error_code = read_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0]);
									if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									error_code = get_unsigned_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0], ref u_mode_actual);
									u_mode_actual &= 0xff;
								}

								if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								else if (u_mode_actual != 8)
								{
									//set OCCMAN to auto
									item_id_collector[0] = __ddc__item_id(213);
									member_id_collector[0] = __ddc__member_id(eUsedMemberIds.TARGET); 
									error_code = put_unsigned_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0], 8);
									if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									else
									{
										error_code = display_message(l_DDMethodContext, "\r\n        Sending auto mode to device...\r\n        ", dialog_item_ids, dialog_member_ids, 0);
										if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										else
										{
											error_code = send_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0]);
										}
										if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										else
										{
											i = 0;
											do 
											{
												i ++;
												item_id_collector[0] = __ddc__item_id(213);
												member_id_collector[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
												error_code = read_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0]);
												if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												else
												{
													error_code = get_unsigned_value(l_DDMethodContext, item_id_collector[0], member_id_collector[0], ref polled_mode);
													polled_mode &= 0xff;
												}
												if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												else error_code = delayfor(l_DDMethodContext, 1, "Checking device...\r\n        ", dialog_item_ids, dialog_member_ids, 0);
												if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											while (polled_mode != 8 && i < 15);

											if (i == 15)
											{
												error_code = get_acknowledgement(l_DDMethodContext, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", dialog_item_ids, dialog_member_ids, 0);
												if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

												abort_flag = 1;
											}
											else
											{
												error_code = get_acknowledgement(l_DDMethodContext, "Completed:\r\n        Block is set to auto mode.\r\n        ", dialog_item_ids, dialog_member_ids, 0);
												if (error_code != 0)method_abort(l_DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}		
										}
									}
								}
								else
								{
									error_code = get_acknowledgement(l_DDMethodContext, "Completed:\r\n        Block was already in auto mode.\r\n        ", dialog_item_ids, dialog_member_ids, 0);
								}
							}
							break;
						case (2):
							abort_flag = 1;
							break;
						default:
							break;
						}							
					}
				}
			}
			catch (ThreadAbortException e)
			{
				Thread.ResetAbort();
				l_DDMethodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + e.Message);
			}
			catch (Exception e)
			{
				// Any other exception is reported through EmitError with the method name and then
				// turned into the same final throw. It does not propagate directly.
				l_DDMethodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + e.Message);
			}
			finally
			{
				// Runs on every exit, including a normal return, so the context is always
				// terminated before the method leaves.
				l_DDMethodContext.TerminateMethod();
			}
			// Throws only when a catch block ran. A user abort through abort_flag returns
			// normally.
			if (l_DDMethodContext.m_Aborting == true)
				throw (new Exception("Method Aborted !!!"));
		}
		#endregion PUBLIC
		//----------------------------------------------------------------------------------------------------------------
	}		
}	//end namespace DeviceDriver.DDMethods
