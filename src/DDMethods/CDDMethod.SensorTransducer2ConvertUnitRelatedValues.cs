/*
 * Converts a block's stored values from the current unit to a newly selected unit, working offline
 * with no device access. The entry method reads a state flag, an option flag and both unit codes,
 * then picks one pair of conversion formulas for that unit pair. ConvertUnitRelatedValues applies
 * the absolute formula or the difference formula to a fixed set of items. Each item goes through
 * ConvertUnitRelatedValue, which reads the item, converts it, rounds it and writes it back. One
 * float variable is shared by reference as scratch storage across all these calls.
 */
namespace DeviceDriver.DDMethods
{
    using DeviceDriver.AttributeComputation;
    using DeviceDriver.Types;
    using System;
    using System.Threading;

    public partial class CDDMethod
    {
        /// <summary>
        /// The outcome is reported only by throwing: an error inside the body is caught, the method
        /// context is terminated, and then a plain exception is raised to the caller.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD13_method_convert_unit_related_values_offline_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            CProducerConsumer producerConsumer = me;
            CDDMethodContext context = new CDDMethodContext(producerConsumer, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE");
            try
            {
                try
                {
                    // Starts at zero, but every conversion reads the item into it before using it,
                    // so this start value never reaches a stored item.
                    float value = 0f;
                    byte optionFlag = 0;
                    uint newUnit = 0;
                    uint currentUnit = 0;
                    byte blockState = 0;
                    // Item 604 gates the whole method: nothing is read, converted or saved unless
                    // it is zero.
                    CDDMethod.get_unsigned_value(context, __ddc__item_id(604), 0u, ref blockState);
                    if (blockState == 0)
                    {
                        CDDMethod.get_unsigned_value(context, __ddc__item_id(767), 0u, ref optionFlag);
                        CDDMethod.get_unsigned_value(context, __ddc__item_id(722), 0u, ref newUnit);
                        CDDMethod.get_unsigned_value(context, __ddc__item_id(694), 0u, ref currentUnit);
                        // Only an option value of exactly 1 enables conversion of item 894; any
                        // other value leaves that item alone.
                        bool convertDeviation = optionFlag == 1;
                        // If the two codes are equal, no values change, but the unit is still
                        // written back and saved below.
                        if (newUnit != currentUnit)
                        {
                            // Unit pairs without a case, such as an unlisted new unit, fall
                            // through with no conversion while the new unit is still stored.
                            if (currentUnit == 1000u)
                            {
                                switch (newUnit)
                                {
                                    case 1001:
                                    case 1342:
                                        ConvertUnitRelatedValues(context, ref value, convertDeviation, v => v - 273.15f, v => v, 100f);
                                        break;
                                    case 1002:
                                        ConvertUnitRelatedValues(context, ref value, convertDeviation, v => (v - 273.15f) * 1.8f + 32f, v => v * 1.8f, 100f);
                                        break;
                                    case 1003:
                                        ConvertUnitRelatedValues(context, ref value, convertDeviation, v => v * 1.8f, v => v * 1.8f, 100f);
                                        break;
                                }
                            }
                            else if (currentUnit == 1001u || currentUnit == 1342u)
                            {
                                switch (newUnit)
                                {
                                    case 1000:
                                        ConvertUnitRelatedValues(context, ref value, convertDeviation, v => v + 273.15f, v => v, 100f);
                                        break;
                                    case 1002:
                                        ConvertUnitRelatedValues(context, ref value, convertDeviation, v => v * 1.8f + 32f, v => v * 1.8f, 100f);
                                        break;
                                    case 1003:
                                        ConvertUnitRelatedValues(context, ref value, convertDeviation, v => (v + 273.15f) * 1.8f, v => v * 1.8f, 100f);
                                        break;
                                }
                            }
                            else if (currentUnit == 1002u)
                            {
                                switch (newUnit)
                                {
                                    case 1000:
                                        ConvertUnitRelatedValues(context, ref value, convertDeviation, v => (v - 32f) / 1.8f + 273.15f, v => v / 1.8f, 100f);
                                        break;
                                    case 1001:
                                    case 1342:
                                        ConvertUnitRelatedValues(context, ref value, convertDeviation, v => (v - 32f) / 1.8f, v => v / 1.8f, 100f);
                                        break;
                                    case 1003:
                                        ConvertUnitRelatedValues(context, ref value, convertDeviation, v => v + 459.67f, v => v, 100f);
                                        break;
                                }
                            }
                            else if (currentUnit == 1003u)
                            {
                                switch (newUnit)
                                {
                                    case 1000:
                                        // This pair passes 1000 as the scale for item 764, so that
                                        // item keeps three decimals here, while the other pairs
                                        // keep two.
                                        ConvertUnitRelatedValues(context, ref value, convertDeviation, v => v / 1.8f, v => v / 1.8f, 1000f);
                                        break;
                                    case 1001:
                                    case 1342:
                                        ConvertUnitRelatedValues(context, ref value, convertDeviation, v => (v - 491.67f) / 1.8f, v => v / 1.8f, 100f);
                                        break;
                                    case 1002:
                                        ConvertUnitRelatedValues(context, ref value, convertDeviation, v => v - 459.67f, v => v, 100f);
                                        break;
                                }
                            }
                            else if (currentUnit == 1281u)
                            {
                                // For this unit, and for 1243 below, the requested unit is
                                // replaced with 1001, and no values are converted.
                                newUnit = 1001u;
                            }
                            else if (currentUnit == 1243u)
                            {
                                newUnit = 1001u;
                            }
                        }
                        // Runs for every path that reaches it, so the stored unit changes even
                        // when no conversion case matched.
                        CDDMethod.put_unsigned_value(context, __ddc__item_id(694), 0u, newUnit);
                        // Commits the writes made through the context; on an exception this is
                        // skipped, so those writes are not saved.
                        CDDMethod.save_on_exit(context);
                    }
                }
                catch (ThreadAbortException abortException)
                {
                    // Cancels the pending thread abort so the method can finish its cleanup and
                    // report the failure as an ordinary exception.
                    Thread.ResetAbort();
                    context.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE:  " + abortException.Message);
                }
                catch (Exception exception)
                {
                    context.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE:  " + exception.Message);
                }
            }
            finally
            {
                // Runs before the abort check below, so the context is always terminated before
                // the exception propagates.
                context.TerminateMethod();
            }
            if (context.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }
        }

