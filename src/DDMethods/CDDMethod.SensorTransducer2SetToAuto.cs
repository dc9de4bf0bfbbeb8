/*
 * Runs an interactive device method that puts a block's mode into auto. It asks the user to
 * confirm, reads the block's actual mode, and if that is not 8 (the value the messages treat as
 * auto) writes 8 to the target mode member, sends it, then polls the actual mode up to fifteen
 * times with a delay between reads. Each device and display call returns an error code, and a
 * nonzero code goes to method_abort. Exceptions are reported through the device interaction, and
 * the context is terminated in a finally block. An aborted run is then rethrown to the caller as
 * an exception.
 */
using System;
using System.Threading;
using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.DDMethods;
using DeviceDriver.Types;
using Types;
/* * * * * * Standard Template * * * * * */

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD2_method_set_to_auto_cil_method_definition_attr(
               CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer dev = me;
            // The context bundles me, attr, OnOffl and the method's name. Every device and display
            // call below takes it, and its m_Aborting flag decides the rethrow at the end.
            CDDMethodContext context = new CDDMethodContext(me, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_AUTO");
            try
            {
                #region standard + var

                byte actual_mode = 0;
                int error = 0;
                byte no_to_auto /* boolean */ = 0;
                byte successful /* global */ = 0;
                Int16 mode_counter /* global */ = 0;
                byte flg /* global */ = 0;

                // the following are automatic VARIABLES
                byte last_mode;
                uint ReturnVariable = 0;

                #endregion standard + var

                // One-element arrays passed as the display object and member lists to every
                // prompt; both hold 0.
                uint[] displayObjectCode = new uint[1]; displayObjectCode[0] = 0;
                uint[] displayMemberID = new uint[1]; displayMemberID[0] = 0;
                uint[] wvIDs = new uint[1];
                uint[] wvMemberIDs = new uint[1];
                uint polled_mode = 0;
                uint find_mode = 0;
                uint[] rProfile_mode_wvIDs = new uint[2];
                uint[] rProfile_mode_wvMemberIDs = new uint[2];
                uint rProfile_mode_target = 0;
                uint rProfile_mode_actual = 0;
                uint flag = 0;

                // METHOD ************************************

                #region initialization

                // Use the above variables
                displayObjectCode[0] = 0;
                displayMemberID[0] = 0;
                flg = 0x00;
                no_to_auto = 0;
                error = 0;

                // The user must acknowledge before the block's mode is read or written.
                error = get_acknowledgement(context, "Press NEXT to set this block to auto mode", displayObjectCode, displayMemberID, 0);
                if (error != 0) { method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        "); }
                error = display_message(context, "\r\n        Reading actual mode....\r\n        ", displayObjectCode, displayMemberID, 0);
                if (error != 0) { method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        "); }
                // Read actual mode
                wvIDs[0] = __ddc__item_id(222/* standardtype_components__TRANSDUCER_BLOCK_2_OBJ_MODE_BLK_DD_ITEM */);
                // read_value fetches the ACTUAL member from the device, and only then does
                // get_unsigned_value read it out into actual_mode through the ref argument, so the
                // order matters.
                wvMemberIDs[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                error = read_value(context, wvIDs[0], wvMemberIDs[0]);
                if (error != 0) { method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        "); }
                error = get_unsigned_value(context, wvIDs[0], wvMemberIDs[0], ref actual_mode);
                if (error != 0) { method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        "); }
                last_mode = (byte)(actual_mode & 0xff);
                if (error != 0) { method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        "); }
                #endregion initialization
                // check if mode is auto
                #region set_mode                
                if (last_mode != 8)
                {                
                    // Write auto mode to target                    
                    wvIDs[0] = __ddc__item_id(222/* standardtype_components__TRANSDUCER_BLOCK_2_OBJ_MODE_BLK_DD_ITEM */);
                    wvMemberIDs[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                    // The value 8 is first stored in the target member with put_unsigned_value and
                    // only reaches the device through send_value below. wvIDs and wvMemberIDs must
                    // still name the target when send_value runs, so nothing may change them in
                    // between.
                    error = put_unsigned_value(context, wvIDs[0], wvMemberIDs[0], 8);
                    if (error != 0) { method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        "); }

                    error = display_message(context, "\r\n        Sending auto mode to device...\r\n        ", displayObjectCode, displayMemberID, 0);
                    if (error != 0) { method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        "); }
                    error = send_value(context, wvIDs[0], wvMemberIDs[0]);
                    if (error != 0) { method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        "); }
                    // mode_counter counts reads, so it is 1 after the first pass.
                    mode_counter = 0;
                    #region wait_for_auto_mode
                    do
                    {
                        // Incrementing before the read bounds the loop at fifteen passes. For
                        // example, if the device reports 8 on the third read, the loop exits with
                        // mode_counter at 3 and the completion message is shown.
                        mode_counter++;
                        wvIDs[0] = __ddc__item_id(222/* standardtype_components__TRANSDUCER_BLOCK_2_OBJ_MODE_BLK_DD_ITEM */);
                        wvMemberIDs[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                        // Each pass fetches the ACTUAL member from the device again rather than
                        // reusing the value read before the write.
                        error=read_value(context, wvIDs[0], wvMemberIDs[0] /* actual */);                    
						if (error != 0) { method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        "); }
                        error = get_unsigned_value(context, wvIDs[0], wvMemberIDs[0] /* actual */, ref polled_mode);
                		if (error != 0) { method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        "); }
                        // Only the low byte of the mode is compared, matching how last_mode was
                        // taken from actual_mode.
                        polled_mode = polled_mode & 0xff;
                        // delayfor waits between reads while showing a progress message, giving
                        // the device time to change mode before the next poll.
                        error=delayfor(context, 1, "Checking device...\r\n        ", displayObjectCode, displayMemberID, 0);
                        if (error != 0) { method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        "); }
                    } while ((polled_mode != 8) && (mode_counter < 15));/* T0-LOOP*/
                    #endregion wait_for_auto_mode
                    // Fifteen reads done without seeing 8 counts as failure, even if the fifteenth
                    // read returned 8, because the counter is tested rather than polled_mode.
                    if (mode_counter == 15)
                	{
                    	error = get_acknowledgement(context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", displayObjectCode, displayMemberID, 0);
                    	if (error != 0) { method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        "); }
                    	successful = 1;
                	}
                	else //message
                	{
                    	error = get_acknowledgement(context, "Completed:\r\n        Block is set to auto mode.\r\n        ", displayObjectCode, displayMemberID, 0);
                    	if (error != 0) { method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        "); }
                	}
                }                
                else
                {//message
                    // When the block already reports 8, nothing is written or sent; only a
                    // confirmation is shown.
                    error = get_acknowledgement(context, "Completed:\r\n        Block was already in auto mode.\r\n        ", displayObjectCode, displayMemberID, 0);
                }                
                #endregion set_mode
            }
            catch (ThreadAbortException e)
            {
                // Thread.ResetAbort cancels the pending thread abort so it is not re-raised at the
                // end of this catch block, and control reaches the explicit rethrow below.
                Thread.ResetAbort();
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
            }
            catch (Exception e)
            {
                // Any other failure is handled the same way: flag the abort and report the
                // exception's message.
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
            }
            finally
            {
                // TerminateMethod runs on success, failure and abort alike, and always before the
                // abort check below.
                context.TerminateMethod();
            }
            // Callers see an abort only as this generic exception, raised after the context has
            // been terminated; the original message was already emitted in the catch block.
            if (context.m_Aborting) throw (new Exception("Method Aborted !!!"));
        } // End MethodDefinition attrIdx_sensor_transducer_2_0_METHOD2_method_set_to_auto_cil

    } // End Class
}
