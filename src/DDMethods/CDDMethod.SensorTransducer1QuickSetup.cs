/*
 * Runs an interactive quick-setup wizard for one sensor transducer block, all inside a single
 * static method that calls device built-ins through a CDDMethodContext. It first reads which
 * transducer it serves and offers to take the block out of service, polling MODE_BLK.ACTUAL until
 * the change shows. It then walks menus for measurement type, primary value type, unit, sensor
 * type, wiring and coefficients. Collected values are staged and sent together only after the user
 * confirms the download, and any cancel ends in discard_on_exit. A single cancelled flag carries
 * control through the later blocks, and offerAutoMode decides whether a return to auto mode is
 * offered at the end.
 */
using System;

using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// This is an internal method. Do not call it 
        /// from the outside.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD3_method_sensor_trans_quick_setup_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // The cast goes through object so it compiles whatever the static type of me is. At
            // run time it throws InvalidCastException if me is not a CProducerConsumer.
            CProducerConsumer producerConsumer = (CProducerConsumer)(object)me;
            // The context carries the method's full name, the same name used in the error messages
            // of both catch blocks.
            CDDMethodContext context = new CDDMethodContext(producerConsumer, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP");
            // Everything from the first device read to the final mode change runs inside this try.
            // Failures are not returned to the caller as codes: the catch blocks record them in
            // context.m_Aborting, and a plain Exception is thrown only after finally has closed
            // the context.
            try
            {
                // parms_counter stays 0 for every built-in call in this method.
                const int parms_counter = 0;
                // Holds the low byte of MODE_BLK.ACTUAL. It is read at the start, read again after
                // the user agrees to out-of-service, and read again before each return to auto,
                // each time right after read_value.
                byte mode = 0;
                // Result of the most recent built-in call, with 0 meaning success. The call sites
                // test it against 0 straight after the call and hand any other value to
                // method_abort, so a later call never sees a stale failure.
                int retcode = 0;
                // Set to 1 when the user picks Abort wizard, declines out-of-service, declines the
                // download or auto mode, or when a mode change times out. Nearly every later block
                // tests it, so setting it skips all remaining prompts and routes control to the
                // discard block at the end.
                byte cancelled = 0;
                // Counts polling passes. It is reset to 0 before each of the three polling loops
                // and compared with 15, both in the loop condition and in the check that follows
                // each loop.
                short manTimeout = 0;
                // Set to 1 only in the Yes branch of the out-of-service question. Both closing
                // paths, after a successful download and after a cancel, read it to decide whether
                // to ask about auto mode.
                byte offerAutoMode = 0;
                // The built-ins take parameter references as arrays, and only element 0 is ever
                // used. local_param_index and local_param_member_index are reloaded before each
                // read or write.
                uint[] method_params = new uint[] {0};
                // Passed together with method_params to every message, acknowledgement and delay
                // call. This method never assigns any element of it after creating it.
                uint[] param_info_list = new uint[] {0};
                uint[] local_param_index = new uint[] {0};
                uint[] local_param_member_index = new uint[] {0};
                // Item id and member id of UNITS.UNITS_INDEX. They are filled just before the
                // get_status_string lookup of the unit label and are used for nothing else.
                uint units_item_id = 0;
                uint units_member_id = 0;
                // Receives each MODE_BLK.ACTUAL reading inside all three polling loops. This keeps
                // the loop readings apart from mode, which holds the reading taken before the
                // target was written.
                uint polled_mode = 0;
                // Becomes 1 when RTD is chosen and 2 when thermocouple is chosen. It stays 0 if
                // the sensor-type menu was never reached or was cancelled. It only steers the
                // branches below and is never written to the device.
                byte sensor_connection_DB440 = 0;
                // Set to 1 for Temperature, 2 for Millivolt, 3 for Resistance and 4 for No Sensor,
                // the same number as the menu position. 0 means no type was set.
                byte measurement_type = 0;
                // Set to 1 only by Yes at the download question. The block of put_*_value calls
                // and send_all_values runs only when this is non-zero.
                byte download = 0;
                // 1001 is the code the Celsius menu entry sets below. It only matters if no unit
                // menu replaces it.
                ushort sensor_units_code = 1001;
                // Receives sensor_units_code just before the download and is written to
                // UNITS.UNITS_INDEX. UNITS_LOCAL receives the same code directly from
                // sensor_units_code.
                ushort primary_unit_ID = 0;
                // This keeps 0 for No Sensor, but it is written to the device only for the other
                // measurement types.
                ushort primary_value_type_ID = 0;
                // Only the RTD and resistance paths change this value. Thermocouple and millivolt
                // setups therefore write 3 to SENSOR_RTD_CONNECT at download.
                byte sensor_connection = 3;
                // A uint copy of sensor_units_code. It is handed to get_status_string as the
                // enumeration value whose label is wanted.
                uint units_status_code = 0;
                // The RTD, thermocouple, millivolt, resistance and No Sensor paths below overwrite
                // this start value. No Sensor uses 127.
                ushort type_of_thermocouple_DB438 = 128;
                // Filled by get_status_string with the unit label. That label is printed in the
                // offset prompt and in its error message through __ddc__ToString.
                sbyte[] units_string = new sbyte[256];
                // Lower bound for the offset entry, and max_temp is the upper bound. Both are set
                // just before the offset loop: ±18 for Fahrenheit and Rankine, ±10 for every other
                // unit.
                float min_temp = 0f;
                float max_temp = 0f;
                // Offset entered by the user. It is checked against min_temp and max_temp and
                // written to OFFSET at download. It stays 0 for No Sensor, which skips both the
                // prompt and the write.
                float global_variable_offsetValue = 0f;
                // This stays 0 unless a 2-wire connection is chosen. Download always writes it to
                // SENSOR_RTD_WIRE_COMP for any measured sensor, so other connections send 0.
                float two_wire_comp = 0f;
                // The Callendar-Van Dusen A, B, C and R0 that are staged into the SENSOR_RTD_CVD
                // items. In the Alpha form R0 is entered, while A, B and C are computed from
                // Alpha, Delta and Beta.
                float local_variable_callendar_A = 0f;
                float local_variable_callendar_B = 0f;
                float local_variable_callendar_C = 0f;
                float local_variable_callendar_R0 = 0f;
                // Nickel polynomial A, and local_variable_nickel_B is nickel polynomial B. In the
                // Callendar-Van Dusen Alpha form these two hold Alpha and Beta instead.
                float local_variable_nickel_A = 0f;
                float local_variable_nickel_B = 0f;
                // Copper polynomial A. In the Callendar-Van Dusen Alpha form it holds Delta.
                float local_variable_copper_A = 0f;
                float local_variable_copper_B = 0f;
                float local_variable_copper_C = 0f;
                float local_variable_copper_R0 = 0f;
                float local_variable_nickel_C = 0f;
                float local_variable_nickel_R0 = 0f;
                // Measurement range limits shared by the three coefficient branches. Each branch
                // prompts for the minimum first and then the maximum, but stages the maximum
                // before the minimum.
                float measurement_range_max = 0f;
                float measurement_range_min = 0f;
                // Answer of whichever menu ran last, counted from 1 for the first entry. Every
                // select_from_menu call overwrites it, so a switch must read it before the next
                // menu runs.
                byte choice = 0;
                // Read from SENSOR_TRANSDUCER_NUMBER as the first step. The menus only test it
                // against 0x01, so every value other than 1, including 0, gets the sensor-2
                // variants.
                byte transducer_number = 0;

                // transducer_number selects the sensor-1 or sensor-2 wording of the menus and
                // whether 4-wire is offered. It is also shown in the welcome text.
                local_param_index[0] = __ddc__item_id(eUsedItems._SENSOR_TRANSDUCER_NUMBER_);
                // Member index 0 is used for every plain variable in this method. Only MODE_BLK
                // and UNITS are addressed with a named member id.
                local_param_member_index[0] = 0;
                retcode = get_unsigned_value(context,local_param_index[0], local_param_member_index[0], ref transducer_number);
                // Every non-zero retcode from a built-in ends the method through method_abort with
                // the same message.
                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                // The welcome text shows transducer_number. The wizard waits for this
                // acknowledgement before it reads or touches the block mode.
                retcode = get_acknowledgement(context,"Welcome to the setup wizard. This wizard will guide you through the configuration process of the sensor transducer block " + __ddc__ToString(transducer_number, "") + ".\r\n        " ,method_params, param_info_list, parms_counter);
                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                local_param_index[0] = __ddc__item_id(eUsedItems._MODE_BLK_);
                local_param_member_index[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                // In every mode check in this method, read_value comes before get_unsigned_value,
                // so the value tested is the one just fetched from the device.
                retcode = read_value(context,local_param_index[0], local_param_member_index[0] );
                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                retcode = get_unsigned_value(context,local_param_index[0], local_param_member_index[0], ref mode);
                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                mode &= 0xff;
                //Set block to out of service
                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                // 0x80 is the out-of-service value, the same 128 written to the target below. A
                // block already in that mode skips the prompt and leaves offerAutoMode at 0.
                if(mode != 0x80)
                {
                    // Yes gives choice 1 and No gives choice 2, as in the other Yes;No menus in
                    // this method.
                    retcode = select_from_menu(context,"During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        " ,method_params, param_info_list, parms_counter, "Yes;No"  , ref choice );
                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    switch(choice)
                    {
                        case 0x01 :
                            // After Yes, the mode is read again. The out-of-service request is
                            // sent only if this new reading still differs from 0x80.
                            retcode = display_message(context,"\r\n        Reading actual mode....\r\n        " ,method_params, param_info_list, parms_counter);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            local_param_index[0] = __ddc__item_id(eUsedItems._MODE_BLK_);
                            local_param_member_index[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                            retcode = read_value(context,local_param_index[0], local_param_member_index[0] );
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            retcode = get_unsigned_value(context,local_param_index[0], local_param_member_index[0], ref mode);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            mode &= 0xff;
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // If the fresh reading already shows 0x80, no target is written and no
                            // poll runs. Only the completed message is shown, and offerAutoMode is
                            // still set.
                            if(mode != 0x80)
                            {
                                //SET TARGET VALUE TO OOS MODE
                                local_param_index[0] = __ddc__item_id(eUsedItems._MODE_BLK_);
                                local_param_member_index[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                // 128 is the same value as the 0x80 that the checks compare
                                // against. The write goes to MODE_BLK.TARGET, while every check
                                // reads MODE_BLK.ACTUAL.
                                retcode = put_unsigned_value(context,local_param_index[0], local_param_member_index[0], 128);
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                // The message is shown after the target has been staged and before
                                // send_value transmits it.
                                retcode = display_message(context,"Sending OOS mode to device...\r\n        " ,method_params, param_info_list, parms_counter);
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                // send_value transmits only the mode target, and does so at once,
                                // unlike the sensor settings, which wait for send_all_values. The
                                // block has to be out of service on the device before any setting
                                // is collected.
                                retcode = send_value(context,local_param_index[0], local_param_member_index[0] );
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                // The counter is reset right before the loop, and the first pass
                                // raises it to 1.
                                manTimeout = 0;
                                // Poll device until actual mode changed to OOS or the timeout is reached
                                // this is very important, to wait for device finished the mode change
                                // otherwise device can fail and later poll method can fail
                                do
                                {

                                    // The counter is raised before the read, so after the loop
                                    // manTimeout equals the number of reads done.
                                    manTimeout ++;
                                    local_param_index[0] = __ddc__item_id(eUsedItems._MODE_BLK_);
                                    local_param_member_index[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    // read_value fetches MODE_BLK.ACTUAL from the device on every
                                    // pass. Without it, get_unsigned_value could keep returning
                                    // the value held before the target was sent, and the loop
                                    // would run to the timeout.
                                    retcode = read_value(context,local_param_index[0], local_param_member_index[0] );
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    retcode = get_unsigned_value(context,local_param_index[0], local_param_member_index[0], ref polled_mode);
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    // Only the low byte of the 32-bit mode value is kept, so the
                                    // comparison with 0x80 sees the mode bits alone.
                                    polled_mode &= 0xff;
                                    // A delay of 1 follows every read, including the one that
                                    // finds the expected mode. The loop therefore makes at most 15
                                    // reads and 15 delays before it gives up.
                                    retcode = delayfor(context,1,"Checking device...\r\n        " ,method_params, param_info_list, parms_counter);
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                }
                                while(polled_mode != 0x80 && manTimeout < 15);
                                // manTimeout reaching 15 is treated as the failure case. cancelled
                                // is set, but offerAutoMode is still set below. The closing block then
                                // offers to put the block back into auto mode.
                                if(manTimeout == 15)
                                {
                                    // The user must acknowledge the failure before the wizard
                                    // moves on to the closing block.
                                    retcode = get_acknowledgement(context,"Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort...." ,method_params, param_info_list, parms_counter);
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    // With cancelled set, every later block that tests it is
                                    // skipped and the discard block at the end runs.
                                    cancelled = 1;
                                }
                                else
                                {
                                    // Reached when a read showed 0x80 before the counter hit 15.
                                    retcode = get_acknowledgement(context,"Completed:\r\n        Block is set to out of service mode.\r\n        " ,method_params, param_info_list, parms_counter);
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                }
                            }
                            else retcode = get_acknowledgement(context,"Completed:\r\n        Block was already in out of service mode.\r\n        " ,method_params, param_info_list, parms_counter);
                            // offerAutoMode is set whenever the user answered Yes here, including when
                            // the re-read found the block already out of service. It decides
                            // whether the wizard later offers auto mode. A block that was out of
                            // service from the start never reaches this line, so it gets no such
                            // offer.
                            offerAutoMode = 1;
                            break;
                        case 0x02 :
                            // No cancels straight away. offerAutoMode stays 0, so the closing
                            // block reports the abort without offering auto mode.
                            cancelled = 1;
                            break;
                    }
                }
                // This menu is skipped when the out-of-service step was declined or timed out.
                if(cancelled == 0)
                {
                    // This is cleared before the menus, which receive local_param_index along with
                    // their prompts.
                    local_param_index[0] = 0;
                    //Select measurement type
                    retcode = select_from_menu(context,"Select type of measurement:\r\n        " ,local_param_index, local_param_member_index, parms_counter, "Temperature;Millivolt;Resistance;No Measurement (No Sensor);Abort wizard\r\n        " , ref choice );
                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    // Choices 1 to 4 map to the measurement_type with the same number. Choice 5 is
                    // the Abort wizard entry.
                    switch(choice)
                    {
                        case 0x01 :
                            measurement_type = 1;
                            break;
                        case 0x02 :
                            measurement_type = 2;
                            break;
                        case 0x03 :
                            measurement_type = 3;
                            break;
                        case 0x04 :
                            measurement_type = 4;
                            break;
                        case 0x05 :
                            cancelled = 1;
                            break;
                    }
                }
                // No Sensor (4) has no primary value type, unit, wiring or offset. All of those
                // prompts are skipped, and download writes only SENSOR_TYPE.
                if(cancelled == 0 && measurement_type != 4)
                {
                    // Both menus map positions to the same codes: 0, 1, 128, 192, 193, 220, 222.
                    // Only the labels swap SV1 and SV2, so each code refers to the block's own
                    // sensor first. Any new entry must be added to both switches.
                    if(transducer_number == 0x01)
                    {
                        // Shown to the block whose SENSOR_TRANSDUCER_NUMBER is 1. Entry 8 is Abort
                        // wizard.
                        retcode = select_from_menu(context,"\r\n        Select Primary value type:\r\n        " ,local_param_index, local_param_member_index, parms_counter,
                            "PV = Sensor value 1 (SV1);PV = Sensor value 2 (SV2);PV = Sensor value 1 - sensor value 2 (SV1-SV2);PV = 0.5 x (SV1 + SV2);PV = 0.5 x (SV1 + SV2) redundancy;PV = Sensor value 1 (OR sensor value 2);PV = Sensor value 1 (sensor value 2 IF (sensor value 1 > threshold) );Abort wizard\r\n        "  , ref choice );
                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        switch(choice)
                        {
                            case 0x01 :
                                // Entry 1, the block's own sensor, maps to 0. That is also the
                                // start value of primary_value_type_ID.
                                primary_value_type_ID = 0;
                                break;
                            case 0x02 :
                                primary_value_type_ID = 1;
                                break;
                            case 0x03 :
                                // The codes jump from 1 to 128, then 192, 193, 220 and 222. Menu
                                // position and code differ from entry 3 on.
                                primary_value_type_ID = 128;
                                break;
                            case 0x04 :
                                primary_value_type_ID = 192;
                                break;
                            case 0x05 :
                                primary_value_type_ID = 193;
                                break;
                            case 0x06 :
                                primary_value_type_ID = 220;
                                break;
                            case 0x07 :
                                primary_value_type_ID = 222;
                                break;
                            case 0x08 :
                                // Abort wizard. The threshold, unit and sensor prompts below all
                                // test cancelled and are skipped.
                                cancelled = 1;
                                break;
                        }
                    }
                    else
                    {
                        // Any transducer number other than 1 gets this menu, whose labels name
                        // sensor 2 first.
                        retcode = select_from_menu(context,"\r\n        Select Primary value type:\r\n        " ,local_param_index, local_param_member_index, parms_counter,
                            "PV = Sensor value 2 (SV2);PV = Sensor value 1 (SV1);PV = Sensor value 2 - sensor value 1 (SV2-SV1);PV = 0.5 x (SV2 + SV1);PV = 0.5 x (SV2 + SV1) redundancy;PV = Sensor value 2 (OR sensor value 1);PV = Sensor value 2 (sensor value 1 IF (sensor value 2 > threshold) );Abort wizard\r\n        "  , ref choice );
                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        switch(choice)
                        {
                            case 0x01 :
                                primary_value_type_ID = 0;
                                break;
                            case 0x02 :
                                primary_value_type_ID = 1;
                                break;
                            case 0x03 :
                                primary_value_type_ID = 128;
                                break;
                            case 0x04 :
                                primary_value_type_ID = 192;
                                break;
                            case 0x05 :
                                primary_value_type_ID = 193;
                                break;
                            case 0x06 :
                                primary_value_type_ID = 220;
                                break;
                            case 0x07 :
                                primary_value_type_ID = 222;
                                break;
                            case 0x08 :
                                cancelled = 1;
                                break;
                        }
                    }
                }
                // 222 is the threshold-based entry, the last real choice in either menu. Only that
                // entry needs a threshold. It is edited straight into the
                // PV_DISTRIBUTED_VALUE_THRESHOLD device variable rather than into a local.
                if(primary_value_type_ID == 222 && cancelled == 0)
                {
                    // The threshold item is addressed with member index 0 and edited on the device
                    // variable itself.
                    local_param_index[0] = __ddc__item_id(eUsedItems._PV_DISTRIBUTED_VALUE_THRESHOLD_);
                    local_param_member_index[0] = 0;
                    // The index arrays are passed as the list of variables to show, with a count
                    // of 1. Element 0 names the threshold item in both the list and the trailing
                    // arguments.
                    retcode = edit_device_value(context,"\r\n        You have selected a distributed primary value type,\r\n        Enter the threshold value for switching to sensor 2:\r\n        " ,local_param_index, local_param_member_index, 1, local_param_index[0], local_param_member_index[0]  );
                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                }
                // Unlike the measurement and primary value menus, any answer outside 1–5 cancels
                // here through default.
                if(measurement_type == 1 && cancelled == 0)
                {
                    // Celsius (°C)
                    // Fahrenheit (°F)
                    // Rankine (°R)
                    // Kelvin (K)
                    // Percentage (%)    
                    retcode = select_from_menu(context,"Select unit: (primary value unit & sensor value unit) \r\n        " ,local_param_index, local_param_member_index, parms_counter, "Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Percentage (%);Abort wizard\r\n        " , ref choice );
                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    switch(choice)
                        {
                            // Unit codes: Celsius 1001, Fahrenheit 1002, Rankine 1003, Kelvin
                            // 1000, percent 1342. Kelvin sits below Celsius, so the codes do not
                            // follow menu order.
                            case 0x01 :
                                sensor_units_code = 1001;
                                break;
                            case 0x02 :
                                sensor_units_code = 1002;
                                break;
                            case 0x03 :
                                sensor_units_code = 1003;
                                break;
                            case 0x04 :
                                sensor_units_code = 1000;
                                break;
                            case 0x05 :
                                // 1342 is also the percent code in the millivolt and resistance
                                // unit menus. All three paths therefore give a percent entry the
                                // same ±10 offset range.
                                sensor_units_code = 1342;
                                break;
                            default:
                                cancelled = 1;
                                break;
                        }
                        // The sensor-type menu appears only if a unit was chosen.
                        if(cancelled == 0)
                        {
                            // The choice of RTD or thermocouple decides which of the two following
                            // branches collects the sensor details.
                            retcode = select_from_menu(context,"Select type of sensor:\r\n        " ,local_param_index, local_param_member_index, parms_counter, "Resistance temperature detector (RTD);Thermocouple (TC);Abort wizard\r\n        " , ref choice );
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            switch(choice)
                            {
                                case 0x01 :
                                    sensor_connection_DB440 = 1; break;
                                case 0x02 :
                                    sensor_connection_DB440 = 2; break;
                                default:
                                    cancelled = 1;
                                    break;
                            }
                        }
                    // If the unit or sensor-type menu cancelled, sensor_connection_DB440 is still
                    // 0. In that case neither the RTD nor the thermocouple branch runs.
                    if(sensor_connection_DB440 == 1)
                    {
                        // Only a block whose transducer number is exactly 1 gets the three-way
                        // connection menu.
                        if(transducer_number == 0x01)
                        {
                            // Only sensor 1's block offers 4-wire. The caution that follows asks
                            // the user to keep sensor 2 free of RTD and resistive sensor types.
                            retcode = select_from_menu(context,"Select type of sensor connection:\r\n        " ,local_param_index, local_param_member_index, parms_counter, "2-wire;3-wire;4-wire;Abort wizard\r\n        " , ref choice );
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // 2 = 2-wire; 3 = 3-wire; 4 = 4-wire
                            switch(choice)
                            {
                                // The connection code equals the number of wires: 2-wire gives 2,
                                // 3-wire gives 3, 4-wire gives 4.
                                case 0x01 :
                                    sensor_connection = 2; break;
                                case 0x02 :
                                    sensor_connection = 3; break;
                                case 0x03 :
                                    sensor_connection = 4; break;
                                default:
                                    cancelled = 1;
                                    break;
                            }
                            // The caution appears only for 4-wire, and only if the menu did not
                            // cancel.
                            if(sensor_connection == 4 && cancelled == 0)
                            {
                                retcode = get_acknowledgement(context,"\r\n        \r\n         CAUTION:\r\n        You have selected a 4-wire connection at sensor 1 terminals.\r\n        Please check if there is no RTD- or resistive sensor type used as sensor 2.\r\n        \r\n        "  ,method_params, param_info_list, parms_counter);
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            }
                        }
                        else
                        {
                            // Sensor 2's block gets no 4-wire choice. The caution asks the user to
                            // make sure sensor 1 is not wired 4-wire.
                            retcode = select_from_menu(context,"Select type of sensor connection:\r\n        " ,local_param_index, local_param_member_index, parms_counter, "2-wire;3-wire;Abort wizard\r\n        " , ref choice );
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            switch(choice)
                            {
                                // Only 2 and 3 can be chosen here. The third entry, Abort wizard,
                                // falls to default.
                                case 0x01 :
                                    sensor_connection = 2; break;
                                case 0x02 :
                                    sensor_connection = 3; break;
                                default:
                                    cancelled = 1;
                                    break;
                            }
                            retcode = get_acknowledgement(context,"\r\n        \r\n         CAUTION:\r\n        You have selected a RTD type as sensor 2.\r\n        Please check if there is no 4-wire connection used on sensor 1 terminals.\r\n        \r\n        "  ,method_params, param_info_list, parms_counter);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        }
                        // The compensation prompt is skipped for 3-wire and 4-wire, so
                        // two_wire_comp keeps 0.
                        if(cancelled == 0 && sensor_connection == 2)
                        {
                            // 2-wire RTD/Ohm specific user input request
                            // 0 - 30 Ohm
                            do
                            {
                                // The value is edited as the local two_wire_comp. It reaches the
                                // device only at download, through SENSOR_RTD_WIRE_COMP.
                                retcode = edit_local_value(context,"Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):\r\n        " ,method_params, method_params,parms_counter,"two_wire_comp",ref two_wire_comp );
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                // The accepted range is 0 to 30 Ohm with both ends included. The
                                // lower bound is -1e-10, so an entry of exactly 0 passes. The
                                // prompt repeats until the value fits.
                                if(two_wire_comp < (-1e-10f) || two_wire_comp > (30f))
                                {
                                    retcode = get_acknowledgement(context,"\r\n        Error:\r\n        Input out of valid range (Min: 0.00, Max: 30.00). Try again!\r\n        " ,method_params, param_info_list, parms_counter);
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                }
                            }
                            while(two_wire_comp < (-1e-10f) || two_wire_comp > (30f));
                        }

                        // The RTD type menu runs only if nothing earlier in the RTD branch
                        // cancelled.
                        if(cancelled == 0)
                        {
                            // Menu position does not follow code order: entry 9, Pt100 JIS, maps
                            // to 129. A new or reordered menu entry must be matched by hand in the
                            // switch below.
                            retcode = select_from_menu(context,"\r\n        Select type of RTD:\r\n        " ,local_param_index, local_param_member_index, parms_counter, 
                                "Pt100 IEC;Pt200 IEC;Pt500 IEC;Pt1000 IEC;Pt50 GOST;Pt100 GOST;Cu50 GOST;Cu100 GOST;Pt100 JIS;Pt100 SAMA;Ni100 DIN;Ni1000 DIN;Ni120 Edison;Cu10 Edison;RTD- Callendar Van Dusen (Platin);RTD- Polynomial Nickel;RTD- Polynomial Copper;Abort wizard\r\n        " , ref choice );
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // The 17 sensor entries map to the SENSOR_TYPE codes below. Entry 18,
                            // Abort wizard, and any other value fall to default.
                            switch(choice)
                            {
                                case 0x01 :
                                    // Entry 1 gives 128, the same as the start value of
                                    // type_of_thermocouple_DB438.
                                    type_of_thermocouple_DB438 = 128; break;
                                case 0x02 :
                                    type_of_thermocouple_DB438 = 130; break;
                                case 0x03 :
                                    type_of_thermocouple_DB438 = 131; break;
                                case 0x04 :
                                    type_of_thermocouple_DB438 = 148; break;
                                case 0x05 :
                                    // The GOST, SAMA and DIN entries and the three custom entries
                                    // use codes from 65520 to 65533, near the top of the ushort
                                    // range. type_of_thermocouple_DB438 has to stay an unsigned
                                    // type of at least 16 bits to hold them.
                                    type_of_thermocouple_DB438 = 65523; break;
                                case 0x06 :
                                    type_of_thermocouple_DB438 = 65524; break;
                                case 0x07 :
                                    type_of_thermocouple_DB438 = 65525; break;
                                case 0x08 :
                                    type_of_thermocouple_DB438 = 65526; break;
                                case 0x09 :
                                    type_of_thermocouple_DB438 = 129; break;
                                case 0x0a :
                                    type_of_thermocouple_DB438 = 65522; break;
                                case 0x0b :
                                    type_of_thermocouple_DB438 = 65520; break;
                                case 0x0c :
                                    type_of_thermocouple_DB438 = 65521; break;
                                case 0x0d :
                                    type_of_thermocouple_DB438 = 132; break;
                                case 0x0e :
                                    type_of_thermocouple_DB438 = 133; break;
                                case 0x0f :
                                    // 65531, 65532 and 65533 are the codes that the branches below
                                    // test before asking for coefficients. Every other RTD code
                                    // needs no further input.
                                    type_of_thermocouple_DB438 = 65531; break;
                                case 0x10 :
                                    type_of_thermocouple_DB438 = 65532; break;
                                case 0x11 :
                                    type_of_thermocouple_DB438 = 65533; break;
                                default:
                                    cancelled = 1;
                                    break;
                            }
                        }
                                // set index value to SENSOR_TYPE 
                                // 128 = Pt100 IEC
                                // 130 = Pt200 IEC 
                                // 131 = Pt500 IEC 
                                // 148 = Pt1000 IEC
                                // 65523 = Pt50 GOST 
                                // 65524 = Pt100 GOST 
                                // 65525 = Cu50 GOST 
                                // 65526 = Cu100 GOST 
                                // 129 = Pt100 JIS
                                // 65522 = Pt100 SAMA 
                                // 65520 = Ni100 DIN 
                                // 65521 = Ni1000 DIN 
                                // 132 = Ni120 Edison 
                                // 133 = Cu10 Edison 
                                // 65531 = RTD- Callendar Van Dusen (Platin)
                                // 65532 = RTD- Polynomial Nickel
                                // 65533 = RTD- Polynomial Copper
                        // 65531 = If RTD-sensor type SENSOR_TYPE is Callendar-Van Dusen
                        if(type_of_thermocouple_DB438 == 65531)
                        {
                            // Both input forms end in the same R0, A, B, C. The coefficients are
                            // either entered directly or derived from Alpha, Delta and Beta.
                            retcode = select_from_menu(context,"Select coefficient type:\r\n        " ,local_param_index, local_param_member_index, parms_counter, "R0, A, B, C;R0, Alpha, Delta, Beta;Abort wizard\r\n        " , ref choice );
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // Choice 1 is the direct R0, A, B, C form, choice 2 the Alpha form,
                            // and choice 3 is Abort wizard.
                            switch(choice)
                            {
                                case 0x01 :

                                    // get the R0 coefficient
                                    do
                                    {
                                        // The R0 loop repeats until 40 ≤ R0 ≤ 1050. For example,
                                        // 1100 shows the range error and asks again, while 1050 is
                                        // accepted.
                                        retcode = edit_local_value(context,"\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        " ,method_params, method_params,parms_counter,"cal_van_dusen_R0",ref local_variable_callendar_R0 );
                                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        // R0 is held to 40–1050 Ohm with both ends allowed. The
                                        // same limit applies in the copper and nickel branches.
                                        if(local_variable_callendar_R0 < (40f) || local_variable_callendar_R0 > (1050f))
                                        {
                                            retcode = get_acknowledgement(context,"\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        " ,method_params, param_info_list, parms_counter);
                                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        }
                                    }
                                    while(local_variable_callendar_R0 < (40f) || local_variable_callendar_R0 > (1050f));
                                    // get the A coefficient
                                    retcode = edit_local_value(context,"\r\n        Enter Callendar Van Dusen coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        " ,method_params, method_params, parms_counter,"cal_van_dusen_A",ref local_variable_callendar_A );
                                    // The A entry just read has no range check, so any value is
                                    // accepted, zero included.
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    // get the B coefficient
                                    do
                                    {
                                        retcode = edit_local_value(context,"\r\n        Enter Callendar Van Dusen coefficient B:\r\n         (do not enter zero):\r\n        " ,method_params, method_params,parms_counter,"cal_van_dusen_B",ref local_variable_callendar_B );
                                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        // B must be non-zero. An exact float zero is refused and
                                        // the prompt repeats.
                                        if(local_variable_callendar_B == (0f))
                                        {
                                            // A zero B is acknowledged as invalid and the loop
                                            // asks again. Any non-zero value, however small, ends
                                            // the loop.
                                            retcode = get_acknowledgement(context,"\r\n        Error:\r\n        Input invalid! Try again!\r\n        " ,method_params, param_info_list, parms_counter);
                                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        }
                                    }
                                    while(local_variable_callendar_B == (0f));
                                    // get the C coefficient
                                    retcode = edit_local_value(context,"\r\n        Enter Callendar Van Dusen coefficient C:\r\n        " ,method_params, method_params, parms_counter,"cal_van_dusen_C",ref local_variable_callendar_C );
                                    // C, like A, is accepted as entered, zero included.
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    break;
                                case 0x02 :
                                    // get the R0 coefficient
                                    do
                                    {
                                        // The same R0 prompt and 40 to 1050 Ohm check as in the
                                        // direct form, writing to the same variable.
                                        retcode = edit_local_value(context,"\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        " ,method_params, method_params,parms_counter,"cal_van_dusen_R0",ref local_variable_callendar_R0 );
                                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        if(local_variable_callendar_R0 < (40f) || local_variable_callendar_R0 > (1050f))
                                        {
                                            retcode = get_acknowledgement(context,"\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        " ,method_params, param_info_list, parms_counter);
                                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        }
                                    }
                                    while(local_variable_callendar_R0 < (40f) || local_variable_callendar_R0 > (1050f));
                                    // Alpha is stored in local_variable_nickel_A, Delta in
                                    // local_variable_copper_A and Beta in local_variable_nickel_B.
                                    // The nickel and copper branches never run in the same pass,
                                    // because type_of_thermocouple_DB438 holds a single RTD code,
                                    // so these variables are free here. Keep that in mind before
                                    // reusing them anywhere else.
                                    retcode = edit_local_value(context,"Enter coefficient Alpha:\r\n        (To enter the coefficients you can use the scientific notation e.g. '3.85E-03'.)\r\n        " ,method_params, method_params, parms_counter,"flAlpha",ref local_variable_nickel_A );
                                    // Alpha has no range check. A zero Alpha makes A, B and C all
                                    // zero in the conversion below, because each formula
                                    // multiplies by Alpha.
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    // Delta is not checked either. With Delta 0 the conversion
                                    // gives A equal to Alpha and B equal to 0.
                                    retcode = edit_local_value(context,"\r\n        Enter coefficient Delta:\r\n        " ,method_params, method_params, parms_counter,"flDelta",ref local_variable_copper_A );
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    do
                                    {
                                        retcode = edit_local_value(context,"\r\n        Enter coefficient Beta: (do not enter zero)\r\n        " ,method_params, method_params,parms_counter,"flBeta",ref local_variable_nickel_B );
                                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        // Beta must be non-zero, which keeps the derived C
                                        // non-zero as well.
                                        if(local_variable_nickel_B == (0f))
                                        {
                                            retcode = get_acknowledgement(context,"\r\n        You entered an invalid value (you entered zero)\r\n        " ,method_params, param_info_list, parms_counter);
                                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        }
                                    }
                                    while(local_variable_nickel_B == (0f));
                                    // Transform here alpha, delta, beta into A, B, C (Callendar) Coefficients
                                    // Callendar A = Alpha + Alpha * (Delta/100)
                                    // Callendar B =  -Alpha * (Delta/10000)
                                    // Callendar C = -Alpha * (Beta/100000000)
                                    local_variable_callendar_A = local_variable_nickel_A + local_variable_nickel_A * local_variable_copper_A / (100f);
                                    // Worked example: with Alpha 3.85E-03 and Delta 1.4999, the
                                    // line above gives A = 0.00385 + 0.00385 × 1.4999 / 100 ≈
                                    // 3.9077E-03. This line gives B = -0.00385 × 1.4999 / 10000 ≈
                                    // -5.775E-07.
                                    local_variable_callendar_B = -local_variable_nickel_A * local_variable_copper_A / (10000f);
                                    // Continuing the example with Beta 0.10863: C = -0.00385 ×
                                    // 0.10863 / 100000000 ≈ -4.18E-12. Because Beta is non-zero, C
                                    // is non-zero whenever Alpha is.
                                    local_variable_callendar_C = -local_variable_nickel_A * local_variable_nickel_B / (100000000f);
                                    break;
                                case 0x03 :
                                    cancelled = 1;
                                    break;
                            }
                            // The range prompts and all CVD writes happen only if a coefficient
                            // form was chosen.
                            if(cancelled == 0)
                            {
                                // get the minimum measurment range value
                                retcode = edit_local_value(context,"\r\n        Enter measurement range minimum value:\r\n        " ,method_params, method_params, parms_counter,"meas_range_minimum",ref measurement_range_min );
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                // get the maximum measurement range value
                                retcode = edit_local_value(context,"\r\n        Enter measurement range maximum value:\r\n        " ,method_params, method_params, parms_counter,"meas_range_maximum",ref measurement_range_max );
                                // Both range values are taken as entered, without limits.
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                // When the Alpha form was used, A, B and C shown here are the
                                // derived values, not the entries.
                                retcode = display_message(context,"\r\n        You have entered following Callendar- Van Dusen data:\r\n        \r\n        Resistance R0:                     " + 
                        __ddc__ToString(local_variable_callendar_R0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(local_variable_callendar_A, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(local_variable_callendar_B, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(local_variable_callendar_C, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(measurement_range_max, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(measurement_range_min, "") + "\r\n        " ,method_params, param_info_list, parms_counter);
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                // Write data to the device variables
                                // R0
                                local_param_index[0] = __ddc__item_id(eUsedItems._SENSOR_RTD_CVD_R0_);
                                local_param_member_index[0] = 0;
                                // put_float_value stages the value in the method's working copy.
                                // It reaches the device only through send_all_values after the
                                // user agrees to download. On cancel, discard_on_exit drops it.
                                // That is why the coefficients can be written here, before the
                                // download question.
                                retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], local_variable_callendar_R0);
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                // A
                                local_param_index[0] = __ddc__item_id(eUsedItems._SENSOR_RTD_CVD_A_);
                                // The six CVD values are staged in the order R0, A, B, C, range
                                // maximum, range minimum. Each goes into its own SENSOR_RTD_CVD
                                // item.
                                local_param_member_index[0] = 0;
                                retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], local_variable_callendar_A);
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                // B
                                local_param_index[0] = __ddc__item_id(eUsedItems._SENSOR_RTD_CVD_B_);
                                local_param_member_index[0] = 0;
                                retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], local_variable_callendar_B);
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                // C
                                local_param_index[0] = __ddc__item_id(eUsedItems._SENSOR_RTD_CVD_C_);
                                local_param_member_index[0] = 0;
                                retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], local_variable_callendar_C);
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                // measurement range maximum
                                local_param_index[0] = __ddc__item_id(eUsedItems._SENSOR_RTD_CVD_RANGE_MAX_);
                                local_param_member_index[0] = 0;
                                retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], measurement_range_max);
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                // measurement range minimum
                                local_param_index[0] = __ddc__item_id(eUsedItems._SENSOR_RTD_CVD_RANGE_MIN_);
                                local_param_member_index[0] = 0;
                                retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], measurement_range_min);
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                // Show Acknowledgement at the end of the local value / write procedure
                                retcode = get_acknowledgement(context,"\r\n        All Callendar Van Dusen coefficients are set.\r\n        " ,method_params, param_info_list, parms_counter);
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            }
                        }
                        // 65533                   RTD- Polynomial Copper
                        else if(type_of_thermocouple_DB438 == 65533)
                        {
                            // get the R0 coefficient
                            do
                            {
                                // The same 40 to 1050 Ohm rule for R0 as in the Callendar-Van
                                // Dusen branch, held here in local_variable_copper_R0.
                                retcode = edit_local_value(context,"\r\n        Enter polynomial copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        " ,method_params, method_params,parms_counter,"poly_copper_R0",ref local_variable_copper_R0 );
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                if(local_variable_copper_R0 < (40f) || local_variable_copper_R0 > (1050f))
                                {
                                    retcode = get_acknowledgement(context,"\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        " ,method_params, param_info_list, parms_counter);
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                }
                            }
                            while(local_variable_copper_R0 < (40f) || local_variable_copper_R0 > (1050f));

                            // get the A coefficient
                            retcode = edit_local_value(context,"\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        " ,method_params, method_params, parms_counter,"poly_copper_A",ref local_variable_copper_A );
                            // A is taken as entered, as in the Callendar-Van Dusen direct form.
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // get the B coefficient
                            do
                            {
                                retcode = edit_local_value(context,"\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        " ,method_params, method_params,parms_counter,"poly_copper_B",ref local_variable_copper_B );
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                // Only an exact 0 is refused for B, and the prompt repeats until a
                                // different value is entered.
                                if(local_variable_copper_B == (0f))
                                {
                                    retcode = get_acknowledgement(context,"\r\n        Error:\r\n        Input invalid! Try again!\r\n        " ,method_params, param_info_list, parms_counter);
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                }
                            }
                            while(local_variable_copper_B == (0f));
                            // get the C coefficient
                            retcode = edit_local_value(context,"\r\n        Enter coefficient C:\r\n        " ,method_params, method_params, parms_counter,"poly_copper_C",ref local_variable_copper_C );
                            // C is accepted without a check.
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // get the minimum measurment range value
                            retcode = edit_local_value(context,"\r\n        Enter measurement range minimum value:\r\n        " ,method_params, method_params, parms_counter,"meas_range_minimum",ref measurement_range_min );
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // get the maximum measurement range value
                            retcode = edit_local_value(context,"\r\n        Enter measurement range maximum value:\r\n        " ,method_params, method_params, parms_counter,"meas_range_maximum",ref measurement_range_max );
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            retcode = display_message(context,"\r\n        You have entered following \"RTD- Polynom Copper\":\r\n        \r\n        Resistance R0:                     " + 
                        __ddc__ToString(local_variable_copper_R0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(local_variable_copper_A, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(local_variable_copper_B, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(local_variable_copper_C, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(measurement_range_max, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(measurement_range_min, "") + "\r\n        " ,method_params, param_info_list, parms_counter);
                            // The summary lists the copper values and range just entered before
                            // any of them is staged.
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // Write data to the device variables

                            local_param_index[0] = __ddc__item_id(eUsedItems._SENSOR_RTD_POLY_COPPER_R0_);
                            local_param_member_index[0] = 0;
                            // R0, A, B and C go to the SENSOR_RTD_POLY_COPPER items, followed by
                            // the range maximum and then the minimum.
                            retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], local_variable_copper_R0);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            local_param_index[0] = __ddc__item_id(eUsedItems._SENSOR_RTD_POLY_COPPER_A_);
                            local_param_member_index[0] = 0;
                            retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], local_variable_copper_A);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            local_param_index[0] = __ddc__item_id(eUsedItems._SENSOR_RTD_POLY_COPPER_B_);
                            local_param_member_index[0] = 0;
                            retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], local_variable_copper_B);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            local_param_index[0] = __ddc__item_id(eUsedItems._SENSOR_RTD_POLY_COPPER_C_);
                            local_param_member_index[0] = 0;
                            retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], local_variable_copper_C);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            local_param_index[0] = __ddc__item_id(eUsedItems._RESISTANCE_SENSOR_D_VALUE_);
                            local_param_member_index[0] = 0;
                            // The copper branch stores the range maximum in
                            // RESISTANCE_SENSOR_D_VALUE and the minimum in
                            // RESISTANCE_SENIOR_D_VALUE_1, not in the CVD range items.
                            retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], measurement_range_max);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            local_param_index[0] = __ddc__item_id(eUsedItems._RESISTANCE_SENIOR_D_VALUE_1_);
                            local_param_member_index[0] = 0;
                            retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], measurement_range_min);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // Show Acknowledgement at the end of the local value / write procedure
                            retcode = get_acknowledgement(context,"All \"Polynom Copper\" data is set.\r\n        \r\n        " ,method_params, param_info_list, parms_counter);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        }
                        // 65532                   RTD- Polynomial Nickel
                        else if(type_of_thermocouple_DB438 == 65532)
                        {
                            // get the R0 coefficient
                            do
                            {
                                // The same R0 rule as the other two coefficient branches, held
                                // here in local_variable_nickel_R0.
                                retcode = edit_local_value(context,"\r\n        Enter polynomial nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        " ,method_params, method_params,parms_counter,"poly_nickel_R0",ref local_variable_nickel_R0 );
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                if(local_variable_nickel_R0 < (40f) || local_variable_nickel_R0 > (1050f))
                                {
                                    retcode = get_acknowledgement(context,"\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        " ,method_params, param_info_list, parms_counter);
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                }
                            }
                            while(local_variable_nickel_R0 < (40f) || local_variable_nickel_R0 > (1050f));
                            // get the A coefficient
                            retcode = edit_local_value(context,"\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        " ,method_params, method_params, parms_counter,"poly_nickel_A",ref local_variable_nickel_A );
                            // In this branch A and C are accepted as entered, and only R0 and B
                            // are checked.
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // get the B coefficient
                            do
                            {
                                retcode = edit_local_value(context,"\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        " ,method_params, method_params,parms_counter,"poly_nickel_B",ref local_variable_nickel_B );
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                // B is held non-zero by the same kind of loop as in the copper
                                // branch.
                                if(local_variable_nickel_B == (0f))
                                {
                                    retcode = get_acknowledgement(context,"\r\n        Error:\r\n        Input invalid! Try again!\r\n        " ,method_params, param_info_list, parms_counter);
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                }
                            }
                            while(local_variable_nickel_B == (0f));
                            // get the C coefficient
                            retcode = edit_local_value(context,"\r\n        Enter coefficient C:\r\n        " ,method_params, method_params, parms_counter,"poly_nickel_C",ref local_variable_nickel_C );
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // get the minimum measurment range value
                            retcode = edit_local_value(context,"\r\n        Enter measurement range minimum value:\r\n        " ,method_params, method_params, parms_counter,"meas_range_minimum",ref measurement_range_min );
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // get the maximum measurement range value
                            retcode = edit_local_value(context,"\r\n        Enter measurement range maximum value:\r\n        " ,method_params, method_params, parms_counter,"meas_range_maximum",ref measurement_range_max );
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // The summary shows the nickel values and range before they are
                            // staged.
                            retcode = display_message(context,"\r\n        You have entered following \"RTD- Polynom Nickel\":\r\n        \r\n        Resistance R0:                     " + 
                        __ddc__ToString(local_variable_nickel_R0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(local_variable_nickel_A, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(local_variable_nickel_B, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(local_variable_nickel_C, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(measurement_range_max, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(measurement_range_min, "") + "\r\n        " ,method_params, param_info_list, parms_counter);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // Write data to the device variables
                            local_param_index[0] = __ddc__item_id(eUsedItems._SENSOR_RTD_POLY_COPPER_R0_);
                            local_param_member_index[0] = 0;
                            // The nickel values are staged in the same order as the copper values:
                            // R0, A, B, C, range maximum, range minimum.
                            retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], local_variable_nickel_R0);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            local_param_index[0] = __ddc__item_id(eUsedItems._SENSOR_RTD_POLY_COPPER_A_);
                            local_param_member_index[0] = 0;
                            retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], local_variable_nickel_A);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            local_param_index[0] = __ddc__item_id(eUsedItems._SENSOR_RTD_POLY_COPPER_B_);
                            local_param_member_index[0] = 0;
                            retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], local_variable_nickel_B);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            local_param_index[0] = __ddc__item_id(eUsedItems._SENSOR_RTD_POLY_COPPER_C_);
                            local_param_member_index[0] = 0;
                            retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], local_variable_nickel_C);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            local_param_index[0] = __ddc__item_id(eUsedItems._RESISTANCE_SENSOR_D_VALUE_);
                            local_param_member_index[0] = 0;
                            retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], measurement_range_max);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            local_param_index[0] = __ddc__item_id(eUsedItems._RESISTANCE_SENIOR_D_VALUE_1_);
                            local_param_member_index[0] = 0;
                            retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], measurement_range_min);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // Show Acknowledgement at the end of the local value / write procedure
                            retcode = get_acknowledgement(context,"All \"RTD- Polynom Nickel\" data is set.\r\n        \r\n        " ,method_params, param_info_list, parms_counter);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        }
                    }
                    else if(sensor_connection_DB440 == 2)
                    {
                        // Thermocouple codes do not follow menu order: entry 8, type L, maps to
                        // 143. The switch must track the menu text entry by entry.
                        retcode = select_from_menu(context,"Choose type of thermocouple:\r\n        " ,local_param_index, local_param_member_index, parms_counter, "Thermocouple type A;Thermocouple type B;Thermocouple type C;Thermocouple type D;Thermocouple type E;Thermocouple type J;Thermocouple type K;Thermocouple type L;Thermocouple type N;Thermocouple type R;Thermocouple type S;Thermocouple type T;Thermocouple type U;Abort wizard\r\n        " , ref choice );
                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        // The 13 thermocouple types map to the codes below. Entry 14, Abort
                        // wizard, and any other value fall to default.
                        switch(choice)
                        {
                            case 0x01 :
                                // Types A and D use 65534 and 65527. The other eleven types use
                                // codes from 134 to 144.
                                type_of_thermocouple_DB438 = 65534; break;
                            case 0x02 :
                                type_of_thermocouple_DB438 = 134; break;
                            case 0x03 :
                                type_of_thermocouple_DB438 = 135; break;
                            case 0x04 :
                                type_of_thermocouple_DB438 = 65527; break;
                            case 0x05 :
                                type_of_thermocouple_DB438 = 136; break;
                            case 0x06 :
                                type_of_thermocouple_DB438 = 137; break;
                            case 0x07 :
                                type_of_thermocouple_DB438 = 138; break;
                            case 0x08 :
                                type_of_thermocouple_DB438 = 143; break;
                            case 0x09 :
                                type_of_thermocouple_DB438 = 139; break;
                            case 0x0a :
                                type_of_thermocouple_DB438 = 140; break;
                            case 0x0b :
                                type_of_thermocouple_DB438 = 141; break;
                            case 0x0c :
                                type_of_thermocouple_DB438 = 142; break;
                            case 0x0d :
                                type_of_thermocouple_DB438 = 144; break;
                            default:
                                cancelled = 1;
                                break;
                        }
                    }

                    // set index value to SENSOR_TYPE 
                    // 65534 = Thermocouple type A 
                    // 134 = Thermocouple type B 
                    // 135 = Thermocouple type C 
                    // 65527 = Thermocouple type D 
                    // 136 = Thermocouple type E 
                    // 137 = Thermocouple type J 
                    // 138 = Thermocouple type K 
                    // 143 = Thermocouple type L 
                    // 139 = Thermocouple type N 
                    // 140 = Thermocouple type R 
                    // 141 = Thermocouple type S 
                    // 142 = Thermocouple type T 
                    // 144 = Thermocouple type U 
                }
                else if(measurement_type == 2 && cancelled == 0)
                {
                    // Set Sensor Unit to mV
                    type_of_thermocouple_DB438 = 103;
                    // For millivolt, SENSOR_TYPE is fixed at 103 before the menu. The menu picks
                    // only the unit: 1243 for mV, or 1342 for %.
                    retcode = select_from_menu(context,"Select unit:\r\n        " ,local_param_index, local_param_member_index, parms_counter, "Millivolt (mV);Percentage (%);Abort wizard\r\n        " , ref choice );
                    // Choosing Abort here still leaves 103 in type_of_thermocouple_DB438.
                    // cancelled then skips the download block, so that code is never staged.
                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    switch(choice)
                    {
                        case 0x01 :
                            sensor_units_code = 1243;
                            break;
                        case 0x02 :
                            sensor_units_code = 1342;
                            break;
                        case 0x03 :
                            cancelled = 1;
                            break;
                    }
                }
                else if(measurement_type == 3 && cancelled == 0)
                {

                    // Set Sensor Unit to OHM
                    retcode = select_from_menu(context,"Select unit:\r\n        " ,local_param_index, local_param_member_index, parms_counter, "Resistance (Ohm);Percentage (%);Abort wizard\r\n        " , ref choice );
                    // The resistance path picks its unit first, then the span, then the wiring.
                    // Each step runs only if the previous one did not cancel.
                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    switch(choice)
                    {
                        case 0x01 :
                            // 1281 is the Ohm code. Percent again uses 1342.
                            sensor_units_code = 1281;
                            break;
                        case 0x02 :
                            sensor_units_code = 1342;
                            break;
                        case 0x03 :
                            cancelled = 1;
                            break;
                    }
                    if(cancelled == 0)
                    {
                        // The chosen span sets SENSOR_TYPE: 104 for 10–400 Ohm, 65528 for 10–2000
                        // Ohm.
                        retcode = select_from_menu(context,"Select range of measurement:\r\n        " ,local_param_index, local_param_member_index, parms_counter, "10 -  400 Ohm;10 - 2000 Ohm;Abort wizard\r\n        " , ref choice );
                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );

                        switch(choice)
                        {
                            case 0x01 :
                                type_of_thermocouple_DB438 = 104;
                                break;
                            case 0x02 :
                                type_of_thermocouple_DB438 = 65528;
                                break;
                            case 0x03 :
                                cancelled = 1;
                                break;
                        }
                    }
                    if(cancelled == 0)
                    {

                        // set SENSOR_RTD_CONNECT
                        // set SENSOR_RTD_WIRE_COMP
                        if(transducer_number == 0x01)
                        {
                            // The same three-way connection menu and codes as in the RTD branch
                            // for transducer 1.
                            retcode = select_from_menu(context,"Select type of sensor connection:\r\n        " ,local_param_index, local_param_member_index, parms_counter, "2-wire;3-wire;4-wire;Abort wizard\r\n        " , ref choice );
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );

                            switch(choice)
                            {
                                case 0x01 :
                                    sensor_connection = 2; break;
                                case 0x02 :
                                    sensor_connection = 3; break;
                                case 0x03 :
                                    sensor_connection = 4; break;
                                default:
                                    cancelled = 1;
                                    break;

                            }
                            
                            if(sensor_connection == 4 && cancelled == 0)
                            {
                                retcode = get_acknowledgement(context,"\r\n        \r\n         CAUTION:\r\n        You have selected a 4-wire connection at sensor 1 terminals.\r\n        Please check if there is no RTD- or resistive sensor type used as sensor 2.\r\n        \r\n        "  ,method_params, param_info_list, parms_counter);
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            }
                        }
                        else
                        {
                            // Sensor 2's resistance path likewise offers only 2-wire and 3-wire.
                            retcode = select_from_menu(context,"Select type of sensor connection:\r\n        " ,local_param_index, local_param_member_index, parms_counter, "2-wire;3-wire;Abort wizard\r\n        " , ref choice );
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            switch(choice)
                            {
                                case 0x01 :
                                    sensor_connection = 2; break;
                                case 0x02 :
                                    sensor_connection = 3; break;
                                default:
                                    cancelled = 1;
                                    break;
                            }
                            if(cancelled == 0)
                            {
                                // This caution appears only after a 2-wire or 3-wire choice.
                                retcode = get_acknowledgement(context,"\r\n        \r\n         CAUTION:\r\n        You have selected a OHM sensor type on sensor 2 trminals.\r\n        Please check if there is no 4-wire connection used on sensor 1 terminals used."    ,method_params, param_info_list, parms_counter);
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            }

                        }
                        // This uses the same 0 to 30 Ohm compensation limit as the RTD path.
                        if(sensor_connection == 2)
                        {
                            do
                            {
                                // The compensation is edited into the same local two_wire_comp as
                                // in the RTD branch and checked against the same 0 to 30 range.
                                retcode = edit_local_value(context,"Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):\r\n        " ,method_params, method_params,parms_counter,"two_wire_comp",ref two_wire_comp );
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                if(two_wire_comp < (-1e-10f) || two_wire_comp > (30f))
                                {
                                    retcode = get_acknowledgement(context,"\r\n        Error:\r\n        Input out of valid range (Min: 0.00, Max: 30.00). Try again!\r\n        " ,method_params, param_info_list, parms_counter);
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                }
                            }
                            while(two_wire_comp < (-1e-10f) || two_wire_comp > (30f));
                        }
                    }
                }
                else if(measurement_type == 4 && cancelled == 0)
                    //No sensor
                    type_of_thermocouple_DB438 = 127;
                // Reached for every measurement type unless something cancelled. For No Sensor,
                // only the download question follows.
                if(cancelled == 0)
                {
                    // Without a sensor there is no unit for the offset range, so both the offset
                    // and the mains frequency prompts are skipped.
                    if(measurement_type != 4)
                    {
                        // get the UNITS as a string for displaying
                        units_status_code = sensor_units_code;
                        // The units enumeration lives in UNITS.UNITS_INDEX, the same item and
                        // member that is written at download.
                        units_item_id = __ddc__item_id(eUsedItems._UNITS_);
                        units_member_id = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                        // This turns the chosen units code into its label from the
                        // UNITS.UNITS_INDEX enumeration, only for the offset prompts below. The
                        // length 256 matches the size of units_string.
                        retcode = get_status_string(context,units_item_id, units_member_id, units_status_code, units_string, 256);
                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );

                        // Fahrenheit (1002) and Rankine (1003) use a degree of 1/1.8 kelvin. A ±10
                        // K offset span is therefore 10 × 1.8 = ±18 in those units. Every other
                        // unit, including Celsius, Kelvin, mV, Ohm and %, uses ±10.
                        if(sensor_units_code == 1003 || sensor_units_code == 1002)
                        {
                            min_temp =  -18;
                            max_temp =  18;
                        }
                        else
                        {
                            min_temp =  -10;
                            max_temp =  10;
                        }
                        // Worked example: with Fahrenheit (1002) the limits are -18 and 18, so 20
                        // shows the range error and asks again, while -18 is accepted. With Kelvin
                        // (1000) the limits are ±10, so 12 is refused.
                        do
                        {

                            // OFFSET is loaded into local_param_index, but the prompt edits the
                            // local offset value. OFFSET itself is written only in the download
                            // block.
                            local_param_index[0] = __ddc__item_id(eUsedItems._OFFSET_);
                            local_param_member_index[0] = 0;
                            retcode = edit_local_value(context,"Enter sensor offset (Min: " + 
                    __ddc__ToString(min_temp, "") + " Max: " + __ddc__ToString(max_temp, "") +   " " + __ddc__ToString(units_string, "") + "):\r\n        " ,method_params, method_params,parms_counter,"offset",ref global_variable_offsetValue );
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // Both bounds are inclusive: a value equal to min_temp or max_temp
                            // ends the loop.
                            if(global_variable_offsetValue < (min_temp) || global_variable_offsetValue > (max_temp))
                            {
                                retcode = get_acknowledgement(context,"\r\n        Error:\r\n        Input out of valid range (Min: " + 
                    __ddc__ToString(min_temp, "") + " Max: " + __ddc__ToString(max_temp, "") +   " " + __ddc__ToString(units_string, "") +"):\r\n         Try again!\r\n        " ,method_params, param_info_list, parms_counter);
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            }
                        }
                        while(global_variable_offsetValue < (min_temp) || global_variable_offsetValue > (max_temp));
                        // The mains frequency is edited on the SUPPLY_FREQUENCY device variable
                        // itself, like the threshold. The download block writes nothing for it.
                        local_param_index[0] = __ddc__item_id(eUsedItems._SUPPLY_FREQUENCY_);
                        local_param_member_index[0] = 0;
                        retcode = edit_device_value(context,"\r\n        Select your mains frequency:\r\n        " ,local_param_index, local_param_member_index, 1, local_param_index[0], local_param_member_index[0]  );
                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    }
                    // Answering No sets cancelled. The closing block then discards everything
                    // staged and reports that the device was not modified.
                    retcode = select_from_menu(context,"\r\n        All necessary data is collected. Would you like to download the data to the device?\r\n        " ,local_param_index, local_param_member_index, parms_counter, "Yes;No"  , ref choice );
                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    switch(choice)
                    {
                        case 0x01 :
                            // Yes is the only way to set download. No sets cancelled as well.
                            download = 1;
                            break;
                        case 0x02 :
                            download = 0;
                            cancelled = 1;
                            break;
                    }
                    // Every value in this block is staged with put_*_value and goes out in the
                    // single send_all_values call below. SENSOR_TYPE is written for every
                    // measurement type, the rest only when a sensor is measured.
                    if(download != 0)
                    {
                        // SENSOR_TYPE gets type_of_thermocouple_DB438 in every case, so No Sensor
                        // sends 127.
                        local_param_index[0] = __ddc__item_id(eUsedItems._SENSOR_TYPE_);
                        local_param_member_index[0] = 0;
                        retcode = put_unsigned_value(context,local_param_index[0], local_param_member_index[0], type_of_thermocouple_DB438);
                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        if(measurement_type != 4)
                        {
                            // write SENSOR_RTD_CONNECT
                            local_param_index[0] = __ddc__item_id(eUsedItems._SENSOR_RTD_CONNECT_);
                            local_param_member_index[0] = 0;
                            retcode = put_unsigned_value(context,local_param_index[0], local_param_member_index[0], sensor_connection);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // write PRIMARY_VALUE_UNITS_INDEX
                            primary_unit_ID = sensor_units_code;
                            // The unit is staged twice: this write goes to UNITS.UNITS_INDEX and
                            // the next to UNITS_LOCAL, both carrying sensor_units_code.
                            local_param_index[0] = __ddc__item_id(eUsedItems._UNITS_);
                            local_param_member_index[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                            retcode = put_unsigned_value(context,local_param_index[0], local_param_member_index[0], primary_unit_ID);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // write UNITS_LOCAL
                            local_param_index[0] = __ddc__item_id(eUsedItems._UNITS_LOCAL_);
                            local_param_member_index[0] = 0;
                            retcode = put_unsigned_value(context,local_param_index[0], local_param_member_index[0], sensor_units_code);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // write PRIMARY_VALUE_TYPE
                            local_param_index[0] = __ddc__item_id(eUsedItems._PRIMARY_VALUE_TYPE_);
                            local_param_member_index[0] = 0;
                            // PRIMARY_VALUE_TYPE gets one of 0, 1, 128, 192, 193, 220 or 222 from
                            // the primary value menu.
                            retcode = put_unsigned_value(context,local_param_index[0], local_param_member_index[0], primary_value_type_ID);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // write OFFSET
                            local_param_index[0] = __ddc__item_id(eUsedItems._OFFSET_);
                            local_param_member_index[0] = 0;
                            // This is the offset that passed the min_temp and max_temp check.
                            retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], global_variable_offsetValue);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // write two wire compensation
                            local_param_index[0] = __ddc__item_id(eUsedItems._SENSOR_RTD_WIRE_COMP_);
                            local_param_member_index[0] = 0;
                            retcode = put_float_value(context,local_param_index[0], local_param_member_index[0], two_wire_comp);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        }
                        retcode = display_message(context,"\r\n        Sending values...\r\n        " ,method_params, param_info_list, parms_counter);
                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        // send_all_values sends everything staged so far in one call. That
                        // includes the coefficient values staged earlier in the RTD branches, as
                        // well as the values staged just above.
                        retcode = send_all_values(context);
                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    }
                    // After a successful download cancelled is still 0 here. It can be 1 only if
                    // the user declined the download.
                    if(cancelled == 0)
                    {
                        // The return to auto is offered only when the wizard itself took the block
                        // out of service.
                        if(offerAutoMode != 0)
                        {
                            // Asked only when offerAutoMode is set, so a block found out of
                            // service at the start is left as it is.
                            retcode = select_from_menu(context,"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        " ,method_params, param_info_list, parms_counter, "Yes;No"  , ref choice );
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            switch(choice)
                            {
                                case 0x01 :
                                    retcode = display_message(context,"\r\n        Reading actual mode....\r\n        " ,method_params, param_info_list, parms_counter);
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    local_param_index[0] = __ddc__item_id(eUsedItems._MODE_BLK_);
                                    local_param_member_index[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    retcode = read_value(context,local_param_index[0], local_param_member_index[0] );
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    retcode = get_unsigned_value(context,local_param_index[0], local_param_member_index[0], ref mode);
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    mode &= 0xff;
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    // 0x08 is the auto value written to the target below. A block
                                    // already reading 0x08 skips the write and the poll.
                                    if(mode != 0x08)
                                    {
                                        //SET TARGET VALUE TO AUTO
                                        local_param_index[0] = __ddc__item_id(eUsedItems._MODE_BLK_);
                                        local_param_member_index[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                        // 0x08 is written to MODE_BLK.TARGET and sent at once with
                                        // send_value, separately from the earlier send_all_values.
                                        retcode = put_unsigned_value(context,local_param_index[0], local_param_member_index[0], 0x08);
                                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        retcode = display_message(context,"\r\n        Sending auto mode to device...\r\n        " ,method_params, param_info_list, parms_counter);
                                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        retcode = send_value(context,local_param_index[0], local_param_member_index[0] );
                                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        // Reset for this loop, which works like the out-of-service
                                        // poll but waits for 0x08.
                                        manTimeout = 0;
                                        // Poll device until actual mode changed to auto or the timeout is reached
                                        // this is very important, to wait for device finished the mode change
                                        // otherwise device can fail and later poll method can fail
                                        do
                                        {

                                            // The counter is raised before the read, as in the
                                            // other poll loops.
                                            manTimeout ++;
                                            local_param_index[0] = __ddc__item_id(eUsedItems._MODE_BLK_);
                                            local_param_member_index[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                            retcode = read_value(context,local_param_index[0], local_param_member_index[0] );
                                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                            retcode = get_unsigned_value(context,local_param_index[0], local_param_member_index[0], ref polled_mode);
                                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                            polled_mode &= 0xff;
                                            retcode = delayfor(context,1,"Checking device...\r\n        " ,method_params, param_info_list, parms_counter);
                                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        }
                                        while(polled_mode != 0x08 && manTimeout < 15);

                                        // This is the same 15-read limit as the out-of-service
                                        // poll. A timeout sets cancelled, which leads to the
                                        // "completed with errors" message.
                                        if(manTimeout == 15)
                                        {
                                            // The timeout sets cancelled. The check after this
                                            // switch turns that into the completed-with-errors
                                            // message.
                                            retcode = get_acknowledgement(context,"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort...." ,method_params, param_info_list, parms_counter);
                                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                            cancelled = 1;
                                        }
                                        else
                                        {
                                            retcode = get_acknowledgement(context,"Completed:\r\n        Block is set to auto mode.\r\n        " ,method_params, param_info_list, parms_counter);
                                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        }
                                    }
                                    else retcode = get_acknowledgement(context,"Completed:\r\n        Block was already in auto mode.\r\n        " ,method_params, param_info_list, parms_counter);
                                    break;
                                case 0x02 :
                                    cancelled = 1;
                                    break;
                            }
                        }
                        // cancelled is 0 here only if no auto offer was made, the block was
                        // already in auto, or the change to auto succeeded.
                        if(cancelled == 0)
                        {
                            retcode = get_acknowledgement(context,"------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        "  ,method_params, param_info_list, parms_counter);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        }
                        else
                        {
                            // Reaching this else means the settings have already gone out with
                            // send_all_values, because choosing No at download sets cancelled
                            // before this point. cancelled is cleared so the closing block below
                            // does not run its discard or show "No data within the device was
                            // modified". Both a failed return to auto and the user answering No to
                            // auto mode arrive here.
                            cancelled = 0;
                            retcode = get_acknowledgement(context,"------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        "  ,method_params, param_info_list, parms_counter);
                            if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        }
                    }
                }
                // This block runs after cancelling at any prompt, declining download, or an
                // out-of-service timeout. On these paths nothing has been sent with
                // send_all_values, so discard_on_exit drops every staged value.
                if(cancelled != 0)
                {
                    discard_on_exit(context);
                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    // This message appears on every path that reaches this block. Only after it is
                    // the auto mode offer made.
                    retcode = get_acknowledgement(context,"------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        "  ,method_params, param_info_list, parms_counter);
                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    // offerAutoMode is also set when the out-of-service poll timed out, so the offer to
                    // return to auto appears in that case too.
                    if(offerAutoMode != 0)
                    {
                        // The same auto mode sequence as after a successful download, run here
                        // after the staged values were discarded.
                        retcode = select_from_menu(context,"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        " ,method_params, param_info_list, parms_counter, "Yes;No"  , ref choice );
                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        switch(choice)
                        {
                            case 0x01 :
                                retcode = display_message(context,"\r\n        Reading actual mode....\r\n        " ,method_params, param_info_list, parms_counter);
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                // read actual block mode
                                local_param_index[0] = __ddc__item_id(eUsedItems._MODE_BLK_);
                                local_param_member_index[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                retcode = read_value(context,local_param_index[0], local_param_member_index[0] );
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                retcode = get_unsigned_value(context,local_param_index[0], local_param_member_index[0], ref mode);
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                mode &= 0xff;
                                if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                // A block already in auto skips the write and the poll and only
                                // shows an acknowledgement.
                                if(mode != 0x08)
                                {
                                    //SET TARGET VALUE TO AUTO
                                    local_param_index[0] = __ddc__item_id(eUsedItems._MODE_BLK_);
                                    local_param_member_index[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    // The auto target is sent at once with send_value, as in the
                                    // other mode changes.
                                    retcode = put_unsigned_value(context,local_param_index[0], local_param_member_index[0], 0x08);
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    retcode = display_message(context,"\r\n        Sending auto mode to device...\r\n        " ,method_params, param_info_list, parms_counter);
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    retcode = send_value(context,local_param_index[0], local_param_member_index[0] );
                                    if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    // The third poll loop in this method, with the same limit of
                                    // 15 reads.
                                    manTimeout = 0;
                                    // Poll device until actual mode changed to auto or the timeout is reached
                                    // this is very important, to wait for device finished the mode change
                                    // otherwise device can fail and later poll method can fail
                                    do
                                    {

                                        manTimeout ++;
                                        // read actual mode
                                        local_param_index[0] = __ddc__item_id(eUsedItems._MODE_BLK_);
                                        local_param_member_index[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        retcode = read_value(context,local_param_index[0], local_param_member_index[0] );
                                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        retcode = get_unsigned_value(context,local_param_index[0], local_param_member_index[0], ref polled_mode);
                                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        polled_mode &= 0xff;
                                        retcode = delayfor(context,1,"Checking device...\r\n        " ,method_params, param_info_list, parms_counter);
                                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    }
                                    while(polled_mode != 0x08 && manTimeout < 15);
                                    // A timeout here only shows the error. The try block ends
                                    // right after this switch.
                                    if(manTimeout == 15)
                                    {
                                        retcode = get_acknowledgement(context,"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort...." ,method_params, param_info_list, parms_counter);
                                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        cancelled = 1;
                                    }
                                    else
                                    {
                                        retcode = get_acknowledgement(context,"Completed:\r\n        Block is set to auto mode.\r\n        " ,method_params, param_info_list, parms_counter);
                                        if(retcode != 0)  method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    }
                                }
                                else retcode = get_acknowledgement(context,"Completed:\r\n        Block was already in auto mode.\r\n        " ,method_params, param_info_list, parms_counter);
                                break;
                            case 0x02 :
                                cancelled = 1;
                                break;
                        }
                    }
                }
            }
            catch(System.Threading.ThreadAbortException e_Abort)
            {
                // On .NET Framework a ThreadAbortException is raised again at the end of its catch
                // block unless Thread.ResetAbort is called. Resetting it lets finally run
                // TerminateMethod and then lets the check after finally report the abort as an
                // ordinary Exception.
                System.Threading.Thread.ResetAbort();
                // m_Aborting marks the abort for the check after finally. The error is then
                // emitted with the method's full name and the exception message.
                context.m_Aborting = true;

                // The emitted text joins the method's full name with the exception message.
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP:  " + e_Abort.Message);
            }
            catch(Exception e)
            {
                // Any other exception is handled the same way: the flag is set, the error is
                // emitted, and nothing is rethrown inside the catch.
                context.m_Aborting = true;

                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP:  " + e.Message);
            }
            finally
            {
                // Being in finally, this runs on every exit, including both catch paths, before
                // the abort is rethrown.
                context.TerminateMethod();
            }
            // Both catch blocks only record the failure and emit it. The throw comes after
            // TerminateMethod, so the caller sees the abort only once the method context has been
            // closed.
            if(context.m_Aborting == true) throw new Exception("Method Aborted !!!");
        }
        // region declarations
        private class eUsedItems
        {
            /// <summary>
            /// These are the item ids handed to __ddc__item_id for each parameter the wizard reads
            /// or writes. A wrong number addresses a different device parameter.
            /// </summary>
            public const int _MODE_BLK_ = 213;
            /// <summary>
            /// UNITS is read through its UNITS_INDEX member for the unit label and written through
            /// the same member at download.
            /// </summary>
            public const int _UNITS_ = 219;
            /// <summary>
            /// Read once at the start to learn whether this block serves sensor 1 or another
            /// sensor.
            /// </summary>
            public const int _SENSOR_TRANSDUCER_NUMBER_ = 677;
            /// <summary>
            /// Receives type_of_thermocouple_DB438 at download, for every measurement type.
            /// </summary>
            public const int _SENSOR_TYPE_ = 638;
            /// <summary>
            /// Receives sensor_connection, the wire count.
            /// </summary>
            public const int _SENSOR_RTD_CONNECT_ = 639;
            /// <summary>
            /// Receives primary_value_type_ID.
            /// </summary>
            public const int _PRIMARY_VALUE_TYPE_ = 629;
            /// <summary>
            /// Receives sensor_units_code.
            /// </summary>
            public const int _UNITS_LOCAL_ = 632;
            /// <summary>
            /// Receives the checked offset.
            /// </summary>
            public const int _OFFSET_ = 644;
            /// <summary>
            /// Receives two_wire_comp, which is 0 unless a 2-wire connection was chosen.
            /// </summary>
            public const int _SENSOR_RTD_WIRE_COMP_ = 645;
            /// <summary>
            /// Edited in place for the mains frequency and not written in the download block.
            /// </summary>
            public const int _SUPPLY_FREQUENCY_ = 649;
            /// <summary>
            /// These six ids take the Callendar-Van Dusen values. R0 has the highest id of the
            /// group, although it is written first.
            /// </summary>
            public const int _SENSOR_RTD_CVD_R0_ = 661;
            public const int _SENSOR_RTD_CVD_A_ = 658;
            public const int _SENSOR_RTD_CVD_B_ = 659;
            public const int _SENSOR_RTD_CVD_C_ = 660;
            public const int _SENSOR_RTD_CVD_RANGE_MAX_ = 662;
            public const int _SENSOR_RTD_CVD_RANGE_MIN_ = 663;
            /// <summary>
            /// R0, A, B and C from the polynomial RTD branches go to these four ids.
            /// </summary>
            public const int _SENSOR_RTD_POLY_COPPER_R0_ = 667;
            public const int _SENSOR_RTD_POLY_COPPER_A_ = 664;
            public const int _SENSOR_RTD_POLY_COPPER_B_ = 665;
            public const int _SENSOR_RTD_POLY_COPPER_C_ = 666;
            /// <summary>
            /// Range maximum of the polynomial branches. The next id takes the minimum.
            /// </summary>
            public const int _RESISTANCE_SENSOR_D_VALUE_ = 668;
            public const int _RESISTANCE_SENIOR_D_VALUE_1_ = 669;
            /// <summary>
            /// Edited in place when primary value type 222 is chosen.
            /// </summary>
            public const int _PV_DISTRIBUTED_VALUE_THRESHOLD_ = 633;
        }
        // endregion declarations
    }
}
