/*
 * Runs interactive device-description methods for two blocks: setting a block's mode to out of
 * service or auto and polling until the device reports it, choosing and sending a restart kind,
 * copying one bit of BLOCK_ERR into another item, and checking a lock setting. Each method casts
 * the invoking attribute computation to CProducerConsumer, wraps it in a CDDMethodContext named
 * after the method, and passes that context to every dialog and value helper it calls. The mode
 * methods read with read_value followed by get_unsigned_value, and the mode and restart methods
 * write with put_unsigned_value followed by send_value on the same item and member ids. In those
 * methods a nonzero helper status leads to method_abort. In each method any exception inside the
 * try sets m_Aborting and is reported through EmitError, TerminateMethod runs in finally, and a
 * set m_Aborting then reaches the caller as a plain Exception.
 */
using System;
using System.Threading;
using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.DDMethods;
using DeviceDriver.Types;
using Types;
using System.Xml.XPath;

namespace DeviceDriver.DDMethods
{
  /// <summary>
  ///   Implementations of methods out of the Device Description (DD)
  /// </summary>
  public partial class CDDMethod
  {

# region CDDMethod methods

    #region attrIdx___resource_block_2_0_METHOD1_method_set_to_oos_cil_method_definition_attr
    /// <summary>
    /// DD-Method: method_set_to_oos  : attrIdx___resource_block_2_0_METHOD1_method_set_to_oos_cil_method_definition_attr
    /// </summary>
    /// <param name="me">The invoking attribute computation class instance</param>
    /// <param name="attr">The inspecting attribute index</param>
    /// <param name="OnOffl">The used qualifier only_online, only_offline... for devices</param>
    internal static void DDMethod_attrIdx___resource_block_2_0_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
    {
      // The cast and the context construction sit outside the try, so an instance that is not a
      // CProducerConsumer fails with InvalidCastException straight to the caller, with no
      // EmitError report and no TerminateMethod call.
      CProducerConsumer pc = (CProducerConsumer) me;
      // The method name given here is the same text used in both EmitError messages below, and the
      // context built from it is the handle every helper call in this method receives.
      CDDMethodContext theCtx = new CDDMethodContext(pc,attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS");
      try
      {
        // Initialised to 0 because C# requires a ref argument to be definitely assigned before
        // get_unsigned_value receives it; theValueU32 is initialised for the same reason before
        // the polling loop reads into it.
        byte theByteValue = 0;
        int theRetVal;
        byte theGotDecision;
        short theInc;
        byte __DDMethLocalVar__dummy_8bit_var;
        uint __DDMethLocalVar__dummy_u32bit_var;
        uint[] theDisplayMenu = new uint[1];
        uint[] theDisplayLabels = new uint[1];
        uint[] theItemIds = new uint[1];
        uint[] theMemberIds = new uint[1];
        uint theXmitValue;
        uint theResponseCodes;
        uint[] theMenuList = new uint[2];
        uint[] theMenuItems = new uint[2];
        uint theValueU32 = 0;
        uint val1;
        uint val2;

        // The one-element menu and label arrays are zeroed once and then passed, together with a
        // trailing 0, to every prompt, message and delay call in this method.
        theDisplayMenu[0] = 0;
        theDisplayLabels[0] = 0;
        __DDMethLocalVar__dummy_8bit_var = 0;
        theGotDecision = 0;
        // The acknowledgement prompt runs before any read or write, so the device is touched only
        // after it has returned.
        theRetVal = get_acknowledgement(theCtx,"Press NEXT to set this block to out of service (OOS) mode",theDisplayMenu,theDisplayLabels,0);
        // Helper statuses are tested the same way throughout: a nonzero value sends the common
        // write-lock text to method_abort, and any exception raised during that handling lands in
        // the catch blocks at the end.
        theRetVal = display_message(theCtx,"\r\n        Reading actual mode....\r\n        ",theDisplayMenu,theDisplayLabels,0);
        if (theRetVal != 0)
        method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

        /*-------------------------------------------------------
          Statement: actual = BA[200].ACTUAL;

          */
        theItemIds[0] = __ddc__item_id(200);
        // Item 200 is addressed with member ACTUAL for the reads and with member TARGET for the
        // write, so theMemberIds[0] is set again before each use.
        theMemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
        // read_value comes before this first read, so ACTUAL is read anew from the device rather
        // than taken from the value already held in the context.
        theRetVal = read_value(theCtx,theItemIds[0],theMemberIds[0]);
        if (theRetVal != 0)
        method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
        // Here the mode is fetched into a byte, while the polling loop below fetches the same
        // member into theValueU32; both are compared as 8-bit values.
        theRetVal = get_unsigned_value(theCtx,theItemIds[0],theMemberIds[0],ref theByteValue);
        if (theRetVal != 0)
        method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // Masking a byte with 0xff leaves it unchanged, e.g. 0x80 stays 0x80 (128), so the
        // comparison below sees exactly what get_unsigned_value returned.
        theByteValue = (byte)(theByteValue & (0xff));
        if (theRetVal != 0)
        method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // An ACTUAL of 128 skips the write, the send and the polling loop and goes to the final
        // 'already in out of service mode' acknowledgement; any other value, e.g. 8, takes this
        // branch.
        if((theByteValue) != (128))
        {
          /*-------------------------------------------------------
            Statement: BA[200].TARGET = 128;
            */
          theItemIds[0] = __ddc__item_id(200);
          theMemberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
          // put_unsigned_value and send_value are separate calls on the same ids, so nothing
          // between them may reassign theItemIds[0] or theMemberIds[0], which must still hold item
          // 200 and TARGET when send_value runs.
          theRetVal = put_unsigned_value(theCtx,theItemIds[0],theMemberIds[0],128);
          if (theRetVal != 0)
          method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // This message sits between put_unsigned_value and send_value, so a nonzero status here
          // aborts before send_value is reached.
          theRetVal = display_message(theCtx,"Sending OOS mode to device...\r\n        ",theDisplayMenu,theDisplayLabels,0);
          if (theRetVal != 0)
          method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

          /*-------------------------------------------------------
            Statement: theRetVal = send_value(BA[200].TARGET);
            */
          theRetVal = send_value(theCtx,theItemIds[0],theMemberIds[0]);
          // A nonzero send status aborts before the polling loop, so the loop only runs after a
          // send that reported 0.
          if (theRetVal != 0)
          method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // The counter is raised at the top of each pass, so it equals the number of reads made
          // so far: 1 after the first pass, 15 after the last allowed one.
          theInc = 0;
          // Polls ACTUAL until its low byte equals 128 or fifteen passes have run, with a delayfor
          // of 1 after each read; e.g. if the device reports 128 on the third read, the loop ends
          // with theInc at 3.
          do
          {
            theInc = (short)(theInc + (1));

            /*-------------------------------------------------------
              Statement: actual = BA[200].ACTUAL;

              */
            theItemIds[0] = __ddc__item_id(200);
            theMemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            // read_value is repeated on each pass so that get_unsigned_value reflects the device's
            // current mode instead of the value fetched on the previous pass.
            theRetVal = read_value(theCtx,theItemIds[0],theMemberIds[0]);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

            theRetVal = get_unsigned_value(theCtx,theItemIds[0],theMemberIds[0],ref theValueU32);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // Only the low 8 bits take part in the test, so a reported 0x180 becomes 0x80, i.e.
            // 128, and ends the loop.
            theValueU32 = theValueU32 & (0xff);

            // The delay follows the read, so the first check comes straight after send_value and
            // each later check comes one delayfor interval after the previous one.
            theRetVal = delayfor(theCtx,1,"Checking device...\r\n        ",theDisplayMenu,theDisplayLabels,0);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

          } while ((!(theValueU32 == 128)) && (((theInc) < (15))));

          // theInc reaches 15 only on the fifteenth pass; that count selects the error
          // acknowledgement, and any count from 1 to 14 selects the completion message.
          if((theInc) == (15))
          {
            theRetVal = get_acknowledgement(theCtx,"Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....",theDisplayMenu,theDisplayLabels,0);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

            theGotDecision = (byte)(1);
          }
          else
          {
            theRetVal = get_acknowledgement(theCtx,"Completed:\r\n        Block is set to out of service mode.\r\n        ",theDisplayMenu,theDisplayLabels,0);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
        }
        else
        theRetVal = get_acknowledgement(theCtx,"Completed:\r\n        Block was already in out of service mode.\r\n        ",theDisplayMenu,theDisplayLabels,0);
      }
      catch (ThreadAbortException abort)
      {
        //  we perform this thread reset because we need to propagate the Exception to enclosing stacks
        //  that's not performed by the SDK
        Thread.ResetAbort();
        // After ResetAbort the runtime no longer rethrows ThreadAbortException at the end of this
        // catch, so control passes through finally to the m_Aborting check and the caller receives
        // a plain Exception instead.
        theCtx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS:  " + abort.Message);
      }
      catch (Exception e)
      {
        // Any other exception, including one raised inside a helper call, is recorded here and not
        // rethrown until after TerminateMethod has run.
        theCtx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
      }
      finally
      {
        // TerminateMethod runs whether the try finished or a catch ran, and before the abort
        // check, so the context is ended before any exception leaves this method.
        theCtx.TerminateMethod();
      }
      // In this method m_Aborting is set only in the two catch blocks; the thrown Exception
      // carries a fixed message, the detail having already gone out through EmitError.
      if (theCtx.m_Aborting)
        throw new Exception("Method Aborted !!!");

      #endregion
}

    #region attrIdx___resource_block_2_0_METHOD2_method_set_to_auto_cil_method_definition_attr
    /// <summary>
    /// DD-Method: method_set_to_auto  : attrIdx___resource_block_2_0_METHOD2_method_set_to_auto_cil_method_definition_attr
    /// </summary>
    /// <param name="me">The invoking attribute computation class instance</param>
    /// <param name="attr">The inspecting attribute index</param>
    /// <param name="OnOffl">The used qualifier only_online, only_offline... for devices</param>
    internal static void DDMethod_attrIdx___resource_block_2_0_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
    {
      CProducerConsumer pc = (CProducerConsumer) me;
      // The flow below mirrors the out-of-service method for item 200, with 8 wherever that method
      // uses 128.
      CDDMethodContext theCtx = new CDDMethodContext(pc,attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_AUTO");
      try
      {
        byte theByteValue = 0;
        int theRetVal;
        byte theGotDecision;
        short theInc;
        byte __DDMethLocalVar__dummy_8bit_var;
        uint __DDMethLocalVar__dummy_u32bit_var;
        uint[] theDisplayMenu = new uint[1];
        uint[] theDisplayLabels = new uint[1];
        uint[] theItemIds = new uint[1];
        uint[] theMemberIds = new uint[1];
        uint theXmitValue;
        uint theResponseCodes;
        uint[] theMenuList = new uint[2];
        uint[] theMenuItems = new uint[2];
        uint theValueU32 = 0;
        uint val1;
        uint val2;

        theDisplayMenu[0] = 0;
        theDisplayLabels[0] = 0;
        __DDMethLocalVar__dummy_8bit_var = 0;
        theGotDecision = 0;
        theRetVal = get_acknowledgement(theCtx,"Press NEXT to set this block to auto mode",theDisplayMenu,theDisplayLabels,0);
        // Here the first acknowledgement's status is checked, so a nonzero result aborts before
        // any mode is read.
        if (theRetVal != 0)
        method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

        theRetVal = display_message(theCtx,"\r\n        Reading actual mode....\r\n        ",theDisplayMenu,theDisplayLabels,0);
        if (theRetVal != 0)
        method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

        /*-------------------------------------------------------
          Statement: actual = BA[200].ACTUAL;

          */
        theItemIds[0] = __ddc__item_id(200);
        theMemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
        // read_value comes before this call, so the mode read anew from the device decides
        // whether a write is needed.
        theRetVal = read_value(theCtx,theItemIds[0],theMemberIds[0]);
        if (theRetVal != 0)
        method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
        theRetVal = get_unsigned_value(theCtx,theItemIds[0],theMemberIds[0],ref theByteValue);
        if (theRetVal != 0)
        method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

        theByteValue = (byte)(theByteValue & (0xff));
        if (theRetVal != 0)
        method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // An ACTUAL of 8 ends the method with the 'already in auto mode' acknowledgement and no
        // write; any other value, e.g. 128, leads to writing 8 into TARGET.
        if((theByteValue) != (8))
        {
          /*-------------------------------------------------------
            Statement: BA[200].TARGET = 8;
            */
          theItemIds[0] = __ddc__item_id(200);
          theMemberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
          // TARGET gets 8 and is then sent with the same item and member ids, so those array slots
          // must stay untouched until send_value.
          theRetVal = put_unsigned_value(theCtx,theItemIds[0],theMemberIds[0],8);
          if (theRetVal != 0)
          method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

          theRetVal = display_message(theCtx,"\r\n        Sending auto mode to device...\r\n        ",theDisplayMenu,theDisplayLabels,0);
          if (theRetVal != 0)
          method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

          /*-------------------------------------------------------
            Statement: theRetVal = send_value(BA[200].TARGET);
            */
          theRetVal = send_value(theCtx,theItemIds[0],theMemberIds[0]);
          if (theRetVal != 0)
          method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // At most fifteen read-and-delay passes follow; e.g. a device that reports 8 on the
          // first read leaves theInc at 1 and goes straight to the completion acknowledgement.
          theInc = 0;
          do
          {
            theInc = (short)(theInc + (1));

            /*-------------------------------------------------------
              Statement: actual = BA[200].ACTUAL;

              */
            theItemIds[0] = __ddc__item_id(200);
            theMemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            theRetVal = read_value(theCtx,theItemIds[0],theMemberIds[0]);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

            theRetVal = get_unsigned_value(theCtx,theItemIds[0],theMemberIds[0],ref theValueU32);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // The 0xff mask makes a reported 0x108 count as 8, since only the low byte is
            // compared.
            theValueU32 = theValueU32 & (0xff);

            theRetVal = delayfor(theCtx,1,"Checking device...\r\n        ",theDisplayMenu,theDisplayLabels,0);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

          } while ((!(theValueU32 == 8)) && (((theInc) < (15))));

          // A count of 15 shows the error acknowledgement; counts below it show completion.
          if((theInc) == (15))
          {
            theRetVal = get_acknowledgement(theCtx,"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",theDisplayMenu,theDisplayLabels,0);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

            theGotDecision = (byte)(1);
          }
          else
          {
            theRetVal = get_acknowledgement(theCtx,"Completed:\r\n        Block is set to auto mode.\r\n        ",theDisplayMenu,theDisplayLabels,0);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
        }
        else
        theRetVal = get_acknowledgement(theCtx,"Completed:\r\n        Block was already in auto mode.\r\n        ",theDisplayMenu,theDisplayLabels,0);
      }
      catch (ThreadAbortException abort)
      {
        //  we perform this thread reset because we need to propagate the Exception to enclosing stacks
        //  that's not performed by the SDK
        Thread.ResetAbort();
        theCtx.m_Aborting = true;
        // The auto method reports aborts under its own name; with the abort reset, the fixed
        // exception after finally is what the caller sees.
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_AUTO:  " + abort.Message);
      }
      catch (Exception e)
      {
        theCtx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
      }
      finally
      {
        theCtx.TerminateMethod();
      }
      // A run without exceptions returns normally here; after a caught one the caller gets the
      // fixed 'Method Aborted !!!' exception.
      if (theCtx.m_Aborting)
        throw new Exception("Method Aborted !!!");

      #endregion
}

    #region attrIdx___resource_block_2_0_METHOD3_method_restart_cil_method_definition_attr
    /// <summary>
    /// DD-Method: method_restart  : attrIdx___resource_block_2_0_METHOD3_method_restart_cil_method_definition_attr
    /// </summary>
    /// <param name="me">The invoking attribute computation class instance</param>
    /// <param name="attr">The inspecting attribute index</param>
    /// <param name="OnOffl">The used qualifier only_online, only_offline... for devices</param>
    internal static void DDMethod_attrIdx___resource_block_2_0_METHOD3_method_restart_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
    {
      CProducerConsumer pc = (CProducerConsumer) me;
      // Unlike the mode methods, this one addresses item 492 with member id 0 rather than an
      // ACTUAL or TARGET member.
      CDDMethodContext theCtx = new CDDMethodContext(pc,attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.METHOD_RESTART");
      try
      {
        byte theByteValue = 0;
        int theRetVal;
        byte theGotDecision;
        short theInc;
        byte __DDMethLocalVar__dummy_8bit_var;
        uint __DDMethLocalVar__dummy_u32bit_var;
        uint[] theDisplayMenu = new uint[1];
        uint[] theDisplayLabels = new uint[1];
        uint[] theItemIds = new uint[1];
        uint[] theMemberIds = new uint[1];
        uint theXmitValue;
        uint theResponseCodes;
        uint[] theMenuList = new uint[2];
        uint[] theMenuItems = new uint[2];
        uint theValueU32;
        uint val1;
        uint val2;
        // u8bitval holds the value to be written; it starts at 1 and keeps the first menu's mapped
        // choice after theByteValue is reused by the second menu.
        byte u8bitval;

        theDisplayMenu[0] = 0;
        theDisplayLabels[0] = 0;
        __DDMethLocalVar__dummy_8bit_var = 0;
        theGotDecision = 0;
        /*-------------------------------------------------------
          Statement: u8bitval = 1;
          */
        u8bitval = (byte)(1);

        // theGotDecision serves as the cancel flag: only the default branch of the first switch
        // sets it to 1, and only a 0 lets the confirmation step run.
        theGotDecision = (byte)(0);

        /*-------------------------------------------------------
          Statement: sel = RESTART;

          */
        theItemIds[0] = __ddc__item_id(492);
        theMemberIds[0] = 0;
        // The option list is one semicolon-separated string of eight entries, and the selection
        // comes back through theByteValue by ref; theByteValue starts at 0, so it is definitely
        // assigned for that ref.
        theRetVal = select_from_menu(theCtx,"\r\n        Select the kind of reset / restart:\r\n        ",theItemIds,theMemberIds,0,"Run;Resource;Defaults;Processor;Factory;Order Configuration;Default Blocks;Abort wizard\r\n        ",ref theByteValue);
        if (theRetVal != 0)
        method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // The first menu choice maps to the value that will be written to RESTART. Choices 1 to 6
        // pass through unchanged, and choice 7 also maps to 6. Any other value cancels the
        // wizard.
        switch(theByteValue)
        {
          case 1: 
            /*-------------------------------------------------------
              Statement: u8bitval = 1;
              */
            u8bitval = (byte)(1);
            break;

          case 2: 
            /*-------------------------------------------------------
              Statement: u8bitval = 2;
              */
            u8bitval = (byte)(2);
            break;

          case 3: 
            /*-------------------------------------------------------
              Statement: u8bitval = 3;
              */
            u8bitval = (byte)(3);
            break;

          case 4: 
            /*-------------------------------------------------------
              Statement: u8bitval = 4;
              */
            u8bitval = (byte)(4);
            break;

          case 5: 
            /*-------------------------------------------------------
              Statement: u8bitval = 5;
              */
            u8bitval = (byte)(5);
            break;

          case 6: 
            /*-------------------------------------------------------
              Statement: u8bitval = 6;
              */
            u8bitval = (byte)(6);
            break;

          // The sixth and seventh entries both leave 6 in u8bitval, so both lead to the same value
          // being written.
          case 7: 
            /*-------------------------------------------------------
              Statement: u8bitval = 6;
              */
            u8bitval = (byte)(6);
            break;

          // Any returned value outside 1 to 7, e.g. 8 or 0, sets the cancel flag; u8bitval is
          // reset to 1 but never written because the confirmation step is skipped.
          default: 
            /*-------------------------------------------------------
              Statement: cancelled
              */
            theGotDecision = (byte)(1);
            /*-------------------------------------------------------
              Statement: u8bitval = 1;
              */
            u8bitval = (byte)(1);
            break;

        }
        // The confirmation prompt runs only when the first choice was 1 to 7.
        if((theGotDecision) == (0))
        {
          /*-------------------------------------------------------
            Statement: sel = default_index;

            */
          theItemIds[0] = __ddc__item_id(492);
          theMemberIds[0] = 0;
          // This prompt writes its answer into theByteValue, overwriting the first choice; the
          // first switch had already copied that choice into u8bitval, so nothing is lost.
          theRetVal = select_from_menu(theCtx,"\r\n        You decided to do a restart of the device.\r\n        Depending on the kind of restart\r\n        you selected the configuration of the device will get lost.\r\n        Are you sure?\r\n        ",theItemIds,theMemberIds,0,"Yes;No",ref theByteValue);
          if (theRetVal != 0)
          method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Only an answer of 1 writes and sends; 2 and every other value leave the device
          // untouched and end the method normally.
          switch(theByteValue)
          {
            case 1: 
              /*-------------------------------------------------------
                Statement: RESTART = u8bitval;

                */
              theItemIds[0] = __ddc__item_id(492);
              theMemberIds[0] = 0;
              // Puts the mapped value into RESTART; e.g. a first choice of 7 and an answer of 1
              // put 6 here, and send_value then transmits it on the same ids.
              theRetVal = put_unsigned_value(theCtx,theItemIds[0],theMemberIds[0],u8bitval);
              if (theRetVal != 0)
              method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

              theRetVal = send_value(theCtx,theItemIds[0],theMemberIds[0]);
              if (theRetVal != 0)
              method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

              break;

            // Declining falls through with nothing written and no error raised.
            case 2: 
              break;

            default: 
              /*-------------------------------------------------------
                Statement: cancelled
                */
              break;

          }
        }
      }
      catch (ThreadAbortException abort)
      {
        //  we perform this thread reset because we need to propagate the Exception to enclosing stacks
        //  that's not performed by the SDK
        Thread.ResetAbort();
        theCtx.m_Aborting = true;
        // The restart method reports aborts under its own name before the fixed exception below
        // replaces the thread abort.
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_RESTART:  " + abort.Message);
      }
      catch (Exception e)
      {
        theCtx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_RESTART:  " + e.Message);
      }
      finally
      {
        theCtx.TerminateMethod();
      }
      // Cancelling at either menu returns normally; only a caught exception ends in the thrown
      // Exception.
      if (theCtx.m_Aborting)
        throw new Exception("Method Aborted !!!");

      #endregion
}

    #region attrIdx___resource_block_2_0_METHOD4_get_Simulation_from_BlockError_cil_method_definition_attr
    /// <summary>
    /// DD-Method: GET_SIMULATION_FROM_BLOCKERROR  : attrIdx___resource_block_2_0_METHOD4_get_Simulation_from_BlockError_cil_method_definition_attr
    /// </summary>
    /// <param name="me">The invoking attribute computation class instance</param>
    /// <param name="attr">The inspecting attribute index</param>
    /// <param name="OnOffl">The used qualifier only_online, only_offline... for devices</param>
    internal static void DDMethod_attrIdx___resource_block_2_0_METHOD4_get_Simulation_from_BlockError_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
    {
      CProducerConsumer pc = (CProducerConsumer) me;
      // This method runs without any prompt: it fetches one value, masks it, stores the result in
      // another item and calls save_on_exit.
      CDDMethodContext theCtx = new CDDMethodContext(pc,attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR");
      try
      {
        // Starts at 0 so that it is definitely assigned for the ref call below; unlike the mode
        // methods, no read_value call precedes that get.
        uint __DDMethLocalVar_blockError = 0;

        /*-------------------------------------------------------
          Statement: blockError = read(BLOCK_ERR);
          */
        get_unsigned_value(theCtx, __ddc__item_id(467), 0, ref __DDMethLocalVar_blockError);
        /*-------------------------------------------------------
          Statement: simulation = blockError & SIMULATE_ACTIVE;
          */
        __DDMethLocalVar_blockError = __DDMethLocalVar_blockError & 8;
        // Only bit value 8 of BLOCK_ERR survives the mask, so item 458 receives either 0 or 8;
        // e.g. a BLOCK_ERR of 12 (8 + 4) stores 8, while 4 stores 0.
        put_unsigned_value(theCtx, __ddc__item_id(458), 0, __DDMethLocalVar_blockError);
        // save_on_exit is called last, after the masked value has been put, and before the finally
        // block ends the context.
        save_on_exit(theCtx);
      }
      catch (ThreadAbortException abort)
      {
        //  we perform this thread reset because we need to propagate the Exception to enclosing stacks
        //  that's not performed by the SDK
        Thread.ResetAbort();
        theCtx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR:  " + abort.Message);
      }
      catch (Exception e)
      {
        theCtx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR:  " + e.Message);
      }
      finally
      {
        // TerminateMethod runs here even when save_on_exit or one of the value calls throws.
        theCtx.TerminateMethod();
      }
      if (theCtx.m_Aborting)
        throw new Exception("Method Aborted !!!");

      #endregion
}

    #region attrIdx___resource_block_2_0_METHOD5_CheckHardwareLock_cil_method_definition_attr
    /// <summary>
    /// DD-Method: CHECKHARDWARELOCK  : attrIdx___resource_block_2_0_METHOD5_CheckHardwareLock_cil_method_definition_attr
    /// </summary>
    /// <param name="me">The invoking attribute computation class instance</param>
    /// <param name="attr">The inspecting attribute index</param>
    /// <param name="OnOffl">The used qualifier only_online, only_offline... for devices</param>
    internal static void DDMethod_attrIdx___resource_block_2_0_METHOD5_CheckHardwareLock_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
    {
      CProducerConsumer pc = (CProducerConsumer) me;
      // Runs without prompts and acts as a gate: it returns normally when the lock value equals 1
      // and otherwise calls method_abort with the hardware-lock message.
      CDDMethodContext theCtx = new CDDMethodContext(pc,attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK");
      try
      {
        uint lockItemId;
        uint resLockVal = 0;
        lockItemId = __ddc__item_id(510);
        /*-------------------------------------------------------
          Statement: lockVal = RESOURCE_SETTINGS.HARDWARE_CHECK_LOCK;
          */
        read_value(theCtx,lockItemId,0);
        // resLockVal starts at 0, so it is definitely assigned for the ref; read_value comes first
        // so the comparison uses the value fetched for item 510.
        get_unsigned_value(theCtx,lockItemId,0,ref resLockVal);
        // Only a value of exactly 1 passes; 0, 2 or any other value goes to method_abort with the
        // hardware-lock text, and any exception raised there is reported by the catch blocks and
        // surfaces as the fixed 'Method Aborted !!!' exception.
        if (resLockVal != 1)
        method_abort(theCtx, "Hardwarelock is active. Parameters can't be written.");
      }
      catch (ThreadAbortException abort)
      {
        //  we perform this thread reset because we need to propagate the Exception to enclosing stacks
        //  that's not performed by the SDK
        Thread.ResetAbort();
        theCtx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK:  " + abort.Message);
      }
      catch (Exception e)
      {
        theCtx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK:  " + e.Message);
      }
      finally
      {
        // The lock check ends its context here whether it passed or a catch ran.
        theCtx.TerminateMethod();
      }
      if (theCtx.m_Aborting)
        throw new Exception("Method Aborted !!!");

      #endregion
}

    #region attrIdx_sensor_transducer_1_0_METHOD1_method_set_to_oos_cil_method_definition_attr

    /// <summary>
    /// DD-Method: method_set_to_oos  : attrIdx_sensor_transducer_1_0_METHOD1_method_set_to_oos_cil_method_definition_attr
    /// </summary>
    /// <param name="me">The invoking attribute computation class instance</param>
    /// <param name="attr">The inspecting attribute index</param>
    /// <param name="OnOffl">The used qualifier only_online, only_offline... for devices</param>
    internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
    {
      CProducerConsumer pc = (CProducerConsumer) me;
      // Same flow as the resource-block out-of-service method, but on item 213 for both the ACTUAL
      // reads and the TARGET write; the name given here is what the EmitError texts repeat.
      CDDMethodContext theCtx = new CDDMethodContext(pc,attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_OOS");
      try
      {
        byte theByteValue = 0;
        int theRetVal;
        byte theGotDecision;
        short theInc;
        byte __DDMethLocalVar__dummy_8bit_var;
        uint __DDMethLocalVar__dummy_u32bit_var;
        uint[] theDisplayMenu = new uint[1];
        uint[] theDisplayLabels = new uint[1];
        uint[] theItemIds = new uint[1];
        uint[] theMemberIds = new uint[1];
        uint theXmitValue;
        uint theResponseCodes;
        uint[] theMenuList = new uint[2];
        uint[] theMenuItems = new uint[2];
        uint theValueU32 = 0;
        uint val1;
        uint val2;

        theDisplayMenu[0] = 0;
        theDisplayLabels[0] = 0;
        __DDMethLocalVar__dummy_8bit_var = 0;
        theGotDecision = 0;
        // As in the resource-block version, the read and any write happen only after this prompt
        // has returned.
        theRetVal = get_acknowledgement(theCtx,"Press NEXT to set this block to out of service (OOS) mode",theDisplayMenu,theDisplayLabels,0);
        theRetVal = display_message(theCtx,"\r\n        Reading actual mode....\r\n        ",theDisplayMenu,theDisplayLabels,0);
        if (theRetVal != 0)
        method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

        /*-------------------------------------------------------
          Statement: actual = BA[213].ACTUAL;

          */
        theItemIds[0] = __ddc__item_id(213);
        theMemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
        // Item 213 ACTUAL is fetched into the byte in two steps, read_value then
        // get_unsigned_value, and each status is tested on its own.
        theRetVal = read_value(theCtx,theItemIds[0],theMemberIds[0]);
        if (theRetVal != 0)
        method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
        theRetVal = get_unsigned_value(theCtx,theItemIds[0],theMemberIds[0],ref theByteValue);
        if (theRetVal != 0)
        method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

        theByteValue = (byte)(theByteValue & (0xff));
        if (theRetVal != 0)
        method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // The target is written only when the ACTUAL value just read is not already 128.
        if((theByteValue) != (128))
        {
          /*-------------------------------------------------------
            Statement: BA[213].TARGET = 128;
            */
          theItemIds[0] = __ddc__item_id(213);
          theMemberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
          // TARGET of item 213 receives 128 here and is transmitted by send_value below with the
          // same array slots, which nothing in between reassigns.
          theRetVal = put_unsigned_value(theCtx,theItemIds[0],theMemberIds[0],128);
          if (theRetVal != 0)
          method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

          theRetVal = display_message(theCtx,"Sending OOS mode to device...\r\n        ",theDisplayMenu,theDisplayLabels,0);
          if (theRetVal != 0)
          method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

          /*-------------------------------------------------------
            Statement: theRetVal = send_value(BA[213].TARGET);
            */
          theRetVal = send_value(theCtx,theItemIds[0],theMemberIds[0]);
          if (theRetVal != 0)
          method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Polling allows up to fifteen passes of read, mask and a delayfor of 1; with the device
          // reporting 128 on the fifth read, theInc ends at 5 and completion is shown.
          theInc = 0;
          do
          {
            theInc = (short)(theInc + (1));

            /*-------------------------------------------------------
              Statement: actual = BA[213].ACTUAL;

              */
            theItemIds[0] = __ddc__item_id(213);
            theMemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            theRetVal = read_value(theCtx,theItemIds[0],theMemberIds[0]);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

            theRetVal = get_unsigned_value(theCtx,theItemIds[0],theMemberIds[0],ref theValueU32);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // Only the low byte is compared, e.g. 0x280 counts as 128.
            theValueU32 = theValueU32 & (0xff);

            theRetVal = delayfor(theCtx,1,"Checking device...\r\n        ",theDisplayMenu,theDisplayLabels,0);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

          } while ((!(theValueU32 == 128)) && (((theInc) < (15))));

          // A final count of 15 picks the error acknowledgement; any lower count picks the
          // completion message.
          if((theInc) == (15))
          {
            theRetVal = get_acknowledgement(theCtx,"Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....",theDisplayMenu,theDisplayLabels,0);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

            theGotDecision = (byte)(1);
          }
          else
          {
            theRetVal = get_acknowledgement(theCtx,"Completed:\r\n        Block is set to out of service mode.\r\n        ",theDisplayMenu,theDisplayLabels,0);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
        }
        else
        theRetVal = get_acknowledgement(theCtx,"Completed:\r\n        Block was already in out of service mode.\r\n        ",theDisplayMenu,theDisplayLabels,0);
      }
      catch (ThreadAbortException abort)
      {
        //  we perform this thread reset because we need to propagate the Exception to enclosing stacks
        //  that's not performed by the SDK
        Thread.ResetAbort();
        theCtx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_OOS:  " + abort.Message);
      }
      catch (Exception e)
      {
        theCtx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
      }
      finally
      {
        theCtx.TerminateMethod();
      }
      // The caller sees an exception only after a caught failure; the detail was already emitted,
      // so this one carries a fixed text.
      if (theCtx.m_Aborting)
        throw new Exception("Method Aborted !!!");

      #endregion
}

    #region attrIdx_sensor_transducer_1_0_METHOD2_method_set_to_auto_cil_method_definition_attr

    /// <summary>
    /// DD-Method: method_set_to_auto  : attrIdx_sensor_transducer_1_0_METHOD2_method_set_to_auto_cil_method_definition_attr
    /// </summary>
    /// <param name="me">The invoking attribute computation class instance</param>
    /// <param name="attr">The inspecting attribute index</param>
    /// <param name="OnOffl">The used qualifier only_online, only_offline... for devices</param>
    internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
    {
      CProducerConsumer pc = (CProducerConsumer) me;
      // Mirrors the resource-block auto method on item 213: the acknowledgement status is checked,
      // an ACTUAL of 8 skips the write, and otherwise 8 is put, sent and polled for.
      CDDMethodContext theCtx = new CDDMethodContext(pc,attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_AUTO");
      try
      {
        byte theByteValue = 0;
        int theRetVal;
        byte theGotDecision;
        short theInc;
        byte __DDMethLocalVar__dummy_8bit_var;
        uint __DDMethLocalVar__dummy_u32bit_var;
        uint[] theDisplayMenu = new uint[1];
        uint[] theDisplayLabels = new uint[1];
        uint[] theItemIds = new uint[1];
        uint[] theMemberIds = new uint[1];
        uint theXmitValue;
        uint theResponseCodes;
        uint[] theMenuList = new uint[2];
        uint[] theMenuItems = new uint[2];
        uint theValueU32 = 0;
        uint val1;
        uint val2;

        theDisplayMenu[0] = 0;
        theDisplayLabels[0] = 0;
        __DDMethLocalVar__dummy_8bit_var = 0;
        theGotDecision = 0;
        theRetVal = get_acknowledgement(theCtx,"Press NEXT to set this block to auto mode",theDisplayMenu,theDisplayLabels,0);
        if (theRetVal != 0)
        method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

        theRetVal = display_message(theCtx,"\r\n        Reading actual mode....\r\n        ",theDisplayMenu,theDisplayLabels,0);
        if (theRetVal != 0)
        method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

        /*-------------------------------------------------------
          Statement: actual = BA[213].ACTUAL;

          */
        theItemIds[0] = __ddc__item_id(213);
        theMemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
        // The fresh read of item 213 ACTUAL decides below whether 8 must be written at all.
        theRetVal = read_value(theCtx,theItemIds[0],theMemberIds[0]);
        if (theRetVal != 0)
        method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
        theRetVal = get_unsigned_value(theCtx,theItemIds[0],theMemberIds[0],ref theByteValue);
        if (theRetVal != 0)
        method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

        theByteValue = (byte)(theByteValue & (0xff));
        if (theRetVal != 0)
        method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // Any mode other than 8, e.g. 128, takes this branch; 8 itself ends with the 'already in
        // auto mode' acknowledgement.
        if((theByteValue) != (8))
        {
          /*-------------------------------------------------------
            Statement: BA[213].TARGET = 8;
            */
          theItemIds[0] = __ddc__item_id(213);
          theMemberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
          // put_unsigned_value and send_value use the same theItemIds[0] and theMemberIds[0], so
          // those slots must still hold item 213 and TARGET at the send.
          theRetVal = put_unsigned_value(theCtx,theItemIds[0],theMemberIds[0],8);
          if (theRetVal != 0)
          method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

          theRetVal = display_message(theCtx,"\r\n        Sending auto mode to device...\r\n        ",theDisplayMenu,theDisplayLabels,0);
          if (theRetVal != 0)
          method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

          /*-------------------------------------------------------
            Statement: theRetVal = send_value(BA[213].TARGET);
            */
          theRetVal = send_value(theCtx,theItemIds[0],theMemberIds[0]);
          if (theRetVal != 0)
          method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Up to fifteen read-and-delay passes follow; e.g. 8 reported on the second read leaves
          // theInc at 2, which is below 15, so completion is shown.
          theInc = 0;
          do
          {
            theInc = (short)(theInc + (1));

            /*-------------------------------------------------------
              Statement: actual = BA[213].ACTUAL;

              */
            theItemIds[0] = __ddc__item_id(213);
            theMemberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            theRetVal = read_value(theCtx,theItemIds[0],theMemberIds[0]);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

            theRetVal = get_unsigned_value(theCtx,theItemIds[0],theMemberIds[0],ref theValueU32);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // Masking to the low byte means a reported 0x108 still counts as 8.
            theValueU32 = theValueU32 & (0xff);

            theRetVal = delayfor(theCtx,1,"Checking device...\r\n        ",theDisplayMenu,theDisplayLabels,0);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

          } while ((!(theValueU32 == 8)) && (((theInc) < (15))));

          // theInc of 15 selects the error acknowledgement; the loop condition keeps it from going
          // higher.
          if((theInc) == (15))
          {
            theRetVal = get_acknowledgement(theCtx,"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",theDisplayMenu,theDisplayLabels,0);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

            theGotDecision = (byte)(1);
          }
          else
          {
            theRetVal = get_acknowledgement(theCtx,"Completed:\r\n        Block is set to auto mode.\r\n        ",theDisplayMenu,theDisplayLabels,0);
            if (theRetVal != 0)
            method_abort(theCtx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
        }
        else
        theRetVal = get_acknowledgement(theCtx,"Completed:\r\n        Block was already in auto mode.\r\n        ",theDisplayMenu,theDisplayLabels,0);
      }
      catch (ThreadAbortException abort)
      {
        //  we perform this thread reset because we need to propagate the Exception to enclosing stacks
        //  that's not performed by the SDK
        Thread.ResetAbort();
        // Same abort handling as above: resetting the abort, setting the flag and reporting the
        // message leave the fixed exception after finally as the only one the caller sees.
        theCtx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_AUTO:  " + abort.Message);
      }
      catch (Exception e)
      {
        theCtx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
      }
      finally
      {
        theCtx.TerminateMethod();
      }
      // Normal return unless a catch ran, in which case the fixed 'Method Aborted !!!' exception
      // follows TerminateMethod.
      if (theCtx.m_Aborting)
        throw new Exception("Method Aborted !!!");

      #endregion
}
# endregion CDDMethod methods
  }
}