        /// <summary>
        /// The scales set how many decimals each item keeps after rounding: 100 keeps two and 1000
        /// keeps three. The items are processed in a fixed order, and item 228 is converted twice,
        /// once for each of two members.
        /// </summary>
        private static void ConvertUnitRelatedValues(CDDMethodContext context, ref float value, bool convertDeviation, Func<float, float> convertTemperature, Func<float, float> convertDifference, float lastLimitScale)
        {
            ConvertUnitRelatedValue(context, 723, 0u, ref value, convertTemperature, 100f);
            ConvertUnitRelatedValue(context, 734, 0u, ref value, convertDifference, 100f);
            ConvertUnitRelatedValue(context, 228, __ddc__member_id(eUsedMemberIds.EU_0), ref value, convertTemperature, 100f);
            ConvertUnitRelatedValue(context, 228, __ddc__member_id(eUsedMemberIds.EU_100), ref value, convertTemperature, 100f);
            ConvertUnitRelatedValue(context, 752, 0u, ref value, convertTemperature, 1000f);
            ConvertUnitRelatedValue(context, 753, 0u, ref value, convertTemperature, 1000f);
            ConvertUnitRelatedValue(context, 758, 0u, ref value, convertTemperature, 1000f);
            ConvertUnitRelatedValue(context, 759, 0u, ref value, convertTemperature, 1000f);
            // Only this item takes its scale from the caller.
            ConvertUnitRelatedValue(context, 764, 0u, ref value, convertTemperature, lastLimitScale);
            // Items 906 to 915 are not converted; all ten are overwritten with zero.
            value = 0f;
            for (int itemNumber = 906; itemNumber <= 915; itemNumber++)
            {
                CDDMethod.put_float_value(context, __ddc__item_id(itemNumber), 0u, value);
            }
            // Runs after the zeroing, and the difference formula is used, so only the size of a
            // span is scaled and no offset is added.
            if (convertDeviation)
            {
                ConvertUnitRelatedValue(context, 894, 0u, ref value, convertDifference, 100f);
            }
        }

        /// <summary>
        /// Works as read, convert, scale, round to an integer, unscale, write back. The result is
        /// also left in value for the caller.
        /// </summary>
        private static void ConvertUnitRelatedValue(CDDMethodContext context, int itemNumber, uint memberId, ref float value, Func<float, float> conversion, float scale)
        {
            int rounded;
            CDDMethod.get_float_value(context, __ddc__item_id(itemNumber), memberId, ref value);
            value = conversion(value);
            // For example, with scale 100, 12.345 becomes 1234.5 here.
            value *= scale;
            // Rounds half away from zero: 1234.5 becomes 1235 and -1234.5 becomes -1235, because
            // the cast to int truncates toward zero.
            if (value >= 0f)
            {
                rounded = (int) (value + 0.5f);
            }
            else
            {
                rounded = (int) (value - 0.5f);
            }
            // Dividing by the float scale gives 12.35 in the example, or -12.35 for the negative
            // case.
            value = rounded / scale;
            CDDMethod.put_float_value(context, __ddc__item_id(itemNumber), memberId, value);
        }
    }
}
