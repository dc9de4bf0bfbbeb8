/*
 * Gives names to positions in one flat integer index space that runs from 0 up to, but not
 * including, lastplusone (2455). The only type declared here is an internal enum nested in the
 * partial class CAttrValueMembers. Each member is read as the starting offset of a run, and the
 * run ends where the next member in value order begins. Every value is written out explicitly and
 * the values strictly increase, so no two names share an offset. The runs fall into consecutive
 * groups, one per block instance: a resource block, two sensor transducers, a display transducer,
 * an adv_diag transducer, six analog input blocks, an input selector, a PID block, and then two
 * groups that hold only local parameters.
 */
namespace DeviceDriver
{
    namespace Types
    {
        // ------------- public class CAttrValueMembers ------------- 

        public partial class CAttrValueMembers : CAttrValueListValueBase
        {
            // Generated index map.
            internal enum eMembersFirstIdx
            {
                /// <summary>
                /// The index space starts here at 0. The next member begins at 79, so this run
                /// covers 79 slots, 0 through 78. Because every run's length comes only from
                /// subtracting consecutive values, changing or inserting a value also resizes the
                /// run just before it. Arithmetic needs an explicit cast to int, for example
                /// (int)eMembersFirstIdx.attrIdx___resource_block_2_0_cil_block_parameter_lists_attr
                /// - 0 = 79.
                /// </summary>
                attrIdx___resource_block_2_0_cil_block_parameters_attr = 0,
                /// <summary>
                /// This run is 83 - 79 = 4 slots. That matches the four PARAM_LIST views listed for
                /// this block below. Every block group with a parameter_lists member has a 4-slot
                /// run at this position.
                /// </summary>
                attrIdx___resource_block_2_0_cil_block_parameter_lists_attr = 79,
                /// <summary>
                /// This run is 85 - 83 = 2 slots. In this block the order is parameters, then
                /// parameter_lists, then local_parameters. Other blocks use a different order, so
                /// code that needs a particular run must go by name, not by its position among its
                /// neighbours.
                /// </summary>
                attrIdx___resource_block_2_0_cil_block_local_parameters_attr = 83,
                /// <summary>
                /// The four view runs in this block have different widths: 14 (85 to 99), 11 (99 to
                /// 110), 15 (110 to 125) and 33 (125 to 158).
                /// </summary>
                attrIdx___resource_block_2_0_PARAM_LIST1_VIEW_1_cil_members_attr = 85,
                attrIdx___resource_block_2_0_PARAM_LIST2_VIEW_2_cil_members_attr = 99,
                attrIdx___resource_block_2_0_PARAM_LIST3_VIEW_3_cil_members_attr = 110,
                /// <summary>
                /// This is the widest view run in the resource block. It covers 33 slots, from 125
                /// to 157 inclusive.
                /// </summary>
                attrIdx___resource_block_2_0_PARAM_LIST4_VIEW_4_cil_members_attr = 125,
                /// <summary>
                /// Every MODE_BLK member in this enum starts a 4-slot run. Here that is 158 to 161.
                /// </summary>
                attrIdx___resource_block_2_0_PARAM5_MODE_BLK_cil_members_attr = 158,
                /// <summary>
                /// This run is 177 - 162 = 15 slots. Only the resource block has a TEST_RW member.
                /// </summary>
                attrIdx___resource_block_2_0_PARAM8_TEST_RW_cil_members_attr = 162,
                attrIdx___resource_block_2_0_PARAM14_GRANT_DENY_cil_members_attr = 177,
                /// <summary>
                /// Every UPDATE_EVT member in this enum starts a 5-slot run. Here that is 179 to
                /// 183.
                /// </summary>
                attrIdx___resource_block_2_0_PARAM35_UPDATE_EVT_cil_members_attr = 179,
                attrIdx___resource_block_2_0_PARAM36_BLOCK_ALM_cil_members_attr = 184,
                /// <summary>
                /// Every ALARM_SUM member in this enum starts a 4-slot run. Here that is 189 to
                /// 192.
                /// </summary>
                attrIdx___resource_block_2_0_PARAM37_ALARM_SUM_cil_members_attr = 189,
                attrIdx___resource_block_2_0_PARAM40_WRITE_ALM_cil_members_attr = 193,
                /// <summary>
                /// The four FD_*_ALM members are spaced 5 apart, at 198, 203, 208 and 213, so each
                /// covers 5 slots.
                /// </summary>
                attrIdx___resource_block_2_0_PARAM66_FD_FAIL_ALM_cil_members_attr = 198,
                attrIdx___resource_block_2_0_PARAM67_FD_OFFSPEC_ALM_cil_members_attr = 203,
                attrIdx___resource_block_2_0_PARAM68_FD_MAINT_ALM_cil_members_attr = 208,
                attrIdx___resource_block_2_0_PARAM69_FD_CHECK_ALM_cil_members_attr = 213,
                /// <summary>
                /// This run covers only 3 slots, 218 to 220, which sets it apart from the 5-slot
                /// alarm runs just before it.
                /// </summary>
                attrIdx___resource_block_2_0_PARAM74_FD_SIMULATE_cil_members_attr = 218,
                /// <summary>
                /// Every CHAR0 member in this enum starts a 13-slot run and closes its block's
                /// group. Here it covers 221 to 233. The resource block group therefore spans 234
                /// slots, 0 through 233.
                /// </summary>
                attrIdx___resource_block_2_0_CHAR0___res_2_character_cil_members_attr = 221,
                /// <summary>
                /// The first sensor transducer group starts right after the resource block, at 234.
                /// Its parameters run covers 292 - 234 = 58 slots.
                /// </summary>
                attrIdx_sensor_transducer_1_0_cil_block_parameters_attr = 234,
                /// <summary>
                /// In this block local_parameters comes before parameter_lists. It covers 3 slots,
                /// 292 to 294, while the matching run in the second sensor transducer covers only
                /// 2.
                /// </summary>
                attrIdx_sensor_transducer_1_0_cil_block_local_parameters_attr = 292,
                attrIdx_sensor_transducer_1_0_cil_block_parameter_lists_attr = 295,
                /// <summary>
                /// The view widths here are 17, 14, 17 and 27 (299, 316, 330 and 347 up to 374).
                /// The second sensor transducer repeats the same widths.
                /// </summary>
                attrIdx_sensor_transducer_1_0_PARAM_LIST1_VIEW_1_cil_members_attr = 299,
                attrIdx_sensor_transducer_1_0_PARAM_LIST2_VIEW_2_cil_members_attr = 316,
                attrIdx_sensor_transducer_1_0_PARAM_LIST3_VIEW_3_cil_members_attr = 330,
                attrIdx_sensor_transducer_1_0_PARAM_LIST4_VIEW_4_cil_members_attr = 347,
                attrIdx_sensor_transducer_1_0_PARAM5_MODE_BLK_cil_members_attr = 374,
                attrIdx_sensor_transducer_1_0_PARAM7_UPDATE_EVT_cil_members_attr = 378,
                attrIdx_sensor_transducer_1_0_PARAM8_BLOCK_ALM_cil_members_attr = 383,
                /// <summary>
                /// This run is the narrowest kind in the enum: 389 - 388 = 1 slot. Every
                /// COLLECTION_DIRECTORY member is 1 slot wide.
                /// </summary>
                attrIdx_sensor_transducer_1_0_PARAM13_COLLECTION_DIRECTORY_cil_members_attr = 388,
                /// <summary>
                /// The value members PRIMARY_VALUE, SENSOR_VALUE and DEVTEMP_VALUE each cover 2
                /// slots. SENSOR_RANGE covers 4, from 393 to 396.
                /// </summary>
                attrIdx_sensor_transducer_1_0_PARAM15_PRIMARY_VALUE_cil_members_attr = 389,
                attrIdx_sensor_transducer_1_0_PARAM20_SENSOR_VALUE_cil_members_attr = 391,
                attrIdx_sensor_transducer_1_0_PARAM23_SENSOR_RANGE_cil_members_attr = 393,
                attrIdx_sensor_transducer_1_0_PARAM50_DEVTEMP_VALUE_cil_members_attr = 397,
                /// <summary>
                /// This run closes the first sensor transducer at 411. That group spans 412 - 234 =
                /// 178 slots.
                /// </summary>
                attrIdx_sensor_transducer_1_0_CHAR0_sens1_trans_cil_members_attr = 399,
                /// <summary>
                /// The second sensor transducer starts at 412. Its parameters run also covers 58
                /// slots (412 to 469), but parameter_lists and local_parameters appear in the
                /// opposite order from the first sensor transducer.
                /// </summary>
                attrIdx_sensor_transducer_2_0_cil_block_parameters_attr = 412,
                attrIdx_sensor_transducer_2_0_cil_block_parameter_lists_attr = 470,
                /// <summary>
                /// This run is 476 - 474 = 2 slots, one fewer than the first sensor transducer's
                /// local_parameters run. That single slot is why this group spans 177 slots instead
                /// of 178.
                /// </summary>
                attrIdx_sensor_transducer_2_0_cil_block_local_parameters_attr = 474,
                attrIdx_sensor_transducer_2_0_PARAM_LIST1_VIEW_1_cil_members_attr = 476,
                attrIdx_sensor_transducer_2_0_PARAM_LIST2_VIEW_2_cil_members_attr = 493,
                attrIdx_sensor_transducer_2_0_PARAM_LIST3_VIEW_3_cil_members_attr = 507,
                attrIdx_sensor_transducer_2_0_PARAM_LIST4_VIEW_4_cil_members_attr = 524,
                attrIdx_sensor_transducer_2_0_PARAM5_MODE_BLK_cil_members_attr = 551,
                attrIdx_sensor_transducer_2_0_PARAM7_UPDATE_EVT_cil_members_attr = 555,
                attrIdx_sensor_transducer_2_0_PARAM8_BLOCK_ALM_cil_members_attr = 560,
                attrIdx_sensor_transducer_2_0_PARAM13_COLLECTION_DIRECTORY_cil_members_attr = 565,
                attrIdx_sensor_transducer_2_0_PARAM15_PRIMARY_VALUE_cil_members_attr = 566,
                attrIdx_sensor_transducer_2_0_PARAM20_SENSOR_VALUE_cil_members_attr = 568,
                attrIdx_sensor_transducer_2_0_PARAM23_SENSOR_RANGE_cil_members_attr = 570,
                attrIdx_sensor_transducer_2_0_PARAM50_DEVTEMP_VALUE_cil_members_attr = 574,
                /// <summary>
                /// This run closes the second sensor transducer at 588. The group spans 589 - 412 =
                /// 177 slots.
                /// </summary>
                attrIdx_sensor_transducer_2_0_CHAR0_sens2_trans_cil_members_attr = 576,
                /// <summary>
                /// The display transducer group opens with local_parameters, which covers a single
                /// slot (589). Its parameters run follows and covers 640 - 590 = 50 slots.
                /// </summary>
                attrIdx_display_transducer_0_cil_block_local_parameters_attr = 589,
                attrIdx_display_transducer_0_cil_block_parameters_attr = 590,
                attrIdx_display_transducer_0_cil_block_parameter_lists_attr = 640,
                /// <summary>
                /// The display view widths are 12, 10, 12 and 30 (644, 656, 666 and 678 up to 708).
                /// </summary>
                attrIdx_display_transducer_0_PARAM_LIST1_VIEW_1_cil_members_attr = 644,
                attrIdx_display_transducer_0_PARAM_LIST2_VIEW_2_cil_members_attr = 656,
                attrIdx_display_transducer_0_PARAM_LIST3_VIEW_3_cil_members_attr = 666,
                attrIdx_display_transducer_0_PARAM_LIST4_VIEW_4_cil_members_attr = 678,
                attrIdx_display_transducer_0_PARAM5_MODE_BLK_cil_members_attr = 708,
                attrIdx_display_transducer_0_PARAM7_UPDATE_EVT_cil_members_attr = 712,
                attrIdx_display_transducer_0_PARAM8_BLOCK_ALM_cil_members_attr = 717,
                attrIdx_display_transducer_0_PARAM13_COLLECTION_DIRECTORY_cil_members_attr = 722,
                /// <summary>
                /// The six DISP_VALUE members start 2 apart, at 723, 725 and so on up to 733, so
                /// each covers 2 slots. The last one ends at 734.
                /// </summary>
                attrIdx_display_transducer_0_PARAM15_DISP_VALUE_1_cil_members_attr = 723,
                attrIdx_display_transducer_0_PARAM21_DISP_VALUE_2_cil_members_attr = 725,
                attrIdx_display_transducer_0_PARAM27_DISP_VALUE_3_cil_members_attr = 727,
                attrIdx_display_transducer_0_PARAM33_DISP_VALUE_4_cil_members_attr = 729,
                attrIdx_display_transducer_0_PARAM39_DISP_VALUE_5_cil_members_attr = 731,
                attrIdx_display_transducer_0_PARAM45_DISP_VALUE_6_cil_members_attr = 733,
                /// <summary>
                /// The display transducer group ends at 747 and spans 748 - 589 = 159 slots.
                /// </summary>
                attrIdx_display_transducer_0_CHAR0_disp_trans_cil_members_attr = 735,
                /// <summary>
                /// The adv_diag group starts at 748. Its parameters run covers 801 - 748 = 53
                /// slots, and then come 3 local slots and 4 list slots.
                /// </summary>
                attrIdx_adv_diag_transducer_0_cil_block_parameters_attr = 748,
                attrIdx_adv_diag_transducer_0_cil_block_local_parameters_attr = 801,
                attrIdx_adv_diag_transducer_0_cil_block_parameter_lists_attr = 804,
                /// <summary>
                /// The view widths here are uneven: 33, 13 and 35, then only 5 for the fourth view
                /// (889 to 893). This is the only block whose fourth view is not its widest.
                /// </summary>
                attrIdx_adv_diag_transducer_0_PARAM_LIST1_VIEW_1_cil_members_attr = 808,
                attrIdx_adv_diag_transducer_0_PARAM_LIST2_VIEW_2_cil_members_attr = 841,
                attrIdx_adv_diag_transducer_0_PARAM_LIST3_VIEW_3_cil_members_attr = 854,
                attrIdx_adv_diag_transducer_0_PARAM_LIST4_VIEW_4_cil_members_attr = 889,
                attrIdx_adv_diag_transducer_0_PARAM5_MODE_BLK_cil_members_attr = 894,
                attrIdx_adv_diag_transducer_0_PARAM7_UPDATE_EVT_cil_members_attr = 898,
                attrIdx_adv_diag_transducer_0_PARAM8_BLOCK_ALM_cil_members_attr = 903,
                attrIdx_adv_diag_transducer_0_PARAM13_COLLECTION_DIRECTORY_cil_members_attr = 908,
                /// <summary>
                /// This run covers 924 - 909 = 15 slots, the widest non-view run in the adv_diag
                /// group apart from its parameters run.
                /// </summary>
                attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA_cil_members_attr = 909,
                /// <summary>
                /// The adv_diag group ends at 936 and spans 937 - 748 = 189 slots.
                /// </summary>
                attrIdx_adv_diag_transducer_0_CHAR0_adv_diag_cil_members_attr = 924,
                /// <summary>
                /// The first analog input group opens with a 1-slot local_parameters run at 937.
                /// Its parameters run follows and covers 983 - 938 = 45 slots.
                /// </summary>
                attrIdx___analog_input_block_0_cil_block_local_parameters_attr = 937,
                attrIdx___analog_input_block_0_cil_block_parameters_attr = 938,
                attrIdx___analog_input_block_0_cil_block_parameter_lists_attr = 983,
                /// <summary>
                /// The analog input view widths are 13, 4, 13 and 22 (987, 1000, 1004 and 1017 up
                /// to 1039).
                /// </summary>
                attrIdx___analog_input_block_0_PARAM_LIST1_VIEW_1_cil_members_attr = 987,
                attrIdx___analog_input_block_0_PARAM_LIST2_VIEW_2_cil_members_attr = 1000,
                attrIdx___analog_input_block_0_PARAM_LIST3_VIEW_3_cil_members_attr = 1004,
                attrIdx___analog_input_block_0_PARAM_LIST4_VIEW_4_cil_members_attr = 1017,
                attrIdx___analog_input_block_0_PARAM5_MODE_BLK_cil_members_attr = 1039,
                attrIdx___analog_input_block_0_PARAM7_PV_cil_members_attr = 1043,
                attrIdx___analog_input_block_0_PARAM8_OUT_cil_members_attr = 1045,
                /// <summary>
                /// SIMULATE covers 5 slots (1047 to 1051). XD_SCALE and OUT_SCALE after it cover 4
                /// each.
                /// </summary>
                attrIdx___analog_input_block_0_PARAM9_SIMULATE_cil_members_attr = 1047,
                attrIdx___analog_input_block_0_PARAM10_XD_SCALE_cil_members_attr = 1052,
                attrIdx___analog_input_block_0_PARAM11_OUT_SCALE_cil_members_attr = 1056,
                attrIdx___analog_input_block_0_PARAM12_GRANT_DENY_cil_members_attr = 1060,
                attrIdx___analog_input_block_0_PARAM19_FIELD_VAL_cil_members_attr = 1062,
                attrIdx___analog_input_block_0_PARAM20_UPDATE_EVT_cil_members_attr = 1064,
                attrIdx___analog_input_block_0_PARAM21_BLOCK_ALM_cil_members_attr = 1069,
                attrIdx___analog_input_block_0_PARAM22_ALARM_SUM_cil_members_attr = 1074,
                /// <summary>
                /// The four limit alarm members are 5 apart (1078, 1083, 1088, 1093). The five
                /// *_OUT_D members after them are 2 apart, from 1098 to 1106.
                /// </summary>
                attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM_cil_members_attr = 1078,
                attrIdx___analog_input_block_0_PARAM34_HI_ALM_cil_members_attr = 1083,
                attrIdx___analog_input_block_0_PARAM35_LO_ALM_cil_members_attr = 1088,
                attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM_cil_members_attr = 1093,
                attrIdx___analog_input_block_0_PARAM39_HIHI_OUT_D_cil_members_attr = 1098,
                attrIdx___analog_input_block_0_PARAM40_HI_OUT_D_cil_members_attr = 1100,
                attrIdx___analog_input_block_0_PARAM41_LO_OUT_D_cil_members_attr = 1102,
                attrIdx___analog_input_block_0_PARAM42_LOLO_OUT_D_cil_members_attr = 1104,
                attrIdx___analog_input_block_0_PARAM44_ALM_OUT_D_cil_members_attr = 1106,
                /// <summary>
                /// This run closes the first analog input group at 1120. That group spans 1121 -
                /// 937 = 184 slots.
                /// </summary>
                attrIdx___analog_input_block_0_CHAR0___ai_character_cil_members_attr = 1108,
                /// <summary>
                /// Every analog input group repeats the first one's layout, shifted by 184. For
                /// example, this member is 937 + 184 = 1121, and this group's MODE_BLK is 1039 +
                /// 184 = 1223.
                /// </summary>
                attrIdx___analog_input_block_1_cil_block_local_parameters_attr = 1121,
                attrIdx___analog_input_block_1_cil_block_parameters_attr = 1122,
                attrIdx___analog_input_block_1_cil_block_parameter_lists_attr = 1167,
                attrIdx___analog_input_block_1_PARAM_LIST1_VIEW_1_cil_members_attr = 1171,
                attrIdx___analog_input_block_1_PARAM_LIST2_VIEW_2_cil_members_attr = 1184,
                attrIdx___analog_input_block_1_PARAM_LIST3_VIEW_3_cil_members_attr = 1188,
                attrIdx___analog_input_block_1_PARAM_LIST4_VIEW_4_cil_members_attr = 1201,
                attrIdx___analog_input_block_1_PARAM5_MODE_BLK_cil_members_attr = 1223,
                attrIdx___analog_input_block_1_PARAM7_PV_cil_members_attr = 1227,
                attrIdx___analog_input_block_1_PARAM8_OUT_cil_members_attr = 1229,
                attrIdx___analog_input_block_1_PARAM9_SIMULATE_cil_members_attr = 1231,
                attrIdx___analog_input_block_1_PARAM10_XD_SCALE_cil_members_attr = 1236,
                attrIdx___analog_input_block_1_PARAM11_OUT_SCALE_cil_members_attr = 1240,
                attrIdx___analog_input_block_1_PARAM12_GRANT_DENY_cil_members_attr = 1244,
                attrIdx___analog_input_block_1_PARAM19_FIELD_VAL_cil_members_attr = 1246,
                attrIdx___analog_input_block_1_PARAM20_UPDATE_EVT_cil_members_attr = 1248,
                attrIdx___analog_input_block_1_PARAM21_BLOCK_ALM_cil_members_attr = 1253,
                attrIdx___analog_input_block_1_PARAM22_ALARM_SUM_cil_members_attr = 1258,
                attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM_cil_members_attr = 1262,
                attrIdx___analog_input_block_1_PARAM34_HI_ALM_cil_members_attr = 1267,
                attrIdx___analog_input_block_1_PARAM35_LO_ALM_cil_members_attr = 1272,
                attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM_cil_members_attr = 1277,
                attrIdx___analog_input_block_1_PARAM39_HIHI_OUT_D_cil_members_attr = 1282,
                attrIdx___analog_input_block_1_PARAM40_HI_OUT_D_cil_members_attr = 1284,
                attrIdx___analog_input_block_1_PARAM41_LO_OUT_D_cil_members_attr = 1286,
                attrIdx___analog_input_block_1_PARAM42_LOLO_OUT_D_cil_members_attr = 1288,
                attrIdx___analog_input_block_1_PARAM44_ALM_OUT_D_cil_members_attr = 1290,
                attrIdx___analog_input_block_1_CHAR0___ai_character_cil_members_attr = 1292,
                /// <summary>
                /// This group is the third analog input group, at 937 + 2 × 184 = 1305.
                /// </summary>
                attrIdx___analog_input_block_2_cil_block_local_parameters_attr = 1305,
                attrIdx___analog_input_block_2_cil_block_parameters_attr = 1306,
                attrIdx___analog_input_block_2_cil_block_parameter_lists_attr = 1351,
                attrIdx___analog_input_block_2_PARAM_LIST1_VIEW_1_cil_members_attr = 1355,
                attrIdx___analog_input_block_2_PARAM_LIST2_VIEW_2_cil_members_attr = 1368,
                attrIdx___analog_input_block_2_PARAM_LIST3_VIEW_3_cil_members_attr = 1372,
                attrIdx___analog_input_block_2_PARAM_LIST4_VIEW_4_cil_members_attr = 1385,
                attrIdx___analog_input_block_2_PARAM5_MODE_BLK_cil_members_attr = 1407,
                attrIdx___analog_input_block_2_PARAM7_PV_cil_members_attr = 1411,
                attrIdx___analog_input_block_2_PARAM8_OUT_cil_members_attr = 1413,
                attrIdx___analog_input_block_2_PARAM9_SIMULATE_cil_members_attr = 1415,
                attrIdx___analog_input_block_2_PARAM10_XD_SCALE_cil_members_attr = 1420,
                attrIdx___analog_input_block_2_PARAM11_OUT_SCALE_cil_members_attr = 1424,
                attrIdx___analog_input_block_2_PARAM12_GRANT_DENY_cil_members_attr = 1428,
                attrIdx___analog_input_block_2_PARAM19_FIELD_VAL_cil_members_attr = 1430,
                attrIdx___analog_input_block_2_PARAM20_UPDATE_EVT_cil_members_attr = 1432,
                attrIdx___analog_input_block_2_PARAM21_BLOCK_ALM_cil_members_attr = 1437,
                attrIdx___analog_input_block_2_PARAM22_ALARM_SUM_cil_members_attr = 1442,
                attrIdx___analog_input_block_2_PARAM33_HI_HI_ALM_cil_members_attr = 1446,
                attrIdx___analog_input_block_2_PARAM34_HI_ALM_cil_members_attr = 1451,
                attrIdx___analog_input_block_2_PARAM35_LO_ALM_cil_members_attr = 1456,
                attrIdx___analog_input_block_2_PARAM36_LO_LO_ALM_cil_members_attr = 1461,
                attrIdx___analog_input_block_2_PARAM39_HIHI_OUT_D_cil_members_attr = 1466,
                attrIdx___analog_input_block_2_PARAM40_HI_OUT_D_cil_members_attr = 1468,
                attrIdx___analog_input_block_2_PARAM41_LO_OUT_D_cil_members_attr = 1470,
                attrIdx___analog_input_block_2_PARAM42_LOLO_OUT_D_cil_members_attr = 1472,
                attrIdx___analog_input_block_2_PARAM44_ALM_OUT_D_cil_members_attr = 1474,
                attrIdx___analog_input_block_2_CHAR0___ai_character_cil_members_attr = 1476,
                /// <summary>
                /// This group is the fourth analog input group, at 937 + 3 × 184 = 1489.
                /// </summary>
                attrIdx___analog_input_block_3_cil_block_local_parameters_attr = 1489,
                attrIdx___analog_input_block_3_cil_block_parameters_attr = 1490,
                attrIdx___analog_input_block_3_cil_block_parameter_lists_attr = 1535,
                attrIdx___analog_input_block_3_PARAM_LIST1_VIEW_1_cil_members_attr = 1539,
                attrIdx___analog_input_block_3_PARAM_LIST2_VIEW_2_cil_members_attr = 1552,
                attrIdx___analog_input_block_3_PARAM_LIST3_VIEW_3_cil_members_attr = 1556,
                attrIdx___analog_input_block_3_PARAM_LIST4_VIEW_4_cil_members_attr = 1569,
                attrIdx___analog_input_block_3_PARAM5_MODE_BLK_cil_members_attr = 1591,
                attrIdx___analog_input_block_3_PARAM7_PV_cil_members_attr = 1595,
                attrIdx___analog_input_block_3_PARAM8_OUT_cil_members_attr = 1597,
                attrIdx___analog_input_block_3_PARAM9_SIMULATE_cil_members_attr = 1599,
                attrIdx___analog_input_block_3_PARAM10_XD_SCALE_cil_members_attr = 1604,
                attrIdx___analog_input_block_3_PARAM11_OUT_SCALE_cil_members_attr = 1608,
                attrIdx___analog_input_block_3_PARAM12_GRANT_DENY_cil_members_attr = 1612,
                attrIdx___analog_input_block_3_PARAM19_FIELD_VAL_cil_members_attr = 1614,
                attrIdx___analog_input_block_3_PARAM20_UPDATE_EVT_cil_members_attr = 1616,
                attrIdx___analog_input_block_3_PARAM21_BLOCK_ALM_cil_members_attr = 1621,
                attrIdx___analog_input_block_3_PARAM22_ALARM_SUM_cil_members_attr = 1626,
                attrIdx___analog_input_block_3_PARAM33_HI_HI_ALM_cil_members_attr = 1630,
                attrIdx___analog_input_block_3_PARAM34_HI_ALM_cil_members_attr = 1635,
                attrIdx___analog_input_block_3_PARAM35_LO_ALM_cil_members_attr = 1640,
                attrIdx___analog_input_block_3_PARAM36_LO_LO_ALM_cil_members_attr = 1645,
                attrIdx___analog_input_block_3_PARAM39_HIHI_OUT_D_cil_members_attr = 1650,
                attrIdx___analog_input_block_3_PARAM40_HI_OUT_D_cil_members_attr = 1652,
                attrIdx___analog_input_block_3_PARAM41_LO_OUT_D_cil_members_attr = 1654,
                attrIdx___analog_input_block_3_PARAM42_LOLO_OUT_D_cil_members_attr = 1656,
                attrIdx___analog_input_block_3_PARAM44_ALM_OUT_D_cil_members_attr = 1658,
                attrIdx___analog_input_block_3_CHAR0___ai_character_cil_members_attr = 1660,
                /// <summary>
                /// This group is the fifth analog input group, at 937 + 4 × 184 = 1673.
                /// </summary>
                attrIdx___analog_input_block_4_cil_block_local_parameters_attr = 1673,
                attrIdx___analog_input_block_4_cil_block_parameters_attr = 1674,
                attrIdx___analog_input_block_4_cil_block_parameter_lists_attr = 1719,
                attrIdx___analog_input_block_4_PARAM_LIST1_VIEW_1_cil_members_attr = 1723,
                attrIdx___analog_input_block_4_PARAM_LIST2_VIEW_2_cil_members_attr = 1736,
                attrIdx___analog_input_block_4_PARAM_LIST3_VIEW_3_cil_members_attr = 1740,
                attrIdx___analog_input_block_4_PARAM_LIST4_VIEW_4_cil_members_attr = 1753,
                attrIdx___analog_input_block_4_PARAM5_MODE_BLK_cil_members_attr = 1775,
                attrIdx___analog_input_block_4_PARAM7_PV_cil_members_attr = 1779,
                attrIdx___analog_input_block_4_PARAM8_OUT_cil_members_attr = 1781,
                attrIdx___analog_input_block_4_PARAM9_SIMULATE_cil_members_attr = 1783,
                attrIdx___analog_input_block_4_PARAM10_XD_SCALE_cil_members_attr = 1788,
                attrIdx___analog_input_block_4_PARAM11_OUT_SCALE_cil_members_attr = 1792,
                attrIdx___analog_input_block_4_PARAM12_GRANT_DENY_cil_members_attr = 1796,
                attrIdx___analog_input_block_4_PARAM19_FIELD_VAL_cil_members_attr = 1798,
                attrIdx___analog_input_block_4_PARAM20_UPDATE_EVT_cil_members_attr = 1800,
                attrIdx___analog_input_block_4_PARAM21_BLOCK_ALM_cil_members_attr = 1805,
                attrIdx___analog_input_block_4_PARAM22_ALARM_SUM_cil_members_attr = 1810,
                attrIdx___analog_input_block_4_PARAM33_HI_HI_ALM_cil_members_attr = 1814,
                attrIdx___analog_input_block_4_PARAM34_HI_ALM_cil_members_attr = 1819,
                attrIdx___analog_input_block_4_PARAM35_LO_ALM_cil_members_attr = 1824,
                attrIdx___analog_input_block_4_PARAM36_LO_LO_ALM_cil_members_attr = 1829,
                attrIdx___analog_input_block_4_PARAM39_HIHI_OUT_D_cil_members_attr = 1834,
                attrIdx___analog_input_block_4_PARAM40_HI_OUT_D_cil_members_attr = 1836,
                attrIdx___analog_input_block_4_PARAM41_LO_OUT_D_cil_members_attr = 1838,
                attrIdx___analog_input_block_4_PARAM42_LOLO_OUT_D_cil_members_attr = 1840,
                attrIdx___analog_input_block_4_PARAM44_ALM_OUT_D_cil_members_attr = 1842,
                attrIdx___analog_input_block_4_CHAR0___ai_character_cil_members_attr = 1844,
                /// <summary>
                /// This group is the sixth and last analog input group, at 937 + 5 × 184 = 1857.
                /// </summary>
                attrIdx___analog_input_block_5_cil_block_local_parameters_attr = 1857,
                attrIdx___analog_input_block_5_cil_block_parameters_attr = 1858,
                attrIdx___analog_input_block_5_cil_block_parameter_lists_attr = 1903,
                attrIdx___analog_input_block_5_PARAM_LIST1_VIEW_1_cil_members_attr = 1907,
                attrIdx___analog_input_block_5_PARAM_LIST2_VIEW_2_cil_members_attr = 1920,
                attrIdx___analog_input_block_5_PARAM_LIST3_VIEW_3_cil_members_attr = 1924,
                attrIdx___analog_input_block_5_PARAM_LIST4_VIEW_4_cil_members_attr = 1937,
                attrIdx___analog_input_block_5_PARAM5_MODE_BLK_cil_members_attr = 1959,
                attrIdx___analog_input_block_5_PARAM7_PV_cil_members_attr = 1963,
                attrIdx___analog_input_block_5_PARAM8_OUT_cil_members_attr = 1965,
                attrIdx___analog_input_block_5_PARAM9_SIMULATE_cil_members_attr = 1967,
                attrIdx___analog_input_block_5_PARAM10_XD_SCALE_cil_members_attr = 1972,
                attrIdx___analog_input_block_5_PARAM11_OUT_SCALE_cil_members_attr = 1976,
                attrIdx___analog_input_block_5_PARAM12_GRANT_DENY_cil_members_attr = 1980,
                attrIdx___analog_input_block_5_PARAM19_FIELD_VAL_cil_members_attr = 1982,
                attrIdx___analog_input_block_5_PARAM20_UPDATE_EVT_cil_members_attr = 1984,
                attrIdx___analog_input_block_5_PARAM21_BLOCK_ALM_cil_members_attr = 1989,
                attrIdx___analog_input_block_5_PARAM22_ALARM_SUM_cil_members_attr = 1994,
                attrIdx___analog_input_block_5_PARAM33_HI_HI_ALM_cil_members_attr = 1998,
                attrIdx___analog_input_block_5_PARAM34_HI_ALM_cil_members_attr = 2003,
                attrIdx___analog_input_block_5_PARAM35_LO_ALM_cil_members_attr = 2008,
                attrIdx___analog_input_block_5_PARAM36_LO_LO_ALM_cil_members_attr = 2013,
                attrIdx___analog_input_block_5_PARAM39_HIHI_OUT_D_cil_members_attr = 2018,
                attrIdx___analog_input_block_5_PARAM40_HI_OUT_D_cil_members_attr = 2020,
                attrIdx___analog_input_block_5_PARAM41_LO_OUT_D_cil_members_attr = 2022,
                attrIdx___analog_input_block_5_PARAM42_LOLO_OUT_D_cil_members_attr = 2024,
                attrIdx___analog_input_block_5_PARAM44_ALM_OUT_D_cil_members_attr = 2026,
                /// <summary>
                /// The last analog input group ends at 2040. The six groups together cover 6 × 184
                /// = 1104 slots, from 937 to 2040.
                /// </summary>
                attrIdx___analog_input_block_5_CHAR0___ai_character_cil_members_attr = 2028,
                /// <summary>
                /// The input selector group opens with a 1-slot local run at 2041. Its parameters
                /// run follows and covers 2067 - 2042 = 25 slots.
                /// </summary>
                attrIdx___input_selector_0_cil_block_local_parameters_attr = 2041,
                attrIdx___input_selector_0_cil_block_parameters_attr = 2042,
                attrIdx___input_selector_0_cil_block_parameter_lists_attr = 2067,
                attrIdx___input_selector_0_PARAM_LIST1_VIEW_1_cil_members_attr = 2071,
                /// <summary>
                /// The input selector views are 15, 3, 15 and 6 slots wide (2071, 2086, 2089 and
                /// 2104 up to 2110).
                /// </summary>
                attrIdx___input_selector_0_PARAM_LIST2_VIEW_2_cil_members_attr = 2086,
                attrIdx___input_selector_0_PARAM_LIST3_VIEW_3_cil_members_attr = 2089,
                attrIdx___input_selector_0_PARAM_LIST4_VIEW_4_cil_members_attr = 2104,
                attrIdx___input_selector_0_PARAM5_MODE_BLK_cil_members_attr = 2110,
                attrIdx___input_selector_0_PARAM7_OUT_cil_members_attr = 2114,
                attrIdx___input_selector_0_PARAM8_OUT_RANGE_cil_members_attr = 2116,
                attrIdx___input_selector_0_PARAM9_GRANT_DENY_cil_members_attr = 2120,
                /// <summary>
                /// The members IN_1 through IN_4 and DISABLE_1 through DISABLE_4 form eight
                /// consecutive 2-slot runs, from 2122 up to 2137.
                /// </summary>
                attrIdx___input_selector_0_PARAM11_IN_1_cil_members_attr = 2122,
                attrIdx___input_selector_0_PARAM12_IN_2_cil_members_attr = 2124,
                attrIdx___input_selector_0_PARAM13_IN_3_cil_members_attr = 2126,
                attrIdx___input_selector_0_PARAM14_IN_4_cil_members_attr = 2128,
                attrIdx___input_selector_0_PARAM15_DISABLE_1_cil_members_attr = 2130,
                attrIdx___input_selector_0_PARAM16_DISABLE_2_cil_members_attr = 2132,
                attrIdx___input_selector_0_PARAM17_DISABLE_3_cil_members_attr = 2134,
                attrIdx___input_selector_0_PARAM18_DISABLE_4_cil_members_attr = 2136,
                attrIdx___input_selector_0_PARAM21_SELECTED_cil_members_attr = 2138,
                attrIdx___input_selector_0_PARAM22_OP_SELECT_cil_members_attr = 2140,
                attrIdx___input_selector_0_PARAM23_UPDATE_EVT_cil_members_attr = 2142,
                attrIdx___input_selector_0_PARAM24_BLOCK_ALM_cil_members_attr = 2147,
                /// <summary>
                /// This run closes the input selector group at 2164. That group spans 2165 - 2041 =
                /// 124 slots.
                /// </summary>
                attrIdx___input_selector_0_CHAR0___is_character_cil_members_attr = 2152,
                /// <summary>
                /// The PID group opens with a 1-slot local run at 2165. Its parameters run covers
                /// 2232 - 2166 = 66 slots, the largest parameters run after the resource block's
                /// 79.
                /// </summary>
                attrIdx___proportional_integral_derivative_block_0_cil_block_local_parameters_attr = 2165,
                attrIdx___proportional_integral_derivative_block_0_cil_block_parameters_attr = 2166,
                attrIdx___proportional_integral_derivative_block_0_cil_block_parameter_lists_attr = 2232,
                /// <summary>
                /// The PID view widths are 11, 9, 19 and 31 (2236, 2247, 2256 and 2275 up to 2306).
                /// </summary>
                attrIdx___proportional_integral_derivative_block_0_PARAM_LIST1_VIEW_1_cil_members_attr = 2236,
                attrIdx___proportional_integral_derivative_block_0_PARAM_LIST2_VIEW_2_cil_members_attr = 2247,
                attrIdx___proportional_integral_derivative_block_0_PARAM_LIST3_VIEW_3_cil_members_attr = 2256,
                attrIdx___proportional_integral_derivative_block_0_PARAM_LIST4_VIEW_4_cil_members_attr = 2275,
                attrIdx___proportional_integral_derivative_block_0_PARAM5_MODE_BLK_cil_members_attr = 2306,
                attrIdx___proportional_integral_derivative_block_0_PARAM7_PV_cil_members_attr = 2310,
                attrIdx___proportional_integral_derivative_block_0_PARAM8_SP_cil_members_attr = 2312,
                attrIdx___proportional_integral_derivative_block_0_PARAM9_OUT_cil_members_attr = 2314,
                attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE_cil_members_attr = 2316,
                attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE_cil_members_attr = 2320,
                attrIdx___proportional_integral_derivative_block_0_PARAM12_GRANT_DENY_cil_members_attr = 2324,
                attrIdx___proportional_integral_derivative_block_0_PARAM15_IN_cil_members_attr = 2326,
                attrIdx___proportional_integral_derivative_block_0_PARAM18_CAS_IN_cil_members_attr = 2328,
                /// <summary>
                /// From 2326 up to 2342 there are eight consecutive 2-slot runs, from IN through
                /// ROUT_OUT.
                /// </summary>
                attrIdx___proportional_integral_derivative_block_0_PARAM27_BKCAL_IN_cil_members_attr = 2330,
                attrIdx___proportional_integral_derivative_block_0_PARAM31_BKCAL_OUT_cil_members_attr = 2332,
                attrIdx___proportional_integral_derivative_block_0_PARAM32_RCAS_IN_cil_members_attr = 2334,
                attrIdx___proportional_integral_derivative_block_0_PARAM33_ROUT_IN_cil_members_attr = 2336,
                attrIdx___proportional_integral_derivative_block_0_PARAM35_RCAS_OUT_cil_members_attr = 2338,
                attrIdx___proportional_integral_derivative_block_0_PARAM36_ROUT_OUT_cil_members_attr = 2340,
                /// <summary>
                /// Each *_SCALE member covers 4 slots. TRK_SCALE here covers 2342 to 2345, and
                /// FF_SCALE covers 2352 to 2355.
                /// </summary>
                attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE_cil_members_attr = 2342,
                attrIdx___proportional_integral_derivative_block_0_PARAM38_TRK_IN_D_cil_members_attr = 2346,
                attrIdx___proportional_integral_derivative_block_0_PARAM39_TRK_VAL_cil_members_attr = 2348,
                attrIdx___proportional_integral_derivative_block_0_PARAM40_FF_VAL_cil_members_attr = 2350,
                attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE_cil_members_attr = 2352,
                attrIdx___proportional_integral_derivative_block_0_PARAM43_UPDATE_EVT_cil_members_attr = 2356,
                attrIdx___proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM_cil_members_attr = 2361,
                attrIdx___proportional_integral_derivative_block_0_PARAM45_ALARM_SUM_cil_members_attr = 2366,
                attrIdx___proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM_cil_members_attr = 2370,
                attrIdx___proportional_integral_derivative_block_0_PARAM61_HI_ALM_cil_members_attr = 2375,
                attrIdx___proportional_integral_derivative_block_0_PARAM62_LO_ALM_cil_members_attr = 2380,
                attrIdx___proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM_cil_members_attr = 2385,
                /// <summary>
                /// The six PID alarm members are 5 apart, starting at 2370 and ending with
                /// DV_LO_ALM at 2395 to 2399.
                /// </summary>
                attrIdx___proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM_cil_members_attr = 2390,
                attrIdx___proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM_cil_members_attr = 2395,
                /// <summary>
                /// This run closes the PID group at 2412. That group spans 2413 - 2165 = 248 slots,
                /// the largest group in the enum.
                /// </summary>
                attrIdx___proportional_integral_derivative_block_0_CHAR0___pid_character_cil_members_attr = 2400,
                /// <summary>
                /// The DTMObjects group has only a local_parameters run. It covers 2415 - 2413 = 2
                /// slots.
                /// </summary>
                attrIdx_DTMObjects_0_cil_block_local_parameters_attr = 2413,
                /// <summary>
                /// The DDC_addons group also has only a local_parameters run. It covers lastplusone
                /// - 2415 = 40 slots, from 2415 up to 2454.
                /// </summary>
                attrIdx___DDC_addons_0_cil_block_local_parameters_attr = 2415,
                /// <summary>
                /// This member is an end bound, one past the last valid index, so valid indices
                /// satisfy 0 &lt;= i &lt; 2455. It gives the last run a member to subtract from,
                /// and it can serve as a total count, for example to size an array. If a new run is
                /// appended, this value must move with it, or the DDC_addons span would be computed
                /// wrongly.
                /// </summary>
                lastplusone = 2455
            }
        }
    }
}
