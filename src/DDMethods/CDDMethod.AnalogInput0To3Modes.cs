/*
 * Holds six DD-method bodies, each driving one analog input block's mode to a fixed target. The
 * auto requests use 0x08 and the out-of-service requests use 0x80. The blocks are addressed
 * through item ids 248, 269, 290 and 311. Each body builds a CDDMethodContext from the caller's
 * attribute computation, asks the user to acknowledge, and reads the ACTUAL member. Only if that
 * value differs from the target does it put the target into the TARGET member, send it, and poll
 * ACTUAL up to 15 times with a delay between reads. Exceptions inside the body are reported
 * through DeviceInteraction.EmitError and set m_Aborting; the finally block terminates the
 * context, and a set flag becomes a new System.Exception for the caller.
 */
namespace DeviceDriver.DDMethods
{
    /// <summary>
    /// The class contains implementations of DD-Methods. The DD-Methods are executed within <see href="DeviceDriver.AttributeComputation.CDeviceDriverAttributeComputation"/> class operational context. The methods can use definitions and functions to interact with a device:
    /// * ddc_abort()	
    /// * variable abort	
    /// * variable display	
    /// * variable get_unsigned_value	
    /// * variable get_signed_value	
    /// * variable put_unsigned_value	
    /// * variable put_signed_value	
    /// * variable get_data	
    /// * variable put_data	
    /// * variable get_acknowledgement	
    /// * variable rewrite	
    /// * variable display_message	
    /// * variable display_value	
    /// * variable read_value	
    /// * variable send_value	
    /// * variable get_local_value
    /// * variable put_local_value
    /// * variable get_signal_status
    /// * variable get_item_stddict_string
    /// * variable get_dict_string
    /// * variable put_string	
    /// * variable get_string	
    /// * variable picklist	
    /// * variable manual_response	
    /// * variable request_keypad	
    /// * variable edit	
    /// * variable select_from_menu	
    /// * variable select_from_list	
    /// * variable start_clock	
    /// * variable end_clock	
    /// * variable get_clock	
    /// * variable delayfor	
    /// The standard terms <see langword="int"/> used for operational status of the methods implementations. Keyword <see langword="void"/> denotes function returns without a value.  Call does not return, throw the exception <see cref="System.Exception"/> with abort status information and id of operation on interrupt. The definitions represent the preexisting variables from within a scope of a block and can be used within a method. The user-defined namespace <see cref="DDMethods"/> has to be sinchronized with User Defined DD-Methods defined in DDC by using preprocessor directive # to link proper implementation files. The DDC Technician has to generate CS files of implementations for each DD-Method and to provide those within a project. The keyword extern denotes function declaration with an external linkage whereas the user-defined definition should be delivered with a project.
    /// </summary>
    /// <example> 
    /// /// <code>
    /// 		int method_reset_factory_settings2()
    ///		{
    ///			unsigned char	local_sort;
    ///			int				local_error_code;				
    ///			unsigned long 	methods_acknowledge1[1];
    ///			unsigned long	methods_acknowledge2[1];
    ///			unsigned long	vars[10];
    ///			unsigned int	local_uint;	
    ///			
    ///			
    ///			local_sort = 0;
    ///		
    ///			methods_acknowledge1[0] = 0;
    ///			methods_acknowledge2[0] = 0;
    ///
    ///			local_error_code = get_acknowledgement 	("Press NEXT to start FACTORY RESET.",
    ///										 methods_acknowledge1,
    ///										 methods_acknowledge2,
    ///										 0);
    ///		
    ///			if (local_error_code ) method_abort("BUILTIN ERROR"); 
    ///				vars[0] = MAD_MYDEV_DS__INDEX_132__SIMDEVMOST;
    ///				vars[1] = MEMBERID___SIMDEVMOST__VALUE_8__BUTTON;
    ///				__sdc__write_unsigned_value(0x9421687E, vars[1], 1  );  
    ///		
    ///				local_error_code = send_value(vars[0],vars[1]);
    ///		
    ///			if (local_error_code ) method_abort("BUILTIN ERROR"); }
    /// </code>
    /// </example>
    public partial class CDDMethod
    {
        #region Method Definition with Attribute

