/*
 * Six DD-Methods each drive one block's mode to a fixed value through the same steps. Three of
 * them aim for 8, which their messages call auto mode, and three aim for 128, which their messages
 * call out of service. Each asks the user to acknowledge and reads the ACTUAL member of its item.
 * If that differs from the wanted value, it stores the value in the TARGET member, sends it, and
 * then re-reads ACTUAL up to 15 times with a delay between reads. A CDDMethodContext created at
 * entry is passed to every builtin call and terminated in a finally block. Exceptions and thread
 * aborts inside the dialog are reported through DeviceInteraction.EmitError, after which the
 * method throws a plain exception.
 */
namespace DeviceDriver.DDMethods
{
	#pragma warning disable
	#region Initial Usings
	using System;
	using DeviceDriver.AttributeComputation;
	using DeviceDriver.Types;
	using global::Types;
	#endregion
	#region Usings
	using System;
	using DeviceDriver.AttributeComputation;
	#endregion

	/// <summary> Object implements "DDMethod"
	/// </summary>
	public partial class CDDMethod
	{
		#region The DD-Method:  __analog_input_block.3.method.method_set_to_auto

		/// <summary>
		/// CIL coded DD-Method:__analog_input_block.3.method.method_set_to_auto
		///
		///
		///  *** CAUTION: The DD-Methods cannot have outgoing parameters ***
		///
		/// </summary>
		/// <param name = "me">The attribute computation entity instance where this DD-Method is attached.</param>
		/// <param name = "attr">Attribute</param>
		/// <param name = "OnOffl">Online(0) or Offline(1)</param>
		internal static void
		DDMethod_attrIdx___analog_input_block_3_METHOD2_method_set_to_auto_cil_method_definition_attr(
		    CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			// Drives item 311 to the value 8. The cast runs before the context exists and outside
			// both try blocks. If me is not a CProducerConsumer, the InvalidCastException goes
			// straight to the caller, with no EmitError and no TerminateMethod.
			CProducerConsumer pme = (CProducerConsumer) me;
			// The context bundles the entity, attribute, online/offline index and the method's
			// name, and every builtin call below receives it. The finally block further down
			// terminates it.
			CDDMethodContext ctx = new CDDMethodContext (pme, attr, OnOffl,
			                                "__ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_AUTO");
			// This outer try exists for its finally, so TerminateMethod runs both when the inner
			// block completes and when one of its catches has recorded an abort.
			try
			{
				// The inner try holds all dialog and device traffic. Its two catch blocks turn a
				// failure into the m_Aborting flag instead of letting the exception leave here.
				try
				{
					byte actual_mode = 0;
					int status = 0;
					byte method_aborted = 0;
					short poll_count = 0;
					byte default_key = 0;
					uint default_item = 0;
					// errid and response are one-element arrays handed to each dialog builtin, so
					// a callee can write back into element 0. Both start at 0.
					uint[] errid = new uint[1];
					uint[] response = new uint[1];
					// wanted_item_id[0] and wanted_member_id[0] hold the item and member of the
					// current access. They are reassigned before each read or write, so each call
					// sees the pair it names.
					uint[] wanted_item_id = new uint[1];
					uint[] wanted_member_id = new uint[1];
					uint buttons = 0;
					uint polled_mode = 0;
					uint[] wanted_item_id_2 = new uint[2];
					uint[] wanted_member_id_2 = new uint[2];
					uint CLOCK_NO_VALUE = 0;
					uint Disabled = 0;

					uint Auto = 0;

					errid[0] = 0;
					response[0] = 0;
					default_key = 0;
					method_aborted = 0;
				
					// The first dialog waits for the user before anything is read. A non-zero
					// status from it, or from any later builtin, leads to method_abort with the
					// shared error text.
					status = get_acknowledgement(ctx, "Press NEXT to set this block to auto mode", errid, response, 0);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					status = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", errid, response, 0);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// __ddc__item_id(311) names the item whose ACTUAL member is read and whose
					// TARGET member is written. The same number is used for every access in this
					// method.
					wanted_item_id[0] = __ddc__item_id(311);
					wanted_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
					// This first check calls read_value first, so the mode is read anew from the
					// device, just as the poll loop refreshes it before each read.
					status = read_value(ctx, wanted_item_id[0], wanted_member_id[0]);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// actual_mode is a byte passed by ref, so the value read here lands in it. The
					// poll loop later uses the uint polled_mode instead.
					status = get_unsigned_value(ctx, wanted_item_id[0], wanted_member_id[0], ref actual_mode);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					actual_mode &= 0xff;
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// 8 is the value this method treats as auto. When the block already reports 8,
					// no write and no polling take place, and only the "already in auto mode"
					// message is shown.
					if (actual_mode != 8)
					{
						// The write targets the TARGET member of the same item. put_unsigned_value
						// places 8 there, and send_value is called after the progress message with
						// the same item and member pair.
						wanted_item_id[0] = __ddc__item_id(311);
						wanted_member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
						status = put_unsigned_value(ctx,  wanted_item_id[0], wanted_member_id[0], 8);
						if (status != 0)
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						status = display_message(ctx, "\r\n        Sending auto mode to device...\r\n        ", errid, response, 0);
						if (status != 0)
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						status = send_value(ctx, wanted_item_id[0], wanted_member_id[0]);
						if (status != 0)
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// Each pass of the poll loop counts itself, re-reads ACTUAL, keeps its low
						// 8 bits and waits through delayfor with a delay of 1. It ends when
						// polled_mode is 8 or after the 15th pass. Example: if ACTUAL turns 8 on
						// the third read, poll_count is 3 and the success dialog follows.
						poll_count = 0;
						do 
						{
							poll_count ++;
							wanted_item_id[0] = __ddc__item_id(311);
							wanted_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							status = read_value(ctx, wanted_item_id[0], wanted_member_id[0]);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							status = get_unsigned_value(ctx, wanted_item_id[0], wanted_member_id[0], ref polled_mode);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							polled_mode = (polled_mode & 0xff);
							status = delayfor(ctx, 1, "Checking device...\r\n        ", errid, response, 0);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							} while ( (polled_mode != 8) && (poll_count < 15));
						// A poll_count of 15 selects the failure dialog. Any smaller count means
						// the loop ended because polled_mode equalled 8.
						if (poll_count == 15)
						{
							status = get_acknowledgement(ctx, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", errid, response, 0);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// Only the local method_aborted changes here. ctx.m_Aborting, which
							// alone decides the closing throw, is left as it is.
							method_aborted = 1;
						}
						else
						{
							status = get_acknowledgement(ctx, "Completed:\r\n        Block is set to auto mode.\r\n        ", errid, response, 0);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					else
						status = get_acknowledgement(ctx, "Completed:\r\n        Block was already in auto mode.\r\n        ", errid, response, 0);
				}
				catch(System.Threading.ThreadAbortException exThreadAbortException)
				{
				// ResetAbort cancels the pending thread abort, so control leaves this catch
				// normally and reaches the finally and the m_Aborting check. Without it the
				// runtime re-raises ThreadAbortException at the end of the catch, and the closing
				// throw would never run.
				System.Threading.Thread.ResetAbort();
				// The flag on the context is what lets the code after the finally tell a failed
				// run from a finished one.
				ctx.m_Aborting = true;
					// The report starts with the method's name so the error identifies which block
					// and mode change failed, followed by the caught message.
					me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_AUTO:  " +
                        exThreadAbortException.Message);
				}
				catch(System.Exception exErrorAbortException)
				{
				// Any other exception ends the run the same way but needs no ResetAbort, since no
				// thread abort is pending.
				ctx.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_AUTO:  " +
                        exErrorAbortException.Message);
				}
			}
			finally
			{
			// TerminateMethod runs before the method decides whether to throw, so the context is
			// closed in both outcomes.
			ctx.TerminateMethod();
			}
			// A recorded abort becomes a new plain Exception for the caller. The original
			// exception is not attached; only its message went to EmitError.
			if (ctx.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}
		#endregion

		#region The DD-Method:  __analog_input_block.4.method.method_set_to_oos

		/// <summary>
		/// CIL coded DD-Method:__analog_input_block.4.method.method_set_to_oos
		///
		///
		///  *** CAUTION: The DD-Methods cannot have outgoing parameters ***
		///
		/// </summary>
		/// <param name = "me">The attribute computation entity instance where this DD-Method is attached.</param>
		/// <param name = "attr">Attribute</param>
		/// <param name = "OnOffl">Online(0) or Offline(1)</param>
		internal static void
		DDMethod_attrIdx___analog_input_block_4_METHOD1_method_set_to_oos_cil_method_definition_attr(
		    CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			// Drives item 332 to 128, which the messages call out of service. The flow matches the
			// auto method above, with its own name passed to the context.
			CProducerConsumer pme = (CProducerConsumer) me;
			CDDMethodContext ctx = new CDDMethodContext (pme, attr, OnOffl,
			                                "__ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_OOS");
			try
			{
				try
				{
					byte actual_mode = 0;
					int status = 0;
					byte method_aborted = 0;
					short poll_count = 0;
					byte default_key = 0;
					uint default_item = 0;
					uint[] errid = new uint[1];
					uint[] response = new uint[1];
					uint[] wanted_item_id = new uint[1];
					uint[] wanted_member_id = new uint[1];
					uint buttons = 0;
					uint polled_mode = 0;
					uint[] wanted_item_id_2 = new uint[2];
					uint[] wanted_member_id_2 = new uint[2];
					uint CLOCK_NO_VALUE = 0;
					uint O_O_S_ = 0;

					errid[0] = 0;
					response[0] = 0;
					default_key = 0;
					method_aborted = 0;
				
					status = get_acknowledgement(ctx, "Press NEXT to set this block to out of service (OOS) mode", errid, response, 0);
					status = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", errid, response, 0);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Item 332 is read here at ACTUAL and re-read at ACTUAL by the poll loop. It
					// is written at TARGET only when the mode differs.
					wanted_item_id[0] = __ddc__item_id(332);
					wanted_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
					status = read_value(ctx, wanted_item_id[0], wanted_member_id[0]);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					status = get_unsigned_value(ctx, wanted_item_id[0], wanted_member_id[0], ref actual_mode);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					actual_mode &= 0xff;
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// 128 is the out-of-service value. When ACTUAL already equals 128, the write,
					// send and poll are skipped and the "already" message closes the run.
					if (actual_mode != 128)
					{
						wanted_item_id[0] = __ddc__item_id(332);
						wanted_member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
						// 128 goes into the TARGET member of item 332, and send_value below is
						// called with that same pair.
						status = put_unsigned_value(ctx,  wanted_item_id[0], wanted_member_id[0], 128);
						if (status != 0)
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						status = display_message(ctx, "Sending OOS mode to device...\r\n        ", errid, response, 0);
						if (status != 0)
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						status = send_value(ctx, wanted_item_id[0], wanted_member_id[0]);
						if (status != 0)
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// There are up to 15 reads of ACTUAL, each followed by a delay. A device
						// that reports 128 on its fifth read ends the loop with poll_count 5.
						poll_count = 0;
						do 
						{
							poll_count ++;
							wanted_item_id[0] = __ddc__item_id(332);
							wanted_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							status = read_value(ctx, wanted_item_id[0], wanted_member_id[0]);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							status = get_unsigned_value(ctx, wanted_item_id[0], wanted_member_id[0], ref polled_mode);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							polled_mode = (polled_mode & 0xff);
							status = delayfor(ctx, 1, "Checking device...\r\n        ", errid, response, 0);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							} while ( (polled_mode != 128) && (poll_count < 15));
						// A count of 15 picks the out-of-service failure text; any lower count
						// picks the completion text.
						if (poll_count == 15)
						{
							status = get_acknowledgement(ctx, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", errid, response, 0);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// This marks only the local variable; the method still returns without
							// throwing unless a catch has set m_Aborting.
							method_aborted = 1;
						}
						else
						{
							status = get_acknowledgement(ctx, "Completed:\r\n        Block is set to out of service mode.\r\n        ", errid, response, 0);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					else
						status = get_acknowledgement(ctx, "Completed:\r\n        Block was already in out of service mode.\r\n        ", errid, response, 0);
				}
				catch(System.Threading.ThreadAbortException exThreadAbortException)
				{
				// Clearing the abort lets execution continue to the finally and to the explicit
				// throw instead of re-raising the thread abort.
				System.Threading.Thread.ResetAbort();
				ctx.m_Aborting = true;
					// The message names the OOS method for block 4 so the log shows which mode
					// change stopped.
					me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_OOS:  " +
                        exThreadAbortException.Message);
				}
				catch(System.Exception exErrorAbortException)
				{
				// Ordinary exceptions set the same flag, so both kinds of failure end in the same
				// closing throw.
				ctx.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_OOS:  " +
                        exErrorAbortException.Message);
				}
			}
			finally
			{
			// The context is terminated whether the run succeeded or a catch recorded an abort.
			ctx.TerminateMethod();
			}
			// The caller learns of the abort only through this generic exception, thrown after the
			// context has been ended.
			if (ctx.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}
		#endregion

		#region The DD-Method:  __analog_input_block.4.method.method_set_to_auto

		/// <summary>
		/// CIL coded DD-Method:__analog_input_block.4.method.method_set_to_auto
		///
		///
		///  *** CAUTION: The DD-Methods cannot have outgoing parameters ***
		///
		/// </summary>
		/// <param name = "me">The attribute computation entity instance where this DD-Method is attached.</param>
		/// <param name = "attr">Attribute</param>
		/// <param name = "OnOffl">Online(0) or Offline(1)</param>
		internal static void
		DDMethod_attrIdx___analog_input_block_4_METHOD2_method_set_to_auto_cil_method_definition_attr(
		    CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			// Drives item 332 to 8 (auto). The steps are identical to the first method, only with
			// a different item and method name.
			CProducerConsumer pme = (CProducerConsumer) me;
			CDDMethodContext ctx = new CDDMethodContext (pme, attr, OnOffl,
			                                "__ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_AUTO");
			try
			{
				try
				{
					byte actual_mode = 0;
					int status = 0;
					byte method_aborted = 0;
					short poll_count = 0;
					byte default_key = 0;
					uint default_item = 0;
					uint[] errid = new uint[1];
					uint[] response = new uint[1];
					uint[] wanted_item_id = new uint[1];
					uint[] wanted_member_id = new uint[1];
					uint buttons = 0;
					uint polled_mode = 0;
					uint[] wanted_item_id_2 = new uint[2];
					uint[] wanted_member_id_2 = new uint[2];
					uint CLOCK_NO_VALUE = 0;
					uint Disabled = 0;

					uint Auto = 0;

					errid[0] = 0;
					response[0] = 0;
					default_key = 0;
					method_aborted = 0;
				
					status = get_acknowledgement(ctx, "Press NEXT to set this block to auto mode", errid, response, 0);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					status = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", errid, response, 0);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Item 332 again, this time with 8 as the wanted value. The ACTUAL member is
					// read first to decide whether any write is needed.
					wanted_item_id[0] = __ddc__item_id(332);
					wanted_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
					status = read_value(ctx, wanted_item_id[0], wanted_member_id[0]);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					status = get_unsigned_value(ctx, wanted_item_id[0], wanted_member_id[0], ref actual_mode);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					actual_mode &= 0xff;
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// An ACTUAL value already equal to 8 skips straight to the "already in auto
					// mode" acknowledgement.
					if (actual_mode != 8)
					{
						wanted_item_id[0] = __ddc__item_id(332);
						wanted_member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
						// 8 is stored in TARGET of item 332 before the progress message and the
						// send.
						status = put_unsigned_value(ctx,  wanted_item_id[0], wanted_member_id[0], 8);
						if (status != 0)
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						status = display_message(ctx, "\r\n        Sending auto mode to device...\r\n        ", errid, response, 0);
						if (status != 0)
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						status = send_value(ctx, wanted_item_id[0], wanted_member_id[0]);
						if (status != 0)
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// The same 15-pass poll as the other methods applies: a reading of 8 on,
						// say, pass 7 exits with poll_count 7, and the success dialog follows.
						poll_count = 0;
						do 
						{
							poll_count ++;
							wanted_item_id[0] = __ddc__item_id(332);
							wanted_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							status = read_value(ctx, wanted_item_id[0], wanted_member_id[0]);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							status = get_unsigned_value(ctx, wanted_item_id[0], wanted_member_id[0], ref polled_mode);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							polled_mode = (polled_mode & 0xff);
							status = delayfor(ctx, 1, "Checking device...\r\n        ", errid, response, 0);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							} while ( (polled_mode != 8) && (poll_count < 15));
						// Only a count of exactly 15 leads to the failure dialog.
						if (poll_count == 15)
						{
							status = get_acknowledgement(ctx, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", errid, response, 0);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// Setting method_aborted does not set m_Aborting, so no exception
							// follows this branch by itself.
							method_aborted = 1;
						}
						else
						{
							status = get_acknowledgement(ctx, "Completed:\r\n        Block is set to auto mode.\r\n        ", errid, response, 0);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					else
						status = get_acknowledgement(ctx, "Completed:\r\n        Block was already in auto mode.\r\n        ", errid, response, 0);
				}
				catch(System.Threading.ThreadAbortException exThreadAbortException)
				{
				// Without ResetAbort, the thread abort would resume at the end of this catch and
				// skip the code after the finally.
				System.Threading.Thread.ResetAbort();
				ctx.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_AUTO:  " +
                        exThreadAbortException.Message);
				}
				catch(System.Exception exErrorAbortException)
				{
				// Other exceptions mark the context as aborting so the method throws once
				// TerminateMethod has run.
				ctx.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_AUTO:  " +
                        exErrorAbortException.Message);
				}
			}
			finally
			{
			// The finally ends the context for this run on both the normal and the caught paths.
			ctx.TerminateMethod();
			}
			// The caller sees a generic exception; details were only sent through EmitError.
			if (ctx.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}
		#endregion

		#region The DD-Method:  __analog_input_block.5.method.method_set_to_oos

		/// <summary>
		/// CIL coded DD-Method:__analog_input_block.5.method.method_set_to_oos
		///
		///
		///  *** CAUTION: The DD-Methods cannot have outgoing parameters ***
		///
		/// </summary>
		/// <param name = "me">The attribute computation entity instance where this DD-Method is attached.</param>
		/// <param name = "attr">Attribute</param>
		/// <param name = "OnOffl">Online(0) or Offline(1)</param>
		internal static void
		DDMethod_attrIdx___analog_input_block_5_METHOD1_method_set_to_oos_cil_method_definition_attr(
		    CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			// Drives item 353 to 128 (out of service), following the same read, write, send and
			// poll sequence.
			CProducerConsumer pme = (CProducerConsumer) me;
			CDDMethodContext ctx = new CDDMethodContext (pme, attr, OnOffl,
			                                "__ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_OOS");
			try
			{
				try
				{
					byte actual_mode = 0;
					int status = 0;
					byte method_aborted = 0;
					short poll_count = 0;
					byte default_key = 0;
					uint default_item = 0;
					uint[] errid = new uint[1];
					uint[] response = new uint[1];
					uint[] wanted_item_id = new uint[1];
					uint[] wanted_member_id = new uint[1];
					uint buttons = 0;
					uint polled_mode = 0;
					uint[] wanted_item_id_2 = new uint[2];
					uint[] wanted_member_id_2 = new uint[2];
					uint CLOCK_NO_VALUE = 0;
					uint O_O_S_ = 0;

					errid[0] = 0;
					response[0] = 0;
					default_key = 0;
					method_aborted = 0;
				
					status = get_acknowledgement(ctx, "Press NEXT to set this block to out of service (OOS) mode", errid, response, 0);
					status = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", errid, response, 0);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Item 353 is the one read, written and polled by this method.
					wanted_item_id[0] = __ddc__item_id(353);
					wanted_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
					status = read_value(ctx, wanted_item_id[0], wanted_member_id[0]);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					status = get_unsigned_value(ctx, wanted_item_id[0], wanted_member_id[0], ref actual_mode);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					actual_mode &= 0xff;
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Equality with 128 means the block already reports the wanted mode, and only
					// the matching message is shown.
					if (actual_mode != 128)
					{
						wanted_item_id[0] = __ddc__item_id(353);
						wanted_member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
						// 128 is placed in TARGET of item 353, which send_value then uses.
						status = put_unsigned_value(ctx,  wanted_item_id[0], wanted_member_id[0], 128);
						if (status != 0)
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						status = display_message(ctx, "Sending OOS mode to device...\r\n        ", errid, response, 0);
						if (status != 0)
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						status = send_value(ctx, wanted_item_id[0], wanted_member_id[0]);
						if (status != 0)
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// The loop re-reads ACTUAL of item 353 at most 15 times and exits early
						// once it reads 128.
						poll_count = 0;
						do 
						{
							poll_count ++;
							wanted_item_id[0] = __ddc__item_id(353);
							wanted_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							status = read_value(ctx, wanted_item_id[0], wanted_member_id[0]);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							status = get_unsigned_value(ctx, wanted_item_id[0], wanted_member_id[0], ref polled_mode);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							polled_mode = (polled_mode & 0xff);
							status = delayfor(ctx, 1, "Checking device...\r\n        ", errid, response, 0);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							} while ( (polled_mode != 128) && (poll_count < 15));
						// When the count reaches 15, the failure acknowledgement is shown;
						// otherwise the completion message is shown.
						if (poll_count == 15)
						{
							status = get_acknowledgement(ctx, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", errid, response, 0);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							method_aborted = 1;
						}
						else
						{
							status = get_acknowledgement(ctx, "Completed:\r\n        Block is set to out of service mode.\r\n        ", errid, response, 0);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					else
						status = get_acknowledgement(ctx, "Completed:\r\n        Block was already in out of service mode.\r\n        ", errid, response, 0);
				}
				catch(System.Threading.ThreadAbortException exThreadAbortException)
				{
				// The pending abort is cancelled so the finally and the explicit rethrow as a
				// plain exception both run.
				System.Threading.Thread.ResetAbort();
				ctx.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_OOS:  " +
                        exThreadAbortException.Message);
				}
				catch(System.Exception exErrorAbortException)
				{
				// Any non-abort exception is logged with the method name and flagged the same way.
				ctx.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_OOS:  " +
                        exErrorAbortException.Message);
				}
			}
			finally
			{
			// The context is closed before the abort check below.
			ctx.TerminateMethod();
			}
			// Only the context flag, not method_aborted, triggers this throw.
			if (ctx.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}
		#endregion

		#region The DD-Method:  __analog_input_block.5.method.method_set_to_auto

		/// <summary>
		/// CIL coded DD-Method:__analog_input_block.5.method.method_set_to_auto
		///
		///
		///  *** CAUTION: The DD-Methods cannot have outgoing parameters ***
		///
		/// </summary>
		/// <param name = "me">The attribute computation entity instance where this DD-Method is attached.</param>
		/// <param name = "attr">Attribute</param>
		/// <param name = "OnOffl">Online(0) or Offline(1)</param>
		internal static void
		DDMethod_attrIdx___analog_input_block_5_METHOD2_method_set_to_auto_cil_method_definition_attr(
		    CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			// Drives item 353 to 8 (auto), mirroring the other auto methods step for step.
			CProducerConsumer pme = (CProducerConsumer) me;
			CDDMethodContext ctx = new CDDMethodContext (pme, attr, OnOffl,
			                                "__ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_AUTO");
			try
			{
				try
				{
					byte actual_mode = 0;
					int status = 0;
					byte method_aborted = 0;
					short poll_count = 0;
					byte default_key = 0;
					uint default_item = 0;
					uint[] errid = new uint[1];
					uint[] response = new uint[1];
					uint[] wanted_item_id = new uint[1];
					uint[] wanted_member_id = new uint[1];
					uint buttons = 0;
					uint polled_mode = 0;
					uint[] wanted_item_id_2 = new uint[2];
					uint[] wanted_member_id_2 = new uint[2];
					uint CLOCK_NO_VALUE = 0;
					uint Disabled = 0;

					uint Auto = 0;

					errid[0] = 0;
					response[0] = 0;
					default_key = 0;
					method_aborted = 0;
				
					status = get_acknowledgement(ctx, "Press NEXT to set this block to auto mode", errid, response, 0);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					status = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", errid, response, 0);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// The item number 353 is used for the first read, the write and every poll.
					wanted_item_id[0] = __ddc__item_id(353);
					wanted_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
					status = read_value(ctx, wanted_item_id[0], wanted_member_id[0]);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					status = get_unsigned_value(ctx, wanted_item_id[0], wanted_member_id[0], ref actual_mode);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					actual_mode &= 0xff;
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// A value of 8 already present leads directly to the "already in auto mode"
					// message.
					if (actual_mode != 8)
					{
						wanted_item_id[0] = __ddc__item_id(353);
						wanted_member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
						// 8 is written to TARGET of item 353 and then sent with the same item and
						// member.
						status = put_unsigned_value(ctx,  wanted_item_id[0], wanted_member_id[0], 8);
						if (status != 0)
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						status = display_message(ctx, "\r\n        Sending auto mode to device...\r\n        ", errid, response, 0);
						if (status != 0)
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						status = send_value(ctx, wanted_item_id[0], wanted_member_id[0]);
						if (status != 0)
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// Polling stops at the first reading of 8 or after 15 passes. A device
						// that never switches yields poll_count 15.
						poll_count = 0;
						do 
						{
							poll_count ++;
							wanted_item_id[0] = __ddc__item_id(353);
							wanted_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							status = read_value(ctx, wanted_item_id[0], wanted_member_id[0]);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							status = get_unsigned_value(ctx, wanted_item_id[0], wanted_member_id[0], ref polled_mode);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							polled_mode = (polled_mode & 0xff);
							status = delayfor(ctx, 1, "Checking device...\r\n        ", errid, response, 0);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							} while ( (polled_mode != 8) && (poll_count < 15));
						// The count alone chooses between the failure and success dialogs.
						if (poll_count == 15)
						{
							status = get_acknowledgement(ctx, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", errid, response, 0);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							method_aborted = 1;
						}
						else
						{
							status = get_acknowledgement(ctx, "Completed:\r\n        Block is set to auto mode.\r\n        ", errid, response, 0);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					else
						status = get_acknowledgement(ctx, "Completed:\r\n        Block was already in auto mode.\r\n        ", errid, response, 0);
				}
				catch(System.Threading.ThreadAbortException exThreadAbortException)
				{
				// ResetAbort keeps the thread running so the closing throw can replace the thread
				// abort with a plain exception.
				System.Threading.Thread.ResetAbort();
				ctx.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_AUTO:  " +
                        exThreadAbortException.Message);
				}
				catch(System.Exception exErrorAbortException)
				{
				// Ordinary failures are reported with the method's name and flagged for the
				// closing throw.
				ctx.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_AUTO:  " +
                        exErrorAbortException.Message);
				}
			}
			finally
			{
			// The finally terminates the context for every exit from the inner block.
			ctx.TerminateMethod();
			}
			// The closing throw tells the caller that the run was aborted.
			if (ctx.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}
		#endregion

		#region The DD-Method:  __input_selector.0.method.method_set_to_oos

		/// <summary>
		/// CIL coded DD-Method:__input_selector.0.method.method_set_to_oos
		///
		///
		///  *** CAUTION: The DD-Methods cannot have outgoing parameters ***
		///
		/// </summary>
		/// <param name = "me">The attribute computation entity instance where this DD-Method is attached.</param>
		/// <param name = "attr">Attribute</param>
		/// <param name = "OnOffl">Online(0) or Offline(1)</param>
		internal static void
		DDMethod_attrIdx___input_selector_0_METHOD1_method_set_to_oos_cil_method_definition_attr(
		    CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			// Drives item 374 to 128 (out of service). Apart from the item number and the name
			// passed to the context, the steps are those of the other out-of-service methods.
			CProducerConsumer pme = (CProducerConsumer) me;
			CDDMethodContext ctx = new CDDMethodContext (pme, attr, OnOffl,
			                                "__INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_OOS");
			try
			{
				try
				{
					byte actual_mode = 0;
					int status = 0;
					byte method_aborted = 0;
					short poll_count = 0;
					byte default_key = 0;
					uint default_item = 0;
					uint[] errid = new uint[1];
					uint[] response = new uint[1];
					uint[] wanted_item_id = new uint[1];
					uint[] wanted_member_id = new uint[1];
					uint buttons = 0;
					uint polled_mode = 0;
					uint[] wanted_item_id_2 = new uint[2];
					uint[] wanted_member_id_2 = new uint[2];
					uint CLOCK_NO_VALUE = 0;
					uint O_O_S_ = 0;

					errid[0] = 0;
					response[0] = 0;
					default_key = 0;
					method_aborted = 0;
				
					status = get_acknowledgement(ctx, "Press NEXT to set this block to out of service (OOS) mode", errid, response, 0);
					status = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", errid, response, 0);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Item 374 is read at ACTUAL here, written at TARGET only if needed, and
					// polled at ACTUAL.
					wanted_item_id[0] = __ddc__item_id(374);
					wanted_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
					status = read_value(ctx, wanted_item_id[0], wanted_member_id[0]);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					status = get_unsigned_value(ctx, wanted_item_id[0], wanted_member_id[0], ref actual_mode);
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					actual_mode &= 0xff;
					if (status != 0)
						method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// If ACTUAL already equals 128, the method only shows the "already in out of
					// service mode" message.
					if (actual_mode != 128)
					{
						wanted_item_id[0] = __ddc__item_id(374);
						wanted_member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
						// 128 goes into TARGET of item 374, and the send below uses the same pair.
						status = put_unsigned_value(ctx,  wanted_item_id[0], wanted_member_id[0], 128);
						if (status != 0)
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						status = display_message(ctx, "Sending OOS mode to device...\r\n        ", errid, response, 0);
						if (status != 0)
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						status = send_value(ctx, wanted_item_id[0], wanted_member_id[0]);
						if (status != 0)
							method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// The loop makes at most 15 reads with a delay after each. A first read of
						// 128 ends it with poll_count 1.
						poll_count = 0;
						do 
						{
							poll_count ++;
							wanted_item_id[0] = __ddc__item_id(374);
							wanted_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							status = read_value(ctx, wanted_item_id[0], wanted_member_id[0]);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							status = get_unsigned_value(ctx, wanted_item_id[0], wanted_member_id[0], ref polled_mode);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							polled_mode = (polled_mode & 0xff);
							status = delayfor(ctx, 1, "Checking device...\r\n        ", errid, response, 0);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							} while ( (polled_mode != 128) && (poll_count < 15));
						// A count of 15 selects the failure text; any other count means 128 was
						// read.
						if (poll_count == 15)
						{
							status = get_acknowledgement(ctx, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", errid, response, 0);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// This records the failure locally only. The method still ends without
							// an exception unless a catch set m_Aborting.
							method_aborted = 1;
						}
						else
						{
							status = get_acknowledgement(ctx, "Completed:\r\n        Block is set to out of service mode.\r\n        ", errid, response, 0);
							if (status != 0)
								method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					else
						status = get_acknowledgement(ctx, "Completed:\r\n        Block was already in out of service mode.\r\n        ", errid, response, 0);
				}
				catch(System.Threading.ThreadAbortException exThreadAbortException)
				{
				// Cancelling the abort lets the run reach TerminateMethod and then the explicit
				// throw.
				System.Threading.Thread.ResetAbort();
				ctx.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method __INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_OOS:  " +
                        exThreadAbortException.Message);
				}
				catch(System.Exception exErrorAbortException)
				{
				// Other exceptions take the same route: flag, report, then throw after the
				// finally.
				ctx.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method __INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_OOS:  " +
                        exErrorAbortException.Message);
				}
			}
			finally
			{
			// The context is closed here before the final abort check.
			ctx.TerminateMethod();
			}
			// A flagged run ends with a generic exception for the caller once the context is
			// terminated.
			if (ctx.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}
		#endregion
	}
}
