/*
 * DD methods for two sensor transducer blocks. Each is a static entry point that takes the
 * attribute computation, an attribute index and an online/offline index, and each follows the same
 * frame: build a CDDMethodContext named after the method, run the body in a try, report any
 * exception through DeviceInteraction.EmitError, end the context with TerminateMethod in finally,
 * then throw if the context was marked as aborting. The post-edit methods copy or correct values
 * between block items, call save_on_exit, and call send_all_values only when item 604 reads
 * exactly 1. The post-read methods fetch items with read_value, derive a status number or a lock
 * state from them and store it in another item. Two timer methods write fixed signed values to one
 * shared item, and the out-of-service method runs a dialog that writes a target mode, sends it and
 * polls the actual mode.
 */
using System;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using eOnOfflineIdx = global::Types.eOnOfflineIdx;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        #region SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1 method 
      /// <summary>
      /// Post-edit step for the sensor connection. It runs only when item 639 reads 4 and item 728
      /// holds none of the fifteen excluded values. In that case it forces 728 to 138 and 729 to 3.
      /// It then checks that the units index in item 722 is one of five accepted values, and if
      /// not, writes 1001 in two places before saving and optionally sending.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD15_method_post_edit_sensor_connection_1_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
      {
            #region cil method of SENSOR_TRANSDUCER_1_0_METHOD15_method_post_edit_sensor_connection_1 
            // The context carries the computation cast to CProducerConsumer, the attribute, the
            // online/offline index and the method name, and every helper below takes it. It is
            // built before the try, so a failing cast or constructor escapes without passing
            // through the catches or TerminateMethod.
            CDDMethodContext cddmcontext = new CDDMethodContext((CProducerConsumer)me, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1");
            try
            {
                // Collects the status of each helper call and is never tested, so a failed get or
                // put does not stop the method here.
                int __ddc___Dummy;
                uint flow_type;
                uint flow_type_desc;
                uint eu_100_units;
                uint eu_100_units_idx;
                // Declared as a byte to match the get_unsigned_value overload used for item 604;
                // only the exact value 1 triggers the send at the end.
                byte downloading;
     
                // C# requires each variable to be definitely assigned before it is passed by ref,
                // so these zeros must stay ahead of the get calls.
                downloading = 0;
                flow_type = 0;
                flow_type_desc = 0;
                eu_100_units = 0;
                eu_100_units_idx = 0;

                // STEP1 get and store the values 
                __ddc___Dummy = get_unsigned_value(cddmcontext, __ddc__item_id(604), 0, ref downloading);
                // Item 639 is compared with 4 below and item 728 with the exclusion list; all five
                // reads use sub-index 0.
                __ddc___Dummy = get_unsigned_value(cddmcontext, __ddc__item_id(639), 0, ref flow_type);
                __ddc___Dummy = get_unsigned_value(cddmcontext, __ddc__item_id(728), 0, ref flow_type_desc);
                __ddc___Dummy = get_unsigned_value(cddmcontext, __ddc__item_id(632), 0, ref eu_100_units);
                // eu_100_units_idx drives the switch below; it is read before any put, so the
                // switch sees the index as it stood when the method began.
                __ddc___Dummy = get_unsigned_value(cddmcontext, __ddc__item_id(722), 0, ref eu_100_units_idx);

                // Step 2 : POST EDIT to handle units for the flow value 
                if ((flow_type == 4) && (flow_type_desc != 65534) && (flow_type_desc != 134) && (flow_type_desc != 135) && (flow_type_desc != 65527) && (flow_type_desc != 136) && (flow_type_desc != 137) && (flow_type_desc != 138) && (flow_type_desc != 143) && (flow_type_desc != 139) && (flow_type_desc != 140) && (flow_type_desc != 141) && (flow_type_desc != 142) && (flow_type_desc != 144) && (flow_type_desc != 103) && (flow_type_desc != 127))
                {
                     // 138 is itself in the exclusion list above, so once this put has taken
                     // effect, a later run with flow type 4 finds 138 and skips the whole block.
                     // Example: type 4 with description 200 enters, type 4 with 138 does not, and
                     // type 3 with anything does not.
                     __ddc___Dummy = put_unsigned_value(cddmcontext, __ddc__item_id(728), 0, 138);
                     // Item 729 is written to 3 together with 728; in this branch the two puts
                     // always happen as a pair.
                     __ddc___Dummy = put_unsigned_value(cddmcontext, __ddc__item_id(729), 0, 3);
                     // check if the units have been set properly
                     switch (eu_100_units_idx)
                     {
                         // These five index values count as already correct and leave both unit
                         // items untouched.
                         case 1000:
                         case 1001:
                         case 1002:
                         case 1003:
                         case 1342:
                                break;
                         default:
                                // Any other index, 0 included, becomes 1001 both in item 722 and
                                // in the UNITS_INDEX member of item 228, so the two stay equal.
                                // Example: index 1500 becomes 1001 in both places, while index
                                // 1342 is left as it is.
                                __ddc___Dummy = put_unsigned_value(cddmcontext, __ddc__item_id(722), 0, 1001);
                                __ddc___Dummy = put_unsigned_value(cddmcontext, __ddc__item_id(228), CDDMethod.__ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), 1001);
                                break;
                     } // end switch 
                     // The save sits inside the branch, so when the outer condition fails the
                     // method neither saves nor sends anything.
                     save_on_exit(cddmcontext);
                    //
                    // if on line, send also to device
                    //
                     if (downloading == 1)
                         send_all_values(cddmcontext);

                } // if ((flow_type == 4) && ...

			} // try
			catch (System.Threading.ThreadAbortException exthreadabort) 
			{
				// ResetAbort cancels the pending thread abort so execution continues past this
				// catch, and the abort is turned into the aborting flag plus an error message.
				// This catch must stay ahead of the general one, because C# rejects a specific
				// catch placed after a catch of its base type.
				System.Threading.Thread.ResetAbort(); 
				// Setting the flag here is what makes the check after finally raise the
				// method-level exception.
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1:  "   + exthreadabort.Message); 
			}
			catch (System.Exception ex) 
			{
				// Any other exception is reported the same way, with its message appended to the
				// method name.
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1:  "    + ex.Message); 
			}
			finally
			{
				// TerminateMethod runs on success and after either catch, always before the throw
				// below.
				cddmcontext.TerminateMethod();
			}
			// Both catches swallow their exception, so this check is how the caller learns of the
			// failure. The caller receives a plain Exception with fixed text, not the original
			// exception.
			if (cddmcontext.m_Aborting)
				throw (new Exception("Method Aborted !!!"));

            #endregion

      }
        #endregion

        #region SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MAX method 
      /// <summary>
      /// Post-edit step that copies the float in item 662 into the EU_100 member of item 219,
      /// saves, and sends everything when item 604 reads 1.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD16_post_edit_cvd_max_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
      {
            #region cil method of SENSOR_TRANSDUCER_1_0_METHOD16_post_edit_cvd_max 
            // Same context frame as the other methods; the name string also appears in the error
            // texts below.
            CDDMethodContext cddmcontext = new CDDMethodContext((CProducerConsumer)me, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MAX");
            try
            {
                // Receives the helper statuses and is not tested afterwards.
                int __ddc___Dummy;
                float range_100;
                byte downloading;
                // Both locals start with defined values because each is passed by ref below.
                downloading = 0;
    
                range_100 = 0.0f;
                // STEP1 get the value of downloading
                __ddc___Dummy = get_unsigned_value(cddmcontext, __ddc__item_id(604), 0, ref downloading);
 
                // STEP2 get the value of the range_100 and copy it to EU_100
                __ddc___Dummy = get_float_value(cddmcontext, __ddc__item_id(662), 0, ref range_100);
                // The value passes through unchanged: for example, 250.0 read from item 662
                // becomes 250.0 in EU_100. The get uses member 0, while the put names the EU_100
                // member of item 219.
                __ddc___Dummy = put_float_value(cddmcontext, __ddc__item_id(219), CDDMethod.__ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), range_100);

                // The save happens whether or not the send follows. Sending depends only on
                // downloading being exactly 1, so 0 or 2 keep the change local.
                save_on_exit(cddmcontext);
                //
                // if device is in "on-line" mode, write the values to device too
                //
                if (downloading == 1)
                   send_all_values(cddmcontext);

			} // try
			catch (System.Threading.ThreadAbortException exthreadabort) 
			{
				// Cancels the thread abort so the method can finish through finally and report
				// through the flag.
				System.Threading.Thread.ResetAbort(); 
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MAX:  "   + exthreadabort.Message); 
			}
			catch (System.Exception ex) 
			{
				// General exceptions set the same flag and report through the same EmitError path.
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MAX:  "    + ex.Message); 
			}
			finally
			{
				// Ends the context on every path that reaches the end of the try statement.
				cddmcontext.TerminateMethod();
			}
			// Turns a caught failure into a fresh exception for the caller, after TerminateMethod
			// has run.
			if (cddmcontext.m_Aborting)
				throw (new Exception("Method Aborted !!!"));

            #endregion

      }
        #endregion

        #region SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MIN method 
      /// <summary>
      /// Post-edit step for the lower end: it copies the float in item 663 into the EU_0 member of
      /// item 219, saves, and sends when item 604 reads 1.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD17_post_edit_cvd_min_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
      {
            #region cil method of SENSOR_TRANSDUCER_1_0_METHOD17_post_edit_cvd_min 
            // Context named for this method, so error reports and the context both identify it.
            CDDMethodContext cddmcontext = new CDDMethodContext((CProducerConsumer)me, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MIN");
            try
            {
                // Holds helper statuses without checking them.
                int __ddc___Dummy;
                float range_0;
                byte downloading;
                // Both locals start with defined values because each is passed by ref.
                downloading = 0;
    
                // range_0 receives the float from item 663 below.
                range_0 = 0.0f;
                // STEP1 get the value of downloading
                __ddc___Dummy = get_unsigned_value(cddmcontext, __ddc__item_id(604), 0, ref downloading);
 
                // STEP2 get the value of the range_0 and copy it to EU_0
                __ddc___Dummy = get_float_value(cddmcontext, __ddc__item_id(663), 0, ref range_0);
                // EU_0 here and EU_100 in the max methods are different members of the same item
                // 219, so each min or max method changes only its own end of the range.
                __ddc___Dummy = put_float_value(cddmcontext, __ddc__item_id(219), CDDMethod.__ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), range_0);
                // The save comes before the optional send, so the stored value is in place whether
                // or not the device is written.
                save_on_exit(cddmcontext);

                //
                // if device is in "on-line" mode, write the values to device too
                //
                if (downloading == 1)
                   send_all_values(cddmcontext);

			} // try
			catch (System.Threading.ThreadAbortException exthreadabort) 
			{
				// The thread abort is cancelled and converted into the aborting flag.
				System.Threading.Thread.ResetAbort(); 
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MIN:  "   + exthreadabort.Message); 
			}
			catch (System.Exception ex) 
			{
				// Records the failure; the rethrow after finally reports it to the caller.
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MIN:  "    + ex.Message); 
			}
			finally
			{
				// Always ends the context before any rethrow.
				cddmcontext.TerminateMethod();
			}
			// Raised only after cleanup, and only when a catch set the flag.
			if (cddmcontext.m_Aborting)
				throw (new Exception("Method Aborted !!!"));

            #endregion

      }
        #endregion

        #region SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MAX method 
      /// <summary>
      /// Post-edit step that copies the float in item 668 into the EU_100 member of item 219, in
      /// the same way as the CVD max method.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD18_post_edit_poly_max_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
      {
            #region cil method of SENSOR_TRANSDUCER_1_0_METHOD18_post_edit_poly_max 
            // Context named for the poly-max method.
            CDDMethodContext cddmcontext = new CDDMethodContext((CProducerConsumer)me, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MAX");
            try
            {
                // Status sink; the results are not inspected.
                int __ddc___Dummy;
                float range_100;
                byte downloading;
 
                // Assigned before the by-ref call, as C# requires.
                downloading = 0;
    
                // range_100 is filled from item 668 below.
                range_100 = 0.0f;
                // STEP1 get the value of downloading
                __ddc___Dummy = get_unsigned_value(cddmcontext, __ddc__item_id(604), 0, ref downloading);
 
                // STEP2 get the value of the range_100 and copy it to EU_100
                __ddc___Dummy = get_float_value(cddmcontext, __ddc__item_id(668), 0, ref range_100);
                // Shares its target member with the CVD max method, so whichever of the two ran
                // last decides EU_100.
                __ddc___Dummy = put_float_value(cddmcontext, __ddc__item_id(219), CDDMethod.__ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), range_100);

                // Saved first, and sent only when downloading reads 1.
                save_on_exit(cddmcontext);
                //
                // if device is in "on-line" mode, write the values to device too
                //
                if (downloading == 1)
                   send_all_values(cddmcontext);

			} // try
			catch (System.Threading.ThreadAbortException exthreadabort) 
			{
				// Cancels the abort and marks the context as aborting.
				System.Threading.Thread.ResetAbort(); 
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MAX:  "   + exthreadabort.Message); 
			}
			catch (System.Exception ex) 
			{
				// Marks the context as aborting and reports the message.
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MAX:  "    + ex.Message); 
			}
			finally
			{
				// Cleanup that runs on every path through the try.
				cddmcontext.TerminateMethod();
			}
			// Signals the failure to the caller with a new exception.
			if (cddmcontext.m_Aborting)
				throw (new Exception("Method Aborted !!!"));

            #endregion

      }
        #endregion

        #region SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MIN method 
      /// <summary>
      /// Post-edit step that copies the float in item 669 into the EU_0 member of item 219, in the
      /// same way as the CVD min method.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD19_post_edit_poly_min_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
      {
            #region cil method of SENSOR_TRANSDUCER_1_0_METHOD19_post_edit_poly_min 
            // Context named for the poly-min method.
            CDDMethodContext cddmcontext = new CDDMethodContext((CProducerConsumer)me, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MIN");
            try
            {
                // Status sink for the helper calls.
                int __ddc___Dummy;
                float range_0;
                byte downloading;
                // Given a value because it is passed by ref below.
                downloading = 0;
    
                // range_0 is filled from item 669 below.
                range_0 = 0.0f;
                // STEP1 get the value of downloading
                __ddc___Dummy = get_unsigned_value(cddmcontext, __ddc__item_id(604), 0, ref downloading);
 
                // STEP2 get the value of the range_0 and copy it to EU_0
                __ddc___Dummy = get_float_value(cddmcontext, __ddc__item_id(669), 0, ref range_0);
                // Shares its target member with the CVD min method, so whichever of the two ran
                // last decides EU_0.
                __ddc___Dummy = put_float_value(cddmcontext, __ddc__item_id(219), CDDMethod.__ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), range_0);

                // Saved first, then sent only when downloading is exactly 1.
                save_on_exit(cddmcontext);
                //
                // if device is in "on-line" mode, write the values to device too
                //
                if (downloading == 1)
                   send_all_values(cddmcontext);

			} // try
			catch (System.Threading.ThreadAbortException exthreadabort) 
			{
				// Cancels the abort so the method ends through finally.
				System.Threading.Thread.ResetAbort(); 
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MIN:  "   + exthreadabort.Message); 
			}
			catch (System.Exception ex) 
			{
				// Sets the flag that triggers the throw after cleanup.
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MIN:  "    + ex.Message); 
			}
			finally
			{
				// Ends the context in all cases.
				cddmcontext.TerminateMethod();
			}
			// Reports a caught failure to the caller.
			if (cddmcontext.m_Aborting)
				throw (new Exception("Method Aborted !!!"));

            #endregion

      }
        #endregion

        #region SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_ACTUAL_STATUS_NUMBER method 
      /// <summary>
      /// Post-read step that fetches three items, maps their combination through a fixed table to a
      /// status number, and writes that number to item 865.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD20_post_read_actual_status_number_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
      {
            #region cil method of SENSOR_TRANSDUCER_1_0_METHOD20_post_read_actual_status_number 
            // Context named for this post-read method.
            CDDMethodContext cddmcontext = new CDDMethodContext((CProducerConsumer)me, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_ACTUAL_STATUS_NUMBER");
            try
            {
                // These locals are initialised at declaration because each is passed by ref.
                // transducer_number is a byte, while the other two are uint.
                uint sensor_number = 0;
                byte transducer_number = 0;
                uint transducer_number_type = 0;
                uint actual_status_num;

                // actual_status_num keeps 0 when a known type has no matching pair.
                actual_status_num = 0;

                // Writes 1 into item 604 first, which is the same item the post-edit methods read
                // as downloading. None of the calls in this method has its status checked.
                put_unsigned_value(cddmcontext, __ddc__item_id(604), 0, 1);
                // Each item is fetched with read_value immediately before get_unsigned_value takes
                // its value, in the order sensor number, transducer number, transducer number
                // type.
                read_value(cddmcontext, __ddc__item_id(897), 0);
                get_unsigned_value(cddmcontext, __ddc__item_id(897), 0, ref sensor_number);
                read_value(cddmcontext, __ddc__item_id(899), 0);
                get_unsigned_value(cddmcontext, __ddc__item_id(899), 0, ref transducer_number);
                read_value(cddmcontext, __ddc__item_id(900), 0);
                get_unsigned_value(cddmcontext, __ddc__item_id(900), 0, ref transducer_number_type);
                // The type selects one of three tables. Inside each table, the pair of sensor
                // number and transducer number picks the code, and all pairs in a table are
                // distinct, so the order of the tests does not change the result. Example: type 0
                // with sensor 402 and transducer 3 gives 30, type 1 with sensor 482 and transducer
                // 1 gives 4, and type 2 with that same pair gives 3.
                switch (transducer_number_type) 
                {
                    // Type 0 covers seven sensor numbers (402, 501, 902, 901, 221, 283, 261)
                    // across transducer numbers 1 to 5; any other pair leaves actual_status_num at
                    // 0.
                    case 0:
                    {
                        // For each sensor, the codes rise with the transducer order 1, 3, 4, 2, 5:
                        // sensor 402 gives 1, 30, 59, 88 and 117.
                        if ((sensor_number == 402) && (transducer_number == 1))
                            actual_status_num = 1;
                        else
                        if ((sensor_number == 501) && (transducer_number == 1))
                            actual_status_num = 2;
                        else
                        if ((sensor_number == 902) && (transducer_number == 1))
                            actual_status_num = 5;
                        else
                        if ((sensor_number == 901) && (transducer_number == 1))
                            actual_status_num = 6;
                        else
                        if ((sensor_number == 221) && (transducer_number == 1))
                            actual_status_num = 21;
                        else
                        if ((sensor_number == 283) && (transducer_number == 1))
                            actual_status_num = 26;
                        else
                        if ((sensor_number == 261) && (transducer_number == 1))
                            actual_status_num = 29;
                        else
                        if ((sensor_number == 402) && (transducer_number == 3))
                            actual_status_num = 30;
                        else
                        if ((sensor_number == 501) && (transducer_number == 3))
                            actual_status_num = 31;
                        else
                        if ((sensor_number == 902) && (transducer_number == 3))
                            actual_status_num = 34;
                        else
                        if ((sensor_number == 901) && (transducer_number == 3))
                            actual_status_num = 35;
                        else
                        if ((sensor_number == 221) && (transducer_number == 3))
                            actual_status_num = 50;
                        else
                        if ((sensor_number == 283) && (transducer_number == 3))
                            actual_status_num = 55;
                        else
                        if ((sensor_number == 261) && (transducer_number == 3))
                            actual_status_num = 58;
                        else
                        if ((sensor_number == 402) && (transducer_number == 4))
                            actual_status_num = 59;
                        else
                        if ((sensor_number == 501) && (transducer_number == 4))
                            actual_status_num = 60;
                        else
                        if ((sensor_number == 902) && (transducer_number == 4))
                            actual_status_num = 63;
                        else
                        if ((sensor_number == 901) && (transducer_number == 4))
                            actual_status_num = 64;
                        else
                        if ((sensor_number == 221) && (transducer_number == 4))
                            actual_status_num = 79;
                        else
                        if ((sensor_number == 283) && (transducer_number == 4))
                            actual_status_num = 84;
                        else
                        if ((sensor_number == 261) && (transducer_number == 4))
                            actual_status_num = 87;
                        else
                        if ((sensor_number == 402) && (transducer_number == 2))
                            actual_status_num = 88;
                        else
                        if ((sensor_number == 501) && (transducer_number == 2))
                            actual_status_num = 89;
                        else
                        if ((sensor_number == 902) && (transducer_number == 2))
                            actual_status_num = 92;
                        else
                        if ((sensor_number == 901) && (transducer_number == 2))
                            actual_status_num = 93;
                        else
                        if ((sensor_number == 221) && (transducer_number == 2))
                            actual_status_num = 108;
                        else
                        if ((sensor_number == 283) && (transducer_number == 2))
                            actual_status_num = 113;
                        else
                        if ((sensor_number == 261) && (transducer_number == 2))
                            actual_status_num = 116;
                        else
                        if ((sensor_number == 402) && (transducer_number == 5))
                            actual_status_num = 117;
                        else
                        if ((sensor_number == 501) && (transducer_number == 5))
                            actual_status_num = 118;
                        else
                        if ((sensor_number == 902) && (transducer_number == 5))
                            actual_status_num = 121;
                        else
                        if ((sensor_number == 901) && (transducer_number == 5))
                            actual_status_num = 122;
                        else
                        if ((sensor_number == 221) && (transducer_number == 5))
                            actual_status_num = 137;
                        else
                        if ((sensor_number == 283) && (transducer_number == 5))
                            actual_status_num = 142;
                        else
                        if ((sensor_number == 261) && (transducer_number == 5))
                            actual_status_num = 145;
                        // The break ends the type-0 case whether or not a pair matched, so an
                        // unmatched pair writes 0, not 65535.
                        break;
                    }
                    // Types 1 and 2 use the same eleven sensor numbers (482, 102, 101, 104, 103,
                    // 42, 43, 41, 502, 437, 431) with transducer numbers 1 to 5. For every pair,
                    // the type-1 code is exactly one higher than the type-2 code.
                    case 1:
                    {
                        // Example: sensor 101 with transducer 4 gives 68 here and 67 under type 2.
                        if ((sensor_number == 482) && (transducer_number == 1))
                            actual_status_num = 4;
                        else
                        if ((sensor_number == 102) && (transducer_number == 1))
                            actual_status_num = 8;
                        else
                        if ((sensor_number == 101) && (transducer_number == 1))
                            actual_status_num = 10;
                        else
                        if ((sensor_number == 104) && (transducer_number == 1))
                            actual_status_num = 12;
                        else
                        if ((sensor_number == 103) && (transducer_number == 1))
                            actual_status_num = 14;
                        else
                        if ((sensor_number == 42) && (transducer_number == 1))
                            actual_status_num = 16;
                        else
                        if ((sensor_number == 43) && (transducer_number == 1))
                            actual_status_num = 18;
                        else
                        if ((sensor_number == 41) && (transducer_number == 1))
                            actual_status_num = 20;
                        else
                        if ((sensor_number == 502) && (transducer_number == 1))
                            actual_status_num = 23;
                        else
                        if ((sensor_number == 437) && (transducer_number == 1))
                            actual_status_num = 25;
                        else
                        if ((sensor_number == 431) && (transducer_number == 1))
                            actual_status_num = 28;
                        else
                        if ((sensor_number == 482) && (transducer_number == 3))
                            actual_status_num = 33;
                        else
                        if ((sensor_number == 102) && (transducer_number == 3))
                            actual_status_num = 37;
                        else
                        if ((sensor_number == 101) && (transducer_number == 3))
                            actual_status_num = 39;
                        else
                        if ((sensor_number == 104) && (transducer_number == 3))
                            actual_status_num = 41;
                        else
                        if ((sensor_number == 103) && (transducer_number == 3))
                            actual_status_num = 43;
                        else
                        if ((sensor_number == 42) && (transducer_number == 3))
                            actual_status_num = 45;
                        else
                        if ((sensor_number == 43) && (transducer_number == 3))
                            actual_status_num = 47;
                        else
                        if ((sensor_number == 41) && (transducer_number == 3))
                            actual_status_num = 49;
                        else
                        if ((sensor_number == 502) && (transducer_number == 3))
                            actual_status_num = 52;
                        else
                        if ((sensor_number == 437) && (transducer_number == 3))
                            actual_status_num = 54;
                        else
                        if ((sensor_number == 431) && (transducer_number == 3))
                            actual_status_num = 57;
                        else
                        if ((sensor_number == 482) && (transducer_number == 4))
                            actual_status_num = 62;
                        else
                        if ((sensor_number == 102) && (transducer_number == 4))
                            actual_status_num = 66;
                        else
                        if ((sensor_number == 101) && (transducer_number == 4))
                            actual_status_num = 68;
                        else
                        if ((sensor_number == 104) && (transducer_number == 4))
                            actual_status_num = 70;
                        else
                        if ((sensor_number == 103) && (transducer_number == 4))
                            actual_status_num = 72;
                        else
                        if ((sensor_number == 42) && (transducer_number == 4))
                            actual_status_num = 74;
                        else
                        if ((sensor_number == 43) && (transducer_number == 4))
                            actual_status_num = 76;
                        else
                        if ((sensor_number == 41) && (transducer_number == 4))
                            actual_status_num = 78;
                        else
                        if ((sensor_number == 502) && (transducer_number == 4))
                            actual_status_num = 81;
                        else
                        if ((sensor_number == 437) && (transducer_number == 4))
                            actual_status_num = 83;
                        else
                        if ((sensor_number == 431) && (transducer_number == 4))
                            actual_status_num = 86;
                        else
                        if ((sensor_number == 482) && (transducer_number == 2))
                            actual_status_num = 91;
                        else
                        if ((sensor_number == 102) && (transducer_number == 2))
                            actual_status_num = 95;
                        else
                        if ((sensor_number == 101) && (transducer_number == 2))
                            actual_status_num = 97;
                        else
                        if ((sensor_number == 104) && (transducer_number == 2))
                            actual_status_num = 99;
                        else
                        if ((sensor_number == 103) && (transducer_number == 2))
                            actual_status_num = 101;
                        else
                        if ((sensor_number == 42) && (transducer_number == 2))
                            actual_status_num = 103;
                        else
                        if ((sensor_number == 43) && (transducer_number == 2))
                            actual_status_num = 105;
                        else
                        if ((sensor_number == 41) && (transducer_number == 2))
                            actual_status_num = 107;
                        else
                        if ((sensor_number == 502) && (transducer_number == 2))
                            actual_status_num = 110;
                        else
                        if ((sensor_number == 437) && (transducer_number == 2))
                            actual_status_num = 112;
                        else
                        if ((sensor_number == 431) && (transducer_number == 2))
                            actual_status_num = 115;
                        else
                        if ((sensor_number == 482) && (transducer_number == 5))
                            actual_status_num = 120;
                        else
                        if ((sensor_number == 102) && (transducer_number == 5))
                            actual_status_num = 124;
                        else
                        if ((sensor_number == 101) && (transducer_number == 5))
                            actual_status_num = 126;
                        else
                        if ((sensor_number == 104) && (transducer_number == 5))
                            actual_status_num = 128;
                        else
                        if ((sensor_number == 103) && (transducer_number == 5))
                            actual_status_num = 130;
                        else
                        if ((sensor_number == 42) && (transducer_number == 5))
                            actual_status_num = 132;
                        else
                        if ((sensor_number == 43) && (transducer_number == 5))
                            actual_status_num = 134;
                        else
                        if ((sensor_number == 41) && (transducer_number == 5))
                            actual_status_num = 136;
                        else
                        if ((sensor_number == 502) && (transducer_number == 5))
                            actual_status_num = 139;
                        else
                        if ((sensor_number == 437) && (transducer_number == 5))
                            actual_status_num = 141;
                        else
                        if ((sensor_number == 431) && (transducer_number == 5))
                            actual_status_num = 144;
                        // As in type 0, a pair missing from the table falls through with 0.
                        break;
                    }
                    // Type-0 sensor numbers such as 402 appear in neither this table nor the
                    // type-1 table, so they leave 0 under types 1 and 2.
                    case 2:
                    {
                        if ((sensor_number == 482) && (transducer_number == 1))
                            actual_status_num = 3;
                        else
                        if ((sensor_number == 102) && (transducer_number == 1))
                            actual_status_num = 7;
                        else
                        if ((sensor_number == 101) && (transducer_number == 1))
                            actual_status_num = 9;
                        else
                        if ((sensor_number == 104) && (transducer_number == 1))
                            actual_status_num = 11;
                        else
                        if ((sensor_number == 103) && (transducer_number == 1))
                            actual_status_num = 13;
                        else
                        if ((sensor_number == 42) && (transducer_number == 1))
                            actual_status_num = 15;
                        else
                        if ((sensor_number == 43) && (transducer_number == 1))
                            actual_status_num = 17;
                        else
                        if ((sensor_number == 41) && (transducer_number == 1))
                            actual_status_num = 19;
                        else
                        if ((sensor_number == 502) && (transducer_number == 1))
                            actual_status_num = 22;
                        else
                        if ((sensor_number == 437) && (transducer_number == 1))
                            actual_status_num = 24;
                        else
                        if ((sensor_number == 431) && (transducer_number == 1))
                            actual_status_num = 27;
                        else
                        if ((sensor_number == 482) && (transducer_number == 3))
                            actual_status_num = 32;
                        else
                        if ((sensor_number == 102) && (transducer_number == 3))
                            actual_status_num = 36;
                        else
                        if ((sensor_number == 101) && (transducer_number == 3))
                            actual_status_num = 38;
                        else
                        if ((sensor_number == 104) && (transducer_number == 3))
                            actual_status_num = 40;
                        else
                        if ((sensor_number == 103) && (transducer_number == 3))
                            actual_status_num = 42;
                        else
                        if ((sensor_number == 42) && (transducer_number == 3))
                            actual_status_num = 44;
                        else
                        if ((sensor_number == 43) && (transducer_number == 3))
                            actual_status_num = 46;
                        else
                        if ((sensor_number == 41) && (transducer_number == 3))
                            actual_status_num = 48;
                        else
                        if ((sensor_number == 502) && (transducer_number == 3))
                            actual_status_num = 51;
                        else
                        if ((sensor_number == 437) && (transducer_number == 3))
                            actual_status_num = 53;
                        else
                        if ((sensor_number == 431) && (transducer_number == 3))
                            actual_status_num = 56;
                        else
                        if ((sensor_number == 482) && (transducer_number == 4))
                            actual_status_num = 61;
                        else
                        if ((sensor_number == 102) && (transducer_number == 4))
                            actual_status_num = 65;
                        else
                        if ((sensor_number == 101) && (transducer_number == 4))
                            actual_status_num = 67;
                        else
                        if ((sensor_number == 104) && (transducer_number == 4))
                            actual_status_num = 69;
                        else
                        if ((sensor_number == 103) && (transducer_number == 4))
                            actual_status_num = 71;
                        else
                        if ((sensor_number == 42) && (transducer_number == 4))
                            actual_status_num = 73;
                        else
                        if ((sensor_number == 43) && (transducer_number == 4))
                            actual_status_num = 75;
                        else
                        if ((sensor_number == 41) && (transducer_number == 4))
                            actual_status_num = 77;
                        else
                        if ((sensor_number == 502) && (transducer_number == 4))
                            actual_status_num = 80;
                        else
                        if ((sensor_number == 437) && (transducer_number == 4))
                            actual_status_num = 82;
                        else
                        if ((sensor_number == 431) && (transducer_number == 4))
                            actual_status_num = 85;
                        else
                        if ((sensor_number == 482) && (transducer_number == 2))
                            actual_status_num = 90;
                        else
                        if ((sensor_number == 102) && (transducer_number == 2))
                            actual_status_num = 94;
                        else
                        if ((sensor_number == 101) && (transducer_number == 2))
                            actual_status_num = 96;
                        else
                        if ((sensor_number == 104) && (transducer_number == 2))
                            actual_status_num = 98;
                        else
                        if ((sensor_number == 103) && (transducer_number == 2))
                            actual_status_num = 100;
                        else
                        if ((sensor_number == 42) && (transducer_number == 2))
                            actual_status_num = 102;
                        else
                        if ((sensor_number == 43) && (transducer_number == 2))
                            actual_status_num = 104;
                        else
                        if ((sensor_number == 41) && (transducer_number == 2))
                            actual_status_num = 106;
                        else
                        if ((sensor_number == 502) && (transducer_number == 2))
                            actual_status_num = 109;
                        else
                        if ((sensor_number == 437) && (transducer_number == 2))
                            actual_status_num = 111;
                        else
                        if ((sensor_number == 431) && (transducer_number == 2))
                            actual_status_num = 114;
                        else
                        if ((sensor_number == 482) && (transducer_number == 5))
                            actual_status_num = 119;
                        else
                        if ((sensor_number == 102) && (transducer_number == 5))
                            actual_status_num = 123;
                        else
                        if ((sensor_number == 101) && (transducer_number == 5))
                            actual_status_num = 125;
                        else
                        if ((sensor_number == 104) && (transducer_number == 5))
                            actual_status_num = 127;
                        else
                        if ((sensor_number == 103) && (transducer_number == 5))
                            actual_status_num = 129;
                        else
                        if ((sensor_number == 42) && (transducer_number == 5))
                            actual_status_num = 131;
                        else
                        if ((sensor_number == 43) && (transducer_number == 5))
                            actual_status_num = 133;
                        else
                        if ((sensor_number == 41) && (transducer_number == 5))
                            actual_status_num = 135;
                        else
                        if ((sensor_number == 502) && (transducer_number == 5))
                            actual_status_num = 138;
                        else
                        if ((sensor_number == 437) && (transducer_number == 5))
                            actual_status_num = 140;
                        else
                        if ((sensor_number == 431) && (transducer_number == 5))
                            actual_status_num = 143;
                        // Ends the type-2 case with the matched code or 0.
                        break;
                    }
                    // Any type other than 0, 1 or 2 sets 65535 without looking at the sensor or
                    // transducer numbers.
                    default:
                    {
                        actual_status_num = 65535;
                        break;
                    }
                } // switch 
                // The result is only stored and saved; unlike the post-edit methods, nothing here
                // calls send_all_values.
                put_unsigned_value(cddmcontext, __ddc__item_id(865), 0, actual_status_num);
                // Saves the 604 write and the status number together.
                save_on_exit(cddmcontext);
			} // try
			catch (System.Threading.ThreadAbortException exthreadabort) 
			{
				// Cancels the abort and converts it into the aborting flag.
				System.Threading.Thread.ResetAbort(); 
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_ACTUAL_STATUS_NUMBER:  "   + exthreadabort.Message); 
			}
			catch (System.Exception ex) 
			{
				// Marks the context so that the check after finally throws.
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_ACTUAL_STATUS_NUMBER:  "    + ex.Message); 
			}
			finally
			{
				// Ends the context before any rethrow.
				cddmcontext.TerminateMethod();
			}
			// A failure reaches the caller as a plain Exception with fixed text.
			if (cddmcontext.m_Aborting)
				throw (new Exception("Method Aborted !!!"));

            #endregion

      }
        #endregion

        #region SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_LOCKING_STATUS method 
      /// <summary>
      /// Post-read step that combines five lock items and one write-lock item into a single lock
      /// state written to item 866. The state is 2 when item 510 reads 2. Otherwise it is 0 if any
      /// of the five locks has bit 0x80 set, and 1 if none does.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD21_post_read_locking_status_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
      {
            #region cil method of SENSOR_TRANSDUCER_1_0_METHOD21_post_read_locking_status 
            // Context named for the locking-status method.
            CDDMethodContext cddmcontext = new CDDMethodContext((CProducerConsumer)me, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_LOCKING_STATUS");
            try
            {
                uint parameter_lock;

                // val is reused for all five lock reads, and each mask is taken right after its
                // get, before the next read overwrites val. It is initialised because it is passed
                // by ref.
                uint val = 0;
                uint configuration_lock;
                uint local_op_lock;
                uint peer_to_peer_lock;
                uint development_lock;
                // write_lock starts at 0 for the by-ref call. lock_state is assigned on both
                // branches below, so it needs no initial value.
                uint write_lock = 0;
                uint lock_state;


                // STEP1 get the parameter lock for this block 
                read_value(cddmcontext, __ddc__item_id(464), 0);
                // Each lock item is fetched with read_value and then taken with
                // get_unsigned_value, with no status checks.
                get_unsigned_value(cddmcontext, __ddc__item_id(464), 0, ref val);
                // Only bit 0x80 is kept, so each lock value ends up as 0 or 128: 0x85 gives 0x80
                // and counts as set, while 0x05 gives 0.
                parameter_lock = val & 0x80;

                // STEP2 get the configuration lock for this block 
                read_value(cddmcontext, __ddc__item_id(610), 0);
                get_unsigned_value(cddmcontext, __ddc__item_id(610), 0, ref val);
                // Same mask for item 610.
                configuration_lock = val & 0x80;

                // STEP3 get the local_op_lock for this block 
                read_value(cddmcontext, __ddc__item_id(700), 0);
                get_unsigned_value(cddmcontext, __ddc__item_id(700), 0, ref val);
                // Same mask for item 700.
                local_op_lock = val & 0x80;

                // STEP4 get the peer_to_peer_lock for this block 
                read_value(cddmcontext, __ddc__item_id(789), 0);
                get_unsigned_value(cddmcontext, __ddc__item_id(789), 0, ref val);
                // Same mask for item 789.
                peer_to_peer_lock = val & 0x80;

                // STEP5 get the development_lock for this block 
                read_value(cddmcontext, __ddc__item_id(872), 0);
                get_unsigned_value(cddmcontext, __ddc__item_id(872), 0, ref val);
                // Same mask for item 872, the last of the five locks.
                development_lock = val & 0x80;


//
// SOFT WRITE LOCK
//
                read_value(cddmcontext, __ddc__item_id(510), 0);
                // Unlike the five locks above, this value is compared whole rather than masked.
                get_unsigned_value(cddmcontext, __ddc__item_id(510), 0, ref write_lock);

                // A write lock of 2 overrides the five lock bits entirely: with item 510 at 2, the
                // state is 2 even if every bit is set.
                if (write_lock == 2)
                {
                    lock_state = 2;
                }
                else
                {
                    // Starts at 1 and drops to 0 when any one bit is present; for example, the
                    // development lock alone at 0x80 still gives 0.
                    lock_state = 1;

                    // STEP6 CHECK if one lock is set to TRUE and then set to see if the device is locked 
                    if ((parameter_lock != 0) || (configuration_lock != 0) || (local_op_lock != 0) || (peer_to_peer_lock != 0) || (development_lock != 0))
                      lock_state = 0;
                   }


                   // The state is written and saved only; no send to the device follows.
                   put_unsigned_value(cddmcontext, __ddc__item_id(866), 0, lock_state);
                   save_on_exit(cddmcontext);
			} // try
			catch (System.Threading.ThreadAbortException exthreadabort) 
			{
				// Cancels the abort and records it on the context.
				System.Threading.Thread.ResetAbort(); 
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_LOCKING_STATUS:  "   + exthreadabort.Message); 
			}
			catch (System.Exception ex) 
			{
				// Records any other failure the same way.
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_LOCKING_STATUS:  "    + ex.Message); 
			}
			finally
			{
				// Always ends the context.
				cddmcontext.TerminateMethod();
			}
			// Rethrows a failure as a plain Exception after cleanup.
			if (cddmcontext.m_Aborting)
				throw (new Exception("Method Aborted !!!"));

            #endregion

      }
        #endregion

        #region SENSOR_TRANSDUCER_1.0.METHOD.METHODDOWNLOADSETTIMER method 
      /// <summary>
      /// Writes the signed value 300000 to item 1837 and saves it; nothing is read and no send
      /// follows.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD22_methodDownloadSetTimer_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
      {
            #region cil method of SENSOR_TRANSDUCER_1_0_METHOD22_methodDownloadSetTimer 
            // Context named for the set-timer method.
            CDDMethodContext cddmcontext = new CDDMethodContext((CProducerConsumer)me, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHODDOWNLOADSETTIMER");
            try
            {
                uint id;

                // The id is resolved through __ddc__item_id, as is every other item id in these
                // methods.
                id = CDDMethod.__ddc__item_id(1837);
                // Uses the signed put, unlike the unsigned and float puts elsewhere; member 0 is
                // passed.
                put_signed_value(cddmcontext, id, 0, 300000);
                // Saves the value without sending it.
                save_on_exit(cddmcontext);
			} // try
			catch (System.Threading.ThreadAbortException exthreadabort) 
			{
				// Cancels the abort and marks the context as aborting.
				System.Threading.Thread.ResetAbort(); 
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHODDOWNLOADSETTIMER:  "   + exthreadabort.Message); 
			}
			catch (System.Exception ex) 
			{
				// Marks the context and reports the message.
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHODDOWNLOADSETTIMER:  "    + ex.Message); 
			}
			finally
			{
				// Ends the context on every path.
				cddmcontext.TerminateMethod();
			}
			// Throws after cleanup when a catch fired.
			if (cddmcontext.m_Aborting)
				throw (new Exception("Method Aborted !!!"));

            #endregion

      }
        #endregion

        #region SENSOR_TRANSDUCER_1.0.METHOD.METHODDOWNLOADRESETTIMER method 
      /// <summary>
      /// Writes 4000 to item 1837, the same item the set-timer method fills with 300000, so the
      /// item holds whichever value was written last.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD23_methodDownloadResetTimer_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
      {
            #region cil method of SENSOR_TRANSDUCER_1_0_METHOD23_methodDownloadResetTimer 
            // Context named for the reset-timer method.
            CDDMethodContext cddmcontext = new CDDMethodContext((CProducerConsumer)me, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHODDOWNLOADRESETTIMER");
            try
            {
                uint id;

                // Same item id as the set-timer method.
                id = CDDMethod.__ddc__item_id(1837);
                // Only the value differs from the set-timer method.
                put_signed_value(cddmcontext, id, 0, 4000);
                // Saves the value without sending it.
                save_on_exit(cddmcontext);
			} // try
			catch (System.Threading.ThreadAbortException exthreadabort) 
			{
				// Cancels the abort and sets the flag.
				System.Threading.Thread.ResetAbort(); 
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHODDOWNLOADRESETTIMER:  "   + exthreadabort.Message); 
			}
			catch (System.Exception ex) 
			{
				// Sets the flag for any other exception.
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHODDOWNLOADRESETTIMER:  "    + ex.Message); 
			}
			finally
			{
				// Ends the context before any rethrow.
				cddmcontext.TerminateMethod();
			}
			// Reports a failure to the caller after cleanup.
			if (cddmcontext.m_Aborting)
				throw (new Exception("Method Aborted !!!"));

            #endregion

      }
        #endregion

        #region SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_OOS method 
      /// <summary>
      /// Interactive step that asks for confirmation, then reads the ACTUAL member of item 222. If
      /// ACTUAL is not 128, it writes 128 to the TARGET member, sends it, and polls ACTUAL up to 15
      /// times before reporting success or failure. If ACTUAL is already 128, it only reports that.
      /// </summary>
      internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
      {
            #region cil method of SENSOR_TRANSDUCER_2_0_METHOD1_method_set_to_oos 
            // Context named for the set-to-OOS method of the second transducer block.
            CDDMethodContext cddmcontext = new CDDMethodContext((CProducerConsumer)me, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_OOS");
            try
            {
                // val is a byte, while actual_mode is a uint; both are read from the same ACTUAL
                // member.
                byte   val=0;
                uint      actual_mode = 0;                  // holds the actual mode read back from the device

                // Counts polling passes; a short easily holds the 15-pass limit.
                short TimeOutVar = 0;
                byte rval;
                // One-element arrays handed to every dialog call; their contents are not inspected
                // in this method.
                uint[] reply_code = new uint[1];
                uint[] reply_type = new uint[1];

uint	var_id;
// The member id is kept in a one-element array, and only element 0 is ever used.
uint[]	member_id = new uint[1];
int	DDMcommit_status;

byte	mode_change_failed;
 

      // Clears the reply slots before the first dialog.
      reply_code[0] = 0;
      reply_type[0] = 0;
      rval = 0;
      mode_change_failed = 0;

		// Display the acknowledgement dialog box 
      DDMcommit_status = get_acknowledgement(cddmcontext, "Press NEXT to set this block to out of service (OOS) mode", reply_code, reply_type, 0);

      // Display the message
      DDMcommit_status = display_message (cddmcontext, "\r\n        Reading actual mode....\r\n        ", reply_code, reply_type, 0);
            // Each status check sends a nonzero result to method_abort with the same text, and the
            // same pattern follows the helper calls below.
            if (DDMcommit_status != 0)
                        method_abort(cddmcontext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

      // Read  block mode value from device 
	var_id = __ddc__item_id(222);
	// ACTUAL is read first to decide whether any change is needed at all.
	member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
	DDMcommit_status  = read_value(cddmcontext, var_id, member_id[0]);
            if (DDMcommit_status != 0)
                    method_abort(cddmcontext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	// The byte overload fills val from the ACTUAL member just read.
	DDMcommit_status  = get_unsigned_value(cddmcontext, var_id, member_id[0], ref val);
            if (DDMcommit_status != 0)
                    method_abort(cddmcontext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

      	// Keeps the low eight bits, and the comparison below uses this masked value.
      	val &= 0xFF;

        if (DDMcommit_status != 0)
                    method_abort(cddmcontext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

	// 128 is the value this method writes as the target and waits for as the actual mode; the
	// messages call that mode out of service.
	if (val != 128)
		{

		// write the Target mode
        var_id = __ddc__item_id(222);
	    // The target goes into the TARGET member of the same item 222 whose ACTUAL member is
	    // polled below.
	    member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);

        // The put and the later send_value name the same var_id and member, so the send covers the
        // TARGET member set here. Neither value may change between these two calls.
        DDMcommit_status = put_unsigned_value(cddmcontext, var_id, member_id[0], 128);
            if (DDMcommit_status != 0)
                        method_abort(cddmcontext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


   		 // The progress message sits between the put and the send; its status is checked like the
   		 // others.
   		 DDMcommit_status = display_message (cddmcontext, "Sending OOS mode to device...\r\n        ", reply_code, reply_type, 0);
            if (DDMcommit_status != 0)
                        method_abort(cddmcontext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

		// Sends the TARGET member; a nonzero status goes to method_abort.
		DDMcommit_status = send_value(cddmcontext, var_id, member_id[0]);
            if (DDMcommit_status != 0)
                    method_abort(cddmcontext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

		// Reset so that the first pass counts as 1.
		TimeOutVar = 0; 

		// The do-while runs at least once. TimeOutVar is raised first, so with the test TimeOutVar
		// < 15 the loop runs at most 15 passes: after pass 15 the counter is 15 and the loop ends
		// whatever the mode.
		do
			{
			TimeOutVar += 1;

			var_id = __ddc__item_id(222);
			// ACTUAL must be selected again on each pass, because member_id[0] was switched to
			// TARGET before the send.
			member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
			DDMcommit_status = read_value(cddmcontext, var_id, member_id[0]);
            if (DDMcommit_status != 0)
                 		method_abort(cddmcontext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
		         
			// actual_mode starts at 0. The loop therefore cannot end early on a stale value: it
			// ends only on a value read in this pass.
			DDMcommit_status = get_unsigned_value(cddmcontext, var_id, member_id[0], ref actual_mode);
        		if (DDMcommit_status != 0)
                                method_abort(cddmcontext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
		        // Masking keeps the low eight bits, so a read of 0x180 compares as 128 and ends
		        // the loop.
		        actual_mode &= 0xFF;


			// delayfor runs on every pass, including the one that finally reads 128, because the
			// loop test comes only after it.
			DDMcommit_status = delayfor(cddmcontext, 1, "Checking device...\r\n        ", reply_code, reply_type, 0);
		         if (DDMcommit_status != 0)
                 		method_abort(cddmcontext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

			} while (((actual_mode != 128) && (TimeOutVar < 15)));


		// After the loop, actual_mode is either 128 or the last value read on pass 15. Anything
		// but 128 is reported as a failure to change mode.
		if (actual_mode != 128)
			{
               		// The failure is shown as an acknowledgement that the user must confirm.
               		DDMcommit_status = get_acknowledgement (cddmcontext, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", reply_code, reply_type,0);
		         if (DDMcommit_status != 0)
                 		method_abort(cddmcontext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
		    	// mode_change_failed is set here but is not read again in the method.
		    	mode_change_failed = 1;
			}
		else
			{
			// Information for the User
       		DDMcommit_status = get_acknowledgement (cddmcontext, "Completed:\r\n        Block is set to out of service mode.\r\n        ", reply_code, reply_type, 0);
		         // Confirms success once ACTUAL has read 128 within the 15 passes.
		         if (DDMcommit_status != 0)
                 		method_abort(cddmcontext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
		}
	else
      		DDMcommit_status = get_acknowledgement (cddmcontext, "Completed:\r\n        Block was already in out of service mode.\r\n        ", reply_code, reply_type, 0);

			} // try
			catch (System.Threading.ThreadAbortException exthreadabort) 
			{
				// Cancels the abort, including one raised during the dialogs or the polling loop.
				System.Threading.Thread.ResetAbort(); 
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_OOS:  "   + exthreadabort.Message); 
			}
			catch (System.Exception ex) 
			{
				// Any other exception, including one raised while a dialog is open, is recorded
				// and reported.
				cddmcontext.m_Aborting = true;
			    me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_OOS:  "    + ex.Message); 
			}
			finally
			{
				// Ends the context whether the mode change succeeded, failed or aborted.
				cddmcontext.TerminateMethod();
			}
			// Passes a caught failure on to the caller after cleanup.
			if (cddmcontext.m_Aborting)
				throw (new Exception("Method Aborted !!!"));

            #endregion

      }
        #endregion

    }
}
