/*
 * Runs an interactive device method that restores factory trim settings, with block mode changes
 * around the reset. It reads the ACTUAL mode of item 213, and if that is not 128 (out of service)
 * it asks the user; on Yes it writes 128 to TARGET, sends it, and polls ACTUAL up to 15 times.
 * After a second confirmation it writes 103 to item 654, sends all values and waits. On both the
 * finished and the cancelled paths it may then offer to write mode 8 (auto) back in the same way.
 * Every device and dialog call shares one CDDMethodContext, which is terminated in finally before
 * any abort is rethrown.
 */
namespace DeviceDriver.DDMethods
{
using System;
using System.Threading;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using global::Types;

public partial class CDDMethod
{
//  METHOD BODY <METHOD method="RoutineResult METHOD_RESET_USER_SENSOR_TRIM()" />

    internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD5_method_reset_user_sensor_trim_cil_method_definition_attr
     (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
    {
        // The double cast through object lets the compiler accept a conversion between types it
        // does not see as related. At run time it throws InvalidCastException if me is not a
        // CProducerConsumer. This line sits outside both try blocks, so at that point no context
        // exists and nothing is terminated.
        CProducerConsumer iAccessDD = (CProducerConsumer)(object)me;
        // The context binds the producer/consumer, the attribute and the online/offline index to
        // this method's qualified name, which is also the name used in the error text below. Every
        // helper call in the body receives this context, and the outer finally terminates it.
        CDDMethodContext ddMethodContext = new CDDMethodContext(iAccessDD, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM");
        // This outer try exists only so that finally calls TerminateMethod after either catch
        // handler has recorded a failure.
        try
        {
            // The inner try turns exceptions into the m_Aborting flag plus an emitted error.
            // Neither catch rethrows.
            try
            {
            //===========================================================================
            // Helper variable
            //===========================================================================
            short lStopWhile = 0;
            // lnTransducerMode holds two kinds of value in turn: the block's ACTUAL mode read from
            // the device, and the choice returned by each Yes;No menu (1 = Yes, 2 = No). Each
            // switch on it therefore depends on the call made just before it.
            byte lnTransducerMode = 0;
            int iOperationResult;
            // Cancel/error flag. Once it is 1 the factory-trim steps are skipped, or, if it is set
            // later, the end summary reports errors.
            byte lModifyAndCloseMethod = 0;
            // Set to 1 only after the user agreed to leave a mode other than 128. It decides
            // whether auto mode is offered back at the end.
            byte lHasToReturnToAutoMode = 0;
            // Single-element arrays passed to every dialog call. Both stay 0 for the whole method.
            UInt32[] lWizardUpdateMessageIconInfo = { 0 };
            UInt32[] lWizardUpdateMessageDuration = { 0 };
            UInt32[] oUnixTimestampOOSch = new uint[2];
            UInt32[] oUnixTimestampAutoCh = new uint[2];
            // One-slot scratch arrays for the item and member ids. Each read or write sets them
            // immediately before the call that uses them, so no earlier value carries over.
            UInt32[] ItemIDs = new uint[1];
            UInt32[] MemberIDs = new uint[1];
            // polledMode receives ACTUAL inside the polling loops, and its low byte is compared
            // with 128 or 8.
            UInt32 polledMode = 0;

            //===========================================================================
            // Start Method
            // 
            
            lWizardUpdateMessageIconInfo[0] = 0;
            lWizardUpdateMessageDuration[0] = 0;

            // Both flags start cleared. A block that is already at 128 therefore goes straight to
            // the factory-trim prompt and is never offered auto mode later.
            lHasToReturnToAutoMode = (byte)0;
            lModifyAndCloseMethod = (byte)0;

            //--------------------------------------------------------------------------
            // Check for out of service mode                        
            ItemIDs[0] = __ddc__item_id(213); // Transducer Block
            // ACTUAL is the mode the block reports. Mode writes below go to TARGET, and polling
            // reads ACTUAL until it matches.
            MemberIDs[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
            // read_value is called for the same item and member before get_unsigned_value fills
            // the local through its ref parameter. Each nonzero result is passed to method_abort
            // with the same message used throughout the method.
            iOperationResult = read_value(ddMethodContext,  ItemIDs[0], MemberIDs[0]);
            if (iOperationResult != 0)
                method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            iOperationResult = get_unsigned_value(ddMethodContext, ItemIDs[0], MemberIDs[0], ref lnTransducerMode);
            if (iOperationResult != 0)
                method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            lnTransducerMode &= (byte)0xFF;
            if (iOperationResult != 0)
                method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                
            // 128 is the value the code treats as out of service. Only a different value leads to
            // the prompt. A block already at 128 skips this whole branch and keeps
            // lHasToReturnToAutoMode at 0.
            if ( lnTransducerMode != 128)
            {   // if NOT in OOS then shallset to OOS mode first
		        // The menu writes the chosen entry of "Yes;No" into lnTransducerMode, replacing
		        // the mode just read.
		        iOperationResult = select_from_menu(ddMethodContext, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0, "Yes;No", ref lnTransducerMode);
                if (iOperationResult != 0)
                    method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

    		    // Case 1 (Yes) moves the block to OOS and case 2 (No) cancels. Any other value
    		    // matches no case and leaves both flags unchanged, so control continues to the
    		    // factory-trim prompt.
    		    switch (lnTransducerMode)
				{
					case (byte)1: 
                        iOperationResult = display_message(ddMethodContext, "\r\n        Reading actual mode....\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                        if (iOperationResult != 0)
                            method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        //--------------------------------------------------------------------------
                        // Set device to OOS mode if NOT already in OOS mode
                        // Check for out of service  
                        
                        ItemIDs[0] = __ddc__item_id(213); // Transducer Block
                        MemberIDs[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
                        
                        // The mode is read again because lnTransducerMode now holds the menu
                        // choice rather than the block mode.
                        iOperationResult = read_value(ddMethodContext,  ItemIDs[0], MemberIDs[0]);
                            if (iOperationResult != 0)
                                method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        iOperationResult = get_unsigned_value(ddMethodContext, ItemIDs[0], MemberIDs[0], ref lnTransducerMode);
                            if (iOperationResult != 0)
                                method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        lnTransducerMode &= (byte)0xFF;
                        if (iOperationResult != 0)
                            method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // If the re-read finds 128, nothing is written or sent and only an
                        // acknowledgement is shown.
                        if (lnTransducerMode != 128)
                        {
                            ItemIDs[0] = __ddc__item_id(213); // Transducer Block
                            // The request goes to TARGET, and the loop below then waits for ACTUAL
                            // to follow it.
                            MemberIDs[0] = __ddc__member_id(eUsedMemberIds.TARGET); 
                            
                            // put_unsigned_value is followed further down by send_value for the
                            // same item and member, which the existing comment marks as sending
                            // the modified data.
                            iOperationResult = put_unsigned_value(ddMethodContext, ItemIDs[0], MemberIDs[0], (UInt32)128);
                            if (iOperationResult != 0)
                                method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            // The progress message appears after TARGET is set and before
                            // send_value runs.
                            iOperationResult = display_message(ddMethodContext,"Sending OOS mode to device...\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                            if (iOperationResult != 0)
                                method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            // send modified data
                            iOperationResult = send_value(ddMethodContext, ItemIDs[0], MemberIDs[0]);
                            if (iOperationResult != 0)
                                method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            // Cleared here so that each polling run starts counting from 1 after
                            // its first increment.
                            lStopWhile = 0;

                            // in mode OOS ?
                            do
                            {
                                // The counter is incremented before the read, so the body runs at
                                // most 15 times. After the 15th pass lStopWhile is 15, and the
                                // condition lStopWhile < 15 ends the loop. If ACTUAL reads 128 on
                                // the third pass, the loop exits with lStopWhile at 3 and the
                                // success branch below is taken.
                                lStopWhile++;

                                ItemIDs[0] = __ddc__item_id(213); // Transducer Block
                                MemberIDs[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
                                //Only actual is read
                                iOperationResult = read_value(ddMethodContext,  ItemIDs[0], MemberIDs[0]);
                                if (iOperationResult != 0)
                                    method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                
                                //access the readen data via the pattern read_unsigned_value
                                iOperationResult = get_unsigned_value(ddMethodContext, ItemIDs[0], MemberIDs[0], ref polledMode);
                                if (iOperationResult != 0)
                                    method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // we need just one byte so we extract it through a bit mask 0xFF
                                polledMode &= 0xFF;
  
                                // The mask above keeps only the low byte, so a read of 0x180
                                // becomes 0x80, which is 128. Each pass then calls delayfor with a
                                // count of 1 while "Checking device..." is shown, which spaces out
                                // the reads.
                                iOperationResult = delayfor(ddMethodContext, 1, "Checking device...\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                                if (iOperationResult != 0)
                                    method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                               
                            }while ( (polledMode != 128) && (lStopWhile < 15));

                            //if stopWhileVariable==15 then retry timeout is triggered
                            if (lStopWhile == 15)
                            {
                                // Operation execution error -> Method will abort                        
                                iOperationResult = get_acknowledgement(ddMethodContext, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                                if (iOperationResult != 0)
                                    method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                // Setting the flag skips the factory trim and routes to the cancel
                                // path. Because lHasToReturnToAutoMode is still set at the break
                                // below, that path still offers auto mode.
                                lModifyAndCloseMethod = 1; 
                            }
                            else
                            {
                                iOperationResult = get_acknowledgement(ddMethodContext, "Completed:\r\n        Block is set to out of service mode.\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                                if (iOperationResult != 0)
                                    method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        else
                        {
                            // Reached when the second read shows 128 although the first read did
                            // not.
                            iOperationResult = get_acknowledgement(ddMethodContext, "Completed:\r\n        Block was already in out of service mode.\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                        }
                        
                        // Set after either OOS outcome, success or timeout, so both later paths
                        // offer to put the block back into auto mode.
                        lHasToReturnToAutoMode = 1;
                        break;  
                       
                       
					// Choosing No cancels before anything is written. The method ends on the
					// cancel path with lHasToReturnToAutoMode still 0.
					case (byte)2: 
                        // Cancel Wizard
						lModifyAndCloseMethod = 1; 
						break;  
				}      
            }
            
            // The trim confirmation is asked only if no cancellation and no OOS timeout has
            // happened.
            if(lModifyAndCloseMethod == 0)
            {
                // Start tasks
		        iOperationResult = select_from_menu(ddMethodContext, "This method will restore the factory trim settings.\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0, "Yes;No", ref lnTransducerMode);
                if (iOperationResult != 0)
                    method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                
        		// Yes leaves the flag clear. No sets it, so the trim is skipped and the cancel
        		// path runs. Any other value leaves the flag as it is.
        		switch (lnTransducerMode)
				{
					case  (byte)1:// Yes
						break;  
               
					case (byte)2: 
						lModifyAndCloseMethod = 1;   // No
						break;  
				}      
            }
                
            // The factory-trim write runs only if the user confirmed the trim and either confirmed
            // the OOS change or the block was already at 128.
            if(lModifyAndCloseMethod == 0)
            {
	
                // Member id 0 is set directly here rather than through __ddc__member_id, and the
                // value 103 is then written to item 654.
                ItemIDs[0] = __ddc__item_id(654);
                MemberIDs[0] = 0; 
                iOperationResult = put_unsigned_value(ddMethodContext, ItemIDs[0],MemberIDs[0],(UInt32)103);
                if (iOperationResult != 0)
                    method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Unlike the mode writes, which call send_value for one item and member, this step
                // calls send_all_values without naming an item.
                iOperationResult = send_all_values(ddMethodContext);
                if (iOperationResult != 0)
                    method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                //wait 10 seconds
                iOperationResult = delayfor(ddMethodContext, 10, "\r\n        Restoring factory trim. Wait...\r\n        \r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                // The wait uses a count of 10 before any mode is restored, so an auto-mode request
                // can only follow after this delay.
                if (iOperationResult != 0)
                    method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                
                // Only offered when this run moved the block out of a mode other than 128.
                if (lHasToReturnToAutoMode == 1)
                {
                    iOperationResult = select_from_menu(ddMethodContext, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0, "Yes;No", ref lnTransducerMode);
                    if (iOperationResult != 0)
                        method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
		
                    // Yes repeats the read-write-poll sequence used for OOS, with 8 as the target.
                    // No sets lModifyAndCloseMethod, which leads to the error summary below.
                    switch (lnTransducerMode)
				    {
					    case (byte)1://Yes
                            iOperationResult = display_message(ddMethodContext, "\r\n        Reading actual mode....\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                            if (iOperationResult != 0)
                                method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            //--------------------------------------------------------------------------
                            //Set device to AUTO mode if NOT already in AUTO mode
                            //Check for auto              
                            ItemIDs[0] = __ddc__item_id(213); // Transducer Block
                            MemberIDs[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
                        
                            // ACTUAL is re-read because lnTransducerMode again holds the menu
                            // choice.
                            iOperationResult = read_value(ddMethodContext,  ItemIDs[0], MemberIDs[0]);
                            if (iOperationResult != 0)
                                method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            iOperationResult = get_unsigned_value(ddMethodContext, ItemIDs[0], MemberIDs[0], ref lnTransducerMode);
                            if (iOperationResult != 0)
                                method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            lnTransducerMode &= (byte)0xFF;
                            if (iOperationResult != 0)
                                method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                
                            // 8 is the value the code treats as auto mode. If ACTUAL already shows
                            // 8, only an acknowledgement is shown.
                            if (lnTransducerMode != 8)
                            {
                                ItemIDs[0] = __ddc__item_id(213); 
                                MemberIDs[0] = __ddc__member_id(eUsedMemberIds.TARGET); 
                            
                                iOperationResult = put_unsigned_value(ddMethodContext, ItemIDs[0], MemberIDs[0], (UInt32)8);
                                if (iOperationResult != 0)
                                    method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                iOperationResult = display_message(ddMethodContext, "\r\n        Sending auto mode to device...\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                                if (iOperationResult != 0)
                                    method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                // send modified data
                                iOperationResult = send_value(ddMethodContext, ItemIDs[0], MemberIDs[0]);
                                if (iOperationResult != 0)
                                    method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                // Same bound as the OOS loop: at most 15 reads, each followed by a
                                // delay of 1.
                                lStopWhile = 0;

                                // in mode auto ?
                                do
                                {
                                    lStopWhile++;

                                    ItemIDs[0] = __ddc__item_id(213); // Transducer Block
                                    MemberIDs[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
                                    //Only actual is read
                                    iOperationResult = read_value(ddMethodContext,  ItemIDs[0], MemberIDs[0]);
                                    if (iOperationResult != 0)
                                        method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                
                                    //access the readen data via the pattern read_unsigned_value
                                    iOperationResult = get_unsigned_value(ddMethodContext, ItemIDs[0], MemberIDs[0], ref polledMode);
                                    if (iOperationResult != 0)
                                        method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    // Keeps only the low byte, as in the OOS loop, before the
                                    // comparison with 8.
                                    polledMode = (polledMode & 0x0FF);
  
                                    iOperationResult = delayfor(ddMethodContext, 1, "Checking device...\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                                    if (iOperationResult != 0)
                                        method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                               
                                }while ((polledMode != 8) && (lStopWhile < 15));

                                //if stopWhileVariable==15 then retry timeout is triggered
                                if (lStopWhile == 15)
                                {
                                    // Operation execution error -> Method will abort                        
                                    iOperationResult = get_acknowledgement(ddMethodContext, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                                    if (iOperationResult != 0)
                                        method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        
                                    // The flag makes the summary below report errors. The trim has
                                    // already been sent by this point.
                                    lModifyAndCloseMethod = 1; 
                                }
                                else
                                {
                                    iOperationResult = get_acknowledgement(ddMethodContext, "Completed:\r\n        Block is set to auto mode.\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                                    if (iOperationResult != 0)
                                        method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
			                else
                            {
			                    // Operation executed sucessfull -> Method continue
			                    iOperationResult = get_acknowledgement(ddMethodContext, "Completed:\r\n        Block was already in auto mode.\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                            }
              
                            break;  
               
					    case (byte)2: 
                            // Cancel Wizard
						    lModifyAndCloseMethod = 1;
						    break;  
				    }      
                }
                
			        // The flag is nonzero here only if the auto-mode polling reached 15 passes or
			        // the user chose No at the auto prompt. Both cases show the same error
			        // summary.
			        if ( lModifyAndCloseMethod != 0)
			        {
					    // Operation executed with Errors
					    lModifyAndCloseMethod = 0;
					    iOperationResult = get_acknowledgement(ddMethodContext, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                        if (iOperationResult != 0)
                            method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			        }
                    else
                    {
				        // Operation executed sucessfull 
				        iOperationResult = get_acknowledgement(ddMethodContext, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                        // Reached when the block was at 128 from the start, when auto mode was
                        // reached by polling, or when auto mode was already set.
                        if (iOperationResult != 0)
                            method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
            }
            else
            {
		        // discard data before exit method
                discard_on_exit(ddMethodContext);
                if (iOperationResult != 0)
                    method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Cancel Wizard
                iOperationResult = get_acknowledgement(ddMethodContext, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                // This branch is entered after No at the OOS prompt, an OOS polling timeout, or No
                // at the trim prompt. discard_on_exit has already been called before this message.
                if (iOperationResult != 0)
                    method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    
                // After an OOS timeout or a No at the trim prompt the flag is still 1, so the user
                // may restore auto mode even though the run was cancelled. This block repeats the
                // one on the success path, so a change to either should be made to both.
                if (lHasToReturnToAutoMode == 1)
                {
                    iOperationResult = select_from_menu(ddMethodContext, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0, "Yes;No", ref lnTransducerMode);
                    if (iOperationResult != 0)
                        method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
		
                    // Unlike the success path, no summary follows this switch. A timeout or a No
                    // here ends the method after the last acknowledgement.
                    switch (lnTransducerMode)
				    {
					    case (byte)1://Yes
                            iOperationResult = display_message(ddMethodContext, "\r\n        Reading actual mode....\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                            if (iOperationResult != 0)
                                method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            //--------------------------------------------------------------------------
                            //Set device to AUTO mode if NOT already in AUTO mode
                            //Check for auto              
                            ItemIDs[0] = __ddc__item_id(213); // Transducer Block
                            MemberIDs[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
                        
                            iOperationResult = read_value(ddMethodContext,  ItemIDs[0], MemberIDs[0]);
                            if (iOperationResult != 0)
                                method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            iOperationResult = get_unsigned_value(ddMethodContext, ItemIDs[0], MemberIDs[0], ref lnTransducerMode);
                            if (iOperationResult != 0)
                                method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            lnTransducerMode &= (byte)0xFF;
                            if (iOperationResult != 0)
                                method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                
                            if (lnTransducerMode != 8)
                            {
                                ItemIDs[0] = __ddc__item_id(213); 
                                MemberIDs[0] = __ddc__member_id(eUsedMemberIds.TARGET); 
                            
                                iOperationResult = put_unsigned_value(ddMethodContext, ItemIDs[0], MemberIDs[0], (UInt32)8);
                                if (iOperationResult != 0)
                                    method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                iOperationResult = display_message(ddMethodContext, "\r\n        Sending auto mode to device...\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                                if (iOperationResult != 0)
                                    method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                // send modified data
                                iOperationResult = send_value(ddMethodContext, ItemIDs[0], MemberIDs[0]);
                                if (iOperationResult != 0)
                                    method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                // Polling bound identical to the other two loops: 15 passes at
                                // most.
                                lStopWhile = 0;

                                // in mode auto ?
                                do
                                {
                                    lStopWhile++;

                                    ItemIDs[0] = __ddc__item_id(213); // Transducer Block
                                    MemberIDs[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
                                    //Only actual is read
                                    iOperationResult = read_value(ddMethodContext,  ItemIDs[0], MemberIDs[0]);
                                    if (iOperationResult != 0)
                                        method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                
                                    //access the readen data via the pattern read_unsigned_value
                                    iOperationResult = get_unsigned_value(ddMethodContext, ItemIDs[0], MemberIDs[0], ref polledMode);
                                    if (iOperationResult != 0)
                                        method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    polledMode = (polledMode & 0x0FF);
  
                                    iOperationResult = delayfor(ddMethodContext, 1, "Checking device...\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                                    if (iOperationResult != 0)
                                        method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                               
                                }while ((polledMode != 8) && (lStopWhile < 15));

                                //if stopWhileVariable==15 then retry timeout is triggered
                                if (lStopWhile == 15)
                                {
                                    // Operation execution error -> Method will abort                        
                                    iOperationResult = get_acknowledgement(ddMethodContext, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                                    if (iOperationResult != 0)
                                        method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        
                                    lModifyAndCloseMethod = 1; 
                                }
                                else
                                {
                                    iOperationResult = get_acknowledgement(ddMethodContext, "Completed:\r\n        Block is set to auto mode.\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                                    if (iOperationResult != 0)
                                        method_abort(ddMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                }
                            }
			                else
                            {
			                    // Operation executed sucessfull -> Method continue
			                    iOperationResult = get_acknowledgement(ddMethodContext, "Completed:\r\n        Block was already in auto mode.\r\n        ", lWizardUpdateMessageIconInfo, lWizardUpdateMessageDuration, 0);
                            }
                        
                            break;  
               
					    case (byte)2: 
                            // Cancel Wizard
						    lModifyAndCloseMethod = 1;
						    break;  
				    }      
                }
            }

            }
            catch (ThreadAbortException abortException)
            {
                // Thread.ResetAbort cancels the pending abort so the thread continues and the
                // method can end through its own throw after finally. This catch must stay before
                // the general one, because ThreadAbortException derives from Exception.
                Thread.ResetAbort();
                ddMethodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM:  " + abortException.Message);
            }
            catch (Exception exception)
            {
                // Every other exception, including one raised from a helper call, is recorded the
                // same way: the flag is set, an error is emitted with the method name, and nothing
                // is rethrown.
                ddMethodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM:  " + exception.Message);
            }
        }
        finally
        {
            // TerminateMethod runs on every exit from the try, including after either catch. The
            // check that follows finally then turns a set m_Aborting into a plain Exception, so
            // callers see the failure only after the context has been terminated.
            ddMethodContext.TerminateMethod();
        }
        
        // method has really to be aborted
        if (ddMethodContext.m_Aborting) throw new Exception("Method Aborted !!!");
    }
}
}
