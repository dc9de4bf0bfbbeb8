/*
 * Maps a pair of item and member identifiers to one slot of the eParamIdx enumeration, for use by
 * the partial class CDDMethod. The static method mapItemXMember2Param first switches on the member
 * identifier. Six named members each pick a fixed lookup table keyed by item ID. Any other member
 * value below 0x7FFFFFFF is treated as an element index and resolved through the item's VALUE
 * attribute in the attribute table. The result comes back in two channels: the returned eParamIdx,
 * and the out Index, which stays -1 for the fixed lookups and carries the member value on the
 * variable path.
 */
using System;
using DeviceDriver.Types;
using DeviceDriver.AttributeIdTable;

/// <summary> define the namespace in which is declared the class </summary>
namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary> 
        /// convert the given MEMBER Id to its equivalent index in Params or filled it with noParamIdx 
        /// </summary>
        private static eParamIdx mapItemXMember2Param(uint ItemID, uint MemberID, out int Index)
        {
            // ParamIndex starts as noParamIdx so that any pair not matched by a case below falls
            // through to that value. The method has no other not-found signal, so callers have to
            // test the return for noParamIdx before using it. Example: MemberID VL_VIEW_MODE1 with
            // ItemID 201 matches the outer case, finds no inner case, and returns noParamIdx.
            eParamIdx ParamIndex = eParamIdx.noParamIdx;
            // Initialize Index for update if eParamIdx.variableidx or eParamIdx.maskedVariableidx
            Index = -1;
            // AttIdx is assigned only in the variable-member branch of the default case; the fixed
            // lookups never read it, so it needs no initial value.
            eAttributeIdx AttIdx;


            // The named member cases are tested before default, so a MemberID equal to one of
            // these constants takes its fixed table even if its numeric value is below 0x7FFFFFFF.
            // Changing the value of one of those constants changes which path a given MemberID
            // takes.
            switch(MemberID)
            {
            // VL_VIEW_MODE1 maps each listed block item to that block's PARAM5 MODE_BLK2_ACTUAL
            // entry. Its thirteen item IDs are the same thirteen used by VL_VIEW_MODE2, so adding
            // or removing a block means editing both tables alike.
            case eLanguageMemberID.VL_VIEW_MODE1:
                // This inner switch has no default: an item ID outside the list leaves ParamIndex
                // at noParamIdx and Index at -1.
                switch (ItemID)
                {
                // Example: ItemID 200 with VL_VIEW_MODE1 returns the resource block's
                // MODE_BLK2_ACTUAL index and leaves Index at -1.
                case 200: ParamIndex = eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL; break;
                // The two sensor transducer instances sit at item IDs 213 and 222, each mapped by
                // its own case.
                case 213: ParamIndex = eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL; break;
                case 222: ParamIndex = eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL; break;
                case 231: ParamIndex = eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL; break;
                case 242: ParamIndex = eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL; break;
                // The six analog input block instances 0 to 5 sit at item IDs 248, 269, 290, 311,
                // 332 and 353, a stride of 21, but each instance has an explicit case rather than
                // a computed offset.
                case 248: ParamIndex = eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL; break;
                case 269: ParamIndex = eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL; break;
                case 290: ParamIndex = eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL; break;
                case 311: ParamIndex = eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL; break;
                case 332: ParamIndex = eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL; break;
                case 353: ParamIndex = eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL; break;
                case 374: ParamIndex = eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL; break;
                case 391: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL; break;
                }
                // Ends the outer case once the inner switch has run, whether or not an item
                // matched.
                break;
            // VL_VIEW_MODE2 uses the same item IDs as VL_VIEW_MODE1 but selects each block's
            // PARAM5 MODE_BLK1_TARGET entry instead of MODE_BLK2_ACTUAL.
            case eLanguageMemberID.VL_VIEW_MODE2:
                switch (ItemID)
                {
                // Example: ItemID 200 here yields the resource block's MODE_BLK1_TARGET index,
                // while the same ItemID under VL_VIEW_MODE1 yields MODE_BLK2_ACTUAL.
                case 200: ParamIndex = eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK1_TARGET; break;
                case 213: ParamIndex = eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK1_TARGET; break;
                case 222: ParamIndex = eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK1_TARGET; break;
                case 231: ParamIndex = eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK1_TARGET; break;
                case 242: ParamIndex = eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK1_TARGET; break;
                case 248: ParamIndex = eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK1_TARGET; break;
                case 269: ParamIndex = eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK1_TARGET; break;
                case 290: ParamIndex = eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK1_TARGET; break;
                case 311: ParamIndex = eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK1_TARGET; break;
                case 332: ParamIndex = eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK1_TARGET; break;
                case 353: ParamIndex = eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK1_TARGET; break;
                case 374: ParamIndex = eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK1_TARGET; break;
                case 391: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK1_TARGET; break;
                }
                // Item IDs missing from this list leave the result at noParamIdx.
                break;
            // EU_3, EU_2 and EU_1 share one list of nineteen item IDs, each naming a scale or
            // range record. EU_3 selects that record's SCALE3 or RANGE3 UNITS_INDEX member.
            case eLanguageMemberID.EU_3:
                switch(ItemID) 
                {
                // The two sensor transducer instances use their PARAM23 SENSOR_RANGE record, at
                // item IDs 219 and 228.
                case 219: ParamIndex = eParamIdx.idxParam_sensor_transducer_1_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX;                                break;
                case 228: ParamIndex = eParamIdx.idxParam_sensor_transducer_2_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX;                                break;
                // Each analog input block gives two records at consecutive item IDs, XD_SCALE
                // (PARAM10) and then OUT_SCALE (PARAM11). For block 0 these are 252 and 253, for
                // block 1 they are 273 and 274, and so on at a stride of 21.
                case 252: ParamIndex = eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX;                                   break;
                case 253: ParamIndex = eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX;                                  break;
                case 273: ParamIndex = eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX;                                   break;
                case 274: ParamIndex = eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX;                                  break;
                case 294: ParamIndex = eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE3_UNITS_INDEX;                                   break;
                case 295: ParamIndex = eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE3_UNITS_INDEX;                                  break;
                case 315: ParamIndex = eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE3_UNITS_INDEX;                                   break;
                case 316: ParamIndex = eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE3_UNITS_INDEX;                                  break;
                case 336: ParamIndex = eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE3_UNITS_INDEX;                                   break;
                case 337: ParamIndex = eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE3_UNITS_INDEX;                                  break;
                case 357: ParamIndex = eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE3_UNITS_INDEX;                                   break;
                case 358: ParamIndex = eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE3_UNITS_INDEX;                                  break;
                // The input selector has a single OUT_RANGE record, PARAM8, at item 376.
                case 376: ParamIndex = eParamIdx.idxParam___input_selector_0_PARAM8_OUT_RANGE3_UNITS_INDEX;                                       break;
                // The proportional_integral_derivative_block_0 entries cover four records:
                // PV_SCALE, OUT_SCALE, TRK_SCALE and FF_SCALE, at items 395, 396, 406 and 410.
                case 395: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM10_PV_SCALE3_UNITS_INDEX;              break;
                case 396: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX;             break;
                case 406: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE3_UNITS_INDEX;             break;
                case 410: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE3_UNITS_INDEX;              break;
                }
                // An ItemID outside the nineteen listed leaves noParamIdx.
                break;
            // EU_2 uses the same item list but resolves to the record's ...2_EU_0 member. For a
            // given ItemID, the three EU members therefore pick three different members of one
            // record.
            case eLanguageMemberID.EU_2:
                // These keys are written out again rather than shared with EU_3 and EU_1, so an
                // item added to one EU table and not the others resolves under only some of the
                // three members.
                switch (ItemID)
                {
                // Example: ItemID 219 gives SENSOR_RANGE3_UNITS_INDEX under EU_3,
                // SENSOR_RANGE2_EU_0 here, and SENSOR_RANGE1_EU_100 under EU_1.
                case 219: ParamIndex = eParamIdx.idxParam_sensor_transducer_1_0_PARAM23_SENSOR_RANGE2_EU_0;                                      break;
                case 228: ParamIndex = eParamIdx.idxParam_sensor_transducer_2_0_PARAM23_SENSOR_RANGE2_EU_0;                                      break;
                case 252: ParamIndex = eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE2_EU_0;                                         break;
                case 253: ParamIndex = eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0;                                        break;
                case 273: ParamIndex = eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE2_EU_0;                                         break;
                case 274: ParamIndex = eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0;                                        break;
                case 294: ParamIndex = eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE2_EU_0;                                         break;
                case 295: ParamIndex = eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0;                                        break;
                case 315: ParamIndex = eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE2_EU_0;                                         break;
                case 316: ParamIndex = eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE2_EU_0;                                        break;
                case 336: ParamIndex = eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE2_EU_0;                                         break;
                case 337: ParamIndex = eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE2_EU_0;                                        break;
                case 357: ParamIndex = eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE2_EU_0;                                         break;
                case 358: ParamIndex = eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE2_EU_0;                                        break;
                // Item 376 again maps to the input selector's OUT_RANGE record, here its EU_0
                // member.
                case 376: ParamIndex = eParamIdx.idxParam___input_selector_0_PARAM8_OUT_RANGE2_EU_0;                                             break;
                case 395: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM10_PV_SCALE2_EU_0;                    break;
                case 396: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE2_EU_0;                   break;
                case 406: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE2_EU_0;                   break;
                case 410: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE2_EU_0;                    break;
                }
                // Unlisted items leave noParamIdx and Index -1.
                break;
            // EU_1 resolves the same nineteen item IDs to the ...1_EU_100 member of each scale or
            // range record.
            case eLanguageMemberID.EU_1:
                switch (ItemID)
                {
                case 219: ParamIndex = eParamIdx.idxParam_sensor_transducer_1_0_PARAM23_SENSOR_RANGE1_EU_100;                                   break;
                case 228: ParamIndex = eParamIdx.idxParam_sensor_transducer_2_0_PARAM23_SENSOR_RANGE1_EU_100;                                   break;
                // Example: ItemID 252 under EU_1 gives analog input block 0's XD_SCALE1_EU_100,
                // while 253 gives its OUT_SCALE1_EU_100.
                case 252: ParamIndex = eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE1_EU_100;                                      break;
                case 253: ParamIndex = eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100;                                     break;
                case 273: ParamIndex = eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE1_EU_100;                                      break;
                case 274: ParamIndex = eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100;                                     break;
                case 294: ParamIndex = eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE1_EU_100;                                      break;
                case 295: ParamIndex = eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100;                                     break;
                case 315: ParamIndex = eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE1_EU_100;                                      break;
                case 316: ParamIndex = eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE1_EU_100;                                     break;
                case 336: ParamIndex = eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE1_EU_100;                                      break;
                case 337: ParamIndex = eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE1_EU_100;                                     break;
                case 357: ParamIndex = eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE1_EU_100;                                      break;
                case 358: ParamIndex = eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE1_EU_100;                                     break;
                case 376: ParamIndex = eParamIdx.idxParam___input_selector_0_PARAM8_OUT_RANGE1_EU_100;                                          break;
                case 395: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM10_PV_SCALE1_EU_100;                 break;
                case 396: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE1_EU_100;                break;
                case 406: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE1_EU_100;                break;
                // Item 410, the last of the shared list, maps to the FF_SCALE1_EU_100 member of
                // proportional_integral_derivative_block_0.
                case 410: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE1_EU_100;                 break;
                }
                // Falls out with noParamIdx for any item not listed above.
                break;
            // VL_STATUS maps items to the STATUS member of a value record. None of its item IDs
            // appears in the EU tables; for an analog input block they fill the gaps around the
            // scale items, as 249, 250 and 255 do around 252 and 253 for block 0.
            case eLanguageMemberID.VL_STATUS:
                switch (ItemID)
                {
                // Each sensor transducer instance has three status items: PRIMARY_VALUE (PARAM15),
                // SENSOR_VALUE (PARAM20) and DEVTEMP_VALUE (PARAM50). Instance 1 uses 217, 218 and
                // 220, and instance 2 uses 226, 227 and 229.
                case 217:	ParamIndex = eParamIdx.idxParam_sensor_transducer_1_0_PARAM15_PRIMARY_VALUE1_STATUS; break;
                case 218:	ParamIndex = eParamIdx.idxParam_sensor_transducer_1_0_PARAM20_SENSOR_VALUE1_STATUS; break;
                case 220:	ParamIndex = eParamIdx.idxParam_sensor_transducer_1_0_PARAM50_DEVTEMP_VALUE1_STATUS; break;
                case 226:	ParamIndex = eParamIdx.idxParam_sensor_transducer_2_0_PARAM15_PRIMARY_VALUE1_STATUS; break;
                case 227:	ParamIndex = eParamIdx.idxParam_sensor_transducer_2_0_PARAM20_SENSOR_VALUE1_STATUS; break;
                case 229:	ParamIndex = eParamIdx.idxParam_sensor_transducer_2_0_PARAM50_DEVTEMP_VALUE1_STATUS; break;
                // The display transducer has six DISP_VALUE status items at consecutive IDs 235 to
                // 240, running from PARAM15 to PARAM45 in steps of six.
                case 235: ParamIndex = eParamIdx.idxParam_display_transducer_0_PARAM15_DISP_VALUE_11_STATUS;                                   break;
                case 236: ParamIndex = eParamIdx.idxParam_display_transducer_0_PARAM21_DISP_VALUE_21_STATUS;                                   break;
                case 237: ParamIndex = eParamIdx.idxParam_display_transducer_0_PARAM27_DISP_VALUE_31_STATUS;                                   break;
                case 238: ParamIndex = eParamIdx.idxParam_display_transducer_0_PARAM33_DISP_VALUE_41_STATUS;                                   break;
                case 239: ParamIndex = eParamIdx.idxParam_display_transducer_0_PARAM39_DISP_VALUE_51_STATUS;                                   break;
                case 240: ParamIndex = eParamIdx.idxParam_display_transducer_0_PARAM45_DISP_VALUE_61_STATUS;                                   break;
                // Each analog input block has eight status items: PV, OUT, FIELD_VAL and the five
                // OUT_D items HIHI, HI, LO, LOLO and ALM. Block 0 uses 249, 250, 255, and 263 to
                // 267.
                case 249: ParamIndex = eParamIdx.idxParam___analog_input_block_0_PARAM7_PV1_STATUS;                                             break;
                case 250: ParamIndex = eParamIdx.idxParam___analog_input_block_0_PARAM8_OUT1_STATUS;                                            break;
                case 255: ParamIndex = eParamIdx.idxParam___analog_input_block_0_PARAM19_FIELD_VAL1_STATUS;                                     break;
                case 263: ParamIndex = eParamIdx.idxParam___analog_input_block_0_PARAM39_HIHI_OUT_D1_STATUS;                                    break;
                case 264: ParamIndex = eParamIdx.idxParam___analog_input_block_0_PARAM40_HI_OUT_D1_STATUS;                                      break;
                case 265: ParamIndex = eParamIdx.idxParam___analog_input_block_0_PARAM41_LO_OUT_D1_STATUS;                                      break;
                case 266: ParamIndex = eParamIdx.idxParam___analog_input_block_0_PARAM42_LOLO_OUT_D1_STATUS;                                    break;
                case 267: ParamIndex = eParamIdx.idxParam___analog_input_block_0_PARAM44_ALM_OUT_D1_STATUS;                                     break;
                // Block 1 repeats block 0's pattern 21 IDs higher: 270, 271, 276, and 284 to 288.
                // Blocks 2 to 5 follow at the same stride, ending with block 5 at 354 to 372.
                case 270: ParamIndex = eParamIdx.idxParam___analog_input_block_1_PARAM7_PV1_STATUS;                                             break;
                case 271: ParamIndex = eParamIdx.idxParam___analog_input_block_1_PARAM8_OUT1_STATUS;                                            break;
                case 276: ParamIndex = eParamIdx.idxParam___analog_input_block_1_PARAM19_FIELD_VAL1_STATUS;                                     break;
                case 284: ParamIndex = eParamIdx.idxParam___analog_input_block_1_PARAM39_HIHI_OUT_D1_STATUS;                                    break;
                case 285: ParamIndex = eParamIdx.idxParam___analog_input_block_1_PARAM40_HI_OUT_D1_STATUS;                                      break;
                case 286: ParamIndex = eParamIdx.idxParam___analog_input_block_1_PARAM41_LO_OUT_D1_STATUS;                                      break;
                case 287: ParamIndex = eParamIdx.idxParam___analog_input_block_1_PARAM42_LOLO_OUT_D1_STATUS;                                    break;
                case 288: ParamIndex = eParamIdx.idxParam___analog_input_block_1_PARAM44_ALM_OUT_D1_STATUS;                                     break;
                case 291: ParamIndex = eParamIdx.idxParam___analog_input_block_2_PARAM7_PV1_STATUS;                                             break;
                case 292: ParamIndex = eParamIdx.idxParam___analog_input_block_2_PARAM8_OUT1_STATUS;                                            break;
                case 297: ParamIndex = eParamIdx.idxParam___analog_input_block_2_PARAM19_FIELD_VAL1_STATUS;                                     break;
                case 305: ParamIndex = eParamIdx.idxParam___analog_input_block_2_PARAM39_HIHI_OUT_D1_STATUS;                                    break;
                case 306: ParamIndex = eParamIdx.idxParam___analog_input_block_2_PARAM40_HI_OUT_D1_STATUS;                                      break;
                case 307: ParamIndex = eParamIdx.idxParam___analog_input_block_2_PARAM41_LO_OUT_D1_STATUS;                                      break;
                case 308: ParamIndex = eParamIdx.idxParam___analog_input_block_2_PARAM42_LOLO_OUT_D1_STATUS;                                    break;
                case 309: ParamIndex = eParamIdx.idxParam___analog_input_block_2_PARAM44_ALM_OUT_D1_STATUS;                                     break;
                case 312: ParamIndex = eParamIdx.idxParam___analog_input_block_3_PARAM7_PV1_STATUS;                                             break;
                case 313: ParamIndex = eParamIdx.idxParam___analog_input_block_3_PARAM8_OUT1_STATUS;                                            break;
                case 318: ParamIndex = eParamIdx.idxParam___analog_input_block_3_PARAM19_FIELD_VAL1_STATUS;                                     break;
                case 326: ParamIndex = eParamIdx.idxParam___analog_input_block_3_PARAM39_HIHI_OUT_D1_STATUS;                                    break;
                case 327: ParamIndex = eParamIdx.idxParam___analog_input_block_3_PARAM40_HI_OUT_D1_STATUS;                                      break;
                case 328: ParamIndex = eParamIdx.idxParam___analog_input_block_3_PARAM41_LO_OUT_D1_STATUS;                                      break;
                case 329: ParamIndex = eParamIdx.idxParam___analog_input_block_3_PARAM42_LOLO_OUT_D1_STATUS;                                    break;
                case 330: ParamIndex = eParamIdx.idxParam___analog_input_block_3_PARAM44_ALM_OUT_D1_STATUS;                                     break;
                case 333: ParamIndex = eParamIdx.idxParam___analog_input_block_4_PARAM7_PV1_STATUS;                                             break;
                case 334: ParamIndex = eParamIdx.idxParam___analog_input_block_4_PARAM8_OUT1_STATUS;                                            break;
                case 339: ParamIndex = eParamIdx.idxParam___analog_input_block_4_PARAM19_FIELD_VAL1_STATUS;                                     break;
                case 347: ParamIndex = eParamIdx.idxParam___analog_input_block_4_PARAM39_HIHI_OUT_D1_STATUS;                                    break;
                case 348: ParamIndex = eParamIdx.idxParam___analog_input_block_4_PARAM40_HI_OUT_D1_STATUS;                                      break;
                case 349: ParamIndex = eParamIdx.idxParam___analog_input_block_4_PARAM41_LO_OUT_D1_STATUS;                                      break;
                case 350: ParamIndex = eParamIdx.idxParam___analog_input_block_4_PARAM42_LOLO_OUT_D1_STATUS;                                    break;
                case 351: ParamIndex = eParamIdx.idxParam___analog_input_block_4_PARAM44_ALM_OUT_D1_STATUS;                                     break;
                case 354: ParamIndex = eParamIdx.idxParam___analog_input_block_5_PARAM7_PV1_STATUS;                                             break;
                case 355: ParamIndex = eParamIdx.idxParam___analog_input_block_5_PARAM8_OUT1_STATUS;                                            break;
                case 360: ParamIndex = eParamIdx.idxParam___analog_input_block_5_PARAM19_FIELD_VAL1_STATUS;                                     break;
                case 368: ParamIndex = eParamIdx.idxParam___analog_input_block_5_PARAM39_HIHI_OUT_D1_STATUS;                                    break;
                case 369: ParamIndex = eParamIdx.idxParam___analog_input_block_5_PARAM40_HI_OUT_D1_STATUS;                                      break;
                case 370: ParamIndex = eParamIdx.idxParam___analog_input_block_5_PARAM41_LO_OUT_D1_STATUS;                                      break;
                case 371: ParamIndex = eParamIdx.idxParam___analog_input_block_5_PARAM42_LOLO_OUT_D1_STATUS;                                    break;
                case 372: ParamIndex = eParamIdx.idxParam___analog_input_block_5_PARAM44_ALM_OUT_D1_STATUS;                                     break;
                // The input selector's status items are OUT at 375, then four IN_ items, four
                // DISABLE_ items, SELECTED and OP_SELECT at consecutive IDs 378 to 387.
                case 375: ParamIndex = eParamIdx.idxParam___input_selector_0_PARAM7_OUT1_STATUS;                                                break;
                case 378: ParamIndex = eParamIdx.idxParam___input_selector_0_PARAM11_IN_11_STATUS;                                              break;
                case 379: ParamIndex = eParamIdx.idxParam___input_selector_0_PARAM12_IN_21_STATUS;                                              break;
                case 380: ParamIndex = eParamIdx.idxParam___input_selector_0_PARAM13_IN_31_STATUS;                                              break;
                case 381: ParamIndex = eParamIdx.idxParam___input_selector_0_PARAM14_IN_41_STATUS;                                              break;
                case 382: ParamIndex = eParamIdx.idxParam___input_selector_0_PARAM15_DISABLE_11_STATUS;                                         break;
                case 383: ParamIndex = eParamIdx.idxParam___input_selector_0_PARAM16_DISABLE_21_STATUS;                                         break;
                case 384: ParamIndex = eParamIdx.idxParam___input_selector_0_PARAM17_DISABLE_31_STATUS;                                         break;
                case 385: ParamIndex = eParamIdx.idxParam___input_selector_0_PARAM18_DISABLE_41_STATUS;                                         break;
                case 386: ParamIndex = eParamIdx.idxParam___input_selector_0_PARAM21_SELECTED1_STATUS;                                          break;
                case 387: ParamIndex = eParamIdx.idxParam___input_selector_0_PARAM22_OP_SELECT1_STATUS;                                         break;
                // The status items of proportional_integral_derivative_block_0 run from 392 to
                // 409. They skip the scale items 395, 396 and 406, and also 397, which no table
                // here lists.
                case 392: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM7_PV1_STATUS;                         break;
                case 393: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM8_SP1_STATUS;                         break;
                case 394: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM9_OUT1_STATUS;                        break;
                case 398: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM15_IN1_STATUS;                        break;
                case 399: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM18_CAS_IN1_STATUS;                     break;
                case 400: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM27_BKCAL_IN1_STATUS;                  break;
                case 401: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM31_BKCAL_OUT1_STATUS;                 break;
                case 402: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM32_RCAS_IN1_STATUS;                   break;
                case 403: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM33_ROUT_IN1_STATUS;                   break;
                case 404: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM35_RCAS_OUT1_STATUS;                  break;
                case 405: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM36_ROUT_OUT1_STATUS;                  break;
                // TRK_IN_D at 407 sits between the TRK_SCALE item 406 and TRK_VAL at 408.
                case 407: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM38_TRK_IN_D1_STATUS;                  break;
                case 408: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM39_TRK_VAL1_STATUS;                   break;
                case 409: ParamIndex = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM40_FF_VAL1_STATUS;                    break;
                }
                // Status items not listed return noParamIdx with Index -1.
                break;
            // Any MemberID not named above reaches this branch, where its value alone decides
            // between a variable member and a failure.
            default:
                // Values from 0 to 0x7FFFFFFE are taken as an element index, and 0x7FFFFFFF and
                // above go to Fail. The bound also means the cast to int below is never negative.
                if (MemberID < 0x7FFFFFFFu) // VariableMember
                {
                    // Index carries the member value to the caller. Example: MemberID 3 with
                    // ItemID 500 sets Index to 3, and ParamIndex becomes whatever parameter the
                    // VALUE attribute of item 500 maps to.
                    Index = (int)MemberID;
                    // The VALUE_ATTR attribute is looked up whatever the member, so every element
                    // index of one item resolves to the same parameter. Only Index tells the
                    // elements apart. The table is keyed by a short item ID and an int attribute
                    // name, hence both casts.
                    AttIdx = CAttributeIdTable.GetTLOAttributeId((short)ItemID, (int)AttributeName.VALUE_ATTR);
                    // The attribute index is then translated into a parameter index, and whatever
                    // that call returns is passed straight back to the caller.
                    ParamIndex = CAttributeIdx.ValueAttrIdx2ParamIdx(AttIdx);
                }
                else
                    CDeviceDriver.Fail("unknown MEMBERID", log);
                // On this path ParamIndex is still noParamIdx and Index still -1; if Fail returns
                // rather than throwing, those are the values returned.
                break;
            }

            // The pair of ParamIndex and Index is the full result. A named member gives Index -1
            // and a table entry or noParamIdx, while a variable member gives Index equal to
            // MemberID and the parameter behind the item's VALUE attribute.
            return ParamIndex;
        }
    }
}
