/*
 * Runs an interactive setup wizard that prepares a sensor block for the polynomial nickel type,
 * collects its coefficients and measurement range, and writes them to the device. Every dialog and
 * device helper shares the CDDMethodContext created at entry and returns a code, and a nonzero
 * code leads to method_abort. Control runs in one pass with labelled jumps: force block mode 0x80
 * if needed, check the sensor type, pick a unit, collect R0, A, B, C and the range, confirm and
 * write, then offer mode 0x8. The local stage flag carries the outcome: 0 keeps the wizard going,
 * and any other value routes to the exit block at A1004. offer_auto_mode links the first mode
 * change to the auto mode offer at either ending.
 */
using System;
using DeviceDriver;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
/// <summary>
/// Entry point for the wizard; me must really be a CProducerConsumer, because the cast on the first
/// line sits outside the try block and a failed cast throws InvalidCastException straight to the
/// caller, with no EmitError and no TerminateMethod.
/// </summary>
internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD8_method_polynom_nickel_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
{

DeviceDriver.AttributeComputation.CProducerConsumer producerConsumer = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
// The context bundles the producer/consumer, the attribute, the online/offline index and the
// method name, and every helper below receives it; the finally block calls TerminateMethod on it
// whether the run succeeds, is aborted or throws.
CDDMethodContext CTX = new CDDMethodContext(producerConsumer, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_NICKEL");
try
{
	// Becomes 1 only in the Yes branch of the first mode menu, and both the normal ending and the
	// exit block read it.
	Byte offer_auto_mode = 0;
	int ret_code = 0;
	// Outcome flag: 0 lets each later section run, and any nonzero value, set after a refused
	// prompt, a mode timeout or a declined write, skips the remaining work and lands in the exit
	// block at A1004.
	Byte stage = 0;
	// Poll counter for the mode loops; it goes from 1 to at most 15, so Int16 never overflows.
	Int16 i = 0;
	Byte original_target = 0;
	float poly_nickel_R0 = 0;
	float poly_nickel_A = 0;
	float poly_nickel_B = 0;
	float poly_nickel_C = 0;
	float meas_range_minimum = 0;
	float meas_range_maximum = 0;
	ushort Sensor_Type = 0;
	ushort Units = 0;


	// One-element id arrays handed to the dialog helpers; guide_item_ids and action_item_ids hold
	// a single 0 set just below, and every prompt reuses them.
	UInt32[] guide_item_ids = new UInt32[1];
	UInt32[] action_item_ids = new UInt32[1];
	UInt32[] member_ids = new UInt32[1];
	UInt32[] array_indizes = new UInt32[1];
	// Reused both for the block mode read from the device and for each menu answer, where 1 is the
	// first option and 2 the second; every use overwrites the earlier meaning, so it must not be
	// trusted across sections.
	Byte Mode_Block_unsigned = 0;
	UInt32 ACTUAL_unsigned = 0;
	// Slot 0 of these arrays is rewritten before every read or write, so each access names its
	// item and member afresh; a new access that skips this would silently hit whatever item the
	// previous step used.
	UInt32[] curr_item_ids = new UInt32[1];
	UInt32[] curr_member_ids = new UInt32[1];
	UInt32 temp_unsigned = 0;
	UInt32 float_exp_raw_unsigned1 = 0;
	UInt32 float_exp_raw_unsigned2 = 0;
	UInt32 float_exp_raw_unsigned3 = 0;

	guide_item_ids[0] = 0;
	action_item_ids[0] = 0;
	original_target = 0;
	stage = 0;
	poly_nickel_B = 0;
	poly_nickel_R0 = 0;

	//+-----------------------------------------------------------------------------------------------------------------
	//|INIT SETUP WIZARD                                                                                                   
	//+-----------------------------------------------------------------------------------------------------------------
	ret_code = get_acknowledgement(CTX, "Welcome to the setup wizard. This wizard will guide you through the configuration of the required parameters for a measurement that uses the \"RTD- Polynomial Nickel\" sensor type.\r\n        ", guide_item_ids, action_item_ids, 0);
	// Every helper result is checked the same way: a nonzero ret_code calls method_abort with this
	// one message, whatever the step.
	if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	//+-----------------------------------------------------------------------------------------------------------------
	//|CHECKING BLOCK MODE
	//+-----------------------------------------------------------------------------------------------------------------
	curr_item_ids[0] = __ddc__item_id(213);
	curr_member_ids[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
	// read_value fetches the current value from the device into the context first, so the
	// get_unsigned_value that follows tests the device's mode rather than an older buffered copy.
	ret_code = read_value(CTX, curr_item_ids[0], curr_member_ids[0]);
	if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	ret_code = get_unsigned_value(CTX, curr_item_ids[0], curr_member_ids[0], ref Mode_Block_unsigned);
	if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	Mode_Block_unsigned = (Byte)(Mode_Block_unsigned & 0xff);
	if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	// Out of service is needed before the sensor parameters are written. If the block already
	// reads 0x80, no prompt is shown and offer_auto_mode stays 0, so no return to auto mode is
	// offered at the end.
	if (Mode_Block_unsigned != 0x80)
	{
		// With the options Yes;No the switch below treats 1 as Yes and 2 as No.
		ret_code = select_from_menu(CTX, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", guide_item_ids, action_item_ids, 0, "Yes;No", ref Mode_Block_unsigned);
		if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		switch (Mode_Block_unsigned)
		{
		// The mode is read again after the prompt, and the target is written only if the block
		// still does not report 0x80.
		case 1:
			ret_code = display_message(CTX, "\r\n        Reading actual mode....\r\n        ", guide_item_ids, action_item_ids, 0);
			if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			curr_item_ids[0] = __ddc__item_id(213);
			curr_member_ids[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
			ret_code = read_value(CTX, curr_item_ids[0], curr_member_ids[0]);
			if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			ret_code = get_unsigned_value(CTX, curr_item_ids[0], curr_member_ids[0], ref Mode_Block_unsigned);
			if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			Mode_Block_unsigned = (Byte)(Mode_Block_unsigned & 0xff);
			if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			if (Mode_Block_unsigned != 0x80)
			{
				curr_item_ids[0] = __ddc__item_id(213);
				curr_member_ids[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
				// 0x80 goes into the TARGET member, and the ACTUAL member is then polled to see
				// whether the block has followed.
				ret_code = put_unsigned_value(CTX, curr_item_ids[0], curr_member_ids[0], 0x80u);
				if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				ret_code = display_message(CTX, "Sending OOS mode to device...\r\n        ", guide_item_ids, action_item_ids, 0);
				if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// send_value transmits only this single item and member, unlike the
				// send_all_values calls used later for the buffered parameters.
				ret_code = send_value(CTX, curr_item_ids[0], curr_member_ids[0]);
				if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				i = 0;
				// Each pass increments i, rereads ACTUAL from the device and calls delayfor with
				// 1; the loop ends when ACTUAL is 0x80 or i reaches 15, so at most 15 reads are
				// made. Example: if the third read returns 0x80, i stays 3 and the success message
				// follows.
				do
				{
					++i;
					curr_item_ids[0] = __ddc__item_id(213);
					curr_member_ids[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
					ret_code = read_value(CTX, curr_item_ids[0], curr_member_ids[0]);
					if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					ret_code = get_unsigned_value(CTX, curr_item_ids[0], curr_member_ids[0], ref ACTUAL_unsigned);
					if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					ACTUAL_unsigned = ACTUAL_unsigned & 0xff;
					ret_code = delayfor(CTX, 1, "Checking device...\r\n        ", guide_item_ids, action_item_ids, 0);
					if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				while (!((ACTUAL_unsigned == 0x80) || ((int)i == 0xf)));
				// i equal to 15 counts as a timeout; stage becomes 1, so after the jump to A1000
				// every parameter section is skipped and the run ends in the exit block.
				if ((int)i == 0xf)
				{
					ret_code = get_acknowledgement(CTX, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", guide_item_ids, action_item_ids, 0);
					if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					stage = 1;
				}
				else
				{
					ret_code = get_acknowledgement(CTX, "Completed:\r\n        Block is set to out of service mode.\r\n        ", guide_item_ids, action_item_ids, 0);
					if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
			}
			else
			{
				ret_code = get_acknowledgement(CTX, "Completed:\r\n        Block was already in out of service mode.\r\n        ", guide_item_ids, action_item_ids, 0);
			}
			// offer_auto_mode records that this run asked for out of service, so the exit paths offer
			// to put the block back into auto mode. It is set even when the block was already out
			// of service or the wait timed out.
			offer_auto_mode = 1;
			goto A1000;
		// No leaves the switch and reaches the stage = 1 below, so the wizard goes to the exit
		// block without writing anything.
		case 2:
			break;
		default:
			goto A1000;
		}
		stage = 1;
	}
	A1000:
	//+-----------------------------------------------------------------------------------------------------------------
	//|CHECK IF SENSOR TYPE IS RTD - POLYNOMIAL NICKEL
	//+-----------------------------------------------------------------------------------------------------------------
	if (stage == 0)
	{
		// Item 638 is read with member 0 straight from the context, without a read_value
		// beforehand as in the mode check.
		curr_item_ids[0] = __ddc__item_id(638);
		curr_member_ids[0] = (UInt32)0;
		ret_code = get_unsigned_value(CTX, curr_item_ids[0], curr_member_ids[0], ref Sensor_Type);
		if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		// 0xFFFC is the value this method itself writes when the user accepts the type named in
		// the prompt, so any other stored value triggers the prompt.
		if (Sensor_Type != 0xFFFC)
		{
			ret_code = select_from_menu(CTX, "The selected sensor type is not \"RTD- Polynomial Nickel\". Do you want to set the sensor type to \"RTD- Polynomial Nickel\".\r\n        Otherwise the wizard will abort.\r\n        ", guide_item_ids, action_item_ids, 0, "Yes;Abort wizard\r\n        ", ref Mode_Block_unsigned);
			if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			switch (Mode_Block_unsigned)
			{
			case 1:
				// The new type only goes into the buffer here; it reaches the device with the
				// send_all_values call after the units have been set.
				Sensor_Type = 0xFFFC;
				curr_item_ids[0] = __ddc__item_id(638);
				curr_member_ids[0] = (UInt32)0;
				ret_code = put_unsigned_value(CTX, curr_item_ids[0], curr_member_ids[0], Sensor_Type);
				goto A1001;
			case 2:
				break;
			default:
				goto A1001;
			}
			stage = 1;
		}
	}
	A1001:
	//
	// Set Unit
	//
	if (stage == 0)
	{
		// Five options: the first four select a unit code, and the fifth, Abort wizard, falls into
		// the default branch.
		ret_code = select_from_menu(CTX, "Select unit: (primary value unit & sensor value unit) \r\n        ", curr_item_ids, curr_member_ids, 0, "Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Abort wizard\r\n        ", ref Mode_Block_unsigned);
		if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		switch (Mode_Block_unsigned)
		{	// Sets Unit index
			// Example: option 1, Celsius, stores 0x3E9 and option 4, Kelvin, stores 0x3E8; the
			// single chosen code is then written to both unit items below.
			case 1:
				Units = 0x3E9;
				break;
			case 2:
				Units = 0x3EA;
				break;
			case 3:
				Units = 0x3EB;
				break;
			case 4:
				Units = 0x3E8;
				break;
			// Abort wizard, or any other answer, sets stage 1 and jumps straight to A1004,
			// skipping the unit writes and the send.
			default:
				stage = 1;
				goto A1004;
		}
		//
		// Set Unit index  
		//
		curr_item_ids[0] = __ddc__item_id(219);
		curr_member_ids[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX);
		// The same Units code goes to the UNITS_INDEX member of item 219 and, below, to member 0
		// of item 632, so both unit items always hold the same value.
		ret_code = put_unsigned_value(CTX, curr_item_ids[0], curr_member_ids[0], Units);
		if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		//
		// Set Sensor Unit  
		//
		curr_item_ids[0] = __ddc__item_id(632);
		curr_member_ids[0] = (UInt32)0;
		ret_code = put_unsigned_value(CTX, curr_item_ids[0], curr_member_ids[0], Units);
		if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		//
		// Send all data
		//
		ret_code = send_all_values(CTX);
		if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		//
		//+-----------------------------------------------------------------------------------------------------------------
		//|SENSOR DATA INPUT
		//+-----------------------------------------------------------------------------------------------------------------
		//
		// Enter Polynomial Nickel R0 value
		//
		do
		{
			// Re-prompts until R0 lies within 40.0 to 1050.0 inclusive; example: 1050.5 brings the
			// error acknowledgement and a new prompt, while exactly 40 is accepted and ends the
			// loop.
			ret_code = edit_local_value(CTX, "\r\n        Enter polynomial nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", guide_item_ids, guide_item_ids, 0, "poly_nickel_R0", ref poly_nickel_R0);
			if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			if (poly_nickel_R0 < 40.0 || poly_nickel_R0 > 1050.00)
			{
				ret_code = get_acknowledgement(CTX, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", guide_item_ids, action_item_ids, 0);
				if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
		}
		while (poly_nickel_R0 < 40.0 || poly_nickel_R0 > 1050.00);
		//
		// Enter Polynomial Nickel A value
		//
		ret_code = edit_local_value(CTX, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", guide_item_ids, guide_item_ids, 0, "poly_nickel_A", ref poly_nickel_A);
		if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		//
		// Enter Polynomial Nickel B value
		//
		do
		{
			// B is asked for again while it equals exactly 0; since -0.0 compares equal to 0 it is
			// refused as well, while a tiny value such as 1E-30 is accepted.
			ret_code = edit_local_value(CTX, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", guide_item_ids, guide_item_ids, 0, "poly_nickel_B", ref poly_nickel_B);
			if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			if (poly_nickel_B == (float)0)
			{
				ret_code = get_acknowledgement(CTX, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", guide_item_ids, action_item_ids, 0);
				if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
		}
		while (poly_nickel_B == (float)0);
		//
		// Enter Polynomial Nickel C value
		//
		ret_code = edit_local_value(CTX, "\r\n        Enter coefficient C:\r\n        ", guide_item_ids, guide_item_ids, 0, "poly_nickel_C", ref poly_nickel_C);
		if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		// Stage is always 0 here, because "Abort wizard" in the unit menu jumps straight to the
		// exit path.
		if (stage == 0)
		{
			//
			// Enter measurement range minimum value
			//
			ret_code = edit_local_value(CTX, "\r\n        Enter measurement range minimum value:\r\n        ", guide_item_ids, guide_item_ids, 0, "meas_range_minimum", ref meas_range_minimum);
			if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			//
			// Enter measurement range maximum value
			//
			ret_code = edit_local_value(CTX, "\r\n        Enter measurement range maximum value:\r\n        ", guide_item_ids, guide_item_ids, 0, "meas_range_maximum", ref meas_range_maximum);
			// The minimum and maximum are kept as entered; nothing compares them with each other
			// or with the unit.
			if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			//
			//+-----------------------------------------------------------------------------------------------------------------
			//|DATA OVERVIEW AND WRITING DATA
			//+-----------------------------------------------------------------------------------------------------------------
			//
			// Data Overview
			//
			ret_code = select_from_menu(CTX, "\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(poly_nickel_R0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(poly_nickel_A, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(poly_nickel_B, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(poly_nickel_C, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(meas_range_maximum, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(meas_range_minimum, "") + "\r\n        Do you want to write this data to the device?\r\n        ", curr_item_ids, curr_member_ids, 0, "Yes;No", ref Mode_Block_unsigned);
			if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			// Yes writes the six values and sends them; No sets stage 1, which skips the auto mode
			// offer and the completion message and leads to the exit block.
			switch (Mode_Block_unsigned)
			{
				case 1:
					//
					// Send value to local buffer //Nikel R0
					//
					curr_item_ids[0] = __ddc__item_id(667);
					curr_member_ids[0] = (UInt32)0;
					ret_code = put_float_value(CTX, curr_item_ids[0], curr_member_ids[0], poly_nickel_R0);
					if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					//
					// Send value to local buffer // A Parameter of Polynom
					//
					curr_item_ids[0] = __ddc__item_id(664);
					curr_member_ids[0] = (UInt32)0;
					ret_code = put_float_value(CTX, curr_item_ids[0], curr_member_ids[0], poly_nickel_A);
					if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					//
					// Send value to local buffer // B Parameter of Polynom
					//
					curr_item_ids[0] = __ddc__item_id(665);
					curr_member_ids[0] = (UInt32)0;
					ret_code = put_float_value(CTX, curr_item_ids[0], curr_member_ids[0], poly_nickel_B);
					if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					//
					// Send value to local buffer // C Parameter of Polynom
					//
					curr_item_ids[0] = __ddc__item_id(666);
					curr_member_ids[0] = (UInt32)0;
					ret_code = put_float_value(CTX, curr_item_ids[0], curr_member_ids[0], poly_nickel_C);
					if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					//
					// Send value to local buffer //meas_range_maximum
					//
					curr_item_ids[0] = __ddc__item_id(0x29C);
					curr_member_ids[0] = 0;
					ret_code = put_float_value(CTX, curr_item_ids[0], curr_member_ids[0], meas_range_maximum);
					if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					//
					// Send value to local buffer //meas_range_minimum
					//
					curr_item_ids[0] = __ddc__item_id(0x29D);
					curr_member_ids[0] = 0;
					ret_code = put_float_value(CTX, curr_item_ids[0], curr_member_ids[0], meas_range_minimum);
					if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					//
					// Send all data to the device.
					//
					ret_code = send_all_values(CTX);
					if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					ret_code = display_message(CTX, "All data has been sent to the device.", guide_item_ids, action_item_ids, 0);
					break;
				case 2:
					stage = 1;
					break;
			}
			//+-----------------------------------------------------------------------------------------------------------------
			//|SET DEVICE BACK TO AUTO MODE (IF IT WAS SET TO AUTO MODE BEFORE)
			//+-----------------------------------------------------------------------------------------------------------------
			if (stage == 0)
			{
				// The return to auto mode is offered only when this run placed the block out of
				// service, as recorded in offer_auto_mode.
				if (offer_auto_mode != 0)
				{
					// Same sequence as the out of service step, but with target and expected value
					// 0x8, named auto mode by the messages.
					ret_code = select_from_menu(CTX, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", guide_item_ids, action_item_ids, 0, "Yes;No", ref Mode_Block_unsigned);
					if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					switch (Mode_Block_unsigned)
					{
					case 1:
						ret_code = display_message(CTX, "\r\n        Reading actual mode....\r\n        ", guide_item_ids, action_item_ids, 0);
						if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						curr_item_ids[0] = __ddc__item_id(213);
						curr_member_ids[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
						ret_code = read_value(CTX, curr_item_ids[0], curr_member_ids[0]);
						if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						ret_code = get_unsigned_value(CTX, curr_item_ids[0], curr_member_ids[0], ref Mode_Block_unsigned);
						if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						Mode_Block_unsigned = (Byte)(Mode_Block_unsigned & 0xff);
						if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// The current mode is reread, so nothing is sent when the block already
						// reports 0x8.
						if (Mode_Block_unsigned != 0x8)
						{
							curr_item_ids[0] = __ddc__item_id(213);
							curr_member_ids[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
							ret_code = put_unsigned_value(CTX, curr_item_ids[0], curr_member_ids[0], 0x8u);
							if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							ret_code = display_message(CTX, "\r\n        Sending auto mode to device...\r\n        ", guide_item_ids, action_item_ids, 0);
							if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							ret_code = send_value(CTX, curr_item_ids[0], curr_member_ids[0]);
							if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							i = 0;
							// Same bounded poll as before: at most 15 reads of ACTUAL, each
							// followed by delayfor with 1, ending early once ACTUAL is 0x8.
							do
							{
								++i;
								curr_item_ids[0] = __ddc__item_id(213);	//Mode
								curr_member_ids[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
								ret_code = read_value(CTX, curr_item_ids[0], curr_member_ids[0]);
								if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								ret_code = get_unsigned_value(CTX, curr_item_ids[0], curr_member_ids[0], ref ACTUAL_unsigned);
								if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								ACTUAL_unsigned = ACTUAL_unsigned & 0xff;
								ret_code = delayfor(CTX, 1, "Checking device...\r\n        ", guide_item_ids, action_item_ids, 0);
								if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							while (!((ACTUAL_unsigned == 0x8) || ((int)i == 0xf)));
							// After a timeout here stage becomes 1, yet control still jumps to
							// A1002 for the completion message; because stage is now nonzero, the
							// exit block at A1004 then runs too, including its own auto mode
							// offer.
							if ((int)i == 0xf)
							{	//too long response
								ret_code = get_acknowledgement(CTX, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", guide_item_ids, action_item_ids, 0);
								if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								stage = 1;
							}
							else
							{
								ret_code = get_acknowledgement(CTX, "Completed:\r\n        Block is set to auto mode.\r\n        ", guide_item_ids, action_item_ids, 0);
								if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						}
						else
						{
							ret_code = get_acknowledgement(CTX, "Completed:\r\n        Block was already in auto mode.\r\n        ", guide_item_ids, action_item_ids, 0);
						}
						// Yes, No and any other answer all lead to A1002, so declining the auto
						// mode offer still ends with the completion message.
						goto A1002;
					case 2:
						goto A1002;
					default:
						goto A1002;
					}
				}
			// Reached after the auto mode offer, or directly when offer_auto_mode is 0 because
			// this run never changed the block's mode.
			A1002:
				//+-----------------------------------------------------------------------------------------------------------------
				//|DEVICE WIZZARD ENDED SUCCESSFULLY
				//+-----------------------------------------------------------------------------------------------------------------
				ret_code = get_acknowledgement(CTX, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", guide_item_ids, action_item_ids, 0);
				if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
		}
	}
	//+-----------------------------------------------------------------------------------------------------------------
	//|QUIT BUILDIN COMMAND (ESC)
	//+-----------------------------------------------------------------------------------------------------------------
	A1004:
	if (stage != 0)
	{
		// On every path that set stage, discard_on_exit is called first, before the aborted
		// message and the optional return to auto mode.
		discard_on_exit(CTX);
		if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		ret_code = get_acknowledgement(CTX, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", guide_item_ids, action_item_ids, 0);
		if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		// The same auto mode offer as on the normal ending, shown only when this run answered Yes
		// to the out of service prompt; a timeout in that earlier step also counts, because
		// offer_auto_mode was already 1.
		if (offer_auto_mode != 0)
		{
			ret_code = select_from_menu(CTX, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", guide_item_ids, action_item_ids, 0, "Yes;No", ref Mode_Block_unsigned);
			if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			switch (Mode_Block_unsigned)
			{
			case 1:
				ret_code = display_message(CTX, "\r\n        Reading actual mode....\r\n        ", guide_item_ids, action_item_ids, 0);
				if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				curr_item_ids[0] = __ddc__item_id(213);
				curr_member_ids[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
				ret_code = read_value(CTX, curr_item_ids[0], curr_member_ids[0]);
				if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				ret_code = get_unsigned_value(CTX, curr_item_ids[0], curr_member_ids[0], ref Mode_Block_unsigned);
				if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				Mode_Block_unsigned = (Byte)(Mode_Block_unsigned & 0xff);
				if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				if (Mode_Block_unsigned != 0x8)
				{
					curr_item_ids[0] = __ddc__item_id(213);
					curr_member_ids[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
					ret_code = put_unsigned_value(CTX, curr_item_ids[0], curr_member_ids[0], 0x8u);
					if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					ret_code = display_message(CTX, "\r\n        Sending auto mode to device...\r\n        ", guide_item_ids, action_item_ids, 0);
					if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					ret_code = send_value(CTX, curr_item_ids[0], curr_member_ids[0]);
					if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					i = 0;
					do
					{
						++i;
						curr_item_ids[0] = __ddc__item_id(213);
						curr_member_ids[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
						ret_code = read_value(CTX, curr_item_ids[0], curr_member_ids[0]);
						if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						ret_code = get_unsigned_value(CTX, curr_item_ids[0], curr_member_ids[0], ref ACTUAL_unsigned);
						if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						ACTUAL_unsigned = ACTUAL_unsigned & 0xff;
						ret_code = delayfor(CTX, 1, "Checking device...\r\n        ", guide_item_ids, action_item_ids, 0);
						if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					while (!((ACTUAL_unsigned == 0x8) || ((int)i == 0xf)));
					if ((int)i == 0xf)
					{//too long response
						ret_code = get_acknowledgement(CTX, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", guide_item_ids, action_item_ids, 0);
						if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						stage = 1;
					}
					else
					{
						ret_code = get_acknowledgement(CTX, "Completed:\r\n        Block is set to auto mode.\r\n        ", guide_item_ids, action_item_ids, 0);
						if (ret_code != 0)  method_abort(CTX,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}
				else
				{
					ret_code = get_acknowledgement(CTX, "Completed:\r\n        Block was already in auto mode.\r\n        ", guide_item_ids, action_item_ids, 0);
				}
				goto A1003;
			case 2:
				break;
			default:
				goto A1003;
			}
			stage = 1;
		}
	}
	A1003:;
}
catch(System.Threading.ThreadAbortException exc)
{
	// ResetAbort cancels the pending thread abort, so execution continues through the finally
	// block and reaches the final throw instead of the runtime raising the abort again when the
	// catch ends.
	System.Threading.Thread.ResetAbort();
	CTX.m_Aborting = true;
	me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_NICKEL:  "+exc.Message);
}
catch(System.Exception exc)
{
	// Any other exception from the wizard is reported by its message alone through EmitError, and
	// m_Aborting records the failure for the check after the finally block.
	CTX.m_Aborting = true;
	me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_NICKEL:  "+exc.Message);
}
finally
{
// Runs on success, on a caught exception and on a thread abort alike, so the context is always
// terminated before the method returns or throws.
CTX.TerminateMethod();
}
// A caught failure of any kind reaches the caller as one generic exception; the original message
// reaches the user only through the EmitError text.
if(true == CTX.m_Aborting)
	throw new System.Exception("Method Aborted !!!");
}//end of attrIdx_sensor_transducer_1_0_METHOD8_method_polynom_nickel_cil_method_definition_attr
}//end of class

}
