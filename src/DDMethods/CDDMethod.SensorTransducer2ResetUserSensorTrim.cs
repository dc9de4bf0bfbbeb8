/*
 * Walks an operator through restoring a device block's factory sensor trim, as one scripted dialog
 * on a CDDMethodContext. It reads the block's actual mode and, if that is not 128 (Out of
 * Service), offers to request it. It then polls up to 15 times for the change, asks for
 * confirmation, writes 0x67 to item 744 and sends everything. Afterwards it offers to put the
 * block back in auto mode. Every builtin call returns a code, and a non-zero code goes to
 * method_abort. Exceptions are logged, TerminateMethod always runs, and an aborted run ends by
 * throwing "Method Aborted !!!".
 */
using System;

namespace DeviceDriver.DDMethods
{
  public partial class CDDMethod
  {
    /// <summary>
    /// Entry point for this method. It returns nothing and reports the outcome only through
    /// prompts, EmitError, and a final exception when ctx.m_Aborting is set.
    /// </summary>
    internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD5_method_reset_user_sensor_trim_cil_method_definition_attr(
      AttributeComputation.CAttributeComputation me,
      Types.eAttributeIdx attr,
      global::Types.eOnOfflineIdx OnOffl)
    {
      // The cast sits before the try block. A `me` that is not a CProducerConsumer throws
      // InvalidCastException straight to the caller, with no EmitError and no TerminateMethod,
      // because ctx does not exist yet.
      AttributeComputation.CProducerConsumer me_pc = (AttributeComputation.CProducerConsumer)me;
      // Every builtin below takes this context, which holds the producer/consumer, attribute,
      // online/offline index and the method's DD name. The finally block terminates it.
      CDDMethodContext ctx = new CDDMethodContext(me_pc, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM");
      try
      {
        //DDS variables
        byte number_selected = 0;
        // Each builtin stores its result here and the following check compares it with 0. Only the
        // latest call's code is ever tested.
        int returnCode = 0;
        // Set to 1 when the operator declines a step or a mode change times out. Non-zero on
        // reaching the end routes the run into the discard-and-abort block.
        byte abort_flag = 0;
        // Poll counter shared by all three mode-change loops. Each loop resets it to 0 before
        // starting.
        short count_attempt = 0;
        // Set to 1 only when the operator answers Yes to going Out of Service. Both later offers
        // to return to auto mode depend on it.
        byte was_auto = 0;
        // Passed to every prompt together with a count of 0, so no device values are inserted into
        // the displayed text.
        uint[] display_item_ids = new uint[1];
        uint[] display_member_ids = new uint[1];
        uint[] item_id = new uint[1];
        uint[] member_id = new uint[1];
        uint ActualMode = 0;
        uint TargetMode = 0;
        uint[] item_id_array = new uint[2];
        uint[] member_id_array = new uint[2];
        uint SensorActionCommand = 0;
        uint upload = 0;
        uint selection = 0;
        display_item_ids[0] = 0;
        display_member_ids[0] = 0;
        was_auto = 0;
        abort_flag = 0;
        //DDS Method code
        //check mode
        item_id[0] = __ddc__item_id(222u);
        member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
        // The mode is read from the device (read_value) before get_unsigned_value takes it from
        // the local copy. Reversing the two calls would test a stale value.
        returnCode = read_value(ctx, item_id[0], member_id[0]);
        if (returnCode != 0)
          method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        // number_selected is a byte here, so it holds the actual mode until the menu below
        // overwrites it with the operator's answer.
        returnCode = get_unsigned_value(ctx, item_id[0], member_id[0], ref number_selected);
        if (returnCode != 0)
          method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        number_selected &= 0x000000FF;
        if (returnCode != 0)
          method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          // 128 == Out of Service 
        if (number_selected != 128)
        {
          // The answer comes back as a 1-based index into "Yes;No": 1 means Yes, 2 means No. Any
          // other value matches neither case, which leaves abort_flag at 0, so the trim prompt
          // still follows.
          returnCode = select_from_menu(ctx, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", display_item_ids, display_member_ids, 0, "Yes;No", ref number_selected);
          if (returnCode != 0)
            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          switch (number_selected)
          {
            //Yes
            case 1: 
            {
              // Yes was chosen. The mode is read again because it may have changed while the
              // prompt was open.
              returnCode = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", display_item_ids, display_member_ids, 0);
              if (returnCode != 0)
                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              item_id[0] = __ddc__item_id(222u);
              member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
              returnCode = read_value(ctx, item_id[0], member_id[0]);
              if (returnCode != 0)
                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              returnCode = get_unsigned_value(ctx, item_id[0], member_id[0], ref number_selected);
              if (returnCode != 0)
                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              number_selected &= 0x000000FF;
              if (returnCode != 0)
                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              // The block is still not Out of Service, so a target mode of 128 is requested.
              if (number_selected != 128) // 128 == Out of Service 
              {
                item_id[0] = __ddc__item_id(222u);
                member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                // put_unsigned_value only sets the local TARGET value. send_value two steps later
                // is what transmits it, so both calls must keep this order.
                returnCode = put_unsigned_value(ctx, item_id[0], member_id[0], 128);
                if (returnCode != 0)
                  method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                returnCode = display_message(ctx, "Sending OOS mode to device...\r\n        ", display_item_ids, display_member_ids, 0);
                if (returnCode != 0)
                  method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                returnCode = send_value(ctx, item_id[0], member_id[0]);
                if (returnCode != 0)
                  method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // Polls the ACTUAL member until it reads 128 or 15 tries have been made, with a
                // delayfor of 1 between tries. The device changes mode on its own, so one read
                // right after the write is not enough.
                count_attempt = 0;
                do
                {
                  count_attempt++;
                  item_id[0] = __ddc__item_id(222u);
                  member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                  returnCode = read_value(ctx, item_id[0], member_id[0]);
                  if (returnCode != 0)
                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  returnCode = get_unsigned_value(ctx, item_id[0], member_id[0], ref ActualMode);
                  if (returnCode != 0)
                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  // Keeps only the low 8 bits before the compare. For example, a raw 0x180 becomes
                  // 0x80, which is 128.
                  ActualMode &= 0x000000FF;
                  returnCode = delayfor(ctx, 1, "Checking device...\r\n        ", display_item_ids, display_member_ids, 0);
                  if (returnCode != 0)
                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                while (!((ActualMode == 128) || (count_attempt >= 15)));
                // The loop has ended with the counter at its limit, so this branch treats the
                // switch to Out of Service as failed.
                if (count_attempt == 15)
                {
                  returnCode = get_acknowledgement(ctx, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", display_item_ids, display_member_ids, 0);
                  if (returnCode != 0)
                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  // The trim step is skipped and the abort block runs. was_auto is still set to 1
                  // below, so the operator is later offered a return to auto mode.
                  abort_flag = 1;
                }
                else
                {
                  returnCode = get_acknowledgement(ctx, "Completed:\r\n        Block is set to out of service mode.\r\n        ", display_item_ids, display_member_ids, 0);
                  if (returnCode != 0)
                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
              }
              else
              {
                // This is the case where the block went Out of Service after the first check but
                // before this re-read. Here no write is sent.
                returnCode = get_acknowledgement(ctx, "Completed:\r\n        Block was already in out of service mode.\r\n        ", display_item_ids, display_member_ids, 0);
              }
              // was_auto is set only after the operator agreed to go out of service. A block that was
              // already Out of Service at the first check never reaches this menu, so for that
              // block no return to auto mode is offered later.
              was_auto = 1;
              break;
            }
            //No
            case 2:
            {
             // Declining Out of Service ends the run through the abort block. was_auto stays 0, so
             // no return to auto mode is offered.
             abort_flag = 1;
              break;
            }
          }
        }
        // This point is reached when the block was already Out of Service at the first check, or
        // has now been put there.
        if (abort_flag == 0)
        {
          returnCode = select_from_menu(ctx, "This method will restore the factory trim settings.\r\n        ", display_item_ids, display_member_ids, 0, "Yes;No", ref number_selected);
          if (returnCode != 0)
            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          // case 1 and default share one body, so any answer except 2 runs the restore. Only an
          // explicit No (2) skips it.
          switch (number_selected)
          {
            //Yes
            case 1:
            default:
            {
              // Item 744 with member 0 receives the command value 0x67, which triggers the
              // restore.
              item_id[0] = __ddc__item_id(744u);
              member_id[0] = 0;
              returnCode = put_unsigned_value(ctx, item_id[0], member_id[0], 0x67);
              if (returnCode != 0)
                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              // Unlike the mode writes, which use send_value for one member, this sends all
              // pending local values, including the command just set.
              returnCode = send_all_values(ctx);
              if (returnCode != 0)
                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              // A fixed delay of 10 is given to the device to finish the restore before any mode
              // changes are made.
              returnCode = delayfor(ctx, 10, "\r\n        Restoring factory trim. Wait...\r\n        \r\n        ", display_item_ids, display_member_ids, 0);
              if (returnCode != 0)
                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              // Auto mode is offered only if this run itself took the block out of service.
              if (was_auto != 0)
              {
                returnCode = select_from_menu(ctx, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", display_item_ids, display_member_ids, 0, "Yes;No", ref number_selected);
                if (returnCode != 0)
                  method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                switch (number_selected)
                {
                  //Yes
                  case 1:
                  {
                    returnCode = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", display_item_ids, display_member_ids, 0);
                    if (returnCode != 0)
                      method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    item_id[0] = __ddc__item_id(222u);
                    member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                    returnCode = read_value(ctx, item_id[0], member_id[0]);
                    if (returnCode != 0)
                      method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    returnCode = get_unsigned_value(ctx, item_id[0], member_id[0], ref number_selected);
                    if (returnCode != 0)
                      method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    number_selected &= 0x000000FF;
                    if (returnCode != 0)
                      method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // The compare value 8 matches the "auto mode" wording of the messages. If the
                    // block already reads 8, no write is made.
                    if (number_selected != 8)
                    {
                      item_id[0] = __ddc__item_id(222u);
                      member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                      // The same write-then-send order as the Out of Service request, now with
                      // target 8.
                      returnCode = put_unsigned_value(ctx, item_id[0], member_id[0], 8);
                      if (returnCode != 0)
                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      returnCode = display_message(ctx, "\r\n        Sending auto mode to device...\r\n        ", display_item_ids, display_member_ids, 0);
                      if (returnCode != 0)
                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      returnCode = send_value(ctx, item_id[0], member_id[0]);
                      if (returnCode != 0)
                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      // The same poll pattern as before, now waiting for ACTUAL to read 8, with at
                      // most 15 tries.
                      count_attempt = 0;
                      do
                      {
                        count_attempt++;
                        item_id[0] = __ddc__item_id(222u);
                        member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        returnCode = read_value(ctx, item_id[0], member_id[0]);
                        if (returnCode != 0)
                          method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        returnCode = get_unsigned_value(ctx, item_id[0], member_id[0], ref ActualMode);
                        if (returnCode != 0)
                          method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        ActualMode &= 0x000000FF;
                        returnCode = delayfor(ctx, 1, "Checking device...\r\n        ", display_item_ids, display_member_ids, 0);
                        if (returnCode != 0)
                          method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      }
                      while (!((ActualMode == 8) || (count_attempt >= 15)));
                      if (count_attempt == 15)
                      {
                        returnCode = get_acknowledgement(ctx, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", display_item_ids, display_member_ids, 0);
                        if (returnCode != 0)
                          method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // The restore itself has already been sent at this point. The flag only
                        // chooses the closing message below.
                        abort_flag = 1;
                      }
                      else
                      {
                        returnCode = get_acknowledgement(ctx, "Completed:\r\n        Block is set to auto mode.\r\n        ", display_item_ids, display_member_ids, 0);
                        if (returnCode != 0)
                          method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      }
                    }
                    else
                    {
                      returnCode = get_acknowledgement(ctx, "Completed:\r\n        Block was already in auto mode.\r\n        ", display_item_ids, display_member_ids, 0);
                    }
                    break;
                  }
                  //No
                  case 2:
                  {
                    // Declining the return to auto also sets the flag, so a No here is reported as
                    // "completed with errors".
                    abort_flag = 1;
                    break;
                  }
                }
              }
              // abort_flag is 0 only if every step of the auto return succeeded, or if no auto
              // return was offered.
              if (abort_flag == 0)
              {
                returnCode = get_acknowledgement(ctx, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", display_item_ids, display_member_ids, 0);
                if (returnCode != 0)
                  method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
              else
              {
                // The flag is cleared before the error message, so the discard-and-abort block
                // after this switch is skipped once the trim has been sent.
                abort_flag = 0;
                returnCode = get_acknowledgement(ctx, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ", display_item_ids, display_member_ids, 0);
                if (returnCode != 0)
                  method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
              break;
            }
            //No
            case 2:
            {
              // Declining the restore leaves item 744 unwritten, and the abort block runs next.
              abort_flag = 1;
              break;
            }
          }
        }
        // This block is reached after a No to Out of Service, a timeout on the Out of Service
        // switch, or a No to the restore.
        if (abort_flag != 0)
        {
          // Drops pending local changes when the method exits, so values put but not sent are not
          // kept.
          discard_on_exit(ctx);
          if (returnCode != 0)
            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          returnCode = get_acknowledgement(ctx, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", display_item_ids, display_member_ids, 0);
          if (returnCode != 0)
            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          // When the operator agreed to Out of Service earlier, the block may now be out of
          // service. The same auto-mode return as on the success path is offered here.
          if (was_auto != 0)
          {
            returnCode = select_from_menu(ctx, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", display_item_ids, display_member_ids, 0, "Yes;No", ref number_selected);
            if (returnCode != 0)
              method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // This path repeats the earlier auto-return sequence step for step. A change to one
            // copy may need the same change in the others.
            switch (number_selected)
            {
              //Yes
              case 1:
              {
                returnCode = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", display_item_ids, display_member_ids, 0);
                if (returnCode != 0)
                  method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                item_id[0] = __ddc__item_id(222u);
                member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                returnCode = read_value(ctx, item_id[0], member_id[0]);
                if (returnCode != 0)
                  method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                returnCode = get_unsigned_value(ctx, item_id[0], member_id[0], ref number_selected);
                if (returnCode != 0)
                  method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                number_selected &= 0x000000FF;
                if (returnCode != 0)
                  method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // Again 8 is compared against the freshly read actual mode. Only a differing value
                // leads to a write and a poll.
                if (number_selected != 8)
                {
                  item_id[0] = __ddc__item_id(222u);
                  member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                  returnCode = put_unsigned_value(ctx, item_id[0], member_id[0], 8);
                  if (returnCode != 0)
                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  returnCode = display_message(ctx, "\r\n        Sending auto mode to device...\r\n        ", display_item_ids, display_member_ids, 0);
                  if (returnCode != 0)
                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  returnCode = send_value(ctx, item_id[0], member_id[0]);
                  if (returnCode != 0)
                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  count_attempt = 0;
                  do
                  {
                    count_attempt++;
                    item_id[0] = __ddc__item_id(222u);
                    member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                    returnCode = read_value(ctx, item_id[0], member_id[0]);
                    if (returnCode != 0)
                      method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    returnCode = get_unsigned_value(ctx, item_id[0], member_id[0], ref ActualMode);
                    if (returnCode != 0)
                      method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    ActualMode &= 0x000000FF;
                    returnCode = delayfor(ctx, 1, "Checking device...\r\n        ", display_item_ids, display_member_ids, 0);
                    if (returnCode != 0)
                      method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                  while (!((ActualMode == 8) || (count_attempt >= 15)));
                  // A timeout here only sets abort_flag. No message is shown after it, because the
                  // method then runs to its end.
                  if (count_attempt == 15)
                  {
                    returnCode = get_acknowledgement(ctx, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", display_item_ids, display_member_ids, 0);
                    if (returnCode != 0)
                      method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    abort_flag = 1;
                  }
                  else
                  {
                    returnCode = get_acknowledgement(ctx, "Completed:\r\n        Block is set to auto mode.\r\n        ", display_item_ids, display_member_ids, 0);
                    if (returnCode != 0)
                      method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                }
                else
                {
                  returnCode = get_acknowledgement(ctx, "Completed:\r\n        Block was already in auto mode.\r\n        ", display_item_ids, display_member_ids, 0);
                }
                break;
              }
              //No
              case 2:
              {
                // Setting the flag here has no further effect, because no later code reads
                // abort_flag.
                abort_flag = 1;
                break;
              }
            }
          }
        }
      }
      catch (System.Threading.ThreadAbortException ex)
      {
        // Thread.ResetAbort cancels the automatic rethrow of ThreadAbortException. Without it,
        // execution would not reach the final m_Aborting check on the normal path.
        System.Threading.Thread.ResetAbort();
        // Marks the run as aborted, so an exception is thrown after TerminateMethod has run.
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM:  "
                                     + ex.Message);
      }
      catch (Exception ex)
      {
        // Any other exception is logged the same way and is turned into the final "Method Aborted
        // !!!" exception instead of propagating.
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM:  "
                                     + ex.Message);
      }
      finally
      {
        // allways needed:
        ctx.TerminateMethod();
      }
      // The throw comes after the finally block, so TerminateMethod has already run when the
      // caller sees the abort.
      if (ctx.m_Aborting)
        throw new Exception("Method Aborted !!!");
    } // DDMethod_attrIdx_sensor_transducer_2_0_METHOD5_method_reset_user_sensor_trim_cil_method_definition_attr
  } // partial class CDDMethod
} // namespace DeviceDriver.DDMethods 
