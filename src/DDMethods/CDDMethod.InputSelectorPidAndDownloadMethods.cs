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
        /// Guided routine for the input selector block on item 374. It prompts the operator, reads
        /// the ACTUAL mode and, if it is not 8, writes 8 to TARGET and sends it. It then polls
        /// ACTUAL until it shows 8 or 15 polls have passed. Any nonzero builtin status leads to
        /// method_abort, and any exception ends in a thrown "Method Aborted !!!".
        /// </summary>
        internal static void DDMethod_attrIdx___input_selector_0_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer _me = (CProducerConsumer)me;
            // This name is repeated in both EmitError texts below. Keep the three identical when
            // renaming.
            CDDMethodContext _mctxt = new CDDMethodContext(_me, attr, OnOffl, "__INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_AUTO");
            try
            {
                byte _mvar0 = 0;
                int _R;
                byte _mvar2 = 0;
                short _mvar3 = 0;
                byte _mvar7 = 0;
                uint _mvar8 = 0;
                uint[] _prompt = new uint[1];
                uint[] _label = new uint[1];
                uint[] _varid = new uint[1];
                uint[] _memberid = new uint[1];
                uint _mvar27 = 0;
                uint _mvar28 = 0;
                uint[] _reference_0 = new uint[2];
                uint[] _reference_1 = new uint[2];
                uint _mvar36 = 0;
                uint _mvar37 = 0;
                uint _mvar39 = 0;
                _prompt[0] = 0;
                _label[0] = 0;
                _mvar7 = 0; // Bool "abort"
                _mvar2 = 0; // Bool "OK"
                _R = get_acknowledgement(_mctxt, "Press NEXT to set this block to auto mode", _prompt, _label, 0);
                // A nonzero status from the opening prompt stops the routine before the device is
                // read.
                if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");       
                _R = display_message(_mctxt, "\r\n        " + "Reading actual mode...." + "\r\n        ", _prompt, _label, 0);
                if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");               
                _varid[0] = __ddc__item_id(374);
                // The first check calls read_value before get_unsigned_value, so ACTUAL is read
                // anew from the device.
                _memberid[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                _R = read_value(_mctxt, _varid[0], _memberid[0]);
                if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                _R = get_unsigned_value(_mctxt, _varid[0], _memberid[0], ref _mvar0);
                if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                _mvar0 = (byte)(((uint)(_mvar0)) & (byte)255);
                if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");

                // When ACTUAL already equals 8, nothing is written or sent and only a confirmation
                // is shown.
                if (_mvar0 != 8)
                {
                    _varid[0] = __ddc__item_id(374);
                    _memberid[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                    // 8 is the value written to TARGET and the value ACTUAL must show for success.
                    // The comparisons above and in the loop must change with it.
                    _R = put_unsigned_value(_mctxt, _varid[0], _memberid[0], 8);
                    if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    _R = display_message(_mctxt, "\r\n        " + "Sending auto mode to device..." + "\r\n        ", _prompt, _label, 0);
                    if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    // send_value uses the same _varid[0] and _memberid[0] as the put above. Those
                    // ids must not change between the two calls.
                    _R = send_value(_mctxt, _varid[0], _memberid[0]);
                    if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    _mvar3 = 0;
                    // Polls at most 15 times, because the counter goes up before the test. The
                    // loop ends on the first read where ACTUAL equals 8, or after read 15. Each
                    // pass makes one delayfor call with a value of 1.
                    do
                    {
                        _mvar3++;
                        _varid[0] = __ddc__item_id(374);
                        _memberid[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                        // Each poll calls read_value before get_unsigned_value, as the first
                        // check does.
                        _R = read_value(_mctxt, _varid[0], _memberid[0]);
                        if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                        _R = get_unsigned_value(_mctxt, _varid[0], _memberid[0], ref _mvar36);
                        if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                        // Keeps only the low 8 bits before comparing with 8. For example, a raw
                        // 0x108 becomes 8 and ends the loop.
                        _mvar36 = (uint)(((uint)(_mvar36)) & (uint)255);
                        _R = delayfor(_mctxt, 1, "Checking device...\r\n        ", _prompt, _label, 0);
                        if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    } while ((_mvar36 != 8) && (_mvar3 < 15));
                    // The counter only reaches 15 when all polls were used. Any earlier exit means
                    // ACTUAL matched 8.
                    if (_mvar3 == 15)
                    {
                        _R = get_acknowledgement(_mctxt, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", _prompt, _label, 0);
                        if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                        _mvar2 = 1;
                    }
                    else
                    {
                        _R = get_acknowledgement(_mctxt, "Completed:\r\n        Block is set to auto mode.\r\n        ", _prompt, _label, 0);
                        if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    }
                }
                else
                {
                    _R = get_acknowledgement(_mctxt, "Completed:\r\n        Block was already in auto mode.\r\n        ", _prompt, _label, 0);
                }
            }
            catch (System.Threading.ThreadAbortException exThreadAbort)
            {
                // ResetAbort cancels the pending thread abort. Without it the runtime would raise
                // the abort again at the end of this catch, and the check below that turns it into
                // an ordinary exception would never run.
                System.Threading.Thread.ResetAbort();
                _mctxt.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_AUTO:  " + exThreadAbort.Message);
            }
            catch (Exception exLocal)
            {
                _mctxt.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_AUTO:  " + exLocal.Message);
            }
            finally
            {
                // Runs on success, on an exception and on a reset thread abort alike.
                _mctxt.TerminateMethod();
            }


            // This runs only after finally, so TerminateMethod has already closed the context when
            // the caller sees the failure. The caller gets a plain Exception; the original message
            // reaches it only through EmitError.
            if (_mctxt.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }
        }
        /// <summary>
        /// Guided routine that uses the same steps as the set-to-auto routines, on item 391. The
        /// value written and awaited is 128 instead of 8.
        /// </summary>
        internal static void DDMethod_attrIdx___proportional_integral_derivative_block_0_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer _me = (CProducerConsumer)me;
            CDDMethodContext _mctxt = new CDDMethodContext(_me, attr, OnOffl, "__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_OOS");
            try
            {
                byte _mvar0 = 0;
                int _R;
                byte _mvar2 = 0;
                short _mvar3 = 0;
                byte _mvar7 = 0;
                uint _mvar8 = 0;
                uint[] _prompt = new uint[1];
                uint[] _label = new uint[1];
                uint[] _varid = new uint[1];
                uint[] _memberid = new uint[1];
                uint _mvar27 = 0;
                uint _mvar28 = 0;
                uint[] _reference_0 = new uint[2];
                uint[] _reference_1 = new uint[2];
                uint _mvar36 = 0;
                uint _mvar37 = 0;
                uint _mvar39 = 0;
                _prompt[0] = 0;
                _label[0] = 0;
                _mvar7 = 0; // Bool "abort"
                _mvar2 = 0; // Bool "OK"
                _R = get_acknowledgement(_mctxt, "Press NEXT to set this block to out of service (OOS) mode", _prompt, _label, 0);
                _R = display_message(_mctxt, "\r\n        " + "Reading actual mode...." + "\r\n        ", _prompt, _label, 0);
                if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                _varid[0] = __ddc__item_id(391);
                _memberid[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                _R = read_value(_mctxt, _varid[0], _memberid[0]);
                if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                _R = get_unsigned_value(_mctxt, _varid[0], _memberid[0], ref _mvar0);
                if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                _mvar0 = (byte)(((uint)(_mvar0)) & (byte)255);
                if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                // 128 is both the value compared here and the value written to TARGET and awaited
                // in the poll. All three must change together.
                if (_mvar0 != 128)
                {
                    _varid[0] = __ddc__item_id(391);
                    _memberid[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                    _R = put_unsigned_value(_mctxt, _varid[0], _memberid[0], 128);
                    if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    _R = display_message(_mctxt, "Sending OOS mode to device...\r\n        ", _prompt, _label, 0);
                    if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    _R = send_value(_mctxt, _varid[0], _memberid[0]);
                    if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    _mvar3 = 0;
                    // Same bound as the other routines: at most 15 reads of ACTUAL, ending early
                    // when the low byte equals 128.
                    do
                    {
                        _mvar3++;
                        _varid[0] = __ddc__item_id(391);
                        _memberid[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                        _R = read_value(_mctxt, _varid[0], _memberid[0]);
                        if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                        _R = get_unsigned_value(_mctxt, _varid[0], _memberid[0], ref _mvar36);
                        if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                        // Masks to the low byte; a raw 0x180 becomes 128.
                        _mvar36 = (uint)(((uint)(_mvar36)) & (uint)255);
                        _R = delayfor(_mctxt, 1, "Checking device...\r\n        ", _prompt, _label, 0);
                        if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    } while ((_mvar36 != 128) && (_mvar3 < 15));
                    if (_mvar3 == 15)
                    {
                        _R = get_acknowledgement(_mctxt, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", _prompt, _label, 0);
                        if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                        _mvar2 = 1;
                    }
                    else
                    {
                        _R = get_acknowledgement(_mctxt, "Completed:\r\n        Block is set to out of service mode.\r\n        ", _prompt, _label, 0);
                        if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    }
                }
                else
                {
                    _R = get_acknowledgement(_mctxt, "Completed:\r\n        Block was already in out of service mode.\r\n        ", _prompt, _label, 0);
                }
            }
            catch (System.Threading.ThreadAbortException exThreadAbort)
            {
                System.Threading.Thread.ResetAbort();
                _mctxt.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + exThreadAbort.Message);
            }
            catch (Exception exLocal)
            {
                _mctxt.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + exLocal.Message);
            }
            finally
            {
                _mctxt.TerminateMethod();
            }
            if (_mctxt.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }
        }

        /// <summary>
        /// Set-to-auto routine for item 391, the same item the OOS routine uses. Its steps, value 8
        /// and 15-poll limit match the input selector routine.
        /// </summary>
        internal static void DDMethod_attrIdx___proportional_integral_derivative_block_0_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer _me = (CProducerConsumer)me;
            CDDMethodContext _mctxt = new CDDMethodContext(_me, attr, OnOffl, "__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_AUTO");
            try
            {
                byte _mvar0 = 0;
                int _R;
                byte _mvar2 = 0;
                short _mvar3 = 0;
                byte _mvar7 = 0;
                uint _mvar8 = 0;
                uint[] _prompt = new uint[1];
                uint[] _label = new uint[1];
                uint[] _varid = new uint[1];
                uint[] _memberid = new uint[1];
                uint _mvar27 = 0;
                uint _mvar28 = 0;
                uint[] _reference_0 = new uint[2];
                uint[] _reference_1 = new uint[2];
                uint _mvar36 = 0;
                uint _mvar37 = 0;
                uint _mvar39 = 0;
                _prompt[0] = 0;
                _label[0] = 0;
                _mvar7 = 0; // Bool "abort"
                _mvar2 = 0; // Bool "OK"
                _R = get_acknowledgement(_mctxt, "Press NEXT to set this block to auto mode", _prompt, _label, 0);
                if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                _R = display_message(_mctxt, "\r\n        " + "Reading actual mode...." + "\r\n        ", _prompt, _label, 0);
                if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                _varid[0] = __ddc__item_id(391);
                _memberid[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                _R = read_value(_mctxt, _varid[0], _memberid[0]);
                if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                _R = get_unsigned_value(_mctxt, _varid[0], _memberid[0], ref _mvar0);
                if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                _mvar0 = (byte)(((uint)(_mvar0)) & (byte)255);
                if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                if (_mvar0 != 8)
                {
                    _varid[0] = __ddc__item_id(391);
                    _memberid[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                    _R = put_unsigned_value(_mctxt, _varid[0], _memberid[0], 8);
                    if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    _R = display_message(_mctxt, "\r\n        " + "Sending auto mode to device..." + "\r\n        ", _prompt, _label, 0);
                    if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    _R = send_value(_mctxt, _varid[0], _memberid[0]);
                    if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    _mvar3 = 0;
                    // Up to 15 polls. The loop ends when the low byte of ACTUAL equals 8.
                    do
                    {
                        _mvar3++;
                        _varid[0] = __ddc__item_id(391);
                        _memberid[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                        _R = read_value(_mctxt, _varid[0], _memberid[0]);
                        if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                        _R = get_unsigned_value(_mctxt, _varid[0], _memberid[0], ref _mvar36);
                        if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                        _mvar36 = (uint)((uint)(_mvar36) & (uint)255);
                        _R = delayfor(_mctxt, 1, "Checking device...\r\n        ", _prompt, _label, 0);
                        if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    } while ((_mvar36 != 8) && (_mvar3 < 15));
                    // Reached with 15 only when every poll ran.
                    if (_mvar3 == 15)
                    {
                        _R = get_acknowledgement(_mctxt, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", _prompt, _label, 0);
                        if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                        _mvar2 = 1;
                    }
                    else
                    {
                        _R = get_acknowledgement(_mctxt, "Completed:\r\n        Block is set to auto mode.\r\n        ", _prompt, _label, 0);
                        if (_R != 0) method_abort(_mctxt, "\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        ");
                    }
                }
                else
                {
                    _R = get_acknowledgement(_mctxt, "Completed:\r\n        Block was already in auto mode.\r\n        ", _prompt, _label, 0);
                }
            }
            catch (System.Threading.ThreadAbortException exThreadAbort)
            {
                System.Threading.Thread.ResetAbort();
                _mctxt.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + exThreadAbort.Message);
            }
            catch (Exception exLocal)
            {
                _mctxt.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + exLocal.Message);
            }
            finally
            {
                _mctxt.TerminateMethod();
            }
            if (_mctxt.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }
        }

        /// <summary>
        /// Writes 1 to member 0 of item 1817, then calls save_on_exit. SetDownloadInactive writes 0
        /// to the same item, so the two routines only toggle this one value.
        /// </summary>
        internal static void DDMethod_attrIdx_DTMObjects_0_METHOD1_SetDownloadActive_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer _me = (CProducerConsumer)me;
            CDDMethodContext _mctxt = new CDDMethodContext(_me, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE");
            try
            {
                uint _mvar2184 = 1;
                // The return status is not checked here, unlike in the guided routines.
                put_unsigned_value(_mctxt, __ddc__item_id(1817), 0, _mvar2184);
                save_on_exit(_mctxt);
            }
            catch (System.Threading.ThreadAbortException exThreadAbort)
            {
                System.Threading.Thread.ResetAbort();
                _mctxt.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE:  " + exThreadAbort.Message);
            }
            catch (Exception exLocal)
            {
                _mctxt.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE:  " + exLocal.Message);
            }
            finally
            {
                _mctxt.TerminateMethod();
            }
            if (_mctxt.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }
        }

        /// <summary>
        /// Counterpart of SetDownloadActive: writes 0 to member 0 of item 1817 and calls
        /// save_on_exit.
        /// </summary>
        internal static void DDMethod_attrIdx_DTMObjects_0_METHOD2_SetDownloadInactive_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer _me = (CProducerConsumer)me;
            CDDMethodContext _mctxt = new CDDMethodContext(_me, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE");
            try
            {
                uint _mvar2185 = 0;
                put_unsigned_value(_mctxt, __ddc__item_id(1817), 0, _mvar2185);
                save_on_exit(_mctxt);
            }
            catch (System.Threading.ThreadAbortException exThreadAbort)
            {
                System.Threading.Thread.ResetAbort();
                _mctxt.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE:  " + exThreadAbort.Message);
            }
            catch (Exception exLocal)
            {
                _mctxt.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE:  " + exLocal.Message);
            }
            finally
            {
                _mctxt.TerminateMethod();
            }
            if (_mctxt.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }

        }

        /// <summary>
        /// Goes through six parameter groups in a fixed order, gated by flag items 1606, 1605,
        /// 1604, 1603, 1602 and 1601. A group runs only when its flag reads exactly 1; any other
        /// value, including 2, skips it. Inside a group, each of its three items is sent only when
        /// its current value is nonzero. save_on_exit is called once after each group that runs.
        /// </summary>
        internal static void DDMethod_attrIdx_DTMObjects_0_METHOD3_DownloadSendParameters_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer _me = (CProducerConsumer)me;
            CDDMethodContext _mctxt = new CDDMethodContext(_me, attr, OnOffl, "DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS");
            try
            {
                uint _tmp0 = 0;
                uint _varid0 = 0;
                uint _tmp1 = 0;
                uint _tmp2 = 0;
                // The flag is read from member 0 and compared with 1 only.
                get_unsigned_value(_mctxt, __ddc__item_id(1606), 0, ref _tmp0);
                if (_tmp0 == 1)
                {
                    _varid0 = __ddc__item_id(962);
                    // _tmp2 stays 0 throughout, so each item is read and sent as member 0.
                    get_unsigned_value(_mctxt, _varid0, _tmp2, ref _tmp1);
                    // A zero value is skipped and not sent to the device.
                    if (_tmp1 != 0)
                    {
                        send_value(_mctxt, _varid0, _tmp2);
                    }
                    _varid0 = __ddc__item_id(989);
                    get_unsigned_value(_mctxt, _varid0, _tmp2, ref _tmp1);
                    if (_tmp1 != 0)
                    {
                        send_value(_mctxt, _varid0, _tmp2);
                    }
                    _varid0 = __ddc__item_id(990);
                    get_unsigned_value(_mctxt, _varid0, _tmp2, ref _tmp1);
                    if (_tmp1 != 0)
                    {
                        send_value(_mctxt, _varid0, _tmp2);
                    }
                    // Called once per enabled group. With no flag at 1, save_on_exit is never
                    // called in this routine.
                    save_on_exit(_mctxt);
                }
                // The same pattern follows: flag 1605 gates items 1069, 1096 and 1097 through
                // member _tmp5, which stays 0.
                uint _tmp3 = 0;
                uint _varid1 = 0;
                uint _tmp4 = 0;
                uint _tmp5 = 0;
                get_unsigned_value(_mctxt, __ddc__item_id(1605), 0, ref _tmp3);
                if (_tmp3 == 1)
                {
                    _varid1 = __ddc__item_id(1069);
                    get_unsigned_value(_mctxt, _varid1, _tmp5, ref _tmp4);
                    if (_tmp4 != 0)
                    {
                        send_value(_mctxt, _varid1, _tmp5);
                    }
                    _varid1 = __ddc__item_id(1096);
                    get_unsigned_value(_mctxt, _varid1, _tmp5, ref _tmp4);
                    if (_tmp4 != 0)
                    {
                        send_value(_mctxt, _varid1, _tmp5);
                    }
                    _varid1 = __ddc__item_id(1097);
                    get_unsigned_value(_mctxt, _varid1, _tmp5, ref _tmp4);
                    if (_tmp4 != 0)
                    {
                        send_value(_mctxt, _varid1, _tmp5);
                    }

                    save_on_exit(_mctxt);
                }
                // Flag 1604 gates items 1176, 1203 and 1204 through member _tmp8, which stays 0.
                uint _tmp6 = 0;
                uint _varid2 = 0;
                uint _tmp7 = 0;
                uint _tmp8 = 0;
                get_unsigned_value(_mctxt, __ddc__item_id(1604), 0, ref _tmp6);
                if (_tmp6 == 1)
                {
                    _varid2 = __ddc__item_id(1176);
                    get_unsigned_value(_mctxt, _varid2, _tmp8, ref _tmp7);
                    if (_tmp7 != 0)
                    {
                        send_value(_mctxt, _varid2, _tmp8);
                    }
                    _varid2 = __ddc__item_id(1203);
                    get_unsigned_value(_mctxt, _varid2, _tmp8, ref _tmp7);
                    if (_tmp7 != 0)
                    {
                        send_value(_mctxt, _varid2, _tmp8);
                    }
                    _varid2 = __ddc__item_id(1204);
                    get_unsigned_value(_mctxt, _varid2, _tmp8, ref _tmp7);
                    if (_tmp7 != 0)
                    {
                        send_value(_mctxt, _varid2, _tmp8);
                    }

                    save_on_exit(_mctxt);
                }
                // Flag 1603 gates items 1283, 1310 and 1311 through member _tmp11, which stays 0.
                uint _tmp9 = 0;
                uint _varid3 = 0;
                uint _tmp10 = 0;
                uint _tmp11 = 0;
                get_unsigned_value(_mctxt, __ddc__item_id(1603), 0, ref _tmp9);
                if (_tmp9 == 1)
                {
                    _varid3 = __ddc__item_id(1283);
                    get_unsigned_value(_mctxt, _varid3, _tmp11, ref _tmp10);
                    if (_tmp10 != 0)
                    {
                        send_value(_mctxt, _varid3, _tmp11);
                    }
                    _varid3 = __ddc__item_id(1310);
                    get_unsigned_value(_mctxt, _varid3, _tmp11, ref _tmp10);
                    if (_tmp10 != 0)
                    {
                        send_value(_mctxt, _varid3, _tmp11);
                    }
                    _varid3 = __ddc__item_id(1311);
                    get_unsigned_value(_mctxt, _varid3, _tmp11, ref _tmp10);
                    if (_tmp10 != 0)
                    {
                        send_value(_mctxt, _varid3, _tmp11);
                    }

                    save_on_exit(_mctxt);
                }
                // Flag 1602 gates items 1390, 1417 and 1418 through member _tmp14, which stays 0.
                uint _tmp12 = 0;
                uint _varid4 = 0;
                uint _tmp13 = 0;
                uint _tmp14 = 0;
                get_unsigned_value(_mctxt, __ddc__item_id(1602), 0, ref _tmp12);
                if (_tmp12 == 1)
                {
                    _varid4 = __ddc__item_id(1390);
                    get_unsigned_value(_mctxt, _varid4, _tmp14, ref _tmp13);
                    if (_tmp13 != 0)
                    {
                        send_value(_mctxt, _varid4, _tmp14);
                    }
                    _varid4 = __ddc__item_id(1417);
                    get_unsigned_value(_mctxt, _varid4, _tmp14, ref _tmp13);
                    if (_tmp13 != 0)
                    {
                        send_value(_mctxt, _varid4, _tmp14);
                    }
                    _varid4 = __ddc__item_id(1418);
                    get_unsigned_value(_mctxt, _varid4, _tmp14, ref _tmp13);
                    if (_tmp13 != 0)
                    {
                        send_value(_mctxt, _varid4, _tmp14);
                    }

                    save_on_exit(_mctxt);
                }
                // Flag 1601 gates items 1497, 1524 and 1525 through member _tmp17, which stays 0.
                uint _tmp15 = 0;
                uint _varid5 = 0;
                uint _tmp16 = 0;
                uint _tmp17 = 0;
                get_unsigned_value(_mctxt, __ddc__item_id(1601), 0, ref _tmp15);
                if (_tmp15 == 1)
                {
                    _varid5 = __ddc__item_id(1497);
                    get_unsigned_value(_mctxt, _varid5, _tmp17, ref _tmp16);
                    if (_tmp16 != 0)
                    {
                        send_value(_mctxt, _varid5, _tmp17);
                    }
                    _varid5 = __ddc__item_id(1524);
                    get_unsigned_value(_mctxt, _varid5, _tmp17, ref _tmp16);
                    if (_tmp16 != 0)
                    {
                        send_value(_mctxt, _varid5, _tmp17);
                    }
                    _varid5 = __ddc__item_id(1525);
                    get_unsigned_value(_mctxt, _varid5, _tmp17, ref _tmp16);
                    if (_tmp16 != 0)
                    {
                        send_value(_mctxt, _varid5, _tmp17);
                    }

                    save_on_exit(_mctxt);
                }
            }
            catch (System.Threading.ThreadAbortException exThreadAbort)
            {
                System.Threading.Thread.ResetAbort();
                _mctxt.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS:  " + exThreadAbort.Message);
            }
            catch (Exception exLocal)
            {
                _mctxt.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS:  " + exLocal.Message);
            }
            finally
            {
                _mctxt.TerminateMethod();
            }
            if (_mctxt.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }

        }

        /// <summary>
        /// Writes 0 to member 0 of item 604, then calls save_on_exit.
        /// </summary>
        internal static void DDMethod_attrIdx_DTMObjects_0_METHOD4_SetUploadReady_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer _me = (CProducerConsumer)me;
            CDDMethodContext _mctxt = new CDDMethodContext(_me, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETUPLOADREADY");
            try
            {
                // The status of this write is not checked before save_on_exit runs.
                put_unsigned_value(_mctxt, __ddc__item_id(604), 0, 0);
                save_on_exit(_mctxt);
            }
            catch (System.Threading.ThreadAbortException exThreadAbort)
            {
                System.Threading.Thread.ResetAbort();
                _mctxt.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETUPLOADREADY:  " + exThreadAbort.Message);
            }
            catch (Exception exLocal)
            {
                _mctxt.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETUPLOADREADY:  " + exLocal.Message);
            }
            finally
            {
                _mctxt.TerminateMethod();
            }
            if (_mctxt.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }

        }



    }
}
