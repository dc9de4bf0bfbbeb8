using System;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.DDMethods {

    public partial class CDDMethod{
        /// <summary>
        /// Runs the out-of-service sequence for up to eight blocks, one after another, each behind
        /// its own reference check. Any abort or exception ends the method, and the caller then
        /// sees it as an exception thrown after TerminateMethod has run.
        /// </summary>
        internal static void DDMethod_attrIdx___DDC_addons_0_METHOD1___DDC__method_download_set_device_out_of_service_cil_method_definition_attr (DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl) {
            DeviceDriver.AttributeComputation.CProducerConsumer iMyInterface = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
            CDDMethodContext DDMethodContext = new CDDMethodContext(iMyInterface,attr,OnOffl,"__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE");
            try {

                    byte oos_mode = 0;
                    uint tmp_value1 = 0;
                    uint tmp_value2 = 0;
                    uint tmp_value3 = 0;
                    // Written to each block's TARGET member, and expected back in its ACTUAL
                    // member, before the block counts as switched.
                    oos_mode = (byte)(0x80);
                    uint used_item = 0;
                    uint used_member = 0;
                    uint count = 0;
                    uint count_max = 0;
                    uint actual_mode = 0;

                    int cname1_size = 0;
                    sbyte[] cname1 = new sbyte[256];
                    uint tmp1 = 0;
                    uint saved_target = 0;
                    uint block_reference = 0;

                    // get the LEG reference
                    get_unsigned_value ( DDMethodContext, __ddc__item_id(693), 0, ref block_reference );
                    // A block is handled only when its reference reads exactly 1. Any other value,
                    // including 0, skips the block with no device traffic.
                    if( block_reference == 1 )
                    { 
                        // get the read item 
                        used_item = __ddc__item_id(213);
                        // used member = write_mode
                        used_member = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        // store the current mode of the relevant block
                        saved_target = 0;
                        // Keeps the current TARGET so it can be written back after the check. It
                        // must be read before the put below overwrites the same member.
                        get_unsigned_value ( DDMethodContext, used_item, used_member, ref saved_target );
                        // overwrite the bOOS flag to allow the switching
                        put_unsigned_value ( DDMethodContext, used_item, used_member, oos_mode);
                        // send the new value
                        send_value ( DDMethodContext, used_item, used_member );
                        // initial val = 0 for counting
                        count = 0;
                        // set count max to 3 ( default value )
                        // count max is the maximum number to retry
                        count_max = 3;
                        // get the relevant item 
                        used_item = __ddc__item_id(213);
                        // used member = test_value
                        used_member = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        // init the value with 0
                        actual_mode = 0;
                        // start for a maximum of 3 times to get the all ok - bit 
                        for (; ((count++ < count_max) && (actual_mode != oos_mode)); get_unsigned_value ( DDMethodContext,used_item, used_member, ref actual_mode ) )
                        {
                            // read now the ST_MODE_BLOCK - register
                            read_value ( DDMethodContext, used_item, used_member);
                        }
                        // check the all ok bit - field
                        if( actual_mode != oos_mode )
                        {
                            // read the block tag
                            get_string_value ( DDMethodContext, __ddc__item_id(680), 0,  cname1, ref cname1_size );
                            // If method_abort returns, the restore and save below still run for
                            // this block.
                            method_abort ( DDMethodContext, ( "Block \"" + __ddc__ToString(cname1,"") + "\" (parBlock parInstance) can not be set to OOS." ) );
                        }
                        // restore the old value
                        put_unsigned_value ( DDMethodContext, used_item, __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET), saved_target );
                        // store it 
                        save_on_exit ( DDMethodContext );


                    }

                    int cname2_size = 0;
                    sbyte[] cname2 = new sbyte[256];

                    // get the LEG reference
                    block_reference = 0;
                    // block_reference is cleared before each reference read, so a failed read cannot reuse
                    // the previous block's value.
                    get_unsigned_value ( DDMethodContext, __ddc__item_id(783), 0, ref block_reference );
                    if( block_reference == 1 )
                    { 
                        // get the read item 
                        used_item = __ddc__item_id(222);
                        // used member = write_mode
                        used_member = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        // store the current mode of the relevant block
                        saved_target = 0;
                        get_unsigned_value ( DDMethodContext, used_item, used_member, ref saved_target );
                        // overwrite the bOOS flag to allow the switching
                        put_unsigned_value ( DDMethodContext, used_item, used_member, oos_mode);
                        // send the new value
                        send_value ( DDMethodContext, used_item, used_member );
                        // initial val = 0 for counting
                        count = 0;
                        // set count max to 3 ( default value )
                        // count max is the maximum number to retry
                        count_max = 3;
                        // get the relevant item 
                        used_item = __ddc__item_id(222);
                        // used member = test_value
                        used_member = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        // init the value with 0
                        actual_mode = 0;
                        // start for a maximum of 3 times to get the all ok - bit 
                        for (; ((count++ < count_max) && (actual_mode != oos_mode)); get_unsigned_value ( DDMethodContext,used_item, used_member, ref actual_mode ) )
                        {
                            // read now the ST_MODE_BLOCK - register
                            read_value ( DDMethodContext, used_item, used_member);
                        }
                        // check the all ok bit - field
                        if( actual_mode != oos_mode )
                        {
                            // read the block tag
                            get_string_value ( DDMethodContext, __ddc__item_id(770), 0,  cname2, ref cname2_size );
                            method_abort ( DDMethodContext, ( "Block \"" + __ddc__ToString(cname2,"") + "\" (parBlock parInstance) can not be set to OOS." ) );
                        }
                        // restore the old value
                        put_unsigned_value ( DDMethodContext, used_item, __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET), saved_target );
                        // store it 
                        save_on_exit ( DDMethodContext );


                    }

                    int cname3_size = 0;
                    sbyte[] cname3 = new sbyte[256];

                    // get the LEG reference
                    block_reference = 0;
                    get_unsigned_value ( DDMethodContext, __ddc__item_id(864), 0, ref block_reference );
                    if( block_reference == 1 )
                    { 
                        // get the read item 
                        used_item = __ddc__item_id(231);
                        // used member = write_mode
                        used_member = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        // store the current mode of the relevant block
                        saved_target = 0;
                        get_unsigned_value ( DDMethodContext, used_item, used_member, ref saved_target );
                        // overwrite the bOOS flag to allow the switching
                        put_unsigned_value ( DDMethodContext, used_item, used_member, oos_mode);
                        // send the new value
                        send_value ( DDMethodContext, used_item, used_member );
                        // initial val = 0 for counting
                        count = 0;
                        // set count max to 3 ( default value )
                        // count max is the maximum number to retry
                        count_max = 3;
                        // get the relevant item 
                        used_item = __ddc__item_id(231);
                        // used member = test_value
                        used_member = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        // init the value with 0
                        actual_mode = 0;
                        // start for a maximum of 3 times to get the all ok - bit 
                        for (; ((count++ < count_max) && (actual_mode != oos_mode)); get_unsigned_value ( DDMethodContext,used_item, used_member, ref actual_mode ) )
                        {
                            // read now the ST_MODE_BLOCK - register
                            read_value ( DDMethodContext, used_item, used_member);
                        }
                        // check the all ok bit - field
                        if( actual_mode != oos_mode )
                        {
                            // read the block tag
                            get_string_value ( DDMethodContext, __ddc__item_id(851), 0,  cname3, ref cname3_size );
                            method_abort ( DDMethodContext, ( "Block \"" + __ddc__ToString(cname3,"") + "\" (parBlock parInstance) can not be set to OOS." ) );
                        }
                        // restore the old value
                        put_unsigned_value ( DDMethodContext, used_item, __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET), saved_target );
                        // store it 
                        save_on_exit ( DDMethodContext );


                    }

                    int cname4_size = 0;
                    sbyte[] cname4 = new sbyte[256];

                    // get the LEG reference
                    block_reference = 0;
                    get_unsigned_value ( DDMethodContext, __ddc__item_id(958), 0, ref block_reference );
                    if( block_reference == 1 )
                    { 
                        // get the read item 
                        used_item = __ddc__item_id(242);
                        // used member = write_mode
                        used_member = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        // store the current mode of the relevant block
                        saved_target = 0;
                        get_unsigned_value ( DDMethodContext, used_item, used_member, ref saved_target );
                        // overwrite the bOOS flag to allow the switching
                        put_unsigned_value ( DDMethodContext, used_item, used_member, oos_mode);
                        // send the new value
                        send_value ( DDMethodContext, used_item, used_member );
                        // initial val = 0 for counting
                        count = 0;
                        // set count max to 3 ( default value )
                        // count max is the maximum number to retry
                        count_max = 3;
                        // get the relevant item 
                        used_item = __ddc__item_id(242);
                        // used member = test_value
                        used_member = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        // init the value with 0
                        actual_mode = 0;
                        // start for a maximum of 3 times to get the all ok - bit 
                        for (; ((count++ < count_max) && (actual_mode != oos_mode)); get_unsigned_value ( DDMethodContext,used_item, used_member, ref actual_mode ) )
                        {
                            // read now the ST_MODE_BLOCK - register
                            read_value ( DDMethodContext, used_item, used_member);
                        }
                        // check the all ok bit - field
                        if( actual_mode != oos_mode )
                        {
                            // read the block tag
                            get_string_value ( DDMethodContext, __ddc__item_id(945), 0,  cname4, ref cname4_size );
                            method_abort ( DDMethodContext, ( "Block \"" + __ddc__ToString(cname4,"") + "\" (parBlock parInstance) can not be set to OOS." ) );
                        }
                        // restore the old value
                        put_unsigned_value ( DDMethodContext, used_item, __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET), saved_target );
                        // store it 
                        save_on_exit ( DDMethodContext );


                    }

                    int cname5_size = 0;
                    sbyte[] cname5 = new sbyte[256];

                    // get the LEG reference
                    block_reference = 0;
                    get_unsigned_value ( DDMethodContext, __ddc__item_id(1606), 0, ref block_reference );
                    if( block_reference == 1 )
                    { 
                        // get the read item 
                        used_item = __ddc__item_id(248);
                        // used member = write_mode
                        used_member = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        // store the current mode of the relevant block
                        saved_target = 0;
                        get_unsigned_value ( DDMethodContext, used_item, used_member, ref saved_target );
                        // overwrite the bOOS flag to allow the switching
                        put_unsigned_value ( DDMethodContext, used_item, used_member, oos_mode);
                        // send the new value
                        send_value ( DDMethodContext, used_item, used_member );
                        // initial val = 0 for counting
                        count = 0;
                        // set count max to 3 ( default value )
                        // count max is the maximum number to retry
                        count_max = 3;
                        // get the relevant item 
                        used_item = __ddc__item_id(248);
                        // used member = test_value
                        used_member = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        // init the value with 0
                        actual_mode = 0;
                        // start for a maximum of 3 times to get the all ok - bit 
                        for (; ((count++ < count_max) && (actual_mode != oos_mode)); get_unsigned_value ( DDMethodContext,used_item, used_member, ref actual_mode ) )
                        {
                            // read now the ST_MODE_BLOCK - register
                            read_value ( DDMethodContext, used_item, used_member);
                        }
                        // check the all ok bit - field
                        if( actual_mode != oos_mode )
                        {
                            // read the block tag
                            get_string_value ( DDMethodContext, __ddc__item_id(1053), 0,  cname5, ref cname5_size );
                            method_abort ( DDMethodContext, ( "Block \"" + __ddc__ToString(cname5,"") + "\" (parBlock parInstance) can not be set to OOS." ) );
                        }
                        // restore the old value
                        put_unsigned_value ( DDMethodContext, used_item, __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET), saved_target );
                        // store it 
                        save_on_exit ( DDMethodContext );


                    }

                    int cname6_size = 0;
                    sbyte[] cname6 = new sbyte[256];

                    // get the LEG reference
                    block_reference = 0;
                    get_unsigned_value ( DDMethodContext, __ddc__item_id(1605), 0, ref block_reference );
                    if( block_reference == 1 )
                    { 
                        // get the read item 
                        used_item = __ddc__item_id(269);
                        // used member = write_mode
                        used_member = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        // store the current mode of the relevant block
                        saved_target = 0;
                        get_unsigned_value ( DDMethodContext, used_item, used_member, ref saved_target );
                        // overwrite the bOOS flag to allow the switching
                        put_unsigned_value ( DDMethodContext, used_item, used_member, oos_mode);
                        // send the new value
                        send_value ( DDMethodContext, used_item, used_member );
                        // initial val = 0 for counting
                        count = 0;
                        // set count max to 3 ( default value )
                        // count max is the maximum number to retry
                        count_max = 3;
                        // get the relevant item 
                        used_item = __ddc__item_id(269);
                        // used member = test_value
                        used_member = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        // init the value with 0
                        actual_mode = 0;
                        // start for a maximum of 3 times to get the all ok - bit 
                        for (; ((count++ < count_max) && (actual_mode != oos_mode)); get_unsigned_value ( DDMethodContext,used_item, used_member, ref actual_mode ) )
                        {
                            // read now the ST_MODE_BLOCK - register
                            read_value ( DDMethodContext, used_item, used_member);
                        }
                        // check the all ok bit - field
                        if( actual_mode != oos_mode )
                        {
                            // read the block tag
                            get_string_value ( DDMethodContext, __ddc__item_id(1160), 0,  cname6, ref cname6_size );
                            method_abort ( DDMethodContext, ( "Block \"" + __ddc__ToString(cname6,"") + "\" (parBlock parInstance) can not be set to OOS." ) );
                        }
                        // restore the old value
                        put_unsigned_value ( DDMethodContext, used_item, __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET), saved_target );
                        // store it 
                        save_on_exit ( DDMethodContext );


                    }

                    int cname7_size = 0;
                    sbyte[] cname7 = new sbyte[256];

                    // get the LEG reference
                    block_reference = 0;
                    get_unsigned_value ( DDMethodContext, __ddc__item_id(1604), 0, ref block_reference );
                    if( block_reference == 1 )
                    { 
                        // get the read item 
                        used_item = __ddc__item_id(290);
                        // used member = write_mode
                        used_member = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        // store the current mode of the relevant block
                        saved_target = 0;
                        get_unsigned_value ( DDMethodContext, used_item, used_member, ref saved_target );
                        // overwrite the bOOS flag to allow the switching
                        put_unsigned_value ( DDMethodContext, used_item, used_member, oos_mode);
                        // send the new value
                        send_value ( DDMethodContext, used_item, used_member );
                        // initial val = 0 for counting
                        count = 0;
                        // set count max to 3 ( default value )
                        // count max is the maximum number to retry
                        count_max = 3;
                        // get the relevant item 
                        used_item = __ddc__item_id(290);
                        // used member = test_value
                        used_member = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        // init the value with 0
                        actual_mode = 0;
                        // start for a maximum of 3 times to get the all ok - bit 
                        for (; ((count++ < count_max) && (actual_mode != oos_mode)); get_unsigned_value ( DDMethodContext,used_item, used_member, ref actual_mode ) )
                        {
                            // read now the ST_MODE_BLOCK - register
                            read_value ( DDMethodContext, used_item, used_member);
                        }
                        // check the all ok bit - field
                        if( actual_mode != oos_mode )
                        {
                            // read the block tag
                            get_string_value ( DDMethodContext, __ddc__item_id(1267), 0,  cname7, ref cname7_size );
                            method_abort ( DDMethodContext, ( "Block \"" + __ddc__ToString(cname7,"") + "\" (parBlock parInstance) can not be set to OOS." ) );
                        }
                        // restore the old value
                        put_unsigned_value ( DDMethodContext, used_item, __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET), saved_target );
                        // store it 
                        save_on_exit ( DDMethodContext );


                    }

                    int cname8_size = 0;
                    sbyte[] cname8 = new sbyte[256];

                    // get the LEG reference
                    block_reference = 0;
                    get_unsigned_value ( DDMethodContext, __ddc__item_id(602), 0, ref block_reference );
                    if( block_reference == 1 )
                    { 
                        // get the read item 
                        used_item = __ddc__item_id(200);
                        // used member = write_mode
                        used_member = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        // store the current mode of the relevant block
                        saved_target = 0;
                        get_unsigned_value ( DDMethodContext, used_item, used_member, ref saved_target );
                        // overwrite the bOOS flag to allow the switching
                        put_unsigned_value ( DDMethodContext, used_item, used_member, oos_mode);
                        // send the new value
                        send_value ( DDMethodContext, used_item, used_member );
                        // initial val = 0 for counting
                        count = 0;
                        // set count max to 3 ( default value )
                        // count max is the maximum number to retry
                        count_max = 3;
                        // get the relevant item 
                        used_item = __ddc__item_id(200);
                        // used member = test_value
                        used_member = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        // init the value with 0
                        actual_mode = 0;
                        // start for a maximum of 3 times to get the all ok - bit 
                        for (; ((count++ < count_max) && (actual_mode != oos_mode)); get_unsigned_value ( DDMethodContext,used_item, used_member, ref actual_mode ) )
                        {
                            // read now the ST_MODE_BLOCK - register
                            read_value ( DDMethodContext, used_item, used_member);
                        }
                        // check the all ok bit - field
                        if( actual_mode != oos_mode )
                        {
                            // read the block tag
                            get_string_value ( DDMethodContext, __ddc__item_id(589), 0,  cname8, ref cname8_size );
                            method_abort ( DDMethodContext, ( "Block \"" + __ddc__ToString(cname8,"") + "\" (parBlock parInstance) can not be set to OOS." ) );
                        }
                        // restore the old value
                        put_unsigned_value ( DDMethodContext, used_item, __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET), saved_target );
                        // store it 
                        save_on_exit ( DDMethodContext );


                    }
                    // These are set after every block has been processed, so they apply only to
                    // what follows in this method and not to the reads and sends above.
                    abort_on_all_comm_errors(DDMethodContext);
                    abort_on_all_response_codes (   DDMethodContext );
                    save_on_exit ( DDMethodContext );
                
                }
                catch (System.Threading.ThreadAbortException ex)
                {
                    // ResetAbort stops the runtime from rethrowing the abort at the end of this
                    // catch. That lets the flag be set, the error be emitted and the finally block
                    // run before the ordinary exception below is thrown.
                    System.Threading.Thread.ResetAbort();
                    DDMethodContext.m_Aborting=true;
                    me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE:  "+ex.Message);
                }
                catch (System.Exception ex)
                {
                    DDMethodContext.m_Aborting=true;
                    me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE:  "+ex.Message);
                }
            finally{
                // Runs on every path, including both catches, so the context is always terminated
                // before the abort exception is raised.
                DDMethodContext.TerminateMethod();
            }
            // The original exception is not passed on. Callers get only this message, while the
            // detail goes through EmitError.
            if(DDMethodContext.m_Aborting) throw new System.Exception("Method Aborted !!!");
        }
        /// <summary>
        /// Compares manufacturer, device type and revision in that order and stops at the first
        /// mismatch or failed read. The outcome code is stored in item 1855, and any code other
        /// than CHECK_OK produces an error message.
        /// </summary>
        internal static void DDMethod_attrIdx___DDC_addons_0_METHOD2___DDC__PerformIdentCheck_cil_method_definition_attr (DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl) {
            DeviceDriver.AttributeComputation.CProducerConsumer iMyInterface = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
            CDDMethodContext DDMethodContext = new CDDMethodContext(iMyInterface,attr,OnOffl,"__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK");
            try {

                    byte result = 0;
                    byte CHECK_OK = 0;
                    byte ERR_MANUFAC_ID_NOT_RIGHT = 0;
                    byte ERR_DEVTYPE_NOT_RIGHT = 0;
                    byte ERR_DEVREV_NOT_RIGHT = 0;
                    byte ERR_COMMUNICATION = 0;
                    byte val = 0;
                    byte IGNORED = 0;
                    int comm_stat = 0;
                    int comm_error_status = 0;

                    CHECK_OK = (byte) 1;
                    ERR_MANUFAC_ID_NOT_RIGHT = (byte) 2;
                    ERR_DEVTYPE_NOT_RIGHT = (byte) 3;
                    ERR_DEVREV_NOT_RIGHT = (byte) 4;
                    ERR_COMMUNICATION = (byte) 5;
                    IGNORED = (byte) 6;
                    // communication status that marks a failed read
                    comm_error_status = 0x716;
                    // Set before any read or write, so the value stored below is kept when the
                    // method ends.
                    save_on_exit ( DDMethodContext );
                    // This is the default, so any path that does not assign a result reports a
                    // communication error.
                    result = ERR_COMMUNICATION;
                    get_unsigned_value ( DDMethodContext, __ddc__item_id(1856), 0, ref val );
                    // A stored value equal to IGNORED skips all device reads. The result is then
                    // 6, which is not CHECK_OK, so the error message is still shown.
                    if ( val == IGNORED ) 
                    { 
                        result = val;
                    } 
                    else 
                    { 
                        uint manufacturer_id = 0;
                        comm_stat = read_value ( DDMethodContext, __ddc__item_id(485), 0 );
                        // A read that returns 0x716 yields ERR_COMMUNICATION without comparing the
                        // cached value. Any other status is treated as a successful read.
                        if ( comm_stat == comm_error_status ) 
                        { 
                            result = ERR_COMMUNICATION;
                        } 
                        else 
                        { 
                            // get the value of the device 
                            get_unsigned_value ( DDMethodContext, __ddc__item_id(485), 0, ref manufacturer_id );
                            // The value just read is compared with the identity this driver was
                            // built for. A mismatch stops the chain, so type and revision are
                            // never read.
                            if ( manufacturer_id != __DDC__DD_MANUFAC_ID(DDMethodContext) ) 
                            { 
                                result = ERR_MANUFAC_ID_NOT_RIGHT;
                            } 
                            else 
                            { 
                                uint device_type = 0;
                                comm_stat = read_value ( DDMethodContext, __ddc__item_id(486), 0 );
                                if ( comm_stat == comm_error_status ) 
                                { 
                                    result = ERR_COMMUNICATION;
                                } 
                                else 
                                { 
                                    // get the value of the device 
                                    get_unsigned_value ( DDMethodContext, __ddc__item_id(486), 0, ref device_type );
                                    // Reached only when the manufacturer matched.
                                    if ( device_type != __DDC__DD_DEV_TYPE(DDMethodContext) ) 
                                    { 
                                        result = ERR_DEVTYPE_NOT_RIGHT;
                                    } 
                                    else 
                                    { 
                                        uint device_revision = 0;
                                        comm_stat = read_value ( DDMethodContext, __ddc__item_id(487), 0 );
                                        if ( comm_stat == comm_error_status ) 
                                        { 
                                            result = ERR_COMMUNICATION;
                                        } 
                                        else 
                                        { 
                                            // get the value of the device 
                                            get_unsigned_value ( DDMethodContext, __ddc__item_id(487), 0, ref device_revision );
                                            // Reached only when manufacturer and type both
                                            // matched. A match here is the only path that sets
                                            // CHECK_OK.
                                            if ( device_revision != __DDC__DD_DEV_REV(DDMethodContext) ) 
                                            { 
                                                result = ERR_DEVREV_NOT_RIGHT;
                                            } 
                                            else 
                                            { 
                                                result = CHECK_OK;
                                            } 
                                        } 
                                    } 
                                } 
                            } 
                        } 
                    } 
                    // Written even when the result is CHECK_OK, so item 1855 always reflects this
                    // run.
                    put_unsigned_value ( DDMethodContext, __ddc__item_id(1855), 0, result );
                    if ( result != CHECK_OK ) 
                    { 
                        sbyte[] errormessage = new sbyte[255];
                        sbyte[] indicdev = new sbyte[10240];
                        int indicdev_size = 0;
                        // The status text for the result code is looked up from item 1855's
                        // enumeration. Its capacity of 255 matches the buffer length.
                        get_status_string ( DDMethodContext, __ddc__item_id(1855), 0, result, errormessage, 255 );
                        // The size is passed in as the buffer capacity and updated by the call, so
                        // it must be reset to the full length first.
                        indicdev_size = 10240;
                        get_string_value ( DDMethodContext, __ddc__item_id(1857), 0, indicdev, ref indicdev_size );
                        __DDC__FDTErrorMessage2(DDMethodContext, errormessage, indicdev ); 
                    } 
                
                }
                catch (System.Threading.ThreadAbortException ex)
                {
                    System.Threading.Thread.ResetAbort();
                    DDMethodContext.m_Aborting=true;
                    me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK:  "+ex.Message);
                }
                catch (System.Exception ex)
                {
                    DDMethodContext.m_Aborting=true;
                    me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK:  "+ex.Message);
                }
            finally{
                DDMethodContext.TerminateMethod();
            }
            if(DDMethodContext.m_Aborting) throw new System.Exception("Method Aborted !!!");
        }

        /// <summary>
        /// Adds one backup per item and member pair. If the pair is already listed, the new value
        /// is ignored, so the earliest stored value is the one kept.
        /// </summary>
        static void AppendToBackup( CDDMethodContext context, uint itemId, uint memberId, byte[] value )
        {
            bool bExists = false;
            for ( int i = 0; i < context.m_ParamBackup.Count; i++ )
            {
                CParamBackup backup = (CParamBackup) context.m_ParamBackup[i];
                if ( backup.itemId == itemId && backup.memberId == memberId )
                {
                    bExists = true;
                    break;
                }
            }

            if ( !bExists )
            {
                CParamBackup newBackup = new CParamBackup( itemId, memberId, value );
                context.m_ParamBackup.Add( newBackup );
            }
        }
        /// <summary>
        /// Removes only the first matching entry. AppendToBackup never adds a second one for the
        /// same pair.
        /// </summary>
        static void RemoveFromBackup( CDDMethodContext context, uint itemId, uint memberId )
        {
            for ( int i = 0; i < context.m_ParamBackup.Count; i++ )
            {
                CParamBackup backup = (CParamBackup) context.m_ParamBackup[i];
                if ( backup.itemId == itemId && backup.memberId == memberId )
                {
                    context.m_ParamBackup.RemoveAt( i );
                    break;
                }
            }
        }        
        /// <summary>
        /// Writes every stored value back into the corresponding device parameter. The list is left
        /// unchanged, so a second call rewrites the same values.
        /// </summary>
        static void ResetToBackup( CDDMethodContext context )
        {
            for ( int i = 0; i < context.m_ParamBackup.Count; i++ )
            {
                CParamBackup backup = (CParamBackup) context.m_ParamBackup[i];
                int index;
                // index receives the extra output of the mapping and is not used further.
                eParamIdx idx = mapItemXMember2Param( backup.itemId, backup.memberId, out index );
                IParamValue val = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue( idx, context.m_OnOffl );
                int offset = 0;
                // Each backup is written from offset 0 of its byte array.
                val.SetValueBytes( backup.value, ref offset );
            }
        }
        #region __DDC__ToString
        /// <summary>
        /// Formats a value for message text. Character arrays are decoded as windows-1252 up to the
        /// first zero byte. If there is no zero, the whole array is used, so a 256-element buffer
        /// with no terminator gives 256 characters. A null argument matches no type test and throws
        /// at o.ToString().
        /// </summary>
        static String __ddc__ToString(  Object o, String Format )
        {
            String result;
            if ( o is byte[] ) // Array of char
            {
                // assuming that the array is 0-terminated
                byte[] chars = ( byte[] ) o;
                int len = 0;
                for ( len = 0; len <chars.Length; len++ )
                    if ( chars[len] == 0 )
                        break;
                result = System.Text.Encoding.GetEncoding("windows-1252").GetString( chars, 0, len ); // handle NULL -TERMINATED STRINGS ONLY
            }
            else if ( o is sbyte[] ) // Array of signed char
            {
                // Signed bytes are copied into a new unsigned buffer so the encoder can read them.
                // Each value keeps its bit pattern, for example -1 becomes 255.
                sbyte[] signedChars = ( sbyte[] ) o;
                byte[] bytes = new byte[signedChars.Length];
                int len = 0;
                for ( len = 0; len <signedChars.Length; len++ )
                {
                    if ( signedChars[len] == 0 )
                        break;
                    bytes[len] = (byte) signedChars[len];
                }
                result = System.Text.Encoding.GetEncoding("windows-1252").GetString( bytes, 0, len ); // handle NULL -TERMINATED STRINGS ONLY
            }
            else if ( o is Int16 )
                result = ( (Int16) o ).ToString( Format );
            else if ( o is UInt16 )
                result = ( (UInt16) o ).ToString( Format );
            else if ( o is Int32 )
                result = ( (Int32) o ).ToString( Format );
            else if ( o is UInt32 )
                result = ( (UInt32) o ).ToString( Format );
            else if ( o is Int64 )
                result = ( (Int64) o ).ToString( Format );
            else if ( o is UInt64 )
                result = ( (UInt64) o ).ToString( Format );
            else if ( o is Single )
            {
                result = ( (Single) o ).ToString( Format );

                // This replaces the formatted text after the fact, so infinities ignore Format.
                // NaN is not replaced and keeps the normal formatting.
                if ( Single.IsNegativeInfinity( (Single) o ) )
                    result = "IEEE: -INFINITE";

                if ( Single.IsPositiveInfinity( (Single) o ) )
                    result = "IEEE: +INFINITE";
            }
            else if ( o is Double )
            {
                result = ( (Double) o ).ToString( Format );

                if ( Double.IsNegativeInfinity( (Double) o ) )
                    result = "IEEE: -INFINITE";

                if ( Double.IsPositiveInfinity( (Double) o ) )
                    result = "IEEE: +INFINITE";
            }
            else if ( o is bool )
                result = ( (bool) o ).ToString();
            else if ( o is string )
                result = (string) o; // don't convert string
            else
                result = o.ToString();
            return result;
        }
        #endregion
        #region __DDC__ToCharArray
        /// <summary>
        /// Copies src as windows-1252 and always leaves a zero terminator. It returns false when
        /// the string had to be truncated. One byte is reserved for the terminator: with a 10-byte
        /// dst and a maxlen of 256, mlen is 9, so a 12-character string copies 9 bytes, sets dst[9]
        /// to 0 and returns false.
        /// </summary>
        static bool __ddc__ToCharArray( String src, byte[] dst, int maxlen )
        {
            bool ok;
            // A dst or maxlen of 0 makes mlen -1, which the calls below cannot accept.
            int mlen = Math.Min( dst.Length, maxlen ) - 1;
            System.Text.Encoding.GetEncoding("windows-1252").GetBytes( src, 0, Math.Min( mlen, src.Length ), dst, 0 );

            if ( mlen < src.Length) // string has to be truncated
            {
                dst[mlen] = (byte) '\x00';
                ok = false;
            }
            else
            {
                // In this branch src.Length is at most mlen, so the terminator index stays inside
                // dst.
                dst[src.Length] = (byte) '\x00';
                ok = true;
            }
            return ok;
        }
        /// <summary>
        /// Same contract as the byte version, but each character is converted on its own with
        /// Convert.ToByte, which throws OverflowException for characters above 255.
        /// </summary>
        static bool __ddc__ToCharArray( String src, sbyte[] dst, int maxlen )
        {
            bool ok;
            int mlen = Math.Min( dst.Length, maxlen ) - 1; // Enough space for the whole string including NULL?
            // The test is strict. A string exactly mlen characters long takes the other branch:
            // with mlen 9, 9 characters are copied, dst[9] is set to 0 and false is returned.
            if ( mlen > src.Length )
            {
                for ( int i = 0; i < src.Length; i++ )
                {
                    Byte b = Convert.ToByte( src[i] );
                    dst[i] = (sbyte) b;
                }
                dst[src.Length] = (sbyte) '\x00';
                ok = true;
            }
            else
            {
                for ( int i = 0; i < mlen; i++ )
                {
                    Byte b = Convert.ToByte( src[i] );
                    dst[i] = (sbyte) b;
                }
                dst[mlen] = (sbyte) '\x00';
                // Returns false here even when every character fit, as in the exact-length case
                // above.
                ok = false; //copy_string_value has to copy strings with respect to the DD sizes 100%
            }
            return ok;
        }
        static String __ddc__ToString(Object o) => __ddc__ToString(o, "");
        /// <summary>
        /// Widens the signed id. A negative id would become a large unsigned value, for example -1
        /// becomes 4294967295.
        /// </summary>
        static uint __ddc__item_id(short itemid) => (uint) itemid;
        static uint __ddc__member_id(CDDMethod.eUsedMemberIds memberid) => (uint)memberid;
        #endregion
    }
}
