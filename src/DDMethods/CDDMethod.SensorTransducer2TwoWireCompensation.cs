/*
 * Runs an interactive wizard that works out the loop resistance of a two-wire sensor connection
 * and can write it to the device. It first checks the mode of item 222 (ACTUAL member) and, if
 * that is not 128, offers to write 128 to TARGET and polls until ACTUAL reports it. It then asks
 * for unit system, conductor material and cable size, converting US inputs to mm² and metres so
 * that one set of resistivity formulas serves both branches. The one-way resistance is doubled,
 * offset by 0.0005 Ohm, shown, capped at 30 Ohm and, on request, written to item 735. The flag
 * buildin_abort gates every later stage once the user cancels, enters a refused value or a mode
 * change times out, and oosmodesetto lets either ending offer to write mode 8. Exceptions are
 * caught, reported through EmitError and, after the context is terminated, turned into a plain
 * Exception for the caller.
 */
#region using

using System;
using System.Threading;

using DeviceDriver.AttributeComputation;
using Types;
using DeviceDriver.Types;

#endregion
namespace DeviceDriver.DDMethods
{
    /// <summary>
    /// Class encapsulates the DD-methods
    /// </summary>
    public partial class CDDMethod
    {
        /// <summary>
        ///  Method Name : METHOD_CALC_2WIRE_COMP
        /// </summary>
        /// <param name="me">DeviceDriver Instance</param>
        /// <param name="OnOffl">Online or offline</param>
        internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD9_method_calc_2wire_comp_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // The attribute computation instance is taken as a CProducerConsumer, the type the
            // method context is built from, and every built-in call below goes through that
            // context.
            CProducerConsumer me2 = me;
            // The quoted method path identifies this method to the context and is repeated in the
            // error text of both catch blocks, so these strings should change together.
            CDDMethodContext context = new CDDMethodContext(me2, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CALC_2WIRE_COMP");
            // The outer try exists only to pair with finally, so TerminateMethod runs whether the
            // wizard ends normally, through one of the catch blocks, or because a catch block
            // itself throws.
            try
            {
                // The inner try turns any failure into the m_Aborting flag instead of leaving the
                // method at once; the flag is acted on only after the context has been terminated.
                try
                {
                    // actual is reused for every menu answer and for the mode byte read from the
                    // device, so each switch below works on whichever select_from_menu or
                    // get_unsigned_value call wrote it last.
                    byte actual = 0;
                    int rtn_code = 0;
                    // buildin_abort is the cancel flag: once it is non-zero every later input
                    // stage is skipped, and at the end it chooses between the completed path and
                    // the aborted path.
                    byte buildin_abort = 0;
                    // loop is shared by the mode polling loops and by the square root iteration,
                    // and each of them resets it to 0 before use.
                    short loop = 0;
                    // oosmodesetto becomes 1 once the user agrees to the change to mode 128, and
                    // it decides whether the closing steps offer to write mode 8.
                    byte oosmodesetto = 0;
                    uint selection = 0;
                    // These one-element id arrays hold a zero entry and are handed to every prompt
                    // call; the edit_local_value calls pass display_item_ids for both id list
                    // arguments.
                    uint[] display_item_ids = new uint[1] { 0u };
                    uint[] display_member_ids = new uint[1] { 0u };
                    // item_ids and member_ids hold the single item and member addressed by the
                    // next read, get, put or send call, and they are reassigned before each such
                    // call.
                    uint[] item_ids = new uint[1];
                    uint[] member_ids = new uint[1];
                    uint error_string_index = 0u;
                    uint param3 = 0u;
                    uint[] ie2 = new uint[2];
                    uint[] me2_param = new uint[2];
                    // mode_act is the uint read target used only inside the polling loops, where
                    // it is masked to its low byte before being compared.
                    uint mode_act = 0u;
                    uint set_number = 0u;
                    uint ule_dummy = 0u;
                    // unit_metric is 1 for the mm² and metre branch and 2 for the in² and foot
                    // branch; it stays 0 when the unit menu is skipped or cancelled, so neither
                    // branch runs then.
                    byte unit_metric = 0;
                    // material holds the material menu position 1 to 4 and chooses which
                    // resistance formula is applied once the cable size and length are known.
                    byte material = 0;
                    // The resistivity is read in (Ohm*mm^2)/m and multiplies the length, while the
                    // conductivity in m/(Ohm*mm^2) divides it; each is asked for only when its
                    // material entry was picked.
                    float material_resistivity = 0f;
                    float conductivity = 0f;
                    // Both unit branches end with an area in mm² here, because every resistance
                    // formula divides by cable_area_metric.
                    float cable_area_metric = 0f;
                    float cable_area_nautic = 0f;
                    float cable_length_metric = 0f;
                    float cable_length_nautic = 0f;
                    float cable_diameter_metric = 0f;
                    float cable_diameter_nautic = 0f;
                    float cable_radius_nautic = 0f;
                    float cable_radius_metric = 0f;
                    float wire_resistance = 0f;
                    float cable_area = 0f;
                    // cable_input stores the dimension menu choice as 1 (AWG table), 2 (profile)
                    // or 3 (diameter), and stays 0 when that menu is cancelled.
                    float cable_input = 0f;
                    // area_over_pi and radius_estimate are used only for the in² profile input,
                    // where the radius comes from an iterative square root.
                    float area_over_pi = 0f;
                    float radius_estimate = 0f;
                    float result = 0f;
                    display_item_ids[0] = 0u;
                    display_member_ids[0] = 0u;
                    oosmodesetto = 0;
                    buildin_abort = 0;
                    unit_metric = 0;
                    material = 0;
                    // Each built-in here returns a code that is compared with 0, and any non-zero
                    // code leads to method_abort with the same generic text. This check follows
                    // almost every call in the method.
                    rtn_code = get_acknowledgement(context, "Welcome to the wire resistance calculation wizard. This wizard helps you to rate the resistance of sensor wiring if you are using a two wire connection.\r\n        ", display_item_ids, display_member_ids, 0);
                    if (rtn_code != 0)
                    {
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // read_value comes before get_unsigned_value, the same read-then-get order
                    // used for every mode query in this method.
                    item_ids[0] = __ddc__item_id(222);
                    member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    rtn_code = read_value(context, item_ids[0], member_ids[0]);
                    if (rtn_code != 0)
                    {
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    rtn_code = get_unsigned_value(context, item_ids[0], member_ids[0], ref actual);
                    if (rtn_code != 0)
                    {
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    actual &= 255;
                    if (rtn_code != 0)
                    {
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Only a mode other than 128 leads to the question. A block that already
                    // reports 128 skips it and leaves oosmodesetto at 0, so no return to mode 8 is
                    // offered later.
                    if (actual != 128)
                    {
                        // The answer overwrites actual with 1 for Yes or 2 for No. Any other value
                        // matches neither case, and the wizard goes on without changing the mode
                        // or setting the abort flag.
                        rtn_code = select_from_menu(context, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", display_item_ids, display_member_ids, 0, "Yes;No", ref actual);
                        if (rtn_code != 0)
                        {
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (actual)
                        {
                            // Yes: the mode is read a second time, after the prompt, and only a
                            // value other than 128 leads to a write.
                            case 1:
                                rtn_code = display_message(context, "\r\n        Reading actual mode....\r\n        ", display_item_ids, display_member_ids, 0);
                                if (rtn_code != 0)
                                {
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // The same item and member are assigned again because item_ids and
                                // member_ids are shared by every device call.
                                item_ids[0] = __ddc__item_id(222);
                                member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                rtn_code = read_value(context, item_ids[0], member_ids[0]);
                                if (rtn_code != 0)
                                {
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                rtn_code = get_unsigned_value(context, item_ids[0], member_ids[0], ref actual);
                                if (rtn_code != 0)
                                {
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                actual &= 255;
                                if (rtn_code != 0)
                                {
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                if (actual != 128)
                                {
                                    // The requested mode goes to the TARGET member while success
                                    // is checked later on ACTUAL, and put_unsigned_value is
                                    // followed by send_value for the same item and member.
                                    item_ids[0] = __ddc__item_id(222);
                                    member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    rtn_code = put_unsigned_value(context, item_ids[0], member_ids[0], 128u);
                                    if (rtn_code != 0)
                                    {
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    rtn_code = display_message(context, "Sending OOS mode to device...\r\n        ", display_item_ids, display_member_ids, 0);
                                    if (rtn_code != 0)
                                    {
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    rtn_code = send_value(context, item_ids[0], member_ids[0]);
                                    if (rtn_code != 0)
                                    {
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // Each polling pass reads ACTUAL, keeps its low byte and calls
                                    // delayfor with 1 before testing. The loop ends as soon as the
                                    // mode equals 128 or after 15 passes.
                                    loop = 0;
                                    do
                                    {
                                        loop++;
                                        item_ids[0] = __ddc__item_id(222);
                                        member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        rtn_code = read_value(context, item_ids[0], member_ids[0]);
                                        if (rtn_code != 0)
                                        {
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        rtn_code = get_unsigned_value(context, item_ids[0], member_ids[0], ref mode_act);
                                        if (rtn_code != 0)
                                        {
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        // ACTUAL is read into a uint, so the mask keeps only the
                                        // low 8 bits before comparing with 128; for example a raw
                                        // 0x0180 becomes 0x80, which is 128.
                                        mode_act &= 255;
                                        rtn_code = delayfor(context, 1, "Checking device...\r\n        ", display_item_ids, display_member_ids, 0);
                                        if (rtn_code != 0)
                                        {
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    } while (mode_act != 128 && loop < 15);
                                    // A loop count of 15 is treated as a timeout: the user
                                    // acknowledges the error, and buildin_abort sends the wizard
                                    // to the aborted path without asking for any input.
                                    if (loop == 15)
                                    {
                                        rtn_code = get_acknowledgement(context, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", display_item_ids, display_member_ids, 0);
                                        if (rtn_code != 0)
                                        {
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        buildin_abort = 1;
                                    }
                                    else
                                    {
                                        rtn_code = get_acknowledgement(context, "Completed:\r\n        Block is set to out of service mode.\r\n        ", display_item_ids, display_member_ids, 0);
                                        if (rtn_code != 0)
                                        {
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                }
                                else
                                {
                                    // The second read already showed 128, so no write is sent.
                                    rtn_code = get_acknowledgement(context, "Completed:\r\n        Block was already in out of service mode.\r\n        ", display_item_ids, display_member_ids, 0);
                                }
                                // oosmodesetto is set on every Yes path: after a successful
                                // change, after a timeout, and when the second read already showed
                                // 128.
                                oosmodesetto = 1;
                                break;
                            // No: declining the mode change cancels the wizard before any cable
                            // data is asked for.
                            case 2:
                                buildin_abort = 1;
                                break;
                        }
                    }
                    // Unit system menu. Its three entries map to unit_metric 1, unit_metric 2 or
                    // cancellation.
                    if (buildin_abort == 0)
                    {
                        rtn_code = select_from_menu(context, "\r\n        Select the unit system you want to use:\r\n        ", display_item_ids, display_member_ids, 0, "European (mm^2 , m);US and UK (in^2 , ft);Abort wizard\r\n        ", ref actual);
                        if (rtn_code != 0)
                        {
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (actual)
                        {
                            case 1:
                                unit_metric = 1;
                                break;
                            case 2:
                                unit_metric = 2;
                                break;
                            case 3:
                                buildin_abort = 1;
                                break;
                        }
                    }
                    if (buildin_abort == 0)
                    {
                        // The material is chosen before any cable dimension, and entry 5 cancels.
                        // The chosen value is applied only after size and length are complete.
                        rtn_code = select_from_menu(context, "Select wire material or kind of material constant:\r\n        ", display_item_ids, display_member_ids, 0, "Copper @ 20°C (68°F);Silver @ 20°C (68°F);Material resistivity value;Material conductivity value;Abort wizard\r\n        ", ref actual);
                        if (rtn_code != 0)
                        {
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (actual)
                        {
                            case 1:
                                material = 1;
                                break;
                            case 2:
                                material = 2;
                                break;
                            case 3:
                                material = 3;
                                break;
                            case 4:
                                material = 4;
                                break;
                            case 5:
                                buildin_abort = 1;
                                break;
                        }
                    }
                    // Metric branch: sizes and lengths are entered in mm, mm² and m, so the
                    // resistivity formula needs no unit conversion here.
                    if (unit_metric == 1 && buildin_abort == 0)
                    {
                        rtn_code = select_from_menu(context, "How do you want to input your cable dimension?\r\n        ", display_item_ids, display_member_ids, 0, "by AWG;by profile;by diameter;Abort wizard\r\n        ", ref actual);
                        if (rtn_code != 0)
                        {
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (actual)
                        {
                            case 1:
                                cable_input = 1f;
                                break;
                            case 2:
                                cable_input = 2f;
                                break;
                            case 3:
                                cable_input = 3f;
                                break;
                            case 4:
                                buildin_abort = 1;
                                break;
                        }
                        // Profile input: the entered cross-section in mm² is used directly as
                        // cable_area_metric. Zero and negative values are refused with an
                        // acknowledgement and cancel the wizard.
                        if (cable_input == 2f && buildin_abort == 0)
                        {
                            // The entered number comes back through the ref argument into the
                            // local named in the call.
                            rtn_code = edit_local_value(context, "\r\n        Enter the profile of the wires in [mm^2]:\r\n        ", display_item_ids, display_item_ids, 0, "cable_area_metric", ref cable_area_metric);
                            if (rtn_code != 0)
                            {
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            if (cable_area_metric <= 0f)
                            {
                                rtn_code = get_acknowledgement(context, "\r\n        You entered zero as cable profile value. Calculation can not be done. Method will abort!\r\n        ", display_item_ids, display_member_ids, 0);
                                if (rtn_code != 0)
                                {
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                buildin_abort = 1;
                            }
                        }
                        else if (cable_input == 1f && buildin_abort == 0)
                        {
                            // AWG input: each menu entry maps to the fixed mm² cross-section
                            // printed in its label, so entry 3 gives 0.201. A selection outside 1
                            // to 6 leaves cable_area_metric at its initial 0.
                            rtn_code = select_from_menu(context, "\r\n        Select your cabel size from the AWT Table:\r\n        ", display_item_ids, display_member_ids, 0, "20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)", ref actual);
                            if (rtn_code != 0)
                            {
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch (actual)
                            {
                                case 1:
                                    cable_area_metric = 0.523f;
                                    break;
                                case 2:
                                    cable_area_metric = 0.382f;
                                    break;
                                case 3:
                                    cable_area_metric = 0.201f;
                                    break;
                                case 4:
                                    cable_area_metric = 0.155f;
                                    break;
                                case 5:
                                    cable_area_metric = 0.087f;
                                    break;
                                case 6:
                                    cable_area_metric = 0.057f;
                                    break;
                            }
                        }
                        else if (cable_input == 3f && buildin_abort == 0)
                        {
                            // Diameter input in mm. Like the profile input, zero and negative
                            // values are refused.
                            rtn_code = edit_local_value(context, "\r\n        Enter the diameter of the wires in [mm]:\r\n        ", display_item_ids, display_item_ids, 0, "cable_diameter_metric", ref cable_diameter_metric);
                            if (rtn_code != 0)
                            {
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            if (cable_diameter_metric <= 0f)
                            {
                                rtn_code = get_acknowledgement(context, "\r\n        You entered zero as cable diameter value. Calculation can not be done. Method will abort!\r\n        ", display_item_ids, display_member_ids, 0);
                                if (rtn_code != 0)
                                {
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                buildin_abort = 1;
                            }
                            else
                            {
                                // The diameter is halved in place, so cable_diameter_metric holds
                                // the radius from here on. Area is r * r * 3.1415: 0.8 mm gives r
                                // = 0.4 and about 0.16 * 3.1415 ≈ 0.5026 mm².
                                cable_diameter_metric /= 2f;
                                cable_area_metric = cable_diameter_metric * cable_diameter_metric * 3.1415f;
                            }
                        }
                        // The length is one way. The doubling for the return conductor happens
                        // only after the two unit branches merge.
                        if (buildin_abort == 0)
                        {
                            rtn_code = edit_local_value(context, "\r\n        Enter the cable length in [m] (one way):\r\n        ", display_item_ids, display_item_ids, 0, "cable_length_metric", ref cable_length_metric);
                            if (rtn_code != 0)
                            {
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        // Copper and silver use fixed resistivities in (Ohm*mm^2)/m, 0.01786 and
                        // 0.016, in R = length * resistivity / area. Copper, 100 m and 0.523 mm²
                        // give 1.786 / 0.523 ≈ 3.415 Ohm one way.
                        if (material == 1 && buildin_abort == 0)
                        {
                            wire_resistance = cable_length_metric * 0.01786f / cable_area_metric;
                        }
                        else if (material == 2 && buildin_abort == 0)
                        {
                            wire_resistance = cable_length_metric * 0.016f / cable_area_metric;
                        }
                        else if (material == 3 && buildin_abort == 0)
                        {
                            // A user-supplied resistivity enters the same formula as the fixed
                            // copper and silver values.
                            rtn_code = edit_local_value(context, "\r\n        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]\r\n        ", display_item_ids, display_item_ids, 0, "resistivity", ref material_resistivity);
                            if (rtn_code != 0)
                            {
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            wire_resistance = cable_length_metric * material_resistivity / cable_area_metric;
                        }
                        else if (material == 4 && buildin_abort == 0)
                        {
                            // Conductivity is the reciprocal quantity, so it divides: R = length /
                            // (conductivity * area). 100 m, 56 m/(Ohm*mm^2) and 0.5 mm² give 100 /
                            // 28 ≈ 3.571 Ohm one way.
                            rtn_code = edit_local_value(context, "\r\n        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]\r\n        ", display_item_ids, display_item_ids, 0, "conductivity", ref conductivity);
                            if (rtn_code != 0)
                            {
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // Only an exact zero is refused here; that keeps this factor of the
                            // denominator from being zero.
                            if (conductivity == 0f)
                            {
                                rtn_code = get_acknowledgement(context, "\r\n        You entered zero as conductivity value. Calculation can not be done. Method will abort!\r\n        ", display_item_ids, display_member_ids, 0);
                                if (rtn_code != 0)
                                {
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                buildin_abort = 1;
                            }
                            // The division runs only when the conductivity was accepted. A refused
                            // value leaves wire_resistance at 0, and the wizard goes to the
                            // aborted path.
                            if (buildin_abort == 0)
                            {
                                wire_resistance = cable_length_metric / (conductivity * cable_area_metric);
                            }
                        }
                    }
                    else if (unit_metric == 2 && buildin_abort == 0)
                    {
                        // US branch: inputs are taken in in², in and ft. Every path ends with
                        // cable_area_metric in mm² and cable_length_metric in m, so the metric
                        // formulas apply unchanged.
                        rtn_code = select_from_menu(context, "How do you want to input your cable dimension?\r\n        ", display_item_ids, display_member_ids, 0, "by AWG;by profile;by diameter;Abort wizard\r\n        ", ref actual);
                        if (rtn_code != 0)
                        {
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (actual)
                        {
                            case 1:
                                cable_input = 1f;
                                break;
                            case 2:
                                cable_input = 2f;
                                break;
                            case 3:
                                cable_input = 3f;
                                break;
                            case 4:
                                buildin_abort = 1;
                                break;
                        }
                        // Profile input in in²: the area is turned into a radius in inches,
                        // because the shared conversion further down scales a radius rather than
                        // an area.
                        if (cable_input == 2f && buildin_abort == 0)
                        {
                            rtn_code = edit_local_value(context, "\r\n        Enter the profile of the wires in [in^2]:\r\n        ", display_item_ids, display_item_ids, 0, "cable_area_nautic", ref cable_area_nautic);
                            if (rtn_code != 0)
                            {
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            if (cable_area_nautic <= 0f)
                            {
                                rtn_code = get_acknowledgement(context, "\r\n        You entered zero as cable profile value. Calculation can not be done. Method will abort!\r\n        ", display_item_ids, display_member_ids, 0);
                                if (rtn_code != 0)
                                {
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                buildin_abort = 1;
                            }
                            else
                            {
                                // The area is given in in^2, but the later metric conversion needs
                                // a radius, so r = sqrt(A / pi). area_over_pi holds A / pi.
                                area_over_pi = cable_area_nautic / 3.1415f;
                                // The iteration starts at 2 whatever the area. For any positive
                                // area_over_pi each step stays positive, so the division inside
                                // the loop never divides by zero.
                                radius_estimate = 2f;
                                // loop can still hold the count left by a mode polling loop, so it
                                // must be reset before it counts iterations here.
                                loop = 0;
                                while (loop <= 20)
                                {
                                    // Newton (Heron) step for sqrt(area_over_pi), starting from 2
                                    // and run 21 times (loop 0..20). That is far more than float
                                    // precision needs for realistic wire sizes. Example: A = 0.001
                                    // in^2 gives area_over_pi ≈ 0.000318 and converges to r ≈
                                    // 0.01784 in.
                                    radius_estimate = 0.5f * (area_over_pi / radius_estimate + radius_estimate);
                                    loop++;
                                }
                                // The converged estimate becomes the radius in inches. The example
                                // 0.01784 in gives 0.01784 * 25.4 ≈ 0.4531 mm and about 0.645 mm²
                                // after the metric conversion.
                                cable_radius_nautic = radius_estimate;
                            }
                        }
                        else if (cable_input == 1f && buildin_abort == 0)
                        {
                            // This AWG table is the same as in the metric branch and already
                            // yields mm², which is why the inch-to-mm conversion below is skipped
                            // when cable_input is 1.
                            rtn_code = select_from_menu(context, "\r\n        Select your cabel size from the AWT Table:\r\n        ", display_item_ids, display_member_ids, 0, "20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)", ref actual);
                            if (rtn_code != 0)
                            {
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch (actual)
                            {
                                case 1:
                                    cable_area_metric = 0.523f;
                                    break;
                                case 2:
                                    cable_area_metric = 0.382f;
                                    break;
                                case 3:
                                    cable_area_metric = 0.201f;
                                    break;
                                case 4:
                                    cable_area_metric = 0.155f;
                                    break;
                                case 5:
                                    cable_area_metric = 0.087f;
                                    break;
                                case 6:
                                    cable_area_metric = 0.057f;
                                    break;
                            }
                        }
                        else if (cable_input == 3f && buildin_abort == 0)
                        {
                            // Diameter input in inches. Zero and negative values are refused and
                            // cancel the wizard.
                            rtn_code = edit_local_value(context, "\r\n        Enter the diameter of the wires in [in]:\r\n        ", display_item_ids, display_item_ids, 0, "cable_diameter_nautic", ref cable_diameter_nautic);
                            if (rtn_code != 0)
                            {
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            if (cable_diameter_nautic <= 0f)
                            {
                                rtn_code = get_acknowledgement(context, "\r\n        You entered zero as cable diameter value. Calculation can not be done. Method will abort!\r\n        ", display_item_ids, display_member_ids, 0);
                                if (rtn_code != 0)
                                {
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                buildin_abort = 1;
                            }
                            // Halving gives the radius in inches; 0.032 in becomes 0.016 in.
                            cable_radius_nautic = cable_diameter_nautic / 2f;
                        }
                        // For profile and diameter inputs the inch radius is converted at 25.4 mm
                        // per inch and squared into mm²: 0.016 in gives 0.4064 mm and about
                        // 0.16516 * 3.1415 ≈ 0.519 mm².
                        if (cable_input != 1f)
                        {
                            cable_radius_metric = cable_radius_nautic * 25.4f;
                            cable_area_metric = cable_radius_metric * cable_radius_metric * 3.1415f;
                        }
                        if (buildin_abort == 0)
                        {
                            // Length in feet, one way. It is converted at 0.3048 m per foot so
                            // that the constants in (Ohm*mm^2)/m stay valid; 50 ft becomes 15.24
                            // m.
                            rtn_code = edit_local_value(context, "\r\n        Enter the cable length in [ft] (one way):\r\n        ", display_item_ids, display_item_ids, 0, "cable_length_nautic", ref cable_length_nautic);
                            if (rtn_code != 0)
                            {
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            cable_length_metric = cable_length_nautic * 0.3048f;
                        }
                        // These are the same four material formulas as in the metric branch,
                        // applied to the converted metric length and area.
                        if (material == 1 && buildin_abort == 0)
                        {
                            wire_resistance = cable_length_metric * 0.01786f / cable_area_metric;
                        }
                        else if (material == 2 && buildin_abort == 0)
                        {
                            wire_resistance = cable_length_metric * 0.016f / cable_area_metric;
                        }
                        else if (material == 3 && buildin_abort == 0)
                        {
                            rtn_code = edit_local_value(context, "\r\n        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]\r\n        ", display_item_ids, display_item_ids, 0, "resistivity", ref material_resistivity);
                            if (rtn_code != 0)
                            {
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            wire_resistance = cable_length_metric * material_resistivity / cable_area_metric;
                        }
                        else if (material == 4 && buildin_abort == 0)
                        {
                            rtn_code = edit_local_value(context, "\r\n        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]\r\n        ", display_item_ids, display_item_ids, 0, "conductivity", ref conductivity);
                            if (rtn_code != 0)
                            {
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            if (conductivity == 0f)
                            {
                                rtn_code = get_acknowledgement(context, "\r\n        You entered zero as conductivity value. Calculation can not be done. Method will abort!\r\n        ", display_item_ids, display_member_ids, 0);
                                if (rtn_code != 0)
                                {
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                buildin_abort = 1;
                            }
                            if (buildin_abort == 0)
                            {
                                wire_resistance = cable_length_metric / (conductivity * cable_area_metric);
                            }
                        }
                    }
                    // Reached only when nothing was cancelled. Both branches have left a one-way
                    // resistance in wire_resistance.
                    if (buildin_abort == 0)
                    {
                        // Doubling covers both conductors of the loop, because the length was
                        // entered one way, and 0.0005 Ohm is then added. 3.4149 Ohm one way
                        // becomes 6.8298 and then 6.8303 Ohm.
                        wire_resistance *= 2f;
                        wire_resistance += 0.0005f;
                        // __ddc__ToString formats the float for the message with an empty format
                        // argument.
                        rtn_code = get_acknowledgement(context, "\r\n        The wire resistance is " + __ddc__ToString(wire_resistance, "") + " Ohm (for the loop).\r\n        ", display_item_ids, display_member_ids, 0);
                        // 30 Ohm is the largest value this method writes: at or below it the
                        // computed value is offered, and above it the cap is offered instead.
                        if (wire_resistance <= 30f)
                        {
                            rtn_code = select_from_menu(context, "\r\n        Do you like to send this value to the device as two wire compensation value?\r\n        ", display_item_ids, display_member_ids, 0, "Yes;No\r\n        ", ref actual);
                            if (rtn_code != 0)
                            {
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch (actual)
                            {
                                case 1:
                                    // Item 735, member 0, receives the float. put_float_value must
                                    // be followed by send_all_values, and answering No skips both
                                    // calls.
                                    item_ids[0] = __ddc__item_id(735);
                                    member_ids[0] = 0u;
                                    rtn_code = put_float_value(context, item_ids[0], member_ids[0], wire_resistance);
                                    if (rtn_code != 0)
                                    {
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    rtn_code = send_all_values(context);
                                    if (rtn_code != 0)
                                    {
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    break;
                                case 2:
                                    break;
                            }
                        }
                        else
                        {
                            // Above 30 Ohm the message recommends a 4-wire connection and offers
                            // the capped value in place of the computed one.
                            rtn_code = select_from_menu(context, "\r\n        The calculated wire resistance is more than 30 Ohm. We recomment to use a 4-wire connection. Do you like to download the maximum compensation value (30 Ohm) to the device?.", display_item_ids, display_member_ids, 0, "Yes;No\r\n        ", ref actual);
                            if (rtn_code != 0)
                            {
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // The cap replaces the computed value before the answer is checked, so
                            // both Yes and No leave 30 in wire_resistance.
                            wire_resistance = 30f;
                            switch (actual)
                            {
                                case 1:
                                    item_ids[0] = __ddc__item_id(735);
                                    member_ids[0] = 0u;
                                    rtn_code = put_float_value(context, item_ids[0], member_ids[0], wire_resistance);
                                    if (rtn_code != 0)
                                    {
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    rtn_code = send_all_values(context);
                                    if (rtn_code != 0)
                                    {
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    break;
                                case 2:
                                    break;
                            }
                        }
                        // Offered only when the mode step ran earlier. The sequence mirrors the
                        // change to 128 but writes and waits for 8.
                        if (oosmodesetto != 0)
                        {
                            rtn_code = select_from_menu(context, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", display_item_ids, display_member_ids, 0, "Yes;No", ref actual);
                            if (rtn_code != 0)
                            {
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch (actual)
                            {
                                case 1:
                                    rtn_code = display_message(context, "\r\n        Reading actual mode....\r\n        ", display_item_ids, display_member_ids, 0);
                                    if (rtn_code != 0)
                                    {
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // The mode is read again here, so the write to 8 is skipped if
                                    // the block already reports 8.
                                    item_ids[0] = __ddc__item_id(222);
                                    member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    rtn_code = read_value(context, item_ids[0], member_ids[0]);
                                    if (rtn_code != 0)
                                    {
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    rtn_code = get_unsigned_value(context, item_ids[0], member_ids[0], ref actual);
                                    if (rtn_code != 0)
                                    {
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    actual &= 255;
                                    if (rtn_code != 0)
                                    {
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    if (actual != 8)
                                    {
                                        // As in the first change, the requested mode goes to
                                        // TARGET and ACTUAL is polled for the result.
                                        item_ids[0] = __ddc__item_id(222);
                                        member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                        rtn_code = put_unsigned_value(context, item_ids[0], member_ids[0], 8u);
                                        if (rtn_code != 0)
                                        {
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        rtn_code = display_message(context, "\r\n        Sending auto mode to device...\r\n        ", display_item_ids, display_member_ids, 0);
                                        if (rtn_code != 0)
                                        {
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        rtn_code = send_value(context, item_ids[0], member_ids[0]);
                                        if (rtn_code != 0)
                                        {
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        // This polling has the same shape as before: up to 15
                                        // passes, each masking ACTUAL to its low byte and calling
                                        // delayfor with 1, ending early once the mode is 8.
                                        loop = 0;
                                        do
                                        {
                                            loop++;
                                            item_ids[0] = __ddc__item_id(222);
                                            member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                            rtn_code = read_value(context, item_ids[0], member_ids[0]);
                                            if (rtn_code != 0)
                                            {
                                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            rtn_code = get_unsigned_value(context, item_ids[0], member_ids[0], ref mode_act);
                                            if (rtn_code != 0)
                                            {
                                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            mode_act &= 255;
                                            rtn_code = delayfor(context, 1, "Checking device...\r\n        ", display_item_ids, display_member_ids, 0);
                                            if (rtn_code != 0)
                                            {
                                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        } while (mode_act != 8 && loop < 15);
                                        // A timeout sets buildin_abort, which selects the
                                        // completed-with-errors message below.
                                        if (loop == 15)
                                        {
                                            rtn_code = get_acknowledgement(context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", display_item_ids, display_member_ids, 0);
                                            if (rtn_code != 0)
                                            {
                                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            buildin_abort = 1;
                                        }
                                        else
                                        {
                                            rtn_code = get_acknowledgement(context, "Completed:\r\n        Block is set to auto mode.\r\n        ", display_item_ids, display_member_ids, 0);
                                            if (rtn_code != 0)
                                            {
                                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The block already reported 8, so no write is sent.
                                        rtn_code = get_acknowledgement(context, "Completed:\r\n        Block was already in auto mode.\r\n        ", display_item_ids, display_member_ids, 0);
                                    }
                                    break;
                                case 2:
                                    // Declining the return to mode 8 also sets buildin_abort,
                                    // which leads to the completed-with-errors message.
                                    buildin_abort = 1;
                                    break;
                            }
                        }
                        // At this point buildin_abort can only be non-zero because of the
                        // return-to-mode-8 step.
                        if (buildin_abort == 0)
                        {
                            rtn_code = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", display_item_ids, display_member_ids, 0);
                            if (rtn_code != 0)
                            {
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        else
                        {
                            // Clearing the flag stops the aborted path below from also running
                            // after the value step has finished, so the user sees only one closing
                            // message.
                            buildin_abort = 0;
                            rtn_code = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ", display_item_ids, display_member_ids, 0);
                            if (rtn_code != 0)
                            {
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                    }
                    // Aborted path: reached only after a cancellation, a refused input or a failed
                    // change to 128, because the calculation branch above clears the flag.
                    if (buildin_abort != 0)
                    {
                        // discard_on_exit is called before the aborted message is shown to the
                        // user.
                        discard_on_exit(context);
                        if (rtn_code != 0)
                        {
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        rtn_code = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", display_item_ids, display_member_ids, 0);
                        if (rtn_code != 0)
                        {
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // As on the completed path, the return to mode 8 is offered only when
                        // oosmodesetto shows that the mode step ran, even though the wizard was
                        // cancelled.
                        if (oosmodesetto != 0)
                        {
                            rtn_code = select_from_menu(context, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", display_item_ids, display_member_ids, 0, "Yes;No", ref actual);
                            if (rtn_code != 0)
                            {
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch (actual)
                            {
                                case 1:
                                    rtn_code = display_message(context, "\r\n        Reading actual mode....\r\n        ", display_item_ids, display_member_ids, 0);
                                    if (rtn_code != 0)
                                    {
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // The mode is read after the prompt, and only a value other
                                    // than 8 leads to a write.
                                    item_ids[0] = __ddc__item_id(222);
                                    member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    rtn_code = read_value(context, item_ids[0], member_ids[0]);
                                    if (rtn_code != 0)
                                    {
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    rtn_code = get_unsigned_value(context, item_ids[0], member_ids[0], ref actual);
                                    if (rtn_code != 0)
                                    {
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    actual &= 255;
                                    if (rtn_code != 0)
                                    {
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    if (actual != 8)
                                    {
                                        // The target value 8 goes to TARGET and is sent with
                                        // send_value, in the same put-then-send order as the other
                                        // mode writes.
                                        item_ids[0] = __ddc__item_id(222);
                                        member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                        rtn_code = put_unsigned_value(context, item_ids[0], member_ids[0], 8u);
                                        if (rtn_code != 0)
                                        {
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        rtn_code = display_message(context, "\r\n        Sending auto mode to device...\r\n        ", display_item_ids, display_member_ids, 0);
                                        if (rtn_code != 0)
                                        {
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        rtn_code = send_value(context, item_ids[0], member_ids[0]);
                                        if (rtn_code != 0)
                                        {
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        // Up to 15 polling passes wait for ACTUAL to report 8,
                                        // each with a delayfor call of 1.
                                        loop = 0;
                                        do
                                        {
                                            loop++;
                                            item_ids[0] = __ddc__item_id(222);
                                            member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                            rtn_code = read_value(context, item_ids[0], member_ids[0]);
                                            if (rtn_code != 0)
                                            {
                                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            rtn_code = get_unsigned_value(context, item_ids[0], member_ids[0], ref mode_act);
                                            if (rtn_code != 0)
                                            {
                                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            mode_act &= 255;
                                            rtn_code = delayfor(context, 1, "Checking device...\r\n        ", display_item_ids, display_member_ids, 0);
                                            if (rtn_code != 0)
                                            {
                                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        } while (mode_act != 8 && loop < 15);
                                        // A loop count of 15 is treated as a timeout and
                                        // acknowledged as an error.
                                        if (loop == 15)
                                        {
                                            rtn_code = get_acknowledgement(context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", display_item_ids, display_member_ids, 0);
                                            if (rtn_code != 0)
                                            {
                                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            buildin_abort = 1;
                                        }
                                        else
                                        {
                                            rtn_code = get_acknowledgement(context, "Completed:\r\n        Block is set to auto mode.\r\n        ", display_item_ids, display_member_ids, 0);
                                            if (rtn_code != 0)
                                            {
                                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The block already reported 8, so only the
                                        // acknowledgement is shown.
                                        rtn_code = get_acknowledgement(context, "Completed:\r\n        Block was already in auto mode.\r\n        ", display_item_ids, display_member_ids, 0);
                                    }
                                    break;
                                // No: the mode stays as it is and the wizard ends.
                                case 2:
                                    buildin_abort = 1;
                                    break;
                            }
                        }
                    }
                }
                catch (ThreadAbortException thr_abort)
                {
                    // ResetAbort cancels the pending thread abort, which the runtime would
                    // otherwise raise again at the end of this catch block. The abort is then
                    // recorded and, once the context is terminated, thrown below as a plain
                    // Exception.
                    Thread.ResetAbort();
                    context.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + thr_abort.Message);
                }
                catch (Exception thr)
                {
                    // Any other failure is reported with its message and marked the same way, so
                    // the caller sees one exception type for both kinds of failure.
                    context.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + thr.Message);
                }
            }
            finally
            {
                // TerminateMethod runs before the abort check below, so the context is closed even
                // when an exception is about to be thrown.
                context.TerminateMethod();
            }

            // m_Aborting is set by either catch block. The thrown exception carries only a fixed
            // message, because the cause has already been sent through EmitError.
            if (context.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }
        }
    }
}
