using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;

namespace DeviceDriver.DDMethods
{
    /// <summary>
    /// The builtins that the DD methods call, and the context a method runs in. A method works on
    /// the parameter store's values: a put changes the value in the driver and keeps its first
    /// original in m_ParamBackup, a send writes it to the device, and at the end the method's exit
    /// policy keeps, discards or sends what was put and not sent. Dialogs go to the operator.
    /// </summary>
    public partial class CDDMethod
    {
        const int BI_SUCCESS = 0;
        const int BI_ERROR = -1;

        static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(CDDMethod));

        /// <summary>Ids of the named record members that the methods pass; see eLanguageMemberID.</summary>
        public enum eUsedMemberIds : uint
        {
            ACTUAL = 0x80000001,
            TARGET,
            EU_100,
            EU_0,
            UNITS_INDEX,
            STATUS,
        }

        internal enum eExitPolicy { Discard, Save, Send }

        /// <summary>The state of one running DD method.</summary>
        public class CDDMethodContext
        {
            public bool m_Aborting;
            public readonly List<CParamBackup> m_ParamBackup = new List<CParamBackup>();
            public readonly CAttributeComputation m_AttributeComputation;
            public readonly eOnOfflineIdx m_OnOffl;
            internal eExitPolicy m_ExitPolicy = eExitPolicy.Discard;
            internal readonly List<uint> m_AbortMethods = new List<uint>();

            public CDDMethodContext(CProducerConsumer pc, eAttributeIdx attr, eOnOfflineIdx onOffl, string name)
            {
                m_AttributeComputation = (CAttributeComputation)pc;
                m_OnOffl = onOffl;
            }

            /// <summary>
            /// Ends the method. What it put and did not send is discarded (the default, and
            /// always when the method aborts), kept in the driver (save_on_exit) or sent
            /// (send_on_exit). An aborted method then runs the methods added with add_abort_method.
            /// </summary>
            public void TerminateMethod()
            {
                if (m_Aborting || m_ExitPolicy == eExitPolicy.Discard)
                    ResetToBackup(this);
                else if (m_ExitPolicy == eExitPolicy.Send)
                    send_all_values(this);
                m_ParamBackup.Clear();
                if (m_Aborting)
                    foreach (uint method in m_AbortMethods)
                        m_AttributeComputation.StartCompute(CAttributeIdTable.GetTLOAttributeId((short)method, (int)AttributeName.METHOD_DEFINITION_ATTR), m_OnOffl);
            }
        }

        static uint __ddc__item_id(int itemid) => (uint)itemid;
        static uint __ddc__item_id(uint itemid) => itemid;

        #region dialogs
        static void Show(CDDMethodContext ctx, string text)
        {
            ctx.m_AttributeComputation.OperatorOutput.WriteLine(text.Trim());
        }

        /// <summary>
        /// The operator's answer. When the operator aborts ("abort" or no more input) the method
        /// aborts at this dialog, as a frame aborts it: not every method checks what each dialog
        /// returns.
        /// </summary>
        static string Ask(CDDMethodContext ctx, string question)
        {
            ctx.m_AttributeComputation.OperatorOutput.Write(question + " ");
            string answer = ctx.m_AttributeComputation.OperatorInput.ReadLine();
            if (answer == null || answer.Trim().Equals("abort", StringComparison.OrdinalIgnoreCase))
                method_abort(ctx, "Aborted by the operator.");
            return answer.Trim();
        }

        static int get_acknowledgement(CDDMethodContext ctx, string prompt, uint[] ids, uint[] mids, uint count)
        {
            Show(ctx, prompt);
            Ask(ctx, "[Enter = OK, abort]");
            return BI_SUCCESS;
        }

        static int display_message(CDDMethodContext ctx, string prompt, uint[] ids, uint[] mids, uint count)
        {
            Show(ctx, prompt);
            return BI_SUCCESS;
        }

        static int delayfor(CDDMethodContext ctx, int seconds, string prompt, uint[] ids, uint[] mids, uint count)
        {
            Show(ctx, prompt);
            Thread.Sleep(seconds * 1000);
            return BI_SUCCESS;
        }

