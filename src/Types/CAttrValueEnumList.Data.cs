using System;

namespace DeviceDriver.Types
{
    /// <summary>
    /// The enumeration lists that the driver's rules and DD methods read: the units of the sensor
    /// ranges and of the analog input scales that the unit relations follow, and the results of
    /// the identity check. Every other list of the table is empty.
    /// </summary>
    public partial class CAttrValueEnumList
    {
        internal const string EnumListSuffix = "_enumlist";

        static readonly tEnumerator_const[] s_Units =
        {
            Unit(1000), Unit(1001), Unit(1002), Unit(1003), Unit(1243), Unit(1281), Unit(1342),
        };

        static CAttrValueEnumList()
        {
            allEnumerators_const = new UInt32[(int)eEnumeratorsFirstIdx.lastplusone * 3];
            Fill(eEnumeratorsFirstIdx.sensor_transducer_1_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX_enumlist, s_Units);
            Fill(eEnumeratorsFirstIdx.sensor_transducer_2_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX_enumlist, s_Units);
            Fill(eEnumeratorsFirstIdx.__analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist, s_Units);
            Fill(eEnumeratorsFirstIdx.__analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist, s_Units);
            Fill(eEnumeratorsFirstIdx.__analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist, s_Units);
            Fill(eEnumeratorsFirstIdx.__DDC_addons_0_LOCAL37___DDC__IdentCheckResult_enumlist,
                Label(1, eAttributeIdx.attrIdx_label_1), Label(2, eAttributeIdx.attrIdx_label_2), Label(3, eAttributeIdx.attrIdx_label_3),
                Label(4, eAttributeIdx.attrIdx_label_4), Label(5, eAttributeIdx.attrIdx_label_5), Label(6, eAttributeIdx.attrIdx_label_6));
        }

        /// <summary>A unit: its code is its value and the string id of its label.</summary>
        static tEnumerator_const Unit(UInt16 code)
        {
            eAttributeIdx label = (eAttributeIdx)Enum.Parse(typeof(eAttributeIdx), CStringTable.LabelPrefix + code);
            return new tEnumerator_const(label, label, code);
        }

        static tEnumerator_const Label(UInt32 value, eAttributeIdx label)
        {
            return new tEnumerator_const(label, label, value);
        }

        static void Fill(eEnumeratorsFirstIdx list, params tEnumerator_const[] entries)
        {
            for (int i = 0; i < entries.Length; i++)
            {
                int slot = ((int)list + i) * 3;
                allEnumerators_const[slot] = (UInt32)entries[i].label;
                allEnumerators_const[slot + 1] = (UInt32)entries[i].help;
                allEnumerators_const[slot + 2] = entries[i].value;
            }
        }

        /// <summary>
        /// The value of the enumeration-list attribute attrIdx_L: the list L, its filled entries
        /// in the list.
        /// </summary>
        internal static CAttrValueEnumList Create(string listName)
        {
            eEnumeratorsFirstIdx first = (eEnumeratorsFirstIdx)Enum.Parse(typeof(eEnumeratorsFirstIdx), listName);
            CAttrValueEnumList list = new CAttrValueEnumList(first, ItemCount(typeof(eEnumeratorsFirstIdx), (int)first));
            for (ushort i = 0; i < list.GetItemCount(); i++)
                if (allEnumerators_const[((int)first + i) * 3] != 0)
                    list.SetItem_Flags(i, i, global::Types.tListItemFlags.IsInList);
            return list;
        }
    }
}
