/*
 * Runs an interactive quick-setup wizard for a sensor transducer block. It reads the block number
 * and mode, can drive the block out of service, then asks for measurement type, primary value
 * type, unit, sensor, wiring, offset and mains frequency. Menu answers are mapped to device codes
 * held in locals. User-defined RTD coefficients are put into the cache as soon as they are
 * confirmed, and the rest is put only after the user agrees to download. One abort_wizard flag
 * gates the later stages and picks the closing path, while was_auto decides whether auto mode is
 * offered again.
 */
using System;
using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using System.Threading;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// Method: "METHOD_SENSOR_TRANS_QUICK_SETUP"
        /// Profile: "SENSOR_TRANSDUCER_2.0"
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD3_method_sensor_trans_quick_setup_cil_method_definition_attr
            (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // The method runs inside a try/catch/finally so that TerminateMethod always runs,
            // whether the wizard completes, the user aborts, or a host call fails.
            CProducerConsumer apClass = me;
            // Builds the per-run context from the computation object, the attribute index and the
            // online/offline index, tagged with the profile-qualified method name. Every host call
            // below takes this same context. It is declared before the try because the catch
            // handlers set its m_Aborting field and the finally block ends it through
            // TerminateMethod.
            CDDMethodContext context = new CDDMethodContext(apClass, attr, OnOffl,
                "SENSOR_TRANSDUCER_2.0." + "METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP");
            try
            {
                // menupos receives every menu answer and is also reused as the target for mode
                // reads of item 222, so it only means something right after the call that filled
                // it. select_from_menu reports a 1-based position, as each switch below shows; in
                // the Yes;No menus, 1 is Yes and 2 is No.
                byte menupos = 0;
                int rtn = 0;
                byte abort_wizard = 0;
                // i counts polls in the mode-change loops. It is reset to 0 before each loop and
                // incremented at the top of each pass, so it is 1 after the first pass and the
                // loop gives up once it reaches 15.
                short i = 0;
                byte was_auto = 0;
                UInt32 actual = 0;
                // iID and nID are one-element item and member lists that stay 0 for the whole run.
                // They are passed to prompts, messages and local edits that are tied to no device
                // variable; edit_local_value even receives iID for both lists.
                UInt32[] iID = new UInt32[1];
                UInt32[] nID = new UInt32[1];
                // usedItems and usedMembers are scratch slots. Each device access sets element 0
                // just before the call, and the same arrays are handed to menus and
                // edit_device_value as their item and member lists. Reading them without setting
                // them first picks up whatever the previous step left there.
                UInt32[] usedItems = new UInt32[1];
                UInt32[] usedMembers = new UInt32[1];
                // iidELEM and midELEM are used only for the get_status_string lookup of the unit
                // text, and hold item 228 with its UNITS_INDEX member.
                UInt32 iidELEM = 0;
                UInt32 midELEM = 0;
                // sensor_type (1 RTD, 2 thermocouple) and measurement_type (1 temperature, 2
                // millivolt, 3 resistance, 4 none) copy the menu positions directly. A value of 0
                // means the question was not answered, so the branches that test for a specific
                // value do not run.
                byte sensor_type = 0;
                byte measurement_type = 0;
                // write is set only by the download answer, and a nonzero value is the sole
                // condition for the puts and send_all_values near the end.
                byte write = 0;
                // iTemp_unit_index holds the unit code for every measurement type, not only
                // temperature. Its initial 1001 is the value the temperature menu gives Celsius,
                // and iUnit_index is only a copy made just before download.
                UInt16 iTemp_unit_index = 1001;
                UInt16 iUnit_index = 0;
                // pv_type keeps 0, the code the PV menus give their first entry, when the PV menu
                // is skipped. For a path that reaches the download this happens only for No
                // Measurement, where pv_type is never written.
                UInt16 pv_type = 0;
                // sensor_connection_type starts at 3, the value the 3-wire answer gives. The
                // thermocouple and millivolt paths ask no wiring question, so they download 3. A
                // wiring menu that aborts also leaves it at 3, because only those menus assign it.
                byte sensor_connection_type = 3;
                UInt32 type = 0;
                // sensor_selection_code starts at 128, the code the RTD menu gives Pt100 IEC. The
                // sensor paths replace it with their own code: the RTD or thermocouple menu, 103
                // for millivolt, the resistance range menu, or 127 for No Measurement.
                UInt16 sensor_selection_code = 128;
                // str receives the unit text from get_status_string, which is given the same
                // length, 256. It is then printed through __ddc__ToString in the offset prompt and
                // in its error message.
                SByte[] str = new SByte[256];
                // The offset limits are set just before the offset prompt, from the unit code.
                // new_offset_value keeps the last accepted entry and is the value put into item
                // 734.
                float new_offset_value_min = 0f;
                float new_offset_value_max = 0f;
                float new_offset_value = 0f;
                // frTwoWireCompensation is shared by the RTD and resistance wiring prompts. It is
                // put into item 735 at download for any measurement except No Measurement, so it
                // goes out as 0 unless a 2-wire connection was chosen.
                float frTwoWireCompensation = 0f;
                // frCalVan_A to frCalVan_C hold Callendar-Van Dusen coefficients, either typed in
                // directly or derived from frAlpha, frDelta and frBeta. frResistance_R0 is asked
                // for in both forms and is limited to 40 to 1050 ohm.
                float frCalVan_A = 0f;
                float frCalVan_B = 0f;
                float frCalVan_C = 0f;
                float frResistance_R0 = 0f;
                float frAlpha = 0f;
                float frBeta = 0f;
                float frDelta = 0f;
                // Copper and nickel polynomial coefficients have separate locals, but both sets
                // are put into the same items, 754 to 757.
                float frPolCopper_A = 0f;
                float frPolCopper_B = 0f;
                float frPolCopper_C = 0f;
                float frPolCopper_R0 = 0f;
                float frPolNickel_A = 0f;
                float frPolNickel_B = 0f;
                float frPolNickel_C = 0f;
                float frPolNickel_R0 = 0f;
                // frMeasRangeMin and frMeasRangeMax are shared by the three user-defined RTD
                // types. Only the type chosen asks for them. The Callendar-Van Dusen path puts
                // them into 752/753 and the polynomial paths into 758/759, maximum first in each
                // pair.
                float frMeasRangeMax = 0f;
                float frMeasRangeMin = 0f;
                // blocknumber is compared only with 1. Block 1 gets the sensor-1-first PV menu and
                // a 4-wire option; any other number gets the sensor-2-first PV menu and only 2- or
                // 3-wire.
                byte blocknumber = 0;
                iID[0] = 0;
                nID[0] = 0;
                was_auto = 0;
                abort_wizard = 0;
                iTemp_unit_index = 1001;
                pv_type = 0;
                sensor_selection_code = 128;
                sensor_connection_type = 3;
                new_offset_value = 0f;
                frTwoWireCompensation = 0f;

                // Read the block number first. Later menus depend on it: the primary value option
                // order and which wiring choices are offered both differ for block 1.
                usedItems[0] = __ddc__item_id(767);
                // Plain items are addressed with member id 0, while record items such as 222 and
                // 228 get their member id from __ddc__member_id.
                usedMembers[0] = 0;
                // Unlike the mode reads that follow, this get_unsigned_value call is not preceded
                // by read_value.
                rtn = get_unsigned_value(context, usedItems[0], usedMembers[0], ref blocknumber);
                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                // Every host call returns nonzero on failure. Each failure goes straight to
                // method_abort, so no later step runs on a partial result.
                rtn = get_acknowledgement(context, ("Welcome to the setup wizard. This wizard will guide you through the configuration process of the sensor transducer block " + __ddc__ToString(blocknumber, "") + "." + "\r\n        "), iID, nID, 0);
                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                usedItems[0] = __ddc__item_id(222);
                usedMembers[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                // read_value comes before get_unsigned_value here, as in every later mode read, so
                // the copy placed in menupos reflects the device at this moment.
                rtn = read_value(context, usedItems[0], usedMembers[0]);
                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                rtn = get_unsigned_value(context, usedItems[0], usedMembers[0], ref menupos);
                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                menupos &= 255;
                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                // A mode value of 128 means the block is already out of service, so the OOS
                // question is skipped. was_auto then stays 0, and the wizard never offers to
                // restore auto mode afterwards.
                if (menupos != 128)
                {
                    // The OOS answer overwrites menupos. 1 (Yes) switches the block and 2 (No)
                    // aborts, while a position matching neither case leaves both flags as they
                    // were.
                    rtn = select_from_menu(context, ("During the wizard execution the block should be in out of service mode." + "\r\n         " + "Would you like to set the block to out of service mode (OOS)?" + "\r\n         " + "Otherwise the wizard execution will be cancelled." + "\r\n        "), iID, nID, 0, "Yes;No", ref menupos);
                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                    switch (menupos)
                    {
                        case 1:
                            // The mode is read again after the user answers instead of reusing the
                            // earlier value. A block that reached 128 in the meantime is reported
                            // as already out of service, and no write is made.
                            rtn = display_message(context, ("\r\n        " + "Reading actual mode...." + "\r\n        "), iID, nID, 0);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            usedItems[0] = __ddc__item_id(222);
                            usedMembers[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                            rtn = read_value(context, usedItems[0], usedMembers[0]);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            rtn = get_unsigned_value(context, usedItems[0], usedMembers[0], ref menupos);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            menupos &= 255;
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            if (menupos != 128)
                            {
                                usedItems[0] = __ddc__item_id(222);
                                usedMembers[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                // Write TARGET first and then send only that member. The mode
                                // change has to reach the device before any configuration is
                                // written.
                                rtn = put_unsigned_value(context, usedItems[0], usedMembers[0], 128u);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                // The message is shown between the put and the send. The put only
                                // places 128 in TARGET, and send_value is the call that transmits
                                // it.
                                rtn = display_message(context, ("Sending OOS mode to device..." + "\r\n        "), iID, nID, 0);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                rtn = send_value(context, usedItems[0], usedMembers[0]);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                // Poll ACTUAL once per second, up to 15 times. The target write
                                // alone does not prove that the block has left service.
                                i = 0;
                                do
                                {
                                    // Example: if ACTUAL reads 128 on the third pass, i is 3 when
                                    // the loop stops and the else branch reports success. Each
                                    // pass waits through delayfor before the condition is tested.
                                    i++;
                                    usedItems[0] = __ddc__item_id(222);
                                    usedMembers[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    // read_value refreshes the cached member from the device on
                                    // every pass. Without it, get_unsigned_value would keep
                                    // returning the value from before the mode change.
                                    rtn = read_value(context, usedItems[0], usedMembers[0]);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                    rtn = get_unsigned_value(context, usedItems[0], usedMembers[0], ref actual);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                    // actual is masked to its low byte before the comparison, so
                                    // only its lowest 8 bits decide whether 128 has been reached.
                                    actual = (actual & 255);
                                    // delayfor waits one second here while showing its text. The
                                    // full wait is therefore bounded by roughly 15 seconds plus
                                    // the read time of each pass.
                                    rtn = delayfor(context, 1, ("Checking device..." + "\r\n        "), iID, nID, 0);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                }
                                while (actual != 128 && i < 15);
                                // i reaching 15 is treated as the timeout. The wizard then aborts
                                // and all pending changes are discarded at the end.
                                if (i == 15)
                                {
                                    rtn = get_acknowledgement(context, (("Error:" + "\r\n        ") + "Block does not change to out of service mode." + "\r\n        " + "Routine will abort...."), iID, nID, 0);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                    // A timeout only sets abort_wizard. The statement after this
                                    // if still sets was_auto, so the closing abort path offers to
                                    // restore auto mode even though the switch to OOS did not
                                    // complete.
                                    abort_wizard = 1;
                                }
                                else
                                {
                                    rtn = get_acknowledgement(context, (("Completed:" + "\r\n        ") + "Block is set to out of service mode." + "\r\n        "), iID, nID, 0);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                }
                            }
                            else
                            {
                                // When the re-read already shows 128, nothing is put or sent, yet
                                // was_auto is still set below.
                                rtn = get_acknowledgement(context, (("Completed:" + "\r\n        ") + "Block was already in out of service mode." + "\r\n        "), iID, nID, 0);
                            }
                            // was_auto is set whenever the user agreed to OOS, including when the
                            // block was already out of service. Both closing paths then offer to
                            // switch back to auto mode (8).
                            was_auto = 1;
                            break;
                        // Declining OOS aborts the wizard. Configuration is never written while
                        // the block may still be in service.
                        case 2:
                            // Declining leaves was_auto at 0, so the closing abort path asks
                            // nothing about auto mode.
                            abort_wizard = 1;
                            break;
                    }
                }
                // From here each stage tests abort_wizard before asking anything. Once an Abort
                // wizard entry is chosen, the remaining questions are skipped and control falls
                // through to the closing abort block.
                if (abort_wizard == 0)
                {
                    // Clear the item list for this menu. The block number item set earlier must
                    // not be passed along as context.
                    usedItems[0] = 0;
                    // Positions 1 to 4 become measurement_type 1 to 4 unchanged, and 5 aborts. The
                    // answer decides which unit branch below runs: temperature, millivolt,
                    // resistance or no measurement.
                    rtn = select_from_menu(context, ("Select type of measurement:" + "\r\n        "), usedItems, usedMembers, 0, ("Temperature;Millivolt;Resistance;No Measurement (No Sensor);Abort wizard" + "\r\n        "), ref menupos);
                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                    switch (menupos)
                    {
                        case 1:
                            measurement_type = 1;
                            break;
                        case 2:
                            measurement_type = 2;
                            break;
                        case 3:
                            measurement_type = 3;
                            break;
                        case 4:
                            measurement_type = 4;
                            break;
                        case 5:
                            abort_wizard = 1;
                            break;
                    }
                }
                // "No Measurement" skips the primary value, unit, sensor and offset questions.
                // Only the sensor selection code 127 is written later.
                if (abort_wizard == 0 && measurement_type != 4)
                {
                    // The block 2 menu lists the same options with sensor 1 and sensor 2 swapped,
                    // and maps each position to the same code as block 1. Each code therefore
                    // refers to "this block's own sensor first" rather than to fixed terminals.
                    if (blocknumber == 1)
                    {
                        // Block 1 codes by position: 1 gives 0, 2 gives 1, 3 gives 128, 4 gives
                        // 192, 5 gives 193, 6 gives 220 and 7 gives 222. For example, the averaged
                        // value 0.5 x (SV1 + SV2) sets 192, and the threshold option sets 222,
                        // which triggers the extra prompt below.
                        rtn = select_from_menu(context, ("\r\n        " + "Select Primary value type:" + "\r\n        "), usedItems, usedMembers, 0, ("PV = Sensor value 1 (SV1);" + "PV = Sensor value 2 (SV2);" + "PV = Sensor value 1 - sensor value 2 (SV1-SV2);" + "PV = 0.5 x (SV1 + SV2);" + "PV = 0.5 x (SV1 + SV2) redundancy;" + "PV = Sensor value 1 (OR sensor value 2);" + "PV = Sensor value 1 (sensor value 2 IF (sensor value 1 > threshold) );" + "Abort wizard" + "\r\n        "), ref menupos);
                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                        switch (menupos)
                        {
                            case 1:
                                pv_type = 0;
                                break;
                            case 2:
                                pv_type = 1;
                                break;
                            case 3:
                                pv_type = 128;
                                break;
                            case 4:
                                pv_type = 192;
                                break;
                            case 5:
                                pv_type = 193;
                                break;
                            case 6:
                                pv_type = 220;
                                break;
                            case 7:
                                pv_type = 222;
                                break;
                            case 8:
                                abort_wizard = 1;
                                break;
                        }
                    }
                    else
                    {
                        // For block 2 the same positions give the same codes, so picking SV2 in
                        // position 1 yields 0, exactly as SV1 does on block 1.
                        rtn = select_from_menu(context, ("\r\n        " + "Select Primary value type:" + "\r\n        "), usedItems, usedMembers, 0, ("PV = Sensor value 2 (SV2);" + "PV = Sensor value 1 (SV1);" + "PV = Sensor value 2 - sensor value 1 (SV2-SV1);" + "PV = 0.5 x (SV2 + SV1);" + "PV = 0.5 x (SV2 + SV1) redundancy;" + "PV = Sensor value 2 (OR sensor value 1);" + "PV = Sensor value 2 (sensor value 1 IF (sensor value 2 > threshold) );" + "Abort wizard" + "\r\n        "), ref menupos);
                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                        switch (menupos)
                        {
                            case 1:
                                pv_type = 0;
                                break;
                            case 2:
                                pv_type = 1;
                                break;
                            case 3:
                                pv_type = 128;
                                break;
                            case 4:
                                pv_type = 192;
                                break;
                            case 5:
                                pv_type = 193;
                                break;
                            case 6:
                                pv_type = 220;
                                break;
                            case 7:
                                pv_type = 222;
                                break;
                            case 8:
                                abort_wizard = 1;
                                break;
                        }
                    }
                }
                // Only code 222, the threshold-switching option, needs the extra threshold value.
                // The value is edited directly on the device item.
                if (pv_type == 222 && abort_wizard == 0)
                {
                    // The threshold is entered against item 723 itself, so no local variable holds
                    // it and no put below touches item 723.
                    usedItems[0] = __ddc__item_id(723);
                    usedMembers[0] = 0;
                    rtn = edit_device_value(context, ("\r\n        " + "You have selected a distributed primary value type," + "\r\n        " + "Enter the threshold value for switching to sensor 2:" + "\r\n        "), usedItems, usedMembers, 1, usedItems[0], usedMembers[0]);
                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                }
                // The unit defaults to 1001, the Celsius entry, if no temperature unit menu is
                // shown. The millivolt and resistance branches set their own unit.
                if (measurement_type == 1 && abort_wizard == 0)
                {
                    // Unit codes by position: Celsius 1001, Fahrenheit 1002, Rankine 1003, Kelvin
                    // 1000, Percentage 1342. Any other position, including Abort wizard, falls to
                    // default and aborts. The chosen code later sets the offset limits and the
                    // unit text.
                    rtn = select_from_menu(context, ("Select unit: (primary value unit & sensor value unit) " + "\r\n        "), usedItems, usedMembers, 0, ("Celsius (deg C);" + "Fahrenheit (deg F);" + "Rankine (deg R);" + "Kelvin (K);" + "Percentage (%);" + "Abort wizard" + "\r\n        "), ref menupos);
                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                    switch (menupos)
                    {
                        case 1:
                            iTemp_unit_index = 1001;
                            break;
                        case 2:
                            iTemp_unit_index = 1002;
                            break;
                        case 3:
                            iTemp_unit_index = 1003;
                            break;
                        case 4:
                            iTemp_unit_index = 1000;
                            break;
                        case 5:
                            iTemp_unit_index = 1342;
                            break;
                        default:
                            abort_wizard = 1;
                            break;
                    }
                    if (abort_wizard == 0)
                    {
                        // Reached only when the unit menu did not abort. Position 1 selects the
                        // RTD branch, 2 the thermocouple branch, and anything else aborts.
                        rtn = select_from_menu(context, ("Select type of sensor:" + "\r\n        "), usedItems, usedMembers, 0, ("Resistance temperature detector (RTD);" + "Thermocouple (TC);" + "Abort wizard" + "\r\n        "), ref menupos);
                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                        switch (menupos)
                        {
                            case 1:
                                sensor_type = 1;
                                break;
                            case 2:
                                sensor_type = 2;
                                break;
                            default:
                                abort_wizard = 1;
                                break;
                        }
                    }
                    // sensor_type stays 0 if the unit menu aborted, so neither the RTD branch nor
                    // the thermocouple branch runs.
                    if (sensor_type == 1)
                    {
                        // A 4-wire connection is offered only on block 1. The cautions warn that a
                        // 4-wire sensor 1 excludes a resistive sensor 2, and the reverse.
                        if (blocknumber == 1)
                        {
                            // Positions 1 to 3 map to 2, 3 and 4. The stored value is the wire
                            // count itself, which is what item 729 receives at download.
                            rtn = select_from_menu(context, ("Select type of sensor connection:" + "\r\n        "), usedItems, usedMembers, 0, ("2-wire;3-wire;4-wire;Abort wizard" + "\r\n        "), ref menupos);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            switch (menupos)
                            {
                                case 1:
                                    sensor_connection_type = 2;
                                    break;
                                case 2:
                                    sensor_connection_type = 3;
                                    break;
                                case 3:
                                    sensor_connection_type = 4;
                                    break;
                                default:
                                    abort_wizard = 1;
                                    break;
                            }
                            // The caution is only an acknowledgement, and the 4-wire choice stands
                            // whatever the user confirms about sensor 2.
                            if (sensor_connection_type == 4 && abort_wizard == 0)
                            {
                                rtn = get_acknowledgement(context, ("\r\n        " + "\r\n         " + "CAUTION:" + "\r\n        " + "You have selected a 4-wire connection at sensor 1 terminals." + "\r\n        " + "Please check if there is no RTD- or resistive sensor type used as sensor 2." + "\r\n        " + "\r\n        "), iID, nID, 0);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            }
                        }
                        else
                        {
                            // Block 2 offers only 2- and 3-wire, so sensor_connection_type can be
                            // 4 only on block 1.
                            rtn = select_from_menu(context, ("Select type of sensor connection:" + "\r\n        "), usedItems, usedMembers, 0, ("2-wire;3-wire;Abort wizard" + "\r\n        "), ref menupos);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            switch (menupos)
                            {
                                case 1:
                                    sensor_connection_type = 2;
                                    break;
                                case 2:
                                    sensor_connection_type = 3;
                                    break;
                                default:
                                    abort_wizard = 1;
                                    break;
                            }
                            rtn = get_acknowledgement(context, ("\r\n        " + "\r\n         " + "CAUTION:" + "\r\n        " + "You have selected a RTD type as sensor 2." + "\r\n        " + "Please check if there is no 4-wire connection used on sensor 1 terminals." + "\r\n        " + "\r\n        "), iID, nID, 0);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                        }
                        // A compensation value is asked for only with 2-wire wiring. For other
                        // wiring frTwoWireCompensation keeps its initial 0 and is still written as 0.
                        if (abort_wizard == 0 && sensor_connection_type == 2)
                        {
                            do
                            {
                                // edit_local_value returns the entry through the ref argument, and
                                // the name string labels the local value for the host. Example:
                                // 12.5 passes both bounds and ends the loop, while 31 gets the
                                // error and a new prompt.
                                rtn = edit_local_value(context, ("Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):" + "\r\n        "), iID, iID, 0, "two_wire_comp", ref frTwoWireCompensation);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                // The lower bound is -1E-10 rather than 0, so an entered 0.00 that
                                // arrives as a tiny negative float is still accepted. The loop
                                // repeats until the value is within 0 to 30 ohm.
                                if (frTwoWireCompensation < -1E-10f || frTwoWireCompensation > 30f)
                                {
                                    rtn = get_acknowledgement(context, ("\r\n        " + "Error:" + "\r\n        " + "Input out of valid range (Min: 0.00, Max: 30.00). Try again!" + "\r\n        "), iID, nID, 0);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                }
                            }
                            while (frTwoWireCompensation < -1E-10f || frTwoWireCompensation > 30f);
                        }
                        if (abort_wizard == 0)
                        {
                            // Menu positions map to device sensor codes, and the codes are not in
                            // menu order. Keep each case paired with its menu entry when
                            // reordering the list.
                            rtn = select_from_menu(context, ("\r\n        " + "Select type of RTD:" + "\r\n        "), usedItems, usedMembers, 0, ("Pt100 IEC;Pt200 IEC;Pt500 IEC;Pt1000 IEC;Pt50 GOST;Pt100 GOST;Cu50 GOST;Cu100 GOST;Pt100 JIS;Pt100 SAMA;Ni100 DIN;Ni1000 DIN;Ni120 Edison;Cu10 Edison;RTD- Callendar Van Dusen (Platin);RTD- Polynomial Nickel;RTD- Polynomial Copper;Abort wizard" + "\r\n        "), ref menupos);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            // Some traces: Pt100 JIS (9) gives 129, Ni100 DIN (11) gives 65520,
                            // and Cu10 Edison (14) gives 133. The three user-defined types give
                            // 65531 (Callendar-Van Dusen), 65532 (polynomial nickel) and 65533
                            // (polynomial copper), and those codes select the coefficient prompts
                            // that follow.
                            switch (menupos)
                            {
                                case 1:
                                    sensor_selection_code = 128;
                                    break;
                                case 2:
                                    sensor_selection_code = 130;
                                    break;
                                case 3:
                                    sensor_selection_code = 131;
                                    break;
                                case 4:
                                    sensor_selection_code = 148;
                                    break;
                                case 5:
                                    sensor_selection_code = 65523;
                                    break;
                                case 6:
                                    sensor_selection_code = 65524;
                                    break;
                                case 7:
                                    sensor_selection_code = 65525;
                                    break;
                                case 8:
                                    sensor_selection_code = 65526;
                                    break;
                                case 9:
                                    sensor_selection_code = 129;
                                    break;
                                case 10:
                                    sensor_selection_code = 65522;
                                    break;
                                case 11:
                                    sensor_selection_code = 65520;
                                    break;
                                case 12:
                                    sensor_selection_code = 65521;
                                    break;
                                case 13:
                                    sensor_selection_code = 132;
                                    break;
                                case 14:
                                    sensor_selection_code = 133;
                                    break;
                                case 15:
                                    sensor_selection_code = 65531;
                                    break;
                                case 16:
                                    sensor_selection_code = 65532;
                                    break;
                                case 17:
                                    sensor_selection_code = 65533;
                                    break;
                                default:
                                    abort_wizard = 1;
                                    break;
                            }
                        }
                        // Only the three user-defined RTD types (65531, 65532, 65533) ask for
                        // coefficients. Those coefficients are written into the block's cache
                        // immediately, before the download question is asked.
                        if (sensor_selection_code == 65531)
                        {
                            // Position 1 asks for R0 and A, B, C directly. Position 2 asks for R0,
                            // Alpha, Delta and Beta and derives A, B, C from them. Position 3
                            // aborts and skips the range prompts and puts.
                            rtn = select_from_menu(context, ("Select coefficient type:" + "\r\n        "), usedItems, usedMembers, 0, ("R0, A, B, C;R0, Alpha, Delta, Beta;Abort wizard" + "\r\n        "), ref menupos);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            switch (menupos)
                            {
                                case 1:
                                    // R0 is asked again until it lies within 40 to 1050 ohm
                                    // inclusive. For example, 100 passes, while 39.9 or 1050.5
                                    // shows the error and prompts again.
                                    do
                                    {
                                        rtn = edit_local_value(context, ("\r\n        " + "Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):" + "\r\n        "), iID, iID, 0, "cal_van_dusen_R0", ref frResistance_R0);
                                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                        if (frResistance_R0 < 40 || frResistance_R0 > (1050))
                                        {
                                            rtn = get_acknowledgement(context, ("\r\n        " + "Error:" + "\r\n        " + "Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!" + "\r\n        "), iID, nID, 0);
                                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                        }
                                    }
                                    while (frResistance_R0 < 40 || frResistance_R0 > (1050));
                                    // A is taken as entered, with no range or zero check.
                                    rtn = edit_local_value(context, ("\r\n        " + "Enter Callendar Van Dusen coefficient A:" + "\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)" + "\r\n        "), iID, iID, 0, "cal_van_dusen_A", ref frCalVan_A);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                    do
                                    {
                                        rtn = edit_local_value(context, ("\r\n        " + "Enter Callendar Van Dusen coefficient B:" + "\r\n         (do not enter zero):" + "\r\n        "), iID, iID, 0, "cal_van_dusen_B", ref frCalVan_B);
                                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                        // B must not be zero. A zero entry repeats the prompt, and
                                        // C has no such check.
                                        if (frCalVan_B == 0)
                                        {
                                            rtn = get_acknowledgement(context, ("\r\n        " + "Error:" + "\r\n        " + "Input invalid! Try again!" + "\r\n        "), iID, nID, 0);
                                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                        }
                                    }
                                    while (frCalVan_B == 0);
                                    rtn = edit_local_value(context, ("\r\n        " + "Enter Callendar Van Dusen coefficient C:" + "\r\n        "), iID, iID, 0, "cal_van_dusen_C", ref frCalVan_C);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                    break;
                                case 2:
                                    do
                                    {
                                        rtn = edit_local_value(context, ("\r\n        " + "Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):" + "\r\n        "), iID, iID, 0, "cal_van_dusen_R0", ref frResistance_R0);
                                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                        if (frResistance_R0 < 40 || frResistance_R0 > (1050))
                                        {
                                            rtn = get_acknowledgement(context, ("\r\n        " + "Error:" + "\r\n        " + "Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!" + "\r\n        "), iID, nID, 0);
                                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                        }
                                    }
                                    while (frResistance_R0 < 40 || frResistance_R0 > (1050));
                                    // Alpha and Delta are taken as entered. Only Beta is checked,
                                    // and only against zero.
                                    rtn = edit_local_value(context, (("Enter coefficient Alpha:" + "\r\n        (To enter the coefficients you can use the scientific notation e.g. '3.85E-03'.)" + "\r\n        ")), iID, iID, 0, "flAlpha", ref frAlpha);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                    rtn = edit_local_value(context, ("\r\n        " + "Enter coefficient Delta:" + "\r\n        "), iID, iID, 0, "flDelta", ref frDelta);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                    do
                                    {
                                        rtn = edit_local_value(context, ("\r\n        " + "Enter coefficient Beta: (do not enter zero)" + "\r\n        "), iID, iID, 0, "flBeta", ref frBeta);
                                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                        if (frBeta == 0)
                                        {
                                            rtn = get_acknowledgement(context, ("\r\n        " + "You entered an invalid value (you entered zero)" + "\r\n        "), iID, nID, 0);
                                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                        }
                                    }
                                    while (frBeta == 0);
                                    // Convert the Alpha/Delta/Beta form into the A/B/C form. For
                                    // example, Alpha=0.00385, Delta=1.5 and Beta=0.1 give
                                    // A=0.00385+0.00385*1.5/100=0.00390775,
                                    // B=-0.00385*1.5/10000=-5.775E-07 and
                                    // C=-0.00385*0.1/1E8=-3.85E-12.
                                    frCalVan_A = (float) (frAlpha + (frAlpha * frDelta) / 100);
                                    frCalVan_B = (float) ((-frAlpha * frDelta) / 10000);
                                    frCalVan_C = (float) ((-frAlpha * frBeta) / 1.0E8f);
                                    break;
                                case 3:
                                    abort_wizard = 1;
                                    break;
                            }
                            // The measurement range limits are accepted without range checks and
                            // without comparing minimum against maximum.
                            if (abort_wizard == 0)
                            {
                                rtn = edit_local_value(context, ("\r\n        " + "Enter measurement range minimum value:" + "\r\n        "), iID, iID, 0, "meas_range_minimum", ref frMeasRangeMin);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                rtn = edit_local_value(context, ("\r\n        " + "Enter measurement range maximum value:" + "\r\n        "), iID, iID, 0, "meas_range_maximum", ref frMeasRangeMax);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                // The summary shows the values exactly as they will be put,
                                // including A, B and C derived from Alpha, Delta and Beta. The
                                // range maximum is listed before the minimum, although the minimum
                                // was asked first.
                                rtn = display_message(context, ("\r\n        " + "You have entered following Callendar- Van Dusen data:" + "\r\n        " + "\r\n        " + "Resistance R0:                     " + __ddc__ToString(frResistance_R0, "") + "\r\n        " + "Coefficient A:                     " + __ddc__ToString(frCalVan_A, "") + "\r\n        " + "Coefficient B:                     " + __ddc__ToString(frCalVan_B, "") + "\r\n        " + "Coefficient C:                     " + __ddc__ToString(frCalVan_C, "") + "\r\n        " + "Measurement range maximum value:   " + __ddc__ToString(frMeasRangeMax, "") + "\r\n        " + "Measurement range minimum value:   " + __ddc__ToString(frMeasRangeMin, "") + "\r\n        "), iID, nID, 0);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                // Puts go to R0 751, A 748, B 749, C 750, maximum 752 and minimum
                                // 753. None of them is sent here; send_all_values at download
                                // carries them together with the rest.
                                usedItems[0] = __ddc__item_id(751);
                                usedMembers[0] = 0;
                                rtn = put_float_value(context, usedItems[0], usedMembers[0], frResistance_R0);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                usedItems[0] = __ddc__item_id(748);
                                usedMembers[0] = 0;
                                rtn = put_float_value(context, usedItems[0], usedMembers[0], frCalVan_A);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                usedItems[0] = __ddc__item_id(749);
                                usedMembers[0] = 0;
                                rtn = put_float_value(context, usedItems[0], usedMembers[0], frCalVan_B);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                usedItems[0] = __ddc__item_id(750);
                                usedMembers[0] = 0;
                                rtn = put_float_value(context, usedItems[0], usedMembers[0], frCalVan_C);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                usedItems[0] = __ddc__item_id(752);
                                usedMembers[0] = 0;
                                rtn = put_float_value(context, usedItems[0], usedMembers[0], frMeasRangeMax);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                usedItems[0] = __ddc__item_id(753);
                                usedMembers[0] = 0;
                                rtn = put_float_value(context, usedItems[0], usedMembers[0], frMeasRangeMin);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                rtn = get_acknowledgement(context, ("\r\n        " + "All Callendar Van Dusen coefficients are set." + "\r\n        "), iID, nID, 0);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            }
                        }
                        else if (sensor_selection_code == 65533)
                        {
                            // Polynomial copper and polynomial nickel share the same device items
                            // (754 to 759). Only the selected sensor type distinguishes the two
                            // sets of coefficients.
                            do
                            {
                                // The copper path has no coefficient-form menu. R0, A, B and C are
                                // entered directly, with the same R0 range and nonzero-B rule as
                                // the Callendar-Van Dusen form.
                                rtn = edit_local_value(context, ("\r\n        " + "Enter polynomial copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):" + "\r\n        "), iID, iID, 0, "poly_copper_R0", ref frPolCopper_R0);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                if (frPolCopper_R0 < 40 || frPolCopper_R0 > (1050))
                                {
                                    rtn = get_acknowledgement(context, ("\r\n        " + "Error:" + "\r\n        " + "Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!" + "\r\n        "), iID, nID, 0);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                }
                            }
                            while (frPolCopper_R0 < 40 || frPolCopper_R0 > (1050));
                            rtn = edit_local_value(context, ("\r\n        " + "Enter coefficient A:" + "\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)" + "\r\n        "), iID, iID, 0, "poly_copper_A", ref frPolCopper_A);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            do
                            {
                                rtn = edit_local_value(context, ("\r\n        " + "Enter coefficient B:" + "\r\n         (do not enter zero):" + "\r\n        "), iID, iID, 0, "poly_copper_B", ref frPolCopper_B);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                if (frPolCopper_B == 0)
                                {
                                    rtn = get_acknowledgement(context, ("\r\n        " + "Error:" + "\r\n        " + "Input invalid! Try again!" + "\r\n        "), iID, nID, 0);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                }
                            }
                            while (frPolCopper_B == 0);
                            rtn = edit_local_value(context, ("\r\n        " + "Enter coefficient C:" + "\r\n        "), iID, iID, 0, "poly_copper_C", ref frPolCopper_C);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            // Range limits are asked for here as in the Callendar-Van Dusen path,
                            // without checks, but go into 758 and 759 rather than 752 and 753.
                            rtn = edit_local_value(context, ("\r\n        " + "Enter measurement range minimum value:" + "\r\n        "), iID, iID, 0, "meas_range_minimum", ref frMeasRangeMin);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            rtn = edit_local_value(context, ("\r\n        " + "Enter measurement range maximum value:" + "\r\n        "), iID, iID, 0, "meas_range_maximum", ref frMeasRangeMax);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            rtn = display_message(context, ("\r\n        " + "You have entered following \"RTD- Polynom Copper\":" + "\r\n        " + "\r\n        " + "Resistance R0:                     " + __ddc__ToString(frPolCopper_R0, "") + "\r\n        " + "Coefficient A:                     " + __ddc__ToString(frPolCopper_A, "") + "\r\n        " + "Coefficient B:                     " + __ddc__ToString(frPolCopper_B, "") + "\r\n        " + "Coefficient C:                     " + __ddc__ToString(frPolCopper_C, "") + "\r\n        " + "Measurement range maximum value:   " + __ddc__ToString(frMeasRangeMax, "") + "\r\n        " + "Measurement range minimum value:   " + __ddc__ToString(frMeasRangeMin, "") + "\r\n        "), iID, nID, 0);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            // Copper puts: R0 757, A 754, B 755, C 756, maximum 758, minimum 759.
                            // The nickel path below uses exactly these items in the same order.
                            usedItems[0] = __ddc__item_id(757);
                            usedMembers[0] = 0;
                            rtn = put_float_value(context, usedItems[0], usedMembers[0], frPolCopper_R0);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            usedItems[0] = __ddc__item_id(754);
                            usedMembers[0] = 0;
                            rtn = put_float_value(context, usedItems[0], usedMembers[0], frPolCopper_A);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            usedItems[0] = __ddc__item_id(755);
                            usedMembers[0] = 0;
                            rtn = put_float_value(context, usedItems[0], usedMembers[0], frPolCopper_B);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            usedItems[0] = __ddc__item_id(756);
                            usedMembers[0] = 0;
                            rtn = put_float_value(context, usedItems[0], usedMembers[0], frPolCopper_C);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            usedItems[0] = __ddc__item_id(758);
                            usedMembers[0] = 0;
                            rtn = put_float_value(context, usedItems[0], usedMembers[0], frMeasRangeMax);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            usedItems[0] = __ddc__item_id(759);
                            usedMembers[0] = 0;
                            rtn = put_float_value(context, usedItems[0], usedMembers[0], frMeasRangeMin);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            rtn = get_acknowledgement(context, (("All \"Polynom Copper\" data is set." + "\r\n        ") + "\r\n        "), iID, nID, 0);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                        }
                        else if (sensor_selection_code == 65532)
                        {
                            do
                            {
                                // Nickel mirrors the copper path prompt for prompt. Only the
                                // locals, the prompt text and the displayed type name differ.
                                rtn = edit_local_value(context, ("\r\n        " + "Enter polynomial nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):" + "\r\n        "), iID, iID, 0, "poly_nickel_R0", ref frPolNickel_R0);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                if (frPolNickel_R0 < 40 || frPolNickel_R0 > (1050))
                                {
                                    rtn = get_acknowledgement(context, ("\r\n        " + "Error:" + "\r\n        " + "Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!" + "\r\n        "), iID, nID, 0);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                }
                            }
                            while (frPolNickel_R0 < 40 || frPolNickel_R0 > (1050));
                            rtn = edit_local_value(context, ("\r\n        " + "Enter coefficient A:" + "\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)" + "\r\n        "), iID, iID, 0, "poly_nickel_A", ref frPolNickel_A);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            do
                            {
                                rtn = edit_local_value(context, ("\r\n        " + "Enter coefficient B:" + "\r\n         (do not enter zero):" + "\r\n        "), iID, iID, 0, "poly_nickel_B", ref frPolNickel_B);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                if (frPolNickel_B == 0)
                                {
                                    rtn = get_acknowledgement(context, ("\r\n        " + "Error:" + "\r\n        " + "Input invalid! Try again!" + "\r\n        "), iID, nID, 0);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                }
                            }
                            while (frPolNickel_B == 0);
                            rtn = edit_local_value(context, ("\r\n        " + "Enter coefficient C:" + "\r\n        "), iID, iID, 0, "poly_nickel_C", ref frPolNickel_C);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            rtn = edit_local_value(context, ("\r\n        " + "Enter measurement range minimum value:" + "\r\n        "), iID, iID, 0, "meas_range_minimum", ref frMeasRangeMin);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            rtn = edit_local_value(context, ("\r\n        " + "Enter measurement range maximum value:" + "\r\n        "), iID, iID, 0, "meas_range_maximum", ref frMeasRangeMax);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            rtn = display_message(context, ("\r\n        " + "You have entered following \"RTD- Polynom Nickel\":" + "\r\n        " + "\r\n        " + "Resistance R0:                     " + __ddc__ToString(frPolNickel_R0, "") + "\r\n        " + "Coefficient A:                     " + __ddc__ToString(frPolNickel_A, "") + "\r\n        " + "Coefficient B:                     " + __ddc__ToString(frPolNickel_B, "") + "\r\n        " + "Coefficient C:                     " + __ddc__ToString(frPolNickel_C, "") + "\r\n        " + "Measurement range maximum value:   " + __ddc__ToString(frMeasRangeMax, "") + "\r\n        " + "Measurement range minimum value:   " + __ddc__ToString(frMeasRangeMin, "") + "\r\n        "), iID, nID, 0);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            usedItems[0] = __ddc__item_id(757);
                            usedMembers[0] = 0;
                            rtn = put_float_value(context, usedItems[0], usedMembers[0], frPolNickel_R0);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            usedItems[0] = __ddc__item_id(754);
                            usedMembers[0] = 0;
                            rtn = put_float_value(context, usedItems[0], usedMembers[0], frPolNickel_A);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            usedItems[0] = __ddc__item_id(755);
                            usedMembers[0] = 0;
                            rtn = put_float_value(context, usedItems[0], usedMembers[0], frPolNickel_B);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            usedItems[0] = __ddc__item_id(756);
                            usedMembers[0] = 0;
                            rtn = put_float_value(context, usedItems[0], usedMembers[0], frPolNickel_C);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            usedItems[0] = __ddc__item_id(758);
                            usedMembers[0] = 0;
                            rtn = put_float_value(context, usedItems[0], usedMembers[0], frMeasRangeMax);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            usedItems[0] = __ddc__item_id(759);
                            usedMembers[0] = 0;
                            rtn = put_float_value(context, usedItems[0], usedMembers[0], frMeasRangeMin);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            rtn = get_acknowledgement(context, (("All \"RTD- Polynom Nickel\" data is set." + "\r\n        ") + "\r\n        "), iID, nID, 0);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                        }
                    }
                    else if (sensor_type == 2)
                    {
                        // Thermocouple codes by position: A 65534, B 134, C 135, D 65527, E 136, J
                        // 137, K 138, L 143, N 139, R 140, S 141, T 142, U 144. No wiring or
                        // compensation question follows, so the defaults 3 and 0 are what get
                        // written.
                        rtn = select_from_menu(context, ("Choose type of thermocouple:" + "\r\n        "), usedItems, usedMembers, 0, ("Thermocouple type A;" + "Thermocouple type B;" + "Thermocouple type C;" + "Thermocouple type D;" + "Thermocouple type E;" + "Thermocouple type J;" + "Thermocouple type K;" + "Thermocouple type L;" + "Thermocouple type N;" + "Thermocouple type R;" + "Thermocouple type S;" + "Thermocouple type T;" + "Thermocouple type U;" + "Abort wizard" + "\r\n        "), ref menupos);
                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                        switch (menupos)
                        {
                            case 1:
                                sensor_selection_code = 65534;
                                break;
                            case 2:
                                sensor_selection_code = 134;
                                break;
                            case 3:
                                sensor_selection_code = 135;
                                break;
                            case 4:
                                sensor_selection_code = 65527;
                                break;
                            case 5:
                                sensor_selection_code = 136;
                                break;
                            case 6:
                                sensor_selection_code = 137;
                                break;
                            case 7:
                                sensor_selection_code = 138;
                                break;
                            case 8:
                                sensor_selection_code = 143;
                                break;
                            case 9:
                                sensor_selection_code = 139;
                                break;
                            case 10:
                                sensor_selection_code = 140;
                                break;
                            case 11:
                                sensor_selection_code = 141;
                                break;
                            case 12:
                                sensor_selection_code = 142;
                                break;
                            case 13:
                                sensor_selection_code = 144;
                                break;
                            default:
                                abort_wizard = 1;
                                break;
                        }
                    }
                }
                else if (measurement_type == 2 && abort_wizard == 0)
                {
                    // Millivolt measurement uses one fixed sensor selection code, 103. The menu
                    // here chooses only the unit.
                    sensor_selection_code = 103;
                    // Millivolt gives 1243 and Percentage 1342. No sensor type, wiring or
                    // compensation question follows in this branch.
                    rtn = select_from_menu(context, ("Select unit:" + "\r\n        "), usedItems, usedMembers, 0, ("Millivolt (mV);" + "Percentage (%);" + "Abort wizard" + "\r\n        "), ref menupos);
                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                    switch (menupos)
                    {
                        case 1:
                            iTemp_unit_index = 1243;
                            break;
                        case 2:
                            iTemp_unit_index = 1342;
                            break;
                        case 3:
                            abort_wizard = 1;
                            break;
                    }
                }
                else if (measurement_type == 3 && abort_wizard == 0)
                {
                    // Ohm gives 1281 and Percentage 1342. Unlike the millivolt path, the
                    // resistance path goes on to range and wiring questions.
                    rtn = select_from_menu(context, ("Select unit:" + "\r\n        "), usedItems, usedMembers, 0, ("Resistance (Ohm);" + "Percentage (%);" + "Abort wizard" + "\r\n        "), ref menupos);
                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                    switch (menupos)
                    {
                        case 1:
                            iTemp_unit_index = 1281;
                            break;
                        case 2:
                            iTemp_unit_index = 1342;
                            break;
                        case 3:
                            abort_wizard = 1;
                            break;
                    }
                    if (abort_wizard == 0)
                    {
                        // The resistance range selects the sensor code: 104 for 10 to 400 ohm,
                        // 65528 for 10 to 2000 ohm.
                        rtn = select_from_menu(context, ("Select range of measurement:" + "\r\n        "), usedItems, usedMembers, 0, ("10 -  400 Ohm;10 - 2000 Ohm;Abort wizard" + "\r\n        "), ref menupos);
                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                        switch (menupos)
                        {
                            case 1:
                                sensor_selection_code = 104;
                                break;
                            case 2:
                                sensor_selection_code = 65528;
                                break;
                            case 3:
                                abort_wizard = 1;
                                break;
                        }
                    }
                    if (abort_wizard == 0)
                    {
                        // The wiring menus repeat the RTD ones. Block 1 may choose 4-wire and then
                        // gets the sensor 2 caution; other blocks choose 2- or 3-wire and get the
                        // sensor 1 caution.
                        if (blocknumber == 1)
                        {
                            rtn = select_from_menu(context, ("Select type of sensor connection:" + "\r\n        "), usedItems, usedMembers, 0, ("2-wire;3-wire;4-wire;Abort wizard" + "\r\n        "), ref menupos);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            switch (menupos)
                            {
                                case 1:
                                    sensor_connection_type = 2;
                                    break;
                                case 2:
                                    sensor_connection_type = 3;
                                    break;
                                case 3:
                                    sensor_connection_type = 4;
                                    break;
                                default:
                                    abort_wizard = 1;
                                    break;
                            }
                            if (sensor_connection_type == 4 && abort_wizard == 0)
                            {
                                rtn = get_acknowledgement(context, ("\r\n        " + "\r\n         " + "CAUTION:" + "\r\n        " + "You have selected a 4-wire connection at sensor 1 terminals." + "\r\n        " + "Please check if there is no RTD- or resistive sensor type used as sensor 2." + "\r\n        " + "\r\n        "), iID, nID, 0);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            }
                        }
                        else
                        {
                            rtn = select_from_menu(context, ("Select type of sensor connection:" + "\r\n        "), usedItems, usedMembers, 0, ("2-wire;3-wire;Abort wizard" + "\r\n        "), ref menupos);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            switch (menupos)
                            {
                                case 1:
                                    sensor_connection_type = 2;
                                    break;
                                case 2:
                                    sensor_connection_type = 3;
                                    break;
                                default:
                                    abort_wizard = 1;
                                    break;
                            }
                            // Here the caution is shown only when the wiring menu did not abort.
                            if (abort_wizard == 0)
                            {
                                rtn = get_acknowledgement(context, ("\r\n        " + "\r\n         " + "CAUTION:" + "\r\n        " + "You have selected a OHM sensor type on sensor 2 trminals." + "\r\n        " + "Please check if there is no 4-wire connection used on sensor 1 terminals used."), iID, nID, 0);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            }
                        }
                        // This is the same 2-wire compensation prompt and range as in the RTD
                        // branch. It stores into the same frTwoWireCompensation that is written later.
                        if (sensor_connection_type == 2)
                        {
                            do
                            {
                                rtn = edit_local_value(context, ("Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):" + "\r\n        "), iID, iID, 0, "two_wire_comp", ref frTwoWireCompensation);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                if (frTwoWireCompensation < -1E-10f || frTwoWireCompensation > 30f)
                                {
                                    rtn = get_acknowledgement(context, ("\r\n        " + "Error:" + "\r\n        " + "Input out of valid range (Min: 0.00, Max: 30.00). Try again!" + "\r\n        "), iID, nID, 0);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                }
                            }
                            while (frTwoWireCompensation < -1E-10f || frTwoWireCompensation > 30f);
                        }
                    }
                }
                else if (measurement_type == 4 && abort_wizard == 0)
                {
                    // No measurement uses sensor code 127 and writes nothing else about the
                    // sensor.
                    sensor_selection_code = 127;
                }
                if (abort_wizard == 0)
                {
                    // No Measurement skips the unit text, offset and mains frequency, and goes
                    // straight to the download question.
                    if (measurement_type != 4)
                    {
                        // The UInt16 unit code is widened to UInt32 because get_status_string
                        // takes the code in that form.
                        type = iTemp_unit_index;
                        iidELEM = __ddc__item_id(228);
                        midELEM = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                        // Fetch the display text for the chosen unit code so that the offset
                        // prompt can show the unit next to its limits.
                        rtn = get_status_string(context, iidELEM, midELEM, type, str, 256);
                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                        // The offset limits scale with the degree size. ±10 in Celsius, Kelvin or
                        // other units corresponds to ±18 in Fahrenheit or Rankine, because 10 ×
                        // 1.8 = 18.
                        if (iTemp_unit_index == 1003 || iTemp_unit_index == 1002)
                        {
                            new_offset_value_min = -18;
                            new_offset_value_max = 18;
                        }
                        else
                        {
                            new_offset_value_min = -10;
                            new_offset_value_max = 10;
                        }
                        // Trace: with Fahrenheit (1002) the limits are -18 and 18, so an entry of
                        // 20 shows the error and prompts again, while 18 is accepted because the
                        // test is strict. Percentage, millivolt and ohm units use the -10 to 10
                        // limits.
                        do
                        {
                            usedItems[0] = __ddc__item_id(734);
                            usedMembers[0] = 0;
                            // The prompt and the error text embed the current limits and the unit
                            // text from str, so both follow whichever unit was chosen.
                            rtn = edit_local_value(context, ("Enter sensor offset (Min: " + __ddc__ToString(new_offset_value_min, "") + " Max: " + __ddc__ToString(new_offset_value_max, "") + " " + __ddc__ToString(str, "") + "):" + "\r\n        "), iID, iID, 0, "offset", ref new_offset_value);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            if (new_offset_value < new_offset_value_min || new_offset_value > new_offset_value_max)
                            {
                                rtn = get_acknowledgement(context, ("\r\n        " + "Error:" + "\r\n        " + "Input out of valid range (Min: " + __ddc__ToString(new_offset_value_min, "") + " Max: " + __ddc__ToString(new_offset_value_max, "") + " " + __ddc__ToString(str, "") + "):" + "\r\n         " + "Try again!" + "\r\n        "), iID, nID, 0);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            }
                        }
                        while (new_offset_value < new_offset_value_min || new_offset_value > new_offset_value_max);
                        usedItems[0] = __ddc__item_id(739);
                        usedMembers[0] = 0;
                        // Mains frequency is edited directly on the device item rather than
                        // through a local variable.
                        rtn = edit_device_value(context, ("\r\n        " + "Select your mains frequency:" + "\r\n        "), usedItems, usedMembers, 1, usedItems[0], usedMembers[0]);
                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                    }
                    // Answering No sets abort_wizard. The closing block then discards every value
                    // cached so far, including any coefficients already put.
                    rtn = select_from_menu(context, ("\r\n        " + "All necessary data is collected. Would you like to download the data to the device?" + "\r\n        "), usedItems, usedMembers, 0, "Yes;No", ref menupos);
                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                    switch (menupos)
                    {
                        case 1:
                            write = 1;
                            break;
                        case 2:
                            write = 0;
                            abort_wizard = 1;
                            break;
                    }
                    if (write != 0)
                    {
                        // All puts only stage values. send_all_values below transmits them
                        // together. The sensor code goes first and is the only value written for
                        // "No Measurement".
                        usedItems[0] = __ddc__item_id(728);
                        usedMembers[0] = 0;
                        // Item 728 gets the sensor code for every measurement type. The remaining
                        // puts are skipped for No Measurement.
                        rtn = put_unsigned_value(context, usedItems[0], usedMembers[0], sensor_selection_code);
                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                        if (measurement_type != 4)
                        {
                            // Item 729 gets the wire count (2, 3 or 4), or the default 3 for paths
                            // that asked no wiring question.
                            usedItems[0] = __ddc__item_id(729);
                            usedMembers[0] = 0;
                            rtn = put_unsigned_value(context, usedItems[0], usedMembers[0], sensor_connection_type);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            // The same unit code goes to both the UNITS_INDEX member of item 228
                            // and item 722.
                            iUnit_index = iTemp_unit_index;
                            usedItems[0] = __ddc__item_id(228);
                            usedMembers[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                            rtn = put_unsigned_value(context, usedItems[0], usedMembers[0], iUnit_index);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            usedItems[0] = __ddc__item_id(722);
                            usedMembers[0] = 0;
                            rtn = put_unsigned_value(context, usedItems[0], usedMembers[0], iTemp_unit_index);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            // Item 719 gets the PV code chosen from the block-specific menu.
                            usedItems[0] = __ddc__item_id(719);
                            usedMembers[0] = 0;
                            rtn = put_unsigned_value(context, usedItems[0], usedMembers[0], pv_type);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            // The offset goes to 734 and the compensation to 735, both as floats.
                            // The compensation is 0 unless a 2-wire connection was chosen.
                            usedItems[0] = __ddc__item_id(734);
                            usedMembers[0] = 0;
                            rtn = put_float_value(context, usedItems[0], usedMembers[0], new_offset_value);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            usedItems[0] = __ddc__item_id(735);
                            usedMembers[0] = 0;
                            rtn = put_float_value(context, usedItems[0], usedMembers[0], frTwoWireCompensation);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                        }
                        rtn = display_message(context, ("\r\n        " + "Sending values..." + "\r\n        "), iID, nID, 0);
                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                        // A single send pushes all staged changes. A failure here goes to
                        // method_abort, and the catch handler then marks the method as aborted.
                        rtn = send_all_values(context);
                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                    }
                    // Declining the download set abort_wizard, so this part runs after
                    // send_all_values. It handles the return to auto mode and the final message.
                    if (abort_wizard == 0)
                    {
                        if (was_auto != 0)
                        {
                            // was_auto is set only when the user accepted the OOS question, so a
                            // block that started out of service gets no offer here.
                            rtn = select_from_menu(context, ("Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?" + "\r\n        "), iID, nID, 0, "Yes;No", ref menupos);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                            switch (menupos)
                            {
                                case 1:
                                    rtn = display_message(context, ("\r\n        " + "Reading actual mode...." + "\r\n        "), iID, nID, 0);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                    usedItems[0] = __ddc__item_id(222);
                                    usedMembers[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    rtn = read_value(context, usedItems[0], usedMembers[0]);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                    // As at the start, ACTUAL is refreshed and copied into
                                    // menupos, which reuses the menu variable to hold the mode
                                    // value.
                                    rtn = get_unsigned_value(context, usedItems[0], usedMembers[0], ref menupos);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                    menupos &= 255;
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                    // ACTUAL equal to 8 means auto mode is already active, so no
                                    // target write is needed.
                                    if (menupos != 8)
                                    {
                                        usedItems[0] = __ddc__item_id(222);
                                        usedMembers[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                        // TARGET is set to 8 and sent alone with send_value,
                                        // separately from the configuration already transmitted by
                                        // send_all_values.
                                        rtn = put_unsigned_value(context, usedItems[0], usedMembers[0], 8u);
                                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                        rtn = display_message(context, ("\r\n        " + "Sending auto mode to device..." + "\r\n        "), iID, nID, 0);
                                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                        rtn = send_value(context, usedItems[0], usedMembers[0]);
                                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                        // This is the same 15-attempt, one-second polling as the
                                        // OOS change, here waiting for ACTUAL to read 8.
                                        i = 0;
                                        do
                                        {
                                            i++;
                                            usedItems[0] = __ddc__item_id(222);
                                            usedMembers[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                            rtn = read_value(context, usedItems[0], usedMembers[0]);
                                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                            rtn = get_unsigned_value(context, usedItems[0], usedMembers[0], ref actual);
                                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                            actual = (actual & 255);
                                            rtn = delayfor(context, 1, ("Checking device..." + "\r\n        "), iID, nID, 0);
                                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                        }
                                        while (actual != 8 && i < 15);
                                        // A timeout ends the same way as declining in case 2:
                                        // abort_wizard is set, and the completed-with-errors
                                        // message is chosen below.
                                        if (i == 15)
                                        {
                                            rtn = get_acknowledgement(context, (("Error:" + "\r\n        ") + "Block does not change to auto mode." + "\r\n        " + "Routine will abort...."), iID, nID, 0);
                                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                            abort_wizard = 1;
                                        }
                                        else
                                        {
                                            rtn = get_acknowledgement(context, (("Completed:" + "\r\n        ") + "Block is set to auto mode." + "\r\n        "), iID, nID, 0);
                                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                        }
                                    }
                                    else
                                    {
                                        rtn = get_acknowledgement(context, (("Completed:" + "\r\n        ") + "Block was already in auto mode." + "\r\n        "), iID, nID, 0);
                                    }
                                    break;
                                case 2:
                                    // Declining the return to auto reuses abort_wizard only to
                                    // choose the "completed with errors" message.
                                    abort_wizard = 1;
                                    break;
                            }
                        }
                        if (abort_wizard == 0)
                        {
                            // Reached when the configuration was sent and either was_auto was 0 or
                            // auto mode was confirmed, whether by this write or because the block
                            // was already in mode 8.
                            rtn = get_acknowledgement(context, ("------------------------------------------------------------" + "\r\n         " + "Method successfully completed!" + "\r\n        " + "------------------------------------------------------------" + "\r\n        "), iID, nID, 0);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                        }
                        else
                        {
                            // Clear the flag here so that the closing block does not discard the
                            // configuration that was already sent.
                            abort_wizard = 0;
                            rtn = get_acknowledgement(context, ("------------------------------------------------------------" + "\r\n         " + "Method completed with errors!" + "\r\n         " + "Device did not chance to auto mode" + "\r\n        " + "------------------------------------------------------------" + "\r\n        "), iID, nID, 0);
                            if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                        }
                    }
                }
                // This runs only for an abort before a successful send. Every cached change is
                // discarded, but a mode change already sent to the device is not undone, so auto
                // mode is offered again.
                if (abort_wizard != 0)
                {
                    // Causes that lead here include declining OOS, any Abort wizard entry, an OOS
                    // poll timeout and declining the download.
                    discard_on_exit(context);
                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                    rtn = get_acknowledgement(context, ("------------------------------------------------------------" + "\r\n         " + "Method aborted! No data within the device was modified." + "\r\n        " + "------------------------------------------------------------" + "\r\n        "), iID, nID, 0);
                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                    // was_auto is 1 here whenever the user accepted OOS, for example when the OOS
                    // poll timed out or a later menu aborted. The same auto-mode routine as the
                    // success path then runs again.
                    if (was_auto != 0)
                    {
                        rtn = select_from_menu(context, ("Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?" + "\r\n        "), iID, nID, 0, "Yes;No", ref menupos);
                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                        switch (menupos)
                        {
                            case 1:
                                // This repeats the success-path sequence: refresh ACTUAL, stop if
                                // it already reads 8, otherwise put TARGET 8, send it alone and
                                // poll up to 15 times.
                                rtn = display_message(context, ("\r\n        " + "Reading actual mode...." + "\r\n        "), iID, nID, 0);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                usedItems[0] = __ddc__item_id(222);
                                usedMembers[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                rtn = read_value(context, usedItems[0], usedMembers[0]);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                rtn = get_unsigned_value(context, usedItems[0], usedMembers[0], ref menupos);
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                menupos &= 255;
                                if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                if (menupos != 8)
                                {
                                    usedItems[0] = __ddc__item_id(222);
                                    usedMembers[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    rtn = put_unsigned_value(context, usedItems[0], usedMembers[0], 8u);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                    rtn = display_message(context, ("\r\n        " + "Sending auto mode to device..." + "\r\n        "), iID, nID, 0);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                    rtn = send_value(context, usedItems[0], usedMembers[0]);
                                    if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                    i = 0;
                                    do
                                    {
                                        i++;
                                        usedItems[0] = __ddc__item_id(222);
                                        usedMembers[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        rtn = read_value(context, usedItems[0], usedMembers[0]);
                                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                        rtn = get_unsigned_value(context, usedItems[0], usedMembers[0], ref actual);
                                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                        actual = (actual & 255);
                                        rtn = delayfor(context, 1, ("Checking device..." + "\r\n        "), iID, nID, 0);
                                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                    }
                                    while (actual != 8 && i < 15);
                                    if (i == 15)
                                    {
                                        rtn = get_acknowledgement(context, (("Error:" + "\r\n        ") + "Block does not change to auto mode." + "\r\n        " + "Routine will abort...."), iID, nID, 0);
                                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                        abort_wizard = 1;
                                    }
                                    else
                                    {
                                        rtn = get_acknowledgement(context, (("Completed:" + "\r\n        ") + "Block is set to auto mode." + "\r\n        "), iID, nID, 0);
                                        if (rtn != 0) method_abort(context, ("\r\n        " + "Buildin Error. Try to check write lock." + "\r\n        "));
                                    }
                                }
                                else
                                {
                                    rtn = get_acknowledgement(context, (("Completed:" + "\r\n        ") + "Block was already in auto mode." + "\r\n        "), iID, nID, 0);
                                }
                                break;
                            case 2:
                                abort_wizard = 1;
                                break;
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException e)
            {
                // ResetAbort keeps the thread alive so that the finally block and the rethrow
                // below can run. m_Aborting records the abort for the check after TerminateMethod.
                Thread.ResetAbort();
                // m_Aborting is the only signal carried past the finally block, and it turns any
                // caught exception into the generic exception thrown at the end.
                context.m_Aborting = true;
                // The error text names the method and carries the exception message, and it is
                // reported through the computation object's device interaction.
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP:  " + e.Message);
            }
            catch (Exception e)
            {
                // Other exceptions need no ResetAbort, because only a thread abort is raised again
                // automatically at the end of its catch block. Both handlers leave the same state
                // behind.
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP:  " + e.Message);
            }
            finally
            {
                // TerminateMethod runs after a normal finish, after either handler and after
                // ResetAbort alike, and it always runs before m_Aborting is tested below.
                context.TerminateMethod();
            }
            // Rethrow only after cleanup, so the caller sees the abort once the method context has
            // been terminated.
            if (context.m_Aborting)
                throw new Exception ("Method Aborted !!!");
        }
    }
}
