/*
 * Rescales stored float values from the unit code held in item 603 to the code requested in item
 * 632, and does so only when the byte read from item 604 is zero. An outer if-chain on the current
 * code and a switch on the target code pick a formula. Each value is read, shifted and/or scaled
 * by 1.8, rounded half away from zero to two or three decimals, and written back to the same item.
 * Converting cases also zero items 906 to 915 and, when item 677 reads 1, rescale item 894. Item
 * 603 then receives the target code, and any exception is reported before the context is
 * terminated and a generic exception is thrown.
 */
using System;
using Types;
using System.Windows.Forms;
using DeviceDriver;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using System.Threading;
namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// Runs the whole conversion in one call. me is cast to CProducerConsumer, while attr and
        /// OnOffl are only handed to the context constructor, so this body never reads them itself.
        /// It returns nothing; apart from the item writes, the only outcome a caller sees is the
        /// exception thrown at the end when the context is marked as aborting. Every get_ and put_
        /// helper receives the same context object, so all reads and writes here belong to the one
        /// context that the finally block terminates.
        /// </summary>
        static internal void DDMethod_attrIdx_sensor_transducer_1_0_METHOD13_method_convert_unit_related_values_offline_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // The cast sits outside the try block. If me is not a CProducerConsumer, the
            // InvalidCastException leaves the method directly: no context has been built, no
            // EmitError message is sent, and TerminateMethod is never called. A caller that passes
            // another CAttributeComputation subtype therefore gets that raw exception rather than
            // the "Method Aborted" one raised at the end.
            var producerConsumer = (CProducerConsumer)me;
            // The context is also built before the try, so an exception from its constructor skips
            // the reporting and termination below as well. Once the context exists, the finally
            // block runs TerminateMethod on every exit from the try. The dotted method name given
            // here is repeated literally in both EmitError messages; if one copy changes and the
            // others do not, the error text no longer matches the context.
            var context = new CDDMethodContext(producerConsumer, attr, OnOffl, @"SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE");
            // Every device access runs inside this try. An exception from any get_ or put_ call,
            // or an OverflowException from a float-to-int cast in a checked build, is caught and
            // reported, and it sets the aborting flag instead of escaping halfway through a
            // conversion. This method does not roll back writes already made: items converted
            // earlier in a case keep their new values when a later call fails.
            try
            {
                {
                    Int32 RESULT_VARIABLE = 0;
                    // VALUE_FLOAT is the single scratch value shared by all items. Each block
                    // loads it with a get, transforms it and hands it to the matching put, and
                    // only then does the next get overwrite it. That strict get, transform, put
                    // order per item keeps one item's number from reaching another. A second get
                    // placed before a put would make that put write the wrong value.
                    float VALUE_FLOAT = 0f;
                    // VALUE_INT holds the value after it has been scaled and rounded, so the int
                    // range limits what can be rounded. At two decimals a magnitude above about
                    // 21,474,836.47 (int.MaxValue / 100) cannot fit, and at three decimals the
                    // limit is about 2,147,483.647. Past that limit an unchecked cast gives an
                    // unspecified int, so the written value then has no relation to the input.
                    Int32 VALUE_INT = 0;
                    // TRANSDUCER_NUMBER is a byte filled from item 677. Its only use is the
                    // equality test with 1, which decides whether item 894 is rescaled in a
                    // converting case; every other value leaves item 894 alone.
                    byte TRANSDUCER_NUMBER = 0;
                    // The codes are UInt32 locals that start at 0, because C# requires a ref
                    // argument to be definitely assigned before the call; new UInt32() is simply
                    // 0. IS_ONLINE below starts at 0 as a byte for the same reason.
                    var TARGET_CODE = new UInt32();
                    var CURRENT_CODE = new UInt32();
                    var IS_ONLINE = new byte();
                    // Item 604 is read first, and its value decides whether anything else happens.
                    // The unsigned getter is called with a byte ref here and with UInt32 refs
                    // further down, so each read lands in a local of the type the later tests
                    // expect.
                    RESULT_VARIABLE = get_unsigned_value(context, __ddc__item_id(604), 0, ref IS_ONLINE);
                    // Only a zero in item 604 leads into the conversion path. For any other byte
                    // the method reads no further items, writes nothing and does not call
                    // save_on_exit. The finally block still calls TerminateMethod, and the method
                    // returns normally if m_Aborting is still false.
                    if (IS_ONLINE == 0)
                    {
                        // All three reads happen before any write. Items 677, 632 and 603 are
                        // fetched up front, so the branches below work on a fixed snapshot of the
                        // codes, even though item 603 is rewritten at the end of this block.
                        RESULT_VARIABLE = get_unsigned_value(context, __ddc__item_id(677), 0, ref TRANSDUCER_NUMBER);
                        // TARGET_CODE is the requested code read from item 632. It can still be
                        // replaced later, since current codes 1281 and 1243 force it to 1001, and
                        // its final value is what gets stored in item 603.
                        RESULT_VARIABLE = get_unsigned_value(context, __ddc__item_id(632), 0, ref TARGET_CODE);
                        // CURRENT_CODE, read from item 603, is the code the stored values are
                        // treated as being in now. It selects the outer branch and is never
                        // modified, so the change of code is recorded only by the final write of
                        // TARGET_CODE to item 603.
                        RESULT_VARIABLE = get_unsigned_value(context, __ddc__item_id(603), 0, ref CURRENT_CODE);
                        // When the two codes are equal, no float value is touched. Execution still
                        // continues to the write of item 603, which stores the same code again,
                        // and to save_on_exit. For example, current 1001 with target 1001 leaves
                        // every float item, including items 906 to 915 and 894, exactly as stored.
                        if (TARGET_CODE != CURRENT_CODE)
                        {
                            // The outer if-chain selects on the current code (CURRENT_CODE) and each
                            // switch selects on the target code (TARGET_CODE). A current code
                            // outside the chain, or a target code with no case, converts nothing
                            // and falls through to the item 603 write. Item 603 can therefore
                            // change without any value being converted.
                            if (CURRENT_CODE == 1000)
                            {
                                // TARGET_CODE is unsigned. In an unchecked context the (int) cast
                                // wraps values above int.MaxValue to negative numbers, which land
                                // in default.
                                switch ((int)TARGET_CODE)
                                {
                                    // 1001 and 1342 are handled as the same scale throughout: they
                                    // share a case here and share the CURRENT_CODE test further down.
                                    case 1001:
                                    // Converting from code 1000 to 1001 or 1342 applies only the
                                    // 273.15 offset to absolute values; no formula in this case
                                    // contains the factor 1.8. Values treated as differences,
                                    // items 644 and 894, therefore pass through unchanged apart
                                    // from rounding.
                                    case 1342:
                                        // Item 633 is converted as an absolute value. A stored
                                        // 300.0 becomes 300.0 - 273.15 = 26.85; the rounding below
                                        // keeps 26.85, and the put writes it back to item 633.
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(633), 0, ref VALUE_FLOAT);
                                        VALUE_FLOAT -= 273.15f;
                                        // The sign test picks the rounding direction. The value is
                                        // multiplied by 100, 0.5 is added or subtracted, and the
                                        // int cast truncates, which rounds half away from zero to
                                        // two decimals. For 26.854: 2685.4, then 2685.9, then
                                        // 2685, so 26.85. For 26.856: 2685.6, then 2686.1, then
                                        // 2686, so 26.86. Zero takes the positive branch and stays
                                        // 0. NaN fails the test, takes the negative branch, and
                                        // its int cast is unspecified.
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 100f;
                                            // The int cast truncates toward zero, which is why 0.5
                                            // is added first. 2685.4 + 0.5 = 2685.9 truncates to
                                            // 2685, and 2685.6 + 0.5 = 2686.1 truncates to 2686.
                                            // Without the added half, the cast would simply drop
                                            // the extra digits and always round down for positive
                                            // values.
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            // Dividing the int by 100f gives a float again. The
                                            // result is the nearest float to the decimal, not the
                                            // decimal itself: 2685 / 100f is the float closest to
                                            // 26.85, not exactly 26.85. A float keeps only about
                                            // seven significant digits, so above roughly 167,772
                                            // (2^24 / 100) not every hundredth can be represented
                                            // at all.
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        else
                                        {
                                            // Negative values need the mirrored step, because
                                            // truncation toward zero would otherwise round them
                                            // the wrong way. For -3.456: -345.6, minus 0.5 is
                                            // -346.1, and the cast gives -346, so -3.46. Adding
                                            // 0.5 instead would give -345.1, truncated to -345, so
                                            // -3.45, which rounds toward zero rather than away
                                            // from it.
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        // The put goes back to the item that was read, so item 633
                                        // is overwritten in place. The next get reuses
                                        // VALUE_FLOAT, so this put has to come before it, or the
                                        // converted value is lost.
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(633), 0, VALUE_FLOAT);
                                        // Item 644 is read but not offset in this case, only
                                        // rounded, so the code treats it as a difference rather
                                        // than an absolute value. In every case it receives at
                                        // most the factor 1.8 or its inverse and never an offset.
                                        // A stored 10.0 stays 10.0 here, and a stored 10.004
                                        // becomes 10.0.
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(644), 0, ref VALUE_FLOAT);
                                        // The self-assignment leaves the value as read. For item
                                        // 644, this case therefore reduces to rounding it to two
                                        // decimals with the same sign-dependent steps.
                                        VALUE_FLOAT = VALUE_FLOAT;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(644), 0, VALUE_FLOAT);
                                        // Item 219 is addressed by member. The second argument
                                        // selects member EU_0 here and EU_100 in the next block,
                                        // while the other items pass 0. Both members get the same
                                        // offset as item 633, so a stored 273.15 becomes 0.0. The
                                        // put must name the same member as the get, or the value
                                        // lands in the other member.
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), ref VALUE_FLOAT);
                                        VALUE_FLOAT -= 273.15f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), VALUE_FLOAT);
                                        // Member EU_100 of item 219 uses the same formula as EU_0,
                                        // so both members move by the same amount: a stored 373.15
                                        // becomes 100.0, and the difference between the two
                                        // members is preserved apart from rounding. Both members
                                        // are rounded to two decimals.
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), ref VALUE_FLOAT);
                                        VALUE_FLOAT -= 273.15f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), VALUE_FLOAT);
                                        // Items 662, 663, 668 and 669 are rounded to three
                                        // decimals instead of two, by scaling with 1000 instead of
                                        // 100. For example, 300.0004 minus 273.15 is about
                                        // 26.8504; times 1000 that is about 26850.4, plus 0.5
                                        // gives 26850.9, the cast gives 26850, and the result is
                                        // 26.85.
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(662), 0, ref VALUE_FLOAT);
                                        VALUE_FLOAT -= 273.15f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            // At three decimals the int range allows magnitudes up
                                            // to about 2,147,483.647 before the cast overflows. A
                                            // float keeps only about seven significant digits, so
                                            // values above roughly 16,777 (2^24 / 1000) cannot
                                            // hold every third decimal exactly in the first place.
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(662), 0, VALUE_FLOAT);
                                        // Item 663 uses the same offset and three-decimal rounding
                                        // as item 662. A stored 250.0 gives 250 - 273.15 = -23.15,
                                        // which takes the negative branch: about -23150 minus 0.5
                                        // is about -23150.5, the cast gives -23150, and the result
                                        // is -23.15.
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(663), 0, ref VALUE_FLOAT);
                                        VALUE_FLOAT -= 273.15f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(663), 0, VALUE_FLOAT);
                                        // Item 668 is handled exactly like item 663. Each block
                                        // reads and writes only its own item, so the order of
                                        // these blocks does not change any result, but every put
                                        // must still come before the next get because VALUE_FLOAT
                                        // is shared. A stored 323.15 becomes 50.0.
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(668), 0, ref VALUE_FLOAT);
                                        VALUE_FLOAT -= 273.15f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(668), 0, VALUE_FLOAT);
                                        // Item 669 is the last of the three-decimal items in this
                                        // case. A stored 273.15 becomes exactly 0.0, since both
                                        // operands are the same float; zero takes the positive
                                        // branch and is written as 0.
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(669), 0, ref VALUE_FLOAT);
                                        VALUE_FLOAT -= 273.15f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(669), 0, VALUE_FLOAT);
                                        // Item 674 is converted as an absolute value like item 633
                                        // and returns to two-decimal rounding. A stored 310.0
                                        // gives 310 - 273.15 = 36.85, which scales to about
                                        // 3685.0, rounds to 3685, and is written as 36.85.
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(674), 0, ref VALUE_FLOAT);
                                        VALUE_FLOAT -= 273.15f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(674), 0, VALUE_FLOAT);
                                        // The ten items 906 through 915 are cleared rather than
                                        // converted. VALUE_FLOAT is set to 0 once, and the same
                                        // zero is written to each of them in ascending order.
                                        // Every case that converts does this; nothing is cleared
                                        // when the codes are equal or when no case matches the
                                        // pair of codes.
                                        VALUE_FLOAT = 0f;
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(906), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(907), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(908), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(909), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(910), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(911), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(912), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(913), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(914), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(915), 0, VALUE_FLOAT);
                                        // Item 894 is touched only when item 677 read exactly 1.
                                        // Any other number, including 0 or 2, leaves item 894 as
                                        // stored, while every other item in the case is still
                                        // converted.
                                        if (TRANSDUCER_NUMBER == 1)
                                        {
                                            // Item 894 is treated as a difference in every case:
                                            // it is never offset, only multiplied by 1.8, divided
                                            // by 1.8 or left as it is. Here it is only rounded, so
                                            // a stored 5.0 stays 5.0 and a stored 5.004 becomes
                                            // 5.0.
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(894), 0, ref VALUE_FLOAT);
                                            VALUE_FLOAT = VALUE_FLOAT;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(894), 0, VALUE_FLOAT);
                                        }
                                        // break ends this case section. C# does not allow a
                                        // non-empty case section to fall through into the next
                                        // label, so each converting case must end with break for
                                        // the code to compile.
                                        break;
                                    // From 1000 to 1002, absolute values are shifted by -273.15,
                                    // multiplied by 1.8 and shifted by +32, in that order.
                                    // Differences, items 644 and 894, get only the factor 1.8,
                                    // because an added constant would wrongly move a span.
                                    case 1002:
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(633), 0, ref VALUE_FLOAT);
                                        // Worked through for 300.0: (300 - 273.15) * 1.8 + 32 =
                                        // 26.85 * 1.8 + 32 = 48.33 + 32 = 80.33, which rounds to
                                        // 80.33. For 233.15: (-40) * 1.8 + 32 = -40, which takes
                                        // the negative branch: -4000 minus 0.5 is -4000.5, the
                                        // cast gives -4000, and the result is -40.
                                        VALUE_FLOAT = (VALUE_FLOAT - 273.15f) * 1.8f + 32f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(633), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(644), 0, ref VALUE_FLOAT);
                                        // Item 644 gets the factor without the 32 offset, so a
                                        // difference of 10.0 becomes 18.0 and a difference of 0.0
                                        // stays 0.0. Adding 32 here would turn a zero span into
                                        // 32.
                                        VALUE_FLOAT *= 1.8f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(644), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), ref VALUE_FLOAT);
                                        // EU_0 uses the full formula: a stored 273.15 becomes 0 *
                                        // 1.8 + 32 = 32.0, and a stored 0.0 becomes -273.15 * 1.8
                                        // + 32 = -459.67, which takes the negative rounding
                                        // branch.
                                        VALUE_FLOAT = (VALUE_FLOAT - 273.15f) * 1.8f + 32f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), VALUE_FLOAT);
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), ref VALUE_FLOAT);
                                        // EU_100 uses the same formula: a stored 373.15 becomes
                                        // 100 * 1.8 + 32 = 212.0. With EU_0 at 32.0, the span
                                        // between the two members grows from 100 to 180, which is
                                        // the factor 1.8 applied to the difference.
                                        VALUE_FLOAT = (VALUE_FLOAT - 273.15f) * 1.8f + 32f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), VALUE_FLOAT);
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(662), 0, ref VALUE_FLOAT);
                                        // Item 662 is rounded to three decimals again. A stored
                                        // 274.15 gives about 1.0 * 1.8 + 32 = 33.8; scaled by 1000
                                        // that is about 33800, the added half and the truncation
                                        // give 33800, and the result is 33.8. Small float noise in
                                        // the subtraction vanishes in the rounding.
                                        VALUE_FLOAT = (VALUE_FLOAT - 273.15f) * 1.8f + 32f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(662), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(663), 0, ref VALUE_FLOAT);
                                        // Item 663: a stored 263.15 gives -10 * 1.8 + 32 = 14.0.
                                        // The stored value lies below the offset, but the result
                                        // is positive and takes the positive branch. In every
                                        // block the sign test looks at the converted value, not at
                                        // the stored one.
                                        VALUE_FLOAT = (VALUE_FLOAT - 273.15f) * 1.8f + 32f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(663), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(668), 0, ref VALUE_FLOAT);
                                        // Item 668: a stored 253.15 gives -20 * 1.8 + 32 = -4.0,
                                        // so this one takes the negative branch. -4000 minus 0.5
                                        // is -4000.5, the cast gives -4000, and -4.0 is written
                                        // back.
                                        VALUE_FLOAT = (VALUE_FLOAT - 273.15f) * 1.8f + 32f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(668), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(669), 0, ref VALUE_FLOAT);
                                        // Item 669: a stored 0.0 gives -273.15 * 1.8 + 32 =
                                        // -491.67 + 32 = -459.67. That is rounded to three
                                        // decimals through the negative branch and written as
                                        // -459.67.
                                        VALUE_FLOAT = (VALUE_FLOAT - 273.15f) * 1.8f + 32f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(669), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(674), 0, ref VALUE_FLOAT);
                                        // Item 674 returns to two decimals: a stored 310.0 gives
                                        // 36.85 * 1.8 + 32 = 66.33 + 32 = 98.33, rounded to 98.33.
                                        VALUE_FLOAT = (VALUE_FLOAT - 273.15f) * 1.8f + 32f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(674), 0, VALUE_FLOAT);
                                        // Items 906 to 915 are cleared here as in the other
                                        // converting cases. The clearing runs after all converted
                                        // puts and before the optional item 894 step, so item 894
                                        // is always the last item written inside a converting
                                        // case.
                                        VALUE_FLOAT = 0f;
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(906), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(907), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(908), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(909), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(910), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(911), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(912), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(913), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(914), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(915), 0, VALUE_FLOAT);
                                        if (TRANSDUCER_NUMBER == 1)
                                        {
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(894), 0, ref VALUE_FLOAT);
                                            // Item 894 is multiplied by 1.8 without an offset,
                                            // like item 644: a stored 5.0 becomes 9.0, and a
                                            // stored -2.0 becomes -3.6 through the negative
                                            // branch.
                                            VALUE_FLOAT *= 1.8f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(894), 0, VALUE_FLOAT);
                                        }
                                        break;
                                    // From 1000 to 1003 no formula uses an offset: absolute values
                                    // and differences alike are multiplied by 1.8. Zero therefore
                                    // maps to zero, and every item in this case gets the same
                                    // operation before rounding.
                                    case 1003:
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(633), 0, ref VALUE_FLOAT);
                                        // Example for item 633: 300.0 times 1.8 is 540.0, and
                                        // 273.15 times 1.8 is 491.67. A stored negative value such
                                        // as -1.0 becomes -1.8 through the negative rounding
                                        // branch.
                                        VALUE_FLOAT *= 1.8f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(633), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(644), 0, ref VALUE_FLOAT);
                                        // Item 644 gets the same factor as the absolute items
                                        // here, because with no offset involved the two kinds of
                                        // formula coincide. A stored 10.0 becomes 18.0.
                                        VALUE_FLOAT *= 1.8f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(644), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), ref VALUE_FLOAT);
                                        // EU_0: a stored 0.0 stays 0.0, and a stored 273.15
                                        // becomes 491.67. Both are rounded to two decimals.
                                        VALUE_FLOAT *= 1.8f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), VALUE_FLOAT);
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), ref VALUE_FLOAT);
                                        // EU_100: a stored 373.15 becomes 373.15 * 1.8 = 671.67.
                                        // The span from EU_0 grows by the same factor 1.8.
                                        VALUE_FLOAT *= 1.8f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), VALUE_FLOAT);
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(662), 0, ref VALUE_FLOAT);
                                        // Item 662 at three decimals: 100.0005 times 1.8 is about
                                        // 180.0009; scaled by 1000 that is about 180000.9, plus
                                        // 0.5 is about 180001.4, and the cast gives 180001, so
                                        // 180.001.
                                        VALUE_FLOAT *= 1.8f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(662), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(663), 0, ref VALUE_FLOAT);
                                        // Item 663: a stored 250.0 becomes 450.0. The
                                        // three-decimal rounding leaves whole results unchanged.
                                        VALUE_FLOAT *= 1.8f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(663), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(668), 0, ref VALUE_FLOAT);
                                        // Item 668: a stored 200.0 becomes 360.0. Rounding to
                                        // three decimals keeps 360.0.
                                        VALUE_FLOAT *= 1.8f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(668), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(669), 0, ref VALUE_FLOAT);
                                        // Item 669: a stored -10.0 becomes -18.0, which takes the
                                        // negative branch: -18000 minus 0.5 is -18000.5, the cast
                                        // gives -18000, and -18.0 is written.
                                        VALUE_FLOAT *= 1.8f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 1000f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 1000f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(669), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(674), 0, ref VALUE_FLOAT);
                                        // Item 674 at two decimals: a stored 310.0 becomes 558.0,
                                        // and a stored 300.0 becomes 540.0.
                                        VALUE_FLOAT *= 1.8f;
                                        if (VALUE_FLOAT >= 0f)
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        else
                                        {
                                            VALUE_FLOAT *= 100f;
                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                            VALUE_FLOAT = VALUE_INT / 100f;
                                        }
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(674), 0, VALUE_FLOAT);
                                        // Items 906 to 915 are cleared again after the
                                        // conversions. The zeros are written whether or not item
                                        // 894 is converted afterwards.
                                        VALUE_FLOAT = 0f;
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(906), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(907), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(908), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(909), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(910), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(911), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(912), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(913), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(914), 0, VALUE_FLOAT);
                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(915), 0, VALUE_FLOAT);
                                        if (TRANSDUCER_NUMBER == 1)
                                        {
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(894), 0, ref VALUE_FLOAT);
                                            // Item 894 is scaled like item 644: a stored -2.5
                                            // becomes -4.5 through the negative branch (-450,
                                            // minus 0.5, truncated to -450).
                                            VALUE_FLOAT *= 1.8f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(894), 0, VALUE_FLOAT);
                                        }
                                        break;
                                    // Besides converting nothing, this path also leaves items 906
                                    // to 915 and item 894 as they are, because all of their writes
                                    // live inside the converting cases.
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                // Codes 1001 and 1342 share this branch, so converting out of
                                // either one uses identical formulas. Within this method, which of
                                // the two is current matters only for which code the test matches,
                                // not for any value. The else-chain tests in order 1000, then
                                // 1001/1342, 1002, 1003, 1281 and 1243, and stops at the first
                                // match.
                                if (CURRENT_CODE == 1001 || CURRENT_CODE == 1342)
                                {
                                    // This switch has no label for 1001 or 1342. A change between
                                    // those two codes therefore converts nothing, yet the new code
                                    // is still stored in item 603.
                                    switch ((int)TARGET_CODE)
                                    {
                                        // From 1001/1342 to 1000 the first case is run backwards:
                                        // 273.15 is added to absolute values, and differences are
                                        // left as they are apart from rounding.
                                        case 1000:
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(633), 0, ref VALUE_FLOAT);
                                            // Example: a stored 25.0 becomes 298.15, and -40.0
                                            // becomes 233.15. Both results are positive, so they
                                            // take the positive rounding branch. Values below
                                            // -273.15 are the only ones that come out negative
                                            // here.
                                            VALUE_FLOAT += 273.15f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(633), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(644), 0, ref VALUE_FLOAT);
                                            // Item 644 passes through unchanged and is only
                                            // rounded, just as in the reverse conversion from 1000
                                            // to 1001/1342.
                                            VALUE_FLOAT = VALUE_FLOAT;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(644), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), ref VALUE_FLOAT);
                                            // EU_0: a stored 0.0 becomes 273.15, rounded to two
                                            // decimals.
                                            VALUE_FLOAT += 273.15f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), ref VALUE_FLOAT);
                                            // EU_100: a stored 100.0 becomes 373.15, so the span
                                            // between the two members stays 100.
                                            VALUE_FLOAT += 273.15f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(662), 0, ref VALUE_FLOAT);
                                            // Item 662 at three decimals: a stored 20.0 becomes
                                            // 293.15. Near 293 the float spacing is about 0.00003,
                                            // so the third decimal still survives the scaling.
                                            VALUE_FLOAT += 273.15f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(662), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(663), 0, ref VALUE_FLOAT);
                                            // Item 663: a stored -273.15 becomes exactly 0.0,
                                            // because the same float constant is added back. It is
                                            // written as 0.
                                            VALUE_FLOAT += 273.15f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(663), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(668), 0, ref VALUE_FLOAT);
                                            // Item 668: a stored -50.0 becomes 223.15.
                                            VALUE_FLOAT += 273.15f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(668), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(669), 0, ref VALUE_FLOAT);
                                            // Item 669: a stored 100.0 becomes 373.15, rounded to
                                            // three decimals.
                                            VALUE_FLOAT += 273.15f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(669), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(674), 0, ref VALUE_FLOAT);
                                            // Item 674: a stored 36.85 becomes 310.0, rounded to
                                            // two decimals.
                                            VALUE_FLOAT += 273.15f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(674), 0, VALUE_FLOAT);
                                            // Items 906 to 915 are cleared after the absolute
                                            // items are converted, with one shared zero written
                                            // ten times in ascending order.
                                            VALUE_FLOAT = 0f;
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(906), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(907), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(908), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(909), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(910), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(911), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(912), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(913), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(914), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(915), 0, VALUE_FLOAT);
                                            if (TRANSDUCER_NUMBER == 1)
                                            {
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(894), 0, ref VALUE_FLOAT);
                                                // Item 894 is only rounded here, because this pair
                                                // of codes uses no factor.
                                                VALUE_FLOAT = VALUE_FLOAT;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(894), 0, VALUE_FLOAT);
                                            }
                                            break;
                                        // From 1001/1342 to 1002 the formula is the factor 1.8
                                        // followed by the offset 32, with no 273.15 step, since
                                        // these source values need no shift before scaling.
                                        case 1002:
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(633), 0, ref VALUE_FLOAT);
                                            // Example: a stored 25.0 becomes 25 * 1.8 + 32 = 77.0.
                                            // A stored -40.0 becomes -40.0 and takes the negative
                                            // branch: -4000 minus 0.5 is -4000.5, truncated to
                                            // -4000.
                                            VALUE_FLOAT = VALUE_FLOAT * 1.8f + 32f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(633), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(644), 0, ref VALUE_FLOAT);
                                            // Item 644: a stored 10.0 becomes 18.0. The 32 offset
                                            // is left out, because it would shift a span that
                                            // should only scale.
                                            VALUE_FLOAT *= 1.8f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(644), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), ref VALUE_FLOAT);
                                            // EU_0: a stored 0.0 becomes 32.0, and a stored -17.78
                                            // becomes about 0.0 after rounding.
                                            VALUE_FLOAT = VALUE_FLOAT * 1.8f + 32f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), ref VALUE_FLOAT);
                                            // EU_100: a stored 100.0 becomes 212.0. The span from
                                            // EU_0 grows from 100 to 180.
                                            VALUE_FLOAT = VALUE_FLOAT * 1.8f + 32f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(662), 0, ref VALUE_FLOAT);
                                            // Item 662 at three decimals: a stored 37.0 becomes 37
                                            // * 1.8 + 32 = 98.6, written as the nearest float to
                                            // 98.6.
                                            VALUE_FLOAT = VALUE_FLOAT * 1.8f + 32f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(662), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(663), 0, ref VALUE_FLOAT);
                                            // Item 663: a stored -17.5 gives -31.5 + 32 = 0.5.
                                            // This shows that a negative stored value can land on
                                            // the positive rounding branch.
                                            VALUE_FLOAT = VALUE_FLOAT * 1.8f + 32f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(663), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(668), 0, ref VALUE_FLOAT);
                                            // Item 668: a stored -50.0 becomes -90 + 32 = -58.0
                                            // and takes the negative branch, ending as -58.0.
                                            VALUE_FLOAT = VALUE_FLOAT * 1.8f + 32f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(668), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(669), 0, ref VALUE_FLOAT);
                                            // Item 669: a stored 100.0 becomes 212.0.
                                            VALUE_FLOAT = VALUE_FLOAT * 1.8f + 32f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(669), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(674), 0, ref VALUE_FLOAT);
                                            // Item 674: a stored 36.85 becomes 36.85 * 1.8 + 32 =
                                            // 98.33, rounded to two decimals.
                                            VALUE_FLOAT = VALUE_FLOAT * 1.8f + 32f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(674), 0, VALUE_FLOAT);
                                            // Items 906 to 915 are cleared after all absolute
                                            // items, as in every converting case.
                                            VALUE_FLOAT = 0f;
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(906), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(907), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(908), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(909), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(910), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(911), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(912), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(913), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(914), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(915), 0, VALUE_FLOAT);
                                            if (TRANSDUCER_NUMBER == 1)
                                            {
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(894), 0, ref VALUE_FLOAT);
                                                // Item 894: a stored 5.0 becomes 9.0, with no 32
                                                // offset.
                                                VALUE_FLOAT *= 1.8f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(894), 0, VALUE_FLOAT);
                                            }
                                            break;
                                        // From 1001/1342 to 1003 the code shifts by 273.15 first
                                        // and then multiplies by 1.8. The order matters: scaling
                                        // first would give 25 * 1.8 + 273.15 = 318.15 instead of
                                        // 298.15 * 1.8 = 536.67.
                                        case 1003:
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(633), 0, ref VALUE_FLOAT);
                                            // Example: a stored 25.0 gives 298.15 * 1.8 = 536.67,
                                            // and a stored -273.15 gives 0.0.
                                            VALUE_FLOAT = (VALUE_FLOAT + 273.15f) * 1.8f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(633), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(644), 0, ref VALUE_FLOAT);
                                            // Item 644 is only multiplied by 1.8: a stored 10.0
                                            // becomes 18.0.
                                            VALUE_FLOAT *= 1.8f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(644), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), ref VALUE_FLOAT);
                                            // EU_0: a stored 0.0 becomes 273.15 * 1.8 = 491.67.
                                            VALUE_FLOAT = (VALUE_FLOAT + 273.15f) * 1.8f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), ref VALUE_FLOAT);
                                            // EU_100: a stored 100.0 becomes 373.15 * 1.8 =
                                            // 671.67.
                                            VALUE_FLOAT = (VALUE_FLOAT + 273.15f) * 1.8f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(662), 0, ref VALUE_FLOAT);
                                            // Item 662 at three decimals: a stored 20.0 becomes
                                            // 293.15 * 1.8 = 527.67.
                                            VALUE_FLOAT = (VALUE_FLOAT + 273.15f) * 1.8f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(662), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(663), 0, ref VALUE_FLOAT);
                                            // Item 663: a stored 0.0 becomes 491.67.
                                            VALUE_FLOAT = (VALUE_FLOAT + 273.15f) * 1.8f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(663), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(668), 0, ref VALUE_FLOAT);
                                            // Item 668: a stored 100.0 becomes 671.67.
                                            VALUE_FLOAT = (VALUE_FLOAT + 273.15f) * 1.8f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(668), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(669), 0, ref VALUE_FLOAT);
                                            // Item 669: a stored -40.0 becomes 233.15 * 1.8 =
                                            // 419.67.
                                            VALUE_FLOAT = (VALUE_FLOAT + 273.15f) * 1.8f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 1000f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 1000f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(669), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = get_float_value(context, __ddc__item_id(674), 0, ref VALUE_FLOAT);
                                            // Item 674: a stored 36.85 becomes 310.0 * 1.8 =
                                            // 558.0.
                                            VALUE_FLOAT = (VALUE_FLOAT + 273.15f) * 1.8f;
                                            if (VALUE_FLOAT >= 0f)
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            else
                                            {
                                                VALUE_FLOAT *= 100f;
                                                VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                VALUE_FLOAT = VALUE_INT / 100f;
                                            }
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(674), 0, VALUE_FLOAT);
                                            VALUE_FLOAT = 0f;
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(906), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(907), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(908), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(909), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(910), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(911), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(912), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(913), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(914), 0, VALUE_FLOAT);
                                            RESULT_VARIABLE = put_float_value(context, __ddc__item_id(915), 0, VALUE_FLOAT);
                                            if (TRANSDUCER_NUMBER == 1)
                                            {
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(894), 0, ref VALUE_FLOAT);
                                                // Item 894: a stored -2.5 becomes -4.5 through the
                                                // negative branch.
                                                VALUE_FLOAT *= 1.8f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(894), 0, VALUE_FLOAT);
                                            }
                                            break;
                                        // An unlisted target converts nothing in this branch as
                                        // well, and items 906 to 915 and item 894 stay untouched.
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // Current code 1002: each formula in this branch runs one of
                                    // the earlier conversions into 1002 backwards, using
                                    // subtraction of 32 and division by 1.8 where those were added
                                    // and multiplied.
                                    if (CURRENT_CODE == 1002)
                                    {
                                        switch ((int)TARGET_CODE)
                                        {
                                            // From 1002 to 1000 the steps are: subtract 32, divide
                                            // by 1.8, add 273.15, in that order. This is the
                                            // reverse of the conversion from 1000 to 1002.
                                            case 1000:
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(633), 0, ref VALUE_FLOAT);
                                                // Example: a stored 77.0 gives 45 / 1.8 = 25, plus
                                                // 273.15 = 298.15. 1.8f is not exactly 1.8 in
                                                // binary, so the division lands a few millionths off
                                                // 25; the two-decimal rounding removes that noise
                                                // before the put.
                                                VALUE_FLOAT = (VALUE_FLOAT - 32f) / 1.8f + 273.15f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(633), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(644), 0, ref VALUE_FLOAT);
                                                // Item 644 is divided by 1.8 only: a stored 18.0
                                                // becomes 10.0.
                                                VALUE_FLOAT /= 1.8f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(644), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), ref VALUE_FLOAT);
                                                // EU_0: a stored 32.0 becomes 273.15.
                                                VALUE_FLOAT = (VALUE_FLOAT - 32f) / 1.8f + 273.15f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), ref VALUE_FLOAT);
                                                // EU_100: a stored 212.0 becomes 373.15, so the span
                                                // of 180 shrinks back to 100.
                                                VALUE_FLOAT = (VALUE_FLOAT - 32f) / 1.8f + 273.15f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(662), 0, ref VALUE_FLOAT);
                                                // Item 662 at three decimals: a stored 98.6 becomes
                                                // 37 + 273.15 = 310.15.
                                                VALUE_FLOAT = (VALUE_FLOAT - 32f) / 1.8f + 273.15f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(662), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(663), 0, ref VALUE_FLOAT);
                                                // Item 663: a stored 32.0 becomes 273.15.
                                                VALUE_FLOAT = (VALUE_FLOAT - 32f) / 1.8f + 273.15f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(663), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(668), 0, ref VALUE_FLOAT);
                                                // Item 668: a stored -459.67 gives -491.67 / 1.8 =
                                                // -273.15, plus 273.15 is about 0. If float noise
                                                // leaves a tiny negative remainder, the negative
                                                // branch scales it to about -0.01, subtracts 0.5,
                                                // and truncates -0.51 to 0, so 0 is written.
                                                VALUE_FLOAT = (VALUE_FLOAT - 32f) / 1.8f + 273.15f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(668), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(669), 0, ref VALUE_FLOAT);
                                                // Item 669: a stored 212.0 becomes 373.15.
                                                VALUE_FLOAT = (VALUE_FLOAT - 32f) / 1.8f + 273.15f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(669), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(674), 0, ref VALUE_FLOAT);
                                                // Item 674: a stored 98.33 gives 66.33 / 1.8 =
                                                // 36.85, plus 273.15 = 310.0, rounded to two
                                                // decimals.
                                                VALUE_FLOAT = (VALUE_FLOAT - 32f) / 1.8f + 273.15f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(674), 0, VALUE_FLOAT);
                                                // Items 906 to 915 are cleared after the
                                                // conversions.
                                                VALUE_FLOAT = 0f;
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(906), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(907), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(908), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(909), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(910), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(911), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(912), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(913), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(914), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(915), 0, VALUE_FLOAT);
                                                if (TRANSDUCER_NUMBER == 1)
                                                {
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(894), 0, ref VALUE_FLOAT);
                                                    // Item 894 is divided by 1.8: a stored 9.0 becomes
                                                    // 5.0.
                                                    VALUE_FLOAT /= 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(894), 0, VALUE_FLOAT);
                                                }
                                                break;
                                            // From 1002 to 1001/1342: subtract 32 and divide by
                                            // 1.8, with no 273.15 step.
                                            case 1001:
                                            case 1342:
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(633), 0, ref VALUE_FLOAT);
                                                // Example: a stored 212.0 becomes 100.0, 32.0
                                                // becomes 0.0, and 14.0 becomes -10.0 through the
                                                // negative branch (-1000, minus 0.5, truncated to
                                                // -1000).
                                                VALUE_FLOAT = (VALUE_FLOAT - 32f) / 1.8f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(633), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(644), 0, ref VALUE_FLOAT);
                                                // Item 644: a stored 18.0 becomes 10.0.
                                                VALUE_FLOAT /= 1.8f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(644), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), ref VALUE_FLOAT);
                                                // EU_0: a stored 32.0 becomes 0.0.
                                                VALUE_FLOAT = (VALUE_FLOAT - 32f) / 1.8f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), ref VALUE_FLOAT);
                                                // EU_100: a stored 212.0 becomes 100.0.
                                                VALUE_FLOAT = (VALUE_FLOAT - 32f) / 1.8f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(662), 0, ref VALUE_FLOAT);
                                                // Item 662 at three decimals: a stored 98.6 becomes
                                                // 37.0.
                                                VALUE_FLOAT = (VALUE_FLOAT - 32f) / 1.8f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(662), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(663), 0, ref VALUE_FLOAT);
                                                // Item 663: a stored 32.0 becomes 0.0.
                                                VALUE_FLOAT = (VALUE_FLOAT - 32f) / 1.8f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(663), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(668), 0, ref VALUE_FLOAT);
                                                // Item 668: a stored -58.0 becomes -90 / 1.8 =
                                                // -50.0, rounded through the negative branch.
                                                VALUE_FLOAT = (VALUE_FLOAT - 32f) / 1.8f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(668), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(669), 0, ref VALUE_FLOAT);
                                                // Item 669: a stored -40.0 becomes -72 / 1.8 =
                                                // -40.0, so -40 stays -40 in this conversion.
                                                VALUE_FLOAT = (VALUE_FLOAT - 32f) / 1.8f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(669), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(674), 0, ref VALUE_FLOAT);
                                                // Item 674: a stored 98.33 becomes 36.85.
                                                VALUE_FLOAT = (VALUE_FLOAT - 32f) / 1.8f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(674), 0, VALUE_FLOAT);
                                                // Items 906 to 915 are cleared after the
                                                // conversions.
                                                VALUE_FLOAT = 0f;
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(906), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(907), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(908), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(909), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(910), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(911), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(912), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(913), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(914), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(915), 0, VALUE_FLOAT);
                                                if (TRANSDUCER_NUMBER == 1)
                                                {
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(894), 0, ref VALUE_FLOAT);
                                                    // Item 894: a stored 9.0 becomes 5.0.
                                                    VALUE_FLOAT /= 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(894), 0, VALUE_FLOAT);
                                                }
                                                break;
                                            case 1002:
                                                break;
                                            // From 1002 to 1003, absolute values move by a plain
                                            // offset of 459.67 and no factor appears, so
                                            // differences keep their size.
                                            case 1003:
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(633), 0, ref VALUE_FLOAT);
                                                // Example: a stored 77.0 becomes 536.67, and -459.67
                                                // becomes 0.0.
                                                VALUE_FLOAT += 459.67f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(633), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(644), 0, ref VALUE_FLOAT);
                                                // Item 644 stays as read apart from rounding,
                                                // because this pair of codes uses no factor.
                                                VALUE_FLOAT = VALUE_FLOAT;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(644), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), ref VALUE_FLOAT);
                                                // EU_0: a stored 32.0 becomes 491.67.
                                                VALUE_FLOAT += 459.67f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), ref VALUE_FLOAT);
                                                // EU_100: a stored 212.0 becomes 671.67, so the span
                                                // stays 180.
                                                VALUE_FLOAT += 459.67f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(662), 0, ref VALUE_FLOAT);
                                                // Item 662 at three decimals: a stored 98.6 becomes
                                                // 558.27.
                                                VALUE_FLOAT += 459.67f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(662), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(663), 0, ref VALUE_FLOAT);
                                                // Item 663: a stored 32.0 becomes 491.67.
                                                VALUE_FLOAT += 459.67f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(663), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(668), 0, ref VALUE_FLOAT);
                                                // Item 668: a stored 212.0 becomes 671.67.
                                                VALUE_FLOAT += 459.67f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(668), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(669), 0, ref VALUE_FLOAT);
                                                // Item 669: a stored -40.0 becomes 419.67.
                                                VALUE_FLOAT += 459.67f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 1000f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 1000f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(669), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = get_float_value(context, __ddc__item_id(674), 0, ref VALUE_FLOAT);
                                                // Item 674: a stored 98.33 becomes 558.0.
                                                VALUE_FLOAT += 459.67f;
                                                if (VALUE_FLOAT >= 0f)
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                else
                                                {
                                                    VALUE_FLOAT *= 100f;
                                                    VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                    VALUE_FLOAT = VALUE_INT / 100f;
                                                }
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(674), 0, VALUE_FLOAT);
                                                // Items 906 to 915 are cleared after the
                                                // conversions.
                                                VALUE_FLOAT = 0f;
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(906), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(907), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(908), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(909), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(910), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(911), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(912), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(913), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(914), 0, VALUE_FLOAT);
                                                RESULT_VARIABLE = put_float_value(context, __ddc__item_id(915), 0, VALUE_FLOAT);
                                                if (TRANSDUCER_NUMBER == 1)
                                                {
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(894), 0, ref VALUE_FLOAT);
                                                    // Item 894 is only rounded, because this pair of
                                                    // codes uses no factor.
                                                    VALUE_FLOAT = VALUE_FLOAT;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(894), 0, VALUE_FLOAT);
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // Current code 1003: converting to 1000 needs only a
                                        // division by 1.8, while the other targets also remove the
                                        // offsets 491.67 or 459.67.
                                        if (CURRENT_CODE == 1003)
                                        {
                                            switch ((int)TARGET_CODE)
                                            {
                                                // From 1003 to 1000, every item, absolute or
                                                // difference, is divided by 1.8, which is the
                                                // reverse of the conversion from 1000 to 1003.
                                                case 1000:
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(633), 0, ref VALUE_FLOAT);
                                                    // Example: a stored 536.67 becomes 298.15, and
                                                    // 491.67 becomes 273.15.
                                                    VALUE_FLOAT /= 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(633), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(644), 0, ref VALUE_FLOAT);
                                                    // Item 644: a stored 18.0 becomes 10.0.
                                                    VALUE_FLOAT /= 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(644), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), ref VALUE_FLOAT);
                                                    // EU_0: a stored 491.67 becomes 273.15.
                                                    VALUE_FLOAT /= 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), ref VALUE_FLOAT);
                                                    // EU_100: a stored 671.67 becomes 373.15.
                                                    VALUE_FLOAT /= 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(662), 0, ref VALUE_FLOAT);
                                                    // Item 662 at three decimals: a stored 527.67
                                                    // becomes 293.15.
                                                    VALUE_FLOAT /= 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(662), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(663), 0, ref VALUE_FLOAT);
                                                    // Item 663: a stored 419.67 becomes 233.15.
                                                    VALUE_FLOAT /= 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(663), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(668), 0, ref VALUE_FLOAT);
                                                    // Item 668: a stored 671.67 becomes 373.15.
                                                    VALUE_FLOAT /= 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(668), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(669), 0, ref VALUE_FLOAT);
                                                    // Item 669: a stored 0.0 stays 0.0.
                                                    VALUE_FLOAT /= 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(669), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(674), 0, ref VALUE_FLOAT);
                                                    // In this case item 674 is scaled by 1000, so it is
                                                    // rounded to three decimals: a stored 558.0 becomes
                                                    // 310.0, and a stored 558.001 becomes about 310.001.
                                                    VALUE_FLOAT /= 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(674), 0, VALUE_FLOAT);
                                                    // Items 906 to 915 are cleared after the
                                                    // conversions.
                                                    VALUE_FLOAT = 0f;
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(906), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(907), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(908), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(909), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(910), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(911), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(912), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(913), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(914), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(915), 0, VALUE_FLOAT);
                                                    if (TRANSDUCER_NUMBER == 1)
                                                    {
                                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(894), 0, ref VALUE_FLOAT);
                                                        // Item 894: a stored 9.0 becomes 5.0.
                                                        VALUE_FLOAT /= 1.8f;
                                                        if (VALUE_FLOAT >= 0f)
                                                        {
                                                            VALUE_FLOAT *= 100f;
                                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                            VALUE_FLOAT = VALUE_INT / 100f;
                                                        }
                                                        else
                                                        {
                                                            VALUE_FLOAT *= 100f;
                                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                            VALUE_FLOAT = VALUE_INT / 100f;
                                                        }
                                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(894), 0, VALUE_FLOAT);
                                                    }
                                                    break;
                                                // From 1003 to 1001/1342: subtract 491.67, then
                                                // divide by 1.8, in that order.
                                                case 1001:
                                                case 1342:
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(633), 0, ref VALUE_FLOAT);
                                                    // Example: a stored 536.67 gives 45 / 1.8 = 25.0, a
                                                    // stored 491.67 gives 0.0, and a stored 0.0 gives
                                                    // -273.15 through the negative branch.
                                                    VALUE_FLOAT = (VALUE_FLOAT - 491.67f) / 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(633), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(644), 0, ref VALUE_FLOAT);
                                                    // Item 644: a stored 18.0 becomes 10.0.
                                                    VALUE_FLOAT /= 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(644), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), ref VALUE_FLOAT);
                                                    // EU_0: a stored 491.67 becomes 0.0.
                                                    VALUE_FLOAT = (VALUE_FLOAT - 491.67f) / 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), ref VALUE_FLOAT);
                                                    // EU_100: a stored 671.67 becomes 100.0.
                                                    VALUE_FLOAT = (VALUE_FLOAT - 491.67f) / 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(662), 0, ref VALUE_FLOAT);
                                                    // Item 662 at three decimals: a stored 558.27
                                                    // becomes 37.0.
                                                    VALUE_FLOAT = (VALUE_FLOAT - 491.67f) / 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(662), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(663), 0, ref VALUE_FLOAT);
                                                    // Item 663: a stored 419.67 gives -72 / 1.8 = -40.0
                                                    // and takes the negative branch.
                                                    VALUE_FLOAT = (VALUE_FLOAT - 491.67f) / 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(663), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(668), 0, ref VALUE_FLOAT);
                                                    // Item 668: a stored 671.67 becomes 100.0.
                                                    VALUE_FLOAT = (VALUE_FLOAT - 491.67f) / 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(668), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(669), 0, ref VALUE_FLOAT);
                                                    // Item 669: a stored 527.67 gives 36 / 1.8 = 20.0.
                                                    VALUE_FLOAT = (VALUE_FLOAT - 491.67f) / 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(669), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(674), 0, ref VALUE_FLOAT);
                                                    // Item 674: a stored 558.0 becomes 36.85.
                                                    VALUE_FLOAT = (VALUE_FLOAT - 491.67f) / 1.8f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(674), 0, VALUE_FLOAT);
                                                    // Items 906 to 915 are cleared after the
                                                    // conversions.
                                                    VALUE_FLOAT = 0f;
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(906), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(907), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(908), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(909), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(910), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(911), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(912), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(913), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(914), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(915), 0, VALUE_FLOAT);
                                                    if (TRANSDUCER_NUMBER == 1)
                                                    {
                                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(894), 0, ref VALUE_FLOAT);
                                                        // Item 894: a stored 9.0 becomes 5.0.
                                                        VALUE_FLOAT /= 1.8f;
                                                        if (VALUE_FLOAT >= 0f)
                                                        {
                                                            VALUE_FLOAT *= 100f;
                                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                            VALUE_FLOAT = VALUE_INT / 100f;
                                                        }
                                                        else
                                                        {
                                                            VALUE_FLOAT *= 100f;
                                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                            VALUE_FLOAT = VALUE_INT / 100f;
                                                        }
                                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(894), 0, VALUE_FLOAT);
                                                    }
                                                    break;
                                                // From 1003 to 1002, 459.67 is subtracted from
                                                // absolute values, and differences are only rounded.
                                                case 1002:
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(633), 0, ref VALUE_FLOAT);
                                                    // Example: a stored 536.67 becomes 77.0, and a
                                                    // stored 0.0 becomes -459.67 through the negative
                                                    // branch.
                                                    VALUE_FLOAT -= 459.67f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(633), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(644), 0, ref VALUE_FLOAT);
                                                    // Item 644 stays as read apart from rounding.
                                                    VALUE_FLOAT = VALUE_FLOAT;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(644), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), ref VALUE_FLOAT);
                                                    // EU_0: a stored 491.67 becomes 32.0.
                                                    VALUE_FLOAT -= 459.67f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_0), VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), ref VALUE_FLOAT);
                                                    // EU_100: a stored 671.67 becomes 212.0.
                                                    VALUE_FLOAT -= 459.67f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(219), __ddc__member_id(eUsedMemberIds.EU_100), VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(662), 0, ref VALUE_FLOAT);
                                                    // Item 662 at three decimals: a stored 558.27
                                                    // becomes 98.6.
                                                    VALUE_FLOAT -= 459.67f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(662), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(663), 0, ref VALUE_FLOAT);
                                                    // Item 663: a stored 419.67 becomes -40.0.
                                                    VALUE_FLOAT -= 459.67f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(663), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(668), 0, ref VALUE_FLOAT);
                                                    // Item 668: a stored 491.67 becomes 32.0.
                                                    VALUE_FLOAT -= 459.67f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(668), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(669), 0, ref VALUE_FLOAT);
                                                    // Item 669: a stored 671.67 becomes 212.0.
                                                    VALUE_FLOAT -= 459.67f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 1000f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 1000f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(669), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = get_float_value(context, __ddc__item_id(674), 0, ref VALUE_FLOAT);
                                                    // Item 674: a stored 558.0 becomes 98.33.
                                                    VALUE_FLOAT -= 459.67f;
                                                    if (VALUE_FLOAT >= 0f)
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    else
                                                    {
                                                        VALUE_FLOAT *= 100f;
                                                        VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                        VALUE_FLOAT = VALUE_INT / 100f;
                                                    }
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(674), 0, VALUE_FLOAT);
                                                    // Items 906 to 915 are cleared after the
                                                    // conversions.
                                                    VALUE_FLOAT = 0f;
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(906), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(907), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(908), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(909), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(910), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(911), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(912), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(913), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(914), 0, VALUE_FLOAT);
                                                    RESULT_VARIABLE = put_float_value(context, __ddc__item_id(915), 0, VALUE_FLOAT);
                                                    if (TRANSDUCER_NUMBER == 1)
                                                    {
                                                        RESULT_VARIABLE = get_float_value(context, __ddc__item_id(894), 0, ref VALUE_FLOAT);
                                                        // Item 894 is only rounded, because this pair of
                                                        // codes uses no factor.
                                                        VALUE_FLOAT = VALUE_FLOAT;
                                                        if (VALUE_FLOAT >= 0f)
                                                        {
                                                            VALUE_FLOAT *= 100f;
                                                            VALUE_INT = (int)(VALUE_FLOAT + 0.5f);
                                                            VALUE_FLOAT = VALUE_INT / 100f;
                                                        }
                                                        else
                                                        {
                                                            VALUE_FLOAT *= 100f;
                                                            VALUE_INT = (int)(VALUE_FLOAT - 0.5f);
                                                            VALUE_FLOAT = VALUE_INT / 100f;
                                                        }
                                                        RESULT_VARIABLE = put_float_value(context, __ddc__item_id(894), 0, VALUE_FLOAT);
                                                    }
                                                    break;
                                                case 1003:
                                                    break;
                                                // An unlisted target converts nothing and leaves
                                                // items 906 to 915 and item 894 unchanged.
                                                default:
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // Current codes 1281 and 1243 get no conversion at
                                            // all. The requested target is dropped and replaced by
                                            // 1001, so item 603 ends up as 1001, while items 633,
                                            // 644, 219, 662 to 674, 894 and 906 to 915 keep their
                                            // stored numbers.
                                            if (CURRENT_CODE == 1281)
                                                TARGET_CODE = 1001;
                                            else
                                            {
                                                // A current code that matches nothing in the chain
                                                // leaves TARGET_CODE as read from item 632, so the
                                                // requested code is stored without any value being
                                                // converted.
                                                if (CURRENT_CODE == 1243)
                                                    TARGET_CODE = 1001;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The value written is the final TARGET_CODE. That is the requested target
                        // after a conversion, the same code when the two codes were equal, 1001
                        // for current codes 1281 and 1243, or an unhandled code when nothing
                        // matched.
                        RESULT_VARIABLE = put_unsigned_value(context, __ddc__item_id(603), 0, TARGET_CODE);
                        // save_on_exit is called once, after every write including item 603, and
                        // only on the path where item 604 read zero.
                        save_on_exit(context);
                    }
                }
            }
            catch (ThreadAbortException abortException)
            {
                // ResetAbort cancels the pending thread abort. Without it, the runtime would raise
                // ThreadAbortException again at the end of this catch block, and the code after
                // finally would never run. This catch has to stay before the general Exception
                // catch, because ThreadAbortException derives from Exception and C# rejects a
                // specific catch placed after a more general one.
                System.Threading.Thread.ResetAbort();
                // Setting m_Aborting records the failure, so the check after the finally block
                // raises an exception.
                context.m_Aborting = true;
                // The error text joins the fixed method name with the exception message; the
                // exception type and stack trace are not included.
                me.DeviceInteraction.EmitError("abort DD-Method " + "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE" + ":  " + abortException.Message);
            }
            catch (Exception exception)
            {
                // Any other exception is handled the same way, only without the ResetAbort call.
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method " + "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE" + ":  " + exception.Message);
            }
            finally
            {
                // TerminateMethod runs on every exit from the try: the online path, the conversion
                // path and both catch blocks. It runs before the aborting check, so the context is
                // closed before any exception leaves the method.
                context.TerminateMethod();
            }
            // The flag is checked only after termination. Whatever the original failure was,
            // callers receive a plain Exception with a fixed message; the details are available
            // only in the EmitError text sent earlier.
            if (context.m_Aborting)
                throw new Exception("Method Aborted !!!");
            // This is the normal exit, reached when m_Aborting is still false after termination.
            return;
        }
    } // class CDDMethod
} // namespace DeviceDriver.DDMethods
