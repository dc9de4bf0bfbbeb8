/*
 * Runs three device-description methods for a sensor transducer block, each built the same way. A
 * CDDMethodContext is created under the method's name and passed to every helper call. Any
 * exception sets the context's m_Aborting flag and sends an error text through DeviceInteraction.
 * The finally block always calls TerminateMethod, and an exception is thrown afterwards if the
 * context was marked aborting.
 */
using System;
using System.Threading;
using Types;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{


		#region DD-METHOD sensor_transducer_2_0_METHOD10

/// <summary>
/// Shows a starting prompt and writes the value 103 to item 744. Then, when pushButton is non-zero,
/// it offers to set the block back to auto mode and polls until the actual mode reads 8 or 15 polls
/// have passed.
/// </summary>
internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD10_method_factory_trim_settings_cil_method_definition_attr(
CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl
)
{
	CProducerConsumer me2 = me;
	// The context must exist before the try block, because the catch and finally blocks use it to
	// flag the abort and to terminate the method.
	CDDMethodContext context = new CDDMethodContext(me2, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS");
	try {
	{	byte sResponseKey = 0;
		int result = 0;
		byte respCode = 0;
		short numberOfTimes = 0;
		byte pushButton = 0;
		uint actMode = 0;
		uint[] itemId = new uint[1] { 0 };
		uint[] memberId = new uint[1] { 0 };
		uint[] displayItemIds = new uint[1] { 0 };
		uint[] displayMemberIds = new uint[1] { 0 };
		uint tempActMode = 0;
		uint tempTarMode = 0;
		uint[] tmpITEM_ID = new uint[2] { 0, 0 };
		uint[] tmpMEM_ID = new uint[2] { 0, 0 };
		uint tmpVal = 0;
		uint tmpVal2 = 0;
		// The work values are reset here before the first step, although the declarations above
		// already hold zeros.
		itemId[0] = 0;
		memberId[0] = 0;
		pushButton = 0;
		respCode = 0;
		// Each helper returns 0 on success, and any other result leads to method_abort with the
		// same text.
		result = get_acknowledgement( context , "Executing abort wizard\r\n        \r\n        Restoring factory settings...\r\n        \r\n        ", displayItemIds, displayMemberIds, 0);
		if (result != 0) {
			method_abort( context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		// itemId[0] and memberId[0] are reused for several steps. The put and the send for item
		// 744 must see the same pair, so nothing may change them between those two calls.
		itemId[0] = __ddc__item_id(744);
		memberId[0] = 0;
		result = put_unsigned_value( context , itemId[0], memberId[0], 103);
		if (result != 0) {
			method_abort( context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		result = send_value( context , itemId[0], memberId[0]);
		if (result != 0) {
			method_abort( context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		result = get_acknowledgement( context , "\r\n        Factory settings restored.\r\n        ", displayItemIds, displayMemberIds, 0);
		if (result != 0) {
			method_abort( context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		if (pushButton != 0) {
			// The chosen entry comes back in sResponseKey. Key 1 runs the auto-mode path, key 2
			// only sets respCode to 1, and any other key leaves everything as it is.
			result = select_from_menu( context , "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", displayItemIds, displayMemberIds, 0, "Yes;No", ref sResponseKey);
			if (result != 0) {
				method_abort( context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
			switch (sResponseKey)
			{
				case 1 :
				{
					result = display_message( context , "\r\n        Reading actual mode....\r\n        ", displayItemIds, displayMemberIds, 0);
					if (result != 0) {
						method_abort( context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					itemId[0] = __ddc__item_id(222);
					memberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
					// read_value is called for the ACTUAL member before get_unsigned_value, so the
					// value fetched next follows a read of the device.
					result = read_value( context , itemId[0], memberId[0]);
					if (result != 0) {
						method_abort( context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					result = get_unsigned_value( context , itemId[0], memberId[0], ref sResponseKey);
					if (result != 0) {
						method_abort( context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					sResponseKey = (byte)((uint)sResponseKey & 255);
					if (result != 0) {
						method_abort( context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// If the actual mode already equals 8, the code writes nothing and only
					// acknowledges that the block was already in auto mode.
					if (sResponseKey != 8) {
						itemId[0] = __ddc__item_id(222);
						memberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);
						// The value 8 is written to the TARGET member. The polling loop below
						// reads the ACTUAL member, not the target.
						result = put_unsigned_value( context , itemId[0], memberId[0], 8);
						if (result != 0) {
							method_abort( context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						result = display_message( context , "\r\n        Sending auto mode to device...\r\n        ", displayItemIds, displayMemberIds, 0);
						if (result != 0) {
							method_abort( context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						result = send_value( context , itemId[0], memberId[0]);
						if (result != 0) {
							method_abort( context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// The counter starts at 0 and goes up once per pass before each read. Each
						// pass reads ACTUAL, keeps its low byte and waits through delayfor with a
						// value of 1.
						numberOfTimes = 0;
						do {
							numberOfTimes = (short)(numberOfTimes + 1);
							itemId[0] = __ddc__item_id(222);
							memberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							result = read_value( context , itemId[0], memberId[0]);
							if (result != 0) {
								method_abort( context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							result = get_unsigned_value( context , itemId[0], memberId[0], ref tempActMode);
							if (result != 0) {
								method_abort( context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							// Masking with 255 keeps only the low byte, so a raw value of 0x108
							// compares as 8.
							tempActMode = (tempActMode & 255);
							result = delayfor( context , 1, "Checking device...\r\n        ", displayItemIds, displayMemberIds, 0);
							if (result != 0) {
								method_abort( context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						}
 // The loop stops when the mode reads 8 or the counter reaches 15. For example, if the mode reads
 // 8 on the third pass, numberOfTimes is 3 and the completion message is shown. If it never reads
 // 8, the counter reaches 15 and the error path runs and sets respCode to 1.
 while (tempActMode != 8 && numberOfTimes < 15); if (numberOfTimes == 15) { 
							result = get_acknowledgement( context , "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", displayItemIds, displayMemberIds, 0);
							if (result != 0) {
								method_abort( context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							respCode = 1;
						}
						else {
							result = get_acknowledgement( context , "Completed:\r\n        Block is set to auto mode.\r\n        ", displayItemIds, displayMemberIds, 0);
							if (result != 0) {
								method_abort( context , "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						}
					}
					else { 
						result = get_acknowledgement( context , "Completed:\r\n        Block was already in auto mode.\r\n        ", displayItemIds, displayMemberIds, 0);
					}
					break;
				}
				case 2 :
				{
					respCode = 1;
					break;
				}
				default:
				{ break; }
			}
		}
	} } catch ( System.Threading.ThreadAbortException ex ) {
		// ResetAbort cancels the pending thread abort. Without it, the abort would be raised again
		// at the end of the catch block, and the flag and error text would not lead on to the
		// throw below.
		System.Threading.Thread.ResetAbort();
		context.m_Aborting = true;
		me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS" + ":  " + ex.Message);
	} catch ( System.Exception ex ) {
		context.m_Aborting = true;
		me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS" + ":  " + ex.Message);
	} finally {
		// TerminateMethod runs on success, on an abort and on any other exception.
		context.TerminateMethod();
	}
	// The exception is thrown only after the context has been terminated, so callers see the
	// failure after cleanup.
	if (context.m_Aborting)
		throw new System.Exception("Method Aborted !!!");
}

		#endregion	// sensor_transducer_2_0_METHOD10

		#region DD-METHOD sensor_transducer_2_0_METHOD11

/// <summary>
/// Copies the selected unit from item 722 into the UNITS_INDEX member of item 228 and marks the
/// values for saving on exit. When item 1822 holds 1, it also sends both values and reads back
/// related items.
/// </summary>
internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD11_method_post_edit_pv_unit_cil_method_definition_attr(
CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl
)
{
	CProducerConsumer me2 = me;
	CDDMethodContext context = new CDDMethodContext(me2, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_PV_UNIT");
	try {
	{	int status;
		uint Unit_Select;
		byte lastSeenSelectedUnitsChanged;
		lastSeenSelectedUnitsChanged = 0;
		Unit_Select = 0;
		// The status of each call is assigned but not tested in this method, so a failing step
		// does not stop the steps after it.
		status = get_unsigned_value( context , __ddc__item_id(1822), 0, ref lastSeenSelectedUnitsChanged);

		status = get_unsigned_value( context , __ddc__item_id(722), 0, ref Unit_Select); 
		// Unit_Select is written here without being sent. Sending happens only in the flag branch
		// below.
		status = put_unsigned_value( context , __ddc__item_id(228), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), Unit_Select); 
		save_on_exit( context );
		// Only the value 1 takes this branch. A flag of 0 or any other value leaves the new unit
		// stored only locally.
		if (lastSeenSelectedUnitsChanged == 1) {
			
            send_value( context , __ddc__item_id(722), 0);
            send_value( context , __ddc__item_id(228), __ddc__member_id(eUsedMemberIds.UNITS_INDEX));

            // These reads come after both sends, so the EU_0 and EU_100 members and the items that
            // follow are read once the new unit has been sent.
            status = read_value( context , __ddc__item_id(228), __ddc__member_id(eUsedMemberIds.EU_0));
            
            status = read_value( context , __ddc__item_id(228), __ddc__member_id(eUsedMemberIds.EU_100)); 

            status = read_value( context , __ddc__item_id(734), 0);

            status = read_value( context , __ddc__item_id(763), 0);

            status = read_value( context , __ddc__item_id(742), 0);

            status = read_value( context , __ddc__item_id(743), 0);

            status = read_value( context , __ddc__item_id(740), 0);
    
            status = read_value( context , __ddc__item_id(741), 0);

            // save_on_exit and send_on_exit are both requested at the end of the branch, after all
            // the reads are done.
            save_on_exit( context );
			
            send_on_exit( context );
		}
	} } catch ( System.Threading.ThreadAbortException ex ) {
		System.Threading.Thread.ResetAbort();
		context.m_Aborting = true;
		me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_PV_UNIT" + ":  " + ex.Message);
	} catch ( System.Exception ex ) {
		context.m_Aborting = true;
		me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_PV_UNIT" + ":  " + ex.Message);
	} finally {
		context.TerminateMethod();
	}
	if (context.m_Aborting)
		throw new System.Exception("Method Aborted !!!");
}

		#endregion	// sensor_transducer_2_0_METHOD11

		#region DD-METHOD sensor_transducer_2_0_METHOD12

/// <summary>
/// Reads the unit held in item 722 and copies it into item 694, then marks it for saving on exit.
/// </summary>
internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD12_method_copy_upload_unit_to_save_unit_cil_method_definition_attr(
CAttributeComputation me, Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl
)
{
	CProducerConsumer me2 = me;
	CDDMethodContext context = new CDDMethodContext(me2, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT");
	try {
	{	uint Unit_Select = 0;
		int status;
		// read_value comes before get_unsigned_value for the same item, so the copied value
		// follows a read of item 722. Neither call's result is checked.
		read_value( context , __ddc__item_id(722), 0);
		get_unsigned_value( context , __ddc__item_id(722), 0, ref Unit_Select);
		// If item 722 yields nothing, Unit_Select keeps its starting value of 0, and 0 is what
		// gets written to item 694.
		status = put_unsigned_value( context , __ddc__item_id(694), 0, Unit_Select); 
		save_on_exit( context );
	} } catch ( System.Threading.ThreadAbortException ex ) {
		System.Threading.Thread.ResetAbort();
		context.m_Aborting = true;
		me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT" + ":  " + ex.Message);
	} catch ( System.Exception ex ) {
		context.m_Aborting = true;
		me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT" + ":  " + ex.Message);
	} finally {
		context.TerminateMethod();
	}
	if (context.m_Aborting)
		throw new System.Exception("Method Aborted !!!");
}

		#endregion	// sensor_transducer_2_0_METHOD12

	}
}
// #############################################################################
// end of File
// #############################################################################
