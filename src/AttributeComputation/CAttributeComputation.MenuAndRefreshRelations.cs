/*
 * Computes a menu list's item visibility from six display-source parameters, and keeps refresh
 * relations between device parameters. Each static method receives the owning
 * CAttributeComputation as me, the attribute index and the online/offline index. It reads values
 * through m_DeviceInteraction and stores results through the attribute store. Each
 * refresh-relation method watches one online parameter and compares it with the last value saved
 * in its own attribute. When the value differs, it calls Destroy on a fixed list of dependent
 * parameters and saves a clone of the new value. Every method ends by clearing
 * ATTRIBUTE_IS_STARTING on its attribute.
 */
using DeviceDriver.Types; //AttributeIdx, attribute, ParameterIdx, parameter,CLocalCommObject...
using Types; //OfflineIdx, OnceEachCommGroupIdx, FastCyclicCommGroupIdx, SlowCyclicCommGroupIdx, eCommSlotIdx,...
using System.Collections; //Hashtable
using DeviceDriver.DeviceInteraction;
using System.Xml.XPath;   //XPath...
using System.Xml;         //XmlNode, XmlNodeList


namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        #region class local variable declaration

        /// <summary>
        /// Logger named after the declaring type. Here it is used only for the Debug line each
        /// refresh-relation method writes when a change is detected, just before its Destroy calls.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region attribute computation methods

        /// <summary>
        /// Builds the visible set of menu items in a fixed order. It first clears
        /// LIST_ITEM_IS_VISIBLE on the list. It then sets it on the always-shown ranges 0–12,
        /// 17–19, 24–26, 31–33, 38–40, 45–47 and 52–642. Each of the groups 13–16, 20–23, 27–30,
        /// 34–37, 41–44 and 48–51 is shown only when its display source parameter is nonzero. Each
        /// range starts one after the previous one ends, so with all six sources nonzero the whole
        /// span 0–642 is flagged. Unlike the refresh-relation methods, this one also informs the
        /// attribute's observers after clearing the startup flag.
        /// </summary>
        private static void StartCompute_attrIdx___DDC_addons_0_MENU3___DDC__upload_menu_cil_menu_items_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).ResetItem_Flags((global::Types.tListItemFlags)((ushort)CListItemFlags.LIST_ITEM_IS_VISIBLE));
            ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)(uint)0, (ushort)(uint)(ushort)12, (global::Types.tListItemFlags)((ushort)CListItemFlags.LIST_ITEM_IS_VISIBLE));
            // The reset above must run before these calls. Without it, a group made visible by an
            // earlier run would stay visible after its source went back to 0. The parameter is
            // cast to CAttrValueEnum2, so a value of another type throws InvalidCastException.
            // Example: if DISP_SOURCE_1 reads 0, items 13–16 keep the cleared flag and stay
            // hidden, while 0–12 and 17–19 are still shown.
            if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_display_transducer_0_PARAM16_DISP_SOURCE_1, idx)).value != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)(uint)13, (ushort)(uint)(ushort)16, (global::Types.tListItemFlags)((ushort)CListItemFlags.LIST_ITEM_IS_VISIBLE));

            ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)(uint)17, (ushort)(uint)(ushort)19, (global::Types.tListItemFlags)((ushort)CListItemFlags.LIST_ITEM_IS_VISIBLE));
            // Same test for the second display source; a nonzero value adds items 20–23 between
            // the always-visible ranges 17–19 and 24–26.
            if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_display_transducer_0_PARAM22_DISP_SOURCE_2, idx)).value != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)(uint)20, (ushort)(uint)(ushort)23, (global::Types.tListItemFlags)((ushort)CListItemFlags.LIST_ITEM_IS_VISIBLE));

            ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)(uint)24, (ushort)(uint)(ushort)26, (global::Types.tListItemFlags)((ushort)CListItemFlags.LIST_ITEM_IS_VISIBLE));
            // Third display source; a nonzero value adds items 27–30.
            if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_display_transducer_0_PARAM28_DISP_SOURCE_3, idx)).value != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)(uint)27, (ushort)(uint)(ushort)30, (global::Types.tListItemFlags)((ushort)CListItemFlags.LIST_ITEM_IS_VISIBLE));

            ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)(uint)31, (ushort)(uint)(ushort)33, (global::Types.tListItemFlags)((ushort)CListItemFlags.LIST_ITEM_IS_VISIBLE));
            // Fourth display source; a nonzero value adds items 34–37.
            if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_display_transducer_0_PARAM34_DISP_SOURCE_4, idx)).value != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)(uint)34, (ushort)(uint)(ushort)37, (global::Types.tListItemFlags)((ushort)CListItemFlags.LIST_ITEM_IS_VISIBLE));

            ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)(uint)38, (ushort)(uint)(ushort)40, (global::Types.tListItemFlags)((ushort)CListItemFlags.LIST_ITEM_IS_VISIBLE));
            // Fifth display source; a nonzero value adds items 41–44.
            if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_display_transducer_0_PARAM40_DISP_SOURCE_5, idx)).value != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)(uint)41, (ushort)(uint)(ushort)44, (global::Types.tListItemFlags)((ushort)CListItemFlags.LIST_ITEM_IS_VISIBLE));

            ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)(uint)45, (ushort)(uint)(ushort)47, (global::Types.tListItemFlags)((ushort)CListItemFlags.LIST_ITEM_IS_VISIBLE));
            // Sixth display source; a nonzero value adds items 48–51, just before the final
            // always-visible block 52–642.
            if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam_display_transducer_0_PARAM46_DISP_SOURCE_6, idx)).value != 0) ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)(uint)48, (ushort)(uint)(ushort)51, (global::Types.tListItemFlags)((ushort)CListItemFlags.LIST_ITEM_IS_VISIBLE));

            ((CAttrValueListValueBase)me.AttributeGetValue(attr, idx)).SetItem_Flags((ushort)(uint)52, (ushort)(uint)(ushort)642, (global::Types.tListItemFlags)((ushort)CListItemFlags.LIST_ITEM_IS_VISIBLE));

            // remove the attribute's STARTUP flag
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)((uint)eAttributeFlags.ATTRIBUTE_IS_STARTING));

            // call the attribute's observers
            me.AttributeInformObservers(attr, idx);
        }
		
        /// <summary>
        /// Refresh relation on the resource block's access code. When the online ACCESS_CODE
        /// differs from the value last stored in this attribute, it calls Destroy on ACCESS_CODE,
        /// ACCESS_LEVEL, the device tag, the order code parameters and the serial number. It then
        /// stores the new access code as the next baseline. It does not inform observers; it only
        /// clears the startup flag.
        /// </summary>
        private static void StartCompute_attrIdx___resource_block_2_0_REFRESH1_ACCESS_CODE_refresh_relation_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The relation is evaluated only for the online index and only while RefreshMode is
            // not REFRESH_NONE. For the offline index, or with refresh switched off, nothing is
            // compared or destroyed, but the startup flag below is still cleared.
            if ((idx == (eOnOfflineIdx)CDD_Idx.ONLINE) && (me.m_DeviceInteraction.RefreshMode != (ushort)CDD_Idx.REFRESH_NONE))
            {
                // The watched value, read from the device side and cast to
                // CAttrValueUnsignedInteger2. It must be read before the Destroy calls below, one
                // of which names this same parameter.
                CAttrValueUnsignedInteger2 valOnlineValue = (CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM51_ACCESS_CODE, idx);
                // This attribute holds the access code seen on the previous run. It is null until
                // the first run has stored one.
                CAttrValueUnsignedInteger2 valAttribValue = (CAttrValueUnsignedInteger2)me.AttributeGetValue((eAttributeIdx)attr, idx); //USE ONLINE VALUE TO INIT AT FIRST CALL (e.g. after upload and init...)
                // A null baseline counts as a change, so the first online run always destroys the
                // dependent parameters and then records a baseline. Example: stored 3, online 3 →
                // nothing happens. Stored 3, online 8 → the seven Destroy calls run and 8 is
                // stored, so the next run with 8 does nothing.
                if (valAttribValue == null || valAttribValue.value != valOnlineValue.value)
                {
                    log.Debug("REFRESH ACCESS_CODE_refresh_relation Destroying Parameters");

                    	  
        // The watched parameter itself is first in the list. The value compared above was already
        // read into valOnlineValue, and it is the one stored after the list.
        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM51_ACCESS_CODE, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM52_ACCESS_LEVEL, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM45_ENP_DEVICE_TAG, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM49_ORDER_CODE, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM47_ORDER_CODE_EXT, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM48_ORDER_CODE_EXT_PART2, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam___resource_block_2_0_PARAM46_SERIAL_NUMBER, 
        idx);

        
                    // Saves a Clone of the value read before the Destroy calls as the new
                    // baseline. The next call compares against this stored value rather than
                    // against whatever the device side holds then.
                    me.AttributeSetValue((eAttributeIdx)attr, idx, (CAttributeValueBase)valOnlineValue.Clone());
                }
            }
            // remove the attribute's STARTUP flag
            me.AttributeDelFlags((eAttributeIdx)attr, idx, (tAttributeFlags)((uint)eAttributeFlags.ATTRIBUTE_IS_STARTING));
        } //StartCompute_attrIdx___resource_block_2_0_REFRESH1_ACCESS_CODE_refresh_relation_cil_refresh_relation_attr
		
        /// <summary>
        /// Refresh relation on sensor transducer 1's SENSOR_TYPE. It uses the same guard,
        /// null-baseline and compare-then-store steps as the access-code relation. A change
        /// destroys the threshold, all CVD and polynomial coefficients, the RJ external value and
        /// the advanced-diagnostics drift alert value.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_REFRESH1_refresh_relation_sensor_type_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if ((idx == (eOnOfflineIdx)CDD_Idx.ONLINE) && (me.m_DeviceInteraction.RefreshMode != (ushort)CDD_Idx.REFRESH_NONE))
            {
                // Read and cast to CAttrValueEnum2; the comparison below uses its value field.
                CAttrValueEnum2 valOnlineValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_TYPE, idx);
                CAttrValueEnum2 valAttribValue = (CAttrValueEnum2)me.AttributeGetValue((eAttributeIdx)attr, idx); //USE ONLINE VALUE TO INIT AT FIRST CALL (e.g. after upload and init...)
                // Example: a stored sensor type of 2 and an online value of 5 run the fifteen
                // Destroy calls and store 5. A first call with a null baseline runs them as well.
                if (valAttribValue == null || valAttribValue.value != valOnlineValue.value)
                {
                    log.Debug("REFRESH refresh_relation_sensor_type Destroying Parameters");

                    	  
        // The list includes CVD_COEFF_MAX/MIN and POLY_COEFF_MAX/MIN. Each of these is also
        // watched by the REFRESH3 to REFRESH6 relations, which compare it against their own stored
        // baselines.
        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM17_THRESHOLD_VALUE, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM38_CVD_COEFF_A, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM39_CVD_COEFF_B, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM40_CVD_COEFF_C, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM41_CVD_COEFF_R0, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM42_CVD_COEFF_MAX, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM43_CVD_COEFF_MIN, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM44_POLY_COEFF_A, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM45_POLY_COEFF_B, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM46_POLY_COEFF_C, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM47_POLY_COEFF_R0, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM48_POLY_COEFF_MAX, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM49_POLY_COEFF_MIN, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM53_RJ_EXTERNAL_VALUE, 
        idx);

        // This drift alert parameter belongs to adv_diag_transducer_0, not to sensor transducer 1.
        // The sensor transducer 2 relations destroy the same index, so a change on either sensor
        // reaches it.
        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_adv_diag_transducer_0_PARAM17_SENSOR_DRIFT_ALERT_VALUE, 
        idx);

        
                    // Stores the new sensor type as the next baseline only after every Destroy
                    // call above has run.
                    me.AttributeSetValue((eAttributeIdx)attr, idx, (CAttributeValueBase)valOnlineValue.Clone());
                }
            }
            // remove the attribute's STARTUP flag
            me.AttributeDelFlags((eAttributeIdx)attr, idx, (tAttributeFlags)((uint)eAttributeFlags.ATTRIBUTE_IS_STARTING));
        } //StartCompute_attrIdx_sensor_transducer_1_0_REFRESH1_refresh_relation_sensor_type_cil_refresh_relation_attr
		
        /// <summary>
        /// Refresh relation on sensor transducer 1's PRIMARY_VALUE_UNIT, with the same steps as the
        /// sensor-type relation. A change destroys the threshold, sensor offset, the CVD and
        /// polynomial MAX/MIN coefficients and the RJ external value. It also destroys the PV and
        /// sensor min/max indicators, five advanced-diagnostics unit parameters and the DEVTEMP
        /// value and unit.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_REFRESH2_refresh_relation_primary_value_unit_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if ((idx == (eOnOfflineIdx)CDD_Idx.ONLINE) && (me.m_DeviceInteraction.RefreshMode != (ushort)CDD_Idx.REFRESH_NONE))
            {
                CAttrValueEnum2 valOnlineValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT, idx);
                CAttrValueEnum2 valAttribValue = (CAttrValueEnum2)me.AttributeGetValue((eAttributeIdx)attr, idx); //USE ONLINE VALUE TO INIT AT FIRST CALL (e.g. after upload and init...)
                // Null baseline or a different enum value triggers the nineteen Destroy calls. An
                // equal value leaves every listed parameter untouched.
                if (valAttribValue == null || valAttribValue.value != valOnlineValue.value)
                {
                    log.Debug("REFRESH refresh_relation_primary_value_unit Destroying Parameters");

                    	  
        // THRESHOLD_VALUE, CVD_COEFF_MAX/MIN, POLY_COEFF_MAX/MIN and RJ_EXTERNAL_VALUE also appear
        // in the sensor-type relation, so either change destroys them.
        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM17_THRESHOLD_VALUE, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM24_SENSOR_OFFSET, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM42_CVD_COEFF_MAX, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM43_CVD_COEFF_MIN, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM48_POLY_COEFF_MAX, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM49_POLY_COEFF_MIN, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM53_RJ_EXTERNAL_VALUE, 
        idx);

        // The four indicator parameters appear only in this unit relation, not in the sensor-type
        // one.
        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM18_PV_MAX_INDICATOR, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM19_PV_MIN_INDICATOR, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM27_SENSOR_MAX_INDICATOR, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM28_SENSOR_MIN_INDICATOR, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_adv_diag_transducer_0_PARAM17_SENSOR_DRIFT_ALERT_VALUE, 
        idx);

        // These unit parameters belong to adv_diag_transducer_0 and are also destroyed by sensor
        // transducer 2's unit relation.
        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_adv_diag_transducer_0_PARAM41_PV1_UNIT, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_adv_diag_transducer_0_PARAM42_SV1_UNIT, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_adv_diag_transducer_0_PARAM43_PV2_UNIT, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_adv_diag_transducer_0_PARAM44_SV2_UNIT, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_adv_diag_transducer_0_PARAM45_RJ1_UNIT, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM50_DEVTEMP_VALUE2_VALUE, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM52_DEVTEMP_UNIT, 
        idx);

        
                    // Records the unit that triggered the Destroy calls as the baseline for the
                    // next comparison.
                    me.AttributeSetValue((eAttributeIdx)attr, idx, (CAttributeValueBase)valOnlineValue.Clone());
                }
            }
            // remove the attribute's STARTUP flag
            me.AttributeDelFlags((eAttributeIdx)attr, idx, (tAttributeFlags)((uint)eAttributeFlags.ATTRIBUTE_IS_STARTING));
        } //StartCompute_attrIdx_sensor_transducer_1_0_REFRESH2_refresh_relation_primary_value_unit_cil_refresh_relation_attr
		
        /// <summary>
        /// Refresh relation on sensor transducer 1's CVD_COEFF_MAX, read as CAttrValueReal4. When
        /// it differs from the stored baseline, only SENSOR_RANGE1_EU_100 is destroyed. The
        /// POLY_COEFF_MAX relation destroys the same parameter.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_REFRESH3_refresh_relation_cvd_max_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if ((idx == (eOnOfflineIdx)CDD_Idx.ONLINE) && (me.m_DeviceInteraction.RefreshMode != (ushort)CDD_Idx.REFRESH_NONE))
            {
                CAttrValueReal4 valOnlineValue = (CAttrValueReal4)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM42_CVD_COEFF_MAX, idx);
                CAttrValueReal4 valAttribValue = (CAttrValueReal4)me.AttributeGetValue((eAttributeIdx)attr, idx); //USE ONLINE VALUE TO INIT AT FIRST CALL (e.g. after upload and init...)
                // The baseline and online values are compared with != on their value fields.
                // Example: stored 850.0, online 600.0 → SENSOR_RANGE1_EU_100 is destroyed and
                // 600.0 is stored.
                if (valAttribValue == null || valAttribValue.value != valOnlineValue.value)
                {
                    log.Debug("REFRESH refresh_relation_cvd_max Destroying Parameters");

                    	  
        // Because CVD_COEFF_MAX is itself destroyed by the sensor-type and unit relations, this
        // relation's baseline, not the destroyed parameter, decides whether the range parameter
        // follows.
        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM23_SENSOR_RANGE1_EU_100, 
        idx);

        
                    me.AttributeSetValue((eAttributeIdx)attr, idx, (CAttributeValueBase)valOnlineValue.Clone());
                }
            }
            // remove the attribute's STARTUP flag
            me.AttributeDelFlags((eAttributeIdx)attr, idx, (tAttributeFlags)((uint)eAttributeFlags.ATTRIBUTE_IS_STARTING));
        } //StartCompute_attrIdx_sensor_transducer_1_0_REFRESH3_refresh_relation_cvd_max_cil_refresh_relation_attr
		
        /// <summary>
        /// Refresh relation on sensor transducer 1's CVD_COEFF_MIN. A change destroys only
        /// SENSOR_RANGE2_EU_0, which the POLY_COEFF_MIN relation also destroys.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_REFRESH4_refresh_relation_cvd_min_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if ((idx == (eOnOfflineIdx)CDD_Idx.ONLINE) && (me.m_DeviceInteraction.RefreshMode != (ushort)CDD_Idx.REFRESH_NONE))
            {
                CAttrValueReal4 valOnlineValue = (CAttrValueReal4)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM43_CVD_COEFF_MIN, idx);
                CAttrValueReal4 valAttribValue = (CAttrValueReal4)me.AttributeGetValue((eAttributeIdx)attr, idx); //USE ONLINE VALUE TO INIT AT FIRST CALL (e.g. after upload and init...)
                // A null baseline on the first online run also counts as a change.
                if (valAttribValue == null || valAttribValue.value != valOnlineValue.value)
                {
                    log.Debug("REFRESH refresh_relation_cvd_min Destroying Parameters");

                    	  
        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM23_SENSOR_RANGE2_EU_0, 
        idx);

        
                    me.AttributeSetValue((eAttributeIdx)attr, idx, (CAttributeValueBase)valOnlineValue.Clone());
                }
            }
            // remove the attribute's STARTUP flag
            me.AttributeDelFlags((eAttributeIdx)attr, idx, (tAttributeFlags)((uint)eAttributeFlags.ATTRIBUTE_IS_STARTING));
        } //StartCompute_attrIdx_sensor_transducer_1_0_REFRESH4_refresh_relation_cvd_min_cil_refresh_relation_attr
		
        /// <summary>
        /// Refresh relation on sensor transducer 1's POLY_COEFF_MAX. A change destroys
        /// SENSOR_RANGE1_EU_100, the same single target as the CVD_COEFF_MAX relation.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_REFRESH5_refresh_relation_poly_max_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if ((idx == (eOnOfflineIdx)CDD_Idx.ONLINE) && (me.m_DeviceInteraction.RefreshMode != (ushort)CDD_Idx.REFRESH_NONE))
            {
                CAttrValueReal4 valOnlineValue = (CAttrValueReal4)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM48_POLY_COEFF_MAX, idx);
                CAttrValueReal4 valAttribValue = (CAttrValueReal4)me.AttributeGetValue((eAttributeIdx)attr, idx); //USE ONLINE VALUE TO INIT AT FIRST CALL (e.g. after upload and init...)
                // Each relation keeps its own baseline, so a change in either the CVD or the
                // polynomial maximum is enough to reach the shared range parameter.
                if (valAttribValue == null || valAttribValue.value != valOnlineValue.value)
                {
                    log.Debug("REFRESH refresh_relation_poly_max Destroying Parameters");

                    	  
        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM23_SENSOR_RANGE1_EU_100, 
        idx);

        
                    me.AttributeSetValue((eAttributeIdx)attr, idx, (CAttributeValueBase)valOnlineValue.Clone());
                }
            }
            // remove the attribute's STARTUP flag
            me.AttributeDelFlags((eAttributeIdx)attr, idx, (tAttributeFlags)((uint)eAttributeFlags.ATTRIBUTE_IS_STARTING));
        } //StartCompute_attrIdx_sensor_transducer_1_0_REFRESH5_refresh_relation_poly_max_cil_refresh_relation_attr
		
        /// <summary>
        /// Refresh relation on sensor transducer 1's POLY_COEFF_MIN. A change destroys
        /// SENSOR_RANGE2_EU_0, the same target as the CVD_COEFF_MIN relation.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_REFRESH6_refresh_relation_poly_min_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if ((idx == (eOnOfflineIdx)CDD_Idx.ONLINE) && (me.m_DeviceInteraction.RefreshMode != (ushort)CDD_Idx.REFRESH_NONE))
            {
                CAttrValueReal4 valOnlineValue = (CAttrValueReal4)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM49_POLY_COEFF_MIN, idx);
                CAttrValueReal4 valAttribValue = (CAttrValueReal4)me.AttributeGetValue((eAttributeIdx)attr, idx); //USE ONLINE VALUE TO INIT AT FIRST CALL (e.g. after upload and init...)
                // An equal value leaves SENSOR_RANGE2_EU_0 untouched; the startup flag is cleared
                // either way.
                if (valAttribValue == null || valAttribValue.value != valOnlineValue.value)
                {
                    log.Debug("REFRESH refresh_relation_poly_min Destroying Parameters");

                    	  
        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_1_0_PARAM23_SENSOR_RANGE2_EU_0, 
        idx);

        
                    me.AttributeSetValue((eAttributeIdx)attr, idx, (CAttributeValueBase)valOnlineValue.Clone());
                }
            }
            // remove the attribute's STARTUP flag
            me.AttributeDelFlags((eAttributeIdx)attr, idx, (tAttributeFlags)((uint)eAttributeFlags.ATTRIBUTE_IS_STARTING));
        } //StartCompute_attrIdx_sensor_transducer_1_0_REFRESH6_refresh_relation_poly_min_cil_refresh_relation_attr
		
        /// <summary>
        /// Sensor-type refresh relation for sensor transducer 2, with the same steps and list as
        /// sensor transducer 1's. Every destroyed index is sensor transducer 2's own, except the
        /// advanced-diagnostics drift alert value, which both sensors share.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_REFRESH1_refresh_relation_sensor_type_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if ((idx == (eOnOfflineIdx)CDD_Idx.ONLINE) && (me.m_DeviceInteraction.RefreshMode != (ushort)CDD_Idx.REFRESH_NONE))
            {
                CAttrValueEnum2 valOnlineValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_TYPE, idx);
                CAttrValueEnum2 valAttribValue = (CAttrValueEnum2)me.AttributeGetValue((eAttributeIdx)attr, idx); //USE ONLINE VALUE TO INIT AT FIRST CALL (e.g. after upload and init...)
                // This relation's baseline is separate from sensor transducer 1's. Example: a type
                // change on sensor 2 alone runs only this list.
                if (valAttribValue == null || valAttribValue.value != valOnlineValue.value)
                {
                    log.Debug("REFRESH refresh_relation_sensor_type Destroying Parameters");

                    	  
        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM17_THRESHOLD_VALUE, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM38_CVD_COEFF_A, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM39_CVD_COEFF_B, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM40_CVD_COEFF_C, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM41_CVD_COEFF_R0, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM42_CVD_COEFF_MAX, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM43_CVD_COEFF_MIN, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM44_POLY_COEFF_A, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM45_POLY_COEFF_B, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM46_POLY_COEFF_C, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM47_POLY_COEFF_R0, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM48_POLY_COEFF_MAX, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM49_POLY_COEFF_MIN, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM53_RJ_EXTERNAL_VALUE, 
        idx);

        // Same adv_diag_transducer_0 index as in sensor transducer 1's relations.
        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_adv_diag_transducer_0_PARAM17_SENSOR_DRIFT_ALERT_VALUE, 
        idx);

        
                    me.AttributeSetValue((eAttributeIdx)attr, idx, (CAttributeValueBase)valOnlineValue.Clone());
                }
            }
            // remove the attribute's STARTUP flag
            me.AttributeDelFlags((eAttributeIdx)attr, idx, (tAttributeFlags)((uint)eAttributeFlags.ATTRIBUTE_IS_STARTING));
        } //StartCompute_attrIdx_sensor_transducer_2_0_REFRESH1_refresh_relation_sensor_type_cil_refresh_relation_attr
		
        /// <summary>
        /// Primary-value-unit refresh relation for sensor transducer 2. It destroys sensor
        /// transducer 2's threshold, offset, coefficient limits, RJ value, indicators and DEVTEMP
        /// parameters. It also destroys the five adv_diag_transducer_0 parameters that sensor
        /// transducer 1's unit relation destroys.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_REFRESH2_refresh_relation_primary_value_unit_cil_refresh_relation_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if ((idx == (eOnOfflineIdx)CDD_Idx.ONLINE) && (me.m_DeviceInteraction.RefreshMode != (ushort)CDD_Idx.REFRESH_NONE))
            {
                CAttrValueEnum2 valOnlineValue = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT, idx);
                CAttrValueEnum2 valAttribValue = (CAttrValueEnum2)me.AttributeGetValue((eAttributeIdx)attr, idx); //USE ONLINE VALUE TO INIT AT FIRST CALL (e.g. after upload and init...)
                // A null baseline or a different unit triggers all nineteen Destroy calls in this
                // list.
                if (valAttribValue == null || valAttribValue.value != valOnlineValue.value)
                {
                    log.Debug("REFRESH refresh_relation_primary_value_unit Destroying Parameters");

                    	  
        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM17_THRESHOLD_VALUE, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM24_SENSOR_OFFSET, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM42_CVD_COEFF_MAX, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM43_CVD_COEFF_MIN, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM48_POLY_COEFF_MAX, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM49_POLY_COEFF_MIN, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM53_RJ_EXTERNAL_VALUE, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM18_PV_MAX_INDICATOR, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM19_PV_MIN_INDICATOR, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM27_SENSOR_MAX_INDICATOR, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM28_SENSOR_MIN_INDICATOR, 
        idx);

        // From here through RJ1_UNIT the indices are adv_diag_transducer_0 parameters, not sensor
        // transducer 2's.
        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_adv_diag_transducer_0_PARAM17_SENSOR_DRIFT_ALERT_VALUE, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_adv_diag_transducer_0_PARAM41_PV1_UNIT, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_adv_diag_transducer_0_PARAM42_SV1_UNIT, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_adv_diag_transducer_0_PARAM43_PV2_UNIT, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_adv_diag_transducer_0_PARAM44_SV2_UNIT, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_adv_diag_transducer_0_PARAM45_RJ1_UNIT, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM50_DEVTEMP_VALUE2_VALUE, 
        idx);

        me.m_DeviceInteraction.Destroy((eParamIdx)eParamIdx.idxParam_sensor_transducer_2_0_PARAM52_DEVTEMP_UNIT, 
        idx);

        
                    // Stores the unit that triggered the Destroy calls; the next call compares
                    // against it.
                    me.AttributeSetValue((eAttributeIdx)attr, idx, (CAttributeValueBase)valOnlineValue.Clone());
                }
            }
            // remove the attribute's STARTUP flag
            me.AttributeDelFlags((eAttributeIdx)attr, idx, (tAttributeFlags)((uint)eAttributeFlags.ATTRIBUTE_IS_STARTING));
        } //StartCompute_attrIdx_sensor_transducer_2_0_REFRESH2_refresh_relation_primary_value_unit_cil_refresh_relation_attr

        #endregion
    }
}
