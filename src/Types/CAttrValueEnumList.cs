/*
 * Resolves enumerated attribute values through one flat, shared table of UInt32 triples: each
 * triple holds a label, a help reference and a value, and each enumeration list occupies a run of
 * consecutive triples. An instance is bound to one run by FirstItem, a starting triple index taken
 * from eEnumeratorsFirstIdx. It also keeps a flag array with one slot per position in that run.
 * Forward lookups turn a position into a flat index as (FirstItem + ItemNo) * 3 plus a field
 * offset, and the reverse lookup scans the run for a matching value whose flag carries IsInList.
 * GetItemCount on the base class sets how far that scan goes, so the flag array and that count
 * must agree.
 */
using System;
using Types;

namespace DeviceDriver.Types
{
    public partial class CAttrValueEnumList : CAttrValueListValueBase, IAttrValueEnumList
    {
        /// <summary>
        /// Internal, so only code in the same assembly can create instances. FirstItem picks the
        /// run of triples, and Size sets how many flag slots the list gets, one per position
        /// counted from FirstItem. Example: FirstItem =
        /// __resource_block_2_0_PARAM5_MODE_BLK1_TARGET_enumlist (2) with Size 6 gives slots 0 to
        /// 5, which line up with triples 2 to 7 of the shared table.
        /// </summary>
        internal CAttrValueEnumList(eEnumeratorsFirstIdx FirstItem, ushort Size)
        {
            // FirstItem is readonly, so it can only be set here; every later lookup adds a
            // position to this fixed start.
            this.FirstItem = FirstItem;
            // A new array holds the zero value in every slot, and 0 ANDed with IsInList is 0.
            // Until a slot is written, GetItem_ItemNo therefore passes over that position even
            // when its value matches.
            this.myFlags = new global::Types.tListItemFlags[Size];
        }

        /// <summary>
        /// Overrides the base clone hook but adds no step of its own, so whatever happens to
        /// myFlags and the other base state during cloning is decided by the base implementation.
        /// </summary>
        protected override void RefClone()
        {
            // Keeps the base class's cloning steps in effect for enum lists; without this call
            // they would be skipped for every instance of this type.
            base.RefClone();
        }

        /// <summary>
        /// Reverse lookup. It returns the position, counted from FirstItem, of the first triple in
        /// this list whose value equals value and whose flag slot has IsInList set, or -1 if there
        /// is none. A triple whose value matches but whose flag lacks IsInList is passed over and
        /// the scan goes on, so a later triple with the same value that is in the list can still be
        /// found. The argument is UInt64 while stored values are UInt32, so any value above
        /// UInt32.MaxValue never matches.
        /// </summary>
        public int GetItem_ItemNo(UInt64 value)
        {
            // -1 is the not-found result. It is returned for an empty list, for a value no triple
            // holds, and when every matching triple lacks IsInList.
            int ret_val = -1;
            // Read once before the loop. A count of 0 means the loop body never runs and the
            // method returns -1.
            UInt16 itemCount = this.GetItemCount();

            // i walks absolute triple indices, not positions: with FirstItem 2 and a count of 6 it
            // runs from 2 through 7. The bound is computed in int, so adding the UInt16 count to
            // the start cannot wrap around.
            for (int i = (int) this.FirstItem; i < (int) this.FirstItem + itemCount; i++)
            {
                // The value field sits at offset 2 of each triple, so triple i is read at flat
                // index i * 3 + 2; for i = 4 that is element 14. The UInt32 element widens to
                // UInt64 for the comparison, so the match is exact and no bits are lost.
                if (allEnumerators_const[i * tEnumerator_const_num_elems + tEnumerator_const_offset_value] ==
                    value)
                {
                    // Turns the absolute index back into a flag slot: with FirstItem 2 and i = 4
                    // the slot is myFlags[2]. A slot is only read after a value match, and Size
                    // must cover every position that can match, or this read throws
                    // IndexOutOfRangeException. Any bit shared with IsInList makes the AND
                    // positive.
                    if (((int) myFlags[i - (int) this.FirstItem] & (int) global::Types.tListItemFlags.IsInList) > 0)
                    {
                        // The result is relative to FirstItem. GetItem_Label, GetItem_Help and
                        // GetItem_Value take ItemNo in the same numbering, so a non-negative
                        // result can be passed straight to them after a cast to UInt16.
                        ret_val = i - (int) this.FirstItem;
                        // Stops at the first qualifying triple, so when several positions with
                        // IsInList hold the same value, the lowest position wins.
                        break;
                    }
                }
            }

            // Either the position found inside the loop or the -1 set before it; no other value
            // can come back.
            return ret_val;
        }

        /// <summary>
        /// Returns the label field of the triple at position ItemNo from the list start, cast to
        /// int; tEnumerator_const types the same field as eAttributeIdx. It consults neither
        /// myFlags nor GetItemCount, so it answers for a position whether or not that position
        /// carries IsInList.
        /// </summary>
        public int GetItem_Label(UInt16 ItemNo)
        {
            // The flat index is FirstItem * 3 + ItemNo * 3 + 0, which is the same as (FirstItem +
            // ItemNo) * 3. Example: FirstItem 2 and ItemNo 1 give 6 + 3 + 0 = 9. Even the largest
            // enum member and the largest UInt16 give (24043 + 65535) * 3 = 268734, well within
            // int, so the sum cannot overflow.
            return (int)allEnumerators_const[(int)this.FirstItem * tEnumerator_const_num_elems + ItemNo * tEnumerator_const_num_elems + tEnumerator_const_offset_label];
        }

        /// <summary>
        /// Uses the same addressing as GetItem_Label with field offset 1, and likewise ignores the
        /// flags and the item count. The UInt32 help field is cast to int.
        /// </summary>
        public int GetItem_Help(UInt16 ItemNo)
        {
            // For FirstItem 2 and ItemNo 1 this reads element 10, just after the label at element
            // 9.
            return (int)allEnumerators_const[(int)this.FirstItem * tEnumerator_const_num_elems + ItemNo * tEnumerator_const_num_elems + tEnumerator_const_offset_help];
        }

        /// <summary>
        /// Returns the stored value of a position, widened from UInt32 to UInt64, the type
        /// GetItem_ItemNo accepts. Passing the result back there yields this same position when
        /// this position has IsInList and no earlier position with IsInList holds the same value.
        /// </summary>
        public UInt64 GetItem_Value(UInt16 ItemNo)
        {
            // For FirstItem 2 and ItemNo 1 this reads element 11, the value field of triple 3.
            return allEnumerators_const[(int)this.FirstItem * tEnumerator_const_num_elems + ItemNo * tEnumerator_const_num_elems + tEnumerator_const_offset_value];
        }

        /// <summary>
        /// These fields give the layout of one triple. The three offsets must stay 0, 1 and 2, in
        /// the order label, help and value that tEnumerator_const also uses, and num_elems must
        /// equal the number of fields. If they do not, every flat index computed in this class
        /// lands on the wrong field or the wrong triple.
        /// </summary>
        readonly int tEnumerator_const_offset_label = 0;
        /// <summary>
        /// The help reference is the middle field, read only by GetItem_Help.
        /// </summary>
        readonly int tEnumerator_const_offset_help = 1;
        /// <summary>
        /// The value is the last field. GetItem_ItemNo and GetItem_Value both use this offset, so
        /// changing it moves the reverse and forward value lookups together.
        /// </summary>
        readonly int tEnumerator_const_offset_value = 2;
        /// <summary>
        /// The stride between triples: multiplying a triple index by 3 gives the flat index of that
        /// triple's label.
        /// </summary>
        readonly int tEnumerator_const_num_elems = 3;

        /// <summary>
        /// Object form of one triple, with fields in the same label, help, value order that the
        /// offsets above assume.
        /// </summary>
        internal class tEnumerator_const
        {
            /// <summary>
            /// Typed eAttributeIdx, while GetItem_Label returns the matching table field as an int.
            /// </summary>
            internal readonly eAttributeIdx label;
            /// <summary>
            /// Help reference of the triple, the field GetItem_Help reads at offset 1.
            /// </summary>
            internal readonly eAttributeIdx help;
            /// <summary>
            /// UInt32, the same width as the elements of allEnumerators_const; GetItem_Value widens
            /// it to UInt64 only on the way out.
            /// </summary>
            internal readonly UInt32 value;

            /// <summary>
            /// Copies the three arguments unchanged into readonly fields, so an instance cannot be
            /// altered after construction.
            /// </summary>
            internal tEnumerator_const(eAttributeIdx label, eAttributeIdx help, UInt32 value)
                {
                this.label = label;
                this.help = help;
                this.value = value;
                }
        };

        /// <summary>
        /// Shared by every instance as a flat array of triples: element 3n is the label, 3n + 1 the
        /// help reference and 3n + 2 the value of triple n. Each enum list owns a run of
        /// consecutive triples that begins at its eEnumeratorsFirstIdx value. Static readonly stops
        /// the reference from being replaced after static initialization, but the elements
        /// themselves stay writable.
        /// </summary>
        internal static readonly UInt32[] allEnumerators_const;

        /// <summary>
        /// The absolute triple index where this list begins. It turns every ItemNo and every flag
        /// slot into an index into allEnumerators_const.
        /// </summary>
        internal readonly eEnumeratorsFirstIdx FirstItem;

