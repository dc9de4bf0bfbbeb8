/*
 * Runs an interactive device method that sets up a temperature measurement using Callendar-Van
 * Dusen coefficients. The steps run in a fixed order: first the block mode is checked and can be
 * switched to 0x80, then the sensor type, then the unit, then the coefficients and measurement
 * range, and last a confirmed write to the device. A single abortWizard flag gates each stage, and
 * once it is set every later stage is skipped. When the flag is set, staged values are discarded
 * and the block can be returned to mode 0x08. Any exception is reported through DeviceInteraction,
 * the context is terminated, and a generic exception is then thrown to the caller.
 */
#pragma warning disable 108        //  overriden without new
#pragma warning disable 162        //  unreachable code       
#pragma warning disable 168        //  unused variables
#pragma warning disable 219        //  unused variables
#pragma warning disable 1591       //  missing XML comments
namespace DeviceDriver.DDMethods {
	using System;
	using DeviceDriver;
	using Types;
	using DeviceDriver.AttributeComputation;

	public partial class CDDMethod {

		/// <summary>
		/// Returns nothing. Success or failure shows only in the dialogs and in whether the method
		/// ends by throwing "Method Aborted !!!". All device reads and writes go through the
		/// context built below, using the item and member ids set just before each call.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD6_method_config_cal_van_dusen_cil_method_definition_attr( CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl ) {
			// The cast and the context constructor sit outside the try. A failure in either one
			// therefore escapes directly, without EmitError and without the TerminateMethod call
			// in the finally block.
			CProducerConsumer producerConsumer = (CProducerConsumer) me;
			CDDMethodContext context = new CDDMethodContext(producerConsumer,attr,OnOffl,"SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN");

