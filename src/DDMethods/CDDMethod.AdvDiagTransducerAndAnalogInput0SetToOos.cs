/*
 * Implements four interactive device methods that share one shape: each builds a CDDMethodContext
 * from the attribute computation object and passes it to every dialog and device helper call.
 * Three of them switch a block mode. They read the ACTUAL member of an item, write a new value to
 * TARGET and send it, then poll ACTUAL up to 15 times. The fourth is a wizard that collects sensor
 * drift settings, checks a limit against 0.1 to 999 and, after confirmation, writes three items.
 * After most helper calls a non-zero return code leads to method_abort. All four wrap their body
 * so that caught exceptions are reported through EmitError and mark the context as aborting.
 * TerminateMethod then runs, and afterwards an exception is thrown to the caller.
 */
using System;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
	{
//----------------------------------------------------------------------------------
//--- CIL ---- Start of cil_method_definition for method_set_to_oos ---------------
//----------------------------------------------------------------------------------
internal static void DDMethod_attrIdx_adv_diag_transducer_0_METHOD1_method_set_to_oos_cil_method_definition_attr (DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
{
	// The caller's CAttributeComputation must really be a CProducerConsumer. This cast and the
	// context constructor sit outside the try, so a failure here reaches the caller without the
	// EmitError report or TerminateMethod.
	DeviceDriver.AttributeComputation.CProducerConsumer thisObj;
	thisObj = (DeviceDriver.AttributeComputation.CProducerConsumer)me;

	// The context ties the device object, the attribute index and the online/offline index to the
	// method name. Every helper below takes it as its first argument, and the same name string
	// reappears in the error reports at the end.
	CDDMethodContext m_MethodContext = new CDDMethodContext (thisObj, attr, OnOffl, "ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS");
	try
	{
//@_DECLARATIONS_BEGIN
	byte actualMode = (byte)0;
	// _return_code holds the result of the most recent helper call. Zero counts as success and any
	// other value goes to method_abort in the checks that follow.
	int _return_code = 0;
	byte _ABORT_ = (byte)0;
	// pollCount counts reads of the ACTUAL member in the wait loop and is capped at 15.
	short pollCount = (short)0;
	byte deviceMode = (byte)0;
	// polledMode is a uint and receives the value inside the loop, while actualMode is a byte for
	// the first read. Both are masked to the low 8 bits before they are compared.
	uint polledMode = (uint)0;
	
	// These one-element arrays holding 0 are passed as the prompt id arguments of every dialog
	// call below, together with a trailing 0.
	uint[] promptIds = new uint[ 1 ] ; promptIds[0] = (uint) 0;
	uint[] promptMemberIds = new uint[ 1 ] ; promptMemberIds[0] = (uint) 0;
	// itemIds and memberIds serve as scratch slots. Each device access first stores its item and
	// member id in element 0, then passes those elements on.
	uint[] itemIds = new uint[ 1 ] ;
	uint[] memberIds = new uint[ 1 ] ;
	uint _ID_0 = (uint)0;
	uint _ID_1 = (uint)0;
	uint[] _eda_temp_arr_3 = new uint[ 2 ];
	uint[] _eda_temp_arr_4 = new uint[ 2 ];
	uint _eda_temp_var_1 = (uint)0;
	uint _eda_temp_var_2 = (uint)0;
	uint _uic_temp_var_1 = (uint)0;
//@_DECLARATIONS_END
//@_SOURCE_BEGIN
	deviceMode = 0;
	_ABORT_ = 0;
	// The user has to acknowledge before anything is read or written. The check that follows tests
	// the result of display_message.
	_return_code = get_acknowledgement ( m_MethodContext, 
	"Press NEXT to set this block to out of service (OOS) mode", promptIds  , promptMemberIds  , 0);
	_return_code = display_message ( m_MethodContext, 
	 
	"\r\n        Reading actual mode....\r\n        ", promptIds  , promptMemberIds  , 0);
	if ( _return_code != 0) 
	{
		method_abort ( m_MethodContext, 
		"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	}
	// The mode is obtained in two steps on item 242, member ACTUAL: read_value first, then
	// get_unsigned_value into actualMode. Both steps use the same ids.
	itemIds[0] = __ddc__item_id(242);
	memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
	_return_code = read_value ( m_MethodContext, itemIds[0], memberIds[0]);
	if ( _return_code != 0)
	{
		method_abort ( m_MethodContext,
		"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	}
	_return_code = get_unsigned_value ( m_MethodContext, itemIds[0], memberIds[0], ref actualMode);
	if ( _return_code != 0)  
	{
		method_abort ( m_MethodContext, 
		"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	}
		// Masking a byte with 255 leaves it unchanged; for example, 128 stays 128.
		actualMode  = (byte) ((actualMode  ) & (byte)255); 	if ( _return_code != 0) 
	{
		method_abort ( m_MethodContext, 
		"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	}
	// 128 is the value this method writes to TARGET to request out-of-service mode. If ACTUAL
	// already equals 128, nothing is written or sent, and only the acknowledgement in the else
	// branch is shown.
	if ( actualMode  != (byte) 128) 
	{
		// The item stays 242 but the member switches to TARGET. The put below and the send_value
		// after the status message both use these ids.
		itemIds[0] = __ddc__item_id(242);
		memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
		_return_code = put_unsigned_value ( m_MethodContext, itemIds[0], memberIds[0], (uint)128);
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		_return_code = display_message ( m_MethodContext, 
		"Sending OOS mode to device...\r\n        ", promptIds  , promptMemberIds  , 0);
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		// itemIds and memberIds still point at TARGET here, because the display_message call in
		// between only takes the prompt arrays.
		_return_code = send_value ( m_MethodContext, itemIds[0], memberIds[0]);
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		// The loop reads ACTUAL, masks it and calls delayfor with 1. It repeats while the value is
		// not 128 and fewer than 15 reads were made. For example, if ACTUAL becomes 128 on the
		// third read, pollCount ends at 3.
		pollCount = (short) 0;
		do 
		{
			pollCount  =  (short) (pollCount  + (short)1);
				// The member must be set back to ACTUAL on each pass, because the last assignment
				// before the loop set it to TARGET.
				itemIds[0] = __ddc__item_id(242);
			memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
			_return_code = read_value ( m_MethodContext, itemIds[0], memberIds[0]);
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
			_return_code = get_unsigned_value ( m_MethodContext, itemIds[0], memberIds[0], ref polledMode);
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
				// Masking the uint keeps only the low 8 bits, so 0x180 becomes 0x80, which is 128.
				// delayfor runs after every read, including the one that finally returns 128.
				polledMode  = (polledMode  ) & (uint)255; 			_return_code = delayfor ( m_MethodContext, 
			1, 
			"Checking device...\r\n        ", promptIds  , promptMemberIds  , 0);
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
		}
		while((polledMode  != (uint) 128) && (pollCount  < (short) 15));
		// The outcome is chosen from the counter alone. A pollCount of 15 selects the error
		// acknowledgement and sets _ABORT_; any smaller count selects the success acknowledgement.
		if ( pollCount  == (short) 15) 
		{
			_return_code = get_acknowledgement ( m_MethodContext, 
			"Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", promptIds  , promptMemberIds  , 0);
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
			_ABORT_ = (byte) 1;
		}
		else
		{
			_return_code = get_acknowledgement ( m_MethodContext, 
			"Completed:\r\n        Block is set to out of service mode.\r\n        ", promptIds  , promptMemberIds  , 0);
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
		}
	}
	else
	{
		// Reached when the first read already returned 128, so this path performs no write and no
		// send.
		_return_code = get_acknowledgement ( m_MethodContext, 
		 
		"Completed:\r\n        Block was already in out of service mode.\r\n        ", promptIds  , promptMemberIds  , 0);
	}
//@_SOURCE_END
	}
	catch (System.Threading.ThreadAbortException exAbort) {
		// Thread.ResetAbort cancels the pending thread abort. Execution then continues through
		// finally to the explicit throw below, instead of the abort propagating by itself.
		System.Threading.Thread.ResetAbort();
		m_MethodContext.m_Aborting = true;
		// The report combines the method name with the text of the exception.
		me.DeviceInteraction.EmitError("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS:  " + exAbort.Message);
	}
	catch (System.Exception ee) {
		// Any other exception thrown inside the try is reported the same way and also marks the
		// context as aborting.
		m_MethodContext.m_Aborting = true;
		me.DeviceInteraction.EmitError("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS:  " + ee.Message);
	}
	finally
	{	
		// TerminateMethod runs after normal completion and after either catch block, so the
		// context is terminated before control returns or the exception below is thrown.
		m_MethodContext.TerminateMethod();
	}
	// Both catch blocks set m_Aborting, so any caught exception becomes this generic exception for
	// the caller, raised after cleanup. The original message appears only in the EmitError report.
	if (m_MethodContext.m_Aborting) throw new System.Exception("Method Aborted !!!"); 
}
//--- CIL ---- End of  cil_method_definition for method_set_to_oos ---------------


//----------------------------------------------------------------------------------
//--- CIL ---- Start of cil_method_definition for method_set_to_auto ---------------
//----------------------------------------------------------------------------------
internal static void DDMethod_attrIdx_adv_diag_transducer_0_METHOD2_method_set_to_auto_cil_method_definition_attr (DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
{
	// Follows the same sequence as the out-of-service method above, with 8 as the mode value
	// instead of 128. Here the return code of the opening acknowledgement is checked as well.
	DeviceDriver.AttributeComputation.CProducerConsumer thisObj;
	thisObj = (DeviceDriver.AttributeComputation.CProducerConsumer)me;

	CDDMethodContext m_MethodContext = new CDDMethodContext (thisObj, attr, OnOffl, "ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO");
	try
	{
//@_DECLARATIONS_BEGIN
	byte actualMode = (byte)0;
	int _return_code = 0;
	byte _ABORT_ = (byte)0;
	short pollCount = (short)0;
	byte deviceMode = (byte)0;
	uint polledMode = (uint)0;
	
	uint[] promptIds = new uint[ 1 ] ; promptIds[0] = (uint) 0;
	uint[] promptMemberIds = new uint[ 1 ] ; promptMemberIds[0] = (uint) 0;
	uint[] itemIds = new uint[ 1 ] ;
	uint[] memberIds = new uint[ 1 ] ;
	uint _ID_0 = (uint)0;
	uint _ID_1 = (uint)0;
	uint[] _eda_temp_arr_3 = new uint[ 2 ];
	uint[] _eda_temp_arr_4 = new uint[ 2 ];
	uint _eda_temp_var_1 = (uint)0;
	uint _eda_temp_var_2 = (uint)0;
	uint _uic_temp_var_1 = (uint)0;
//@_DECLARATIONS_END
//@_SOURCE_BEGIN
	deviceMode = 0;
	_ABORT_ = 0;
	_return_code = get_acknowledgement ( m_MethodContext, 
	"Press NEXT to set this block to auto mode", promptIds  , promptMemberIds  , 0);
	// A non-zero result from the opening acknowledgement leads to method_abort before the mode is
	// read.
	if ( _return_code != 0) 
	{
		method_abort ( m_MethodContext, 
		"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	}
	_return_code = display_message ( m_MethodContext, 
	 
	"\r\n        Reading actual mode....\r\n        ", promptIds  , promptMemberIds  , 0);
	if ( _return_code != 0) 
	{
		method_abort ( m_MethodContext, 
		"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	}
	itemIds[0] = __ddc__item_id(242);
	memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
	_return_code = read_value ( m_MethodContext, itemIds[0], memberIds[0]);
	if ( _return_code != 0)
	{
		method_abort ( m_MethodContext,
		"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	}
	_return_code = get_unsigned_value ( m_MethodContext, itemIds[0], memberIds[0], ref actualMode);
	if ( _return_code != 0)  
	{
		method_abort ( m_MethodContext, 
		"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	}
		actualMode  = (byte) ((actualMode  ) & (byte)255); 	if ( _return_code != 0) 
	{
		method_abort ( m_MethodContext, 
		"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	}
	// 8 is the value this method writes to TARGET for auto mode. If ACTUAL already reads 8, the
	// write is skipped and the "already in auto mode" acknowledgement is shown.
	if ( actualMode  != (byte) 8) 
	{
		itemIds[0] = __ddc__item_id(242);
		memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
		// The 8 is put to TARGET here and sent by send_value after the status message, using the
		// same ids.
		_return_code = put_unsigned_value ( m_MethodContext, itemIds[0], memberIds[0], (uint)8);
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		_return_code = display_message ( m_MethodContext, 
		"\r\n        Sending auto mode to device...\r\n        ", promptIds  , promptMemberIds  , 0);
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		_return_code = send_value ( m_MethodContext, itemIds[0], memberIds[0]);
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		// Up to 15 polls, each followed by delayfor with 1. The loop stops early on the first read
		// whose low byte equals 8.
		pollCount = (short) 0;
		do 
		{
			pollCount  =  (short) (pollCount  + (short)1);
				itemIds[0] = __ddc__item_id(242);
			memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
			_return_code = read_value ( m_MethodContext, itemIds[0], memberIds[0]);
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
			_return_code = get_unsigned_value ( m_MethodContext, itemIds[0], memberIds[0], ref polledMode);
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
				polledMode  = (polledMode  ) & (uint)255; 			_return_code = delayfor ( m_MethodContext, 
			1, 
			"Checking device...\r\n        ", promptIds  , promptMemberIds  , 0);
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
		}
		while((polledMode  != (uint) 8) && (pollCount  < (short) 15));
		// As in the out-of-service method, a pollCount of exactly 15 selects the error path. Any
		// smaller count selects the success acknowledgement.
		if ( pollCount  == (short) 15) 
		{
			_return_code = get_acknowledgement ( m_MethodContext, 
			"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds  , promptMemberIds  , 0);
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
			_ABORT_ = (byte) 1;
		}
		else
		{
			_return_code = get_acknowledgement ( m_MethodContext, 
			"Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds  , promptMemberIds  , 0);
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
		}
	}
	else
	{
		_return_code = get_acknowledgement ( m_MethodContext, 
		 
		"Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds  , promptMemberIds  , 0);
	}
//@_SOURCE_END
	}
	catch (System.Threading.ThreadAbortException exAbort) {
		// Same exception handling as above: the thread abort is reset, and the context is marked
		// as aborting before the report.
		System.Threading.Thread.ResetAbort();
		m_MethodContext.m_Aborting = true;
		me.DeviceInteraction.EmitError("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO:  " + exAbort.Message);
	}
	catch (System.Exception ee) {
		m_MethodContext.m_Aborting = true;
		me.DeviceInteraction.EmitError("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO:  " + ee.Message);
	}
	finally
	{	
		// The context is terminated on every path that leaves the try before the possible throw
		// below.
		m_MethodContext.TerminateMethod();
	}
	// Turns any caught exception into the generic "Method Aborted" exception once cleanup has run.
	if (m_MethodContext.m_Aborting) throw new System.Exception("Method Aborted !!!"); 
}
//--- CIL ---- End of  cil_method_definition for method_set_to_auto ---------------


//----------------------------------------------------------------------------------
//--- CIL ---- Start of cil_method_definition for method_sensor_drift ---------------
//----------------------------------------------------------------------------------
internal static void DDMethod_attrIdx_adv_diag_transducer_0_METHOD3_method_sensor_drift_cil_method_definition_attr (DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
{
	// The wizard asks whether to enable sensor drift monitoring, then which drift direction to
	// react to, then the limit. After a Yes it writes items 894, 892 and 893 and calls
	// send_all_values. The flags _enable, _confirm and _ABORT_ decide which later stages run.
	DeviceDriver.AttributeComputation.CProducerConsumer thisObj;
	thisObj = (DeviceDriver.AttributeComputation.CProducerConsumer)me;

	CDDMethodContext m_MethodContext = new CDDMethodContext (thisObj, attr, OnOffl, "ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SENSOR_DRIFT");
	try
	{
//@_DECLARATIONS_BEGIN
	byte actualMode = (byte)0;
	int _return_code = 0;
	byte _ABORT_ = (byte)0;
	short pollCount = (short)0;
	byte deviceMode = (byte)0;
	uint polledMode = (uint)0;
	// _enable and _confirm are 0/1 flags. _choice receives each menu selection in turn and is
	// reused later to hold a mode value read from the device.
	sbyte _enable = (sbyte)0;
	sbyte _confirm = (sbyte)0;
	byte _choice = (byte)0;
	// _buffer_choice holds the drift direction written to item 893: 0 for overshooting, 1 for
	// undershooting. It stays 0 when monitoring is disabled.
	byte _buffer_choice = (byte)0;
	// _buffer_limit_value is the limit written to item 894. _temp_limit_value keeps the value read
	// from the device, so each retry of the edit starts from that value.
	float _buffer_limit_value = (float)0;
	float _temp_limit_value = (float)0;
	ushort _____wrk_UNSIGN16 = (ushort)0;
	uint[] promptIds = new uint[ 1 ] ; promptIds[0] = (uint) 0;
	uint[] promptMemberIds = new uint[ 1 ] ; promptMemberIds[0] = (uint) 0;
	uint[] itemIds = new uint[ 1 ] ;
	uint[] memberIds = new uint[ 1 ] ;
	uint _ID_0 = (uint)0;
	uint _ID_1 = (uint)0;
	uint[] _eda_temp_arr_3 = new uint[ 2 ];
	uint[] _eda_temp_arr_4 = new uint[ 2 ];
	uint _eda_temp_var_1 = (uint)0;
	uint _eda_temp_var_2 = (uint)0;
	uint _uic_temp_var_1 = (uint)0;
//@_DECLARATIONS_END
//@_SOURCE_BEGIN
	_enable = 0;
	_confirm = 0;
	_ABORT_ = 0;
	deviceMode = 0;
	_buffer_limit_value = 0.0F;
	_return_code = get_acknowledgement ( m_MethodContext, 
	 
	"Welcome to the configuration wizard for the sensor drift monitoring functionality. This wizard will guide you through the configuration process.\r\n        ", promptIds  , promptMemberIds  , 0);
	if ( _return_code != 0) 
	{
		method_abort ( m_MethodContext, 
		"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	}
	// The switch below treats the result as a 1-based position in the semicolon-separated options:
	// 1 for Enable, 2 for Disable.
	_return_code = select_from_menu ( m_MethodContext, 
	 
	"\r\n        Do you want to enable the sensor drift monitoring function?\r\n        ", itemIds  , memberIds  , 0, "Enable;Disable", ref _choice );
	if ( _return_code != 0) 
	{
		method_abort ( m_MethodContext, 
		"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	}
	// A selection other than 1 or 2 leaves _enable at 0, which then behaves like Disable.
	switch (_choice)
	{
		case (byte)1:
			_enable = (sbyte) 1;
			break;
		case (byte)2:
			_enable = (sbyte) 0;
			break;
	}
	// Choosing Disable skips both the direction menu and the limit entry and goes straight to the
	// download question.
	if ( _ABORT_ == (byte) 0 && _enable == (sbyte) 1) 
	{
		_return_code = select_from_menu ( m_MethodContext, 
		 
		"\r\n        Select if the sensor drift monitoring function has to react to a positive (overshooting) or a negative (undershooting) drift value (sensor 1 - sensor 2).", itemIds  , memberIds  , 0, "Overshooting;Undershooting;Wizard abort", ref _choice );
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		// Option 3 sets _ABORT_. This skips the limit entry and the download question and leads to
		// the discard block at the end.
		switch (_choice)
		{
			case (byte)1:
				_buffer_choice = (byte) 0;
				break;
			case (byte)2:
				_buffer_choice = (byte) 1;
				break;
			case (byte)3:
				_ABORT_ = (byte) 1;
				break;
		}
	}
	if ( _ABORT_ == (byte) 0 && _enable == (sbyte) 1) 
	{
		// Item 894 with member 0 supplies the starting limit through get_float_value. It is used
		// as given, without a read_value call first.
		itemIds[0] = __ddc__item_id(894);
		memberIds[0] = (uint) 0;
		_return_code = get_float_value ( m_MethodContext, itemIds[0], memberIds[0], ref _buffer_limit_value);
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		_temp_limit_value = _buffer_limit_value;
		// Each pass restores the device value before editing, so after a rejected entry the user
		// starts again from the original value and not from the bad input.
		do 
		{
			_buffer_limit_value = _temp_limit_value;
				_return_code = edit_local_value ( m_MethodContext, 
			 
			"\r\n        Enter the value for sensor drift limit (0.1...999).", promptIds  , promptIds  , 0, "sensor_drift_limit", ref _buffer_limit_value);
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
			// The accepted range is 0.1 to 999 inclusive. For example, 0.05 and 1000 each trigger
			// the error acknowledgement and another pass, while 0.1 and 999 end the loop. The
			// lower bound is compared as the float 0.10.
			if ( _buffer_limit_value  < (float) 0.10) 
			{
				_return_code = get_acknowledgement ( m_MethodContext, 
				 
				"\r\n        Error:\r\n        Input out of valid range (Min: 0.100, Max: 999.000). Try again!\r\n        ", promptIds  , promptMemberIds  , 0);
				if ( _return_code != 0) 
				{
					method_abort ( m_MethodContext, 
					"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
			}
			else
			{
				// The upper bound is tested only when the lower one passed, so each bad entry
				// produces exactly one error acknowledgement.
				if ( _buffer_limit_value  > (float) 999) 
				{
					_return_code = get_acknowledgement ( m_MethodContext, 
					 
					"\r\n        Error:\r\n        Input out of valid range (Min: 0.100, Max: 999.000). Try again!\r\n        ", promptIds  , promptMemberIds  , 0);
					if ( _return_code != 0) 
					{
						method_abort ( m_MethodContext, 
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}
			}
		}
		while(((_buffer_limit_value  < (float) 0.10) || (_buffer_limit_value  > (float) 999)));
	}
	// The download question is asked whenever no abort was chosen, including when monitoring is
	// disabled.
	if ( _ABORT_ == (byte) 0) 
	{
		_return_code = select_from_menu ( m_MethodContext, 
		 
		"\r\n        All necessary data is collected. Would you like to download the data to the device?\r\n        ", itemIds  , memberIds  , 0, "Yes;No", ref _choice );
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		// Yes sets _confirm. No sets _ABORT_, so the discard block at the end runs. Any other
		// selection leaves both at 0, so nothing is written but the success acknowledgement below
		// is still shown.
		switch (_choice)
		{
			case (byte)1:
				_confirm = (sbyte) 1;
				break;
			case (byte)2:
				_confirm = (sbyte) 0;
				_ABORT_ = (byte) 1;
				break;
		}
	}
	// Writes happen only after an explicit Yes. If monitoring was disabled, _buffer_limit_value
	// still holds its initial 0.0, and that 0.0 is what is put to item 894.
	if ( _confirm == (sbyte) 1) 
	{
		itemIds[0] = __ddc__item_id(894);
		memberIds[0] = (uint) 0;
		// The limit is put without its own send_value. Items 892 and 893 are each sent right after
		// their put, and send_all_values follows at the end.
		_return_code = put_float_value ( m_MethodContext, itemIds[0], memberIds[0], _buffer_limit_value);
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		itemIds[0] = __ddc__item_id(892);
		memberIds[0] = (uint) 0;
		// _enable is 1 or 0 at this point and is written to item 892 as an unsigned value.
		_return_code = put_unsigned_value ( m_MethodContext, itemIds[0], memberIds[0], (uint) _enable);
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		_return_code = send_value ( m_MethodContext, itemIds[0], memberIds[0]);
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		itemIds[0] = __ddc__item_id(893);
		memberIds[0] = (uint) 0;
		_return_code = put_unsigned_value ( m_MethodContext, itemIds[0], memberIds[0], _buffer_choice);
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		_return_code = send_value ( m_MethodContext, itemIds[0], memberIds[0]);
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		// send_all_values is called last, after the two single sends.
		_return_code = send_all_values ( m_MethodContext);
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
	}
	// Reached after a Yes, or after a selection that was neither Yes nor No. A No has already set
	// _ABORT_ and goes to the block at the end instead.
	if ( _ABORT_ == (byte) 0) 
	{
		// deviceMode is set only to 0 in this routine, so this restore prompt runs only
		// if that changes.
		if ( deviceMode  != (byte) 0) 
		{
			_return_code = select_from_menu ( m_MethodContext, 
			"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", promptIds  , promptMemberIds  , 0, "Yes;No", ref _choice );
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
			switch (_choice)
			{
				case (byte)1:
					_return_code = display_message ( m_MethodContext, 
					 
					"\r\n        Reading actual mode....\r\n        ", promptIds  , promptMemberIds  , 0);
					if ( _return_code != 0) 
					{
						method_abort ( m_MethodContext, 
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					itemIds[0] = __ddc__item_id(242);
					memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
					_return_code = read_value ( m_MethodContext, itemIds[0], memberIds[0]);
					if ( _return_code != 0)
					{
						method_abort ( m_MethodContext,
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					_return_code = get_unsigned_value ( m_MethodContext, itemIds[0], memberIds[0], ref _choice);
					if ( _return_code != 0)  
					{
						method_abort ( m_MethodContext, 
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
						_choice  = (byte) ((_choice  ) & (byte)255); 	if ( _return_code != 0) 
					{
						method_abort ( m_MethodContext, 
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// _choice now holds the masked ACTUAL value of item 242, not a menu selection.
					// A value of 8 means auto mode is already active, so no write is made.
					if ( _choice  != (byte) 8) 
					{
						itemIds[0] = __ddc__item_id(242);
						memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
						_return_code = put_unsigned_value ( m_MethodContext, itemIds[0], memberIds[0], (uint)8);
						if ( _return_code != 0) 
						{
							method_abort ( m_MethodContext, 
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						_return_code = display_message ( m_MethodContext, 
						 
						"\r\n        Sending auto mode to device...\r\n        ", promptIds  , promptMemberIds  , 0);
						if ( _return_code != 0) 
						{
							method_abort ( m_MethodContext, 
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						_return_code = send_value ( m_MethodContext, itemIds[0], memberIds[0]);
						if ( _return_code != 0) 
						{
							method_abort ( m_MethodContext, 
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// Same bounded wait as in the auto method: up to 15 reads of ACTUAL, each
						// followed by delayfor with 1, stopping early when the low byte is 8.
						pollCount = (short) 0;
						do 
						{
							pollCount  =  (short) (pollCount  + (short)1);
								itemIds[0] = __ddc__item_id(242);
							memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							_return_code = read_value ( m_MethodContext, itemIds[0], memberIds[0]);
							if ( _return_code != 0) 
							{
								method_abort ( m_MethodContext, 
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							_return_code = get_unsigned_value ( m_MethodContext, itemIds[0], memberIds[0], ref polledMode);
							if ( _return_code != 0) 
							{
								method_abort ( m_MethodContext, 
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
								polledMode  = (polledMode  ) & (uint)255; 							_return_code = delayfor ( m_MethodContext, 
							1, 
							"Checking device...\r\n        ", promptIds  , promptMemberIds  , 0);
							if ( _return_code != 0) 
							{
								method_abort ( m_MethodContext, 
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						}
						while((polledMode  != (uint) 8) && (pollCount  < (short) 15));
						if ( pollCount  == (short) 15) 
						{
							_return_code = get_acknowledgement ( m_MethodContext, 
							"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds  , promptMemberIds  , 0);
							if ( _return_code != 0) 
							{
								method_abort ( m_MethodContext, 
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							// A timeout sets _ABORT_, and that selects the "completed with errors"
							// acknowledgement below.
							_ABORT_ = (byte) 1;
						}
						else
						{
							_return_code = get_acknowledgement ( m_MethodContext, 
							"Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds  , promptMemberIds  , 0);
							if ( _return_code != 0) 
							{
								method_abort ( m_MethodContext, 
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						}
					}
					else
					{
						_return_code = get_acknowledgement ( m_MethodContext, 
						 
						"Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds  , promptMemberIds  , 0);
					}
					break;
				case (byte)2:
					_ABORT_ = (byte) 1;
					break;
			}
		}
		// _ABORT_ is still 0 here unless the restore above timed out or the user declined it.
		if ( _ABORT_ == (byte) 0) 
		{
			_return_code = get_acknowledgement ( m_MethodContext, 
			 
			"------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", promptIds  , promptMemberIds  , 0);
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
		}
		else
		{
			// Clearing _ABORT_ here stops the discard block below from also running after the
			// "completed with errors" acknowledgement.
			_ABORT_ = (byte) 0;
			_return_code = get_acknowledgement ( m_MethodContext, 
			 
			"------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ", promptIds  , promptMemberIds  , 0);
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
		}
	}
	// At this point _ABORT_ is 1 only when it was set before the download stage: the direction
	// menu's abort option or a No to the download question. The restore paths above clear it
	// before this point.
	if ( _ABORT_ == (byte) 1) 
	{
		// discard_on_exit is called before the abort acknowledgement is shown to the user.
		discard_on_exit ( m_MethodContext);
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		_return_code = get_acknowledgement ( m_MethodContext, 
		 
		"------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", promptIds  , promptMemberIds  , 0);
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		// This is the same optional restore of auto mode as above, offered after an abort. It runs
		// only if deviceMode is non-zero.
		if ( deviceMode  != (byte) 0) 
		{
			_return_code = select_from_menu ( m_MethodContext, 
			"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", promptIds  , promptMemberIds  , 0, "Yes;No", ref _choice );
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
			// The restore menu mirrors the one above: 1 re-reads item 242 and, unless it already
			// reads 8, writes and polls for auto mode; 2 leaves _ABORT_ at 1.
			switch (_choice)
			{
				case (byte)1:
					_return_code = display_message ( m_MethodContext, 
					 
					"\r\n        Reading actual mode....\r\n        ", promptIds  , promptMemberIds  , 0);
					if ( _return_code != 0) 
					{
						method_abort ( m_MethodContext, 
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					itemIds[0] = __ddc__item_id(242);
					memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
					_return_code = read_value ( m_MethodContext, itemIds[0], memberIds[0]);
					if ( _return_code != 0)
					{
						method_abort ( m_MethodContext,
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					_return_code = get_unsigned_value ( m_MethodContext, itemIds[0], memberIds[0], ref _choice);
					if ( _return_code != 0)  
					{
						method_abort ( m_MethodContext, 
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
						_choice  = (byte) ((_choice  ) & (byte)255); 	if ( _return_code != 0) 
					{
						method_abort ( m_MethodContext, 
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					if ( _choice  != (byte) 8) 
					{
						itemIds[0] = __ddc__item_id(242);
						memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
						_return_code = put_unsigned_value ( m_MethodContext, itemIds[0], memberIds[0], (uint)8);
						if ( _return_code != 0) 
						{
							method_abort ( m_MethodContext, 
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						_return_code = display_message ( m_MethodContext, 
						 
						"\r\n        Sending auto mode to device...\r\n        ", promptIds  , promptMemberIds  , 0);
						if ( _return_code != 0) 
						{
							method_abort ( m_MethodContext, 
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						_return_code = send_value ( m_MethodContext, itemIds[0], memberIds[0]);
						if ( _return_code != 0) 
						{
							method_abort ( m_MethodContext, 
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						pollCount = (short) 0;
						do 
						{
							pollCount  =  (short) (pollCount  + (short)1);
								itemIds[0] = __ddc__item_id(242);
							memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							_return_code = read_value ( m_MethodContext, itemIds[0], memberIds[0]);
							if ( _return_code != 0) 
							{
								method_abort ( m_MethodContext, 
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							_return_code = get_unsigned_value ( m_MethodContext, itemIds[0], memberIds[0], ref polledMode);
							if ( _return_code != 0) 
							{
								method_abort ( m_MethodContext, 
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
								polledMode  = (polledMode  ) & (uint)255; 							_return_code = delayfor ( m_MethodContext, 
							1, 
							"Checking device...\r\n        ", promptIds  , promptMemberIds  , 0);
							if ( _return_code != 0) 
							{
								method_abort ( m_MethodContext, 
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						}
						while((polledMode  != (uint) 8) && (pollCount  < (short) 15));
						// As in the other loops, a pollCount of 15 selects the error
						// acknowledgement.
						if ( pollCount  == (short) 15) 
						{
							_return_code = get_acknowledgement ( m_MethodContext, 
							"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds  , promptMemberIds  , 0);
							if ( _return_code != 0) 
							{
								method_abort ( m_MethodContext, 
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							_ABORT_ = (byte) 1;
						}
						else
						{
							_return_code = get_acknowledgement ( m_MethodContext, 
							"Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds  , promptMemberIds  , 0);
							if ( _return_code != 0) 
							{
								method_abort ( m_MethodContext, 
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						}
					}
					else
					{
						_return_code = get_acknowledgement ( m_MethodContext, 
						 
						"Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds  , promptMemberIds  , 0);
					}
					break;
				case (byte)2:
					_ABORT_ = (byte) 1;
					break;
			}
		}
	}
//@_SOURCE_END
	}
	catch (System.Threading.ThreadAbortException exAbort) {
		// Same exception handling as the other methods, with this wizard's name in the report.
		System.Threading.Thread.ResetAbort();
		m_MethodContext.m_Aborting = true;
		me.DeviceInteraction.EmitError("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SENSOR_DRIFT:  " + exAbort.Message);
	}
	catch (System.Exception ee) {
		m_MethodContext.m_Aborting = true;
		me.DeviceInteraction.EmitError("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SENSOR_DRIFT:  " + ee.Message);
	}
	finally
	{	
		// The context is terminated on every path that leaves the try before the possible throw
		// below.
		m_MethodContext.TerminateMethod();
	}
	// Only a caught exception sets m_Aborting here. Leaving the wizard through its own abort or
	// discard path does not set it.
	if (m_MethodContext.m_Aborting) throw new System.Exception("Method Aborted !!!"); 
}
//--- CIL ---- End of  cil_method_definition for method_sensor_drift ---------------


//----------------------------------------------------------------------------------
//--- CIL ---- Start of cil_method_definition for method_set_to_oos ---------------
//----------------------------------------------------------------------------------
internal static void DDMethod_attrIdx___analog_input_block_0_METHOD1_method_set_to_oos_cil_method_definition_attr (DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
{
	// Runs the same out-of-service sequence as the first method, on item 248 instead of 242. As in
	// the first method, the first return code check follows display_message.
	DeviceDriver.AttributeComputation.CProducerConsumer thisObj;
	thisObj = (DeviceDriver.AttributeComputation.CProducerConsumer)me;

	CDDMethodContext m_MethodContext = new CDDMethodContext (thisObj, attr, OnOffl, "__ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_OOS");
	try
	{
//@_DECLARATIONS_BEGIN
	byte actualMode = (byte)0;
	int _return_code = 0;
	byte _ABORT_ = (byte)0;
	short pollCount = (short)0;
	byte deviceMode = (byte)0;
	uint polledMode = (uint)0;
	
	uint[] promptIds = new uint[ 1 ] ; promptIds[0] = (uint) 0;
	uint[] promptMemberIds = new uint[ 1 ] ; promptMemberIds[0] = (uint) 0;
	uint[] itemIds = new uint[ 1 ] ;
	uint[] memberIds = new uint[ 1 ] ;
	uint _ID_0 = (uint)0;
	uint _ID_1 = (uint)0;
	uint[] _eda_temp_arr_3 = new uint[ 2 ];
	uint[] _eda_temp_arr_4 = new uint[ 2 ];
	uint _eda_temp_var_1 = (uint)0;
	uint _eda_temp_var_2 = (uint)0;
	uint _uic_temp_var_1 = (uint)0;
//@_DECLARATIONS_END
//@_SOURCE_BEGIN
	deviceMode = 0;
	_ABORT_ = 0;
	_return_code = get_acknowledgement ( m_MethodContext, 
	"Press NEXT to set this block to out of service (OOS) mode", promptIds  , promptMemberIds  , 0);
	_return_code = display_message ( m_MethodContext, 
	 
	"\r\n        Reading actual mode....\r\n        ", promptIds  , promptMemberIds  , 0);
	if ( _return_code != 0) 
	{
		method_abort ( m_MethodContext, 
		"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	}
	// Item 248 is used for every read, write and send in this method, with members ACTUAL and
	// TARGET as before.
	itemIds[0] = __ddc__item_id(248);
	memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
	_return_code = read_value ( m_MethodContext, itemIds[0], memberIds[0]);
	if ( _return_code != 0)
	{
		method_abort ( m_MethodContext,
		"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	}
	_return_code = get_unsigned_value ( m_MethodContext, itemIds[0], memberIds[0], ref actualMode);
	if ( _return_code != 0)  
	{
		method_abort ( m_MethodContext, 
		"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	}
		actualMode  = (byte) ((actualMode  ) & (byte)255); 	if ( _return_code != 0) 
	{
		method_abort ( m_MethodContext, 
		"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	}
	// 128 again stands for out-of-service. If ACTUAL already reads 128, the method goes directly
	// to the "already" acknowledgement without writing.
	if ( actualMode  != (byte) 128) 
	{
		itemIds[0] = __ddc__item_id(248);
		memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
		_return_code = put_unsigned_value ( m_MethodContext, itemIds[0], memberIds[0], (uint)128);
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		_return_code = display_message ( m_MethodContext, 
		"Sending OOS mode to device...\r\n        ", promptIds  , promptMemberIds  , 0);
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		_return_code = send_value ( m_MethodContext, itemIds[0], memberIds[0]);
		if ( _return_code != 0) 
		{
			method_abort ( m_MethodContext, 
			"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		// Up to 15 reads of item 248 ACTUAL, each followed by delayfor with 1. For example, a
		// block that reports 128 on the fifth read leaves pollCount at 5 and gets the success
		// acknowledgement.
		pollCount = (short) 0;
		do 
		{
			pollCount  =  (short) (pollCount  + (short)1);
				itemIds[0] = __ddc__item_id(248);
			memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
			_return_code = read_value ( m_MethodContext, itemIds[0], memberIds[0]);
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
			_return_code = get_unsigned_value ( m_MethodContext, itemIds[0], memberIds[0], ref polledMode);
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
				polledMode  = (polledMode  ) & (uint)255; 			_return_code = delayfor ( m_MethodContext, 
			1, 
			"Checking device...\r\n        ", promptIds  , promptMemberIds  , 0);
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
		}
		while((polledMode  != (uint) 128) && (pollCount  < (short) 15));
		// A pollCount of exactly 15 selects the error acknowledgement and sets _ABORT_. Any
		// smaller count means the loop left because the low byte read 128.
		if ( pollCount  == (short) 15) 
		{
			_return_code = get_acknowledgement ( m_MethodContext, 
			"Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", promptIds  , promptMemberIds  , 0);
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
			_ABORT_ = (byte) 1;
		}
		else
		{
			_return_code = get_acknowledgement ( m_MethodContext, 
			"Completed:\r\n        Block is set to out of service mode.\r\n        ", promptIds  , promptMemberIds  , 0);
			if ( _return_code != 0) 
			{
				method_abort ( m_MethodContext, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
		}
	}
	else
	{
		_return_code = get_acknowledgement ( m_MethodContext, 
		 
		"Completed:\r\n        Block was already in out of service mode.\r\n        ", promptIds  , promptMemberIds  , 0);
	}
//@_SOURCE_END
	}
	catch (System.Threading.ThreadAbortException exAbort) {
		// Cancels the thread abort so that cleanup and the explicit throw below still run.
		System.Threading.Thread.ResetAbort();
		m_MethodContext.m_Aborting = true;
		me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + exAbort.Message);
	}
	catch (System.Exception ee) {
		m_MethodContext.m_Aborting = true;
		// Other exceptions are reported under this method's own name and mark the context as
		// aborting.
		me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + ee.Message);
	}
	finally
	{	
		// The context is terminated on success and after either catch block.
		m_MethodContext.TerminateMethod();
	}
	// Raised only after TerminateMethod, so the caller receives this generic exception with the
	// context already closed.
	if (m_MethodContext.m_Aborting) throw new System.Exception("Method Aborted !!!"); 
}
//--- CIL ---- End of  cil_method_definition for method_set_to_oos ---------------


}}
