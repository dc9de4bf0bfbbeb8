/*
 * Runs an interactive two-point sensor trim as a chain of prompts and device reads and writes on
 * one CDDMethodContext, with the local CancelFlag deciding at each stage whether to go on. It
 * first offers to put the block mode into out-of-service by writing 128 to its TARGET member and
 * polling ACTUAL. It then asks for confirmation, writes 104 to item 744, reads the units and
 * range, and collects a low point for item 741 and a high point for item 740; each point is
 * checked against the range and the input status before it is written and sent. Next it asks for
 * location, date and person, offers to write mode 8 to return to auto, and reports the outcome. A
 * cancel at any earlier stage leads to a path that writes 103 to item 744, calls discard_on_exit
 * and again offers the auto-mode switch, while exceptions mark the context as aborting and end in
 * a thrown exception after TerminateMethod.
 */
using System;
using System.Runtime;
using System.Threading;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.DDMethods {
	public partial class CDDMethod {

		// 
		// DD-Method:    user_sensor_trim
		// Origin:       standard
		// 
		// Feature: SENSOR_TRANSDUCER_2.0
		//

		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD4_method_user_sensor_trim_cil_method_definition_attr(
				CAttributeComputation me,
				eAttributeIdx attr,
				global::Types.eOnOfflineIdx OnOffl) 
		{
			// The same object serves as the CProducerConsumer that the context is built on and, in
			// the catch blocks, as the source of DeviceInteraction for error reports.
			CProducerConsumer   producerConsumer = me;
			// Every built-in call below takes this one context, so it carries the state of the
			// whole run; the method name passed here is the same one that appears in the error
			// messages of both catch blocks.
			CDDMethodContext    context = new CDDMethodContext(producerConsumer , attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_USER_SENSOR_TRIM");
			// The try covers the whole wizard, so the finally reaches TerminateMethod whichever
			// stage throws.
			try
			{
				// ModeState holds both the mode readings of item 222 and the answer of every
				// Yes;No menu, so each switch on it reads the most recent menu answer, not a mode.
				byte     ModeState = 0;
				int      Status;
				byte     CancelFlag;
				// Counts polls of the actual mode; the wait loops stop after 15 passes.
				short    CountDevInit;
				byte     MethodActive;
				uint     nSub;
				// These one-element arrays are the form the built-ins take for subindices, item
				// ids, member ids and select values; ItemIds and MemberIds hold the target of the
				// next read or write and are set again before every call.
				uint[]   Subindices = new uint[1];
				uint[]   ItemIds = new uint[1];
				uint[]   MemberIds = new uint[1];
				uint[]   SelectValues = new uint[1];
				uint     maxep;
				uint     laststep;
				uint[]   StepList = new uint[2];
				uint[]   newSlaveBuffers = new uint[2];
				uint     units_item_id;
				uint     actual_mode = 0;
				uint     units_member_id;
				uint     units_index;
				// The range limits come from item 228 and serve both as the text of the prompts
				// and as the bounds of the low and high checks.
				float    range_low_value = 0;
				float    range_high_value = 0;
				// Filled by get_status_string with up to 256 entries and shown after the range in
				// each prompt.
				sbyte[]  unitsString = new sbyte[256];  // char
				float    cal_value_low;
				float    cal_value_high;
				// Least allowed difference between the high and low trim values, read from item
				// 742.
				float    cal_span_min = 0;
				// Holds the raw status byte from item 227 and is then reduced to 1 or 0.
				byte     signalValid;
				// Set to 1 when the user asks to try a trim point again; each input loop repeats
				// while it is 1.
				byte     reject;


				Subindices[0] = 0;
				ItemIds[0] = 0;		
				MethodActive = 0;
				CancelFlag = 0;			
				units_index = 0;

				// The welcome prompt comes before any device access; a non-zero Status from it
				// goes to method_abort like every other call.
				Status = get_acknowledgement(context, 
					"Welcome to the user trim wizard.  This wizard will guide you through the trim process of the sensor 1 measurement.\r\n        " 
					,Subindices,SelectValues, 0);
				if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// This first mode check only decides whether to offer the out-of-service prompt;
				// nothing is written yet.
				ItemIds[0] = __ddc__item_id(222);		/* MODE_BLOCK = block.mode */
				MemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				// read_value comes before get_unsigned_value at every check of the block mode,
				// here and in the later polling loops.
				Status = read_value(context, ItemIds[0], MemberIds[0]);
				if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				Status = get_unsigned_value(context, ItemIds[0], MemberIds[0], ref ModeState);
				if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				ModeState = (byte)((ModeState & (0xFF)));
				if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// 128 is the value this method writes as the out-of-service target. If the block
				// already reads 128, no prompt is shown and MethodActive stays 0, so auto mode is
				// never offered at the end.
				if (ModeState != 128)
				{ 
					// The menu answer overwrites ModeState, so the mode just read is lost; the Yes
					// branch reads the mode again before deciding anything.
					Status = select_from_menu(context, 
						"During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", 
						Subindices, SelectValues, 0, "Yes;No", ref ModeState);
					if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Case 1 follows the Yes path and case 2 the No path, as the prompt wording
					// shows.
					switch (ModeState) 
					{
						case 0x00000001: 

							Status = display_message(context, "\r\n        Reading actual mode....\r\n        ", Subindices, SelectValues, 0); 
							if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

							// A fresh reading is needed here because ModeState now holds the menu
							// answer, not the mode.
							ItemIds[0] = __ddc__item_id(222);	/* MODE_BLOCK = block.mode */
							MemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							Status = read_value(context, ItemIds[0], MemberIds[0]);
							if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							Status = get_unsigned_value(context, ItemIds[0], MemberIds[0], ref ModeState);
							if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							ModeState = (byte)((ModeState & (0xFF)));
							if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

							if (ModeState != 128)
							{ 
								ItemIds[0] = __ddc__item_id(222);		/* MODE_BLOCK = block.mode */
								MemberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
								// The target is set locally with put_unsigned_value and only goes
								// to the device with send_value, after the message is shown.
								Status = put_unsigned_value(context, ItemIds[0], MemberIds[0], 128);
								if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

								Status = display_message(context, "Sending OOS mode to device...\r\n        ", Subindices, SelectValues, 0);
								if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

								Status = send_value(context, ItemIds[0], MemberIds[0]);
								if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								// Polls ACTUAL with a delay of 1 between reads until it reports
								// 128 or 15 passes have run. For example, if the third read
								// returns 128 the loop leaves with CountDevInit at 3 and the
								// success message follows.
								CountDevInit = 0;
								do 
								{ CountDevInit = (short)(CountDevInit + 1);

									ItemIds[0] = __ddc__item_id(222);	/* MODE_BLOCK = block.mode */
									MemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
									Status = read_value(context, ItemIds[0], MemberIds[0]);
									if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

									Status = get_unsigned_value(context, ItemIds[0], MemberIds[0], ref actual_mode);
									if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									// Only the low 8 bits of actual_mode are compared: a reading
									// of 0x180 becomes 0x80, which is 128.
									actual_mode = ((actual_mode & (0xFF)));
									if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

									Status = delayfor(context, 1, "Checking device...\r\n        ", Subindices, SelectValues, 0);
									if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								} while (actual_mode != 128 && CountDevInit < 15);

								// Reaching a count of 15 is treated as the block not changing
								// mode, and the run is cancelled.
								if (CountDevInit == 15)
								{ 
									Status = get_acknowledgement(context, 
										"Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort...."
										,Subindices, SelectValues, 0);
									if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

									// In this method CancelFlag means "cancel the trim". It does not
									// mean the block is in out-of-service mode. Every later stage
									// is skipped while it is non-zero, and the reset path near the
									// end runs instead.
									CancelFlag = 1;
								}
								else
								{ 	
									Status = get_acknowledgement(context, 
										"Completed:\r\n        Block is set to out of service mode.\r\n        "
										,Subindices,SelectValues, 0);
									if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
							}
							else
							{ 	
								// MethodActive is still set after this message, so the auto-mode
								// prompt appears later even though this run did not change the
								// mode.
								Status = get_acknowledgement(context, 
									"Completed:\r\n        Block was already in out of service mode.\r\n        "
									, Subindices,SelectValues, 0);
							}

							// MethodActive is set only when the user agreed to the OOS step in this
							// run. It alone decides whether the user is later offered a switch
							// back to auto mode.
							MethodActive = 1;
							break;

						// No at the out-of-service prompt cancels the trim; since MethodActive
						// stays 0, the cancel path ends without offering auto mode.
						case 0x00000002: 
							CancelFlag = 1; 

							break;

						// Any other menu result lets the trim continue, but MethodActive stays 0,
						// so no auto-mode prompt follows.
						default: 
							CancelFlag = 0; 
							break;			
					}
				}

				// This stage runs when the block already read 128, when the user agreed and the
				// mode changed, or when the menu gave an unexpected answer.
				if (CancelFlag == 0)
				{
					// Item 161 is passed to add_abort_method only once the run has passed the
					// out-of-service stage, and before the user confirms the trim.
					add_abort_method(context, __ddc__item_id(161));

					// A last Yes/No before any trim data are written; No sets CancelFlag and skips
					// every stage up to the cancel path.
					Status = select_from_menu(context, "User sensor trim routine will be started. Are you sure?", Subindices, SelectValues, 0, "Yes;No", ref ModeState);
					if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					switch (ModeState) {
						case 0x00000001: 
							break;

						case 0x00000002: 
							CancelFlag = 1;
							break;

						default: 
							// An unexpected menu result leaves CancelFlag unchanged, so the trim
							// proceeds.
							break;
					}
				}

				if (CancelFlag == 0)
				{
					// Writes 104 to item 744 and sends all pending values before the range is
					// read; the cancel path later sets the same item to 103.
					ItemIds[0] = __ddc__item_id(744);
					MemberIds[0] = 0;
					Status = put_unsigned_value(context, ItemIds[0], MemberIds[0], 104);
					if (Status !=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					Status = send_all_values( context );
					if (Status !=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// --- getting the range informations for USER_SENSOR_TRIM (user)
					ItemIds[0] = __ddc__item_id(228);
					// The units index is read first because get_status_string takes it to pick the
					// units text shown in the prompts.
					MemberIds[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
					Status = get_unsigned_value(context, ItemIds[0], MemberIds[0], ref units_index);
					if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					units_item_id = __ddc__item_id(228);
					units_member_id = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
					// The text lands in unitsString, bounded by the same 256 used to size the
					// buffer.
					Status = get_status_string(context, units_item_id, units_member_id, units_index, unitsString, 256);
					if (Status !=0) 
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// EU_0 becomes the lower limit and EU_100 the upper limit used in the low and
					// high checks.
					ItemIds[0] = __ddc__item_id(228);
					MemberIds[0] = __ddc__member_id(eUsedMemberIds.EU_0);
					Status = get_float_value(context, ItemIds[0], MemberIds[0], ref range_low_value);
					if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					ItemIds[0] = __ddc__item_id(228);
					MemberIds[0] = __ddc__member_id(eUsedMemberIds.EU_100);
					Status = get_float_value(context, ItemIds[0], MemberIds[0], ref range_high_value);
					if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// --- getting some feature informations for USER_SENSOR_TRIM
					ItemIds[0] = __ddc__item_id(742);
					// cal_span_min is used only in the high-point check, as the least allowed
					// value of high minus low.
					MemberIds[0] = 0;
					Status = get_float_value(context, ItemIds[0], MemberIds[0], ref cal_span_min);
					if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// cal_value_low starts at -10000 before the read from item 741; the read and
					// the user's edit then decide the value.
					cal_value_low = -10000;
					signalValid = 0;
					reject = 0;			// loop flag
					// Each pass asks the user to connect the low reference, edits the value,
					// checks it, verifies the input status and only then writes it; reject is set
					// to 1 when the user chooses to try again.
					do 
					{
						Status = get_acknowledgement(context, 
							"\r\n        Connect the low trim reference input signal in the range " + __ddc__ToString(range_low_value, "") + " to " + __ddc__ToString(range_high_value, "") + " " + __ddc__ToString(unitsString, "") + ":\r\n        Press NEXT when connected...\r\n        "
							,Subindices,SelectValues, 0);
						if (Status !=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// TRIM SENSOR 1 LOW, CALL FUNCTION TO MONITOR VALUE
						ItemIds[0] = __ddc__item_id(741);
						MemberIds[0] = 0;
						// cal_value_low is filled from item 741 and then handed by ref to
						// edit_local_value; the value after the edit is the one the check and the
						// write use.
						Status = get_float_value(context, ItemIds[0], MemberIds[0], ref cal_value_low);

						Status = edit_local_value(context, 
							"\r\n        Enter low trim reference input value in the range\r\n         " + __ddc__ToString(range_low_value, "") + " to " + __ddc__ToString(range_high_value, "") + " " + __ddc__ToString(unitsString, "") + ":\r\n        "
							, Subindices, Subindices, 0, "cal_value_low", ref cal_value_low);
						if (Status !=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// Only the lower limit is checked for the low point. For example, with a
						// range of 0 to 100 an entry of -5 prompts a retry, while 150 passes this
						// check.
						if (cal_value_low < range_low_value) 
						{ 
							Status = select_from_menu(context, "\r\n        Value is below the lower sensor range limit. Try again?\r\n        ", Subindices, SelectValues, 0, "Yes;No", ref ModeState);
							if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

							// Yes repeats the loop and No ends it with a cancel; any other answer
							// leaves reject and CancelFlag at 0, so the loop ends and the high
							// trim starts without a low point written.
							switch (ModeState) {
								case 0x00000001: 
									reject = 1; 
									break;
								case 0x00000002: 
									reject = 0; 
									CancelFlag = 1; 
									break;
								default: break;
							}
						}
						else 
						{ 
							reject = 0;

							// --- detecting signal ---
							Status = display_message(context,  
								"\r\n        Detecting input signal on sensor 1 terminals...\r\n        "
								,Subindices,SelectValues, 0);
							if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

							// The delay of 10 runs before item 227's STATUS member is read, so the
							// status is taken after the wait rather than right after the user
							// pressed next.
							Status = delayfor(context, 10, 
								"System is working, please wait...\r\n        \r\n        "
								,Subindices,SelectValues, 0);
							if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

							ItemIds[0] = __ddc__item_id(227);
							MemberIds[0] = __ddc__member_id(eUsedMemberIds.STATUS);
							// read_value and get_unsigned_value on item 227's STATUS member are
							// separated by a further delay of 1.
							Status = read_value(context, ItemIds[0], MemberIds[0]);
							if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

							Status = delayfor(context, 1, " ", Subindices, SelectValues, 0);
							if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

							ItemIds[0] = __ddc__item_id(227);
							MemberIds[0] = __ddc__member_id(eUsedMemberIds.STATUS);
							Status = get_unsigned_value(context, ItemIds[0], MemberIds[0], ref signalValid);
							if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// Status values of 128 and above count as a valid signal: 192 gives 1,
							// 64 gives 0.
							if (signalValid >= 128) { signalValid = 1; } else { signalValid = 0; }
							if (signalValid == 0) 
							{ 
								Status = select_from_menu(context, 
									"\r\n        No valid reference input signal detected on the sensor terminals. Try again?\r\n        "
									,Subindices,SelectValues, 0,  "Yes;No", ref ModeState);
								if (Status !=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

								switch (ModeState) {
									case 0x00000001: reject = 1; 
									break;
									case 0x00000002: reject = 0; CancelFlag = 1; break;
									default: break;
								}
							}
							else
							{ 
								ItemIds[0] = __ddc__item_id(741);
								MemberIds[0] = 0;
								// The low value is written only after it passed both the range
								// check and the signal check; the delay of 5 comes before
								// send_all_values.
								Status = put_float_value(context, ItemIds[0], MemberIds[0], cal_value_low);
								if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								Status = delayfor(context, 5, " ", Subindices, SelectValues, 0);
								if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								Status = send_all_values( context );
								if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

								Status = get_acknowledgement(context, 
									"Low trim point completed...\r\n        "
									, Subindices, SelectValues, 0);
								if (Status !=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								reject = 0;
							}
						}
						// The loop ends unless reject is 1, that is, unless the user chose to
						// retry.
						if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					} while (reject == 1);

					//--- high trim ---
					if (CancelFlag == 0) 
					{ 
						// cal_value_high starts at 10000 and, as in the low loop, is filled from
						// item 740 before the edit.
						cal_value_high = 10000;
						signalValid = 0;
						reject = 0;
						do 
						{ 
							Status = get_acknowledgement(context, 
								"\r\n        Connect the high trim reference input signal in the range " + __ddc__ToString(range_low_value, "") + " to " + __ddc__ToString(range_high_value, "") + " " + __ddc__ToString(unitsString, "") + ":\r\n        Press NEXT when connected...\r\n        "
								, Subindices, SelectValues, 0);
							if (Status !=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

							// TRIM SENSOR 1 HIGH, CALL FUNCTION TO MONITOR VALUE
							ItemIds[0] = __ddc__item_id(740);
							MemberIds[0] = 0;
							Status = get_float_value(context, ItemIds[0], MemberIds[0], ref cal_value_high);
							if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

							Status = edit_local_value(context, 
							"\r\n        Enter high trim reference input value in the range\r\n         " + __ddc__ToString(range_low_value, "") + " to " + __ddc__ToString(range_high_value, "") + " " + __ddc__ToString(unitsString, "") + ":\r\n        "
							, Subindices, Subindices, 0, "cal_value_high", ref cal_value_high);
							if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

							// The span check comes before the upper range check and is written as
							// a negated >=, so a NaN difference also fails. For example, low 4.0,
							// span minimum 2.0 and high 5.5 give 1.5, which fails; a high of 6.0
							// gives exactly 2.0 and passes.
							if (!(cal_value_high - cal_value_low >= cal_span_min)) 
							{
								Status = select_from_menu(context, 
									"\r\n        The span between the calibration poins is too low. Try again?\r\n        "
									, Subindices, SelectValues, 0, "Yes;No", ref ModeState);
								if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

								switch (ModeState) 
								{
									case 0x00000001: 
										reject = 1; 
										break;
									case 0x00000002: 
										reject = 0; 
										CancelFlag = 1; 
										break;
									default: break;
								}
							}
							else if (cal_value_high > range_high_value) 
							{ 
								// Reached only when the span is large enough; a high value above
								// EU_100 prompts a retry.
								Status = select_from_menu(context, 
									"\r\n        Value is above the higher sensor range limit. Try again?\r\n        "
									, Subindices, SelectValues, 0, "Yes;No", ref ModeState);
								if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

								switch (ModeState) 
								{
									case 0x00000001: 
										reject = 1; 
										break;
									case 0x00000002: 
										reject = 0; 
										CancelFlag = 1; 
										break;
									default: break;
								}
							}
							else 
							{ 
								// Past both checks, the high point goes through the same signal
								// detection as the low point.
								reject = 0;

								// --- detecting signal ---
								Status = display_message(context, 
									"\r\n        Detecting input signal on sensor 1 terminals...\r\n        "
									,Subindices,SelectValues, 0);
								if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

								Status = delayfor(context, 10, 
								"System is working, please wait...\r\n        \r\n        "
								,Subindices,SelectValues, 0);
								if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

								ItemIds[0] = __ddc__item_id(227);
								MemberIds[0] = __ddc__member_id(eUsedMemberIds.STATUS);
								Status = read_value(context, ItemIds[0], MemberIds[0]);
								if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

								Status = delayfor(context, 1, " ", Subindices, SelectValues, 0);
								if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

								ItemIds[0] = __ddc__item_id(227);
								MemberIds[0] = __ddc__member_id(eUsedMemberIds.STATUS);
								Status = get_unsigned_value(context, ItemIds[0], MemberIds[0], ref signalValid);
								if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

								if (signalValid >= 128) { signalValid = 1; } else { signalValid = 0; }
								if (signalValid == 0) 
								{ 
									Status = select_from_menu(context, 
										"\r\n        No valid reference input signal detected on the sensor terminals. Try again?\r\n        "
										, Subindices, SelectValues, 0, "Yes;No", ref ModeState);
									if (Status !=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

									switch (ModeState) 
									{
										case 0x00000001: 
											reject = 1; 
											break;
										case 0x00000002: 
											reject = 0; 
											CancelFlag = 1; 
											break;
										default: break;
									}
								}
								else
								{ 
									// Item 740 receives the high value, followed by the same delay
									// of 5 and send_all_values as for the low point.
									ItemIds[0] = __ddc__item_id(740);
									MemberIds[0] = 0;
									Status = put_float_value(context, ItemIds[0], MemberIds[0], cal_value_high);
									if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									Status = delayfor(context, 5, " ", Subindices, SelectValues, 0);
									if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									Status = send_all_values( context );
									if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

									Status = get_acknowledgement(context, 
										"High trim point completed...\r\n        "
										,Subindices,SelectValues, 0);
									if (Status !=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

									reject = 0;
								}
							}
							if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						} while (reject == 1);

						//--- storing ---
						if (CancelFlag == 0) 
						{ 
							// Location, date and person are edited in turn on items 745, 746 and
							// 747 and then sent together by one send_all_values.
							ItemIds[0] = __ddc__item_id(745);	/* id cal_location */
							MemberIds[0] = 0;
							Status = edit_device_value(context, 
								"Enter calibration Location:\r\n        "
								, ItemIds, MemberIds, 1, ItemIds[0], MemberIds[0]);
							if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							ItemIds[0] = __ddc__item_id(746);	/* id cal_date */
							MemberIds[0] = 0;
							Status = edit_device_value(context, 
								"Enter calibration date:\r\n        "
								, ItemIds, MemberIds, 1, ItemIds[0], MemberIds[0]);
							if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							ItemIds[0] = __ddc__item_id(747);	/* id cal_who */
							MemberIds[0] = 0;
							Status = edit_device_value(context, 
								"Enter person in charge:\r\n        "
								, ItemIds, MemberIds, 1, ItemIds[0], MemberIds[0]);
							if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							Status = send_all_values( context );
							if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

							// This message comes after the trim data were sent and before the
							// optional return to auto mode.
							Status = get_acknowledgement(context, 
								"\r\n        The sensor trim is completed.\r\n        Please disconnect your reference signal.\r\n        "
								, Subindices, SelectValues, 0);

							// Reset Block to AUTO mode
							if (MethodActive != 0) 
							{
								// The auto-mode offer depends only on MethodActive, so it appears
								// only when the user agreed to the out-of-service step at the
								// start.
								Status = select_from_menu(context, 
									"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        "
									, Subindices, SelectValues, 0, "Yes;No", ref ModeState);
								if (Status !=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

								switch (ModeState) 
								{
									case 0x00000001: 

										Status = display_message(context, 
											"\r\n        Reading actual mode....\r\n        "
											, Subindices, SelectValues, 0);
										if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

										ItemIds[0] = __ddc__item_id(222); 	/* MODE_BLOCK = block.mode */
										MemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
										Status = read_value(context, ItemIds[0], MemberIds[0]);
										if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										Status = get_unsigned_value(context, ItemIds[0], MemberIds[0], ref ModeState);
										if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										ModeState = (byte)((ModeState & (0xFF)));
										if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

										// Mode 8 is the value written to TARGET for auto mode; if
										// ACTUAL already reads 8, nothing is written.
										if (ModeState != 8) 
										{ 
											ItemIds[0] = __ddc__item_id(222);	/* MODE_BLOCK = block.mode */
											MemberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
											Status = put_unsigned_value(context, ItemIds[0], MemberIds[0], 8);
											if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

											Status = display_message(context, 
												"\r\n        Sending auto mode to device...\r\n        "
												,Subindices,SelectValues, 0);
											if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

											Status = send_value(context, ItemIds[0], MemberIds[0]);
											if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											// The same 15-pass wait as for out-of-service, now
											// waiting for ACTUAL to read 8.
											CountDevInit = 0;
											do 
											{ CountDevInit = (short)(CountDevInit + 1);

												ItemIds[0] = __ddc__item_id(222);	/* MODE_BLOCK = block.mode */
												MemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
												Status = read_value(context, ItemIds[0], MemberIds[0]);
												if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

												Status = get_unsigned_value(context, ItemIds[0], MemberIds[0], ref actual_mode);
												if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												actual_mode = ((actual_mode & (0xFF)));
												if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

												Status = delayfor(context, 1, "Checking device...\r\n        ", Subindices, SelectValues, 0);
												if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											} while (actual_mode != 8 && CountDevInit < 15);

											// A failed switch sets CancelFlag, which here only
											// selects the error summary below; the trim points
											// already sent stay as they are.
											if (CountDevInit == 15)
											{ 
												Status = get_acknowledgement(context, 
													"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort...."
													,Subindices,SelectValues, 0);
												if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");												
												CancelFlag = 1;
											}
											else
											{ 	
												Status = get_acknowledgement(context, 
													"Completed:\r\n        Block is set to auto mode.\r\n        "
													,Subindices,SelectValues, 0);
												if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
										}
										else
										{ 	
											Status = get_acknowledgement(context, 
												"Completed:\r\n        Block was already in auto mode.\r\n        "
												,Subindices,SelectValues, 0);
										}		            
									break;

									// Answering No also sets CancelFlag, so it too leads to the
									// summary with errors.
									case 0x00000002: 
										CancelFlag = 1; 	/* set flag */
										break;

									default: 
									break;

								}	

							}

							// At this point CancelFlag is non-zero only when the auto-mode step
							// failed or was declined.
							if (CancelFlag == 0) 
							{ 
								Status = get_acknowledgement(context, 
									"------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        "
									, Subindices, SelectValues, 0);
								if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							else
							{  
								// Clearing CancelFlag here keeps the cancel path below, which
								// writes 103 and calls discard_on_exit, from running after the
								// trim points were already sent.
								CancelFlag = 0;
								Status = get_acknowledgement(context, 
									"------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        "
									, Subindices, SelectValues, 0);
								if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}

						}
					}
				}

				if (CancelFlag != 0)
				{  
					// The cancel path writes 103 to item 744 and then calls discard_on_exit; it is
					// reached from any stage that set CancelFlag before the trim was stored.
					ItemIds[0] = __ddc__item_id(744);
					MemberIds[0] = 0;
					Status = put_unsigned_value(context, ItemIds[0], MemberIds[0], 103);
					if (Status !=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// Reset DATA
					discard_on_exit( context );
					if (Status !=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// The abort summary comes before the auto-mode offer, so the user sees it even
					// when the block stays out of service.
					Status = get_acknowledgement(context, 
						"------------------------------------------------------------\r\n         Method aborted! The Data has been reset to factory trim.\r\n        ------------------------------------------------------------\r\n        "
						, Subindices, SelectValues, 0);
					if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// Reset Block to AUTO mode
					if (MethodActive != 0) 
					{
						// The same auto-mode offer and 15-pass wait as in the success path, again
						// only when MethodActive is set.
						Status = select_from_menu(context, 
							"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        "
							, Subindices, SelectValues, 0, "Yes;No", ref ModeState);
						if (Status !=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						switch (ModeState) 
						{
							case 0x00000001: 

								Status = display_message(context, 
									"\r\n        Reading actual mode....\r\n        "
									, Subindices, SelectValues, 0);
								if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

								ItemIds[0] = __ddc__item_id(222); 	/* MODE_BLOCK = block.mode */
								MemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
								Status = read_value(context, ItemIds[0], MemberIds[0]);
								if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								Status = get_unsigned_value(context, ItemIds[0], MemberIds[0], ref ModeState);
								if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");														
								ModeState = (byte)((ModeState & (0xFF)));
								if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

								if (ModeState != 8) 
								{ 
									ItemIds[0] = __ddc__item_id(222);	/* MODE_BLOCK = block.mode */
									MemberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
									Status = put_unsigned_value(context, ItemIds[0], MemberIds[0], 8);
									if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

									Status = display_message(context, 
										"\r\n        Sending auto mode to device...\r\n        "
										,Subindices,SelectValues, 0);
									if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

									Status = send_value(context, ItemIds[0], MemberIds[0]);
									if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									CountDevInit = 0;
									do 
									{ CountDevInit = (short)(CountDevInit + 1);

										ItemIds[0] = __ddc__item_id(222);	/* MODE_BLOCK = block.mode */
										MemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
										Status = read_value(context, ItemIds[0], MemberIds[0]);
										if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

										Status = get_unsigned_value(context, ItemIds[0], MemberIds[0], ref actual_mode);
										if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										actual_mode = ((actual_mode & (0xFF)));
										if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

										Status = delayfor(context, 1, "Checking device...\r\n        ", Subindices, SelectValues, 0);
										if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									} while (actual_mode != 8 && CountDevInit < 15);

									if (CountDevInit == 15)
									{ 
										Status = get_acknowledgement(context, 
											"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort...."
											,Subindices,SelectValues, 0);
										if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");											
										CancelFlag = 1;
									}
									else
									{ 	
										Status = get_acknowledgement(context, 
											"Completed:\r\n        Block is set to auto mode.\r\n        "
											,Subindices,SelectValues, 0);
										if (Status!=0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
								}
								else
								{ 	
									Status = get_acknowledgement(context, 
										"Completed:\r\n        Block was already in auto mode.\r\n        "
										,Subindices,SelectValues, 0);
								}		            
							break;

							case 0x00000002: 
								CancelFlag = 1; 	/* set flag */
								break;

							default: 
							break;

						}	

					}
				}
			}
			catch (System.Threading.ThreadAbortException e) {
				// Thread.ResetAbort cancels the pending thread abort, so execution continues past
				// this catch to the finally and the m_Aborting check.
				System.Threading.Thread.ResetAbort();
				// Setting m_Aborting makes the code after the finally throw, so the caller still
				// learns of the abort.
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + e.Message);
			}
			catch (Exception e) {
				// Any other exception is reported the same way but without ResetAbort.
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + e.Message);
			}
			finally {
				// TerminateMethod runs on success, cancel and exception alike.
				context.TerminateMethod();
			}
			// When m_Aborting is set, the failure reaches the caller as a new exception with a
			// fixed message; the original message already went out through EmitError.
			if (context.m_Aborting)
			{
				throw new System.Exception("Method Aborted !!!");
			}
		}
	}
}
