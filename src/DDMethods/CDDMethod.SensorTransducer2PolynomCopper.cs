/*
 * Runs an interactive setup wizard that configures an RTD polynomial-copper measurement, using one
 * shared method context for every prompt, device read and device write. The flow is: welcome, an
 * optional switch of the block into out-of-service mode, a sensor-type check, unit selection,
 * validated coefficient and range entry, a summary confirmation, and the write to the device.
 * Progress is tracked in two byte flags: abort routes control to a cleanup block at the end, and
 * to_OOS records that the wizard itself put the block out of service, so the user is offered a
 * return to auto mode. Exceptions are caught, turned into an error report and an aborting flag,
 * the context is terminated in a finally block, and a generic exception is then thrown to the
 * caller.
 */
using System;
using System.Threading;

using Types;

using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using DeviceDriver.DDMethods;

namespace DeviceDriver.DDMethods
{
  public partial class CDDMethod
  {
    /// <summary>
    /// Entry point for the polynomial-copper wizard. me supplies the device interaction used for
    /// error reporting. attr and OnOffl are only handed to the method context. Nothing is returned:
    /// the results are the device writes and the dialogs shown to the user.
    /// </summary>
    internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD7_method_polynom_copper_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
    {
      CProducerConsumer me2 = me;
      // The context is passed to every builtin call below and is always terminated in the finally
      // block, whether the body finishes normally or through an exception.
      CDDMethodContext methodContext = new CDDMethodContext(me2, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_COPPER");
      // The inner try turns any exception into an error report plus m_Aborting. The outer finally
      // runs TerminateMethod first, and only after that is the abort turned back into an exception
      // for the caller.
      try
      {
        try
        {
          // Declaration of local variables
          byte block_mode = 0;
          // Holds the status of the most recent builtin call. Each nonzero status is answered with
          // method_abort and the same write-lock message.
          int ret_code = 0;
          // When this is nonzero, all remaining configuration steps are skipped and the cleanup
          // block at the end runs instead.
          byte abort = 0;
          // Iteration count for the mode polling loops. Each loop gives up after 15 passes.
          Int16 counter = 0;
          // Set to 1 once the user has agreed to put the block out of service. It decides whether
          // the wizard later offers to put the block back into auto mode.
          byte to_OOS = 0;
          // Kept separate from block_mode because block_mode is also reused to hold every menu
          // selection. The polling loops must not overwrite a menu answer with a mode value.
          UInt32 act_block_mode = 0;
          // The display id arrays stay at a single zero entry. They are passed to every prompt as
          // the list of items to show with the message.
          uint[] display_item_ids = new uint[]{(uint)0};
          uint[] display_member_ids = new uint[]{(uint)0};
          // Single-element scratch arrays. Before each read or write they are reloaded with the
          // item and member that the call addresses.
          uint[] item_ids = new uint[]{(uint)0};
          uint[] member_ids = new uint[]{(uint)0};
          UInt16 sensor_type = 0;
          UInt16 unit = 0;
          float copper_resistance = 0;
          float coefficient_A = 0;
          float coefficient_B = 0;
          float coefficient_C = 0;
          float meas_range_maximum = 0;
          float meas_range_minimum = 0;
          display_item_ids[0] = 0;
          display_member_ids[0] = 0;
          to_OOS = 0;
          abort = 0;
          coefficient_B = 0;
          copper_resistance = 0;
          // A nonzero status from the welcome prompt aborts the method before any device value is
          // read.
          ret_code = get_acknowledgement(methodContext, "Welcome to the setup wizard. This wizard will guide you through the configuration of the required parameters for a measurement that uses the \"RTD- Polynomial Copper\" sensor type.\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
          if (ret_code != 0)
          {
            method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
          /* Read the actual mode! */
          item_ids[0] = __ddc__item_id(222);
          member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
          ret_code = read_value(methodContext, item_ids[0], member_ids[0]);
          if (ret_code != 0)
          {
            method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
          ret_code = get_unsigned_value(methodContext, item_ids[0], member_ids[0], ref block_mode);
          if (ret_code != 0)
          {
            method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
          /* Extracting relevant bits! */
          block_mode = (byte)(block_mode & 0xff);
          if (ret_code != 0)
          {
            method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
          // Per the prompts, 128 is the out-of-service mode. If the block already reports 128, the
          // OOS question is skipped entirely and to_OOS stays 0, so no return to auto mode is
          // offered later.
          if (block_mode != 128)
          {
            // select_from_menu stores the 1-based choice in block_mode: 1 for Yes, 2 for No. Any
            // other value falls to the default case, which sets neither flag, so the wizard goes
            // on with the block in its current mode.
            ret_code = select_from_menu(methodContext, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", display_item_ids, display_member_ids, (UInt32)0, "Yes;No", ref block_mode);
            if (ret_code != 0)
            {
              method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
            switch(block_mode)
            {
              case 1 :
              {
                ret_code = display_message(methodContext, "\r\n        Reading actual mode....\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
                if (ret_code != 0)
                {
                  method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                /* Read the actual mode! */
                item_ids[0] = __ddc__item_id(222);
                member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                ret_code = read_value(methodContext, item_ids[0], member_ids[0]);
                if (ret_code != 0)
                {
                  method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                ret_code = get_unsigned_value(methodContext, item_ids[0], member_ids[0], ref block_mode);
                if (ret_code != 0)
                {
                  method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                /* Extracting relevant bits! */
                block_mode = (byte)(block_mode & 0xff);
                if (ret_code != 0)
                {
                  method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                if (block_mode != 128)
                {
                  // The request is made by writing 128 into the TARGET member of the same item and
                  // then transmitting that one value with send_value. The ACTUAL member is then
                  // polled to see whether the device followed.
                  item_ids[0] = __ddc__item_id(222);
                  member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                  ret_code = put_unsigned_value(methodContext, item_ids[0], member_ids[0], (UInt32)128);
                  if (ret_code != 0)
                  {
                    method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                  ret_code = display_message(methodContext, "Sending OOS mode to device...\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
                  if (ret_code != 0)
                  {
                    method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                  /* Send out of service to the device */
                  ret_code = send_value(methodContext, item_ids[0], member_ids[0]);
                  if (ret_code != 0)
                  {
                    method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                  // Each pass reads ACTUAL, keeps its low 8 bits and waits through delayfor(1)
                  // while showing a status message. For example, if the device reports 128 on the
                  // third pass, the loop ends with counter at 3 and the success acknowledgement
                  // follows.
                  counter = 0;
                  /* Check if block changed to target block mode */
                  do {
                    counter++;
                    /* Read the actual mode! */
                    item_ids[0] = __ddc__item_id(222);
                    member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    ret_code = read_value(methodContext, item_ids[0], member_ids[0]);
                    if (ret_code != 0)
                    {
                      method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    ret_code = get_unsigned_value(methodContext, item_ids[0], member_ids[0], ref act_block_mode);
                    if (ret_code != 0)
                    {
                      method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    /* Extracting relevant bits! */
                    act_block_mode = (act_block_mode & 0xff);
                    ret_code = delayfor(methodContext, 1, "Checking device...\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
                    if (ret_code != 0)
                    {
                      method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                  }
                  while (act_block_mode != 128 && counter < 15);
                  // If the loop stops because it reached 15 passes, the mode change is treated as
                  // failed: the user is told, and abort routes to the cleanup block.
                  if (counter == 15)
                  {
                    ret_code = get_acknowledgement(methodContext, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", display_item_ids, display_member_ids, (UInt32)0);
                    if (ret_code != 0)
                    {
                      method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    abort = (byte)1;
                  }
                  else
                  {
                    ret_code = get_acknowledgement(methodContext, "Completed:\r\n        Block is set to out of service mode.\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
                    if (ret_code != 0)
                    {
                      method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                  }
                }
                else
                {
                  // The block reached OOS while the question was open, so no mode write is sent.
                  ret_code = get_acknowledgement(methodContext, "Completed:\r\n        Block was already in out of service mode.\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
                }
                // to_OOS is set on every Yes path, including a timed-out switch. As a result, the
                // cleanup block also offers the return to auto mode.
                to_OOS = (byte)1;
                break;
              }
              case 2 :
              {
                /* abort because block cannot be set to OOS mode! */
                abort = (byte)1;
                break;
              }
              default:
                break;
            }
          }
          // Runs only if the user did not decline the OOS switch and the switch did not time out.
          if (abort == (byte)0)
          {
            // Unlike the block mode, the sensor type (item 728, member 0) is taken with
            // get_unsigned_value alone, with no read_value before it.
            item_ids[0] = __ddc__item_id(728);
            member_ids[0] = (UInt32)0;
            ret_code = get_unsigned_value(methodContext, item_ids[0], member_ids[0], ref sensor_type);
            if (ret_code != 0)
            {
              method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
            // 65533 is the value that the following menu and the inline comment call the RTD
            // polynomial-copper sensor type. Any other value starts the offer to change it.
            if (sensor_type != 65533)
            {
              // block_mode again receives the choice: 1 sets the sensor type, 2 aborts. Any other
              // value leaves the sensor type unchanged and the wizard continues.
              ret_code = select_from_menu(methodContext, "The selected sensor type is not \"RTD- Polynomial Copper\". Do you want to set the sensor type to \"RTD- Polynomial Copper\".\r\n        Otherwise the wizard will abort.\r\n        ", display_item_ids, display_member_ids, (UInt32)0, "Yes;Abort wizard\r\n        ", ref block_mode);
              if (ret_code != 0)
              {
                method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
              switch(block_mode)
              {
                case 1 :
                {
                  /* Set the sensor type to "RTD- Polynomial Copper" */
                  sensor_type = 65533;
                  item_ids[0] = __ddc__item_id(728);
                  member_ids[0] = (UInt32)0;
                  // The new sensor type is only put locally here. It reaches the device with the
                  // send_all_values call that follows the unit selection.
                  ret_code = put_unsigned_value(methodContext, item_ids[0], member_ids[0], sensor_type);
                  break;
                }
                case 2 :
                {
                  abort = (byte)1;
                  break;
                }
                default:
                  break;
              }
            }
          }
          // Unit selection runs whenever no earlier step aborted. An Abort-wizard choice here
          // leads to the else branch with the cancellation message.
          if (abort == (byte)0)
          {
            // item_ids and member_ids are passed where other prompts pass display_item_ids and display_member_ids. Right
            // after this call both arrays are overwritten before the next use.
            ret_code = select_from_menu(methodContext, "Select unit: (primary value unit & sensor value unit) \r\n        ", item_ids, member_ids, (UInt32)0, "Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Abort wizard\r\n        ", ref block_mode);
            if (ret_code != 0)
            {
              method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
            // Menu positions map to unit codes: 1 gives 1001, 2 gives 1002, 3 gives 1003 and 4
            // gives 1000. For example, choosing Kelvin (position 4) writes 1000. Position 5,
            // "Abort wizard", and any other value set abort.
            switch(block_mode)
            {
              case 1 :
              {
                unit = 1001;
                break;
              }
              case 2 :
              {
                unit = 1002;
                break;
              }
              case 3 :
              {
                unit = 1003;
                break;
              }
              case 4 :
              {
                unit = 1000;
                break;
              }
              default:
              {
                abort = (byte)1;
                break;
              }
            }
            if (abort == (byte)0)
            {
              // The same unit code is written to two places: the UNITS_INDEX member of item 228
              // and member 0 of item 722. The menu text calls these the primary value unit and the
              // sensor value unit.
              item_ids[0] = __ddc__item_id(228);
              member_ids[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
              ret_code = put_unsigned_value(methodContext, item_ids[0], member_ids[0], unit);
              if (ret_code != 0)
              {
                method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
              item_ids[0] = __ddc__item_id(722);
              member_ids[0] = (UInt32)0;
              ret_code = put_unsigned_value(methodContext, item_ids[0], member_ids[0], unit);
              if (ret_code != 0)
              {
                method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
              // send_all_values transmits the pending sensor type and both unit writes at this
              // point. This happens before any coefficient is asked for, and before the final
              // Yes/No on the summary.
              ret_code = send_all_values(methodContext);
              if (ret_code != 0)
              {
                method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
            // R0 is edited as the local variable named "poly_copper_R0". The prompt repeats until
            // the value is inside the bounds, and an out-of-range entry gets an error
            // acknowledgement before the next attempt.
            do {
              ret_code = edit_local_value(methodContext, "\r\n        Enter polynomial copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", display_item_ids, display_item_ids, (UInt32)0, "poly_copper_R0", ref copper_resistance);
              if (ret_code != 0)
              {
                method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
              // Both bounds are inclusive. For example, 39.9 is rejected and prompted again, while
              // 40 and 1050 are accepted.
              if (copper_resistance < 40 || copper_resistance > 1050)
              {
                ret_code = get_acknowledgement(methodContext, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
                if (ret_code != 0)
                {
                  method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
              }
            }
            while (copper_resistance < 40 || copper_resistance > 1050);
            {
              // Coefficient A is taken as entered, with no range test. The surrounding braces only
              // form a block and are not a loop.
              ret_code = edit_local_value(methodContext, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", display_item_ids, display_item_ids, (UInt32)0, "poly_copper_A", ref coefficient_A);
              if (ret_code != 0)
              {
                method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
            }
            // Coefficient B is prompted again as long as it equals exactly zero. For example, 0 is
            // rejected, while -5.775E-07 is accepted.
            do {
              ret_code = edit_local_value(methodContext, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", display_item_ids, display_item_ids, (UInt32)0, "poly_copper_B", ref coefficient_B);
              if (ret_code != 0)
              {
                method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
              if (coefficient_B == 0)
              {
                ret_code = get_acknowledgement(methodContext, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
                if (ret_code != 0)
                {
                  method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
              }
            }
            while (coefficient_B == 0);
            {
              // Coefficient C is accepted as entered, like A, in a plain block.
              ret_code = edit_local_value(methodContext, "\r\n        Enter coefficient C:\r\n        ", display_item_ids, display_item_ids, (UInt32)0, "poly_copper_C", ref coefficient_C);
              if (ret_code != 0)
              {
                method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
            }
            }
            // This check repeats the unit-selection outcome. Range entry and the summary are
            // reached only when the unit menu did not choose Abort wizard.
            if (abort == (byte)0)
            {
              // The minimum and maximum are each edited as a named local value and accepted as
              // entered. Neither is compared with the other.
              ret_code = edit_local_value(methodContext, "\r\n        Enter measurement range minimum value:\r\n        ", display_item_ids, display_item_ids, (UInt32)0, "meas_range_minimum", ref meas_range_minimum);
              if (ret_code != 0)
              {
                method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
              ret_code = edit_local_value(methodContext, "\r\n        Enter measurement range maximum value:\r\n        ", display_item_ids, display_item_ids, (UInt32)0, "meas_range_maximum", ref meas_range_maximum);
              if (ret_code != 0)
              {
                method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
              // The summary lists all six entered values, formatted with __ddc__ToString, and asks
              // whether to write them. The answer lands in block_mode as 1 for Yes and 2 for No.
              ret_code = select_from_menu(methodContext, "\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     "
+__ddc__ToString(copper_resistance, "")
+"\r\n        Coefficient A:                     "+__ddc__ToString(coefficient_A, "")
+"\r\n        Coefficient B:                     "+__ddc__ToString(coefficient_B, "")
+"\r\n        Coefficient C:                     "+__ddc__ToString(coefficient_C, "")
+"\r\n        Measurement range maximum value:   "+__ddc__ToString(meas_range_maximum, "")
+"\r\n        Measurement range minimum value:   "+__ddc__ToString(meas_range_minimum, "")
+"\r\n        Do you want to write this data to the device?\r\n        ", item_ids, member_ids, (UInt32)0, "Yes;No", ref block_mode);
              if (ret_code != 0)
              {
                method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
              // With 1 the data is written. With 2 abort is set, so the success path is skipped
              // and the cleanup block runs. Any other value writes nothing but leaves abort at 0,
              // so the flow goes on to the auto-mode offer.
              switch(block_mode)
              {
                case 1 :
                {
                  /* write data to the device! */
                  item_ids[0] = __ddc__item_id(757);
                  member_ids[0] = (UInt32)0;
                  ret_code = put_float_value(methodContext, item_ids[0], member_ids[0], copper_resistance);
                  if (ret_code != 0)
                  {
                    method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                  item_ids[0] = __ddc__item_id(754);
                  member_ids[0] = (UInt32)0;
                  ret_code = put_float_value(methodContext, item_ids[0], member_ids[0], coefficient_A);
                  if (ret_code != 0)
                  {
                    method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                  item_ids[0] = __ddc__item_id(755);
                  member_ids[0] = (UInt32)0;
                  ret_code = put_float_value(methodContext, item_ids[0], member_ids[0], coefficient_B);
                  if (ret_code != 0)
                  {
                    method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                  item_ids[0] = __ddc__item_id(756);
                  member_ids[0] = (UInt32)0;
                  ret_code = put_float_value(methodContext, item_ids[0], member_ids[0], coefficient_C);
                  if (ret_code != 0)
                  {
                    method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                  item_ids[0] = __ddc__item_id(758);
                  member_ids[0] = (UInt32)0;
                  ret_code = put_float_value(methodContext, item_ids[0], member_ids[0], meas_range_maximum);
                  if (ret_code != 0)
                  {
                    method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                  item_ids[0] = __ddc__item_id(759);
                  member_ids[0] = (UInt32)0;
                  ret_code = put_float_value(methodContext, item_ids[0], member_ids[0], meas_range_minimum);
                  if (ret_code != 0)
                  {
                    method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                  // One send_all_values call transmits all six float puts together.
                  ret_code = send_all_values(methodContext);
                  if (ret_code != 0)
                  {
                    method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                  // The status of this final message is not acted on.
                  ret_code = display_message(methodContext, "All data has been sent to the device.", display_item_ids, display_member_ids, (UInt32)0);
                  break;
                }
                case 2 :
                {
                  /* don't write data to device */
                  abort = (byte)1;
                  break;
                }
                default:
                  break;
              }
              // The success path is reached only after an accepted write, or a summary answer
              // other than 1 or 2.
              if (abort == (byte)0)
              {
                // The return to auto mode is offered only if the wizard itself switched the block
                // to OOS. A block that was already OOS at the start is left as it is.
                if (to_OOS == (byte)1)
                {
                  // The answer is 1 for Yes and 2 for No. With No, to_OOS is cleared and the block
                  // keeps its current mode.
                  ret_code = select_from_menu(methodContext, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", display_item_ids, display_member_ids, (UInt32)0, "Yes;No", ref block_mode);
                  if (ret_code != 0)
                  {
                    method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                  switch(block_mode)
                  {
                    case 1 :
                    {
                      ret_code = display_message(methodContext, "\r\n        Reading actual mode....\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
                      if (ret_code != 0)
                      {
                        method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      }
                      /* Read the actual mode! */
                      item_ids[0] = __ddc__item_id(222);
                      member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                      ret_code = read_value(methodContext, item_ids[0], member_ids[0]);
                      if (ret_code != 0)
                      {
                        method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      }
                      ret_code = get_unsigned_value(methodContext, item_ids[0], member_ids[0], ref block_mode);
                      if (ret_code != 0)
                      {
                        method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      }
                      /* Extracting relevant bits! */
                      block_mode = (byte)(block_mode & 0xff);
                      if (ret_code != 0)
                      {
                        method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      }
                      // Per the prompts, 8 is the auto mode. Any other reported value leads to
                      // writing 8 into TARGET and sending it.
                      if (block_mode != 8)
                      {
                        item_ids[0] = __ddc__item_id(222);
                        member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                        ret_code = put_unsigned_value(methodContext, item_ids[0], member_ids[0], (UInt32)8);
                        if (ret_code != 0)
                        {
                          method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        ret_code = display_message(methodContext, "\r\n        Sending auto mode to device...\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
                        if (ret_code != 0)
                        {
                          method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        /* Send auto mode to the device */
                        ret_code = send_value(methodContext, item_ids[0], member_ids[0]);
                        if (ret_code != 0)
                        {
                          method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // This uses the same polling scheme as the OOS switch: up to 15 passes,
                        // each reading ACTUAL and then waiting with delayfor(1), until the low 8
                        // bits equal 8.
                        counter = 0;
                        /* Check if block changed to target block mode */
                        do {
                          counter++;
                          /* Read the actual mode! */
                          item_ids[0] = __ddc__item_id(222);
                          member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                          ret_code = read_value(methodContext, item_ids[0], member_ids[0]);
                          if (ret_code != 0)
                          {
                            method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                          }
                          ret_code = get_unsigned_value(methodContext, item_ids[0], member_ids[0], ref act_block_mode);
                          if (ret_code != 0)
                          {
                            method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                          }
                          /* Extracting relevant bits! */
                          act_block_mode = (act_block_mode & 0xff);
                          ret_code = delayfor(methodContext, 1, "Checking device...\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
                          if (ret_code != 0)
                          {
                            method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                          }
                        }
                        while (act_block_mode != 8 && counter < 15);
                        // If the auto request times out, abort becomes 1. Because the cleanup
                        // block below tests abort again, it then runs after the completion
                        // message.
                        if (counter == 15)
                        {
                          ret_code = get_acknowledgement(methodContext, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", display_item_ids, display_member_ids, (UInt32)0);
                          if (ret_code != 0)
                          {
                            method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                          }
                          abort = (byte)1;
                        }
                        else
                        {
                          ret_code = get_acknowledgement(methodContext, "Completed:\r\n        Block is set to auto mode.\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
                          if (ret_code != 0)
                          {
                            method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                          }
                        }
                      }
                      else
                      {
                        ret_code = get_acknowledgement(methodContext, "Completed:\r\n        Block was already in auto mode.\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
                      }
                      break;
                    }
                    case 2 :
                    {
                      /* the block keeps its mode */
                      to_OOS = (byte)0;
                      break;
                    }
                    default:
                      break;
                  }
                }
                // The completion acknowledgement ends the success path whether the user chose Yes
                // or No for the auto mode.
                ret_code = get_acknowledgement(methodContext, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
                if (ret_code != 0)
                {
                  method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
              }
            }
            else
            {
              // abort stays set in this branch, so the final cleanup block runs after this
              // message.
              abort = (byte)1;
              ret_code = get_acknowledgement(methodContext, "------------------------------------------------------------\r\n         Wizard cancelled by user.\r\n        ------------------------------------------------------------\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
              if (ret_code != 0)
              {
                method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
            }
          }
          // Cleanup runs for every path that set abort: a declined or timed-out OOS switch, a
          // declined sensor-type change, Abort wizard in the unit menu, No on the summary, or a
          // timed-out return to auto mode.
          if (abort != (byte)0)
          {
            // discard_on_exit is called so that pending local changes are dropped when the method
            // ends. The status checked right after it is the one left by the preceding call.
            discard_on_exit(methodContext);
            if (ret_code != 0)
            {
              method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
            ret_code = get_acknowledgement(methodContext, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
            if (ret_code != 0)
            {
              method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
            // Because to_OOS stays 1 on the abort paths after a Yes to the OOS question, the user
            // is offered the auto-mode return here as well. This also covers a failed OOS switch.
            if (to_OOS == (byte)1)
            {
              ret_code = select_from_menu(methodContext, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", display_item_ids, display_member_ids, (UInt32)0, "Yes;No", ref block_mode);
              if (ret_code != 0)
              {
                method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
              // The choice again lands in block_mode. 1 runs the read, request and polling
              // sequence. 2 sets abort, but nothing after this reads it.
              switch(block_mode)
              {
                case 1 :
                {
                  ret_code = display_message(methodContext, "\r\n        Reading actual mode....\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
                  if (ret_code != 0)
                  {
                    method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                  /* Read the actual mode! */
                  item_ids[0] = __ddc__item_id(222);
                  member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                  ret_code = read_value(methodContext, item_ids[0], member_ids[0]);
                  if (ret_code != 0)
                  {
                    method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                  ret_code = get_unsigned_value(methodContext, item_ids[0], member_ids[0], ref block_mode);
                  if (ret_code != 0)
                  {
                    method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                  /* Extracting relevant bits! */
                  block_mode = (byte)(block_mode & 0xff);
                  if (ret_code != 0)
                  {
                    method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                  // If the block already reports auto mode (8), only a confirmation is shown and
                  // no write is sent.
                  if (block_mode != 8)
                  {
                    item_ids[0] = __ddc__item_id(222);
                    member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                    ret_code = put_unsigned_value(methodContext, item_ids[0], member_ids[0], (UInt32)8);
                    if (ret_code != 0)
                    {
                      method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    ret_code = display_message(methodContext, "\r\n        Sending auto mode to device...\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
                    if (ret_code != 0)
                    {
                      method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    /* Send auto mode to the device */
                    ret_code = send_value(methodContext, item_ids[0], member_ids[0]);
                    if (ret_code != 0)
                    {
                      method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // The same up-to-15-pass polling wait as before: each pass reads the ACTUAL
                    // mode and waits one delayfor period, until the mode reaches 8 or the count
                    // runs out.
                    counter = 0;
                    /* Check if block changed to target block mode */
                    do {
                      counter++;
                      /* Read the actual mode! */
                      item_ids[0] = __ddc__item_id(222);
                      member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                      ret_code = read_value(methodContext, item_ids[0], member_ids[0]);
                      if (ret_code != 0)
                      {
                        method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      }
                      ret_code = get_unsigned_value(methodContext, item_ids[0], member_ids[0], ref act_block_mode);
                      if (ret_code != 0)
                      {
                        method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      }
                      /* Extracting relevant bits! */
                      act_block_mode = (act_block_mode & 0xff);
                      ret_code = delayfor(methodContext, 1, "Checking device...\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
                      if (ret_code != 0)
                      {
                        method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      }
                    }
                    while (act_block_mode != 8 && counter < 15);
                    if (counter == 15)
                    {
                      ret_code = get_acknowledgement(methodContext, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", display_item_ids, display_member_ids, (UInt32)0);
                      if (ret_code != 0)
                      {
                        method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      }
                      abort = (byte)1;
                    }
                    else
                    {
                      ret_code = get_acknowledgement(methodContext, "Completed:\r\n        Block is set to auto mode.\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
                      if (ret_code != 0)
                      {
                        method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      }
                    }
                  }
                  else
                  {
                    ret_code = get_acknowledgement(methodContext, "Completed:\r\n        Block was already in auto mode.\r\n        ", display_item_ids, display_member_ids, (UInt32)0);
                  }
                  break;
                }
                case 2 :
                {
                  /* abort because block should not be set to auto mode! */
                  abort = (byte)1;
                  break;
                }
                default:
                  break;
              }
            }
          }
        }
        catch (System.Threading.ThreadAbortException ex)
        {
          // Thread.ResetAbort cancels the pending thread abort. Without it, the runtime would
          // raise the abort again at the end of this catch block, and the error report and flag
          // handling after it would not be the normal exit path.
          System.Threading.Thread.ResetAbort();
          // Setting m_Aborting makes the method throw after the finally block has terminated the
          // context.
          methodContext.m_Aborting=true;
          me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_COPPER:  "+ex.Message); 
        }
        catch (Exception ex)
        {
          // Any other exception is handled the same way, except that there is no abort to reset.
          // The message is reported through the device interaction, and the caller later receives
          // only the generic exception.
          methodContext.m_Aborting=true;
          me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_COPPER:  "+ex.Message); 
        }
      }
      finally{
        // This runs on every exit from the body, including both catch paths, before any exception
        // is thrown to the caller.
        methodContext.TerminateMethod();
      }
      // The flag is checked only after termination, so a caught exception reaches the caller as a
      // new exception with a fixed message. The original message survives only in the EmitError
      // report.
      if(methodContext.m_Aborting) {
        throw new Exception ("Method Aborted !!!");
      }
    } // end void DDMethod_attrIdx_sensor_transducer_2_0_METHOD7_method_polynom_copper_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
  } // end class CDDMethod
} // end namespace DeviceDriver.DDMethods
