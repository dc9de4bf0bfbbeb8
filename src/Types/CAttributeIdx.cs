using System;
using DeviceDriver.DDMethods;

namespace DeviceDriver.Types
{
    /// <summary>
    /// Between the attributes and the parameters: the value attribute of parameter
    /// idxParam_X is attrIdx_X__ParamValueAttr.
    /// </summary>
    public static class CAttributeIdx
    {
        internal const string ValueAttrSuffix = "__ParamValueAttr";

        /// <summary>The attribute attrIdx_X + suffix of parameter idxParam_X (its value, its enumeration list).</summary>
        internal static eAttributeIdx ParamAttrIdx(eParamIdx param, string suffix)
        {
            return (eAttributeIdx)Enum.Parse(typeof(eAttributeIdx), "attrIdx_" + param.ToString().Substring("idxParam_".Length) + suffix);
        }

        public static eParamIdx ValueAttrIdx2ParamIdx(eAttributeIdx attr)
        {
            string name = attr.ToString();
            return (eParamIdx)Enum.Parse(typeof(eParamIdx), "idxParam_" + name.Substring("attrIdx_".Length, name.Length - "attrIdx_".Length - ValueAttrSuffix.Length));
        }
    }

    /// <summary>The ids of the named record members, as mapItemXMember2Param switches on them.</summary>
    public static class eLanguageMemberID
    {
        public const uint VL_VIEW_MODE1 = (uint)CDDMethod.eUsedMemberIds.ACTUAL;
        public const uint VL_VIEW_MODE2 = (uint)CDDMethod.eUsedMemberIds.TARGET;
        public const uint EU_1 = (uint)CDDMethod.eUsedMemberIds.EU_100;
        public const uint EU_2 = (uint)CDDMethod.eUsedMemberIds.EU_0;
        public const uint EU_3 = (uint)CDDMethod.eUsedMemberIds.UNITS_INDEX;
        public const uint VL_STATUS = (uint)CDDMethod.eUsedMemberIds.STATUS;
    }

    /// <summary>The value a variable or member had before a DD method first changed it.</summary>
    public class CParamBackup
    {
        public uint itemId;
        public uint memberId;
        public byte[] value;

        public CParamBackup(uint itemId, uint memberId, byte[] value)
        {
            this.itemId = itemId;
            this.memberId = memberId;
            this.value = value;
        }
    }
}