        /// <summary>Offers the ';'-separated options; selection is the 1-based choice.</summary>
        static int select_from_menu(CDDMethodContext ctx, string prompt, uint[] ids, uint[] mids, uint count, string options, ref byte selection)
        {
            Show(ctx, prompt);
            string[] choices = options.Split(';');
            for (int i = 0; i < choices.Length; i++)
                ctx.m_AttributeComputation.OperatorOutput.WriteLine("  " + (i + 1) + ") " + choices[i].Trim());
            while (true)
            {
                string answer = Ask(ctx, "Choice:");
                byte choice;
                if (byte.TryParse(answer, out choice) && choice >= 1 && choice <= choices.Length)
                {
                    selection = choice;
                    return BI_SUCCESS;
                }
            }
        }

        /// <summary>
        /// The operator edits a number or a text: the new value, or the shown one for an empty
        /// answer. A number is asked again until it is one.
        /// </summary>
        static object Edit(CDDMethodContext ctx, string prompt, string name, object value)
        {
            Show(ctx, prompt);
            while (true)
            {
                string answer = Ask(ctx, name + " [" + Convert.ToString(value, CultureInfo.InvariantCulture) + "]:");
                double number;
                if (answer == "")
                    return value;
                if (value is string)
                    return answer;
                if (double.TryParse(answer, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                    return number;
            }
        }

        static int edit_local_value(CDDMethodContext ctx, string prompt, uint[] ids, uint[] mids, uint count, string name, ref float value)
        {
            value = Convert.ToSingle(Edit(ctx, prompt, name, value), CultureInfo.InvariantCulture);
            return BI_SUCCESS;
        }

        static int edit_device_value(CDDMethodContext ctx, string prompt, uint[] ids, uint[] mids, uint count, uint item, uint member)
        {
            return Put(ctx, item, member, Edit(ctx, prompt, "Item " + item, Get(ctx, item, member)));
        }

        static void __DDC__FDTErrorMessage2(CDDMethodContext ctx, sbyte[] text, sbyte[] detail)
        {
            Show(ctx, "Error: " + __ddc__ToString(text) + "\r\n" + __ddc__ToString(detail));
        }
        #endregion

        #region values
        static IParamValue Value(CDDMethodContext ctx, uint item, uint member)
        {
            int index;
            return ctx.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(mapItemXMember2Param(item, member, out index), ctx.m_OnOffl);
        }

        static object Get(CDDMethodContext ctx, uint item, uint member)
        {
            return ((IAttrValueSingleValueBase)Value(ctx, item, member)).GetValueAnyType();
        }

        /// <summary>Changes the value in the driver, keeping its original until it is sent.</summary>
        static int Put(CDDMethodContext ctx, uint item, uint member, object newValue)
        {
            IParamValue value = Value(ctx, item, member);
            AppendToBackup(ctx, item, member, value.GetValueBytes());
            ((IAttrValueSingleValueBase)value).SetValueAnyType(newValue);
            return BI_SUCCESS;
        }

        static int get_unsigned_value(CDDMethodContext ctx, uint item, uint member, ref byte value)
        {
            value = Convert.ToByte(Get(ctx, item, member));
            return BI_SUCCESS;
        }

        static int get_unsigned_value(CDDMethodContext ctx, uint item, uint member, ref ushort value)
        {
            value = Convert.ToUInt16(Get(ctx, item, member));
            return BI_SUCCESS;
        }

        static int get_unsigned_value(CDDMethodContext ctx, uint item, uint member, ref uint value)
        {
            value = Convert.ToUInt32(Get(ctx, item, member));
            return BI_SUCCESS;
        }

        static int get_float_value(CDDMethodContext ctx, uint item, uint member, ref float value)
        {
            value = Convert.ToSingle(Get(ctx, item, member));
            return BI_SUCCESS;
        }

        static int put_unsigned_value(CDDMethodContext ctx, uint item, uint member, uint value)
        {
            return Put(ctx, item, member, value);
        }

        static int put_signed_value(CDDMethodContext ctx, uint item, uint member, int value)
        {
            return Put(ctx, item, member, value);
        }

        static int put_float_value(CDDMethodContext ctx, uint item, uint member, double value)
        {
            return Put(ctx, item, member, value);
        }

        /// <summary>
        /// The text into buffer; length gives its capacity (0: the whole buffer, as 8 of the 9
        /// callers pass) and gets the text's length.
        /// </summary>
        static int get_string_value(CDDMethodContext ctx, uint item, uint member, sbyte[] buffer, ref int length)
        {
            string text = Convert.ToString(Get(ctx, item, member));
            int capacity = length > 0 ? Math.Min(length, buffer.Length) : buffer.Length;
            __ddc__ToCharArray(text, buffer, capacity);
            length = Math.Min(text.Length, capacity - 1);
            return BI_SUCCESS;
        }

        /// <summary>The label of an enumerated value, from the variable's enumeration list.</summary>
        static int get_status_string(CDDMethodContext ctx, uint item, uint member, uint value, sbyte[] buffer, int length)
        {
            int index;
            CAttributeComputation me = ctx.m_AttributeComputation;
            eAttributeIdx listAttr = CAttributeIdx.ParamAttrIdx(mapItemXMember2Param(item, member, out index), CAttrValueEnumList.EnumListSuffix);
            CAttrValueEnumList list = (CAttrValueEnumList)me.AttributeGetValue(listAttr, ctx.m_OnOffl);
            int itemNo = list.GetItem_ItemNo(value);
            if (itemNo == -1)
                return BI_ERROR;
            CAttrValueStringId label = (CAttrValueStringId)me.AttributeGetValue((eAttributeIdx)list.GetItem_Label((UInt16)itemNo), ctx.m_OnOffl);
            __ddc__ToCharArray(CStringTable.Texts[label.value], buffer, length);
            return BI_SUCCESS;
        }

        /// <summary>Reads the value from the device into the driver (online; offline the dataset stays).</summary>
        static int read_value(CDDMethodContext ctx, uint item, uint member)
        {
            int index;
            if (ctx.m_OnOffl == eOnOfflineIdx.Online)
                ctx.m_AttributeComputation.DeviceInteraction.Destroy(mapItemXMember2Param(item, member, out index), ctx.m_OnOffl);
            return BI_SUCCESS;
        }

        /// <summary>Writes the value to the device; it is no longer put back at the end.</summary>
        static int send_value(CDDMethodContext ctx, uint item, uint member)
        {
            int index;
            ctx.m_AttributeComputation.DeviceInteraction.Send(mapItemXMember2Param(item, member, out index), ctx.m_OnOffl);
            RemoveFromBackup(ctx, item, member);
            return BI_SUCCESS;
        }

        static int send_all_values(CDDMethodContext ctx)
        {
            while (ctx.m_ParamBackup.Count > 0)
                send_value(ctx, ctx.m_ParamBackup[0].itemId, ctx.m_ParamBackup[0].memberId);
            return BI_SUCCESS;
        }
        #endregion

        #region method control
        static void save_on_exit(CDDMethodContext ctx)
        {
            ctx.m_ExitPolicy = eExitPolicy.Save;
        }

        static void discard_on_exit(CDDMethodContext ctx)
        {
            ctx.m_ExitPolicy = eExitPolicy.Discard;
        }

        static void send_on_exit(CDDMethodContext ctx)
        {
            ctx.m_ExitPolicy = eExitPolicy.Send;
        }

        /// <summary>Ends the method; the method's catch reports the message.</summary>
        static void method_abort(CDDMethodContext ctx, string message)
        {
            throw new Exception(message);
        }

        /// <summary>Adds a DD method, by its item id, to run when this method aborts.</summary>
        static void add_abort_method(CDDMethodContext ctx, uint methodItemId)
        {
            ctx.m_AbortMethods.Add(methodItemId);
        }

        // A device error already aborts every method: it ends the method through its catch.
        static void abort_on_all_comm_errors(CDDMethodContext ctx)
        {
        }

        static void abort_on_all_response_codes(CDDMethodContext ctx)
        {
        }

        // The identity of the device that this DD describes.
        static uint __DDC__DD_MANUFAC_ID(CDDMethodContext ctx) => 0x4F5244;
        static uint __DDC__DD_DEV_TYPE(CDDMethodContext ctx) => 0x1002;
        static uint __DDC__DD_DEV_REV(CDDMethodContext ctx) => 1;
        #endregion
    }
}