		/// <summary>
		/// Auto-mode request for the block reached through item id 248. It returns normally when
		/// the mode already matches, when polling sees the target, and when polling runs out. It
		/// throws "Method Aborted !!!" only after an exception was caught inside the try block.
		/// </summary>
		internal static void DDMethod_attrIdx___analog_input_block_0_METHOD2_method_set_to_auto_cil_method_definition_attr(  DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,  global::Types.eOnOfflineIdx OnOffl )
		{
			// The cast has no type check, so an argument that is not a CProducerConsumer raises
			// InvalidCastException here, outside the try, with no EmitError report. The cast
			// result is also what the catch blocks use to reach DeviceInteraction.
			DeviceDriver.AttributeComputation.CProducerConsumer		attrCompute = (DeviceDriver.AttributeComputation.CProducerConsumer) me;
	
			// Created before the try so that the finally block and the abort check after it can
			// both use it. The method path string is repeated by hand in both EmitError messages
			// below, so a rename must touch all three.
			CDDMethodContext				ctx_m = new CDDMethodContext( attrCompute, attr, OnOffl, "__ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_AUTO" );

			try
			{
				// Filled through ref by the byte overload of get_unsigned_value; as a byte it can
				// only hold 0 to 255.
				byte		local_actualmode = 0;
				int 		local_error_code;
				byte		mode_change_failed;
				// Counts completed poll iterations; it bounds the loop and also picks the final
				// message after the loop.
				int 		poll_count=0;
			
				byte		local_byte;
				uint		local_ulong;
				// Single-element arrays passed to every prompt builtin in this method; both are
				// zeroed just below, before the first prompt uses them.
				uint[] 		methods_acknowledge1 = new uint[1];
				uint[] 		methods_acknowledge2 = new uint[1];
				// One-slot holders for the current item and member ids, reassigned before each
				// read, put and send because the same slot switches between the ACTUAL and TARGET
				// members.
				uint[]		item_ids = new uint[1];
				uint[]		member_ids = new uint[1];
		
				uint		local_uint;
				uint		local_uint1;
				uint[]		v = new uint[2];
				uint[]		v2 = new uint[2];
		
				uint		localactual;
				uint		polled_mode = 0;
				uint		sp_indices;
		
				methods_acknowledge1[0] = 0;
				methods_acknowledge2[0] = 0;
		
				local_byte		= 0;
				mode_change_failed	= 0; 
		
				// The user must confirm before anything is read from or written to the device; a
				// nonzero return aborts at this point, with the block untouched.
				local_error_code = get_acknowledgement 	(ctx_m, "Press NEXT to set this block to auto mode",
															methods_acknowledge1,
															methods_acknowledge2,
															0);
		
				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			
				// Informational message only; like every checked builtin here, a nonzero result
				// goes to method_abort with the same text.
				local_error_code = display_message(ctx_m, "\r\n        Reading actual mode....\r\n        ", 
																methods_acknowledge1,
																methods_acknowledge2,
																0);
		
				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

    
				// The first read uses ACTUAL, so the decision below rests on the device's current
				// mode rather than on the requested one.
				item_ids[0] = __ddc__item_id(248);			// Block Mode 
				member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);	
      
				// read_value and get_unsigned_value are called as a pair here and again in every
				// poll, with each return code checked separately.
				local_error_code = read_value(ctx_m, item_ids[0], member_ids[0]);

				if (local_error_code != 0)
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// The byte overload is used for this first check, while the poll loop reads into a
				// uint.
				local_error_code = get_unsigned_value (ctx_m, item_ids[0],member_ids[0], ref local_actualmode);
			
				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// On a byte, masking with 0xFF keeps every bit, so the comparison below sees the
				// fetched value unchanged.
				local_actualmode &= 0xFF;

				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// Only a mismatch leads to the write and poll. For example, an ACTUAL of 0x80
				// takes this branch and 0x08 is requested, while an ACTUAL of 0x08 goes straight
				// to the already-in-auto acknowledgement.
				if ( local_actualmode != 0x08)
				{
		
					item_ids[0] = __ddc__item_id(248);			// Block Mode 
					// Pointing member_ids at TARGET is what makes the put and send below address
					// the target member instead of the one just read.
					member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);	
		
					// The put stores 0x08 under the TARGET ids, and send_value uses the same ids,
					// so nothing may reassign item_ids or member_ids between the two calls.
					local_error_code = put_unsigned_value(ctx_m, item_ids[0], member_ids[0], 0x08);
			
					if (local_error_code != 0) 
						method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
		
							
					local_error_code = display_message(ctx_m, "\r\n        Sending auto mode to device...\r\n        ", 
																		methods_acknowledge1,
																		methods_acknowledge2,
																		0);

				
					if (local_error_code != 0) 
						method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			
					// Polling starts only after a send that returned zero; a failing send aborts
					// without any poll.
					local_error_code = send_value(ctx_m, item_ids[0], member_ids[0]);
					if (local_error_code != 0) 
						method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					
					// The do-while body runs at least once, and its first read comes right after
					// the send with no delay before it.
					poll_count = 0;
			
					do
					{
            			poll_count++;
			
						item_ids[0] = __ddc__item_id(248);			// Block Mode 
						// The ids were left on TARGET by the write, so they are set back to ACTUAL
						// before each read.
						member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);	
			
						local_error_code = read_value(ctx_m, item_ids[0], member_ids[0]);
			
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

			
						// The uint overload writes into polled_mode, which keeps its previous
						// value on the next iteration until it is overwritten.
						local_error_code = get_unsigned_value(ctx_m, item_ids[0], member_ids[0], ref polled_mode);

   
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// polled_mode is a uint, so the mask has an effect here. For example, a
						// fetched 0x108 becomes 0x08 and ends the loop.
						polled_mode &= 0xFF;
      
						// The delay follows the read, so each iteration waits once, including the
						// one that sees the target; running out costs 15 reads and 15 delays.
						local_error_code = delayfor(ctx_m, 1,
													"Checking device...\r\n        ",
													methods_acknowledge1,
													methods_acknowledge2,
													0);

      
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					} while ( polled_mode != 0x08 && poll_count < 15);
			
