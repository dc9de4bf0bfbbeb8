/*
 * Defines one ascending table of named integer positions, one per menu of each block, from 0 up to
 * MenuItemListMaxIdx at 3525, so code can refer to a spot in a single shared numbering by name
 * instead of by a bare number. Every member has an explicit value, and each value is larger than
 * the one declared before it. The distance from one member to the next is therefore a fixed count
 * that is part of the table: for example, the four menus of each analog_input_block span 57, 5, 4
 * and 107 positions, 173 in all. No methods or state are involved; the values are compile-time
 * constants.
 */
namespace DeviceDriver.Types {
    /// <summary>
    /// Because every value is written out, moving or inserting a member does not renumber the
    /// others, but any new value must fall between its neighbours to keep the order strictly
    /// ascending, and it shortens the span of the member before it. Tracing one span:
    /// attrIdx___analog_input_block_0_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr is 491 and
    /// the next member is 548, so that span is 548 − 491 = 57. The widest spans are the two
    /// DDC_addons menus that follow 2364 and 2823, covering 459 and 643 positions.
    /// MenuItemListMaxIdx is 39 above the last other member, 3486. Being an int enum, each member
    /// needs an explicit cast before it can be used as an array index or compared with a plain int.
    /// </summary>
    internal enum eMenuItemListIdx : int {
        // attrIdx___resource_block_2_0_GEN_MENU_cil_menu_items_attr
        attrIdx___resource_block_2_0_GEN_MENU_cil_menu_items_attr = 0,
        // attrIdx_sensor_transducer_1_0_GEN_MENU_cil_menu_items_attr
        attrIdx_sensor_transducer_1_0_GEN_MENU_cil_menu_items_attr = 143,
        // attrIdx_sensor_transducer_2_0_GEN_MENU_cil_menu_items_attr
        attrIdx_sensor_transducer_2_0_GEN_MENU_cil_menu_items_attr = 232,
        // attrIdx_display_transducer_0_GEN_MENU_cil_menu_items_attr
        attrIdx_display_transducer_0_GEN_MENU_cil_menu_items_attr = 320,
        // attrIdx_adv_diag_transducer_0_GEN_MENU_cil_menu_items_attr
        attrIdx_adv_diag_transducer_0_GEN_MENU_cil_menu_items_attr = 399,
        // attrIdx___analog_input_block_0_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_0_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 491,
        // attrIdx___analog_input_block_0_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_0_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 548,
        // attrIdx___analog_input_block_0_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_0_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 553,
        // attrIdx___analog_input_block_0_GEN_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_0_GEN_MENU_cil_menu_items_attr = 557,
        // attrIdx___analog_input_block_1_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_1_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 664,
        // attrIdx___analog_input_block_1_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_1_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 721,
        // attrIdx___analog_input_block_1_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_1_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 726,
        // attrIdx___analog_input_block_1_GEN_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_1_GEN_MENU_cil_menu_items_attr = 730,
        // attrIdx___analog_input_block_2_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_2_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 837,
        // attrIdx___analog_input_block_2_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_2_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 894,
        // attrIdx___analog_input_block_2_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_2_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 899,
        // attrIdx___analog_input_block_2_GEN_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_2_GEN_MENU_cil_menu_items_attr = 903,
        // attrIdx___analog_input_block_3_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_3_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 1010,
        // attrIdx___analog_input_block_3_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_3_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 1067,
        // attrIdx___analog_input_block_3_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_3_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 1072,
        // attrIdx___analog_input_block_3_GEN_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_3_GEN_MENU_cil_menu_items_attr = 1076,
        // attrIdx___analog_input_block_4_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_4_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 1183,
        // attrIdx___analog_input_block_4_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_4_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 1240,
        // attrIdx___analog_input_block_4_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_4_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 1245,
        // attrIdx___analog_input_block_4_GEN_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_4_GEN_MENU_cil_menu_items_attr = 1249,
        // attrIdx___analog_input_block_5_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_5_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 1356,
        // attrIdx___analog_input_block_5_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_5_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 1413,
        // attrIdx___analog_input_block_5_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_5_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 1418,
        // attrIdx___analog_input_block_5_GEN_MENU_cil_menu_items_attr
        attrIdx___analog_input_block_5_GEN_MENU_cil_menu_items_attr = 1422,
        // attrIdx___input_selector_0_GEN_MENU_cil_menu_items_attr
        attrIdx___input_selector_0_GEN_MENU_cil_menu_items_attr = 1529,
        // attrIdx___proportional_integral_derivative_block_0_GEN_MENU_cil_menu_items_attr
        attrIdx___proportional_integral_derivative_block_0_GEN_MENU_cil_menu_items_attr = 1593,
        // attrIdx_DTMObjects_0_MENU1_HEADER_DUMMY_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU1_HEADER_DUMMY_cil_menu_items_attr = 1737,
        // attrIdx_DTMObjects_0_MENU2_DTM_OBSERVE_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU2_DTM_OBSERVE_MENU_cil_menu_items_attr = 1745,
        // attrIdx_DTMObjects_0_MENU3_DTM_Simulation_FunctionBlocks_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU3_DTM_Simulation_FunctionBlocks_MENU_cil_menu_items_attr = 1755,
        // attrIdx_DTMObjects_0_MENU4_DTM_BlockMode_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU4_DTM_BlockMode_MENU_cil_menu_items_attr = 1761,
        // attrIdx_DTMObjects_0_MENU5_IO_Block_Menu_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU5_IO_Block_Menu_cil_menu_items_attr = 1783,
        // attrIdx_DTMObjects_0_MENU6_DTM_Diagnosis_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU6_DTM_Diagnosis_MENU_cil_menu_items_attr = 1789,
        // attrIdx_DTMObjects_0_MENU7___SDK__BlockModeMenu_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU7___SDK__BlockModeMenu_cil_menu_items_attr = 1790,
        // attrIdx_DTMObjects_0_MENU8_group_ResTrans_Menu_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU8_group_ResTrans_Menu_cil_menu_items_attr = 1792,
        // attrIdx_DTMObjects_0_MENU9_group_IO_Functioms_Menu_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU9_group_IO_Functioms_Menu_cil_menu_items_attr = 1797,
        // attrIdx_DTMObjects_0_MENU10_MAIN_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU10_MAIN_MENU_cil_menu_items_attr = 1803,
        // attrIdx_DTMObjects_0_MENU11_EXPERT_MEASURED_VALUES_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU11_EXPERT_MEASURED_VALUES_MENU_cil_menu_items_attr = 1806,
        // attrIdx_DTMObjects_0_MENU12_EXPERT_SENSOR_SENSOR_1_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU12_EXPERT_SENSOR_SENSOR_1_MENU_cil_menu_items_attr = 1816,
        // attrIdx_DTMObjects_0_MENU13_DIAGNOSTICS_SYSTEM_INFORMATION_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU13_DIAGNOSTICS_SYSTEM_INFORMATION_MENU_cil_menu_items_attr = 1828,
        // attrIdx_DTMObjects_0_MENU14_DIAGNOSTICS_SYSTEM_SIMULATION_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU14_DIAGNOSTICS_SYSTEM_SIMULATION_MENU_cil_menu_items_attr = 1839,
        // attrIdx_DTMObjects_0_MENU15_SETUP_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU15_SETUP_MENU_cil_menu_items_attr = 1841,
        // attrIdx_DTMObjects_0_MENU16_EXPERT_SYSTEM_DISPLAY_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU16_EXPERT_SYSTEM_DISPLAY_MENU_cil_menu_items_attr = 1850,
        // attrIdx_DTMObjects_0_MENU17_EXPERT_SENSOR_SENSOR_2_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU17_EXPERT_SENSOR_SENSOR_2_MENU_cil_menu_items_attr = 1863,
        // attrIdx_DTMObjects_0_MENU18_EXPERT_SYSTEM_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU18_EXPERT_SYSTEM_MENU_cil_menu_items_attr = 1875,
        // attrIdx_DTMObjects_0_MENU19_EXPERT_MIN__MAX__VALUES_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU19_EXPERT_MIN__MAX__VALUES_MENU_cil_menu_items_attr = 1879,
        // attrIdx_DTMObjects_0_MENU20_DISPLAY___OPERATION_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU20_DISPLAY___OPERATION_MENU_cil_menu_items_attr = 1889,
        // attrIdx_DTMObjects_0_MENU21_EXPERT_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU21_EXPERT_MENU_cil_menu_items_attr = 1897,
        // attrIdx_DTMObjects_0_MENU22_DEVICE_TEST_RESET_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU22_DEVICE_TEST_RESET_MENU_cil_menu_items_attr = 1905,
        // attrIdx_DTMObjects_0_MENU23_EXPERT_SENSOR_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU23_EXPERT_SENSOR_MENU_cil_menu_items_attr = 1906,
        // attrIdx_DTMObjects_0_MENU24_DIAGNOSTICS_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU24_DIAGNOSTICS_MENU_cil_menu_items_attr = 1908,
        // attrIdx_DTMObjects_0_MENU25_SETUP_ADVANCED_SETUP_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU25_SETUP_ADVANCED_SETUP_MENU_cil_menu_items_attr = 1925,
        // attrIdx_DTMObjects_0_MENU26_EXPERT_SENSOR_SENSOR_2_SPECIAL_LINEARIZATION_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU26_EXPERT_SENSOR_SENSOR_2_SPECIAL_LINEARIZATION_MENU_cil_menu_items_attr = 1937,
        // attrIdx_DTMObjects_0_MENU27_EXPERT_SENSOR_SENSOR_1_SPECIAL_LINEARIZATION_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU27_EXPERT_SENSOR_SENSOR_1_SPECIAL_LINEARIZATION_MENU_cil_menu_items_attr = 1958,
        // attrIdx_DTMObjects_0_MENU28_EXPERT_FIELD_DIAGNOSTIC_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU28_EXPERT_FIELD_DIAGNOSTIC_MENU_cil_menu_items_attr = 1979,
        // attrIdx_DTMObjects_0_MENU29_EXPERT_PV_STATUS_CONFIG_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU29_EXPERT_PV_STATUS_CONFIG_MENU_cil_menu_items_attr = 1981,
        // attrIdx_DTMObjects_0_MENU30_FIELDDEVICEDIAGNOSTIC_CONFIGURATION_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU30_FIELDDEVICEDIAGNOSTIC_CONFIGURATION_MENU_cil_menu_items_attr = 1985,
        // attrIdx_DTMObjects_0_MENU31_FIELDDEVICEDIAGNOSTIC_ACTUALALARMCONDITION_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU31_FIELDDEVICEDIAGNOSTIC_ACTUALALARMCONDITION_MENU_cil_menu_items_attr = 2000,
        // attrIdx_DTMObjects_0_MENU32_DISPLAY___OPERATION_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU32_DISPLAY___OPERATION_MENU_OFFLINE_cil_menu_items_attr = 2022,
        // attrIdx_DTMObjects_0_MENU33_MAIN_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU33_MAIN_MENU_OFFLINE_cil_menu_items_attr = 2030,
        // attrIdx_DTMObjects_0_MENU34_SETUP_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU34_SETUP_MENU_OFFLINE_cil_menu_items_attr = 2033,
        // attrIdx_DTMObjects_0_MENU35_EXPERT_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU35_EXPERT_MENU_OFFLINE_cil_menu_items_attr = 2042,
        // attrIdx_DTMObjects_0_MENU36_EXPERT_MEASURED_VALUES_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU36_EXPERT_MEASURED_VALUES_MENU_OFFLINE_cil_menu_items_attr = 2049,
        // attrIdx_DTMObjects_0_MENU37_EXPERT_SENSOR_SENSOR_1_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU37_EXPERT_SENSOR_SENSOR_1_MENU_OFFLINE_cil_menu_items_attr = 2059,
        // attrIdx_DTMObjects_0_MENU38_DIAGNOSTICS_SYSTEM_INFORMATION_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU38_DIAGNOSTICS_SYSTEM_INFORMATION_MENU_OFFLINE_cil_menu_items_attr = 2071,
        // attrIdx_DTMObjects_0_MENU39_EXPERT_SYSTEM_DISPLAY_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU39_EXPERT_SYSTEM_DISPLAY_MENU_OFFLINE_cil_menu_items_attr = 2082,
        // attrIdx_DTMObjects_0_MENU40_EXPERT_SENSOR_SENSOR_2_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU40_EXPERT_SENSOR_SENSOR_2_MENU_OFFLINE_cil_menu_items_attr = 2095,
        // attrIdx_DTMObjects_0_MENU41_EXPERT_SYSTEM_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU41_EXPERT_SYSTEM_MENU_OFFLINE_cil_menu_items_attr = 2107,
        // attrIdx_DTMObjects_0_MENU42_EXPERT_MIN__MAX__VALUES_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU42_EXPERT_MIN__MAX__VALUES_MENU_OFFLINE_cil_menu_items_attr = 2111,
        // attrIdx_DTMObjects_0_MENU43_EXPERT_SENSOR_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU43_EXPERT_SENSOR_MENU_OFFLINE_cil_menu_items_attr = 2121,
        // attrIdx_DTMObjects_0_MENU44_DIAGNOSTICS_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU44_DIAGNOSTICS_MENU_OFFLINE_cil_menu_items_attr = 2123,
        // attrIdx_DTMObjects_0_MENU45_SETUP_ADVANCED_SETUP_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU45_SETUP_ADVANCED_SETUP_MENU_OFFLINE_cil_menu_items_attr = 2138,
        // attrIdx_DTMObjects_0_MENU46_EXPERT_SENSOR_SENSOR_2_SPECIAL_LINEARIZATION_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU46_EXPERT_SENSOR_SENSOR_2_SPECIAL_LINEARIZATION_MENU_OFFLINE_cil_menu_items_attr = 2148,
        // attrIdx_DTMObjects_0_MENU47_EXPERT_SENSOR_SENSOR_1_SPECIAL_LINEARIZATION_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU47_EXPERT_SENSOR_SENSOR_1_SPECIAL_LINEARIZATION_MENU_OFFLINE_cil_menu_items_attr = 2169,
        // attrIdx_DTMObjects_0_MENU48_EXPERT_FIELD_DIAGNOSTIC_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU48_EXPERT_FIELD_DIAGNOSTIC_MENU_OFFLINE_cil_menu_items_attr = 2190,
        // attrIdx_DTMObjects_0_MENU49_EXPERT_PV_STATUS_CONFIG_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU49_EXPERT_PV_STATUS_CONFIG_MENU_OFFLINE_cil_menu_items_attr = 2192,
        // attrIdx_DTMObjects_0_MENU50_FIELDDEVICEDIAGNOSTIC_CONFIGURATION_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU50_FIELDDEVICEDIAGNOSTIC_CONFIGURATION_MENU_OFFLINE_cil_menu_items_attr = 2196,
        // attrIdx_DTMObjects_0_MENU51_FIELDDEVICEDIAGNOSTIC_ACTUALALARMCONDITION_MENU_OFFLINE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU51_FIELDDEVICEDIAGNOSTIC_ACTUALALARMCONDITION_MENU_OFFLINE_cil_menu_items_attr = 2211,
        // attrIdx_DTMObjects_0_MENU52_EXPERT_SYSTEM_DISPLAY_MENU_OFFLINE_CHANNEL_2_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU52_EXPERT_SYSTEM_DISPLAY_MENU_OFFLINE_CHANNEL_2_cil_menu_items_attr = 2233,
        // attrIdx_DTMObjects_0_MENU53_EXPERT_SYSTEM_DISPLAY_MENU_OFFLINE_CHANNEL_3_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU53_EXPERT_SYSTEM_DISPLAY_MENU_OFFLINE_CHANNEL_3_cil_menu_items_attr = 2240,
        // attrIdx_DTMObjects_0_MENU54_EXPERT_SYSTEM_DISPLAY_MENU_OFFLINE_CHANNEL_4_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU54_EXPERT_SYSTEM_DISPLAY_MENU_OFFLINE_CHANNEL_4_cil_menu_items_attr = 2247,
        // attrIdx_DTMObjects_0_MENU55_EXPERT_SYSTEM_DISPLAY_MENU_OFFLINE_CHANNEL_5_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU55_EXPERT_SYSTEM_DISPLAY_MENU_OFFLINE_CHANNEL_5_cil_menu_items_attr = 2254,
        // attrIdx_DTMObjects_0_MENU56_EXPERT_SYSTEM_DISPLAY_MENU_OFFLINE_CHANNEL_6_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU56_EXPERT_SYSTEM_DISPLAY_MENU_OFFLINE_CHANNEL_6_cil_menu_items_attr = 2261,
        // attrIdx_DTMObjects_0_MENU57_DISPLAY___OPERATION_MENU_OFFLINE_CHANNEL_2_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU57_DISPLAY___OPERATION_MENU_OFFLINE_CHANNEL_2_cil_menu_items_attr = 2268,
        // attrIdx_DTMObjects_0_MENU58_DISPLAY___OPERATION_MENU_OFFLINE_CHANNEL_3_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU58_DISPLAY___OPERATION_MENU_OFFLINE_CHANNEL_3_cil_menu_items_attr = 2273,
        // attrIdx_DTMObjects_0_MENU59_EXPERT_SYSTEM_DISPLAY_MENU_CHANNEL_2_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU59_EXPERT_SYSTEM_DISPLAY_MENU_CHANNEL_2_cil_menu_items_attr = 2278,
        // attrIdx_DTMObjects_0_MENU60_EXPERT_SYSTEM_DISPLAY_MENU_CHANNEL_3_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU60_EXPERT_SYSTEM_DISPLAY_MENU_CHANNEL_3_cil_menu_items_attr = 2285,
        // attrIdx_DTMObjects_0_MENU61_EXPERT_SYSTEM_DISPLAY_MENU_CHANNEL_4_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU61_EXPERT_SYSTEM_DISPLAY_MENU_CHANNEL_4_cil_menu_items_attr = 2292,
        // attrIdx_DTMObjects_0_MENU62_EXPERT_SYSTEM_DISPLAY_MENU_CHANNEL_5_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU62_EXPERT_SYSTEM_DISPLAY_MENU_CHANNEL_5_cil_menu_items_attr = 2299,
        // attrIdx_DTMObjects_0_MENU63_EXPERT_SYSTEM_DISPLAY_MENU_CHANNEL_6_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU63_EXPERT_SYSTEM_DISPLAY_MENU_CHANNEL_6_cil_menu_items_attr = 2306,
        // attrIdx_DTMObjects_0_MENU64_DISPLAY___OPERATION_MENU_CHANNEL_2_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU64_DISPLAY___OPERATION_MENU_CHANNEL_2_cil_menu_items_attr = 2313,
        // attrIdx_DTMObjects_0_MENU65_DISPLAY___OPERATION_MENU_CHANNEL_3_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU65_DISPLAY___OPERATION_MENU_CHANNEL_3_cil_menu_items_attr = 2318,
        // attrIdx_DTMObjects_0_MENU66_TMT162_METHODS_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU66_TMT162_METHODS_cil_menu_items_attr = 2323,
        // attrIdx_DTMObjects_0_MENU67_TMT162_METHODS_RESOURCE_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU67_TMT162_METHODS_RESOURCE_cil_menu_items_attr = 2328,
        // attrIdx_DTMObjects_0_MENU68_TMT162_METHODS_SENS_1_TRANS_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU68_TMT162_METHODS_SENS_1_TRANS_cil_menu_items_attr = 2331,
        // attrIdx_DTMObjects_0_MENU69_TMT162_METHODS_SENS_2_TRANS_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU69_TMT162_METHODS_SENS_2_TRANS_cil_menu_items_attr = 2341,
        // attrIdx_DTMObjects_0_MENU70_TMT162_METHODS_DISP_TRANS_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU70_TMT162_METHODS_DISP_TRANS_cil_menu_items_attr = 2351,
        // attrIdx_DTMObjects_0_MENU71_TMT162_METHODS_ADV_DIAG_TRANS_cil_menu_items_attr
        attrIdx_DTMObjects_0_MENU71_TMT162_METHODS_ADV_DIAG_TRANS_cil_menu_items_attr = 2354,
        // attrIdx_DTMObjects_0_GEN_MENU_cil_menu_items_attr
        attrIdx_DTMObjects_0_GEN_MENU_cil_menu_items_attr = 2357,
        // attrIdx___DDC_addons_0_MENU1_DDC_Menu_Top_cil_menu_items_attr
        attrIdx___DDC_addons_0_MENU1_DDC_Menu_Top_cil_menu_items_attr = 2358,
        // attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_menu_items_attr
        attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_menu_items_attr = 2364,
        // attrIdx___DDC_addons_0_MENU3___DDC__upload_menu_cil_menu_items_attr
        attrIdx___DDC_addons_0_MENU3___DDC__upload_menu_cil_menu_items_attr = 2823,
        // attrIdx___DDC_addons_0_MENU4___DDC__METHODGUI_MENU_cil_menu_items_attr
        attrIdx___DDC_addons_0_MENU4___DDC__METHODGUI_MENU_cil_menu_items_attr = 3466,
        // attrIdx___DDC_addons_0_GEN_MENU_cil_menu_items_attr
        attrIdx___DDC_addons_0_GEN_MENU_cil_menu_items_attr = 3486,
        // MenuItemListMaxIdx
        MenuItemListMaxIdx = 3525,
    }
}
