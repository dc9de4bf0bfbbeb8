/*
 * Holds device-description methods, each run with a CAttributeComputation that it casts to
 * CProducerConsumer and wraps in a CDDMethodContext carrying the method's name. Every method runs
 * its body in a try, and both catch blocks set context.m_Aborting and report the error through
 * DeviceInteraction.EmitError. The finally block then calls TerminateMethod, and a plain Exception
 * is thrown afterwards when m_Aborting is set. Four post-edit methods copy a float from one item
 * into a member of item 228, and two timer methods store a constant in item 1837. Two mode methods
 * write a target mode to item 231, send it, and then poll the ACTUAL member until it matches or 15
 * reads have passed.
 */
using System;
using Types;
using DeviceDriver;
using DeviceDriver.AttributeComputation;
namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
       /// <summary>
       /// Copies the value of item 752 into the EU_100 member of item 228, then saves and,
       /// depending on item 604, sends. Its three siblings below differ only in the source item and
       /// in the target member.
       /// </summary>
       internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD15_post_edit_cvd_max_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
       {
          // The cast runs before the try, so if me is not a CProducerConsumer the
          // InvalidCastException leaves the method without EmitError or TerminateMethod being
          // called.
          CProducerConsumer aThis = (CProducerConsumer)me;
          // The name passed here is the same text used in both error messages below, so a renamed
          // method must be changed in all three places.
          CDDMethodContext context = new CDDMethodContext(aThis, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MAX");
          try
          {
              int ret = 0;
              float var_cvdmax = 0;
              byte var_exit = 0 ;
              // var_exit starts at 0, so the send at the end happens only if this read stores
              // exactly 1 into it.
              ret =  get_unsigned_value (context, __ddc__item_id(604), 0, ref  var_exit);
              ret =  get_float_value (context, __ddc__item_id(752), 0, ref  var_cvdmax);
              // For example, if item 752 holds 50.0, the EU_100 member of item 228 ends up holding
              // 50.0; no range or ordering check against EU_0 is made here.
              ret =  put_float_value (context, __ddc__item_id(228), __ddc__member_id (eUsedMemberIds.EU_100), var_cvdmax);
       
              // save_on_exit runs on every path that reaches this point, whatever var_exit holds,
              // and always before send_all_values.
              save_on_exit(context);
              // Only the value 1 triggers the send; 0, 2 or 255 all skip it.
              if (var_exit == 1) send_all_values (context);
          }
          catch (System.Threading.ThreadAbortException ex)
          {
              // Without ResetAbort the runtime would rethrow ThreadAbortException at the end of
              // this catch, skipping the EmitError call and the controlled throw after finally.
              System.Threading.Thread.ResetAbort();
              // The flag is read after finally, so the failure surfaces as an exception only once
              // TerminateMethod has run.
              context.m_Aborting = true;
              me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MAX:  " + ex.Message);
          }
          catch (System.Exception ex)
          {
              context.m_Aborting = true;
              me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MAX:  " + ex.Message);
          }
          finally 
          {
             // TerminateMethod runs on success and on both failure paths, and always before the
             // exception that follows.
             context.TerminateMethod();
          }
          // Callers get the same fixed message for both exception kinds; the original message
          // reaches only EmitError.
          if (context.m_Aborting) throw new System.Exception("Method Aborted !!!");
       }
       /// <summary>
       /// Same steps as the CVD max method, but it reads item 753 and writes the EU_0 member of
       /// item 228 instead of EU_100.
       /// </summary>
       internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD16_post_edit_cvd_min_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
       {
          CProducerConsumer aThis = (CProducerConsumer)me;
          CDDMethodContext context = new CDDMethodContext(aThis, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MIN");
          try
          {
              int ret = 0;
              float var_cvdmin = 0;
              byte var_exit = 0 ;
              ret =  get_unsigned_value (context, __ddc__item_id(604), 0, ref  var_exit);
              ret =  get_float_value (context, __ddc__item_id(753), 0, ref  var_cvdmin);
              // EU_0 here pairs with the EU_100 written by the max method, so the two methods
              // update different members of the same item 228.
              ret =  put_float_value (context, __ddc__item_id(228), __ddc__member_id (eUsedMemberIds.EU_0), var_cvdmin);
       
              save_on_exit(context);
              if (var_exit == 1) send_all_values (context);
          }
          catch (System.Threading.ThreadAbortException ex)
          {
              System.Threading.Thread.ResetAbort();
              context.m_Aborting = true;
              me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MIN:  " + ex.Message);
          }
          catch (System.Exception ex)
          {
              context.m_Aborting = true;
              me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MIN:  " + ex.Message);
          }
          finally 
          {
             context.TerminateMethod();
          }
          if (context.m_Aborting) throw new System.Exception("Method Aborted !!!");
       }
       /// <summary>
       /// Same steps as the CVD max method, with item 758 as the source and EU_100 of item 228 as
       /// the target.
       /// </summary>
       internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD17_post_edit_poly_max_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
       {
          CProducerConsumer aThis = (CProducerConsumer)me;
          CDDMethodContext context = new CDDMethodContext(aThis, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MAX");
          try
          {
              int ret = 0;
              float var_polymax = 0;
              byte var_exit = 0 ;
              ret =  get_unsigned_value (context, __ddc__item_id(604), 0, ref  var_exit);
              ret =  get_float_value (context, __ddc__item_id(758), 0, ref  var_polymax);
              ret =  put_float_value (context, __ddc__item_id(228), __ddc__member_id (eUsedMemberIds.EU_100), var_polymax);
       
              save_on_exit(context);
              if (var_exit == 1) send_all_values (context);
          }
          catch (System.Threading.ThreadAbortException ex)
          {
              System.Threading.Thread.ResetAbort();
              context.m_Aborting = true;
              me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MAX:  " + ex.Message);
          }
          catch (System.Exception ex)
          {
              context.m_Aborting = true;
              me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MAX:  " + ex.Message);
          }
          finally 
          {
             context.TerminateMethod();
          }
          if (context.m_Aborting) throw new System.Exception("Method Aborted !!!");
       }
       /// <summary>
       /// Same steps as the CVD min method, with item 759 as the source and EU_0 of item 228 as the
       /// target.
       /// </summary>
       internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD18_post_edit_poly_min_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
       {
          CProducerConsumer aThis = (CProducerConsumer)me;
          CDDMethodContext context = new CDDMethodContext(aThis, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MIN");
          try
          {
              int ret = 0;
              float var_polymin = 0;
              byte var_exit = 0 ;
              ret =  get_unsigned_value (context, __ddc__item_id(604), 0, ref  var_exit);
              ret =  get_float_value (context, __ddc__item_id(759), 0, ref  var_polymin);
              ret =  put_float_value (context, __ddc__item_id(228), __ddc__member_id (eUsedMemberIds.EU_0), var_polymin);
       
              save_on_exit(context);
              if (var_exit == 1) send_all_values (context);
          }
          catch (System.Threading.ThreadAbortException ex)
          {
              System.Threading.Thread.ResetAbort();
              context.m_Aborting = true;
              me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MIN:  " + ex.Message);
          }
          catch (System.Exception ex)
          {
              context.m_Aborting = true;
              me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MIN:  " + ex.Message);
          }
          finally 
          {
             context.TerminateMethod();
          }
          if (context.m_Aborting) throw new System.Exception("Method Aborted !!!");
       }
       /// <summary>
       /// Stores 300000 into member 0 of item 1837 and saves; nothing is read first and
       /// send_all_values is never called here.
       /// </summary>
       internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD19_methodDownloadSetTimer_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
       {
          CProducerConsumer aThis = (CProducerConsumer)me;
          CDDMethodContext context = new CDDMethodContext(aThis, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHODDOWNLOADSETTIMER");
          try
          {
              uint var_id_PARAM = 0 ;
              var_id_PARAM = __ddc__item_id (1837);
              // The reset method below writes 4000 to this same item and member, so whichever of
              // the two ran last decides the stored value.
              put_signed_value (context, var_id_PARAM, 0, 300000);
       
              save_on_exit(context);
          }
          catch (System.Threading.ThreadAbortException ex)
          {
              System.Threading.Thread.ResetAbort();
              context.m_Aborting = true;
              me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHODDOWNLOADSETTIMER:  " + ex.Message);
          }
          catch (System.Exception ex)
          {
              context.m_Aborting = true;
              me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHODDOWNLOADSETTIMER:  " + ex.Message);
          }
          finally 
          {
             context.TerminateMethod();
          }
          if (context.m_Aborting) throw new System.Exception("Method Aborted !!!");
       }
       /// <summary>
       /// Counterpart of the set-timer method that writes 4000 instead of 300000 to member 0 of
       /// item 1837.
       /// </summary>
       internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD20_methodDownloadResetTimer_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
       {
          CProducerConsumer aThis = (CProducerConsumer)me;
          CDDMethodContext context = new CDDMethodContext(aThis, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHODDOWNLOADRESETTIMER");
          try
          {
              uint var_id_PARAM = 0 ;
              var_id_PARAM = __ddc__item_id (1837);
              put_signed_value (context, var_id_PARAM, 0, 4000);
       
              save_on_exit(context);
          }
          catch (System.Threading.ThreadAbortException ex)
          {
              System.Threading.Thread.ResetAbort();
              context.m_Aborting = true;
              me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHODDOWNLOADRESETTIMER:  " + ex.Message);
          }
          catch (System.Exception ex)
          {
              context.m_Aborting = true;
              me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHODDOWNLOADRESETTIMER:  " + ex.Message);
          }
          finally 
          {
             context.TerminateMethod();
          }
          if (context.m_Aborting) throw new System.Exception("Method Aborted !!!");
       }
       /// <summary>
       /// Interactive method that drives item 231 to the mode value 128, which its messages call
       /// out of service. It confirms with the user, reads ACTUAL and, if it differs, writes and
       /// sends TARGET, then polls ACTUAL once per delay for up to 15 passes.
       /// </summary>
       internal static void DDMethod_attrIdx_display_transducer_0_METHOD1_method_set_to_oos_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
       {
          CProducerConsumer aThis = (CProducerConsumer)me;
          CDDMethodContext context = new CDDMethodContext(aThis, attr, OnOffl, "DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS");
          try
          {
          byte var_actual = 0 ;
          int ret = 0;
          byte var_failed = 0 ;
          short var_count = 0 ;
          byte var_key = 0 ;
          uint var_answer = 0 ;
          // The button arrays hold one element each and are passed unchanged to every
          // acknowledgement, message and delay call below.
          uint [] var_buttonA = new uint [ 1 ] ;
          uint [] var_buttonB = new uint [ 1 ] ;
          uint [] var_itemid = new uint [ 1 ] ;
          uint [] var_memberid = new uint [ 1 ] ;
          uint var_index = 0 ;
          uint var_data = 0 ;
          uint [] var_aidx = new uint [ 2 ] ;
          uint [] var_amid = new uint [ 2 ] ;
          uint var_yes = 0 ;
          uint var_value = 0 ;
          uint var_polled_mode = 0 ;
          // Both button arrays are zeroed here, before the first user-interface call uses them.
          var_buttonA [ 0 ] = 0 ;
          var_buttonB [ 0 ] = 0 ;
          var_key = 0 ;
          var_failed = 0 ;
          ret =  get_acknowledgement (context, "Press NEXT to set this block to out of service (OOS) mode", var_buttonA, var_buttonB, 0 );
          ret =  display_message (context, "\r\n        Reading actual mode....\r\n        ", var_buttonA, var_buttonB, 0 );
          // A nonzero return leads to method_abort with a fixed text; the same check follows most
          // calls below, so any failing step ends the routine the same way.
          if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          var_itemid [ 0 ] =  __ddc__item_id (231);
          var_memberid [ 0 ] =  __ddc__member_id (eUsedMemberIds.ACTUAL);
          // read_value comes first, so the starting mode is read anew from the device, not taken
          // from the value the host already holds.
          ret =  read_value (context, var_itemid [ 0 ], var_memberid [ 0 ]);
          if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          ret =  get_unsigned_value (context, var_itemid [ 0 ], var_memberid [ 0 ], ref  var_actual );
          if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          var_actual &= 0x000000ff ;
          if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          // If ACTUAL already equals 128, nothing is written or sent, and the user only sees the
          // "already" acknowledgement.
          if (var_actual != 128 )
          {
              var_itemid [ 0 ] =  __ddc__item_id (231);
              var_memberid [ 0 ] =  __ddc__member_id (eUsedMemberIds.TARGET);
              // TARGET is filled first and only then passed to send_value; the status message is
              // shown between the two calls.
              ret =  put_unsigned_value (context, var_itemid [ 0 ], var_memberid [ 0 ], 128u );
              if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              ret =  display_message (context, "Sending OOS mode to device...\r\n        ", var_buttonA, var_buttonB, 0 );
              if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              ret =  send_value (context, var_itemid [ 0 ], var_memberid [ 0 ]);
              if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              // The counter is reset before the loop and raised at the top of each pass, so the
              // first read counts as pass 1.
              var_count = 0 ;
              do
              { var_count += 1 ;
                   var_itemid [ 0 ] =  __ddc__item_id (231);
                   var_memberid [ 0 ] =  __ddc__member_id (eUsedMemberIds.ACTUAL);
                   // Each pass calls read_value before get_unsigned_value, so the comparison uses
                   // a freshly read ACTUAL rather than the value from the previous pass.
                   ret =  read_value (context, var_itemid [ 0 ], var_memberid [ 0 ]);
                   if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                   ret =  get_unsigned_value (context, var_itemid [ 0 ], var_memberid [ 0 ], ref  var_polled_mode );
                   if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                   // Only the low 8 bits are compared; for example, a polled value of 0x180
                   // becomes 0x80, which is 128 and ends the loop.
                   var_polled_mode &= 0x000000ff ;
                   // The one-unit delay runs on every pass, including the pass whose read already
                   // matched.
                   ret =  delayfor (context, 1, "Checking device...\r\n        ", var_buttonA, var_buttonB, 0 );
                   if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
               }
               while (!( ((var_polled_mode == 128u)) || ((var_count >= 15) ) ));
              // A count of 15 selects the error acknowledgement and sets var_failed; a smaller
              // count means the loop was ended by a matching read.
              if (var_count == 15 )
              {
                   ret =  get_acknowledgement (context, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", var_buttonA, var_buttonB, 0 );
                   if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                   var_failed = 1 ;
              }
              else
              {
                   ret =  get_acknowledgement (context, "Completed:\r\n        Block is set to out of service mode.\r\n        ", var_buttonA, var_buttonB, 0 );
                   if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
          }
          else
              ret =  get_acknowledgement (context, "Completed:\r\n        Block was already in out of service mode.\r\n        ", var_buttonA, var_buttonB, 0 );
          }
          catch (System.Threading.ThreadAbortException ex)
          {
              System.Threading.Thread.ResetAbort();
              context.m_Aborting = true;
              me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS:  " + ex.Message);
          }
          catch (System.Exception ex)
          {
              context.m_Aborting = true;
              me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS:  " + ex.Message);
          }
          finally 
          {
             context.TerminateMethod();
          }
          if (context.m_Aborting) throw new System.Exception("Method Aborted !!!");
       }
       /// <summary>
       /// Same procedure as the out-of-service method, but the mode value written and awaited is 8,
       /// which its messages call auto mode.
       /// </summary>
       internal static void DDMethod_attrIdx_display_transducer_0_METHOD2_method_set_to_auto_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
       {
          CProducerConsumer aThis = (CProducerConsumer)me;
          CDDMethodContext context = new CDDMethodContext(aThis, attr, OnOffl, "DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO");
          try
          {
          byte var_actual = 0 ;
          int ret = 0;
          byte var_failed = 0 ;
          short var_count = 0 ;
          byte var_key = 0 ;
          uint var_answer = 0 ;
          uint [] var_buttonA = new uint [ 1 ] ;
          uint [] var_buttonB = new uint [ 1 ] ;
          uint [] var_itemid = new uint [ 1 ] ;
          uint [] var_memberid = new uint [ 1 ] ;
          uint var_index = 0 ;
          uint var_data = 0 ;
          uint [] var_aidx = new uint [ 2 ] ;
          uint [] var_amid = new uint [ 2 ] ;
          uint var_yes = 0 ;
          uint var_value = 0 ;
          uint var_polled_mode = 0 ;
          var_buttonA [ 0 ] = 0 ;
          var_buttonB [ 0 ] = 0 ;
          var_key = 0 ;
          var_failed = 0 ;
          ret =  get_acknowledgement (context, "Press NEXT to set this block to auto mode", var_buttonA, var_buttonB, 0 );
          // Unlike the out-of-service method, the result of the first acknowledgement is checked
          // here as well.
          if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          ret =  display_message (context, "\r\n        Reading actual mode....\r\n        ", var_buttonA, var_buttonB, 0 );
          if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          var_itemid [ 0 ] =  __ddc__item_id (231);
          var_memberid [ 0 ] =  __ddc__member_id (eUsedMemberIds.ACTUAL);
          // ACTUAL is read from the device before it is compared, as in the out-of-service method.
          ret =  read_value (context, var_itemid [ 0 ], var_memberid [ 0 ]);
          if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          ret =  get_unsigned_value (context, var_itemid [ 0 ], var_memberid [ 0 ], ref  var_actual );
          if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          var_actual &= 0x000000ff ;
          if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          // If ACTUAL already equals 8, the write, send and polling steps are all skipped.
          if (var_actual != 8 )
          {
              var_itemid [ 0 ] =  __ddc__item_id (231);
              var_memberid [ 0 ] =  __ddc__member_id (eUsedMemberIds.TARGET);
              // The value 8 is put into TARGET and then passed to send_value two steps later.
              ret =  put_unsigned_value (context, var_itemid [ 0 ], var_memberid [ 0 ], 8u );
              if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              ret =  display_message (context, "\r\n        Sending auto mode to device...\r\n        ", var_buttonA, var_buttonB, 0 );
              if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              ret =  send_value (context, var_itemid [ 0 ], var_memberid [ 0 ]);
              if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              var_count = 0 ;
              do
              { var_count += 1 ;
                   var_itemid [ 0 ] =  __ddc__item_id (231);
                   var_memberid [ 0 ] =  __ddc__member_id (eUsedMemberIds.ACTUAL);
                   // Re-read on every pass so each comparison uses the device's current ACTUAL
                   // value.
                   ret =  read_value (context, var_itemid [ 0 ], var_memberid [ 0 ]);
                   if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                   ret =  get_unsigned_value (context, var_itemid [ 0 ], var_memberid [ 0 ], ref  var_polled_mode );
                   if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                   // The masking keeps the low byte; for example, a polled value of 0x108 becomes
                   // 8 and counts as auto mode.
                   var_polled_mode &= 0x000000ff ;
                   ret =  delayfor (context, 1, "Checking device...\r\n        ", var_buttonA, var_buttonB, 0 );
                   if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
               }
               while (!( ((var_polled_mode == 8u)) || ((var_count >= 15) ) ));
              // Reaching 15 passes leads to the error acknowledgement and sets var_failed;
              // otherwise the success acknowledgement is shown.
              if (var_count == 15 )
              {
                   ret =  get_acknowledgement (context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", var_buttonA, var_buttonB, 0 );
                   if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                   var_failed = 1 ;
              }
              else
              {
                   ret =  get_acknowledgement (context, "Completed:\r\n        Block is set to auto mode.\r\n        ", var_buttonA, var_buttonB, 0 );
                   if (ret != 0 ) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
          }
          else
              ret =  get_acknowledgement (context, "Completed:\r\n        Block was already in auto mode.\r\n        ", var_buttonA, var_buttonB, 0 );
          }
          catch (System.Threading.ThreadAbortException ex)
          {
              System.Threading.Thread.ResetAbort();
              context.m_Aborting = true;
              me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO:  " + ex.Message);
          }
          catch (System.Exception ex)
          {
              context.m_Aborting = true;
              me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO:  " + ex.Message);
          }
          finally 
          {
             context.TerminateMethod();
          }
          if (context.m_Aborting) throw new System.Exception("Method Aborted !!!");
       }
   }
}