					// The loop leaves with polled_mode equal to 0x08 or with poll_count at 15, and
					// this test uses the count to choose the message. For example, a match on the
					// third poll leaves poll_count at 3 and leads to the completion
					// acknowledgement.
					if ( poll_count == 15 )
					{
				
						// Even on this path the user must acknowledge, and a nonzero return from
						// that acknowledgement still aborts.
						local_error_code=get_acknowledgement	( ctx_m, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",
																	methods_acknowledge1,
																	methods_acknowledge2,
																	0);
            
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");			
			
						// mode_change_failed is set, but the routine still ends without calling
						// method_abort.
						mode_change_failed=1; 
					}
					else
					{
						// write text "The procedure is completed"
			
						local_error_code=get_acknowledgement	( ctx_m, "Completed:\r\n        Block is set to auto mode.\r\n        ",
																	methods_acknowledge1,
																	methods_acknowledge2,
																	0);    			
			
						// The success acknowledgement is checked like the others; an error here
						// aborts after the mode has already changed on the device.
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");			
					}
				}
				else
				{
					// write text "Block is already in auto mode"
			
					local_error_code = get_acknowledgement(ctx_m, "Completed:\r\n        Block was already in auto mode.\r\n        ",
															methods_acknowledge1,
															methods_acknowledge2,
															0);    
				}	
			}
			catch( System.Threading.ThreadAbortException exc )
			{
				// ResetAbort cancels the automatic rethrow at the end of this catch, so control
				// reaches finally and the m_Aborting check. This handler sits before the general
				// one because C# rejects a specific catch placed after a catch of
				// System.Exception.
				System.Threading.Thread.ResetAbort(); // required to avoid runtime error 'Cannot serialize Thread'
				// Setting the flag instead of rethrowing lets TerminateMethod run before the
				// method throws.
				ctx_m.m_Aborting = true;
				// The original exception message survives only in this EmitError text; the
				// exception thrown at the end carries a fixed message.
				attrCompute.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + exc.Message );
			}
			catch( System.Exception exc )
			{
				// The class summary describes aborts as throwing System.Exception, so such an
				// abort from the body lands in this handler along with any other exception.
				ctx_m.m_Aborting = true;
				attrCompute.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + exc.Message );
			}

			finally
			{
				// Runs on every exit from the try, including after either catch, so the context is
				// terminated whether or not the method is about to throw.
				ctx_m.TerminateMethod();			
			}

			// The caller gets a new System.Exception with no inner exception. The poll-timeout
			// path sets no flag in this method, so it does not throw by itself.
			if( ctx_m.m_Aborting == true )
				throw new System.Exception( "Method Aborted !!!" );
		}
        #endregion

        #region Method Definition with Attribute

		/// <summary>
		/// Out-of-service request for the block reached through item id 269, with 0x80 as the
		/// target. Its prompts, checks, polling and error handling follow the same pattern as the
		/// auto requests.
		/// </summary>
		internal static void DDMethod_attrIdx___analog_input_block_1_METHOD1_method_set_to_oos_cil_method_definition_attr(  DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,  global::Types.eOnOfflineIdx OnOffl )
		{
			DeviceDriver.AttributeComputation.CProducerConsumer		attrCompute = (DeviceDriver.AttributeComputation.CProducerConsumer) me;
	
			// The context path names block 1 and OOS, and it is repeated by hand in both EmitError
			// calls below.
			CDDMethodContext				ctx_m = new CDDMethodContext( attrCompute, attr, OnOffl, "__ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_OOS" );

			try
			{
				// Receives the byte read of ACTUAL that decides whether 0x80 must be written.
				byte		local_actualmode = 0;
				int 		local_error_code;
				byte		mode_change_failed;
				// Bounds the polling to 15 iterations and selects the final message.
				int 		poll_count=0;
			
				byte		local_byte;
				uint		local_ulong;
				// Both acknowledgement arrays have one element, zeroed below before the prompts
				// use them.
				uint[] 		methods_acknowledge1 = new uint[1];
				uint[] 		methods_acknowledge2 = new uint[1];
				uint[]		item_ids = new uint[1];
				uint[]		member_ids = new uint[1];
		
				uint		local_uint;
				uint		local_uint1;
				uint[]		v = new uint[2];
				uint[]		v2 = new uint[2];
		
				uint		localactual;
				uint		polled_mode = 0;
				uint		sp_indices;
		
				methods_acknowledge1[0] = 0;
				methods_acknowledge2[0] = 0;
		
				local_byte		= 0;
				mode_change_failed	= 0; 
		
				local_error_code = get_acknowledgement 	(ctx_m, "Press NEXT to set this block to out of service (OOS) mode",
															methods_acknowledge1,
															methods_acknowledge2,
															0);
		
				// This display_message result is the first one checked in this method.
				local_error_code = display_message		(ctx_m, "\r\n        Reading actual mode....\r\n        ",
															methods_acknowledge1,
															methods_acknowledge2,
															0);

				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

    
				// Item id 269 is also used by the block-1 auto method, so the two methods act on
				// the same item's ACTUAL and TARGET members.
				item_ids[0] = __ddc__item_id(269);		// Block Mode 
				member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);	

				local_error_code = read_value(ctx_m, item_ids[0], member_ids[0]);

				if (local_error_code != 0)
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// The byte overload fills local_actualmode; a nonzero return aborts before any
				// write.
				local_error_code = get_unsigned_value (ctx_m, item_ids[0], member_ids[0], ref local_actualmode);

				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// The mask leaves a byte unchanged, so the comparison below uses the value exactly
				// as fetched.
				local_actualmode &= 0xFF;

				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// 0x80 is the target here. For example, an ACTUAL of 0x08 enters the write path,
				// while an ACTUAL of 0x80 goes to the already-out-of-service acknowledgement.
				if ( local_actualmode != 0x80)
				{

					item_ids[0] = __ddc__item_id(269);			// Block Mode 
					// The switch to TARGET directs both the put and the send below at the
					// requested-mode member.
					member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);	
		
					// Writes 0x80 under the TARGET ids; send_value then uses those same ids, so
					// they must stay unchanged in between.
					local_error_code = put_unsigned_value(ctx_m, item_ids[0], member_ids[0], 0x80);
			
					if (local_error_code != 0) method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						
					local_error_code = display_message(ctx_m, "Sending OOS mode to device...\r\n        ", 
															methods_acknowledge1,
															methods_acknowledge2,
															0);
				
					if (local_error_code != 0) 
						method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			
					// A failing send aborts here, and in that case no poll is made.
					local_error_code = send_value(ctx_m, item_ids[0], member_ids[0]);
					if (local_error_code != 0) method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				
					// Reset before the do-while, whose first read follows the send without a
					// delay.
					poll_count = 0;
			
					do
					{
            			poll_count++;
			
						item_ids[0] = __ddc__item_id(269);			// Block Mode 
						// The ids still point at TARGET from the write, so they are pointed back
						// at ACTUAL on each pass.
						member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);	
			
						local_error_code = read_value(ctx_m, item_ids[0], member_ids[0]);		
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

			
						// The uint overload is used in the loop, so the mask below can strip
						// higher bits.
						local_error_code = get_unsigned_value(ctx_m, item_ids[0], member_ids[0], ref polled_mode);

   
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// For example, a fetched 0x180 becomes 0x80 after masking and ends the
						// loop.
						polled_mode &= 0xFF;
      
						// One delay per iteration, placed after the read.
						local_error_code = delayfor(ctx_m, 1,
														"Checking device...\r\n        ",
														methods_acknowledge1,
														methods_acknowledge2,
														0);

      
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					} while ( polled_mode != 0x80 && poll_count < 15);
			
					// A match found earlier leaves poll_count below 15 and leads to the completion
					// message. For example, a match on the first poll leaves poll_count at 1.
					if ( poll_count == 15 )
					{
				
						// The user acknowledges the timeout, and the method then leaves the try
						// without an abort.
						local_error_code=get_acknowledgement	( ctx_m, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....",
																	methods_acknowledge1,
																	methods_acknowledge2,
																	0);
            
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			
						mode_change_failed=1; 
					}
					else
					{
						// write text "The procedure is completed"
			
						local_error_code=get_acknowledgement	( ctx_m, "Completed:\r\n        Block is set to out of service mode.\r\n        ",
																	methods_acknowledge1,
																	methods_acknowledge2,
																	0);    
			
						// A failing success acknowledgement aborts even though the device already
						// reported 0x80.
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}
				else
				{
					// write text "Block is already in out of service mode"
			
					local_error_code = get_acknowledgement(ctx_m, "Completed:\r\n        Block was already in out of service mode.\r\n        ",
															methods_acknowledge1,
															methods_acknowledge2,
															0);    
				}	
			}
			catch( System.Threading.ThreadAbortException exc )
			{
				// Stops the thread abort from being rethrown when this catch ends, so finally and
				// the flag check still run.
				System.Threading.Thread.ResetAbort(); // required to avoid runtime error 'Cannot serialize Thread'
				// The flag defers the throw until after TerminateMethod.
				ctx_m.m_Aborting = true;
				// The original message is kept only in this report.
				attrCompute.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_OOS:  " + exc.Message );
			}
			catch( System.Exception exc )
			{
				// Any other exception from the body is reported here and deferred in the same way.
				ctx_m.m_Aborting = true;
				attrCompute.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_OOS:  " + exc.Message );
			}

			finally
			{
				// Terminates the context on every path, before any abort exception is raised.
				ctx_m.TerminateMethod();			
			}

			// The exception thrown here replaces whatever was caught, and the caller sees only the
			// fixed message.
			if( ctx_m.m_Aborting == true )
				throw new System.Exception( "Method Aborted !!!" );
		}
        #endregion

        #region Method Definition with Attribute

		/// <summary>
		/// Auto request for item id 269, the same item the block-1 OOS method writes 0x80 to. Here
		/// it writes 0x08, following the same steps as the block-0 auto method.
		/// </summary>
		internal static void DDMethod_attrIdx___analog_input_block_1_METHOD2_method_set_to_auto_cil_method_definition_attr(  DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,  global::Types.eOnOfflineIdx OnOffl )
		{
			DeviceDriver.AttributeComputation.CProducerConsumer		attrCompute = (DeviceDriver.AttributeComputation.CProducerConsumer) me;
	
			// The context path names block 1 and auto, and it must match the EmitError strings
			// below.
			CDDMethodContext				ctx_m = new CDDMethodContext( attrCompute, attr, OnOffl, "__ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_AUTO" );

			try
			{
				// Byte holder for the first ACTUAL read; its comparison with 0x08 decides whether
				// anything is sent.
				byte		local_actualmode = 0;
				int 		local_error_code;
				byte		mode_change_failed;
				int 		poll_count=0;
			
				byte		local_byte;
				uint		local_ulong;
				// Zeroed below before the first prompt and passed to every prompt call.
				uint[] 		methods_acknowledge1 = new uint[1];
				uint[] 		methods_acknowledge2 = new uint[1];
				uint[]		item_ids = new uint[1];
				uint[]		member_ids = new uint[1];
		
				uint		local_uint;
				uint		local_uint1;
				uint[]		v = new uint[2];
				uint[]		v2 = new uint[2];
		
				uint		localactual;
				uint		polled_mode = 0;
				uint		sp_indices;
		
				methods_acknowledge1[0] = 0;
				methods_acknowledge2[0] = 0;
		
				local_byte		= 0;
				mode_change_failed	= 0; 
		
				// Checked right away, so declining or failing here touches nothing on the device.
				local_error_code = get_acknowledgement 	(ctx_m, "Press NEXT to set this block to auto mode",
															methods_acknowledge1,
															methods_acknowledge2,
															0);
		
				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			
				local_error_code = display_message(ctx_m, "\r\n        Reading actual mode....\r\n        ", 
																methods_acknowledge1,
																methods_acknowledge2,
																0);
		
				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

    
				// The first read goes to ACTUAL of item 269 so the decision reflects the device's
				// current mode.
				item_ids[0] = __ddc__item_id(269);	// Block Mode 
				member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);	
      
				local_error_code = read_value(ctx_m, item_ids[0], member_ids[0]);

				if (local_error_code != 0)
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// A nonzero return from this read aborts before the comparison.
				local_error_code = get_unsigned_value (ctx_m, item_ids[0], member_ids[0], ref local_actualmode);
			
				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// No bits are lost on a byte, so the value stays as fetched.
				local_actualmode &= 0xFF;

				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// For example, an ACTUAL of 0x80 enters the write path and 0x08 is requested; an
				// ACTUAL of 0x08 ends at the already-in-auto message.
				if ( local_actualmode != 0x08)
				{
		
					item_ids[0] = __ddc__item_id(269);	// Block Mode 
					// TARGET must be selected before the put, because the send reuses these same
					// ids.
					member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);	
		
					// Stores 0x08 for sending; the ids must not change before send_value.
					local_error_code = put_unsigned_value(ctx_m, item_ids[0], member_ids[0], 0x08);
			
					if (local_error_code != 0) 
						method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
		
							
					local_error_code = display_message(ctx_m, "\r\n        Sending auto mode to device...\r\n        ", 
																		methods_acknowledge1,
																		methods_acknowledge2,
																		0);
				
					if (local_error_code != 0) 
						method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			
					// A failing send skips polling and aborts.
					local_error_code = send_value(ctx_m, item_ids[0], member_ids[0]);
					if (local_error_code != 0) 
						method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					
					// The loop can run at most 15 times.
					poll_count = 0;
			
					do
					{
            			poll_count++;
			
						item_ids[0] = __ddc__item_id(269);			// Block Mode 
						// ACTUAL is selected again on each pass because the last write left TARGET
						// in the ids.
						member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);	
			
						local_error_code = read_value(ctx_m, item_ids[0], member_ids[0]);
			
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

			
						// The uint overload reads into polled_mode.
						local_error_code = get_unsigned_value(ctx_m, item_ids[0], member_ids[0], ref polled_mode);

   
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// For example, a fetched 0x108 masks to 0x08 and ends the loop.
						polled_mode &= 0xFF;
      
						// The delay follows each read, including the one that sees 0x08.
						local_error_code = delayfor(ctx_m, 1,
													"Checking device...\r\n        ",
													methods_acknowledge1,
													methods_acknowledge2,
													0);

      
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					} while ( polled_mode != 0x08 && poll_count < 15);
			
					// The branch uses poll_count rather than polled_mode. For example, a match on
					// the fifth poll leaves 5 and shows completion.
					if ( poll_count == 15 )
					{
				
						// The user acknowledges the timeout, and the method then returns normally.
						local_error_code=get_acknowledgement	( ctx_m, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",
																	methods_acknowledge1,
																	methods_acknowledge2,
																	0);
            
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");			
			
						mode_change_failed=1; 
					}
					else
					{
						// write text "The procedure is completed"
			
						local_error_code=get_acknowledgement	( ctx_m, "Completed:\r\n        Block is set to auto mode.\r\n        ",
																	methods_acknowledge1,
																	methods_acknowledge2,
																	0);    			
			
						// An error from the success prompt aborts after the mode change has
						// already been confirmed.
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");			
					}
				}
				else
				{
					// write text "Block is already in auto mode"
			
					local_error_code = get_acknowledgement(ctx_m, "Completed:\r\n        Block was already in auto mode.\r\n        ",
															methods_acknowledge1,
															methods_acknowledge2,
															0);    
				}	
			}
			catch( System.Threading.ThreadAbortException exc )
			{
				// Cancels the rethrow so the deferred abort path runs.
				System.Threading.Thread.ResetAbort(); // required to avoid runtime error 'Cannot serialize Thread'
				// The throw is deferred past TerminateMethod.
				ctx_m.m_Aborting = true;
				// Only this report keeps the caught exception's message.
				attrCompute.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_AUTO:  " + exc.Message );
			}
			catch( System.Exception exc )
			{
				// All other exceptions from the body are reported and deferred the same way.
				ctx_m.m_Aborting = true;
				attrCompute.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_AUTO:  " + exc.Message );
			}

			finally
			{
				// Terminates the context on every path out of the try.
				ctx_m.TerminateMethod();			
			}

			// The caller sees a fresh exception carrying only the fixed message.
			if( ctx_m.m_Aborting == true )
				throw new System.Exception( "Method Aborted !!!" );
		}
        #endregion

        #region Method Definition with Attribute

		/// <summary>
		/// Out-of-service request for item id 290 with 0x80 as the target; block 2's auto method
		/// uses the same item id.
		/// </summary>
		internal static void DDMethod_attrIdx___analog_input_block_2_METHOD1_method_set_to_oos_cil_method_definition_attr(  DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,  global::Types.eOnOfflineIdx OnOffl )
		{
			DeviceDriver.AttributeComputation.CProducerConsumer		attrCompute = (DeviceDriver.AttributeComputation.CProducerConsumer) me;
	
			// The context path for block 2 OOS must match both EmitError strings below.
			CDDMethodContext				ctx_m = new CDDMethodContext( attrCompute, attr, OnOffl, "__ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_OOS" );

			try
			{
				// Holds the first ACTUAL read, compared against 0x80.
				byte		local_actualmode = 0;
				int 		local_error_code;
				byte		mode_change_failed;
				int 		poll_count=0;
			
				byte		local_byte;
				uint		local_ulong;
				uint[] 		methods_acknowledge1 = new uint[1];
				uint[] 		methods_acknowledge2 = new uint[1];
				uint[]		item_ids = new uint[1];
				uint[]		member_ids = new uint[1];
		
				uint		local_uint;
				uint		local_uint1;
				uint[]		v = new uint[2];
				uint[]		v2 = new uint[2];
		
				uint		localactual;
				uint		polled_mode = 0;
				uint		sp_indices;
		
				methods_acknowledge1[0] = 0;
				methods_acknowledge2[0] = 0;
		
				local_byte		= 0;
				mode_change_failed	= 0; 
		
				// The prompt waits for the user before any device access.
				local_error_code = get_acknowledgement 	(ctx_m, "Press NEXT to set this block to out of service (OOS) mode",
															methods_acknowledge1,
															methods_acknowledge2,
															0);
		
				local_error_code = display_message		(ctx_m, "\r\n        Reading actual mode....\r\n        ",
															methods_acknowledge1,
															methods_acknowledge2,
															0);

				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

    
				// The first read targets ACTUAL of item 290.
				item_ids[0] = __ddc__item_id(290);		// Block Mode 
				member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);	

				local_error_code = read_value(ctx_m, item_ids[0], member_ids[0]);

				if (local_error_code != 0)
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// The byte overload is used here; any nonzero return aborts before the comparison.
				local_error_code = get_unsigned_value (ctx_m, item_ids[0], member_ids[0], ref local_actualmode);

				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				local_actualmode &= 0xFF;

				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// For example, an ACTUAL of 0x08 leads to the write of 0x80, and an ACTUAL of 0x80
				// goes to the already-out-of-service acknowledgement.
				if ( local_actualmode != 0x80)
				{

					item_ids[0] = __ddc__item_id(290);			// Block Mode 
					// Switches to TARGET so the put and send address the requested-mode member.
					member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);	
		
					// Stores 0x80 under the TARGET ids used by send_value below.
					local_error_code = put_unsigned_value(ctx_m, item_ids[0], member_ids[0], 0x80);
			
					if (local_error_code != 0) method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						
					local_error_code = display_message(ctx_m, "Sending OOS mode to device...\r\n        ", 
															methods_acknowledge1,
															methods_acknowledge2,
															0);
				
					if (local_error_code != 0) 
						method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			
					// A failing send aborts before polling.
					local_error_code = send_value(ctx_m, item_ids[0], member_ids[0]);
					if (local_error_code != 0) method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				
					// Reset for the bounded poll of at most 15 passes.
					poll_count = 0;
			
					do
					{
            			poll_count++;
			
						item_ids[0] = __ddc__item_id(290);			// Block Mode 
						// The ids are restored to ACTUAL because the write left them on TARGET.
						member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);	
			
						local_error_code = read_value(ctx_m, item_ids[0], member_ids[0]);		
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

			
						// Reads into the uint polled_mode.
						local_error_code = get_unsigned_value(ctx_m, item_ids[0], member_ids[0], ref polled_mode);

   
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// For example, 0x180 masks to 0x80 and stops the loop.
						polled_mode &= 0xFF;
      
						// One delay per pass, after the read.
						local_error_code = delayfor(ctx_m, 1,
													"Checking device...\r\n        ",
													methods_acknowledge1,
													methods_acknowledge2,
													0);

      
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					} while ( polled_mode != 0x80 && poll_count < 15);
			
					// The branch follows poll_count. For example, a match on the second poll
					// leaves 2 and shows completion.
					if ( poll_count == 15 )
					{
				
						// The timeout is acknowledged, and the method then returns without
						// throwing.
						local_error_code=get_acknowledgement	( ctx_m, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....",
																	methods_acknowledge1,
																	methods_acknowledge2,
																	0);
            
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			
						mode_change_failed=1; 
					}
					else
					{
						// write text "The procedure is completed"
			
						local_error_code=get_acknowledgement	( ctx_m, "Completed:\r\n        Block is set to out of service mode.\r\n        ",
																	methods_acknowledge1,
																	methods_acknowledge2,
																	0);    
			
						// An error from the success prompt still aborts, even though the mode
						// change was already confirmed.
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}
				else
				{
					// write text "Block is already in out of service mode"
			
					local_error_code = get_acknowledgement(ctx_m, "Completed:\r\n        Block was already in out of service mode.\r\n        ",
															methods_acknowledge1,
															methods_acknowledge2,
															0);    
				}	
			}
			catch( System.Threading.ThreadAbortException exc )
			{
				// Lets execution continue past this catch into finally and the flag check.
				System.Threading.Thread.ResetAbort(); // required to avoid runtime error 'Cannot serialize Thread'
				// Defers the throw until after TerminateMethod.
				ctx_m.m_Aborting = true;
				// The caught message is preserved only in this report.
				attrCompute.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_OOS:  " + exc.Message );
			}
			catch( System.Exception exc )
			{
				// Other exceptions from the body follow the same report-and-defer path.
				ctx_m.m_Aborting = true;
				attrCompute.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_OOS:  " + exc.Message );
			}

			finally
			{
				// The context is terminated before any abort exception is raised.
				ctx_m.TerminateMethod();			
			}

			// Raises the fixed-message exception only when a catch set the flag.
			if( ctx_m.m_Aborting == true )
				throw new System.Exception( "Method Aborted !!!" );
		}
        #endregion

        #region Method Definition with Attribute

		/// <summary>
		/// Auto request for item id 290 with 0x08 as the target, the counterpart of the block-2 OOS
		/// method.
		/// </summary>
		internal static void DDMethod_attrIdx___analog_input_block_2_METHOD2_method_set_to_auto_cil_method_definition_attr(  DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,  global::Types.eOnOfflineIdx OnOffl )
		{
			DeviceDriver.AttributeComputation.CProducerConsumer		attrCompute = (DeviceDriver.AttributeComputation.CProducerConsumer) me;
	
			// The context path for block 2 auto is duplicated in both EmitError calls below.
			CDDMethodContext				ctx_m = new CDDMethodContext( attrCompute, attr, OnOffl, "__ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_AUTO" );

			try
			{
				// Byte holder compared with 0x08 to decide whether to send.
				byte		local_actualmode = 0;
				int 		local_error_code;
				byte		mode_change_failed;
				int 		poll_count=0;
			
				byte		local_byte;
				uint		local_ulong;
				uint[] 		methods_acknowledge1 = new uint[1];
				uint[] 		methods_acknowledge2 = new uint[1];
				uint[]		item_ids = new uint[1];
				uint[]		member_ids = new uint[1];
		
				uint		local_uint;
				uint		local_uint1;
				uint[]		v = new uint[2];
				uint[]		v2 = new uint[2];
		
				uint		localactual;
				uint		polled_mode = 0;
				uint		sp_indices;
		
				methods_acknowledge1[0] = 0;
				methods_acknowledge2[0] = 0;
		
				local_byte		= 0;
				mode_change_failed	= 0; 
		
				// Checked immediately, so a failed prompt aborts before any read.
				local_error_code = get_acknowledgement 	(ctx_m, "Press NEXT to set this block to auto mode",
															methods_acknowledge1,
															methods_acknowledge2,
															0);
		
				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			
				local_error_code = display_message(ctx_m, "\r\n        Reading actual mode....\r\n        ", 
																methods_acknowledge1,
																methods_acknowledge2,
																0);
		
				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

    
				// The first read selects ACTUAL of item 290.
				item_ids[0] = __ddc__item_id(290);	// Block Mode 
				member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);	
      
				local_error_code = read_value(ctx_m, item_ids[0], member_ids[0]);

				if (local_error_code != 0)
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// Fills the byte holder; a nonzero return aborts.
				local_error_code = get_unsigned_value (ctx_m, item_ids[0], member_ids[0], ref local_actualmode);
			
				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				local_actualmode &= 0xFF;

				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// For example, an ACTUAL of 0x80 enters the write path, and an ACTUAL of 0x08 only
				// shows the already-in-auto message.
				if ( local_actualmode != 0x08)
				{
		
					item_ids[0] = __ddc__item_id(290);			// Block Mode 
					member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);	
		
					// Puts 0x08 under TARGET ids that send_value reuses.
					local_error_code = put_unsigned_value(ctx_m, item_ids[0], member_ids[0], 0x08);
			
					if (local_error_code != 0) 
						method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
		
							
					local_error_code = display_message(ctx_m, "\r\n        Sending auto mode to device...\r\n        ", 
																		methods_acknowledge1,
																		methods_acknowledge2,
																		0);
				
					if (local_error_code != 0) 
						method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			
					// Send failure aborts with no poll.
					local_error_code = send_value(ctx_m, item_ids[0], member_ids[0]);
					if (local_error_code != 0) 
						method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					
					poll_count = 0;
			
					do
					{
            			poll_count++;
			
						// Points the ids back at ACTUAL for each poll.
						item_ids[0] = __ddc__item_id(290);			// Block Mode 
						member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);	
			
						local_error_code = read_value(ctx_m, item_ids[0], member_ids[0]);
			
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

			
						local_error_code = get_unsigned_value(ctx_m, item_ids[0], member_ids[0], ref polled_mode);

   
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// For example, 0x108 masks to 0x08 and ends polling.
						polled_mode &= 0xFF;
      
						// The wait follows every read, so a first-pass match still waits once.
						local_error_code = delayfor(ctx_m, 1,
													"Checking device...\r\n        ",
													methods_acknowledge1,
													methods_acknowledge2,
													0);

      
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					} while ( polled_mode != 0x08 && poll_count < 15);
			
					// For example, a match on the fourteenth poll leaves 14 and shows completion.
					if ( poll_count == 15 )
					{
				
						// The timeout is acknowledged, and the method returns normally afterwards.
						local_error_code=get_acknowledgement	( ctx_m, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",
																	methods_acknowledge1,
																	methods_acknowledge2,
																	0);
            
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");			
			
						mode_change_failed=1; 
					}
					else
					{
						// write text "The procedure is completed"
			
						local_error_code=get_acknowledgement	( ctx_m, "Completed:\r\n        Block is set to auto mode.\r\n        ",
																	methods_acknowledge1,
																	methods_acknowledge2,
																	0);    			
			
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");			
					}
				}
				else
				{
					// write text "Block is already in auto mode"
			
					local_error_code = get_acknowledgement(ctx_m, "Completed:\r\n        Block was already in auto mode.\r\n        ",
															methods_acknowledge1,
															methods_acknowledge2,
															0);    
				}	
			}
			catch( System.Threading.ThreadAbortException exc )
			{
				// Cancels the automatic rethrow so the finally block and the flag check both run.
				System.Threading.Thread.ResetAbort(); // required to avoid runtime error 'Cannot serialize Thread'
				ctx_m.m_Aborting = true;
				attrCompute.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_AUTO:  " + exc.Message );
			}
			catch( System.Exception exc )
			{
				// Any other exception from the body is reported and deferred.
				ctx_m.m_Aborting = true;
				attrCompute.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_AUTO:  " + exc.Message );
			}

			finally
			{
				// Terminates the context on every path out of the try.
				ctx_m.TerminateMethod();			
			}

			// Converts a caught failure into the fixed-message exception after cleanup.
			if( ctx_m.m_Aborting == true )
				throw new System.Exception( "Method Aborted !!!" );
		}
        #endregion

        #region Method Definition with Attribute

		/// <summary>
		/// Out-of-service request for item id 311 with 0x80 as the target, following the same
		/// pattern as the block-1 and block-2 OOS methods.
		/// </summary>
		internal static void DDMethod_attrIdx___analog_input_block_3_METHOD1_method_set_to_oos_cil_method_definition_attr(  DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,  global::Types.eOnOfflineIdx OnOffl )
		{
			DeviceDriver.AttributeComputation.CProducerConsumer		attrCompute = (DeviceDriver.AttributeComputation.CProducerConsumer) me;
	
			// The block 3 OOS path given to the context must match the EmitError strings below.
			CDDMethodContext				ctx_m = new CDDMethodContext( attrCompute, attr, OnOffl, "__ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_OOS" );

			try
			{
				byte		local_actualmode = 0;
				int 		local_error_code;
				byte		mode_change_failed;
				int 		poll_count=0;
			
				byte		local_byte;
				uint		local_ulong;
				uint[] 		methods_acknowledge1 = new uint[1];
				uint[] 		methods_acknowledge2 = new uint[1];
				uint[]		item_ids = new uint[1];
				uint[]		member_ids = new uint[1];
		
				uint		local_uint;
				uint		local_uint1;
				uint[]		v = new uint[2];
				uint[]		v2 = new uint[2];
		
				uint		localactual;
				uint		polled_mode = 0;
				uint		sp_indices;
		
				methods_acknowledge1[0] = 0;
				methods_acknowledge2[0] = 0;
		
				local_byte		= 0;
				mode_change_failed	= 0; 
		
				local_error_code = get_acknowledgement 	(ctx_m, "Press NEXT to set this block to out of service (OOS) mode",
															methods_acknowledge1,
															methods_acknowledge2,
															0);
		
				// This display_message result is the first checked in this method.
				local_error_code = display_message		(ctx_m, "\r\n        Reading actual mode....\r\n        ",
															methods_acknowledge1,
															methods_acknowledge2,
															0);

				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

    
				// The first read uses ACTUAL of item 311.
				item_ids[0] = __ddc__item_id(311);		// Block Mode 
				member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);	

				local_error_code = read_value(ctx_m, item_ids[0], member_ids[0]);

				if (local_error_code != 0)
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				local_error_code = get_unsigned_value (ctx_m, item_ids[0], member_ids[0], ref local_actualmode);

				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				local_actualmode &= 0xFF;

				if (local_error_code != 0) 
					method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// For example, an ACTUAL of 0x08 leads to the write of 0x80, and an ACTUAL of 0x80
				// skips to the acknowledgement.
				if ( local_actualmode != 0x80)
				{

					item_ids[0] = __ddc__item_id(311);			// Block Mode 
					member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);	
		
					// Stores 0x80 under the TARGET ids that send_value uses next.
					local_error_code = put_unsigned_value(ctx_m, item_ids[0], member_ids[0], 0x80);
			
					if (local_error_code != 0) method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						
					local_error_code = display_message(ctx_m, "Sending OOS mode to device...\r\n        ", 
															methods_acknowledge1,
															methods_acknowledge2,
															0);
				
					if (local_error_code != 0) 
						method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			
					// A failing send aborts before any poll.
					local_error_code = send_value(ctx_m, item_ids[0], member_ids[0]);
					if (local_error_code != 0) method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				
					poll_count = 0;
			
					do
					{
            			poll_count++;
			
						item_ids[0] = __ddc__item_id(311);			// Block Mode 
						// Restores ACTUAL after the write left TARGET selected.
						member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);	
			
						local_error_code = read_value(ctx_m, item_ids[0], member_ids[0]);		
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

			
						local_error_code = get_unsigned_value(ctx_m, item_ids[0], member_ids[0], ref polled_mode);

   
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// For example, 0x180 masks to 0x80 and ends the loop.
						polled_mode &= 0xFF;
      
						local_error_code = delayfor(ctx_m, 1,
													"Checking device...\r\n        ",
													methods_acknowledge1,
													methods_acknowledge2,
													0);

      
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					} while ( polled_mode != 0x80 && poll_count < 15);
			
					// For example, a match on the sixth poll leaves 6 and shows completion.
					if ( poll_count == 15 )
					{
				
						local_error_code=get_acknowledgement	( ctx_m, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....",
																	methods_acknowledge1,
																	methods_acknowledge2,
																	0);
            
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			
						mode_change_failed=1; 
					}
					else
					{
						// write text "The procedure is completed"
			
						local_error_code=get_acknowledgement	( ctx_m, "Completed:\r\n        Block is set to out of service mode.\r\n        ",
																	methods_acknowledge1,
																	methods_acknowledge2,
																	0);    
			
						if (local_error_code != 0) 
							method_abort(ctx_m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}
				else
				{
					// write text "Block is already in out of service mode"
			
					local_error_code = get_acknowledgement(ctx_m, "Completed:\r\n        Block was already in out of service mode.\r\n        ",
															methods_acknowledge1,
															methods_acknowledge2,
															0);    
				}	
			}
			catch( System.Threading.ThreadAbortException exc )
			{
				// Cancels the rethrow so the deferred abort runs after cleanup.
				System.Threading.Thread.ResetAbort(); // required to avoid runtime error 'Cannot serialize Thread'
				ctx_m.m_Aborting = true;
				attrCompute.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_OOS:  " + exc.Message );
			}
			catch( System.Exception exc )
			{
				ctx_m.m_Aborting = true;
				// Reports any other body exception before the deferred throw.
				attrCompute.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_OOS:  " + exc.Message );
			}

			finally
			{
				// Terminates the context whether or not an exception was caught.
				ctx_m.TerminateMethod();			
			}

			// Throws the fixed-message exception only after a catch has set the flag.
			if( ctx_m.m_Aborting == true )
				throw new System.Exception( "Method Aborted !!!" );
		}
        #endregion
    }
}
