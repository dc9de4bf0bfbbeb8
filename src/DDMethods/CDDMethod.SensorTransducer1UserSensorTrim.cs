/*
 * Runs an interactive wizard that trims sensor 1 against two reference points that the user
 * enters. Through one shared method context it first brings item 213 to the value 128, which the
 * messages call out of service. It then writes 104 to item 654, reads the range limits and units
 * from item 219, and loops on the low point and then the high point until each is accepted or a
 * retry is declined. Each point is written and sent only after the status on item 218 shows a
 * signal, and three text entries follow. A single local abort flag chooses between the closing
 * success path and the factory-trim reset path. Thrown exceptions are logged, the context is
 * terminated, and a generic exception is raised.
 */
using System;

using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{	
		//-------------------------------------------------------------------------------------------------	
		// Device Descrpition Method METHOD.METHOD_USER_SENSOR_TRIM
		//-------------------------------------------------------------------------------------------------
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD4_method_user_sensor_trim_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			// copy from CDDCalculationBase create and intialize CDDMethodContext
			CProducerConsumer method_consumer = (CProducerConsumer)(object)me;
			// Both the cast and the constructor run before the try. If either fails, the exception
			// goes straight to the caller without the catch blocks or TerminateMethod. The context
			// built here is passed to every builtin below and is terminated in the finally block
			// whichever way the try is left. The method name string it carries is the same one
			// repeated in the error texts in the catch blocks.
			CDDMethodContext context = new CDDMethodContext(method_consumer, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_USER_SENSOR_TRIM");
			//--------------------------

			try
			{
				//-------------------------------------------------------------------------------------------------				
				//--- Variables -----------------------------------------------------------------------				
				byte	block_mode;
				// Holds the status of the most recent builtin call; zero means success. Each
				// nonzero status is answered with method_abort and the same message, whatever step
				// produced it.
				int 	method_error;
				// Set to 1 when the user declines a prompt or a mode change times out. It is
				// tested before each wizard phase, and at the end it chooses the factory-trim path
				// over the success path.
				byte	abort;
				// Counts polls in the mode-change loops. A short is ample because every loop stops
				// after 15 passes.
				short	i;
				// Set to 1 only when the user accepts the out-of-service prompt. That is why the
				// offer to return to mode 8 appears only when the block did not read 128 at the
				// start.
				byte	mode_changed;
				uint	actual_mode;
				// These one-element arrays are passed to each dialog builtin with a count of 0.
				// item_id and member_id, by contrast, are scratch slots that are overwritten
				// before every read or write, and they also serve as a one-entry list for
				// edit_device_value.
				uint [] dialog_item_ids = new uint[1];
				uint [] dialog_member_ids = new uint[1];
				uint [] item_id = new uint[1];
				uint [] member_id = new uint[1];
				uint	free_block_item_id;
				uint    free_block_member_id;
				uint [] free_block_item_id_array = new uint[2];
				uint [] free_block_member_id_array = new uint[2];
				uint	UNITS_INDEX_value;
				float	eu_0, eu_100, cal_value_high_value, cal_value_low_value;
				float	MIN_SPAN_value;
				// This buffer is filled by get_status_string with the unit text, and 256 is passed
				// as its length. The text is shown in every range prompt for both trim points.
				sbyte [] UNITS_INDEX_string = new sbyte[256];
				// A value of 1 in cond_cal_value_low or cond_cal_value_high means "repeat this
				// trim point". The cond_pressure variables first receive a raw status byte and are
				// then reduced to 0 or 1.
				byte	cond_cal_value_low, cond_cal_value_high;
				byte	cond_pressure_low, cond_pressure_high;

				//--- Helper Variables -------------------------
				dialog_item_ids[0] = 0;
				dialog_member_ids[0] = 0;
				method_error = 0;
				abort = 0;
				mode_changed = 0;
				block_mode = 0;
				actual_mode = 0;
				cond_cal_value_low = 0;
				cond_cal_value_high = 0;
				cond_pressure_low = 0;
				cond_pressure_high = 0;
				UNITS_INDEX_value = 0;
				eu_0 = 0;
				eu_100 = 0;
				MIN_SPAN_value = 0;
				cal_value_high_value = 0;
				cal_value_low_value = 0;
					
				//--- Method start ------------------
				method_error = get_acknowledgement(context,"Welcome to the user trim wizard.  This wizard will guide you through the trim process of the sensor 1 measurement.\r\n        ",dialog_item_ids,dialog_member_ids, 0);
				if (method_error != 0)
					method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
				// Reads the ACTUAL member of item 213. read_value is issued first, and
				// get_unsigned_value then takes the result into block_mode. This pair recurs
				// wherever the mode is checked.
				item_id[0] = __ddc__item_id(213);
				member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				method_error = read_value(context,item_id[0],member_id[0]);
				if (method_error != 0)
					method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
				method_error = get_unsigned_value(context,item_id[0],member_id[0], ref block_mode);
				if (method_error != 0)
					method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
				// From here on, block_mode is compared against 128, the value the messages treat
				// as out of service. A block that already reads 128 skips the whole mode-change
				// prompt.
				block_mode = (byte)(block_mode & 0xFF);
				if (method_error != 0 )			
					method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5

				//--- set device block to out of service mode (OOS)

				if (block_mode != 128)
				{
					// This runs only when the mode read above is not 128. The menu writes the
					// user's choice into block_mode, and the switch treats 1 as Yes and 2 as No,
					// following the order of "Yes;No". The mode value read earlier is therefore
					// lost at this point.
					method_error = select_from_menu(context,"During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ",dialog_item_ids, dialog_member_ids, 0, "Yes;No", ref block_mode);
					if (method_error != 0)
						method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
					switch(block_mode)
					{
						case 1 :
							method_error = display_message(context,"\r\n        Reading actual mode....\r\n        ",dialog_item_ids, dialog_member_ids, 0);
							if (method_error != 0)
								method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							// The mode is read again because block_mode now holds the menu choice,
							// and the device may have changed mode while the prompt was open.
							item_id[0] = __ddc__item_id(213);
							member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							method_error = read_value(context,item_id[0],member_id[0]);
							if (method_error != 0)
								method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							method_error = get_unsigned_value(context,item_id[0],member_id[0], ref block_mode);
							if (method_error != 0)
								method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							block_mode = (byte)(block_mode & 0xFF);
							if (method_error != 0 )			
								method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							if (block_mode != 128)
							{
								item_id[0] = __ddc__item_id(213);
								member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
								// Puts 128 into the TARGET member, not ACTUAL. send_value then
								// pushes only this one member, and the loop below watches ACTUAL
								// to confirm the change.
								method_error = put_unsigned_value(context,item_id[0],member_id[0], 128);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5							
								method_error = display_message(context,"Sending OOS mode to device...\r\n        ",dialog_item_ids, dialog_member_ids, 0);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5							
								method_error = send_value(context,item_id[0],member_id[0]);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5							
								// The counter starts at 0 and is raised before each read. The loop
								// ends once ACTUAL reads 128 or after the 15th pass. Each pass
								// waits through delayfor(1, ...), so the wait is bounded by about
								// 15 delay periods. For example, a raw 0x180 is masked to 0x80,
								// which is 128, and ends the loop.
								i = 0;
								do						//wait for the device to go into oos
								{
									i++;
									item_id[0] = __ddc__item_id(213);
									member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
									method_error = read_value(context,item_id[0],member_id[0]);
									if (method_error != 0)
										method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
									method_error = get_unsigned_value(context,item_id[0],member_id[0], ref actual_mode);
									if (method_error != 0)
										method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
									// Masking keeps only the low 8 bits of the 32-bit read, so
									// higher bits cannot prevent a match with 128.
									actual_mode = (actual_mode & 0xFF);
									method_error = delayfor(context,1,"Checking device...\r\n        ",dialog_item_ids, dialog_member_ids, 0);
									if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
								}
								while((actual_mode != 128) && (i < 15));
								// A counter value of 15 is taken as a timeout. Setting abort skips
								// every trim phase and sends control to the factory-trim block at
								// the end.
								if (i == 15)
								{
									method_error = get_acknowledgement(context,"Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....",dialog_item_ids, dialog_member_ids, 0);
									if (method_error != 0)
										method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
									abort = 1;
								}
								else
								{
									method_error = get_acknowledgement(context,"Completed:\r\n        Block is set to out of service mode.\r\n        ",dialog_item_ids, dialog_member_ids, 0);
									if (method_error != 0)
										method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
								}
							}
							else
							{
								// The block already read 128 on the second read, so nothing is
								// written. mode_changed is still set to 1 below, so the end of the
								// wizard still offers a return to mode 8.
								method_error = get_acknowledgement(context,"Completed:\r\n        Block was already in out of service mode.\r\n        ",dialog_item_ids, dialog_member_ids, 0);
							}
							// This runs after both the success and the timeout branches. Even
							// after a failed switch, the abort path later offers a return to mode
							// 8.
							mode_changed = 1;
							break;
						case 2 :
							// Declining leaves mode_changed at 0 and writes no mode. The method
							// goes straight to the factory-trim block.
							abort = 1;
							break;
					}
				}
							
				//--- Start user sensor trim only if out of service mode was selected or current block mode is OOS
				if(abort == 0)
				{
					// The exit method for item 138 is registered only once the mode step has
					// passed. Declining or timing out earlier leaves it unregistered.
					add_abort_method(context,__ddc__item_id(138));		//add a method that is always executed on exit
					// The start confirmation also returns its choice in block_mode. The current
					// mode is not needed again until the closing mode-8 step, which reads it
					// afresh.
					method_error = select_from_menu(context,"User sensor trim routine will be started. Are you sure?",dialog_item_ids, dialog_member_ids, 0, "Yes;No", ref block_mode);
					if (method_error != 0)
						method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
					switch(block_mode)
					{
						case 1 :
							break;
						case 2 :
							abort = 1;
							break;
					}
				}
								
				//--- Get updated sense parameters ---------------------------------
				if(abort == 0)
				{
					//--- Select trim mode
					item_id[0] = __ddc__item_id(654);
					member_id[0] = 0;
					// Writes 104 to item 654 and calls send_all_values before any range data is
					// read. The device therefore receives this value before the point loops begin.
					method_error = put_unsigned_value(context,item_id[0],member_id[0], 104);
					if (method_error != 0)
						method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
					method_error = send_all_values(context);		//send parameters
					if (method_error != 0)
						method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5

					//--- Read selected unit name
					item_id[0] = __ddc__item_id(219);
					member_id[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
					// The unit index is then turned into display text by get_status_string, using
					// the same item and member, and the text lands in the 256-element buffer.
					method_error = get_unsigned_value(context,item_id[0],member_id[0], ref UNITS_INDEX_value);
					if (method_error != 0)
						method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
					free_block_item_id = __ddc__item_id(219);
					free_block_member_id = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
					method_error = get_status_string(context,free_block_item_id ,free_block_member_id ,UNITS_INDEX_value, UNITS_INDEX_string, 256);
					if (method_error != 0)
						method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5

					//--- Get sensor minimum value & sensor maximum value ---------------------
					item_id[0] = __ddc__item_id(219);
					member_id[0] = __ddc__member_id(eUsedMemberIds.EU_0);
					// eu_0 and eu_100 appear in every prompt and bound the checks. A low point
					// below eu_0 is refused, and so is a high point above eu_100.
					method_error = get_float_value(context,item_id[0],member_id[0], ref eu_0);
					if (method_error != 0)
						method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
					item_id[0] = __ddc__item_id(219);
					member_id[0] = __ddc__member_id(eUsedMemberIds.EU_100);
					method_error = get_float_value(context,item_id[0],member_id[0], ref eu_100);
					if (method_error != 0)
						method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5

					//--- Get minimum span value --------------------------
					item_id[0] = __ddc__item_id(652);
					member_id[0] = 0;
					// The float read from item 652 is the smallest allowed difference between the
					// high and low points, checked in the high-point loop.
					method_error = get_float_value(context,item_id[0],member_id[0], ref MIN_SPAN_value);
					if (method_error != 0)
						method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
					
					//--- Low trim point wizard step -----------------------------------------
					cal_value_low_value = (float)(-(10000));
					cond_cal_value_low = 0;
					cond_pressure_low = 0;
					// The loop repeats while cond_cal_value_low is 1, which happens only when the
					// user answers Yes to a retry prompt. Answering No sets abort and ends the
					// loop with the flag at 0.
					do {
						//--- Enter low trim point ref input value -------------------
						method_error = get_acknowledgement(context,"\r\n        Connect the low trim reference input signal in the range " + __ddc__ToString(eu_0, "") + " to " + __ddc__ToString(eu_100, "") + " "	+ __ddc__ToString(UNITS_INDEX_string, "") +":\r\n        Press NEXT when connected...\r\n        ",dialog_item_ids, dialog_member_ids, 0);
						if (method_error != 0)
							method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
						item_id[0] = __ddc__item_id(651);
						member_id[0] = 0;
						method_error = get_float_value(context,item_id[0],member_id[0], ref cal_value_low_value);
						method_error = edit_local_value(context,"\r\n        Enter low trim reference input value in the range\r\n         " + __ddc__ToString(eu_0, "") + " to " + __ddc__ToString(eu_100, "") + " " + __ddc__ToString(UNITS_INDEX_string, "") + ":\r\n        ",dialog_item_ids,dialog_item_ids, 0, "cal_value_low", ref cal_value_low_value);
						//----------------------------------------------------
						if (method_error != 0)
							method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
						// Only the lower limit is checked for the low point. With eu_0 = 0, an
						// entry of -5 asks whether to retry, while an entry of 50 goes on to
						// signal detection.
						if(cal_value_low_value < eu_0)
						{
							method_error = select_from_menu(context,"\r\n        Value is below the lower sensor range limit. Try again?\r\n        ",dialog_item_ids, dialog_member_ids, 0, "Yes;No", ref block_mode);
							if (method_error != 0)
								method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							switch(block_mode)
							{
								case 1 :	cond_cal_value_low = 1;
									break;
								case 2 :	cond_cal_value_low = 0;
											abort = 1;
									break;
							}
						}
						else
						{
							cond_cal_value_low = 0;
							method_error = display_message(context,"\r\n        Detecting input signal on sensor 1 terminals...\r\n        ",dialog_item_ids, dialog_member_ids, 0);
							if (method_error != 0)
								method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							// The 10-unit delay comes before the status read, and a further 1-unit
							// delay separates read_value from get_unsigned_value. Both waits sit
							// between the user's "connected" acknowledgement and the status check.
							method_error = delayfor(context,10,"System is working, please wait...\r\n        \r\n        ",dialog_item_ids, dialog_member_ids, 0);
							if (method_error != 0)
								method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							item_id[0] = __ddc__item_id(218);
							member_id[0] = __ddc__member_id(eUsedMemberIds.STATUS);
							method_error = read_value(context,item_id[0],member_id[0]);
							if (method_error != 0)
								method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							method_error = delayfor(context,1," ",dialog_item_ids, dialog_member_ids, 0);
							if (method_error != 0)
								method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							item_id[0] = __ddc__item_id(218);
							member_id[0] = __ddc__member_id(eUsedMemberIds.STATUS);
							method_error = get_unsigned_value(context,item_id[0],member_id[0], ref cond_pressure_low);
							if (method_error != 0)
								method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							// Reduces the status byte to a flag: values 128 to 255 become 1 and
							// values 0 to 127 become 0. For example, 0x80 gives 1 and 76 gives 0.
							// A 0 produces the "no valid reference input signal" prompt.
							if(cond_pressure_low >= 128)
							{
								cond_pressure_low = 1;
							}
							else
							{
								cond_pressure_low = 0;
							}
							if(cond_pressure_low == 0)
							{
								method_error = select_from_menu(context,"\r\n        No valid reference input signal detected on the sensor terminals. Try again?\r\n        ",dialog_item_ids, dialog_member_ids, 0, "Yes;No", ref block_mode);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
								switch(block_mode)
								{
									case 1 :	cond_cal_value_low = 1;
										break;
									case 2 :	cond_cal_value_low = 0;
												abort = 1;
										break;
								}
							}
							else
							{
								// Only on this branch is the entered low point written to item
								// 651. It is followed by a 5-unit delay and send_all_values.
								item_id[0] = __ddc__item_id(651);
								member_id[0] = 0;
								method_error = put_float_value(context,item_id[0],member_id[0], cal_value_low_value);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
								method_error = delayfor(context,5," ",dialog_item_ids, dialog_member_ids, 0);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
								method_error = send_all_values(context);		//send parameters
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
								method_error = get_acknowledgement(context,"Low trim point completed...\r\n        ",dialog_item_ids, dialog_member_ids, 0);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
								// Clearing the flag ends the loop after a point has been accepted
								// and sent.
								cond_cal_value_low = 0;
							}
						}
						if (method_error != 0)
							method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
					} while (cond_cal_value_low == 1);
					
					//--- High trim point wizard step -----------------------------------------
					if (abort == 0)
					{
						// 10000 is likewise a starting value, replaced by the read from item 650
						// and by the user's entry.
						cal_value_high_value = (float)(10000);
						cond_cal_value_high = 0;
						cond_pressure_high = 0;
						do
						{
							//--- Enter high trim point ref input value -------------------
							method_error = get_acknowledgement(context,"\r\n        Connect the high trim reference input signal in the range " + __ddc__ToString(eu_0, "") + " to " + __ddc__ToString(eu_100, "") + " "	+ __ddc__ToString(UNITS_INDEX_string, "") +":\r\n        Press NEXT when connected...\r\n        ",dialog_item_ids, dialog_member_ids, 0);
							if (method_error != 0)
								method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							item_id[0] = __ddc__item_id(650);
							member_id[0] = 0;
							method_error = get_float_value(context,item_id[0],member_id[0], ref cal_value_high_value);
							if (method_error != 0)
								method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							method_error = edit_local_value(context,"\r\n        Enter high trim reference input value in the range\r\n         " + __ddc__ToString(eu_0, "") + " to " + __ddc__ToString(eu_100, "") + " " + __ddc__ToString(UNITS_INDEX_string, "") + ":\r\n        ",dialog_item_ids,dialog_item_ids, 0, "cal_value_high", ref cal_value_high_value);
							//----------------------------------------------------
							if (method_error != 0)
								method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							// The span is checked before the upper limit. For example, with low =
							// 0 and MIN_SPAN_value = 10, an entry of 5 gives 5 - 0 = 5, which is
							// below 10, so the retry prompt appears. Written as a negated >=, the
							// test also takes this branch whenever a NaN makes the comparison
							// false.
							if(!((cal_value_high_value - cal_value_low_value) >= MIN_SPAN_value))
							{
								method_error = select_from_menu(context,"\r\n        The span between the calibration poins is too low. Try again?\r\n        ",dialog_item_ids, dialog_member_ids, 0, "Yes;No", ref block_mode);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
								switch(block_mode)
								{
									case 1 :	cond_cal_value_high = 1;
										break;
									case 2 :	cond_cal_value_high = 0;
												abort = 1;
										break;
								}
							}
							else if(cal_value_high_value > eu_100)
							{
								// This is reached only after the span passes. With eu_100 = 100
								// and a low point of 0, an entry of 120 clears a span of 10 but is
								// refused here as above the range.
								method_error = select_from_menu(context,"\r\n        Value is above the higher sensor range limit. Try again?\r\n        ",dialog_item_ids, dialog_member_ids, 0, "Yes;No", ref block_mode);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
								switch(block_mode)
								{
									case 1 :	cond_cal_value_high = 1;
										break;
									case 2 :	cond_cal_value_high = 0;
												abort = 1;
										break;
								}
							}
							else							
							{
								// The accepted high point follows the same detection sequence as
								// the low point. It differs only in target item 650 and in its own
								// cond flags.
								cond_cal_value_high = 0;

								method_error = display_message(context,"\r\n        Detecting input signal on sensor 1 terminals...\r\n        ",dialog_item_ids, dialog_member_ids, 0);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
								method_error = delayfor(context,10,"System is working, please wait...\r\n        \r\n        ",dialog_item_ids, dialog_member_ids, 0);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
								item_id[0] = __ddc__item_id(218);
								member_id[0] = __ddc__member_id(eUsedMemberIds.STATUS);
								method_error = read_value(context,item_id[0],member_id[0]);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
								method_error = delayfor(context,1," ",dialog_item_ids, dialog_member_ids, 0);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
								item_id[0] = __ddc__item_id(218);
								member_id[0] = __ddc__member_id(eUsedMemberIds.STATUS);
								method_error = get_unsigned_value(context,item_id[0],member_id[0], ref cond_pressure_high);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
								if(cond_pressure_high >= 128)
								{
									cond_pressure_high = 1;
								}
								else
								{
									cond_pressure_high = 0;
								}
								if(cond_pressure_high == 0)
								{
									method_error = select_from_menu(context,"\r\n        No valid reference input signal detected on the sensor terminals. Try again?\r\n        ",dialog_item_ids, dialog_member_ids, 0, "Yes;No", ref block_mode);
									if (method_error != 0)
										method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
									switch(block_mode)
									{
										case 1 :	cond_cal_value_high = 1;
											break;
										case 2 :	cond_cal_value_high = 0;
													abort = 1;
											break;
									}
								}
								else
								{
									// Only on this branch is the high point written to item 650.
									// It is then sent with send_all_values.
									item_id[0] = __ddc__item_id(650);
									member_id[0] = 0;
									method_error = put_float_value(context,item_id[0],member_id[0], cal_value_high_value);
									if (method_error != 0)
										method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
									method_error = delayfor(context,5," ",dialog_item_ids, dialog_member_ids, 0);
									if (method_error != 0)
										method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
									method_error = send_all_values(context);		//send parameters
									if (method_error != 0)
										method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
									method_error = get_acknowledgement(context,"High trim point completed...\r\n        ",dialog_item_ids, dialog_member_ids, 0);
									if (method_error != 0)
										method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
									cond_cal_value_high = 0;
								}
							}
							if (method_error != 0)
								method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							
						} while (cond_cal_value_high == 1);
						
						//--- Calibration end ----------------------------------------------
						if (abort == 0)
						{
							//--- Calibration location text box ----------------------
							item_id[0] = __ddc__item_id(655);
							member_id[0] = 0;
							// The dialog list is the one-entry item_id/member_id pair with count
							// 1, and the same item is the value being edited. Each of the three
							// entries sets item_id[0] again before its call.
							method_error = edit_device_value(context,"Enter calibration Location:\r\n        ",item_id,member_id, 1, item_id[0], member_id[0]);
							if (method_error != 0)
								method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							//--- Calibration date text box -------------------------
							item_id[0] = __ddc__item_id(656);
							member_id[0] = 0;
							method_error = edit_device_value(context,"Enter calibration date:\r\n        ",item_id,member_id, 1, item_id[0], member_id[0]);
							if (method_error != 0)
								method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							//--- Person in charge text box -------------------------
							item_id[0] = __ddc__item_id(657);
							member_id[0] = 0;
							method_error = edit_device_value(context,"Enter person in charge:\r\n        ",item_id,member_id, 1, item_id[0], member_id[0]);
							if (method_error != 0)
								method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							
							// A single send_all_values pushes the location, date and person
							// entries together after all three have been edited.
							method_error = send_all_values(context);		//send parameters
							if (method_error != 0)
								method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							
							method_error = get_acknowledgement(context,"\r\n        The sensor trim is completed.\r\n        Please disconnect your reference signal.\r\n        ",dialog_item_ids, dialog_member_ids, 0);
							
							//--- set back to auto mode
							if(mode_changed != 0)
							{
								// Offered only when mode_changed is 1. The choice lands in
								// block_mode once more, which is why ACTUAL is read again before
								// it is compared with 8.
								method_error = select_from_menu(context,"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ",dialog_item_ids, dialog_member_ids, 0, "Yes;No", ref block_mode);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
								switch(block_mode)
								{
									case 1 :
										method_error = display_message(context,"\r\n        Reading actual mode....\r\n        ",dialog_item_ids, dialog_member_ids, 0);
										if (method_error != 0)
											method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
										item_id[0] = __ddc__item_id(213);
										member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
										method_error = read_value(context,item_id[0],member_id[0]);
										if (method_error != 0)
											method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
										method_error = get_unsigned_value(context,item_id[0],member_id[0], ref block_mode);
										if (method_error != 0)
											method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
										block_mode = (byte)(block_mode & 0xFF);
										if (method_error != 0 )			
											method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
										// Follows the out-of-service sequence with 8 as the
										// target. No write is made if ACTUAL already reads 8.
										// Otherwise 8 goes into TARGET, is sent alone, and is
										// polled for up to 15 passes.
										if (block_mode != 8)
										{
											item_id[0] = __ddc__item_id(213);
											member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
											method_error = put_unsigned_value(context,item_id[0],member_id[0], 8);
											if (method_error != 0)
												method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
											method_error = display_message(context,"\r\n        Sending auto mode to device...\r\n        ",dialog_item_ids, dialog_member_ids, 0);
											if (method_error != 0)
												method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
											method_error = send_value(context,item_id[0],member_id[0]);
											if (method_error != 0)
												method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
											i = 0;
											do						//wait for the device to go into auto
											{
												i++;
												item_id[0] = __ddc__item_id(213);
												member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
												method_error = read_value(context,item_id[0],member_id[0]);
												if (method_error != 0)
													method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
												method_error = get_unsigned_value(context,item_id[0],member_id[0], ref actual_mode);
												if (method_error != 0)
													method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
												actual_mode = (actual_mode & 0xFF);
												method_error = delayfor(context,1,"Checking device...\r\n        ",dialog_item_ids, dialog_member_ids, 0);
												if (method_error != 0)
												method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
											}
											while((actual_mode != 8) && (i < 15));
											if (i == 15)
											{
												method_error = get_acknowledgement(context,"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",dialog_item_ids, dialog_member_ids, 0);
												if (method_error != 0)
													method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
												// A timeout here sets abort, which the check below
												// turns into the "completed with errors" message
												// instead of the success message.
												abort = 1;
											}
											else
											{
												method_error = get_acknowledgement(context,"Completed:\r\n        Block is set to auto mode.\r\n        ",dialog_item_ids, dialog_member_ids, 0);
												if (method_error != 0)
													method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
											}
										}
										else
										{
											method_error = get_acknowledgement(context,"Completed:\r\n        Block was already in auto mode.\r\n        ",dialog_item_ids, dialog_member_ids, 0);
										} 
										break;
									case 2 :
										// Declining the return also sets abort, so it leads to the
										// same errors message.
										abort = 1;
										break;
								}
							}
							
							
							//--- wizard method succeeded
							if(abort == 0)
							{
								method_error = get_acknowledgement(context,"------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ",dialog_item_ids, dialog_member_ids, 0);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							}
							else
							{
								// Clearing abort here stops the outer abort block from writing 103
								// and discarding after the trim points and calibration entries
								// have already been sent.
								abort = 0;
								method_error = get_acknowledgement(context,"------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ",dialog_item_ids, dialog_member_ids, 0);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
							}
						}
					}
				}
							
				//--- Calibration end ----------------------------------------------
				if(abort != 0)
				{
					//--- Reset to factory trim
					item_id[0] = __ddc__item_id(654);
					member_id[0] = 0;
					// This is reached after the user declines the mode change, the start
					// confirmation or a retry, or after the switch to 128 times out. It writes 103
					// to item 654 and then calls discard_on_exit, with no send_all_values on this
					// path.
					method_error = put_unsigned_value(context,item_id[0],member_id[0], 103);
					if (method_error != 0)
						method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
					discard_on_exit(context);
					if (method_error != 0)
						method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
					method_error = get_acknowledgement(context,"------------------------------------------------------------\r\n         Method aborted! The Data has been reset to factory trim.\r\n        ------------------------------------------------------------\r\n        ",dialog_item_ids, dialog_member_ids, 0);
					if (method_error != 0)
						method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
					
					//--- set back to auto mode
					if(mode_changed != 0)
					{
						// Because mode_changed is set after the out-of-service attempt in both
						// outcomes, this offer also appears when that switch timed out.
						method_error = select_from_menu(context,"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ",dialog_item_ids, dialog_member_ids, 0, "Yes;No", ref block_mode);
						if (method_error != 0)
							method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
						switch(block_mode)
						{
							case 1 :
								method_error = display_message(context,"\r\n        Reading actual mode....\r\n        ",dialog_item_ids, dialog_member_ids, 0);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
								item_id[0] = __ddc__item_id(213);
								member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
								method_error = read_value(context,item_id[0],member_id[0]);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
								method_error = get_unsigned_value(context,item_id[0],member_id[0], ref block_mode);
								if (method_error != 0)
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
								block_mode = (byte)(block_mode & 0xFF);
								if (method_error != 0 )			
									method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
								// Same sequence as in the success path: the device is left alone
								// if it already reads 8, and otherwise 8 is written to TARGET and
								// polled for up to 15 passes.
								if (block_mode != 8)
								{
									item_id[0] = __ddc__item_id(213);
									member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
									method_error = put_unsigned_value(context,item_id[0],member_id[0], 8);
									if (method_error != 0)
										method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
									method_error = display_message(context,"\r\n        Sending auto mode to device...\r\n        ",dialog_item_ids, dialog_member_ids, 0);
									if (method_error != 0)
										method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
									method_error = send_value(context,item_id[0],member_id[0]);
									if (method_error != 0)
										method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
									i = 0;
									do						//wait for the device to go into auto
									{
										i++;
										item_id[0] = __ddc__item_id(213);
										member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
										method_error = read_value(context,item_id[0],member_id[0]);
										if (method_error != 0)
											method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
										method_error = get_unsigned_value(context,item_id[0],member_id[0], ref actual_mode);
										if (method_error != 0)
											method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
										actual_mode = (actual_mode & 0xFF);
										method_error = delayfor(context,1,"Checking device...\r\n        ",dialog_item_ids, dialog_member_ids, 0);
										if (method_error != 0)
										method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
									}
									while((actual_mode != 8) && (i < 15));
									if (i == 15)
									{
										method_error = get_acknowledgement(context,"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",dialog_item_ids, dialog_member_ids, 0);
										if (method_error != 0)
											method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
										abort = 1;
									}
									else
									{
										method_error = get_acknowledgement(context,"Completed:\r\n        Block is set to auto mode.\r\n        ",dialog_item_ids, dialog_member_ids, 0);
										if (method_error != 0)
											method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");				// check for task abort5
									}
								}
								else
								{
									method_error = get_acknowledgement(context,"Completed:\r\n        Block was already in auto mode.\r\n        ",dialog_item_ids, dialog_member_ids, 0);
								} 
								break;
							case 2 :
								abort = 1;
								break;
						}
					}
				}
			}
			catch (System.Threading.ThreadAbortException ex)
			{
				// Thread.ResetAbort cancels the pending abort. Without it, the
				// ThreadAbortException would be raised again at the end of this catch, and the
				// rethrow below would not run as written.
				System.Threading.Thread.ResetAbort();
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + ex.Message);
			}
			catch (Exception ex)
			{
				// The flag is recorded here so that the check after the finally block can see it.
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + ex.Message);
			}
			finally
			{
				// TerminateMethod runs on every exit from the try: normal completion, the
				// abort-flag path and both catch blocks.
				context.TerminateMethod();
			}
			if(context.m_Aborting)
			{
				// The flag is set by the catch blocks above. The caller then receives a generic
				// exception, and the original message is available only through EmitError.
				throw new System.Exception("Method Aborted !!!");
			}
		}
	}
}
