/*
 * Runs three device-description methods for a sensor transducer block. Each is a static routine
 * that builds a CDDMethodContext, then works on device values through context helpers: reading,
 * getting, putting, sending and saving values, and showing prompts. Afterwards it tears the
 * context down. The first restores factory settings by writing and sending one value, then may
 * offer to put the block back in auto mode and polls for confirmation. The second copies a unit
 * value into a block member and, when a flag is set, sends it and re-reads related values; the
 * third copies one unit item into another. All three handle errors the same way: any exception
 * marks the context as aborting, TerminateMethod always runs, and only then is a plain Exception
 * thrown to the caller.
 */
using System;
using System.Threading;
//
using Types;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// Restores factory settings after the user acknowledges a prompt, then may return the
        /// block to auto mode. Every helper result is checked, and a non-zero status leads to
        /// method_abort with the same write-lock hint.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD10_method_factory_trim_settings_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            // The name passed here is the same string used in the error text below, so log lines
            // and the context refer to the same method.
            CDDMethod.CDDMethodContext context = new CDDMethod.CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)(object)me, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS");
            try
            {
                try
                {
                    // selection is used twice: first as the menu choice, later as the byte read
                    // back from the ACTUAL member.
                    byte selection = (byte)0;
                    int status = 0;
                    byte autoRestoreFailed = (byte)0;
                    short retries = (short)0;
                    byte wasInAuto = (byte)0;
                    // Single-element arrays are handed to the prompt helpers as their menu-name
                    // and help arguments; both stay zero here.
                    uint[] menu_name_is = new uint[1];
                    uint[] item_help_is = new uint[1];
                    uint[] itemIds = new uint[1];
                    uint[] memberIds = new uint[1];
                    uint actualMode = (uint)0;
                    menu_name_is[0] = (uint)0;
                    item_help_is[0] = (uint)0;
                    wasInAuto = (byte)0;
                    autoRestoreFailed = (byte)0;
                    // The user must acknowledge this prompt before anything is written to the
                    // device.
                    status = get_acknowledgement(context, "Executing abort wizard\r\n        \r\n        Restoring factory settings...\r\n        \r\n        ", menu_name_is, item_help_is, (uint)0);
                    if (0 != status)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    itemIds[0] = __ddc__item_id((uint)654);
                    memberIds[0] = (uint)0;
                    // The value is placed with put_unsigned_value first, so the following
                    // send_value transmits 103U for this item and member.
                    status = put_unsigned_value(context, itemIds[0], memberIds[0], 103U);
                    if (0 != status)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    status = send_value(context, itemIds[0], memberIds[0]);
                    if (0 != status)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    status = get_acknowledgement(context, "\r\n        Factory settings restored.\r\n        ", menu_name_is, item_help_is, (uint)0);
                    if (0 != status)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    if ((int)wasInAuto != 0)
                    {
                        // The reply fills selection with a 1-based index into "Yes;No": 1 takes
                        // the restore path and 2 gives up on it.
                        status = select_from_menu(context, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", menu_name_is, item_help_is, (uint)0, "Yes;No", ref selection);
                        if (0 != status)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        switch (Convert.ToInt32(selection))
                        {
                            case 1:
                                status = display_message(context, "\r\n        Reading actual mode....\r\n        ", menu_name_is, item_help_is, (uint)0);
                                if (0 != status)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // Reading the ACTUAL member overwrites the menu choice in
                                // selection, which is safe because the switch has already been
                                // entered.
                                itemIds[0] = __ddc__item_id((uint)213);
                                memberIds[0] = __ddc__member_id(DeviceDriver.DDMethods.CDDMethod.eUsedMemberIds.ACTUAL);
                                status = read_value(context, itemIds[0], memberIds[0]);
                                if (0 != status)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                status = get_unsigned_value(context, itemIds[0], memberIds[0], ref selection);
                                if (0 != status)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                selection = Convert.ToByte((int)selection & (int)byte.MaxValue);
                                if (0 != status)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // 8 is the value this method writes to TARGET when it sends auto
                                // mode, so an ACTUAL of 8 means the block is already there and
                                // nothing is sent.
                                if ((int)selection != 8)
                                {
                                    itemIds[0] = __ddc__item_id((uint)213);
                                    memberIds[0] = __ddc__member_id(DeviceDriver.DDMethods.CDDMethod.eUsedMemberIds.TARGET);
                                    // TARGET is put first and sent after the progress message, so
                                    // the device receives the new mode only after the user has
                                    // been told.
                                    status = put_unsigned_value(context, itemIds[0], memberIds[0], 8U);
                                    if (0 != status)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    status = display_message(context, "\r\n        Sending auto mode to device...\r\n        ", menu_name_is, item_help_is, (uint)0);
                                    if (0 != status)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    status = send_value(context, itemIds[0], memberIds[0]);
                                    if (0 != status)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // Polls ACTUAL up to 15 times with a one-unit delay between
                                    // reads. For example, if ACTUAL first reads 8 on the third
                                    // pass, the loop ends with retries = 3 and reports success.
                                    retries = (short)0;
                                    do
                                    {
                                        ++retries;
                                        itemIds[0] = __ddc__item_id((uint)213);
                                        memberIds[0] = __ddc__member_id(DeviceDriver.DDMethods.CDDMethod.eUsedMemberIds.ACTUAL);
                                        status = read_value(context, itemIds[0], memberIds[0]);
                                        if (0 != status)
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        status = get_unsigned_value(context, itemIds[0], memberIds[0], ref actualMode);
                                        if (0 != status)
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // Only the low 8 bits count as the mode, so a raw 0x108 is
                                        // compared as 8.
                                        actualMode &= (uint)byte.MaxValue;
                                        status = delayfor(context, 1, "Checking device...\r\n        ", menu_name_is, item_help_is, (uint)0);
                                        if (0 != status)
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    while ((long)actualMode != 8L && (int)retries < 15);
                                    // Running out of attempts leaves retries at 15, which selects
                                    // the error message and marks the restore as failed.
                                    if ((int)retries == 15)
                                    {
                                        status = get_acknowledgement(context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", menu_name_is, item_help_is, (uint)0);
                                        if (0 != status)
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        autoRestoreFailed = (byte)1;
                                        // These breaks leave the switch, not the polling loop,
                                        // which has already ended.
                                        break;
                                    }
                                    status = get_acknowledgement(context, "Completed:\r\n        Block is set to auto mode.\r\n        ", menu_name_is, item_help_is, (uint)0);
                                    if (0 != status)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    break;
                                }
                                // Reached only when the mode read earlier was already 8; its
                                // status is not tested.
                                status = get_acknowledgement(context, "Completed:\r\n        Block was already in auto mode.\r\n        ", menu_name_is, item_help_is, (uint)0);
                                break;
                            case 2:
                                // Choosing "No" sets the failure flag and sends nothing to the
                                // device.
                                autoRestoreFailed = (byte)1;
                                break;
                        }
                    }
                }
                catch (ThreadAbortException ex)
                {
                    // ResetAbort stops the runtime from raising the thread abort again at the end
                    // of this catch, so the finally block and the rethrow below run as normal.
                    Thread.ResetAbort();
                    context.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS:  " + ex.Message);
                }
                catch (Exception ex)
                {
                    context.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS:  " + ex.Message);
                }
            }
            finally
            {
                // Runs on success, on a caught error and on an abort alike, so the context is
                // always ended before any exception leaves the method.
                context.TerminateMethod();
            }
            // The real cause has already been reported through EmitError, and the caller only sees
            // this generic message.
            if (context.m_Aborting)
                throw new Exception("Method Aborted !!!");
        }

        /// <summary>
        /// Copies a unit from item 632 into the UNITS_INDEX member of item 219 after an edit, and
        /// optionally sends it to the device and refreshes related values. Status values here are
        /// kept but never tested.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD11_method_post_edit_pv_unit_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            CDDMethod.CDDMethodContext context = new CDDMethod.CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)(object)me, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_PV_UNIT");
            try
            {
                try
                {
                    int status = 0;
                    uint unitValue = (uint)0;
                    byte updateFlag = (byte)0;
                    // updateFlag comes from item 1822 and decides below whether anything is sent;
                    // only the value 1 triggers sending.
                    status = get_unsigned_value(context, __ddc__item_id((uint)1822), (uint)0, ref updateFlag);
                    status = get_unsigned_value(context, __ddc__item_id((uint)632), (uint)0, ref unitValue);
                    // The unit is put into the block member before save_on_exit, so the saved set
                    // includes the new UNITS_INDEX.
                    status = put_unsigned_value(context, __ddc__item_id((uint)219), __ddc__member_id(DeviceDriver.DDMethods.CDDMethod.eUsedMemberIds.UNITS_INDEX), unitValue);
                    save_on_exit(context);
                    if ((int)updateFlag == 1)
                    {
                        // Item 632 is sent before the block member, in the same order in which
                        // they were read and copied.
                        send_value(context, __ddc__item_id((uint)632), (uint)0);
                        send_value(context, __ddc__item_id((uint)219), __ddc__member_id(DeviceDriver.DDMethods.CDDMethod.eUsedMemberIds.UNITS_INDEX));
                        // After the unit changes, the range members EU_0 and EU_100 and six more
                        // items are read back from the device so the cached values match.
                        status = read_value(context, __ddc__item_id((uint)219), __ddc__member_id(DeviceDriver.DDMethods.CDDMethod.eUsedMemberIds.EU_0));
                        status = read_value(context, __ddc__item_id((uint)219), __ddc__member_id(DeviceDriver.DDMethods.CDDMethod.eUsedMemberIds.EU_100));
                        status = read_value(context, __ddc__item_id((uint)644), (uint)0);
                        status = read_value(context, __ddc__item_id((uint)673), (uint)0);
                        status = read_value(context, __ddc__item_id((uint)652), (uint)0);
                        status = read_value(context, __ddc__item_id((uint)653), (uint)0);
                        status = read_value(context, __ddc__item_id((uint)650), (uint)0);
                        status = read_value(context, __ddc__item_id((uint)651), (uint)0);
                        // Saving and sending again on exit covers the values that were just read
                        // back.
                        save_on_exit(context);
                        send_on_exit(context);
                    }
                }
                catch (ThreadAbortException ex)
                {
                    Thread.ResetAbort();
                    context.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_PV_UNIT:  " + ex.Message);
                }
                catch (Exception ex)
                {
                    context.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_PV_UNIT:  " + ex.Message);
                }
            }
            finally
            {
                context.TerminateMethod();
            }
            if (context.m_Aborting)
                throw new Exception("Method Aborted !!!");
        }

        /// <summary>
        /// Copies the unit value of item 632 into item 603 and marks it for saving.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD12_method_copy_upload_unit_to_save_unit_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            CDDMethod.CDDMethodContext context = new CDDMethod.CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)(object)me, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT");
            try
            {
                try
                {
                    uint unitValue = (uint)0;
                    int status = 0;
                    // The device is read first so that get_unsigned_value copies the current value
                    // of 632, not a cached one; results of these two calls are ignored.
                    read_value(context, __ddc__item_id((uint)632), (uint)0);
                    get_unsigned_value(context, __ddc__item_id((uint)632), (uint)0, ref unitValue);
                    // Item 603 gets exactly the number read from 632, with no masking or
                    // conversion.
                    status = put_unsigned_value(context, __ddc__item_id((uint)603), (uint)0, unitValue);
                    save_on_exit(context);
                }
                catch (ThreadAbortException ex)
                {
                    Thread.ResetAbort();
                    context.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT:  " + ex.Message);
                }
                catch (Exception ex)
                {
                    context.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT:  " + ex.Message);
                }
            }
            finally
            {
                context.TerminateMethod();
            }
            if (context.m_Aborting)
                throw new Exception("Method Aborted !!!");
        }
    }
}
