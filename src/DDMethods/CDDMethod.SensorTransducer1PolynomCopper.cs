/*
 * Runs an interactive setup wizard that configures a device block for the "RTD- Polynomial Copper"
 * sensor type, talking to the user and the device only through builtin calls on one
 * CDDMethodContext. The single method moves through stages in a fixed order: bring item 213 to
 * mode 128 if needed, set the sensor type item, write one unit code to two unit items, collect and
 * check R0, A, B, C and the range limits, stage them after a summary is confirmed, and optionally
 * request mode 8. Each stage after the first runs only while SelectionForCancel is zero, and any
 * stage can set it, which leads to discard_on_exit and an aborted message instead. Most builtin
 * statuses are tested, and a nonzero status goes to method_abort. Exceptions are caught and
 * reported through EmitError, the context is terminated on every exit, and a failure then reaches
 * the caller as a plain Exception.
 */
namespace DeviceDriver.DDMethods
{
    using System;
    using System.Threading;
    using DeviceDriver;
    using DeviceDriver.AttributeComputation;
    using DeviceDriver.Types;
    using global::Types;

    public partial class CDDMethod
    {
        /// <summary>
        /// Runs the whole wizard synchronously and returns nothing, so the caller learns of a
        /// failure only through the exception thrown at the end. me must be a CProducerConsumer,
        /// and attr and OnOffl are used only to build the context. All progress is kept in locals,
        /// so each call starts again from the welcome prompt.
        /// </summary>
        static internal void DDMethod_attrIdx_sensor_transducer_1_0_METHOD7_method_polynom_copper_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // The cast sits outside the try block, so if me is not a CProducerConsumer the
            // InvalidCastException reaches the caller directly, without EmitError and without
            // TerminateMethod.
            CProducerConsumer MyCProducerConsumer = (CProducerConsumer) me;
            // Every builtin call below receives this context. The name string also appears in both
            // EmitError messages, so renaming the method means changing all three together.
            CDDMethodContext Context = new CDDMethodContext(MyCProducerConsumer, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_COPPER");
            // Everything from here to the catch blocks is covered by the error reporting and by
            // the finally block that terminates the context.
            try
            {
                // Holds the status of the most recent builtin call. The checks after each call
                // pass only on zero and otherwise hand the same message to method_abort.
                int LastAccess = 0;
                // Receives the 1-based position of the option picked in each select_from_menu
                // call, so the order of entries in a menu string decides which case label runs.
                // For example, picking the third unit in the unit menu gives 3. Every menu shares
                // and overwrites it.
                byte Selection = 0;
                int ReturnValueInt = 0;
                // SelectionForCancel becomes 1 on a cancelling "No" or "Abort" choice or when a mode change
                // times out; every later stage is guarded by it, and a nonzero value at the end
                // discards the edited values.
                byte SelectionForCancel = 0;
                // Counter shared by the three polling loops; each loop sets it back to zero before
                // it starts.
                ushort Retries = 0;
                // Sensor type read from item 638 and compared with 65533, the value this code
                // writes when the user agrees to the polynomial copper type.
                ushort SensorType = 0;
                // Holds the mode read inside the polling loops, kept apart from Mode so that each
                // pass compares a fresh reading.
                uint PolledMode = 0;
                // DialogItemIds and DialogMemberIds are one-element arrays holding zero; most
                // prompts receive them together with a trailing 0.
                uint[] DialogItemIds = {0};
                uint[] DialogMemberIds = {0};
                uint MemberId = 0;
                uint ItemId = 0;
                // Single-slot scratch arrays. Slot 0 is reassigned before each read or write, so
                // no item or member set by an earlier step is carried into the next access.
                uint[] ItemIds = new uint[1];
                uint[] MemberIds = new uint[1];
                // Block mode read from item 213, member ACTUAL, masked to its low byte before any
                // comparison.
                uint Mode = 0;
                // OfferAutoMode is set to 1 only when the user agreed to switch the block to
                // out of service. It later decides whether the wizard offers to restore auto mode.
                uint OfferAutoMode = 0;
                uint TempIndex = 0;
                // Unit code picked in the unit menu; both unit items receive this same value.
                ushort UnitIndex = 0;
                ushort ActualUnits = 0;
                // The four coefficients and the two range limits are edited locally and are staged
                // on the device only after the user confirms the summary.
                float PolyCopperA = 0;
                float PolyCopperB = 0;
                float PolyCopperC = 0;
                float PolyCopperR0 = 0;
                float MeasRangeMax = 0;
                float MeasRangeMin = 0;
                float TempFLOAT = 0;

                // The dialog arrays, the auto-mode flag and Selection are cleared before the first
                // prompt, so no earlier value is read by a menu or check.
                DialogItemIds[0] = 0;
                DialogMemberIds[0] = 0;
                OfferAutoMode = 0;
                Selection = 0;
                // R0 starts at 0, below the 40 Ohm minimum, so accepting the first edit dialog
                // unchanged fails the range check and repeats the prompt. B also starts at 0, so
                // its prompt repeats the same way if left unchanged.
                TempFLOAT = (float)((double)0);
                PolyCopperR0 = TempFLOAT;
                // start of used menu
                LastAccess = get_acknowledgement(Context, "Welcome to the setup wizard. This wizard will guide you through the configuration of the required parameters for a measurement that uses the \"RTD- Polynomial Copper\" sensor type.\r\n        ", DialogItemIds, DialogMemberIds, 0);
                if (LastAccess != 0)
                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // End of used menu
                ItemIds[0] = __ddc__item_id(213);
                // Item 213 is the mode item throughout: its ACTUAL member is read to learn the
                // current mode, and its TARGET member is written to request a new one.
                MemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                // read_value fetches the member from the device first; get_unsigned_value then
                // copies it into Mode.
                LastAccess = read_value(Context, ItemIds[0], MemberIds[0]);
                if (LastAccess != 0)
                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                LastAccess = get_unsigned_value(Context, ItemIds[0], MemberIds[0], ref Mode);
                if (LastAccess != 0)
                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // Only the low byte counts. For example, a reading of 0x180 is masked to 0x80,
                // which is 128 and passes the test below as if the block were already in that
                // mode.
                Mode = Mode & 0xff;
                if (LastAccess != 0)
                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // A block that already reads 128 skips the question entirely and leaves
                // OfferAutoMode at 0, so no auto-mode restore is offered later. Any other value
                // asks the user whether to switch.
                if (Mode != 128)
                {
                    // start of used menu
                    LastAccess = select_from_menu(Context, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", DialogItemIds, DialogMemberIds, 0, "Yes;No", ref Selection);
                    if (LastAccess != 0)
                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Option 1 is Yes and option 2 is No. Any other value matches neither case and
                    // leaves both flags unchanged, so the wizard goes on without a mode change.
                    switch ((Selection & 0xFF))
                    {
                        // The mode is read again after the menu, because time may have passed
                        // while the user answered; only this fresh reading decides whether 128 is
                        // sent.
                        case 1:
                            // start of display
                            LastAccess = display_message(Context, "\r\n        Reading actual mode....\r\n        ", DialogItemIds, DialogMemberIds, 0);
                            if (LastAccess != 0)
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // End of display
                            ItemIds[0] = __ddc__item_id(213);
                            MemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                            LastAccess = read_value(Context, ItemIds[0], MemberIds[0]);
                            if (LastAccess != 0)
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            LastAccess = get_unsigned_value(Context, ItemIds[0], MemberIds[0], ref Mode);
                            if (LastAccess != 0)
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            Mode = Mode & 0xff;
                            if (LastAccess != 0)
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // If the block reached 128 in the meantime, nothing is written and
                            // only the already-in-out-of-service message is shown.
                            if (Mode != 128)
                            {
                                ItemIds[0] = __ddc__item_id(213);
                                MemberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                // put_unsigned_value stages 128 on the TARGET member, and
                                // send_value below pushes just that member; the progress message
                                // is shown between the two calls.
                                LastAccess = put_unsigned_value(Context, ItemIds[0], MemberIds[0], ((uint) (128)));
                                if (LastAccess != 0)
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // start of display
                                LastAccess = display_message(Context, "Sending OOS mode to device...\r\n        ", DialogItemIds, DialogMemberIds, 0);
                                if (LastAccess != 0)
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // End of display
                                LastAccess = send_value(Context, ItemIds[0], MemberIds[0]);
                                if (LastAccess != 0)
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // Polls ACTUAL until it reads 128 or 15 passes have run. Each pass
                                // reads, masks to the low byte and then calls delayfor with 1, so
                                // even a matching reading waits one delay before the loop exits.
                                // Example: if the third reading is 128, the loop ends with Retries
                                // at 3 and the completed message follows.
                                Retries = 0;
                                do
                                {
                                    Retries += 1;
                                    ItemIds[0] = __ddc__item_id(213);
                                    MemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    LastAccess = read_value(Context, ItemIds[0], MemberIds[0]);
                                    if (LastAccess != 0)
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    LastAccess = get_unsigned_value(Context, ItemIds[0], MemberIds[0], ref PolledMode);
                                    if (LastAccess != 0)
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    PolledMode = PolledMode & 0xff;
                                    // start of delay
                                    LastAccess = delayfor(Context, 1, "Checking device...\r\n        ", DialogItemIds, DialogMemberIds, 0);
                                    if (LastAccess != 0)
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // End of delay
                                } while ((PolledMode != 128) && (Retries < 15));
                                // Reaching the cap of 15 is handled as a failure: the user is
                                // told, and the cancel flag is set, so every later stage is
                                // skipped and the discard path runs.
                                if (Retries == 15)
                                {
                                    // start of used menu
                                    LastAccess = get_acknowledgement(Context, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", DialogItemIds, DialogMemberIds, 0);
                                    if (LastAccess != 0)
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // End of used menu
                                    SelectionForCancel = 1;
                                }
                                else
                                {
                                    // start of used menu
                                    LastAccess = get_acknowledgement(Context, "Completed:\r\n        Block is set to out of service mode.\r\n        ", DialogItemIds, DialogMemberIds, 0);
                                    if (LastAccess != 0)
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // End of used menu
                                }
                            }
                            else
                            {
                                // start of used menu
                                LastAccess = get_acknowledgement(Context, "Completed:\r\n        Block was already in out of service mode.\r\n        ", DialogItemIds, DialogMemberIds, 0);
                                // End of used menu
                            }
                            // Set after every Yes outcome, including the timeout branch above, so
                            // the abort path can still offer to restore auto mode when the switch
                            // to out of service did not happen.
                            OfferAutoMode = 1;
                            break;
                        // Declining the switch cancels without writing to the device;
                        // OfferAutoMode stays 0, so no restore is offered on the abort path.
                        case 2:
                            SelectionForCancel = 1;
                            break;
                    }
                }
                // Sensor type stage, reached only if the mode stage did not cancel.
                if (SelectionForCancel == 0)
                {
                    // Item 638 with member 0 holds the sensor type; its value is copied into a
                    // ushort with get_unsigned_value.
                    ItemIds[0] = __ddc__item_id(638);
                    MemberIds[0] = 0;
                    // start of Xmit
                    LastAccess = get_unsigned_value(Context, ItemIds[0], MemberIds[0], ref SensorType);
                    if (LastAccess != 0)
                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // End of Xmit
                    if (SensorType != 65533)
                    {
                        // start of used menu
                        LastAccess = select_from_menu(Context, "The selected sensor type is not \"RTD- Polynomial Copper\". Do you want to set the sensor type to \"RTD- Polynomial Copper\".\r\n        Otherwise the wizard will abort.\r\n        ", DialogItemIds, DialogMemberIds, 0, "Yes;Abort wizard\r\n        ", ref Selection);
                        if (LastAccess != 0)
                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // End of used menu
                        switch (Selection & 0xff)
                        {
                            // Yes stages 65533 on item 638 and goes on. No send call follows here;
                            // on this path the next send is the send_all_values call after the
                            // unit writes.
                            case 1:
                                SensorType = 65533;
                                ItemIds[0] = __ddc__item_id(638);
                                MemberIds[0] = 0;
                                // start of Xmit
                                LastAccess = put_unsigned_value (Context, ItemIds[0], MemberIds[0], SensorType);
                                // End of Xmit
                                break;
                            // Abort sets the cancel flag, which skips the unit stage as a whole,
                            // so the later "cancelled by user" acknowledgement is not shown on
                            // this path; only the discard path runs.
                            case 2:
                                SelectionForCancel = 1;
                                break;
                        }
                    }
                }
                // Unit stage. Menu entries 1 to 4 are units and entry 5 aborts the wizard.
                if (SelectionForCancel == 0)
                {
                    // start of used menu
                    LastAccess = select_from_menu(Context, "Select unit: (primary value unit & sensor value unit) \r\n        ", ItemIds, MemberIds, 0, "Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Abort wizard\r\n        ", ref Selection);
                    if (LastAccess != 0)
                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // End of used menu
                    switch (Selection & 0xFF)
                    {
                        // Menu position maps to a unit code: Celsius gives 1001, Fahrenheit 1002,
                        // Rankine 1003 and Kelvin, the fourth entry, 1000. For example, picking
                        // Kelvin sets UnitIndex to 1000.
                        case 1:
                            UnitIndex = 1001;
                            break;
                        case 2:
                            UnitIndex = 1002;
                            break;
                        case 3:
                            UnitIndex = 1003;
                            break;
                        case 4:
                            UnitIndex = 1000;
                            break;
                        // Entry 5, Abort wizard, and any value outside 1 to 4 land here and set
                        // the cancel flag; the else branch further down then shows the cancelled
                        // message.
                        default:
                            SelectionForCancel = 1;
                            break;
                    }
                    // Runs only when a unit was picked; it holds both unit writes and the R0, A, B
                    // and C prompts.
                    if (SelectionForCancel == 0)
                    {
                    //put PRIMARY_VALUE_UNITS
                    ItemIds[0] = __ddc__item_id(219);
                    // Item 219 takes the unit through its UNITS_INDEX member, while item 632 below
                    // takes it on member 0, so both items receive the same code.
                    MemberIds[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                    LastAccess = put_unsigned_value(Context, ItemIds[0], MemberIds[0], UnitIndex);
                    if (LastAccess != 0)
                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // put SENSOR_VALUE_UNIT
                    ItemIds[0] = __ddc__item_id(632);
                    MemberIds[0] = 0;
                    // start of Xmit
                    LastAccess = put_unsigned_value (Context, ItemIds[0], MemberIds[0], UnitIndex);
                    if (LastAccess != 0)
                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // End of Xmit

                    // send all values
                    LastAccess = send_all_values(Context);
                    if (LastAccess != 0)
                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Repeats until R0 lies within 40 to 1050 inclusive, and each out-of-range
                    // entry shows an error before the prompt returns. Example: 39.9 or 1050.5
                    // loops again, while exactly 40 or 1050 leaves the loop. The dialog edits the
                    // local float through the name poly_copper_R0.
                    do
                    {
                        // start of editing
                        LastAccess = edit_local_value(Context, "\r\n        Enter polynomial copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", DialogItemIds, DialogItemIds, 0, "poly_copper_R0" /* name of Variable to edit */, ref PolyCopperR0);
                        if (LastAccess != 0)
                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // End of editing
                        if ((PolyCopperR0 < ((float) (40))) || (PolyCopperR0 > ((float) (1050))))
                        {
                            // start of used menu
                            LastAccess = get_acknowledgement(Context, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", DialogItemIds, DialogMemberIds, 0);
                            if (LastAccess != 0)
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // End of used menu
                        }
                    } while ((PolyCopperR0 < ((float) (40))) || (PolyCopperR0 > ((float) (1050))));
                    // start of editing
                    LastAccess = edit_local_value(Context, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", DialogItemIds, DialogItemIds, 0, "poly_copper_A" /* name of Variable to edit */, ref PolyCopperA);
                    // A, and C further down, have no range check, so any value, zero included, is
                    // kept as entered.
                    if (LastAccess != 0)
                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // End of editing
                    do
                    {
                        // start of editing
                        LastAccess = edit_local_value(Context, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", DialogItemIds, DialogItemIds, 0, "poly_copper_B" /* name of Variable to edit */, ref PolyCopperB);
                        // B is prompted until it is nonzero. Negative zero compares equal to zero
                        // in floating point, so -0.0 is rejected as well.
                        if (LastAccess != 0)
                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // End of editing
                        if (PolyCopperB == ((float) (0)))
                        {
                            // start of used menu
                            LastAccess = get_acknowledgement(Context, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", DialogItemIds, DialogMemberIds, 0);
                            if (LastAccess != 0)
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // End of used menu
                        }
                    } while (PolyCopperB == ((float) (0)));
                    // start of editing
                    LastAccess = edit_local_value(Context, "\r\n        Enter coefficient C:\r\n        ", DialogItemIds, DialogItemIds, 0, "poly_copper_C" /* name of Variable to edit */, ref PolyCopperC);
                    if (LastAccess != 0)
                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // End of editing
                    }
                    // Range and confirmation stage. It sits inside the unit stage, so it is
                    // reached only when a unit was picked; its else branch handles the Abort
                    // wizard choice from the unit menu.
                    if (SelectionForCancel == 0)
                    {
                        // start of editing
                        LastAccess = edit_local_value(Context, "\r\n        Enter measurement range minimum value:\r\n        ", DialogItemIds, DialogItemIds, 0, "meas_range_minimum" /* name of Variable to edit */, ref MeasRangeMin);
                        if (LastAccess != 0)
                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // End of editing
                        // start of editing
                        LastAccess = edit_local_value(Context, "\r\n        Enter measurement range maximum value:\r\n        ", DialogItemIds, DialogItemIds, 0, "meas_range_maximum" /* name of Variable to edit */, ref MeasRangeMax);
                        if (LastAccess != 0)
                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // End of editing
                        // start of used menu
                        LastAccess = select_from_menu(Context, "\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(PolyCopperR0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(PolyCopperA, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(PolyCopperB, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(PolyCopperC, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(MeasRangeMax, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(MeasRangeMin, "") + "\r\n        Do you want to write this data to the device?\r\n        ", ItemIds, MemberIds, 0, "Yes;No", ref Selection);
                        // The summary is built by concatenating each value formatted by
                        // __ddc__ToString with an empty format string. It lists the maximum before
                        // the minimum, the reverse of the prompt order. Yes stages and sends the
                        // values, and No cancels.
                        if (LastAccess != 0)
                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // End of used menu
                        switch ((Selection & 0xFF))
                        {
                            // Stages each value on its own item, all with member 0: R0 on 667, A
                            // on 664, B on 665, C on 666, the maximum on 668 and the minimum on
                            // 669. Each put is checked before the next one, and a single
                            // send_all_values call follows the last put.
                            case 1:
                                // write all (poly) values to device
                                ItemIds[0] = __ddc__item_id(667);
                                MemberIds[0] = 0;
                                // start of Xmit
                                LastAccess = put_float_value(Context, ItemIds[0], MemberIds[0], PolyCopperR0);
                                if (LastAccess != 0)
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // End of Xmit
                                ItemIds[0] = __ddc__item_id(664);
                                MemberIds[0] = 0;
                                // start of Xmit
                                LastAccess = put_float_value(Context, ItemIds[0], MemberIds[0], PolyCopperA);
                                if (LastAccess != 0)
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // End of Xmit
                                ItemIds[0] = __ddc__item_id(665);
                                MemberIds[0] = 0;
                                // start of Xmit
                                LastAccess = put_float_value(Context, ItemIds[0], MemberIds[0], PolyCopperB);
                                if (LastAccess != 0)
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // End of Xmit
                                ItemIds[0] = __ddc__item_id(666);
                                MemberIds[0] = 0;
                                // start of Xmit
                                LastAccess = put_float_value(Context, ItemIds[0], MemberIds[0], PolyCopperC);
                                if (LastAccess != 0)
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // End of Xmit
                                ItemIds[0] = __ddc__item_id(668);
                                MemberIds[0] = 0;
                                // start of Xmit
                                LastAccess = put_float_value(Context, ItemIds[0], MemberIds[0], MeasRangeMax);
                                if (LastAccess != 0)
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // End of Xmit
                                ItemIds[0] = __ddc__item_id(669);
                                MemberIds[0] = 0;
                                // start of Xmit
                                LastAccess = put_float_value(Context, ItemIds[0], MemberIds[0], MeasRangeMin);
                                if (LastAccess != 0)
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // End of Xmit
                                // send all VALUES
                                LastAccess = send_all_values(Context);
                                if (LastAccess != 0)
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // start of display
                                LastAccess = display_message(Context, "All data has been sent to the device.", DialogItemIds, DialogMemberIds, 0);
                                break;
                            // No at the summary sets the cancel flag, so none of the values are
                            // staged and the discard path runs after this stage ends.
                            case 2:
                                SelectionForCancel = 1;
                                break;
                        }
                        // Reached when the summary was not declined. The auto-mode offer, if any,
                        // comes before the final success acknowledgement.
                        if (SelectionForCancel == 0)
                        {
                            // OfferAutoMode is nonzero only when the user answered Yes to the
                            // out-of-service question at the start.
                            if (OfferAutoMode != 0)
                            {
                                // start of used menu
                                LastAccess = select_from_menu(Context, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", DialogItemIds, DialogMemberIds, 0, "Yes;No", ref Selection);
                                if (LastAccess != 0)
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // End of used menu
                                switch ((Selection & 0xff))
                                {
                                    // Same steps as the switch to out of service, with 8 in place
                                    // of 128: read and mask the mode, put and send 8 on TARGET
                                    // only if the reading differs, then poll up to 15 times. The
                                    // messages here treat 8 as auto mode.
                                    case 1:
                                        // start of display
                                        LastAccess = display_message(Context, "\r\n        Reading actual mode....\r\n        ", DialogItemIds, DialogMemberIds, 0);
                                        if (LastAccess != 0)
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // End of display
                                        ItemIds[0] = __ddc__item_id(213);
                                        MemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        LastAccess = read_value(Context, ItemIds[0], MemberIds[0]);
                                        if (LastAccess != 0)
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        LastAccess = get_unsigned_value(Context, ItemIds[0], MemberIds[0], ref Mode);
                                        if (LastAccess != 0)
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        Mode = Mode & 0xff;
                                        if (LastAccess != 0)
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // A block that already reads 8 needs no write and only
                                        // gets the already-in-auto-mode acknowledgement.
                                        if (Mode != 8)
                                        {
                                            ItemIds[0] = __ddc__item_id(213);
                                            MemberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                            LastAccess = put_unsigned_value(Context, ItemIds[0], MemberIds[0], ((uint) (8)));
                                            if (LastAccess != 0)
                                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            // start of display
                                            LastAccess = display_message(Context, "\r\n        Sending auto mode to device...\r\n        ", DialogItemIds, DialogMemberIds, 0);
                                            if (LastAccess != 0)
                                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            // End of display
                                            LastAccess = send_value(Context, ItemIds[0], MemberIds[0]);
                                            if (LastAccess != 0)
                                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            // Polling loop for auto mode: it exits on the first
                                            // reading of 8 or after 15 passes, and each pass ends
                                            // with one delayfor call.
                                            Retries = 0;
                                            do
                                            {
                                                Retries += 1;
                                                ItemIds[0] = __ddc__item_id(213);
                                                MemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                                LastAccess = read_value(Context, ItemIds[0], MemberIds[0]);
                                                if (LastAccess != 0)
                                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                LastAccess = get_unsigned_value(Context, ItemIds[0], MemberIds[0], ref PolledMode);
                                                if (LastAccess != 0)
                                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                PolledMode = PolledMode & 0xff;
                                                // start of delay
                                                LastAccess = delayfor(Context, 1, "Checking device...\r\n        ", DialogItemIds, DialogMemberIds, 0);
                                                if (LastAccess != 0)
                                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                // End of delay
                                            } while ((PolledMode != 8) && (Retries < 15));
                                            // Setting the flag here does not skip the success
                                            // acknowledgement that follows in this block. It makes
                                            // the discard path below run afterwards, and because
                                            // OfferAutoMode is still 1, the auto-mode offer is
                                            // made again there.
                                            if (Retries == 15)
                                            {
                                                // start of used menu
                                                LastAccess = get_acknowledgement(Context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", DialogItemIds, DialogMemberIds, 0);
                                                if (LastAccess != 0)
                                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                // End of used menu
                                                SelectionForCancel = 1;
                                            }
                                            else
                                            {
                                                // start of used menu
                                                LastAccess = get_acknowledgement(Context, "Completed:\r\n        Block is set to auto mode.\r\n        ", DialogItemIds, DialogMemberIds, 0);
                                                if (LastAccess != 0)
                                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                // End of used menu
                                            }
                                        }
                                        else
                                        {
                                            // start of used menu
                                            LastAccess = get_acknowledgement(Context, "Completed:\r\n        Block was already in auto mode.\r\n        ", DialogItemIds, DialogMemberIds, 0);
                                            // End of used menu
                                        }
                                        break;
                                    // Declining clears OfferAutoMode. On this path the flag is not
                                    // read again, because the discard block runs only when the
                                    // cancel flag is set.
                                    case 2:
                                        OfferAutoMode = 0;
                                        break;
                                }
                            }
                            // start of used menu
                            LastAccess = get_acknowledgement(Context, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", DialogItemIds, DialogMemberIds, 0);
                            if (LastAccess != 0)
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // End of used menu
                        }
                    }
                    else
                    {
                        // The flag stays set here, so the discard step below runs on this
                        // path.
                        SelectionForCancel = 1;
                        // start of used menu
                        LastAccess = get_acknowledgement(Context, "------------------------------------------------------------\r\n         Wizard cancelled by user.\r\n        ------------------------------------------------------------\r\n        ", DialogItemIds, DialogMemberIds, 0);
                        if (LastAccess != 0)
                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // End of used menu
                    }
                }
                // Cancel path, entered from any stage that set the flag. discard_on_exit is called
                // first, then the aborted acknowledgement is shown, then the optional auto-mode
                // restore is offered.
                if (SelectionForCancel != 0)
                {
                    // DD_EXIT_DISCARD
                    discard_on_exit(Context);
                    if (LastAccess != 0)
                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // start of used menu
                    LastAccess = get_acknowledgement(Context, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", DialogItemIds, DialogMemberIds, 0);
                    if (LastAccess != 0)
                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // End of used menu

                    if (OfferAutoMode != 0)
                    {
                        // start of used menu
                        LastAccess = select_from_menu(Context, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", DialogItemIds, DialogMemberIds, 0, "Yes;No", ref Selection);
                        // The same restore offer as on the success path. Here declining sets the
                        // cancel flag, which is already nonzero, so it changes nothing.
                        if (LastAccess != 0)
                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // End of used menu
                        switch ((Selection & 0xff))
                        {
                            case 1:
                                // start of display
                                LastAccess = display_message(Context, "\r\n        Reading actual mode....\r\n        ", DialogItemIds, DialogMemberIds, 0);
                                if (LastAccess != 0)
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // End of display
                                ItemIds[0] = __ddc__item_id(213);
                                MemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                LastAccess = read_value(Context, ItemIds[0], MemberIds[0]);
                                if (LastAccess != 0)
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                LastAccess = get_unsigned_value(Context, ItemIds[0], MemberIds[0], ref Mode);
                                if (LastAccess != 0)
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                Mode = Mode & 0xff;
                                if (LastAccess != 0)
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // Same read, compare with 8, put, send and poll steps as on the
                                // success path. A timeout only sets the cancel flag again, and
                                // nothing after this block reads it.
                                if (Mode != 8)
                                {
                                    ItemIds[0] = __ddc__item_id(213);
                                    MemberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    LastAccess = put_unsigned_value(Context, ItemIds[0], MemberIds[0], ((uint) (8)));
                                    if (LastAccess != 0)
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // start of display
                                    LastAccess = display_message(Context, "\r\n        Sending auto mode to device...\r\n        ", DialogItemIds, DialogMemberIds, 0);
                                    if (LastAccess != 0)
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // End of display
                                    LastAccess = send_value(Context, ItemIds[0], MemberIds[0]);
                                    if (LastAccess != 0)
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    Retries = 0;
                                    do
                                    {
                                        Retries += 1;
                                        ItemIds[0] = __ddc__item_id(213);
                                        MemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        LastAccess = read_value(Context, ItemIds[0], MemberIds[0]);
                                        if (LastAccess != 0)
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        LastAccess = get_unsigned_value(Context, ItemIds[0], MemberIds[0], ref PolledMode);
                                        if (LastAccess != 0)
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        PolledMode = PolledMode & 0xff;
                                        // start of delay
                                        LastAccess = delayfor(Context, 1, "Checking device...\r\n        ", DialogItemIds, DialogMemberIds, 0);
                                        if (LastAccess != 0)
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // End of delay
                                    } while ((PolledMode != 8) && (Retries < 15));
                                    if (Retries == 15)
                                    {
                                        // start of used menu
                                        LastAccess = get_acknowledgement(Context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", DialogItemIds, DialogMemberIds, 0);
                                        if (LastAccess != 0)
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // End of used menu
                                        SelectionForCancel = 1;
                                    }
                                    else
                                    {
                                        // start of used menu
                                        LastAccess = get_acknowledgement(Context, "Completed:\r\n        Block is set to auto mode.\r\n        ", DialogItemIds, DialogMemberIds, 0);
                                        if (LastAccess != 0)
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // End of used menu
                                    }
                                }
                                else
                                {
                                    // start of used menu
                                    LastAccess = get_acknowledgement(Context, "Completed:\r\n        Block was already in auto mode.\r\n        ", DialogItemIds, DialogMemberIds, 0);
                                    // End of used menu
                                }
                                break;
                            case 2:
                                SelectionForCancel = 1;
                                break;
                        }
                    }
                }
            }
            catch (ThreadAbortException e)
            {
                // ResetAbort cancels the pending thread abort, so the finally block and the check
                // below run as ordinary code instead of the abort being raised again at the end of
                // the catch.
                Thread.ResetAbort();
                // Marking the context as aborting makes the check after the finally block throw.
                Context.m_Aborting = true;
                // Only e.Message is reported; the exception type and stack trace are not passed to
                // EmitError.
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_COPPER:  " + e.Message);
            }
            catch (Exception e)
            {
                // Any other exception thrown inside the try block is reported in the same way and
                // also marks the context as aborting.
                Context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_COPPER:  " + e.Message);
            }
            finally
            {
                // TerminateMethod runs on every exit from the try block, whether the wizard
                // finished, cancelled or failed.
                Context.TerminateMethod();
            }
            // When m_Aborting is set, the failure reaches the caller only after termination, as a
            // plain Exception with a fixed message, so a caller cannot tell a thread abort from
            // any other error by its type.
            if (Context.m_Aborting)
                throw new Exception("Method Aborted !!!");
        }
    }
}
