/*
 * Runs an interactive wizard that sets up a transducer block for a Callendar-Van Dusen resistance
 * sensor. The work is done by one static method of the partial CDDMethod class. After building a
 * CDDMethodContext, it prompts in a fixed order: switch the block (item 222) to out-of-service
 * mode and poll until it changes, check or set the sensor type, pick a unit, enter the
 * coefficients directly or as Alpha, Delta and Beta, enter a measurement range, then confirm and
 * write. The abort_wizard flag carries a user cancel or a mode-change timeout forward; each later
 * step checks it, and a final block discards on exit when it is set. is_auto decides whether the
 * user is offered a switch back to auto mode, and exceptions become a "Method Aborted" exception
 * after TerminateMethod has run.
 */
using System;




using System.Threading;



using DeviceDriver;

using DeviceDriver.Types;

namespace DeviceDriver.DDMethods {
  public partial class CDDMethod {
    

internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD6_method_config_cal_van_dusen_cil_method_definition_attr (DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl) {
// The cast sits outside the try block. If me is not a CProducerConsumer, the InvalidCastException
// reaches the caller directly, and neither the EmitError report nor TerminateMethod runs.
DeviceDriver.AttributeComputation.CProducerConsumer me2 = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
CDDMethodContext methodContext;
// The method name given to the context is the same name used in both error messages in the catch
// blocks.
methodContext = new CDDMethodContext(me2, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN");

try
  {
// act_index is reused for two things: the 1-based choice returned by each select_from_menu, and
// the raw mode byte read from item 222. Each use overwrites the last. i counts polling passes.
// is_auto becomes 1 only when the user answers Yes at the out-of-service prompt.
byte act_index =0; int ack = 0; byte abort_wizard = 0; short i = 0; byte is_auto = 0; 
// These are single-element id holders that each step overwrites before use. display_item_ids and display_member_ids stay zero
// and are passed as empty reference lists to the display calls.
uint[] display_item_ids =new uint[1];uint[] display_member_ids =new uint[1];uint[] item_ids =new uint[1]; uint[] member_ids =new uint[1];
uint coeff_edit_index =0; uint actualMode =0;
uint[] use_bc =new uint[2]; uint[] use_bt = new uint[2];
uint flIsType =0; uint flAll =0;
uint item_id =0; uint member_id =0; uint item_id_InternalUnits =0; 
ushort unitCode =0; ushort sensorType = 0;
// is_coeff is set to 3 just below, a value that matches neither coefficient branch. It only
// becomes 1 or 2 through the coefficient-type menu.
float flA =0; float flB =0; float flC =0; float flAlpha =0;float flDelta =0; float flBeta =0;float flR0 =0;float flMeasRangeMin =0; float flMeasRangeMax =0; sbyte is_coeff;
display_item_ids[0] = 0; display_member_ids[0] = 0;abort_wizard = 0; is_auto = 0; flB= 0; flAlpha = 0; is_coeff = 3;
//Methoden Code

ack = get_acknowledgement( methodContext, "Welcome to the setup wizard. This wizard will guide you through the configuration of the required parameters for a measurement that uses the Callendar Van Dusen sensor type.\r\n        ",display_item_ids,display_member_ids,0);if (ack != 0 ) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");   
// The actual mode is taken by calling read_value and then get_unsigned_value into act_index. It is
// compared with 0x80, the same value (128u) this method writes as the target when it asks for out
// of service.
item_ids[0]=__ddc__item_id(222);member_ids[0]=__ddc__member_id(eUsedMemberIds.ACTUAL); ack = read_value(methodContext, item_ids[0], member_ids[0]);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;ack = get_unsigned_value(methodContext, item_ids[0], member_ids[0], ref act_index);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;act_index &= 0xFF;if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

 // When the block already reports 0x80, the menu is skipped, is_auto stays 0 and the wizard goes
 // straight on. Otherwise Yes (1) switches the mode, No (2) sets abort_wizard, and any other
 // return leaves both flags unchanged so the wizard continues.
 if(act_index != 0x80){ack = select_from_menu( methodContext, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ",display_item_ids,display_member_ids,0,"Yes;No",ref act_index );if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        "); switch (act_index) { case 1 :
    

ack = display_message(methodContext, "\r\n        Reading actual mode....\r\n        ", display_item_ids, display_member_ids, 0);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;
// The mode is read again after the message. If the block reached 0x80 since the first read, no
// write is made and only the "already in out of service" acknowledgement is shown.
item_ids[0]=__ddc__item_id(222);member_ids[0]=__ddc__member_id(eUsedMemberIds.ACTUAL); ack = read_value(methodContext, item_ids[0], member_ids[0]);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;ack = get_unsigned_value(methodContext, item_ids[0], member_ids[0], ref act_index);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;act_index &= 0xFF;if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

if(act_index != 0x80){
// Only the TARGET member is changed. item_ids and member_ids are left pointing at it, because
// send_value below sends whatever pair they hold. display_message in between uses the separate
// display arrays, so that pair stays intact.
item_ids[0]=__ddc__item_id(222);member_ids[0]=__ddc__member_id(eUsedMemberIds.TARGET); ack = put_unsigned_value(methodContext, item_ids[0], member_ids[0], 128u);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
     
ack = display_message(methodContext, "Sending OOS mode to device...\r\n        ", display_item_ids, display_member_ids, 0);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;
ack = send_value(methodContext, item_ids[0], member_ids[0]);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

// This polls at most 15 times, reading ACTUAL and then calling delayfor with 1 each pass. If the
// block reports 0x80 on the third read, the loop ends with i = 3 and the success message follows.
// If it never does, i stops at 15.
i = 0;
do {
i++;
item_ids[0]=__ddc__item_id(222);member_ids[0]=__ddc__member_id(eUsedMemberIds.ACTUAL);ack = read_value(methodContext, item_ids[0], member_ids[0]);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;ack = get_unsigned_value(methodContext, item_ids[0], member_ids[0],ref actualMode);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;actualMode &=0xFF;
ack = delayfor(methodContext,1,"Checking device...\r\n        ",display_item_ids,display_member_ids,0);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
 } while (actualMode != 0x80 && i < 15);
// Setting abort_wizard to 1 sends the flow to the discard and abort branch at the end. Throughout this
// method, abort_wizard != 0 means "stop the wizard", not "the block is out of service".
if( i == 15){
ack = get_acknowledgement( methodContext, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....",display_item_ids,display_member_ids,0);if (ack != 0 ) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");    //Block doesn't switch the mode within 15 seconds, process will abort
// This is set after the failure acknowledgement, so the mode-change timeout goes through the same
// discard and abort block as a user cancel.
abort_wizard = 1;
 } else {

// The trailing else pairs with the re-read check above. It shows the "already in out of service"
// acknowledgement when the second read found 0x80.
ack = get_acknowledgement( methodContext, "Completed:\r\n        Block is set to out of service mode.\r\n        ",display_item_ids,display_member_ids,0);if (ack != 0 ) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");}}else

ack = get_acknowledgement( methodContext, "Completed:\r\n        Block was already in out of service mode.\r\n        ",display_item_ids,display_member_ids,0);

// This runs for every Yes answer, whichever inner path was taken, including the timeout path. So
// any later abort or success still offers the return to auto mode.
is_auto = 1; 

break;
case    2 :
// Choosing No stops the wizard before anything is written. is_auto stays 0, so no restore prompt
// follows.
abort_wizard = 1;break; default :
 break;}}

if (abort_wizard == 0){
// The sensor type comes from item 728 with get_unsigned_value alone; no read_value comes before
// it. It is held in a ushort and compared with 65531.
item_ids[0]=__ddc__item_id(728);member_ids[0]=0;ack = get_unsigned_value(methodContext, item_ids[0], member_ids[0], ref sensorType);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

if (sensorType != 65531){ //65531 Cal Ran Dusen
// Yes (1) changes the type and No (2) aborts. Any other return leaves abort_wizard at 0, and the
// wizard goes on with the type it found.
ack = select_from_menu( methodContext, "The selected sensor type is not \"RTD- Callendar-Van Dusen\". Do you want to set the sensor type to \"RTD- Callendar-Van Dusen\".\r\n        Otherwise the wizard will abort.\r\n        ",display_item_ids,display_member_ids,0,"Yes;Abort wizard\r\n        ",ref act_index );if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        "); switch (act_index) { case 1 :
    

sensorType = 65531;
// No send call follows here. The next send in the flow is the send_all_values in the unit step,
// after the unit puts.
item_ids[0]=__ddc__item_id(728);member_ids[0]=0;ack = put_unsigned_value(methodContext, item_ids[0], member_ids[0], sensorType );
break;
case    2 :
abort_wizard = 1;break; default :
 break;}}}

if (abort_wizard == 0){
// The menu order fixes the unit code: 1 gives 1001, 2 gives 1002, 3 gives 1003, 4 gives 1000. Any
// other choice sets abort_wizard.
ack = select_from_menu( methodContext, "Select unit: (primary value unit & sensor value unit) \r\n        ",item_ids,member_ids,0,"Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Abort wizard\r\n        ",ref act_index );if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
// Choice 5 ("Abort wizard") and any other value fall to default, which sets abort_wizard. Example:
// choosing Kelvin returns 4, so unitCode becomes 1000.
switch (act_index) {
case 1 :

unitCode = 1001;
break;
case    2 :

unitCode = 1002;
break;
case    3 :

unitCode = 1003;
break;
case    4 :

unitCode = 1000;
break;
default :

abort_wizard = 1;
break;}
if (abort_wizard == 0){

// The same unitCode goes to two places: the UNITS_INDEX member of item 228 and item 722 member 0.
// This matches the prompt's "primary value unit & sensor value unit".
item_ids[0]=__ddc__item_id(228);member_ids[0]=__ddc__member_id(eUsedMemberIds.UNITS_INDEX);ack = put_unsigned_value(methodContext, item_ids[0], member_ids[0], unitCode);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
item_ids[0]=__ddc__item_id(722);member_ids[0]=0;ack = put_unsigned_value(methodContext, item_ids[0], member_ids[0], unitCode);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

// One send_all_values follows both unit puts. It is also the first send after any sensor-type put.
ack = send_all_values( methodContext);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
}}
if (abort_wizard == 0){

ack = select_from_menu( methodContext, "Select coefficient type:\r\n        ",item_ids,member_ids,0,"R0, A, B, C;R0, Alpha, Delta, Beta;Abort wizard\r\n        ",ref act_index );if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
// Choice 3 sets abort_wizard, which later leads to the "Wizard cancelled by user" message. Any
// other value leaves is_coeff at 3, so neither entry branch runs. The range step then follows with
// R0, A, B and C still at their initial zeros.
switch (act_index) {
case 1 :

is_coeff = 1;
break;
case    2 :

is_coeff = 2;
break;
case    3 :

abort_wizard = 1;
break;
default :

break;}

if(is_coeff == 1){

// The prompt repeats until R0 lies in 40 to 1050 inclusive. For example, 39.9 shows the error and
// asks again, while 40 and 1050 are accepted.
do {
ack = edit_local_value(methodContext, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", display_item_ids, display_item_ids, 0, "cal_van_dusen_R0", ref flR0); if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
if (flR0 < 40 || flR0 > 1050)
{ack = get_acknowledgement(methodContext,"\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", display_item_ids, display_member_ids, 0 ); if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
}
} while(flR0 < 40 || flR0 > 1050);

// A has no range check; any value returned is kept.
ack = edit_local_value(methodContext, "\r\n        Enter Callendar Van Dusen coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", display_item_ids, display_item_ids, 0, "cal_van_dusen_A", ref flA); if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

// B is asked for again until it is nonzero. An entry of exactly 0 shows "Input invalid!" and
// loops.
do {
ack = edit_local_value(methodContext, "\r\n        Enter Callendar Van Dusen coefficient B:\r\n         (do not enter zero):\r\n        ", display_item_ids, display_item_ids, 0, "cal_van_dusen_B", ref flB); if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
if(flB == 0)
{ack = get_acknowledgement(methodContext, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", display_item_ids, display_member_ids, 0 ); if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
}
} while(flB == 0);


// C is accepted as entered, zero included.
ack = edit_local_value(methodContext, "\r\n        Enter Callendar Van Dusen coefficient C:\r\n        ", display_item_ids, display_item_ids, 0, "cal_van_dusen_C", ref flC); if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");


}else if(is_coeff == 2){

// R0 is checked with the same 40 to 1050 inclusive rule as in the direct branch.
do {
ack = edit_local_value(methodContext, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", display_item_ids, display_item_ids, 0, "cal_van_dusen_R0", ref flR0); if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
if (flR0 < 40 || flR0 > 1050)
{ack = get_acknowledgement(methodContext,"\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", display_item_ids, display_member_ids, 0 ); if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
}
} while(flR0 < 40 || flR0 > 1050);

// Alpha and Delta are not checked. Only Beta must be nonzero.
ack = edit_local_value(methodContext, "Enter coefficient Alpha:\r\n        (To enter the coefficients you can use the scientific notation e.g. '3.85E-03'.)\r\n        ", display_item_ids, display_item_ids, 0, "flAlpha", ref flAlpha); if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
ack = edit_local_value(methodContext, "\r\n        Enter coefficient Delta:\r\n        ", display_item_ids, display_item_ids, 0, "flDelta", ref flDelta); if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
do {
ack = edit_local_value(methodContext, "\r\n        Enter coefficient Beta: (do not enter zero)\r\n        ", display_item_ids, display_item_ids, 0, "flBeta", ref flBeta); if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
if(flBeta == 0)
{ack = get_acknowledgement(methodContext, "\r\n        You entered an invalid value (you entered zero)\r\n        ", display_item_ids, display_member_ids, 0 ); if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
}
} while(flBeta == 0 );

// The three lines convert Alpha, Delta and Beta into A, B and C. Each product is divided as
// written, left to right. Example: Alpha = 3.85E-03, Delta = 1.5 and Beta = 0.1 give A = 0.00385 +
// 0.00385 × 1.5 / 100 = 3.90775E-03, B = −0.00385 × 1.5 / 10000 = −5.775E-07, and C = −0.00385 ×
// 0.1 / 1E8 = −3.85E-12.
flA = flAlpha + flAlpha * flDelta/100;
flB = - flAlpha * flDelta/10000;
flC = - flAlpha * flBeta/100000000;

}
if (abort_wizard == 0){

// Minimum and maximum are taken as entered, with no check of either value or of their order.
ack = edit_local_value(methodContext, "\r\n        Enter measurement range minimum value:\r\n        ", display_item_ids, display_item_ids, 0, "meas_range_minimum", ref flMeasRangeMin); if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
ack = edit_local_value(methodContext, "\r\n        Enter measurement range maximum value:\r\n        ", display_item_ids, display_item_ids, 0, "meas_range_maximum", ref flMeasRangeMax); if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

// The summary always lists R0, A, B and C. In the Alpha branch it shows the converted A, B and C
// rather than Alpha, Delta and Beta. The maximum is listed before the minimum. Each float is
// formatted with __ddc__ToString and an empty format string.
ack = select_from_menu( methodContext, "\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(flR0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(flA, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(flB, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(flC, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(flMeasRangeMax, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(flMeasRangeMin, "") + "\r\n        Do you want to write this data to the device?\r\n        ",item_ids,member_ids,0,"Yes;No",ref act_index );if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
switch (act_index) {
 case 1 :
// Each value goes to its own item with member 0: R0 to 751, A to 748, B to 749, C to 750, maximum
// to 752 and minimum to 753. One send_all_values follows all six puts.
item_ids[0]=__ddc__item_id(751);member_ids[0]=0;ack = put_float_value(methodContext, item_ids[0], member_ids[0], flR0 );if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;
item_ids[0]=__ddc__item_id(748);member_ids[0]=0;ack = put_float_value(methodContext, item_ids[0], member_ids[0], flA );if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;
item_ids[0]=__ddc__item_id(749);member_ids[0]=0;ack = put_float_value(methodContext, item_ids[0], member_ids[0], flB );if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;
item_ids[0]=__ddc__item_id(750);member_ids[0]=0;ack = put_float_value(methodContext, item_ids[0], member_ids[0], flC );if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;
item_ids[0]=__ddc__item_id(752);member_ids[0]=0;ack = put_float_value(methodContext, item_ids[0], member_ids[0], flMeasRangeMax );if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;
item_ids[0]=__ddc__item_id(753);member_ids[0]=0;ack = put_float_value(methodContext, item_ids[0], member_ids[0], flMeasRangeMin );if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;
ack = send_all_values( methodContext);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
ack = display_message(methodContext, "All data has been sent to the device.", display_item_ids, display_member_ids, 0);
break;
case    2 :
// No sets abort_wizard. Because this is inside the block that only runs while the flag is zero,
// control then passes through to the final discard and abort block.
abort_wizard = 1;break; default :
break;}

if ( abort_wizard == 0)
{
// The restore prompt appears only if the user agreed to the out-of-service switch earlier.
if( is_auto != 0) //write back to auto mode the device
{ack = select_from_menu( methodContext, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ",display_item_ids,display_member_ids,0,"Yes;No",ref act_index );if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        "); switch (act_index) { case 1 :
    

ack = display_message(methodContext, "\r\n        Reading actual mode....\r\n        ", display_item_ids, display_member_ids, 0);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;
// As with the out-of-service check, the mode is re-read first. If it is already 0x08, the value
// written as the auto target, no write is made.
item_ids[0]=__ddc__item_id(222);member_ids[0]=__ddc__member_id(eUsedMemberIds.ACTUAL); ack = read_value(methodContext, item_ids[0], member_ids[0]);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;ack = get_unsigned_value(methodContext, item_ids[0], member_ids[0], ref act_index);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;act_index &= 0xFF;if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

if(act_index != 0x08){
// TARGET is set to 8u, and item_ids and member_ids stay on that pair for the send_value call that
// follows.
item_ids[0]=__ddc__item_id(222);member_ids[0]=__ddc__member_id(eUsedMemberIds.TARGET); ack = put_unsigned_value(methodContext, item_ids[0], member_ids[0], 8u);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

ack = display_message(methodContext, "\r\n        Sending auto mode to device...\r\n        ", display_item_ids, display_member_ids, 0);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;
ack = send_value(methodContext, item_ids[0], member_ids[0]);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

// This polls like the out-of-service loop: at most 15 reads of ACTUAL, each followed by delayfor
// with 1, stopping early once the mode reads 0x08.
i = 0;
do {
i++;
item_ids[0]=__ddc__item_id(222);member_ids[0]=__ddc__member_id(eUsedMemberIds.ACTUAL);ack = read_value(methodContext, item_ids[0], member_ids[0]);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;ack = get_unsigned_value(methodContext, item_ids[0], member_ids[0],ref actualMode);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;actualMode &=0xFF;
ack = delayfor(methodContext,1,"Checking device...\r\n        ",display_item_ids,display_member_ids,0);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
 } while (actualMode != 0x08 && i < 15);
if( i == 15){
ack = get_acknowledgement( methodContext, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",display_item_ids,display_member_ids,0);if (ack != 0 ) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");    //Block doesn't switch the mode within 15 seconds, process will abort
abort_wizard = 1;
 } else {

ack = get_acknowledgement( methodContext, "Completed:\r\n        Block is set to auto mode.\r\n        ",display_item_ids,display_member_ids,0);if (ack != 0 ) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");}}else

ack = get_acknowledgement( methodContext, "Completed:\r\n        Block was already in auto mode.\r\n        ",display_item_ids,display_member_ids,0);

break;
case    2 :
// Declining clears is_auto. abort_wizard is not touched, so the completion message still follows.
is_auto = 0;break; default :
 break;}}


// This is reached whenever abort_wizard was zero on entry to this block, whether or not the
// restore prompt was shown.
ack = get_acknowledgement( methodContext, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ",display_item_ids,display_member_ids,0);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
}
}
else{
// abort_wizard stays set here, so after an abort from the coefficient step the discard and abort block
// below runs.
abort_wizard = 1;
// This message appears only when the abort came at the coefficient-type step. Earlier aborts skip
// the whole coefficient block and go straight to the final block.
ack = get_acknowledgement( methodContext, "------------------------------------------------------------\r\n         Wizard cancelled by user.\r\n        ------------------------------------------------------------\r\n        ",display_item_ids,display_member_ids,0);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
}
}

// This is the single exit for every path that set abort_wizard. It discards on exit and then offers the
// same auto-mode restore as the success path.
if ( abort_wizard != 0)
{
// discard_on_exit runs before the abort message. The ack tested next still holds the result of the
// previous call.
discard_on_exit(methodContext);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
ack = get_acknowledgement( methodContext, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ",display_item_ids,display_member_ids,0);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
// The restore offer here has the same steps as the success path. The difference is that No sets
// abort_wizard, which is already set at this point, instead of clearing is_auto.
if( is_auto != 0) //write back to auto mode the device
{ack = select_from_menu( methodContext, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ",display_item_ids,display_member_ids,0,"Yes;No",ref act_index );if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        "); switch (act_index) { case 1 :
    

ack = display_message(methodContext, "\r\n        Reading actual mode....\r\n        ", display_item_ids, display_member_ids, 0);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;
item_ids[0]=__ddc__item_id(222);member_ids[0]=__ddc__member_id(eUsedMemberIds.ACTUAL); ack = read_value(methodContext, item_ids[0], member_ids[0]);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;ack = get_unsigned_value(methodContext, item_ids[0], member_ids[0], ref act_index);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;act_index &= 0xFF;if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

if(act_index != 0x08){
item_ids[0]=__ddc__item_id(222);member_ids[0]=__ddc__member_id(eUsedMemberIds.TARGET); ack = put_unsigned_value(methodContext, item_ids[0], member_ids[0], 8u);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

ack = display_message(methodContext, "\r\n        Sending auto mode to device...\r\n        ", display_item_ids, display_member_ids, 0);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;
ack = send_value(methodContext, item_ids[0], member_ids[0]);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

i = 0;
do {
i++;
item_ids[0]=__ddc__item_id(222);member_ids[0]=__ddc__member_id(eUsedMemberIds.ACTUAL);ack = read_value(methodContext, item_ids[0], member_ids[0]);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;ack = get_unsigned_value(methodContext, item_ids[0], member_ids[0],ref actualMode);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");;actualMode &=0xFF;
ack = delayfor(methodContext,1,"Checking device...\r\n        ",display_item_ids,display_member_ids,0);if (ack != 0) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
 } while (actualMode != 0x08 && i < 15);
if( i == 15){
ack = get_acknowledgement( methodContext, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",display_item_ids,display_member_ids,0);if (ack != 0 ) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");    //Block doesn't switch the mode within 15 seconds, process will abort
abort_wizard = 1;
 } else {

ack = get_acknowledgement( methodContext, "Completed:\r\n        Block is set to auto mode.\r\n        ",display_item_ids,display_member_ids,0);if (ack != 0 ) method_abort(methodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");}}else

ack = get_acknowledgement( methodContext, "Completed:\r\n        Block was already in auto mode.\r\n        ",display_item_ids,display_member_ids,0);

break;
case    2 :
abort_wizard = 1;break; default :
 break;}}}



}
catch (ThreadAbortException ex)
{
  // Thread.ResetAbort cancels the pending thread abort, so execution continues into finally and
  // the code after it instead of the abort being re-raised at the end of the catch.
  Thread.ResetAbort ();
  // Setting m_Aborting makes the check after finally throw, so the caller still sees the method as
  // failed.
  methodContext.m_Aborting = true;
  me.DeviceInteraction.EmitError ( "abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN:  " + ex.Message);
} 
catch (Exception ex)
{
// Every other exception is reported the same way, minus the ResetAbort call. The exception message
// is appended to the method name.
methodContext.m_Aborting = true;
  me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN:  " + ex.Message);
} 

finally
{  
// TerminateMethod runs on every path out of the try block, both normal completion and either
// catch.
methodContext.TerminateMethod();
};

// The check comes after finally, so TerminateMethod has already run before "Method Aborted !!!"
// reaches the caller. It fires whenever m_Aborting is set, whether by the catch blocks above or by
// other code holding this context.
if (methodContext.m_Aborting)
throw new Exception ("Method Aborted !!!");
}


    }
}