			try {

			// Once this flag is nonzero, every following stage guarded by "abortWizard == 0" is
			// skipped and control falls through to the discard block near the end. Later
			// assignments only set it to 1, except for the auto-mode decline after a successful
			// write.
			byte abortWizard = 0;
			int retVal = 0;
			byte k1 = 0;
			Int16 count = 0;
			// Stays 0 when the block already read 0x80 at the start. In that case neither restore
			// prompt is shown.
			byte offerAutoMode = 0;

			// A single variable receives the 1-based choice of every menu in turn. Each switch
			// reads it right after its own select_from_menu call, so a stale value from an earlier
			// menu is never tested.
			byte	select_from_menu_select = 0;
			UInt32	get_acknowledgement_button = 0;

			// These single-element arrays are reused for every call. The dialog id arrays stay 0
			// and are passed only to dialogs, while itemIds/memberIds and
			// writeItemIds/writeMemberIds are overwritten before each read or write.
			UInt32[] dialogItemIds = {0},
			        dialogMemberIds = {0},
                    itemIds = new UInt32[] { 0 },
			        memberIds = new UInt32[] { 0 },
			        writeItemIds = new UInt32[] {0},  
			        writeMemberIds = new UInt32[] {0},
                    meas_range_max = new UInt32[2] { 0, 0 },
			        meas_range_min = new UInt32[2] { 0, 0 };
	

			UInt32 actualMode = 0, fault_ctrl_ind = 0, polledMode = 0, polledModeMasked = 0;
				
			UInt16 sensorType = 0,
			       unitCode = 0;

			// These locals hold the user input and the derived coefficients until the confirmation
			// step writes them with put_float_value. If the wizard aborts, they are never written.
			float  cal_van_dusen_R0_calc= 0,
				   cal_van_dusen_A_calc= 0,
				   cal_van_dusen_B_calc= 0,
				   cal_van_dusen_C_calc= 0,
				   flAlpha = 0,
				   flBeta = 0,
				   flDelta = 0,
				   meas_range_maximum_calc = 0,
				   meas_range_minimum_calc = 0;

			// 1 selects direct R0/A/B/C entry, 2 selects R0/Alpha/Delta/Beta entry that is
			// converted to A/B/C, and the start value 3 matches neither input branch.
			sbyte coefficienttype = 0;
				
			dialogItemIds[0] =0;	 
			dialogMemberIds[0] =0;
            k1 = 0;
            abortWizard = 0;
			meas_range_minimum_calc = (float) 0.0;
			cal_van_dusen_B_calc = (float) 0.0;
			coefficienttype = 3; //select wizard

            //Method setup/welcome
			retVal = get_acknowledgement(context, "Welcome to the setup wizard. This wizard will guide you through the configuration of the required parameters for a measurement that uses the Callendar Van Dusen sensor type.\r\n        " , dialogItemIds, dialogMemberIds, 0);
            // The same pattern follows nearly every builtin call: a nonzero return code goes to
            // method_abort with the same fixed message, whatever the call was.
            if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

			// Check mode should be OOS
			itemIds[0] = __ddc__item_id(213);
			memberIds[0] = __ddc__member_id( eUsedMemberIds.ACTUAL );
			retVal = read_value(context, itemIds[0], memberIds[0]);
			if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			retVal = get_unsigned_value(context, itemIds[0], memberIds[0], ref actualMode );
			if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

			// Only the low byte is compared. For example, a raw value of 0x0180 becomes 0x80 and
			// counts as the target mode.
			actualMode &= 0xff; //Mask out MSB first (safety state)	
			if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

			// When the block already reports 0x80, the whole menu is skipped, offerAutoMode stays
			// 0, and the wizard goes straight on to the sensor type check.
			if (actualMode != 0x80)
			{
				retVal = select_from_menu(context, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", dialogItemIds, dialogMemberIds, 0, "Yes;No", ref select_from_menu_select);
				if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// Choice 1 goes on to switch the mode and choice 2 aborts. Any other value matches
				// neither case, so the wizard continues without changing the mode and without
				// setting offerAutoMode.
				switch(select_from_menu_select)
				{			
				case 1:
					retVal = display_message(context, "\r\n        Reading actual mode....\r\n        ", dialogItemIds, dialogMemberIds, 0);
					if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// The mode is read again after the menu so that the write below is skipped if
					// the block reached 0x80 while the question was open.
					itemIds[0] = __ddc__item_id(213);
					memberIds[0] = __ddc__member_id( eUsedMemberIds.ACTUAL );
					retVal = read_value(context, itemIds[0], memberIds[0]);
					if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					retVal = get_unsigned_value(context, itemIds[0], memberIds[0], ref actualMode );
					if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					actualMode &= 0xff; //Mask out MSB first (safety state)	
					if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					if (actualMode != 0x80)
					{
						writeItemIds[0] = __ddc__item_id(213);
						writeMemberIds[0] = __ddc__member_id( eUsedMemberIds.TARGET );
						// put_unsigned_value stages 0x80 in the TARGET member, and send_value
						// below transmits that staged member. Reversing the two would send the
						// previous target.
						retVal = put_unsigned_value(context, writeItemIds[0], writeMemberIds[0], 0x80u );
                        if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							
						retVal = display_message(context, "Sending OOS mode to device...\r\n        ", dialogItemIds, dialogMemberIds, 0);
						if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						retVal = send_value(context, writeItemIds[0], writeMemberIds[0]);
						if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							
						// Poll the actual mode up to 15 times with a one-step delay each, until it
						// reads back 0x80. If the device never reports it, count ends at 15 and
						// the routine is stopped through abortWizard.
						count=0;
						do { 
							count++;
							itemIds[0] = __ddc__item_id(213);
							memberIds[0] = __ddc__member_id( eUsedMemberIds.ACTUAL );
							retVal = read_value(context, itemIds[0], memberIds[0]);
							if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							retVal = get_unsigned_value(context, itemIds[0], memberIds[0], ref polledMode );
							if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// Both polledMode and polledModeMasked receive the masked low byte; the
							// loop condition tests polledModeMasked.
							polledModeMasked= polledMode &= 0xff; //Mask out MSB first (safety state)
							// Each pass waits one step through delayfor, so the loop gives the
							// device up to 15 such delays to report the new mode.
							retVal = delayfor(context, 1,"Checking device...\r\n        ", dialogItemIds, dialogMemberIds, 0);
							if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						} while (polledModeMasked != 0x80 && count < 15);
	
						// count reaches 15 only when the loop exhausted its attempts. An earlier
						// match leaves count below 15 and takes the success branch.
						if (count == 15)	
						{
							retVal = get_acknowledgement(context, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", dialogItemIds, dialogMemberIds, 0);
							if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							abortWizard = 1; //Exit routine if block did not change to OOS mode
						}
						else
						{
							retVal = get_acknowledgement(context, "Completed:\r\n        Block is set to out of service mode.\r\n        ", dialogItemIds, dialogMemberIds, 0);
							if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}

					}
					else
					{
						retVal = get_acknowledgement(context, "Completed:\r\n        Block was already in out of service mode.\r\n        ", dialogItemIds, dialogMemberIds, 0);
					}
					// offerAutoMode records that this routine changed or confirmed the mode through the menu,
					// so the closing steps offer to restore auto mode. It is set even when the
					// block was already out of service or the change timed out.
					offerAutoMode = 1;		
					break;

				case 2:
					abortWizard = 1;
					break;         
				}
			}

			//Check if RTD- CALLENDAR VAN DUSEN is selected
			if (abortWizard == 0)
			{
				itemIds[0] = __ddc__item_id(638);
				memberIds[0] = 0;
				// The sensor type is fetched from item 638, member 0. Only the value 65531 lets
				// this stage pass without a question.
				retVal = get_unsigned_value(context, itemIds[0], memberIds[0], ref sensorType );
				if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						
				if(sensorType != 65531) //RTD Callendar Van Dusen
				{
					retVal = select_from_menu(context, "The selected sensor type is not \"RTD- Callendar-Van Dusen\". Do you want to set the sensor type to \"RTD- Callendar-Van Dusen\".\r\n        Otherwise the wizard will abort.\r\n        ", dialogItemIds, dialogMemberIds, 0,  "Yes;Abort wizard\r\n        ",  ref select_from_menu_select);
					if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					switch(select_from_menu_select)
					{
					// Choice 1 stages 65531 at the same item and member. It is not sent here; the
					// next send is the send_all_values call after the unit writes.
					case 1:	/* Yes */
						sensorType = 65531;
						retVal = put_unsigned_value(context, itemIds[0], memberIds[0], sensorType);
						break;

					// Choice 2 aborts. Any other value leaves the sensor type unchanged and the
					// wizard goes on to the unit menu.
					case 2:	/* Abort wizard */
						abortWizard = 1;
						break;				
					}
				}
			}
			
			//Purpose: Choose Unit
			if (abortWizard == 0)
			{
					
				retVal = select_from_menu(context, "Select unit: (primary value unit & sensor value unit) \r\n        ", itemIds, memberIds, 0, "Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Abort wizard\r\n        ",  ref select_from_menu_select);
				if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// Menu positions map to codes: 1→1001, 2→1002, 3→1003, and 4 (Kelvin)→1000. Choice
				// 5, or any other value, takes the default and aborts.
				switch(select_from_menu_select)
				{
				case 1:
					unitCode = 1001;
					break;
				case 2:	
					unitCode = 1002;
					break;
				case 3:	
					unitCode = 1003;
					break;
				case 4:	
					unitCode = 1000;
					break;
				default:
					abortWizard = 1;
					break;
				}
				
				if (abortWizard == 0)
				{
				// The same unitCode is staged in two places: the UNITS_INDEX member of item 219
				// and member 0 of item 632.
				writeItemIds[0] = __ddc__item_id(219);
				writeMemberIds[0] = __ddc__member_id( eUsedMemberIds.UNITS_INDEX ); 
				retVal = put_unsigned_value(context, writeItemIds[0], writeMemberIds[0], unitCode);
				if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					
				writeItemIds[0] = __ddc__item_id(632);
				writeMemberIds[0] = 0; //Primary value unit
				retVal = put_unsigned_value(context, writeItemIds[0], writeMemberIds[0], unitCode);
				if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// This sends the staged unit writes, and any staged sensor type, now. That happens
				// before any coefficient is entered.
				retVal = send_all_values(context);
				if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
			}


			//Choose coefficient type
			if (abortWizard == 0)
			{
				retVal = select_from_menu(context, "Select coefficient type:\r\n        ",  itemIds, memberIds, 0, "R0, A, B, C;R0, Alpha, Delta, Beta;Abort wizard\r\n        ",  ref select_from_menu_select);
				if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// For menu choice 3, abortWizard is set but coefficienttype keeps its start value of 3, so
				// neither input branch runs.
				switch(select_from_menu_select)
				{
				case 1:
					coefficienttype = 1;
					break;
				case 2:
					coefficienttype = 2;
					break;
				case 3:
					abortWizard = 1;
					break;				
				}

				if (coefficienttype == 1)
				{
					// The prompt repeats until R0 lies in the closed range 40.0 to 1050.0. For
					// example, 39.9 shows the error and asks again, while 40.0 and 1050.0 are both
					// accepted.
					do 
					{
						
						retVal = edit_local_value(context, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", dialogItemIds, dialogItemIds, 0, "cal_van_dusen_R0", ref cal_van_dusen_R0_calc );
	
						if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			
						//Method must validate this input
						if ( cal_van_dusen_R0_calc < 40.0 || cal_van_dusen_R0_calc > 1050.0)
						{
							retVal = get_acknowledgement(context, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", dialogItemIds, dialogMemberIds, 0);
							if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						}
					} while( cal_van_dusen_R0_calc < 40.0 || cal_van_dusen_R0_calc > 1050.0); 

					//Asks for "A"
					retVal = edit_local_value(context, "\r\n        Enter Callendar Van Dusen coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", dialogItemIds, dialogItemIds, 0, "cal_van_dusen_A", ref cal_van_dusen_A_calc );
					// Coefficient A is accepted as entered, with no range or zero check.
					if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						
					//Asks for "B"
					do 
					{
						// The prompt repeats while B equals zero. Any nonzero value, however
						// small, is accepted, and a negative zero compares equal to 0.0 and is
						// also rejected.
						retVal = edit_local_value(context, "\r\n        Enter Callendar Van Dusen coefficient B:\r\n         (do not enter zero):\r\n        ", dialogItemIds, dialogItemIds, 0, "cal_van_dusen_B", ref cal_van_dusen_B_calc );
						if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	
						if (cal_van_dusen_B_calc == 0.0)
						{
							retVal = get_acknowledgement(context, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", dialogItemIds, dialogMemberIds, 0);
							if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						}
					} while (cal_van_dusen_B_calc == 0.0);
						
					//Ask for "C"
					retVal = edit_local_value(context, "\r\n        Enter Callendar Van Dusen coefficient C:\r\n        ", dialogItemIds, dialogItemIds, 0, "cal_van_dusen_C", ref cal_van_dusen_C_calc );
					// Coefficient C, like A, is accepted as entered. C may also be zero.
					if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				else if (coefficienttype == 2)
				{
					// This is the same R0 range loop as in the first branch, with the same closed
					// bounds of 40.0 and 1050.0.
					do 
					{
						retVal = edit_local_value(context, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", dialogItemIds, dialogItemIds, 0, "cal_van_dusen_R0", ref cal_van_dusen_R0_calc );
	
						if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			
						//Method must validate this input
						if ( cal_van_dusen_R0_calc < 40.0 || cal_van_dusen_R0_calc > 1050.0)
						{
							retVal = get_acknowledgement(context, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", dialogItemIds, dialogMemberIds, 0);
							if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						}
					} while( cal_van_dusen_R0_calc < 40.0 || cal_van_dusen_R0_calc > 1050.0); 
						
					// Alpha and Delta are taken without validation. Only Beta is checked below.
					retVal = edit_local_value(context, "Enter coefficient Alpha:\r\n        (To enter the coefficients you can use the scientific notation e.g. '3.85E-03'.)\r\n        ",  dialogItemIds, dialogItemIds,   0, "flAlpha",  ref flAlpha);
					if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										
					retVal = edit_local_value(context, "\r\n        Enter coefficient Delta:\r\n        ",  dialogItemIds, dialogItemIds,   0, "flDelta",  ref flDelta);
					if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	
					do 
					{
						// The prompt repeats while Beta is zero, using the same rule as the B loop
						// in the first branch.
						retVal = edit_local_value(context, "\r\n        Enter coefficient Beta: (do not enter zero)\r\n        ", dialogItemIds, dialogItemIds,  0, "flBeta", ref flBeta); 
						if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							
						if(flBeta == 0.0)
						{
							retVal = get_acknowledgement(context, "\r\n        You entered an invalid value (you entered zero)\r\n        ", dialogItemIds, dialogMemberIds, 0);
							if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					} while (flBeta == 0.0);
						
					// The values are converted to the A/B/C form that the device items receive.
					// For example, Alpha 3.85E-03 and Delta 1.5 give A = 0.00385 + 0.00385·1.5/100
					// = 0.00390775.
					cal_van_dusen_A_calc = flAlpha + flAlpha * flDelta / 100f;
					// With the same inputs, B = -0.00385·1.5/10000 = -5.775E-07.
					cal_van_dusen_B_calc = -flAlpha * flDelta / 10000f;
					// With Alpha 3.85E-03 and Beta 0.1, C = -0.00385·0.1/1E8 = -3.85E-12.
					cal_van_dusen_C_calc = -flAlpha * flBeta / 1E8f;
				}

				//<| END Choosing coefficient type
				if (abortWizard == 0)
				{
					// The range minimum and maximum are accepted as entered. The two values are
					// not compared with each other.
					retVal = edit_local_value(context, "\r\n        Enter measurement range minimum value:\r\n        ", dialogItemIds, dialogItemIds, 0, "meas_range_minimum", ref meas_range_minimum_calc ); 
					if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					retVal = edit_local_value(context, "\r\n        Enter measurement range maximum value:\r\n        ", dialogItemIds, dialogItemIds, 0, "meas_range_maximum", ref meas_range_maximum_calc );
					if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						
			
					// The summary shows the values as they now stand. In the Alpha/Delta/Beta
					// branch, these are the derived A, B and C, not the numbers the user typed.
					retVal = select_from_menu(context, "\r\n        " + 
					                          "You have entered following data:\r\n        " + "\r\n        " +
											  "Resistance R0:                     " + __ddc__ToString(cal_van_dusen_R0_calc, "") + "\r\n        " +
											  "Coefficient A:                     " + __ddc__ToString(cal_van_dusen_A_calc, "") + "\r\n        " +
											  "Coefficient B:                     " + __ddc__ToString(cal_van_dusen_B_calc, "") + "\r\n        " +
											  "Coefficient C:                     " + __ddc__ToString(cal_van_dusen_C_calc, "") + "\r\n        " +
											  "Measurement range maximum value:   " + __ddc__ToString(meas_range_maximum_calc, "") + "\r\n        " +
											  "Measurement range minimum value:   " + __ddc__ToString(meas_range_minimum_calc, "")  + "\r\n        " +
											  "Do you want to write this data to the device?\r\n        ",  
											  itemIds, memberIds, 0, "Yes;No",  ref select_from_menu_select);
					if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// Choice 1 writes and sends the values, and choice 2 aborts. Any other value
					// skips both, so nothing is written, yet the auto-mode step and the completion
					// message still follow.
					switch(select_from_menu_select)
					{			
					case 1: /* Yes */
						// The six values are staged with put_float_value to items 661, 658, 659,
						// 660, 662 and 663, in that order. None reaches the device until
						// send_all_values below.
						itemIds[0] = __ddc__item_id(661);
						memberIds[0] = 0;
						retVal = put_float_value(context, itemIds[0], memberIds[0], cal_van_dusen_R0_calc );	
						if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            
						itemIds[0] = __ddc__item_id(658);
						memberIds[0] = 0;
						retVal = put_float_value(context, itemIds[0], memberIds[0], cal_van_dusen_A_calc );                
						if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            
						itemIds[0] = __ddc__item_id(659);
						memberIds[0] = 0;              
						retVal = put_float_value(context, itemIds[0], memberIds[0], cal_van_dusen_B_calc);
						if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        
						itemIds[0] = __ddc__item_id(660);
						memberIds[0] = 0;
						retVal = put_float_value(context, itemIds[0], memberIds[0], cal_van_dusen_C_calc);
						if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                     
						itemIds[0] = __ddc__item_id(662);
						memberIds[0] = 0;
						retVal = put_float_value(context, itemIds[0], memberIds[0], meas_range_maximum_calc);
						if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                             
						itemIds[0] = __ddc__item_id(663);
						memberIds[0] = 0;
						retVal = put_float_value(context, itemIds[0], memberIds[0], meas_range_minimum_calc);
						if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				      
						// All staged floats go out in this one call, after the last put. An abort
						// before this point leaves the new values only in the staged state.
						retVal = send_all_values(context);
						if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                             
						retVal = display_message(context, "All data has been sent to the device.", dialogItemIds, dialogMemberIds, 0);
						break;
                 
					// Declining here sets the flag, which skips the auto-mode step below and leads
					// to the discard and abort block.
					case 2: //Abort
						abortWizard = 1;
						break;	
					}
 
					//Back to automode if it was in automode
					if (abortWizard == 0)
					{
						// The prompt is offered only when the first menu ran its mode-change case,
						// which is the only place offerAutoMode is set.
						if (offerAutoMode == 1)
						{
							retVal = select_from_menu(context, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", dialogItemIds, dialogMemberIds, 0, "Yes;No", ref select_from_menu_select);
							if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

							switch(select_from_menu_select)
							{			
							case 1:
								retVal = display_message(context, "\r\n        Reading actual mode....\r\n        ", dialogItemIds, dialogMemberIds, 0);
								if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								// The mode is read again before deciding, so no write is sent when
								// the block already reports 0x08.
								itemIds[0] = __ddc__item_id(213);
								memberIds[0] = __ddc__member_id( eUsedMemberIds.ACTUAL );
								retVal = read_value(context, itemIds[0], memberIds[0]);
								if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								retVal = get_unsigned_value(context, itemIds[0], memberIds[0], ref actualMode );
								if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								actualMode &= 0xff; //Mask out MSB first (safety state)	
								if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

								if (actualMode != 0x08)
								{
									writeItemIds[0] = __ddc__item_id(213);
									writeMemberIds[0] = __ddc__member_id( eUsedMemberIds.TARGET );
									// The stage-then-send order is the same as the earlier mode
									// change, here with target 0x08.
									retVal = put_unsigned_value(context, writeItemIds[0], writeMemberIds[0], 0x08u );
									if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							
									retVal = display_message(context, "\r\n        Sending auto mode to device...\r\n        ", dialogItemIds, dialogMemberIds, 0);
									if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

									retVal = send_value(context, writeItemIds[0], writeMemberIds[0]);
									if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							
									// The loop polls the same way as the earlier mode-change loop:
									// up to 15 reads with a one-step delay, now waiting for the
									// masked value 0x08.
									count=0;
									do { 
										count++;
										itemIds[0] = __ddc__item_id(213);
										memberIds[0] = __ddc__member_id( eUsedMemberIds.ACTUAL );
										retVal = read_value(context, itemIds[0], memberIds[0]);
										if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										retVal = get_unsigned_value(context, itemIds[0], memberIds[0], ref polledMode );
										if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										polledModeMasked= polledMode &= 0xff; //Mask out MSB first (safety state)
										retVal = delayfor(context, 1,"Checking device...\r\n        ", dialogItemIds, dialogMemberIds, 0);
										if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									} while (polledModeMasked != 0x08 && count < 15);
	
									// On timeout the flag is set after the data has already been
									// sent. The completion message below still follows, and the
									// discard block at the end also runs.
									if (count == 15)	
									{
										retVal = get_acknowledgement(context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", dialogItemIds, dialogMemberIds, 0);
										if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										abortWizard = 1; //Exit routine if block did not change to auto mode
									}
									else
									{
										retVal = get_acknowledgement(context, "Completed:\r\n        Block is set to auto mode.\r\n        ", dialogItemIds, dialogMemberIds, 0);
										if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

									}
								}
								else
								{
									retVal = get_acknowledgement(context, "Completed:\r\n        Block was already in auto mode.\r\n        ", dialogItemIds, dialogMemberIds, 0);
								}
								break;

							case 2:
								abortWizard = 0; //Data was written; keep the block in its current mode
								break;
							}
						}

						// This message is shown even when the user declined auto mode or the mode
						// change timed out, because abortWizard is not checked again here.
						retVal = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", dialogItemIds, dialogMemberIds, 0);
						if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}//Back to automode if it was in automode end
				}
				else
				{
					// This branch runs only when the coefficient menu was aborted. abortWizard stays set,
					// so the discard and abort block below runs.
					abortWizard = 1;
					// The cancel notice is shown first. The discard block below then adds the
					// abort message and the optional return to auto mode.
					retVal = get_acknowledgement(context, "------------------------------------------------------------\r\n         Wizard cancelled by user.\r\n        ------------------------------------------------------------\r\n        ", dialogItemIds, dialogMemberIds, 0);
					if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
			}
				
			//If and order to discard local values on exit is displayed
			if (abortWizard != 0)  
			{
				// Staged local values are dropped when the method exits. The retVal checked on the
				// next line is the value left from the previous call.
				discard_on_exit(context);
				if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// This message is shown whenever the flag is set, whatever stage set it.
				retVal = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", dialogItemIds, dialogMemberIds, 0);
				if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				//Set block back to AUTO before the wizard execution
				if (offerAutoMode == 1)
				{
					// The restore prompt here follows the same rule as after a successful write:
					// it appears only when offerAutoMode was set by the first menu.
					retVal = select_from_menu(context, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", dialogItemIds, dialogMemberIds, 0, "Yes;No", ref select_from_menu_select);
					if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					switch(select_from_menu_select)
					{			
					case 1:
						// The mode is read, masked and compared with 0x08 before any write,
						// exactly as in the restore step that follows a successful write.
						retVal = display_message(context, "\r\n        Reading actual mode....\r\n        ", dialogItemIds, dialogMemberIds, 0);
						if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						itemIds[0] = __ddc__item_id(213);
						memberIds[0] = __ddc__member_id( eUsedMemberIds.ACTUAL );
						retVal = read_value(context, itemIds[0], memberIds[0]);
						if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						retVal = get_unsigned_value(context, itemIds[0], memberIds[0], ref actualMode );
						if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						actualMode &= 0xff; //Mask out MSB first (safety state)	
						if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						if (actualMode != 0x08)
						{
							writeItemIds[0] = __ddc__item_id(213);
							writeMemberIds[0] = __ddc__member_id( eUsedMemberIds.TARGET );
							// TARGET is staged with 0x08 and sent, and the loop then polls ACTUAL
							// up to 15 times for the masked value 0x08.
							retVal = put_unsigned_value(context, writeItemIds[0], writeMemberIds[0], 0x08u );
							if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							
							retVal = display_message(context, "\r\n        Sending auto mode to device...\r\n        ", dialogItemIds, dialogMemberIds, 0);
							if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

							retVal = send_value(context, writeItemIds[0], writeMemberIds[0]);
							if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							
							count=0;
							do { 
								count++;
								itemIds[0] = __ddc__item_id(213);
								memberIds[0] = __ddc__member_id( eUsedMemberIds.ACTUAL );
								retVal = read_value(context, itemIds[0], memberIds[0]);
								if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								retVal = get_unsigned_value(context, itemIds[0], memberIds[0], ref polledMode );
								if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								polledModeMasked= polledMode &= 0xff; //Mask out MSB first (safety state)
								retVal = delayfor(context, 1,"Checking device...\r\n        ", dialogItemIds, dialogMemberIds, 0);
								if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							} while (polledModeMasked != 0x08 && count < 15);
	
							// A timeout here only changes the message shown, because abortWizard
							// is already nonzero in this block.
							if (count == 15)	
							{
								retVal = get_acknowledgement(context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", dialogItemIds, dialogMemberIds, 0);
								if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								abortWizard = 1; //Exit routine if block did not change to auto mode
							}
							else
							{
								retVal = get_acknowledgement(context, "Completed:\r\n        Block is set to auto mode.\r\n        ", dialogItemIds, dialogMemberIds, 0);
								if (retVal != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

							}
						}
						else
						{
							retVal = get_acknowledgement(context, "Completed:\r\n        Block was already in auto mode.\r\n        ", dialogItemIds, dialogMemberIds, 0);
						}
						break;

					// Declining leaves the block in its current mode. The flag is already set, so
					// this assignment changes nothing.
					case 2:
						abortWizard = 1;
						break;
					}
				}
			}//Back to automode if it was in automode end

				

		} catch ( System.Threading.ThreadAbortException ex )
		{
			// ResetAbort stops the runtime from raising the abort again at the end of this catch,
			// so the finally block and the throw below run as usual.
			System.Threading.Thread.ResetAbort();
			context.m_Aborting = true;
			me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN:  "+ex.Message);
	
		} catch ( System.Exception ex ) {
			// Any other exception is caught so it can be reported through EmitError. It is then
			// replaced by the generic exception thrown after the finally block.
			context.m_Aborting = true;

			//Add Error
			me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN:  "+ex.Message);
		}
		finally
		{
				// This runs on every exit from the try, whether normal or by exception, before the
				// m_Aborting check decides whether to throw.
				context.TerminateMethod();
		
		}

		// m_Aborting is set only in the two catch blocks, so a method that ran to its end, even
		// after the user cancelled, returns normally. Callers receive only the fixed message,
		// while the original exception text goes through EmitError.
		if ( context.m_Aborting )
				throw new System.Exception("Method Aborted !!!");
		}

	} /* CDDMethod */
}
