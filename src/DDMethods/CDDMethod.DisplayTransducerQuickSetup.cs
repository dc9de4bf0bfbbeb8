using System;

namespace DeviceDriver.DDMethods
{
	/// <summary>
	/// Contains all DD-methods of the device.
	/// </summary>
	public partial class CDDMethod
	{

		///<summary>
		///method ATTRIBUTE_IDX.DISPLAY_TRANSDUCER.0.METHOD.METHOD_DISP_TRANS_QUICK_SETUP.CIL.METHOD_DEFINITION.ATTR
		///</summary>
		internal static void DDMethod_attrIdx_display_transducer_0_METHOD3_method_disp_trans_quick_setup_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl )
		{
			// me arrives as the base CAttributeComputation type and is cast to CProducerConsumer
			// for the context; the cast sits before the try, so if me is some other type the
			// InvalidCastException leaves the method without reaching the catch blocks.
			AttributeComputation.CProducerConsumer ME = (AttributeComputation.CProducerConsumer)me;
			// The context bundles the producer-consumer, the attribute index, the OnOffl value and
			// the method's identifying string; it is the first argument of every builtin below and
			// is terminated in the finally block.
			CDDMethodContext ctx = new CDDMethodContext(ME, attr, OnOffl, "DISPLAY_TRANSDUCER.0.METHOD.METHOD_DISP_TRANS_QUICK_SETUP");

			// Every wizard step runs inside this try, so an exception from any builtin, or a
			// thread abort, is caught, reported through EmitError and turned into a thrown
			// exception after TerminateMethod has run.
			try
			{
				//Attribute declaration
				byte actual_mode = 0;
				// tmp_result holds the status of the latest builtin; calls are followed by a
				// nonzero test that hands a fixed error text to method_abort.
				int tmp_result = 0;
				// m_abort becomes 1 when the user answers No, picks the Abort entry, or a mode
				// change times out; the channel menu, the channel setup and the success branch are
				// each gated on it still being 0.
				byte m_abort = 0;
				// check_counter counts reads of ACTUAL inside a polling loop; each loop stops
				// after at most 15 reads.
				Int16 check_counter = 0;
				// mode_changed_locally is set once the user has agreed to the out-of-service step;
				// the end-of-wizard offer to restore mode 8 is made only when it is nonzero.
				byte mode_changed_locally = 0;
				// The handle and id variables are one-element arrays because the builtins take
				// arrays; each holds a single element, which is reassigned before the calls that
				// use it.
				UInt32[] method_handles = new UInt32[1] { 0 };
				UInt32[] block_handles = new UInt32[1] { 0 };
				UInt32[] item_ids = new UInt32[1] { 0 };
				UInt32[] member_ids = new UInt32[1] { 0 };
				// polled_mode receives the ACTUAL reading inside the polling loops, which leaves
				// actual_mode untouched there.
				UInt32 polled_mode = 0;
				// channels is the count chosen from the menu, 1 to 6, and stays 0 if the wizard is
				// aborted before that; curr_channel is the number inserted into the per-channel
				// prompt texts.
				byte channels = 0;
				byte curr_channel = 0;

				//Attribute initialization
				method_handles[0] = 0;
				block_handles[0] = 0;
				tmp_result = 0;
				m_abort = 0;
				mode_changed_locally = 0;
				channels = 0;

				//-------------method Code ----------------------------------------

				tmp_result = get_acknowledgement(ctx, "Welcome to the setup wizard. This wizard will guide you through the configuration process of the display transducer block.\r\n        ", method_handles, block_handles, 0);
				if (tmp_result != 0)
				{
					method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}


				// 1. check mode of block
				// read actual mode
				item_ids[0] = __ddc__item_id(231);
				// The block mode is read in two steps: read_value is issued for the ACTUAL member
				// of item 231, then get_unsigned_value copies that member's value into actual_mode
				// by reference.
				member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				tmp_result = read_value(ctx, item_ids[0], member_ids[0]);
				if (tmp_result != 0)
				{
					method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				tmp_result = get_unsigned_value(ctx, item_ids[0], member_ids[0], ref actual_mode);
				if (tmp_result != 0)
				{
					method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// actual_mode is a byte, so masking with 255 keeps all eight bits; the status test
				// that follows re-checks the tmp_result left by get_unsigned_value.
				actual_mode = (byte)((actual_mode & 255));
				if (tmp_result != 0)
				{
					method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}

				// Change Block to OOS mode
				if (actual_mode != 128)
				{
					// This prompt appears only when the mode read is not 128, the value the method
					// later writes to TARGET for out of service; a block already at 128 skips it,
					// so mode_changed_locally stays 0 and no return-to-auto offer is made later.
					tmp_result = select_from_menu(ctx, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", method_handles, block_handles, 0, "Yes;No", ref actual_mode);
					if (tmp_result != 0)
					{
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// select_from_menu stores the chosen position in actual_mode, replacing the
					// mode reading: 1 is the first entry, Yes, and 2 is No, which sets m_abort; no
					// other value matches a case.
					switch (actual_mode)
					{
					case 1: //CASE Yes
						{
							//1. read actual mode
							tmp_result = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", method_handles, block_handles, 0);
							if (tmp_result != 0)
							{
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							// The mode is read again here because actual_mode now holds the menu
							// answer rather than the earlier reading.
							item_ids[0] = __ddc__item_id(231);
							member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							tmp_result = read_value(ctx, item_ids[0], member_ids[0]);
							if (tmp_result != 0)
							{
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							tmp_result = get_unsigned_value(ctx, item_ids[0], member_ids[0], ref actual_mode);
							if (tmp_result != 0)
							{
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							actual_mode = (byte)((actual_mode & 255));
							if (tmp_result != 0)
							{
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}

							//2. change mode
							if (actual_mode != 128)
							{
								item_ids[0] = __ddc__item_id(231);
								member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
								// Writing 128 to the TARGET member of item 231 and then calling
								// send_value requests the change; the method treats it as done
								// only once ACTUAL reads 128 in the polling loop below.
								tmp_result = put_unsigned_value(ctx, item_ids[0], member_ids[0], 128);
								if (tmp_result != 0)
								{
									method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								tmp_result = display_message(ctx, "Sending OOS mode to device...\r\n        ", method_handles, block_handles, 0);
								if (tmp_result != 0)
								{
									method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								tmp_result = send_value(ctx, item_ids[0], member_ids[0]);
								if (tmp_result != 0)
								{
									method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}

								//3. check actual mode
								check_counter = 0;
								// Polls ACTUAL up to 15 times with delayfor(1) between reads.
								// Example: if ACTUAL first reads 128 on the fourth pass, the loop
								// ends with check_counter at 4 and the success message follows; if
								// it never does, the loop ends when check_counter reaches 15.
								do
								{
									check_counter = (Int16)(check_counter + 1);
									item_ids[0] = __ddc__item_id(231);
									member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
									tmp_result = read_value(ctx, item_ids[0], member_ids[0]);
									if (tmp_result != 0)
									{
										method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									tmp_result = get_unsigned_value(ctx, item_ids[0], member_ids[0], ref polled_mode);
									if (tmp_result != 0)
									{
										method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									// Only the low byte of the 32-bit reading is compared; a
									// reading of 384 (0x180), for example, masks to 128 and ends
									// the loop.
									polled_mode = (polled_mode & 255);
									tmp_result = delayfor(ctx, 1, "Checking device...\r\n        ", method_handles, block_handles, 0);
									if (tmp_result != 0)
									{
										method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
								} while (!(polled_mode == 128 || check_counter >= 15));

								//4. check if block changes to mode OOS
								if (check_counter == 15)
								{
									// A count of 15 is treated as a timeout: the user acknowledges
									// the error and m_abort is set, so the channel menu is skipped
									// and the abort branch at the end runs.
									tmp_result = get_acknowledgement(ctx, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", method_handles, block_handles, 0);
									if (tmp_result != 0)
									{
										method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									m_abort = 1;
								}
								else
								{
									tmp_result = get_acknowledgement(ctx, "Completed:\r\n        Block is set to out of service mode.\r\n        ", method_handles, block_handles, 0);
									if (tmp_result != 0)
									{
										method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
								}
							}
							else //block is already in OOS mode
							{
								// This acknowledgement is for a block that already reported 128 on
								// the second read, so no TARGET write or polling was needed.
								tmp_result = get_acknowledgement(ctx, "Completed:\r\n        Block was already in out of service mode.\r\n        ", method_handles, block_handles, 0);
							}

							//Mode Changed
							mode_changed_locally = 1;
						}
						// Both inner branches, including a timeout and an already-128 block, fall
						// through to mode_changed_locally = 1 before this break, so the later
						// return-to-auto offer is made in each of those cases.
						break;

					case 2: //CASE No
						m_abort = 1;
						break;
					}
				}

				//5. select number of channels
				if (m_abort == 0)
				{
					// Reached when the block was already at 128, or the user agreed and the change
					// did not time out. The answer again goes into actual_mode, now as a position
					// from 1 to 7.
					tmp_result = select_from_menu(ctx, "\r\n        How many values do you want to display?\r\n        ", method_handles, block_handles, 0, "1;2;3;4;5;6;Abort method\r\n        ", ref actual_mode);
					if (tmp_result != 0)
					{
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// Positions 1 to 6 map directly to the channel count and 7 is the Abort entry;
					// picking the third entry, for example, gives channels 3, which enables the
					// channel 1 to 3 blocks and the interval prompt.
					switch (actual_mode)
					{
					case 1: //CASE CHANNEL 1
						channels = 1;
						break;

					case 2: //CASE CHANNEL 2
						channels = 2;
						break;

					case 3: //CASE CHANNEL 3
						channels = 3;
						break;

					case 4: //CASE CHANNEL 4
						channels = 4;
						break;

					case 5: //CASE CHANNEL 5
						channels = 5;
						break;

					case 6: //CASE CHANNEL 6
						channels = 6;
						break;

					case 7: //CASE Abort Method
						m_abort = 1;
						break;
					}
				}

				// Channel setup begins by using put_unsigned_value to store 0 in member 0 of the
				// six source items 811, 818, 825, 832, 839 and 846, so any channel beyond the
				// chosen count keeps 0 while the chosen ones are overwritten by the source prompts
				// below.
				if (m_abort == 0)
				{
					// member_ids[0] is set to 0 once here and stays 0 for the next five puts,
					// which change only item_ids[0].
					item_ids[0] = __ddc__item_id(811);
					member_ids[0] = (UInt32)(0);
					tmp_result = put_unsigned_value(ctx, item_ids[0], member_ids[0], 0);
					if (tmp_result != 0)
					{
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					item_ids[0] = __ddc__item_id(818);
					tmp_result = put_unsigned_value(ctx, item_ids[0], member_ids[0], 0);
					if (tmp_result != 0)
					{
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					item_ids[0] = __ddc__item_id(825);
					tmp_result = put_unsigned_value(ctx, item_ids[0], member_ids[0], 0);
					if (tmp_result != 0)
					{
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					item_ids[0] = __ddc__item_id(832);
					tmp_result = put_unsigned_value(ctx, item_ids[0], member_ids[0], 0);
					if (tmp_result != 0)
					{
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					item_ids[0] = __ddc__item_id(839);
					tmp_result = put_unsigned_value(ctx, item_ids[0], member_ids[0], 0);
					if (tmp_result != 0)
					{
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					item_ids[0] = __ddc__item_id(846);
					tmp_result = put_unsigned_value(ctx, item_ids[0], member_ids[0], 0);
					if (tmp_result != 0)
					{
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					//SET INTERVAL if more than one value should be displayed
					if (channels > 1)
					{
						// The switching interval in item 808 is asked for only when two or more
						// channels are shown; with one channel it is left as it is.
						item_ids[0] = __ddc__item_id(808);
						member_ids[0] = (UInt32)(0);
						// edit_device_value receives the one-element id arrays with a count of 1,
						// plus the same item and member again as separate arguments.
						tmp_result = edit_device_value(ctx, "Enter the interval for changing between displayed values (in sec., Min: 4s, Max: 60s):", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}

					//Configuration of channel 1
					if (channels > 0)
					{
						// Each channel block edits five consecutive items starting at 811 + 7 × (n
						// − 1) for channel n, in the order source, text, decimal places, bargraph
						// high, bargraph low; channel 1 uses 811 to 815.
						curr_channel = 1;

						//Source
						item_ids[0] = __ddc__item_id(811);
						member_ids[0] = (UInt32)(0);
						// The prompt text embeds curr_channel twice, converted by __ddc__ToString,
						// so the same wording serves all six channel blocks.
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Select the display source for channel " + __ddc__ToString(curr_channel, "") + ":\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Text
						item_ids[0] = __ddc__item_id(812);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        \r\n        Enter the displayed text for channel " + __ddc__ToString(curr_channel, "") + ". Do not use lower case letters!\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Decimal places
						item_ids[0] = __ddc__item_id(813);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " + __ddc__ToString(curr_channel, "") + ".\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Bargraph HIGH
						item_ids[0] = __ddc__item_id(814);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph maximal value.\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Bargraph LOW
						item_ids[0] = __ddc__item_id(815);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph minimal value.\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}

					//Configuration of channel 2
					if (channels > 1)
					{
						// Channel 2 repeats the channel 1 sequence on items 818 to 822 and runs
						// for a count of 2 or more; each later block raises both the threshold and
						// the item base by one step of 7.
						curr_channel = 2;

						//Source
						item_ids[0] = __ddc__item_id(818);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Select the display source for channel " + __ddc__ToString(curr_channel, "") + ":\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Text
						item_ids[0] = __ddc__item_id(819);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        \r\n        Enter the displayed text for channel " + __ddc__ToString(curr_channel, "") + ". Do not use lower case letters!\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Decimal places
						item_ids[0] = __ddc__item_id(820);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " + __ddc__ToString(curr_channel, "") + ".\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Bargraph HIGH
						item_ids[0] = __ddc__item_id(821);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph maximal value.\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Bargraph LOW
						item_ids[0] = __ddc__item_id(822);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph minimal value.\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}

					//Configuration of channel 3
					if (channels > 2)
					{
						// Channel 3 uses items 825 to 829 and runs for a count of 3 or more.
						curr_channel = 3;

						//Source
						item_ids[0] = __ddc__item_id(825);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Select the display source for channel " + __ddc__ToString(curr_channel, "") + ":\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Text
						item_ids[0] = __ddc__item_id(826);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        \r\n        Enter the displayed text for channel " + __ddc__ToString(curr_channel, "") + ". Do not use lower case letters!\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Decimal places
						item_ids[0] = __ddc__item_id(827);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " + __ddc__ToString(curr_channel, "") + ".\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Bargraph HIGH
						item_ids[0] = __ddc__item_id(828);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph maximal value.\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Bargraph LOW
						item_ids[0] = __ddc__item_id(829);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph minimal value.\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}

					//Configuration of channel 4
					if (channels > 3)
					{
						// Channel 4 uses items 832 to 836 and runs for a count of 4 or more.
						curr_channel = 4;

						//Source
						item_ids[0] = __ddc__item_id(832);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Select the display source for channel " + __ddc__ToString(curr_channel, "") + ":\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Text
						item_ids[0] = __ddc__item_id(833);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        \r\n        Enter the displayed text for channel " + __ddc__ToString(curr_channel, "") + ". Do not use lower case letters!\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Decimal places
						item_ids[0] = __ddc__item_id(834);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " + __ddc__ToString(curr_channel, "") + ".\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Bargraph HIGH
						item_ids[0] = __ddc__item_id(835);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph maximal value.\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Bargraph LOW
						item_ids[0] = __ddc__item_id(836);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph minimal value.\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}

					//Configuration of channel 5
					if (channels > 4)
					{
						// Channel 5 uses items 839 to 843 and runs for a count of 5 or more.
						curr_channel = 5;

						//Source
						item_ids[0] = __ddc__item_id(839);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Select the display source for channel " + __ddc__ToString(curr_channel, "") + ":\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Text
						item_ids[0] = __ddc__item_id(840);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        \r\n        Enter the displayed text for channel " + __ddc__ToString(curr_channel, "") + ". Do not use lower case letters!\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Decimal places
						item_ids[0] = __ddc__item_id(841);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " + __ddc__ToString(curr_channel, "") + ".\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Bargraph HIGH
						item_ids[0] = __ddc__item_id(842);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph maximal value.\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Bargraph LOW
						item_ids[0] = __ddc__item_id(843);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph minimal value.\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}

					//Configuration of channel 6
					if (channels > 5)
					{
						// Channel 6 uses items 846 to 850 and runs only when all six channels were
						// chosen.
						curr_channel = 6;

						//Source
						item_ids[0] = __ddc__item_id(846);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Select the display source for channel " + __ddc__ToString(curr_channel, "") + ":\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Text
						item_ids[0] = __ddc__item_id(847);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        \r\n        Enter the displayed text for channel " + __ddc__ToString(curr_channel, "") + ". Do not use lower case letters!\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Decimal places
						item_ids[0] = __ddc__item_id(848);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " + __ddc__ToString(curr_channel, "") + ".\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Bargraph HIGH
						item_ids[0] = __ddc__item_id(849);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph maximal value.\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						//Bargraph LOW
						item_ids[0] = __ddc__item_id(850);
						member_ids[0] = (UInt32)(0);
						tmp_result = edit_device_value(ctx, "Configuration of display channel " + __ddc__ToString(curr_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph minimal value.\r\n        ", item_ids, member_ids, 1, item_ids[0], member_ids[0]);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}

					//SEND DATA TO THE DEVICE
					tmp_result = select_from_menu(ctx, "\r\n        All necessary data is collected. Would you like to download the data to the device?\r\n        ", item_ids, member_ids, 0, "Yes;No", ref actual_mode);
					if (tmp_result != 0)
					{
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// After all prompts the user decides whether to send: Yes shows a progress
					// message and calls send_all_values, while No sets m_abort so the final abort
					// branch calls discard_on_exit instead.
					switch (actual_mode)
					{
					case 1: //CASE Yes
						tmp_result = display_message(ctx, "\r\n        Sending values...\r\n        ", method_handles, block_handles, 0);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// send_all_values is called once, after every put and edit above, rather
						// than after each individual value.
						tmp_result = send_all_values(ctx);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						break;

					case 2: //CASE No
						m_abort = 1;
						break;
					}
				}

				// Success path, reached only when no earlier stage set m_abort. If the wizard
				// changed the mode, the user may have mode 8 restored using the same read, write,
				// send and poll steps as the out-of-service change, with 8 in place of 128.
				if (m_abort == 0)
				{
					//if block is OOS and was changed then we want to change the block back to AUTO mode
					if (mode_changed_locally != 0)
					{
						tmp_result = select_from_menu(ctx, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", method_handles, block_handles, 0, "Yes;No", ref actual_mode);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						switch (actual_mode)
						{
						case 1: //CASE Yes
							{
								//1. read actual mode
								tmp_result = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", method_handles, block_handles, 0);
								if (tmp_result != 0)
								{
									method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								// Re-read because actual_mode holds the menu position at this
								// point, not a mode.
								item_ids[0] = __ddc__item_id(231);
								member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
								tmp_result = read_value(ctx, item_ids[0], member_ids[0]);
								if (tmp_result != 0)
								{
									method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								tmp_result = get_unsigned_value(ctx, item_ids[0], member_ids[0], ref actual_mode);
								if (tmp_result != 0)
								{
									method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								actual_mode = (byte)((actual_mode & 255));
								if (tmp_result != 0)
								{
									method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}

								//2. change mode
								if (actual_mode != 8)
								{
									// 8 is written to TARGET and sent; the loop below then waits
									// for ACTUAL to read 8, with the same 15-read limit.
									item_ids[0] = __ddc__item_id(231);
									member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
									tmp_result = put_unsigned_value(ctx, item_ids[0], member_ids[0], 8);
									if (tmp_result != 0)
									{
										method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									tmp_result = display_message(ctx, "\r\n        Sending auto mode to device...\r\n        ", method_handles, block_handles, 0);
									if (tmp_result != 0)
									{
										method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									tmp_result = send_value(ctx, item_ids[0], member_ids[0]);
									if (tmp_result != 0)
									{
										method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}

									//3. check actual mode
									check_counter = 0;
									do
									{
										check_counter = (Int16)(check_counter + 1);
										item_ids[0] = __ddc__item_id(231);
										member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
										tmp_result = read_value(ctx, item_ids[0], member_ids[0]);
										if (tmp_result != 0)
										{
											method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										tmp_result = get_unsigned_value(ctx, item_ids[0], member_ids[0], ref polled_mode);
										if (tmp_result != 0)
										{
											method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										polled_mode = (polled_mode & 255);
										tmp_result = delayfor(ctx, 1, "Checking device...\r\n        ", method_handles, block_handles, 0);
										if (tmp_result != 0)
										{
											method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
									} while (!(polled_mode == 8 || check_counter >= 15));

									//4. check if block changes to auto mode
									if (check_counter == 15)
									{
										// On timeout m_abort is set to 1, which selects the
										// completed-with-errors message below; the abort branch is
										// not entered because the outer test has already been
										// passed.
										tmp_result = get_acknowledgement(ctx, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", method_handles, block_handles, 0);
										if (tmp_result != 0)
										{
											method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										m_abort = 1;
									}
									else
									{
										tmp_result = get_acknowledgement(ctx, "Completed:\r\n        Block is set to auto mode.\r\n        ", method_handles, block_handles, 0);
										if (tmp_result != 0)
										{
											method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
									}
								}
								else //block is already in auto mode
								{
									tmp_result = get_acknowledgement(ctx, "Completed:\r\n        Block was already in auto mode.\r\n        ", method_handles, block_handles, 0);
								}
							}
							break;

						// Declining the return to mode 8 also sets m_abort, so it likewise leads
						// to the completed-with-errors message.
						case 2: //CASE No
							m_abort = 1;
							break;
						}
					}

					// Here m_abort separates full success from a No or a timeout during the return
					// to mode 8; send_all_values has already been called in both cases.
					if (m_abort == 0)
					{
						tmp_result = get_acknowledgement(ctx, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", method_handles, block_handles, 0);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					else
					{
						// m_abort is cleared before the message; nothing after this point reads
						// it.
						m_abort = 0;
						tmp_result = get_acknowledgement(ctx, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ", method_handles, block_handles, 0);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
				}
				else
				{
					//discard all collected values
					discard_on_exit(ctx);
					if (tmp_result != 0)
					{
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// Abort path, reached for a No at the out-of-service prompt, a timeout there,
					// the Abort menu entry or a No at the send prompt; discard_on_exit has just
					// been called before this acknowledgement.
					tmp_result = get_acknowledgement(ctx, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", method_handles, block_handles, 0);
					if (tmp_result != 0)
					{
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}

					//if block is OOS and was changed then we want to change the block back to AUTO mode
					if (mode_changed_locally != 0)
					{
						// The return-to-auto offer is repeated here because mode_changed_locally
						// can be 1 on this path too, for example after an out-of-service timeout
						// or a No at the send prompt once the block had been moved.
						tmp_result = select_from_menu(ctx, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", method_handles, block_handles, 0, "Yes;No", ref actual_mode);
						if (tmp_result != 0)
						{
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// Same sequence as on the success path: re-read ACTUAL, write and send 8
						// if needed, then poll up to 15 times; any m_abort set here is not read
						// again.
						switch (actual_mode)
						{
						case 1: //CASE Yes
							{
								//1. read actual mode
								tmp_result = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", method_handles, block_handles, 0);
								if (tmp_result != 0)
								{
									method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								item_ids[0] = __ddc__item_id(231);
								member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
								tmp_result = read_value(ctx, item_ids[0], member_ids[0]);
								if (tmp_result != 0)
								{
									method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								tmp_result = get_unsigned_value(ctx, item_ids[0], member_ids[0], ref actual_mode);
								if (tmp_result != 0)
								{
									method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								actual_mode = (byte)((actual_mode & 255));
								if (tmp_result != 0)
								{
									method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}

								//2. change mode
								if (actual_mode != 8)
								{
									item_ids[0] = __ddc__item_id(231);
									member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
									tmp_result = put_unsigned_value(ctx, item_ids[0], member_ids[0], 8);
									if (tmp_result != 0)
									{
										method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									tmp_result = display_message(ctx, "\r\n        Sending auto mode to device...\r\n        ", method_handles, block_handles, 0);
									if (tmp_result != 0)
									{
										method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									tmp_result = send_value(ctx, item_ids[0], member_ids[0]);
									if (tmp_result != 0)
									{
										method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}

									//3. check actual mode
									check_counter = 0;
									do
									{
										check_counter = (Int16)(check_counter + 1);
										item_ids[0] = __ddc__item_id(231);
										member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
										tmp_result = read_value(ctx, item_ids[0], member_ids[0]);
										if (tmp_result != 0)
										{
											method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										tmp_result = get_unsigned_value(ctx, item_ids[0], member_ids[0], ref polled_mode);
										if (tmp_result != 0)
										{
											method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										polled_mode = (polled_mode & 255);
										tmp_result = delayfor(ctx, 1, "Checking device...\r\n        ", method_handles, block_handles, 0);
										if (tmp_result != 0)
										{
											method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
									} while (!(polled_mode == 8 || check_counter >= 15));

									//4. check if block changes to auto mode
									if (check_counter == 15)
									{
										tmp_result = get_acknowledgement(ctx, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", method_handles, block_handles, 0);
										if (tmp_result != 0)
										{
											method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										m_abort = 1;
									}
									else
									{
										tmp_result = get_acknowledgement(ctx, "Completed:\r\n        Block is set to auto mode.\r\n        ", method_handles, block_handles, 0);
										if (tmp_result != 0)
										{
											method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
									}
								}
								else //block is already in auto mode
								{
									tmp_result = get_acknowledgement(ctx, "Completed:\r\n        Block was already in auto mode.\r\n        ", method_handles, block_handles, 0);
								}
							}
							break;

						case 2: //CASE No
							m_abort = 1;
							break;
						}
					}
				}

			}
			catch (System.Threading.ThreadAbortException abort)
			{
				// ResetAbort cancels the automatic rethrow of ThreadAbortException at the end of
				// this catch, so the finally block and the m_Aborting check still run and the
				// failure surfaces as the ordinary exception thrown below.
				System.Threading.Thread.ResetAbort();
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_DISP_TRANS_QUICK_SETUP:  " + abort.Message);
			}
			catch (System.Exception exc)
			{
				// Any other exception, including one raised by a builtin inside the try, is
				// reported with its message and marks the context as aborting.
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_DISP_TRANS_QUICK_SETUP:  " + exc.Message);
			}
			finally
			{
				// TerminateMethod runs on every exit from the try, normal or exceptional, before
				// the aborting flag is examined.
				ctx.TerminateMethod();

			}
			// m_Aborting is tested after finally, so callers see the generic exception only once
			// the context is terminated; the caught exception's message went to EmitError, not
			// into this exception.
			if (ctx.m_Aborting)
				throw new System.Exception("Method Aborted !!!");

		}
	}
}
