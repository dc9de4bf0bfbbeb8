/*
 * Seven device methods run here, each against the CAttributeComputation that calls it. Three
 * change a block's mode: they read the block's ACTUAL mode, write a target value, send it, and
 * poll ACTUAL until it matches or fifteen polls have run. The other four work on fixed DTMObjects
 * items: they write a flag value, or send groups of parameters gated by flags, and then call
 * save_on_exit. Each method casts its caller to CProducerConsumer, wraps it in a CDDMethodContext,
 * and routes every builtin call through that context. All seven end the same way: a catch records
 * the abort and reports an error, a finally calls TerminateMethod, and a generic exception is then
 * thrown so the caller sees the failure.
 */
using System;
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using System.Windows.Forms;
using Types;
namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// Sets the block behind item 374 to the mode value 8, which the messages call auto. The
        /// user must acknowledge first. If ACTUAL already reads 8, nothing is written. Otherwise
        /// TARGET is set and sent, and ACTUAL is polled once per delay step until it reads 8 or
        /// fifteen polls have run. The user is told the outcome either way.
        /// </summary>
        internal static void DDMethod_attrIdx___input_selector_0_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // This cast runs before the try. If me is not a CProducerConsumer, the
            // InvalidCastException leaves the method without EmitError or TerminateMethod, because
            // no context exists yet.
            CProducerConsumer _me = (CProducerConsumer)me;
            // The context is built before the try so that the finally block and the abort check
            // after it can always use it. Every builtin below takes this context as its first
            // argument.
            CDDMethodContext context = new CDDMethodContext(_me, attr, OnOffl, "__INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_AUTO");
            try
            {
                // actualMode is a byte and polledMode a uint, so get_unsigned_value is used
                // through two different ref overloads in this method. Both values are masked to
                // their low eight bits before they are compared.
                byte actualMode = 0;
                int status;
                byte modeChangeFailed = 0;
                short pollCount = 0;
                byte _mvar7 = 0;
                uint _mvar8 = 0;
                // These one-element arrays go, unchanged, to every message builtin together with a
                // trailing 0. They are zeroed just below and are never written anywhere else in
                // the method.
                uint[] _prompt = new uint[1];
                uint[] _label = new uint[1];
                // itemIds and memberIds each hold the single item and member being addressed. They
                // are reassigned before every read, put or send, so each call names its target
                // explicitly.
                uint[] itemIds = new uint[1];
                uint[] memberIds = new uint[1];
                uint _mvar27 = 0;
                uint _mvar28 = 0;
                uint[] _reference_0 = new uint[2];
                uint[] _reference_1 = new uint[2];
                uint polledMode = 0;
                uint _mvar37 = 0;
                uint _mvar39 = 0;
                _prompt[0] = 0;
                _label[0] = 0;
                _mvar7 = 0; // Bool "abort"
                modeChangeFailed = 0; // Bool "OK"
                // Each builtin returns a status value. Any nonzero status hands the same text to
                // method_abort, so every failing call ends up reporting the same message.
                status = get_acknowledgement(context, "Press NEXT to set this block to auto mode", _prompt, _label, 0);
                if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");       
                status = display_message(context, "\r\n        " + "Reading actual mode...." + "\r\n        ", _prompt, _label, 0);
                if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");               
                // The number 374 is passed to __ddc__item_id at every access in this method. As a
                // result the read, the write and every poll all address one and the same item.
                itemIds[0] = __ddc__item_id(374);
                // The first check calls read_value before get_unsigned_value, so ACTUAL is read
                // anew from the device.
                memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                status = read_value(context, itemIds[0], memberIds[0]);
                if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                status = get_unsigned_value(context, itemIds[0], memberIds[0], ref actualMode);
                if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                // For a byte the mask leaves the value unchanged. For example, 8 & 255 is still 8,
                // so the comparison below sees the raw value that was read.
                actualMode = (byte)(((uint)(actualMode)) & (byte)255);
                if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");

                // 8 is the value this method writes to TARGET and then waits to see in ACTUAL. If
                // ACTUAL already reads 8, the write and the poll loop are both skipped.
                if (actualMode != 8)
                {
                    // The ids are set again here because memberIds[0] must change from ACTUAL to
                    // TARGET. Without this line the write would go to ACTUAL instead.
                    itemIds[0] = __ddc__item_id(374);
                    memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                    // TARGET holds 8 before send_value is called on the same ids a few lines
                    // below. This order is what lets the send carry the new target value.
                    status = put_unsigned_value(context, itemIds[0], memberIds[0], 8);
                    if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    status = display_message(context, "\r\n        " + "Sending auto mode to device..." + "\r\n        ", _prompt, _label, 0);
                    if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    // send_value uses the same itemIds[0] and memberIds[0] as the put above. Those
                    // ids must not change between the two calls.
                    status = send_value(context, itemIds[0], memberIds[0]);
                    if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    // pollCount is reset to zero before the loop. Because a do-while loop always
                    // runs at least once, ACTUAL is read at least one time after the send.
                    pollCount = 0;
                    do
                    {
                        pollCount++;
                        itemIds[0] = __ddc__item_id(374);
                        memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                        // Each poll calls read_value before get_unsigned_value, as the first
                        // check does.
                        status = read_value(context, itemIds[0], memberIds[0]);
                        if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                        // Every poll overwrites polledMode, so only the value from the latest read
                        // decides whether the loop goes on.
                        status = get_unsigned_value(context, itemIds[0], memberIds[0], ref polledMode);
                        if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                        // Only the low eight bits are compared. For example, a read of 0x108 masks
                        // to 8, which ends the loop.
                        polledMode = (polledMode) & (uint)255;
                        // The delay runs after every read, including the one that finds 8. So a
                        // successful switch still waits one delay step before the loop exits.
                        status = delayfor(context, 1, "Checking device...\r\n        ", _prompt, _label, 0);
                        if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    } while ((polledMode != 8) && (pollCount < 15));
                    // The branch is chosen by pollCount alone. Reaching 15 takes the error path
                    // and its acknowledgement; any lower count takes the completed path.
                    if (pollCount == 15)
                    {
                        status = get_acknowledgement(context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", _prompt, _label, 0);
                        if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                        modeChangeFailed = 1;
                    }
                    else
                    {
                        status = get_acknowledgement(context, "Completed:\r\n        Block is set to auto mode.\r\n        ", _prompt, _label, 0);
                        if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    }
                }
                else
                {
                    status = get_acknowledgement(context, "Completed:\r\n        Block was already in auto mode.\r\n        ", _prompt, _label, 0);
                }
            }
            catch (System.Threading.ThreadAbortException exThreadAbort)
            {
                // ResetAbort cancels the pending thread abort. Without it, the runtime would raise
                // the abort again at the end of this catch, and the finally block and the check
                // below would not run in the normal way.
                System.Threading.Thread.ResetAbort();
                context.m_Aborting = true;
                // The message of the caught exception reaches the user only through EmitError. The
                // exception thrown at the end of the method carries only a fixed text.
                me.DeviceInteraction.EmitError("abort DD-Method __INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_AUTO:  " + exThreadAbort.Message);
            }
            catch (Exception exLocal)
            {
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_AUTO:  " + exLocal.Message);
            }
            finally
            {
                // The finally block runs on success and after either catch, so TerminateMethod is
                // called exactly once, whichever path is taken.
                context.TerminateMethod();
            }


            // Both catch blocks set m_Aborting. The exception is raised only after the finally
            // block has run, so the context is already terminated when the caller receives it.
            if (context.m_Aborting)
            {
                // The thrown exception is a plain Exception with a fixed message. Callers cannot
                // tell a thread abort from any other failure by its type.
                throw new Exception("Method Aborted !!!");
            }
        }
        /// <summary>
        /// Sets the block behind item 391 to the mode value 128, which the messages call out of
        /// service. The flow matches the auto method above: acknowledge, read ACTUAL, write and
        /// send TARGET if needed, then poll up to fifteen times.
        /// </summary>
        internal static void DDMethod_attrIdx___proportional_integral_derivative_block_0_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer _me = (CProducerConsumer)me;
            CDDMethodContext context = new CDDMethodContext(_me, attr, OnOffl, "__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_OOS");
            try
            {
                byte actualMode = 0;
                int status;
                byte modeChangeFailed = 0;
                short pollCount = 0;
                byte _mvar7 = 0;
                uint _mvar8 = 0;
                uint[] _prompt = new uint[1];
                uint[] _label = new uint[1];
                uint[] itemIds = new uint[1];
                uint[] memberIds = new uint[1];
                uint _mvar27 = 0;
                uint _mvar28 = 0;
                uint[] _reference_0 = new uint[2];
                uint[] _reference_1 = new uint[2];
                uint polledMode = 0;
                uint _mvar37 = 0;
                uint _mvar39 = 0;
                _prompt[0] = 0;
                _label[0] = 0;
                _mvar7 = 0; // Bool "abort"
                modeChangeFailed = 0; // Bool "OK"
                status = get_acknowledgement(context, "Press NEXT to set this block to out of service (OOS) mode", _prompt, _label, 0);
                status = display_message(context, "\r\n        " + "Reading actual mode...." + "\r\n        ", _prompt, _label, 0);
                if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                itemIds[0] = __ddc__item_id(391);
                memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                status = read_value(context, itemIds[0], memberIds[0]);
                if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                status = get_unsigned_value(context, itemIds[0], memberIds[0], ref actualMode);
                if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                actualMode = (byte)(((uint)(actualMode)) & (byte)255);
                if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                // 128 is both the value written to TARGET and the value the poll loop waits for in
                // ACTUAL. If ACTUAL already reads 128, nothing is sent.
                if (actualMode != 128)
                {
                    itemIds[0] = __ddc__item_id(391);
                    memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                    // TARGET on item 391 is set to 128 here, before send_value is called on the
                    // same ids.
                    status = put_unsigned_value(context, itemIds[0], memberIds[0], 128);
                    if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    status = display_message(context, "Sending OOS mode to device...\r\n        ", _prompt, _label, 0);
                    if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    status = send_value(context, itemIds[0], memberIds[0]);
                    if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    pollCount = 0;
                    do
                    {
                        pollCount++;
                        itemIds[0] = __ddc__item_id(391);
                        memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                        status = read_value(context, itemIds[0], memberIds[0]);
                        if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                        status = get_unsigned_value(context, itemIds[0], memberIds[0], ref polledMode);
                        if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                        polledMode = (polledMode) & (uint)255;
                        status = delayfor(context, 1, "Checking device...\r\n        ", _prompt, _label, 0);
                        if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    } while ((polledMode != 128) && (pollCount < 15));
                    // As in the auto method, pollCount reaching 15 selects the error
                    // acknowledgement; any lower count selects the completed message.
                    if (pollCount == 15)
                    {
                        status = get_acknowledgement(context, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", _prompt, _label, 0);
                        if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                        modeChangeFailed = 1;
                    }
                    else
                    {
                        status = get_acknowledgement(context, "Completed:\r\n        Block is set to out of service mode.\r\n        ", _prompt, _label, 0);
                        if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    }
                }
                else
                {
                    status = get_acknowledgement(context, "Completed:\r\n        Block was already in out of service mode.\r\n        ", _prompt, _label, 0);
                }
            }
            catch (System.Threading.ThreadAbortException exThreadAbort)
            {
                System.Threading.Thread.ResetAbort();
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + exThreadAbort.Message);
            }
            catch (Exception exLocal)
            {
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + exLocal.Message);
            }
            finally
            {
                context.TerminateMethod();
            }
            if (context.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }
        }

        /// <summary>
        /// Sets the block behind item 391 to the mode value 8. This is the same item that the
        /// out-of-service method sets to 128, so these two methods switch that block between the
        /// two values. The steps match the input-selector auto method, with item 391 in place of
        /// 374.
        /// </summary>
        internal static void DDMethod_attrIdx___proportional_integral_derivative_block_0_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer _me = (CProducerConsumer)me;
            CDDMethodContext context = new CDDMethodContext(_me, attr, OnOffl, "__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_AUTO");
            try
            {
                byte actualMode = 0;
                int status;
                byte modeChangeFailed = 0;
                short pollCount = 0;
                byte _mvar7 = 0;
                uint _mvar8 = 0;
                uint[] _prompt = new uint[1];
                uint[] _label = new uint[1];
                uint[] itemIds = new uint[1];
                uint[] memberIds = new uint[1];
                uint _mvar27 = 0;
                uint _mvar28 = 0;
                uint[] _reference_0 = new uint[2];
                uint[] _reference_1 = new uint[2];
                uint polledMode = 0;
                uint _mvar37 = 0;
                uint _mvar39 = 0;
                _prompt[0] = 0;
                _label[0] = 0;
                _mvar7 = 0; // Bool "abort"
                modeChangeFailed = 0; // Bool "OK"
                status = get_acknowledgement(context, "Press NEXT to set this block to auto mode", _prompt, _label, 0);
                if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                status = display_message(context, "\r\n        " + "Reading actual mode...." + "\r\n        ", _prompt, _label, 0);
                if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                itemIds[0] = __ddc__item_id(391);
                memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                status = read_value(context, itemIds[0], memberIds[0]);
                if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                status = get_unsigned_value(context, itemIds[0], memberIds[0], ref actualMode);
                if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                actualMode = (byte)(((uint)(actualMode)) & (byte)255);
                if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                // If ACTUAL already reads 8, the block is left as it is and only the
                // acknowledgement is shown.
                if (actualMode != 8)
                {
                    itemIds[0] = __ddc__item_id(391);
                    memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                    // TARGET on item 391 receives 8 before the send below, so the send carries the
                    // new target.
                    status = put_unsigned_value(context, itemIds[0], memberIds[0], 8);
                    if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    status = display_message(context, "\r\n        " + "Sending auto mode to device..." + "\r\n        ", _prompt, _label, 0);
                    if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    status = send_value(context, itemIds[0], memberIds[0]);
                    if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    pollCount = 0;
                    do
                    {
                        pollCount++;
                        itemIds[0] = __ddc__item_id(391);
                        memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                        status = read_value(context, itemIds[0], memberIds[0]);
                        if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                        status = get_unsigned_value(context, itemIds[0], memberIds[0], ref polledMode);
                        if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                        polledMode = polledMode & (uint)255;
                        status = delayfor(context, 1, "Checking device...\r\n        ", _prompt, _label, 0);
                        if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    } while ((polledMode != 8) && (pollCount < 15));
                    if (pollCount == 15)
                    {
                        status = get_acknowledgement(context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", _prompt, _label, 0);
                        if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                        modeChangeFailed = 1;
                    }
                    else
                    {
                        status = get_acknowledgement(context, "Completed:\r\n        Block is set to auto mode.\r\n        ", _prompt, _label, 0);
                        if (status != 0) method_abort(context, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    }
                }
                else
                {
                    status = get_acknowledgement(context, "Completed:\r\n        Block was already in auto mode.\r\n        ", _prompt, _label, 0);
                }
            }
            catch (System.Threading.ThreadAbortException exThreadAbort)
            {
                System.Threading.Thread.ResetAbort();
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + exThreadAbort.Message);
            }
            catch (Exception exLocal)
            {
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + exLocal.Message);
            }
            finally
            {
                context.TerminateMethod();
            }
            if (context.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }
        }

        /// <summary>
        /// Writes 1 to member 0 of item 1817 and then calls save_on_exit. SetDownloadInactive
        /// writes 0 to the same item and member, so these two methods toggle one value.
        /// </summary>
        internal static void DDMethod_attrIdx_DTMObjects_0_METHOD1_SetDownloadActive_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer _me = (CProducerConsumer)me;
            CDDMethodContext context = new CDDMethodContext(_me, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE");
            try
            {
                // Member id 0 is passed directly here, not through __ddc__member_id as in the mode
                // methods. The returned status is not examined, so a failure surfaces only if the
                // call throws.
                put_unsigned_value(context, __ddc__item_id(1817), 0, 1);
                // save_on_exit is called inside the try, after the put. If the put throws, the
                // save is skipped and the catch blocks handle the failure.
                save_on_exit(context);
            }
            catch (System.Threading.ThreadAbortException exThreadAbort)
            {
                System.Threading.Thread.ResetAbort();
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE:  " + exThreadAbort.Message);
            }
            catch (Exception exLocal)
            {
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE:  " + exLocal.Message);
            }
            finally
            {
                context.TerminateMethod();
            }
            if (context.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }
        }

        /// <summary>
        /// Writes 0 to member 0 of item 1817 and then calls save_on_exit. It is the counterpart of
        /// SetDownloadActive, which writes 1 there.
        /// </summary>
        internal static void DDMethod_attrIdx_DTMObjects_0_METHOD2_SetDownloadInactive_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer _me = (CProducerConsumer)me;
            CDDMethodContext context = new CDDMethodContext(_me, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE");
            try
            {
                // The only difference from SetDownloadActive is the value written: 0 here instead
                // of 1.
                put_unsigned_value(context, __ddc__item_id(1817), 0, 0);
                save_on_exit(context);
            }
            catch (System.Threading.ThreadAbortException exThreadAbort)
            {
                System.Threading.Thread.ResetAbort();
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE:  " + exThreadAbort.Message);
            }
            catch (Exception exLocal)
            {
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE:  " + exLocal.Message);
            }
            finally
            {
                context.TerminateMethod();
            }
            if (context.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }

        }

        /// <summary>
        /// Sends parameters in six groups. Each group is gated by its own flag item, checked in
        /// order from 1606 down to 1601. When a flag reads exactly 1, each of that group's three
        /// items is read and is sent only if its value is nonzero, and save_on_exit follows once
        /// for that group. For example, if flag 1605 is 1 and items 1069, 1096 and 1097 read 0, 5
        /// and 0, then only 1096 is sent.
        /// </summary>
        internal static void DDMethod_attrIdx_DTMObjects_0_METHOD3_DownloadSendParameters_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer _me = (CProducerConsumer)me;
            CDDMethodContext context = new CDDMethodContext(_me, attr, OnOffl, "DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS");
            try
            {
                // The flag, item, value and member variables are declared anew for each group.
                // Each group therefore uses its own set, and no group reuses another group's
                // variables.
                uint flag0 = 0;
                uint itemId0 = 0;
                uint value0 = 0;
                uint memberId0 = 0;
                // The flag is read from member 0 of item 1606. Its status is not checked, so flag0
                // keeps its initial 0 unless the read fills it in.
                get_unsigned_value(context, __ddc__item_id(1606), 0, ref flag0);
                // Only the exact value 1 opens the group. A flag reading 0, 2 or any other value
                // skips all three items and the save for this group.
                if (flag0 == 1)
                {
                    itemId0 = __ddc__item_id(962);
                    // memberId0 stays 0 throughout, so each item is read and sent as member 0.
                    get_unsigned_value(context, itemId0, memberId0, ref value0);
                    // A value of 0 is never sent. The send uses the same item and member that were
                    // just read, so only nonzero items reach the device.
                    if (value0 != 0)
                    {
                        send_value(context, itemId0, memberId0);
                    }
                    // value0 is reused for the next item, and each get_unsigned_value call writes
                    // it again before it is tested.
                    itemId0 = __ddc__item_id(989);
                    get_unsigned_value(context, itemId0, memberId0, ref value0);
                    if (value0 != 0)
                    {
                        send_value(context, itemId0, memberId0);
                    }
                    itemId0 = __ddc__item_id(990);
                    get_unsigned_value(context, itemId0, memberId0, ref value0);
                    if (value0 != 0)
                    {
                        send_value(context, itemId0, memberId0);
                    }
                    // save_on_exit runs once for each group whose flag is 1. With all six flags at
                    // 1 it is called six times, once at the end of each group.
                    save_on_exit(context);
                }
                // The same pattern follows: flag 1605 gates items 1069, 1096 and 1097 through
                // member memberId1, which stays 0.
                uint flag1 = 0;
                uint itemId1 = 0;
                uint value1 = 0;
                uint memberId1 = 0;
                // The flag for the second group comes from item 1605. Each later group reads the
                // next lower flag item, down to 1601.
                get_unsigned_value(context, __ddc__item_id(1605), 0, ref flag1);
                if (flag1 == 1)
                {
                    itemId1 = __ddc__item_id(1069);
                    get_unsigned_value(context, itemId1, memberId1, ref value1);
                    if (value1 != 0)
                    {
                        send_value(context, itemId1, memberId1);
                    }
                    itemId1 = __ddc__item_id(1096);
                    get_unsigned_value(context, itemId1, memberId1, ref value1);
                    if (value1 != 0)
                    {
                        send_value(context, itemId1, memberId1);
                    }
                    itemId1 = __ddc__item_id(1097);
                    get_unsigned_value(context, itemId1, memberId1, ref value1);
                    if (value1 != 0)
                    {
                        send_value(context, itemId1, memberId1);
                    }

                    save_on_exit(context);
                }
                // Flag 1604 gates items 1176, 1203 and 1204 through member memberId2, which stays 0.
                uint flag2 = 0;
                uint itemId2 = 0;
                uint value2 = 0;
                uint memberId2 = 0;
                // A group's flag is read even when earlier groups were skipped. The six groups
                // never depend on one another.
                get_unsigned_value(context, __ddc__item_id(1604), 0, ref flag2);
                if (flag2 == 1)
                {
                    itemId2 = __ddc__item_id(1176);
                    get_unsigned_value(context, itemId2, memberId2, ref value2);
                    if (value2 != 0)
                    {
                        send_value(context, itemId2, memberId2);
                    }
                    itemId2 = __ddc__item_id(1203);
                    get_unsigned_value(context, itemId2, memberId2, ref value2);
                    if (value2 != 0)
                    {
                        send_value(context, itemId2, memberId2);
                    }
                    itemId2 = __ddc__item_id(1204);
                    get_unsigned_value(context, itemId2, memberId2, ref value2);
                    if (value2 != 0)
                    {
                        send_value(context, itemId2, memberId2);
                    }

                    save_on_exit(context);
                }
                // Flag 1603 gates items 1283, 1310 and 1311 through member memberId3, which stays 0.
                uint flag3 = 0;
                uint itemId3 = 0;
                uint value3 = 0;
                uint memberId3 = 0;
                get_unsigned_value(context, __ddc__item_id(1603), 0, ref flag3);
                if (flag3 == 1)
                {
                    itemId3 = __ddc__item_id(1283);
                    get_unsigned_value(context, itemId3, memberId3, ref value3);
                    if (value3 != 0)
                    {
                        send_value(context, itemId3, memberId3);
                    }
                    itemId3 = __ddc__item_id(1310);
                    get_unsigned_value(context, itemId3, memberId3, ref value3);
                    if (value3 != 0)
                    {
                        send_value(context, itemId3, memberId3);
                    }
                    itemId3 = __ddc__item_id(1311);
                    get_unsigned_value(context, itemId3, memberId3, ref value3);
                    if (value3 != 0)
                    {
                        send_value(context, itemId3, memberId3);
                    }

                    save_on_exit(context);
                }
                // Flag 1602 gates items 1390, 1417 and 1418 through member memberId4, which stays 0.
                uint flag4 = 0;
                uint itemId4 = 0;
                uint value4 = 0;
                uint memberId4 = 0;
                get_unsigned_value(context, __ddc__item_id(1602), 0, ref flag4);
                if (flag4 == 1)
                {
                    itemId4 = __ddc__item_id(1390);
                    get_unsigned_value(context, itemId4, memberId4, ref value4);
                    if (value4 != 0)
                    {
                        send_value(context, itemId4, memberId4);
                    }
                    itemId4 = __ddc__item_id(1417);
                    get_unsigned_value(context, itemId4, memberId4, ref value4);
                    if (value4 != 0)
                    {
                        send_value(context, itemId4, memberId4);
                    }
                    itemId4 = __ddc__item_id(1418);
                    get_unsigned_value(context, itemId4, memberId4, ref value4);
                    if (value4 != 0)
                    {
                        send_value(context, itemId4, memberId4);
                    }

                    save_on_exit(context);
                }
                // Flag 1601 gates items 1497, 1524 and 1525 through member memberId5, which stays 0.
                uint flag5 = 0;
                uint itemId5 = 0;
                uint value5 = 0;
                uint memberId5 = 0;
                get_unsigned_value(context, __ddc__item_id(1601), 0, ref flag5);
                if (flag5 == 1)
                {
                    itemId5 = __ddc__item_id(1497);
                    get_unsigned_value(context, itemId5, memberId5, ref value5);
                    if (value5 != 0)
                    {
                        send_value(context, itemId5, memberId5);
                    }
                    itemId5 = __ddc__item_id(1524);
                    get_unsigned_value(context, itemId5, memberId5, ref value5);
                    if (value5 != 0)
                    {
                        send_value(context, itemId5, memberId5);
                    }
                    itemId5 = __ddc__item_id(1525);
                    get_unsigned_value(context, itemId5, memberId5, ref value5);
                    if (value5 != 0)
                    {
                        send_value(context, itemId5, memberId5);
                    }

                    save_on_exit(context);
                }
            }
            catch (System.Threading.ThreadAbortException exThreadAbort)
            {
                System.Threading.Thread.ResetAbort();
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS:  " + exThreadAbort.Message);
            }
            catch (Exception exLocal)
            {
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS:  " + exLocal.Message);
            }
            finally
            {
                context.TerminateMethod();
            }
            if (context.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }

        }

        /// <summary>
        /// Writes 0 to member 0 of item 604 and then calls save_on_exit. It uses the same error
        /// handling and termination steps as the other methods in this class.
        /// </summary>
        internal static void DDMethod_attrIdx_DTMObjects_0_METHOD4_SetUploadReady_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer _me = (CProducerConsumer)me;
            CDDMethodContext context = new CDDMethodContext(_me, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETUPLOADREADY");
            try
            {
                // As in the download flag methods, member 0 is passed directly, and the returned
                // status is not examined.
                put_unsigned_value(context, __ddc__item_id(604), 0, 0);
                save_on_exit(context);
            }
            catch (System.Threading.ThreadAbortException exThreadAbort)
            {
                System.Threading.Thread.ResetAbort();
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETUPLOADREADY:  " + exThreadAbort.Message);
            }
            catch (Exception exLocal)
            {
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETUPLOADREADY:  " + exLocal.Message);
            }
            finally
            {
                context.TerminateMethod();
            }
            if (context.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }

        }



    }
}