        /// <summary>
        /// Gives the starting triple index of every enumeration list in allEnumerators_const. The
        /// values rise strictly from 0 to lastplusone. The difference between a member and the next
        /// one is the number of triples before the next list begins. If a list grew past the next
        /// member's start, the two lists would share triples, so the table and these values must
        /// change together.
        /// </summary>
        internal enum eEnumeratorsFirstIdx
        {
            /// <summary>
            /// Starts at triple 0, and the next member is 2, so this list has room for triples 0
            /// and 1.
            /// </summary>
            __resource_block_2_0_LOCAL1_SIMULATION_enumlist = 0,
            /// <summary>
            /// Starts at 2 and leaves 6 triples before the next member at 8. Every
            /// *_MODE_BLK1_TARGET_enumlist member below likewise sits 6 triples before its
            /// *_MODE_BLK2_ACTUAL_enumlist.
            /// </summary>
            __resource_block_2_0_PARAM5_MODE_BLK1_TARGET_enumlist = 2,
            /// <summary>
            /// The ACTUAL, PERMITTED and NORMAL members each leave 8 triples before the next
            /// member, here at 8, 16 and 24, and in every later group that has them.
            /// </summary>
            __resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 8,
            __resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 16,
            __resource_block_2_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 24,
            /// <summary>
            /// Leaves 16 triples, from 32 up to 48. Every *_PARAM6_BLOCK_ERR_enumlist member in the
            /// enum has the same 16-triple room.
            /// </summary>
            __resource_block_2_0_PARAM6_BLOCK_ERR_enumlist = 32,
            /// <summary>
            /// Leaves 7 triples, from 48 to 55; the two members after it leave 2 each.
            /// </summary>
            __resource_block_2_0_PARAM7_RS_STATE_enumlist = 48,
            __resource_block_2_0_PARAM8_TEST_RW1_VALUE_1_enumlist = 55,
            __resource_block_2_0_PARAM10_MANUFAC_ID_enumlist = 57,
            /// <summary>
            /// GRANT and DENY each leave 5 triples, from 59 to 64 and from 64 to 69, the same room
            /// as every later GRANT_DENY pair.
            /// </summary>
            __resource_block_2_0_PARAM14_GRANT_DENY1_GRANT_enumlist = 59,
            __resource_block_2_0_PARAM14_GRANT_DENY2_DENY_enumlist = 64,
            __resource_block_2_0_PARAM15_HARD_TYPES_enumlist = 69,
            /// <summary>
            /// Leaves 9 triples, from 73 to 82, after HARD_TYPES with its 4 triples.
            /// </summary>
            __resource_block_2_0_PARAM16_RESTART_enumlist = 73,
            /// <summary>
            /// FEATURES and FEATURE_SEL each leave 13 triples, from 82 to 95 and from 95 to 108.
            /// </summary>
            __resource_block_2_0_PARAM17_FEATURES_enumlist = 82,
            __resource_block_2_0_PARAM18_FEATURE_SEL_enumlist = 95,
            /// <summary>
            /// Each member from here through PARAM34_WRITE_LOCK leaves 3 triples, with starts at
            /// 108, 111, 114, 117, 120 and 123.
            /// </summary>
            __resource_block_2_0_PARAM19_CYCLE_TYPE_enumlist = 108,
            __resource_block_2_0_PARAM20_CYCLE_SEL_enumlist = 111,
            __resource_block_2_0_PARAM28_FAULT_STATE_enumlist = 114,
            __resource_block_2_0_PARAM29_SET_FSTATE_enumlist = 117,
            __resource_block_2_0_PARAM30_CLR_FSTATE_enumlist = 120,
            __resource_block_2_0_PARAM34_WRITE_LOCK_enumlist = 123,
            /// <summary>
            /// Every *EVT1_UNACKNOWLEDGED and *ALM1_UNACKNOWLEDGED member in the enum leaves 3
            /// triples, here from 126 to 129.
            /// </summary>
            __resource_block_2_0_PARAM35_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 126,
            __resource_block_2_0_PARAM35_UPDATE_EVT2_UPDATE_STATE_enumlist = 129,
            __resource_block_2_0_PARAM36_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 132,
            /// <summary>
            /// Every *_ALARM_STATE member leaves 5 triples, here from 135 to 140.
            /// </summary>
            __resource_block_2_0_PARAM36_BLOCK_ALM2_ALARM_STATE_enumlist = 135,
            /// <summary>
            /// Every *_SUB_CODE member leaves 16 triples, here from 140 to 156.
            /// </summary>
            __resource_block_2_0_PARAM36_BLOCK_ALM4_SUB_CODE_enumlist = 140,
            /// <summary>
            /// In this group the four ALARM_SUM members each leave 6 triples, at 156, 162, 168 and
            /// 174. The analog input groups use 5 per member and the
            /// proportional_integral_derivative group uses 7, so these lists differ by group.
            /// </summary>
            __resource_block_2_0_PARAM37_ALARM_SUM1_CURRENT_enumlist = 156,
            __resource_block_2_0_PARAM37_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 162,
            __resource_block_2_0_PARAM37_ALARM_SUM3_UNREPORTED_enumlist = 168,
            __resource_block_2_0_PARAM37_ALARM_SUM4_DISABLED_enumlist = 174,
            /// <summary>
            /// Leaves 6 triples, from 180 to 186. The ACK_OPTION members of the analog input groups
            /// leave 9, and the proportional_integral_derivative one leaves 11.
            /// </summary>
            __resource_block_2_0_PARAM38_ACK_OPTION_enumlist = 180,
            __resource_block_2_0_PARAM40_WRITE_ALM1_UNACKNOWLEDGED_enumlist = 186,
            __resource_block_2_0_PARAM40_WRITE_ALM2_ALARM_STATE_enumlist = 189,
            __resource_block_2_0_PARAM40_WRITE_ALM4_SUB_CODE_enumlist = 194,
            /// <summary>
            /// Leaves 17 triples, from 210 to 227, the same room as
            /// __input_selector_0_PARAM21_SELECTED2_VALUE_enumlist.
            /// </summary>
            __resource_block_2_0_PARAM40_WRITE_ALM5_VALUE_enumlist = 210,
            /// <summary>
            /// Leaves 3 triples, from 227 to 230.
            /// </summary>
            __resource_block_2_0_PARAM52_ACCESS_LEVEL_enumlist = 227,
            /// <summary>
            /// The twelve FD_*_ACTIVE, FD_*_MAP and FD_*_MASK members start 32 triples apart, from
            /// 230 to 582, so together they cover 12 * 32 = 384 triples and end at 614.
            /// </summary>
            __resource_block_2_0_PARAM54_FD_FAIL_ACTIVE_enumlist = 230,
            __resource_block_2_0_PARAM55_FD_OFFSPEC_ACTIVE_enumlist = 262,
            __resource_block_2_0_PARAM56_FD_MAINT_ACTIVE_enumlist = 294,
            __resource_block_2_0_PARAM57_FD_CHECK_ACTIVE_enumlist = 326,
            __resource_block_2_0_PARAM58_FD_FAIL_MAP_enumlist = 358,
            __resource_block_2_0_PARAM59_FD_OFFSPEC_MAP_enumlist = 390,
            __resource_block_2_0_PARAM60_FD_MAINT_MAP_enumlist = 422,
            __resource_block_2_0_PARAM61_FD_CHECK_MAP_enumlist = 454,
            __resource_block_2_0_PARAM62_FD_FAIL_MASK_enumlist = 486,
            __resource_block_2_0_PARAM63_FD_OFFSPEC_MASK_enumlist = 518,
            __resource_block_2_0_PARAM64_FD_MAINT_MASK_enumlist = 550,
            __resource_block_2_0_PARAM65_FD_CHECK_MASK_enumlist = 582,
            /// <summary>
            /// The four FD alarm pairs keep the 3 and 5 triple pattern of UNACKNOWLEDGED and
            /// ALARM_STATE, running from 614 to 646.
            /// </summary>
            __resource_block_2_0_PARAM66_FD_FAIL_ALM1_UNACKNOWLEDGED_enumlist = 614,
            __resource_block_2_0_PARAM66_FD_FAIL_ALM2_ALARM_STATE_enumlist = 617,
            __resource_block_2_0_PARAM67_FD_OFFSPEC_ALM1_UNACKNOWLEDGED_enumlist = 622,
            __resource_block_2_0_PARAM67_FD_OFFSPEC_ALM2_ALARM_STATE_enumlist = 625,
            __resource_block_2_0_PARAM68_FD_MAINT_ALM1_UNACKNOWLEDGED_enumlist = 630,
            __resource_block_2_0_PARAM68_FD_MAINT_ALM2_ALARM_STATE_enumlist = 633,
            __resource_block_2_0_PARAM69_FD_CHECK_ALM1_UNACKNOWLEDGED_enumlist = 638,
            __resource_block_2_0_PARAM69_FD_CHECK_ALM2_ALARM_STATE_enumlist = 641,
            /// <summary>
            /// The first two FD_SIMULATE members leave 32 triples each, the same room as the FD map
            /// lists; ENABLE_DISABLE then leaves 3.
            /// </summary>
            __resource_block_2_0_PARAM74_FD_SIMULATE1_DIAGNOSTIC_SIMULATE_VALUE_enumlist = 646,
            __resource_block_2_0_PARAM74_FD_SIMULATE2_DIAGNOSTIC_VALUE_enumlist = 678,
            __resource_block_2_0_PARAM74_FD_SIMULATE3_ENABLE_DISABLE_enumlist = 710,
            /// <summary>
            /// Leaves 32 triples, from 713 to 745; BLOCK_ERR_DESC_1 after it leaves 3.
            /// </summary>
            __resource_block_2_0_PARAM75_FD_RECOMMEN_ACT_enumlist = 713,
            __resource_block_2_0_PARAM78_BLOCK_ERR_DESC_1_enumlist = 745,
            /// <summary>
            /// Every *_LOCAL0__DDC_IsInstantiate_enumlist member leaves 2 triples; this one, from
            /// 748 to 750, closes the __resource_block_2_0 group.
            /// </summary>
            __resource_block_2_0_LOCAL0__DDC_IsInstantiate_enumlist = 748,
            /// <summary>
            /// The sensor_transducer_1_0 group runs from 750 to 1337, which is 587 triples. It
            /// leaves 7 triples for this first list.
            /// </summary>
            sensor_transducer_1_0_LOCAL1_PRIMARY_VALUE_UNIT_SAVE_enumlist = 750,
            /// <summary>
            /// Leaves 2 triples. sensor_transducer_2_0 has no member of this name, which is part of
            /// why the two groups differ in size.
            /// </summary>
            sensor_transducer_1_0_LOCAL2_LOC_IS_ONLINE_enumlist = 757,
            sensor_transducer_1_0_PARAM5_MODE_BLK1_TARGET_enumlist = 759,
            sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 765,
            sensor_transducer_1_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 773,
            sensor_transducer_1_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 781,
            /// <summary>
            /// From 789 the group follows the shared 16, 3, 3, 3, 5 and 16 triple pattern for
            /// BLOCK_ERR, the event, the alarm and the SUB_CODE lists.
            /// </summary>
            sensor_transducer_1_0_PARAM6_BLOCK_ERR_enumlist = 789,
            sensor_transducer_1_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 805,
            sensor_transducer_1_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = 808,
            sensor_transducer_1_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 811,
            sensor_transducer_1_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = 814,
            sensor_transducer_1_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = 819,
            /// <summary>
            /// TRANSDUCER_TYPE leaves 3 triples, XD_ERROR leaves 11 and PRIMARY_VALUE_TYPE leaves
            /// 7, from 835 through 856.
            /// </summary>
            sensor_transducer_1_0_PARAM10_TRANSDUCER_TYPE_enumlist = 835,
            sensor_transducer_1_0_PARAM12_XD_ERROR_enumlist = 838,
            sensor_transducer_1_0_PARAM14_PRIMARY_VALUE_TYPE_enumlist = 849,
            /// <summary>
            /// Leaves 124 triples, from 856 to 980. Many *1_STATUS and *D1_STATUS members in later
            /// groups have the same 124-triple room.
            /// </summary>
            sensor_transducer_1_0_PARAM15_PRIMARY_VALUE1_STATUS_enumlist = 856,
            /// <summary>
            /// Leaves 10 triples, from 980 to 990; the matching sensor_transducer_2_0 member also
            /// leaves 10.
            /// </summary>
            sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT_enumlist = 980,
            sensor_transducer_1_0_PARAM20_SENSOR_VALUE1_STATUS_enumlist = 990,
            /// <summary>
            /// Leaves 34 triples, from 1114 to 1148, while the same list in sensor_transducer_2_0
            /// leaves 49, from 1699 to 1748.
            /// </summary>
            sensor_transducer_1_0_PARAM21_SENSOR_TYPE_enumlist = 1114,
            /// <summary>
            /// Leaves 3 triples here but 2 in sensor_transducer_2_0. Together with SENSOR_TYPE and
            /// LOC_IS_ONLINE, this gives 587 - 2 + 15 - 1 = 599 triples for the second group.
            /// </summary>
            sensor_transducer_1_0_PARAM22_SENSOR_CONNECTION_enumlist = 1148,
            /// <summary>
            /// Leaves 7 triples, from 1151 to 1158. The OUT_SCALE and PV_SCALE UNITS_INDEX lists
            /// elsewhere leave 716, so lists with similar names are not the same size.
            /// </summary>
            sensor_transducer_1_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX_enumlist = 1151,
            /// <summary>
            /// MAINS_FILTER leaves 2 triples, CAL_UNIT 7 and SENSOR_CAL_METHOD 2, from 1158 to
            /// 1169.
            /// </summary>
            sensor_transducer_1_0_PARAM29_MAINS_FILTER_enumlist = 1158,
            sensor_transducer_1_0_PARAM33_CAL_UNIT_enumlist = 1160,
            sensor_transducer_1_0_PARAM34_SENSOR_CAL_METHOD_enumlist = 1167,
            sensor_transducer_1_0_PARAM50_DEVTEMP_VALUE1_STATUS_enumlist = 1169,
            /// <summary>
            /// RJ_TYPE leaves 3 triples, DEVTEMP_UNIT 5 and SENSOR_STATUS 21, from 1293 to 1322.
            /// </summary>
            sensor_transducer_1_0_PARAM51_RJ_TYPE_enumlist = 1293,
            sensor_transducer_1_0_PARAM52_DEVTEMP_UNIT_enumlist = 1296,
            sensor_transducer_1_0_PARAM57_SENSOR_STATUS_enumlist = 1301,
            /// <summary>
            /// Leaves 13 triples, from 1322 to 1335. The BLOCK_ERR_DESC_1 members of other groups
            /// leave 3 or 6.
            /// </summary>
            sensor_transducer_1_0_PARAM58_BLOCK_ERR_DESC_1_enumlist = 1322,
            sensor_transducer_1_0_LOCAL0__DDC_IsInstantiate_enumlist = 1335,
            /// <summary>
            /// The sensor_transducer_2_0 group runs from 1337 to 1936, which is 599 triples, and
            /// starts with the same 7-triple list as the first group.
            /// </summary>
            sensor_transducer_2_0_LOCAL1_PRIMARY_VALUE_UNIT_SAVE_enumlist = 1337,
            sensor_transducer_2_0_PARAM5_MODE_BLK1_TARGET_enumlist = 1344,
            sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 1350,
            sensor_transducer_2_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 1358,
            sensor_transducer_2_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 1366,
            sensor_transducer_2_0_PARAM6_BLOCK_ERR_enumlist = 1374,
            sensor_transducer_2_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 1390,
            sensor_transducer_2_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = 1393,
            sensor_transducer_2_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 1396,
            sensor_transducer_2_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = 1399,
            sensor_transducer_2_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = 1404,
            sensor_transducer_2_0_PARAM10_TRANSDUCER_TYPE_enumlist = 1420,
            sensor_transducer_2_0_PARAM12_XD_ERROR_enumlist = 1423,
            sensor_transducer_2_0_PARAM14_PRIMARY_VALUE_TYPE_enumlist = 1434,
            sensor_transducer_2_0_PARAM15_PRIMARY_VALUE1_STATUS_enumlist = 1441,
            sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT_enumlist = 1565,
            sensor_transducer_2_0_PARAM20_SENSOR_VALUE1_STATUS_enumlist = 1575,
            sensor_transducer_2_0_PARAM21_SENSOR_TYPE_enumlist = 1699,
            sensor_transducer_2_0_PARAM22_SENSOR_CONNECTION_enumlist = 1748,
            sensor_transducer_2_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX_enumlist = 1750,
            sensor_transducer_2_0_PARAM29_MAINS_FILTER_enumlist = 1757,
            sensor_transducer_2_0_PARAM33_CAL_UNIT_enumlist = 1759,
            sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD_enumlist = 1766,
            sensor_transducer_2_0_PARAM50_DEVTEMP_VALUE1_STATUS_enumlist = 1768,
            sensor_transducer_2_0_PARAM51_RJ_TYPE_enumlist = 1892,
            sensor_transducer_2_0_PARAM52_DEVTEMP_UNIT_enumlist = 1895,
            sensor_transducer_2_0_PARAM57_SENSOR_STATUS_enumlist = 1900,
            sensor_transducer_2_0_PARAM58_BLOCK_ERR_DESC_1_enumlist = 1921,
            sensor_transducer_2_0_LOCAL0__DDC_IsInstantiate_enumlist = 1934,
            /// <summary>
            /// The display_transducer_0 group runs from 1936 to 3009, which is 1073 triples.
            /// </summary>
            display_transducer_0_PARAM5_MODE_BLK1_TARGET_enumlist = 1936,
            display_transducer_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 1942,
            display_transducer_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 1950,
            display_transducer_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 1958,
            display_transducer_0_PARAM6_BLOCK_ERR_enumlist = 1966,
            display_transducer_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 1982,
            display_transducer_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = 1985,
            display_transducer_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 1988,
            display_transducer_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = 1991,
            display_transducer_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = 1996,
            display_transducer_0_PARAM10_TRANSDUCER_TYPE_enumlist = 2012,
            display_transducer_0_PARAM12_XD_ERROR_enumlist = 2015,
            /// <summary>
            /// Each DISP_VALUE_n1_STATUS member leaves 124 triples.
            /// </summary>
            display_transducer_0_PARAM15_DISP_VALUE_11_STATUS_enumlist = 2026,
            /// <summary>
            /// DISP_SOURCE_1 to DISP_SOURCE_3 leave 36 triples each, and DISP_SOURCE_4 to
            /// DISP_SOURCE_6 leave 33.
            /// </summary>
            display_transducer_0_PARAM16_DISP_SOURCE_1_enumlist = 2150,
            /// <summary>
            /// Each DISP_VALUE_n_FORMAT member leaves 5 triples, here from 2186 to 2191.
            /// </summary>
            display_transducer_0_PARAM18_DISP_VALUE_1_FORMAT_enumlist = 2186,
            display_transducer_0_PARAM21_DISP_VALUE_21_STATUS_enumlist = 2191,
            display_transducer_0_PARAM22_DISP_SOURCE_2_enumlist = 2315,
            display_transducer_0_PARAM24_DISP_VALUE_2_FORMAT_enumlist = 2351,
            display_transducer_0_PARAM27_DISP_VALUE_31_STATUS_enumlist = 2356,
            display_transducer_0_PARAM28_DISP_SOURCE_3_enumlist = 2480,
            display_transducer_0_PARAM30_DISP_VALUE_3_FORMAT_enumlist = 2516,
            display_transducer_0_PARAM33_DISP_VALUE_41_STATUS_enumlist = 2521,
            display_transducer_0_PARAM34_DISP_SOURCE_4_enumlist = 2645,
            display_transducer_0_PARAM36_DISP_VALUE_4_FORMAT_enumlist = 2678,
            display_transducer_0_PARAM39_DISP_VALUE_51_STATUS_enumlist = 2683,
            display_transducer_0_PARAM40_DISP_SOURCE_5_enumlist = 2807,
            display_transducer_0_PARAM42_DISP_VALUE_5_FORMAT_enumlist = 2840,
            display_transducer_0_PARAM45_DISP_VALUE_61_STATUS_enumlist = 2845,
            display_transducer_0_PARAM46_DISP_SOURCE_6_enumlist = 2969,
            display_transducer_0_PARAM48_DISP_VALUE_6_FORMAT_enumlist = 3002,
            display_transducer_0_LOCAL0__DDC_IsInstantiate_enumlist = 3007,
            /// <summary>
            /// The adv_diag_transducer_0 group runs from 3009 to 3424, which is 415 triples. This
            /// first list leaves 28, the same as PARAM52_DIAGSIM_NUMBER.
            /// </summary>
            adv_diag_transducer_0_LOCAL1_LOC_NE107_DEVICE_STATUS_NUMBER_enumlist = 3009,
            /// <summary>
            /// Leaves 3 triples, from 3037 to 3040, before the usual MODE_BLK lists.
            /// </summary>
            adv_diag_transducer_0_LOCAL2_LOC_LOCKING_DEVICE_STATUS_enumlist = 3037,
            adv_diag_transducer_0_PARAM5_MODE_BLK1_TARGET_enumlist = 3040,
            adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 3046,
            adv_diag_transducer_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 3054,
            adv_diag_transducer_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 3062,
            adv_diag_transducer_0_PARAM6_BLOCK_ERR_enumlist = 3070,
            adv_diag_transducer_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 3086,
            adv_diag_transducer_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = 3089,
            adv_diag_transducer_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 3092,
            adv_diag_transducer_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = 3095,
            adv_diag_transducer_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = 3100,
            adv_diag_transducer_0_PARAM10_TRANSDUCER_TYPE_enumlist = 3116,
            adv_diag_transducer_0_PARAM12_XD_ERROR_enumlist = 3119,
            /// <summary>
            /// The four members from 3130 to 3138 leave 2 triples each.
            /// </summary>
            adv_diag_transducer_0_PARAM14_CORROSION_DETECTION_enumlist = 3130,
            adv_diag_transducer_0_PARAM15_SENSOR_DRIFT_MONITORING_enumlist = 3132,
            adv_diag_transducer_0_PARAM16_SENSOR_DRIFT_MODE_enumlist = 3134,
            adv_diag_transducer_0_PARAM19_AMBIENT_ALARM_enumlist = 3136,
            /// <summary>
            /// The ACTUAL_STATUS NUMBER, DESC, CATEGORY and CHANNEL members leave 20, 20, 6 and 3
            /// triples. The LAST_STATUS members from 3187 repeat the same sizes.
            /// </summary>
            adv_diag_transducer_0_PARAM20_ACTUAL_STATUS_NUMBER_enumlist = 3138,
            adv_diag_transducer_0_PARAM21_ACTUAL_STATUS_DESC_enumlist = 3158,
            adv_diag_transducer_0_PARAM22_ACTUAL_STATUS_CATEGORY_enumlist = 3178,
            adv_diag_transducer_0_PARAM23_ACTUAL_STATUS_CHANNEL_enumlist = 3184,
            adv_diag_transducer_0_PARAM25_LAST_STATUS_NUMBER_enumlist = 3187,
            adv_diag_transducer_0_PARAM26_LAST_STATUS_DESC_enumlist = 3207,
            adv_diag_transducer_0_PARAM27_LAST_STATUS_CATEGORY_enumlist = 3227,
            adv_diag_transducer_0_PARAM28_LAST_STATUS_CHANNEL_enumlist = 3233,
            /// <summary>
            /// SENSOR_STATUS leaves 21 triples, the same as the sensor transducer lists of that
            /// name, and DEVICE_STATUS leaves 9.
            /// </summary>
            adv_diag_transducer_0_PARAM39_SENSOR_STATUS_enumlist = 3236,
            adv_diag_transducer_0_PARAM40_DEVICE_STATUS_enumlist = 3257,
            /// <summary>
            /// The four PV and SV unit members leave 7 triples each, and RJ1_UNIT leaves 5.
            /// </summary>
            adv_diag_transducer_0_PARAM41_PV1_UNIT_enumlist = 3266,
            adv_diag_transducer_0_PARAM42_SV1_UNIT_enumlist = 3273,
            adv_diag_transducer_0_PARAM43_PV2_UNIT_enumlist = 3280,
            adv_diag_transducer_0_PARAM44_SV2_UNIT_enumlist = 3287,
            adv_diag_transducer_0_PARAM45_RJ1_UNIT_enumlist = 3294,
            /// <summary>
            /// The fifteen CONFIG_AREA members leave 5 triples each: 3299 + 15 * 5 = 3374, the
            /// start of STATUS_SELECT_42.
            /// </summary>
            adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA1_CONFIG_AREA_1_enumlist = 3299,
            adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA2_CONFIG_AREA_2_enumlist = 3304,
            adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA3_CONFIG_AREA_3_enumlist = 3309,
            adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA4_CONFIG_AREA_4_enumlist = 3314,
            adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA5_CONFIG_AREA_5_enumlist = 3319,
            adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA6_CONFIG_AREA_6_enumlist = 3324,
            adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA7_CONFIG_AREA_7_enumlist = 3329,
            adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA8_CONFIG_AREA_8_enumlist = 3334,
            adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA9_CONFIG_AREA_9_enumlist = 3339,
            adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA10_CONFIG_AREA_10_enumlist = 3344,
            adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA11_CONFIG_AREA_11_enumlist = 3349,
            adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA12_CONFIG_AREA_12_enumlist = 3354,
            adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA13_CONFIG_AREA_13_enumlist = 3359,
            adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA14_CONFIG_AREA_14_enumlist = 3364,
            adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA15_CONFIG_AREA_15_enumlist = 3369,
            /// <summary>
            /// The four STATUS_SELECT members leave 3 triples each, from 3374 to 3386.
            /// </summary>
            adv_diag_transducer_0_PARAM47_STATUS_SELECT_42_enumlist = 3374,
            adv_diag_transducer_0_PARAM48_STATUS_SELECT_103_enumlist = 3377,
            adv_diag_transducer_0_PARAM49_STATUS_SELECT_901_enumlist = 3380,
            adv_diag_transducer_0_PARAM50_STATUS_SELECT_902_enumlist = 3383,
            /// <summary>
            /// DIAGSIM_ENABLE leaves 2 triples, DIAGSIM_NUMBER 28 and STATUS_SIGNAL 6, before the
            /// group's IsInstantiate list at 3422.
            /// </summary>
            adv_diag_transducer_0_PARAM51_DIAGSIM_ENABLE_enumlist = 3386,
            adv_diag_transducer_0_PARAM52_DIAGSIM_NUMBER_enumlist = 3388,
            adv_diag_transducer_0_PARAM53_STATUS_SIGNAL_enumlist = 3416,
            adv_diag_transducer_0_LOCAL0__DDC_IsInstantiate_enumlist = 3422,
            /// <summary>
            /// __analog_input_block_0 starts at 3424. Each analog input group, counted from one
            /// MODE_BLK1_TARGET to the next, spans 2216 triples; block 5 runs to 16720.
            /// </summary>
            __analog_input_block_0_PARAM5_MODE_BLK1_TARGET_enumlist = 3424,
            __analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 3430,
            __analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 3438,
            __analog_input_block_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 3446,
            __analog_input_block_0_PARAM6_BLOCK_ERR_enumlist = 3454,
            /// <summary>
            /// PV1_STATUS and OUT1_STATUS leave 124 triples each, as do the two SIMULATE status
            /// lists after them.
            /// </summary>
            __analog_input_block_0_PARAM7_PV1_STATUS_enumlist = 3470,
            __analog_input_block_0_PARAM8_OUT1_STATUS_enumlist = 3594,
            __analog_input_block_0_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 3718,
            __analog_input_block_0_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 3842,
            /// <summary>
            /// Leaves 3 triples, from 3966 to 3969.
            /// </summary>
            __analog_input_block_0_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 3966,
            /// <summary>
            /// XD_SCALE3_UNITS_INDEX leaves 7 triples, while OUT_SCALE3_UNITS_INDEX leaves 716,
            /// from 3976 to 4692, the largest room of any analog input list.
            /// </summary>
            __analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 3969,
            __analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 3976,
            __analog_input_block_0_PARAM12_GRANT_DENY1_GRANT_enumlist = 4692,
            __analog_input_block_0_PARAM12_GRANT_DENY2_DENY_enumlist = 4697,
            /// <summary>
            /// IO_OPTS leaves 2 triples, STATUS_OPTS 4, CHANNEL 7 and L_TYPE 4, from 4702 to 4719.
            /// </summary>
            __analog_input_block_0_PARAM13_IO_OPTS_enumlist = 4702,
            __analog_input_block_0_PARAM14_STATUS_OPTS_enumlist = 4704,
            __analog_input_block_0_PARAM15_CHANNEL_enumlist = 4708,
            __analog_input_block_0_PARAM16_L_TYPE_enumlist = 4715,
            /// <summary>
            /// Leaves 124 triples before the event lists.
            /// </summary>
            __analog_input_block_0_PARAM19_FIELD_VAL1_STATUS_enumlist = 4719,
            __analog_input_block_0_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 4843,
            __analog_input_block_0_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 4846,
            __analog_input_block_0_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 4849,
            __analog_input_block_0_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 4852,
            __analog_input_block_0_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 4857,
            /// <summary>
            /// These four ALARM_SUM members leave 5 triples each, from 4873 to 4893.
            /// </summary>
            __analog_input_block_0_PARAM22_ALARM_SUM1_CURRENT_enumlist = 4873,
            __analog_input_block_0_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 4878,
            __analog_input_block_0_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 4883,
            __analog_input_block_0_PARAM22_ALARM_SUM4_DISABLED_enumlist = 4888,
            /// <summary>
            /// Leaves 9 triples, from 4893 to 4902. The starts jump from PARAM23 to PARAM33 because
            /// only parameters with a list get a member.
            /// </summary>
            __analog_input_block_0_PARAM23_ACK_OPTION_enumlist = 4893,
            /// <summary>
            /// HI_HI, HI, LO and LO_LO each repeat the 3, 5 and 16 triple pattern, 24 triples per
            /// alarm, from 4902 to 4998.
            /// </summary>
            __analog_input_block_0_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 4902,
            __analog_input_block_0_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 4905,
            __analog_input_block_0_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 4910,
            __analog_input_block_0_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 4926,
            __analog_input_block_0_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 4929,
            __analog_input_block_0_PARAM34_HI_ALM4_SUB_CODE_enumlist = 4934,
            __analog_input_block_0_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 4950,
            __analog_input_block_0_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 4953,
            __analog_input_block_0_PARAM35_LO_ALM4_SUB_CODE_enumlist = 4958,
            __analog_input_block_0_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 4974,
            __analog_input_block_0_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 4977,
            __analog_input_block_0_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 4982,
            /// <summary>
            /// Leaves 3 triples, from 4998 to 5001.
            /// </summary>
            __analog_input_block_0_PARAM37_FSAFE_TYPE_enumlist = 4998,
            /// <summary>
            /// Each *_OUT_D1_STATUS member leaves 124 triples, and each *_OUT_D2_VALUE member
            /// leaves 2.
            /// </summary>
            __analog_input_block_0_PARAM39_HIHI_OUT_D1_STATUS_enumlist = 5001,
            __analog_input_block_0_PARAM39_HIHI_OUT_D2_VALUE_enumlist = 5125,
            __analog_input_block_0_PARAM40_HI_OUT_D1_STATUS_enumlist = 5127,
            __analog_input_block_0_PARAM40_HI_OUT_D2_VALUE_enumlist = 5251,
            __analog_input_block_0_PARAM41_LO_OUT_D1_STATUS_enumlist = 5253,
            __analog_input_block_0_PARAM41_LO_OUT_D2_VALUE_enumlist = 5377,
            __analog_input_block_0_PARAM42_LOLO_OUT_D1_STATUS_enumlist = 5379,
            __analog_input_block_0_PARAM42_LOLO_OUT_D2_VALUE_enumlist = 5503,
            /// <summary>
            /// Leaves 3 triples, from 5505 to 5508, before the last status and value pair.
            /// </summary>
            __analog_input_block_0_PARAM43_ALM_OUT_D_MODE_enumlist = 5505,
            __analog_input_block_0_PARAM44_ALM_OUT_D1_STATUS_enumlist = 5508,
            __analog_input_block_0_PARAM44_ALM_OUT_D2_VALUE_enumlist = 5632,
            /// <summary>
            /// Leaves 6 triples, from 5634 to 5640, where block 1 begins. This group has no
            /// IsInstantiate member here; it sits later at 16730.
            /// </summary>
            __analog_input_block_0_PARAM45_BLOCK_ERR_DESC_1_enumlist = 5634,
            /// <summary>
            /// 5640 = 3424 + 2216; block 1 repeats block 0's member order and sizes.
            /// </summary>
            __analog_input_block_1_PARAM5_MODE_BLK1_TARGET_enumlist = 5640,
            __analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL_enumlist = 5646,
            __analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED_enumlist = 5654,
            __analog_input_block_1_PARAM5_MODE_BLK4_NORMAL_enumlist = 5662,
            __analog_input_block_1_PARAM6_BLOCK_ERR_enumlist = 5670,
            __analog_input_block_1_PARAM7_PV1_STATUS_enumlist = 5686,
            __analog_input_block_1_PARAM8_OUT1_STATUS_enumlist = 5810,
            __analog_input_block_1_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 5934,
            __analog_input_block_1_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 6058,
            __analog_input_block_1_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 6182,
            __analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 6185,
            __analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 6192,
            __analog_input_block_1_PARAM12_GRANT_DENY1_GRANT_enumlist = 6908,
            __analog_input_block_1_PARAM12_GRANT_DENY2_DENY_enumlist = 6913,
            __analog_input_block_1_PARAM13_IO_OPTS_enumlist = 6918,
            __analog_input_block_1_PARAM14_STATUS_OPTS_enumlist = 6920,
            __analog_input_block_1_PARAM15_CHANNEL_enumlist = 6924,
            __analog_input_block_1_PARAM16_L_TYPE_enumlist = 6931,
            __analog_input_block_1_PARAM19_FIELD_VAL1_STATUS_enumlist = 6935,
            __analog_input_block_1_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 7059,
            __analog_input_block_1_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 7062,
            __analog_input_block_1_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 7065,
            __analog_input_block_1_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 7068,
            __analog_input_block_1_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 7073,
            __analog_input_block_1_PARAM22_ALARM_SUM1_CURRENT_enumlist = 7089,
            __analog_input_block_1_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 7094,
            __analog_input_block_1_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 7099,
            __analog_input_block_1_PARAM22_ALARM_SUM4_DISABLED_enumlist = 7104,
            __analog_input_block_1_PARAM23_ACK_OPTION_enumlist = 7109,
            __analog_input_block_1_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 7118,
            __analog_input_block_1_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 7121,
            __analog_input_block_1_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 7126,
            __analog_input_block_1_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 7142,
            __analog_input_block_1_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 7145,
            __analog_input_block_1_PARAM34_HI_ALM4_SUB_CODE_enumlist = 7150,
            __analog_input_block_1_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 7166,
            __analog_input_block_1_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 7169,
            __analog_input_block_1_PARAM35_LO_ALM4_SUB_CODE_enumlist = 7174,
            __analog_input_block_1_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 7190,
            __analog_input_block_1_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 7193,
            __analog_input_block_1_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 7198,
            __analog_input_block_1_PARAM37_FSAFE_TYPE_enumlist = 7214,
            __analog_input_block_1_PARAM39_HIHI_OUT_D1_STATUS_enumlist = 7217,
            __analog_input_block_1_PARAM39_HIHI_OUT_D2_VALUE_enumlist = 7341,
            __analog_input_block_1_PARAM40_HI_OUT_D1_STATUS_enumlist = 7343,
            __analog_input_block_1_PARAM40_HI_OUT_D2_VALUE_enumlist = 7467,
            __analog_input_block_1_PARAM41_LO_OUT_D1_STATUS_enumlist = 7469,
            __analog_input_block_1_PARAM41_LO_OUT_D2_VALUE_enumlist = 7593,
            __analog_input_block_1_PARAM42_LOLO_OUT_D1_STATUS_enumlist = 7595,
            __analog_input_block_1_PARAM42_LOLO_OUT_D2_VALUE_enumlist = 7719,
            __analog_input_block_1_PARAM43_ALM_OUT_D_MODE_enumlist = 7721,
            __analog_input_block_1_PARAM44_ALM_OUT_D1_STATUS_enumlist = 7724,
            __analog_input_block_1_PARAM44_ALM_OUT_D2_VALUE_enumlist = 7848,
            __analog_input_block_1_PARAM45_BLOCK_ERR_DESC_1_enumlist = 7850,
            /// <summary>
            /// 7856 = 5640 + 2216, the same layout again for block 2.
            /// </summary>
            __analog_input_block_2_PARAM5_MODE_BLK1_TARGET_enumlist = 7856,
            __analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_enumlist = 7862,
            __analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED_enumlist = 7870,
            __analog_input_block_2_PARAM5_MODE_BLK4_NORMAL_enumlist = 7878,
            __analog_input_block_2_PARAM6_BLOCK_ERR_enumlist = 7886,
            __analog_input_block_2_PARAM7_PV1_STATUS_enumlist = 7902,
            __analog_input_block_2_PARAM8_OUT1_STATUS_enumlist = 8026,
            __analog_input_block_2_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 8150,
            __analog_input_block_2_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 8274,
            __analog_input_block_2_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 8398,
            __analog_input_block_2_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 8401,
            __analog_input_block_2_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 8408,
            __analog_input_block_2_PARAM12_GRANT_DENY1_GRANT_enumlist = 9124,
            __analog_input_block_2_PARAM12_GRANT_DENY2_DENY_enumlist = 9129,
            __analog_input_block_2_PARAM13_IO_OPTS_enumlist = 9134,
            __analog_input_block_2_PARAM14_STATUS_OPTS_enumlist = 9136,
            __analog_input_block_2_PARAM15_CHANNEL_enumlist = 9140,
            __analog_input_block_2_PARAM16_L_TYPE_enumlist = 9147,
            __analog_input_block_2_PARAM19_FIELD_VAL1_STATUS_enumlist = 9151,
            __analog_input_block_2_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 9275,
            __analog_input_block_2_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 9278,
            __analog_input_block_2_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 9281,
            __analog_input_block_2_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 9284,
            __analog_input_block_2_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 9289,
            __analog_input_block_2_PARAM22_ALARM_SUM1_CURRENT_enumlist = 9305,
            __analog_input_block_2_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 9310,
            __analog_input_block_2_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 9315,
            __analog_input_block_2_PARAM22_ALARM_SUM4_DISABLED_enumlist = 9320,
            __analog_input_block_2_PARAM23_ACK_OPTION_enumlist = 9325,
            __analog_input_block_2_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 9334,
            __analog_input_block_2_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 9337,
            __analog_input_block_2_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 9342,
            __analog_input_block_2_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 9358,
            __analog_input_block_2_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 9361,
            __analog_input_block_2_PARAM34_HI_ALM4_SUB_CODE_enumlist = 9366,
            __analog_input_block_2_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 9382,
            __analog_input_block_2_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 9385,
            __analog_input_block_2_PARAM35_LO_ALM4_SUB_CODE_enumlist = 9390,
            __analog_input_block_2_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 9406,
            __analog_input_block_2_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 9409,
            __analog_input_block_2_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 9414,
            __analog_input_block_2_PARAM37_FSAFE_TYPE_enumlist = 9430,
            __analog_input_block_2_PARAM39_HIHI_OUT_D1_STATUS_enumlist = 9433,
            __analog_input_block_2_PARAM39_HIHI_OUT_D2_VALUE_enumlist = 9557,
            __analog_input_block_2_PARAM40_HI_OUT_D1_STATUS_enumlist = 9559,
            __analog_input_block_2_PARAM40_HI_OUT_D2_VALUE_enumlist = 9683,
            __analog_input_block_2_PARAM41_LO_OUT_D1_STATUS_enumlist = 9685,
            __analog_input_block_2_PARAM41_LO_OUT_D2_VALUE_enumlist = 9809,
            __analog_input_block_2_PARAM42_LOLO_OUT_D1_STATUS_enumlist = 9811,
            __analog_input_block_2_PARAM42_LOLO_OUT_D2_VALUE_enumlist = 9935,
            __analog_input_block_2_PARAM43_ALM_OUT_D_MODE_enumlist = 9937,
            __analog_input_block_2_PARAM44_ALM_OUT_D1_STATUS_enumlist = 9940,
            __analog_input_block_2_PARAM44_ALM_OUT_D2_VALUE_enumlist = 10064,
            __analog_input_block_2_PARAM45_BLOCK_ERR_DESC_1_enumlist = 10066,
            /// <summary>
            /// 10072 = 7856 + 2216 for block 3.
            /// </summary>
            __analog_input_block_3_PARAM5_MODE_BLK1_TARGET_enumlist = 10072,
            __analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL_enumlist = 10078,
            __analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED_enumlist = 10086,
            __analog_input_block_3_PARAM5_MODE_BLK4_NORMAL_enumlist = 10094,
            __analog_input_block_3_PARAM6_BLOCK_ERR_enumlist = 10102,
            __analog_input_block_3_PARAM7_PV1_STATUS_enumlist = 10118,
            __analog_input_block_3_PARAM8_OUT1_STATUS_enumlist = 10242,
            __analog_input_block_3_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 10366,
            __analog_input_block_3_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 10490,
            __analog_input_block_3_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 10614,
            __analog_input_block_3_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 10617,
            __analog_input_block_3_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 10624,
            __analog_input_block_3_PARAM12_GRANT_DENY1_GRANT_enumlist = 11340,
            __analog_input_block_3_PARAM12_GRANT_DENY2_DENY_enumlist = 11345,
            __analog_input_block_3_PARAM13_IO_OPTS_enumlist = 11350,
            __analog_input_block_3_PARAM14_STATUS_OPTS_enumlist = 11352,
            __analog_input_block_3_PARAM15_CHANNEL_enumlist = 11356,
            __analog_input_block_3_PARAM16_L_TYPE_enumlist = 11363,
            __analog_input_block_3_PARAM19_FIELD_VAL1_STATUS_enumlist = 11367,
            __analog_input_block_3_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 11491,
            __analog_input_block_3_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 11494,
            __analog_input_block_3_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 11497,
            __analog_input_block_3_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 11500,
            __analog_input_block_3_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 11505,
            __analog_input_block_3_PARAM22_ALARM_SUM1_CURRENT_enumlist = 11521,
            __analog_input_block_3_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 11526,
            __analog_input_block_3_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 11531,
            __analog_input_block_3_PARAM22_ALARM_SUM4_DISABLED_enumlist = 11536,
            __analog_input_block_3_PARAM23_ACK_OPTION_enumlist = 11541,
            __analog_input_block_3_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 11550,
            __analog_input_block_3_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 11553,
            __analog_input_block_3_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 11558,
            __analog_input_block_3_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 11574,
            __analog_input_block_3_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 11577,
            __analog_input_block_3_PARAM34_HI_ALM4_SUB_CODE_enumlist = 11582,
            __analog_input_block_3_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 11598,
            __analog_input_block_3_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 11601,
            __analog_input_block_3_PARAM35_LO_ALM4_SUB_CODE_enumlist = 11606,
            __analog_input_block_3_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 11622,
            __analog_input_block_3_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 11625,
            __analog_input_block_3_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 11630,
            __analog_input_block_3_PARAM37_FSAFE_TYPE_enumlist = 11646,
            __analog_input_block_3_PARAM39_HIHI_OUT_D1_STATUS_enumlist = 11649,
            __analog_input_block_3_PARAM39_HIHI_OUT_D2_VALUE_enumlist = 11773,
            __analog_input_block_3_PARAM40_HI_OUT_D1_STATUS_enumlist = 11775,
            __analog_input_block_3_PARAM40_HI_OUT_D2_VALUE_enumlist = 11899,
            __analog_input_block_3_PARAM41_LO_OUT_D1_STATUS_enumlist = 11901,
            __analog_input_block_3_PARAM41_LO_OUT_D2_VALUE_enumlist = 12025,
            __analog_input_block_3_PARAM42_LOLO_OUT_D1_STATUS_enumlist = 12027,
            __analog_input_block_3_PARAM42_LOLO_OUT_D2_VALUE_enumlist = 12151,
            __analog_input_block_3_PARAM43_ALM_OUT_D_MODE_enumlist = 12153,
            __analog_input_block_3_PARAM44_ALM_OUT_D1_STATUS_enumlist = 12156,
            __analog_input_block_3_PARAM44_ALM_OUT_D2_VALUE_enumlist = 12280,
            __analog_input_block_3_PARAM45_BLOCK_ERR_DESC_1_enumlist = 12282,
            /// <summary>
            /// 12288 = 10072 + 2216 for block 4.
            /// </summary>
            __analog_input_block_4_PARAM5_MODE_BLK1_TARGET_enumlist = 12288,
            __analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL_enumlist = 12294,
            __analog_input_block_4_PARAM5_MODE_BLK3_PERMITTED_enumlist = 12302,
            __analog_input_block_4_PARAM5_MODE_BLK4_NORMAL_enumlist = 12310,
            __analog_input_block_4_PARAM6_BLOCK_ERR_enumlist = 12318,
            __analog_input_block_4_PARAM7_PV1_STATUS_enumlist = 12334,
            __analog_input_block_4_PARAM8_OUT1_STATUS_enumlist = 12458,
            __analog_input_block_4_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 12582,
            __analog_input_block_4_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 12706,
            __analog_input_block_4_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 12830,
            __analog_input_block_4_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 12833,
            __analog_input_block_4_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 12840,
            __analog_input_block_4_PARAM12_GRANT_DENY1_GRANT_enumlist = 13556,
            __analog_input_block_4_PARAM12_GRANT_DENY2_DENY_enumlist = 13561,
            __analog_input_block_4_PARAM13_IO_OPTS_enumlist = 13566,
            __analog_input_block_4_PARAM14_STATUS_OPTS_enumlist = 13568,
            __analog_input_block_4_PARAM15_CHANNEL_enumlist = 13572,
            __analog_input_block_4_PARAM16_L_TYPE_enumlist = 13579,
            __analog_input_block_4_PARAM19_FIELD_VAL1_STATUS_enumlist = 13583,
            __analog_input_block_4_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 13707,
            __analog_input_block_4_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 13710,
            __analog_input_block_4_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 13713,
            __analog_input_block_4_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 13716,
            __analog_input_block_4_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 13721,
            __analog_input_block_4_PARAM22_ALARM_SUM1_CURRENT_enumlist = 13737,
            __analog_input_block_4_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 13742,
            __analog_input_block_4_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 13747,
            __analog_input_block_4_PARAM22_ALARM_SUM4_DISABLED_enumlist = 13752,
            __analog_input_block_4_PARAM23_ACK_OPTION_enumlist = 13757,
            __analog_input_block_4_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 13766,
            __analog_input_block_4_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 13769,
            __analog_input_block_4_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 13774,
            __analog_input_block_4_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 13790,
            __analog_input_block_4_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 13793,
            __analog_input_block_4_PARAM34_HI_ALM4_SUB_CODE_enumlist = 13798,
            __analog_input_block_4_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 13814,
            __analog_input_block_4_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 13817,
            __analog_input_block_4_PARAM35_LO_ALM4_SUB_CODE_enumlist = 13822,
            __analog_input_block_4_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 13838,
            __analog_input_block_4_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 13841,
            __analog_input_block_4_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 13846,
            __analog_input_block_4_PARAM37_FSAFE_TYPE_enumlist = 13862,
            __analog_input_block_4_PARAM39_HIHI_OUT_D1_STATUS_enumlist = 13865,
            __analog_input_block_4_PARAM39_HIHI_OUT_D2_VALUE_enumlist = 13989,
            __analog_input_block_4_PARAM40_HI_OUT_D1_STATUS_enumlist = 13991,
            __analog_input_block_4_PARAM40_HI_OUT_D2_VALUE_enumlist = 14115,
            __analog_input_block_4_PARAM41_LO_OUT_D1_STATUS_enumlist = 14117,
            __analog_input_block_4_PARAM41_LO_OUT_D2_VALUE_enumlist = 14241,
            __analog_input_block_4_PARAM42_LOLO_OUT_D1_STATUS_enumlist = 14243,
            __analog_input_block_4_PARAM42_LOLO_OUT_D2_VALUE_enumlist = 14367,
            __analog_input_block_4_PARAM43_ALM_OUT_D_MODE_enumlist = 14369,
            __analog_input_block_4_PARAM44_ALM_OUT_D1_STATUS_enumlist = 14372,
            __analog_input_block_4_PARAM44_ALM_OUT_D2_VALUE_enumlist = 14496,
            __analog_input_block_4_PARAM45_BLOCK_ERR_DESC_1_enumlist = 14498,
            /// <summary>
            /// 14504 = 12288 + 2216 for block 5, which runs to 16720.
            /// </summary>
            __analog_input_block_5_PARAM5_MODE_BLK1_TARGET_enumlist = 14504,
            __analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL_enumlist = 14510,
            __analog_input_block_5_PARAM5_MODE_BLK3_PERMITTED_enumlist = 14518,
            __analog_input_block_5_PARAM5_MODE_BLK4_NORMAL_enumlist = 14526,
            __analog_input_block_5_PARAM6_BLOCK_ERR_enumlist = 14534,
            __analog_input_block_5_PARAM7_PV1_STATUS_enumlist = 14550,
            __analog_input_block_5_PARAM8_OUT1_STATUS_enumlist = 14674,
            __analog_input_block_5_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 14798,
            __analog_input_block_5_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 14922,
            __analog_input_block_5_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 15046,
            __analog_input_block_5_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 15049,
            __analog_input_block_5_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 15056,
            __analog_input_block_5_PARAM12_GRANT_DENY1_GRANT_enumlist = 15772,
            __analog_input_block_5_PARAM12_GRANT_DENY2_DENY_enumlist = 15777,
            __analog_input_block_5_PARAM13_IO_OPTS_enumlist = 15782,
            __analog_input_block_5_PARAM14_STATUS_OPTS_enumlist = 15784,
            __analog_input_block_5_PARAM15_CHANNEL_enumlist = 15788,
            __analog_input_block_5_PARAM16_L_TYPE_enumlist = 15795,
            __analog_input_block_5_PARAM19_FIELD_VAL1_STATUS_enumlist = 15799,
            __analog_input_block_5_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 15923,
            __analog_input_block_5_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 15926,
            __analog_input_block_5_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 15929,
            __analog_input_block_5_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 15932,
            __analog_input_block_5_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 15937,
            __analog_input_block_5_PARAM22_ALARM_SUM1_CURRENT_enumlist = 15953,
            __analog_input_block_5_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 15958,
            __analog_input_block_5_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 15963,
            __analog_input_block_5_PARAM22_ALARM_SUM4_DISABLED_enumlist = 15968,
            __analog_input_block_5_PARAM23_ACK_OPTION_enumlist = 15973,
            __analog_input_block_5_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 15982,
            __analog_input_block_5_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 15985,
            __analog_input_block_5_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 15990,
            __analog_input_block_5_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 16006,
            __analog_input_block_5_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 16009,
            __analog_input_block_5_PARAM34_HI_ALM4_SUB_CODE_enumlist = 16014,
            __analog_input_block_5_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 16030,
            __analog_input_block_5_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 16033,
            __analog_input_block_5_PARAM35_LO_ALM4_SUB_CODE_enumlist = 16038,
            __analog_input_block_5_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 16054,
            __analog_input_block_5_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 16057,
            __analog_input_block_5_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 16062,
            __analog_input_block_5_PARAM37_FSAFE_TYPE_enumlist = 16078,
            __analog_input_block_5_PARAM39_HIHI_OUT_D1_STATUS_enumlist = 16081,
            __analog_input_block_5_PARAM39_HIHI_OUT_D2_VALUE_enumlist = 16205,
            __analog_input_block_5_PARAM40_HI_OUT_D1_STATUS_enumlist = 16207,
            __analog_input_block_5_PARAM40_HI_OUT_D2_VALUE_enumlist = 16331,
            __analog_input_block_5_PARAM41_LO_OUT_D1_STATUS_enumlist = 16333,
            __analog_input_block_5_PARAM41_LO_OUT_D2_VALUE_enumlist = 16457,
            __analog_input_block_5_PARAM42_LOLO_OUT_D1_STATUS_enumlist = 16459,
            __analog_input_block_5_PARAM42_LOLO_OUT_D2_VALUE_enumlist = 16583,
            __analog_input_block_5_PARAM43_ALM_OUT_D_MODE_enumlist = 16585,
            __analog_input_block_5_PARAM44_ALM_OUT_D1_STATUS_enumlist = 16588,
            __analog_input_block_5_PARAM44_ALM_OUT_D2_VALUE_enumlist = 16712,
            __analog_input_block_5_PARAM45_BLOCK_ERR_DESC_1_enumlist = 16714,
            /// <summary>
            /// The IsInstantiate lists of the six analog input groups sit here together, 2 triples
            /// each. They are named from block 5 down to block 0, yet their values still rise, from
            /// 16720 to 16730.
            /// </summary>
            __analog_input_block_5_LOCAL0__DDC_IsInstantiate_enumlist = 16720,
            __analog_input_block_4_LOCAL0__DDC_IsInstantiate_enumlist = 16722,
            __analog_input_block_3_LOCAL0__DDC_IsInstantiate_enumlist = 16724,
            __analog_input_block_2_LOCAL0__DDC_IsInstantiate_enumlist = 16726,
            __analog_input_block_1_LOCAL0__DDC_IsInstantiate_enumlist = 16728,
            __analog_input_block_0_LOCAL0__DDC_IsInstantiate_enumlist = 16730,
            /// <summary>
            /// The __input_selector_0 group runs from 16732 to 18940, which is 2208 triples.
            /// </summary>
            __input_selector_0_PARAM5_MODE_BLK1_TARGET_enumlist = 16732,
            __input_selector_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 16738,
            __input_selector_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 16746,
            __input_selector_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 16754,
            __input_selector_0_PARAM6_BLOCK_ERR_enumlist = 16762,
            __input_selector_0_PARAM7_OUT1_STATUS_enumlist = 16778,
            /// <summary>
            /// Leaves 716 triples, from 16902 to 17618, the same room as the OUT_SCALE3 units
            /// lists.
            /// </summary>
            __input_selector_0_PARAM8_OUT_RANGE3_UNITS_INDEX_enumlist = 16902,
            __input_selector_0_PARAM9_GRANT_DENY1_GRANT_enumlist = 17618,
            __input_selector_0_PARAM9_GRANT_DENY2_DENY_enumlist = 17623,
            /// <summary>
            /// Leaves 2 triples here, while the analog input STATUS_OPTS members leave 4.
            /// </summary>
            __input_selector_0_PARAM10_STATUS_OPTS_enumlist = 17628,
            /// <summary>
            /// The four IN_n1_STATUS members leave 124 triples each, from 17630 to 18126.
            /// </summary>
            __input_selector_0_PARAM11_IN_11_STATUS_enumlist = 17630,
            __input_selector_0_PARAM12_IN_21_STATUS_enumlist = 17754,
            __input_selector_0_PARAM13_IN_31_STATUS_enumlist = 17878,
            __input_selector_0_PARAM14_IN_41_STATUS_enumlist = 18002,
            /// <summary>
            /// Each DISABLE_n1_STATUS member leaves 124 triples and each DISABLE_n2_VALUE member
            /// leaves 2.
            /// </summary>
            __input_selector_0_PARAM15_DISABLE_11_STATUS_enumlist = 18126,
            __input_selector_0_PARAM15_DISABLE_12_VALUE_enumlist = 18250,
            __input_selector_0_PARAM16_DISABLE_21_STATUS_enumlist = 18252,
            __input_selector_0_PARAM16_DISABLE_22_VALUE_enumlist = 18376,
            __input_selector_0_PARAM17_DISABLE_31_STATUS_enumlist = 18378,
            __input_selector_0_PARAM17_DISABLE_32_VALUE_enumlist = 18502,
            __input_selector_0_PARAM18_DISABLE_41_STATUS_enumlist = 18504,
            __input_selector_0_PARAM18_DISABLE_42_VALUE_enumlist = 18628,
            /// <summary>
            /// Leaves 5 triples, from 18630 to 18635.
            /// </summary>
            __input_selector_0_PARAM19_SELECT_TYPE_enumlist = 18630,
            __input_selector_0_PARAM21_SELECTED1_STATUS_enumlist = 18635,
            /// <summary>
            /// SELECTED2_VALUE leaves 17 triples, and OP_SELECT2_VALUE, from 18900, leaves 5.
            /// </summary>
            __input_selector_0_PARAM21_SELECTED2_VALUE_enumlist = 18759,
            __input_selector_0_PARAM22_OP_SELECT1_STATUS_enumlist = 18776,
            __input_selector_0_PARAM22_OP_SELECT2_VALUE_enumlist = 18900,
            __input_selector_0_PARAM23_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 18905,
            __input_selector_0_PARAM23_UPDATE_EVT2_UPDATE_STATE_enumlist = 18908,
            __input_selector_0_PARAM24_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 18911,
            __input_selector_0_PARAM24_BLOCK_ALM2_ALARM_STATE_enumlist = 18914,
            __input_selector_0_PARAM24_BLOCK_ALM4_SUB_CODE_enumlist = 18919,
            /// <summary>
            /// Leaves 3 triples, from 18935 to 18938.
            /// </summary>
            __input_selector_0_PARAM25_BLOCK_ERR_DESC_1_enumlist = 18935,
            __input_selector_0_LOCAL0__DDC_IsInstantiate_enumlist = 18938,
            /// <summary>
            /// The __proportional_integral_derivative_block_0 group runs from 18940 to 23850, which
            /// is 4910 triples, the largest of any group.
            /// </summary>
            __proportional_integral_derivative_block_0_PARAM5_MODE_BLK1_TARGET_enumlist = 18940,
            __proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 18946,
            __proportional_integral_derivative_block_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 18954,
            __proportional_integral_derivative_block_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 18962,
            __proportional_integral_derivative_block_0_PARAM6_BLOCK_ERR_enumlist = 18970,
            __proportional_integral_derivative_block_0_PARAM7_PV1_STATUS_enumlist = 18986,
            __proportional_integral_derivative_block_0_PARAM8_SP1_STATUS_enumlist = 19110,
            __proportional_integral_derivative_block_0_PARAM9_OUT1_STATUS_enumlist = 19234,
            /// <summary>
            /// PV_SCALE3 and OUT_SCALE3 leave 716 triples each, as do TRK_SCALE3 and FF_SCALE3
            /// further down.
            /// </summary>
            __proportional_integral_derivative_block_0_PARAM10_PV_SCALE3_UNITS_INDEX_enumlist = 19358,
            __proportional_integral_derivative_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 20074,
            __proportional_integral_derivative_block_0_PARAM12_GRANT_DENY1_GRANT_enumlist = 20790,
            __proportional_integral_derivative_block_0_PARAM12_GRANT_DENY2_DENY_enumlist = 20795,
            /// <summary>
            /// CONTROL_OPTS leaves 12 triples and STATUS_OPTS 7, from 20800 to 20819.
            /// </summary>
            __proportional_integral_derivative_block_0_PARAM13_CONTROL_OPTS_enumlist = 20800,
            __proportional_integral_derivative_block_0_PARAM14_STATUS_OPTS_enumlist = 20812,
            __proportional_integral_derivative_block_0_PARAM15_IN1_STATUS_enumlist = 20819,
            /// <summary>
            /// Leaves 3 triples, between the 124-triple IN1 and CAS_IN1 status lists.
            /// </summary>
            __proportional_integral_derivative_block_0_PARAM17_BYPASS_enumlist = 20943,
            __proportional_integral_derivative_block_0_PARAM18_CAS_IN1_STATUS_enumlist = 20946,
            __proportional_integral_derivative_block_0_PARAM27_BKCAL_IN1_STATUS_enumlist = 21070,
            __proportional_integral_derivative_block_0_PARAM31_BKCAL_OUT1_STATUS_enumlist = 21194,
            __proportional_integral_derivative_block_0_PARAM32_RCAS_IN1_STATUS_enumlist = 21318,
            __proportional_integral_derivative_block_0_PARAM33_ROUT_IN1_STATUS_enumlist = 21442,
            /// <summary>
            /// Leaves 9 triples, from 21566 to 21575, between the ROUT_IN1 and RCAS_OUT1 status
            /// lists.
            /// </summary>
            __proportional_integral_derivative_block_0_PARAM34_SHED_OPT_enumlist = 21566,
            __proportional_integral_derivative_block_0_PARAM35_RCAS_OUT1_STATUS_enumlist = 21575,
            __proportional_integral_derivative_block_0_PARAM36_ROUT_OUT1_STATUS_enumlist = 21699,
            __proportional_integral_derivative_block_0_PARAM37_TRK_SCALE3_UNITS_INDEX_enumlist = 21823,
            __proportional_integral_derivative_block_0_PARAM38_TRK_IN_D1_STATUS_enumlist = 22539,
            /// <summary>
            /// Leaves 2 triples, like the other D2_VALUE members.
            /// </summary>
            __proportional_integral_derivative_block_0_PARAM38_TRK_IN_D2_VALUE_enumlist = 22663,
            __proportional_integral_derivative_block_0_PARAM39_TRK_VAL1_STATUS_enumlist = 22665,
            __proportional_integral_derivative_block_0_PARAM40_FF_VAL1_STATUS_enumlist = 22789,
            __proportional_integral_derivative_block_0_PARAM41_FF_SCALE3_UNITS_INDEX_enumlist = 22913,
            __proportional_integral_derivative_block_0_PARAM43_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 23629,
            __proportional_integral_derivative_block_0_PARAM43_UPDATE_EVT2_UPDATE_STATE_enumlist = 23632,
            __proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 23635,
            __proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM2_ALARM_STATE_enumlist = 23638,
            __proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM4_SUB_CODE_enumlist = 23643,
            /// <summary>
            /// These four ALARM_SUM members leave 7 triples each, from 23659 to 23687; ACK_OPTION
            /// then leaves 11.
            /// </summary>
            __proportional_integral_derivative_block_0_PARAM45_ALARM_SUM1_CURRENT_enumlist = 23659,
            __proportional_integral_derivative_block_0_PARAM45_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 23666,
            __proportional_integral_derivative_block_0_PARAM45_ALARM_SUM3_UNREPORTED_enumlist = 23673,
            __proportional_integral_derivative_block_0_PARAM45_ALARM_SUM4_DISABLED_enumlist = 23680,
            __proportional_integral_derivative_block_0_PARAM46_ACK_OPTION_enumlist = 23687,
            __proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 23698,
            __proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM2_ALARM_STATE_enumlist = 23701,
            __proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM4_SUB_CODE_enumlist = 23706,
            __proportional_integral_derivative_block_0_PARAM61_HI_ALM1_UNACKNOWLEDGED_enumlist = 23722,
            __proportional_integral_derivative_block_0_PARAM61_HI_ALM2_ALARM_STATE_enumlist = 23725,
            __proportional_integral_derivative_block_0_PARAM61_HI_ALM4_SUB_CODE_enumlist = 23730,
            __proportional_integral_derivative_block_0_PARAM62_LO_ALM1_UNACKNOWLEDGED_enumlist = 23746,
            __proportional_integral_derivative_block_0_PARAM62_LO_ALM2_ALARM_STATE_enumlist = 23749,
            __proportional_integral_derivative_block_0_PARAM62_LO_ALM4_SUB_CODE_enumlist = 23754,
            __proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 23770,
            __proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM2_ALARM_STATE_enumlist = 23773,
            __proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM4_SUB_CODE_enumlist = 23778,
            /// <summary>
            /// The DV_HI and DV_LO alarms keep the 3, 5 and 16 triple pattern of the other alarms.
            /// </summary>
            __proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM1_UNACKNOWLEDGED_enumlist = 23794,
            __proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM2_ALARM_STATE_enumlist = 23797,
            __proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM4_SUB_CODE_enumlist = 23802,
            __proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM1_UNACKNOWLEDGED_enumlist = 23818,
            __proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM2_ALARM_STATE_enumlist = 23821,
            __proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM4_SUB_CODE_enumlist = 23826,
            /// <summary>
            /// Leaves 6 triples, from 23842 to 23848.
            /// </summary>
            __proportional_integral_derivative_block_0_PARAM66_BLOCK_ERR_DESC_1_enumlist = 23842,
            __proportional_integral_derivative_block_0_LOCAL0__DDC_IsInstantiate_enumlist = 23848,
            /// <summary>
            /// Both DTMObjects_0 members leave 2 triples, from 23850 to 23854.
            /// </summary>
            DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_enumlist = 23850,
            DTMObjects_0_LOCAL0__DDC_IsInstantiate_enumlist = 23852,
            /// <summary>
            /// The __DDC_addons_0 group runs from 23854 to 24043. LOCAL3 and LOCAL4 leave 2 triples
            /// each.
            /// </summary>
            __DDC_addons_0_LOCAL3___DDC__DATASETMODIFIED_enumlist = 23854,
            __DDC_addons_0_LOCAL4___DDC__DATASETSTATE_enumlist = 23856,
            /// <summary>
            /// Leaves 136 triples, from 23858 to 23994, the largest room in its group.
            /// </summary>
            __DDC_addons_0_LOCAL10___DDC__HostLocale_enumlist = 23858,
            /// <summary>
            /// Leaves a single triple, from 23994 to 23995.
            /// </summary>
            __DDC_addons_0_LOCAL11___DDC__SUPPRESS_WARNINGS_enumlist = 23994,
            /// <summary>
            /// Leaves 9 triples, then LOCAL18 leaves 4, LOCAL20 2 and LOCAL21 4, up to 24014.
            /// </summary>
            __DDC_addons_0_LOCAL17___DDC__MethodGUI_MethodStatus_Enum_enumlist = 23995,
            __DDC_addons_0_LOCAL18___DDC__MethodGUI_GUIStatus_Enum_enumlist = 24004,
            __DDC_addons_0_LOCAL20___DDC__MethodGUI_Method_AccessMode_Enum_enumlist = 24008,
            __DDC_addons_0_LOCAL21___DDC__MethodGUI_ButtonBarAbort_Enum_enumlist = 24010,
            /// <summary>
            /// LOCAL22 and LOCAL26 leave 5 triples each, and LOCAL28 leaves 4, up to 24028.
            /// </summary>
            __DDC_addons_0_LOCAL22___DDC__METHODGUI_VisibleDialogElements_enumlist = 24014,
            __DDC_addons_0_LOCAL26___DDC__MethodGUI_Icon_Enum_enumlist = 24019,
            __DDC_addons_0_LOCAL28___DDC__MethodGUI_DialogButton1_Enum_enumlist = 24024,
            /// <summary>
            /// LOCAL37 leaves 8 triples and LOCAL38 5, from 24028 to 24041.
            /// </summary>
            __DDC_addons_0_LOCAL37___DDC__IdentCheckResult_enumlist = 24028,
            __DDC_addons_0_LOCAL38___DDC__GetODResult_enumlist = 24036,
            /// <summary>
            /// The last real list, with 2 triples at 24041 and 24042.
            /// </summary>
            __DDC_addons_0_LOCAL0__DDC_IsInstantiate_enumlist = 24041,
            /// <summary>
            /// One past the last list's run, so the members above address triples 0 through 24042.
            /// A table covering them all needs at least 24043 * 3 = 72129 elements, with the final
            /// value field at element 72128.
            /// </summary>
            lastplusone = 24043,
        }
    }
}
