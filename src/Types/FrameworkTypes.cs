using DeviceDriver.AttributeComputation;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.Types
{
    /// <summary>Indices the refresh relations compare with: the online copy, and no refresh.</summary>
    public enum CDD_Idx
    {
        ONLINE = (int)global::Types.eOnOfflineIdx.Online,
        REFRESH_NONE = (int)eRefreshMode.None,
    }

    /// <summary>The flag a started computation carries until its rule is done.</summary>
    public enum eAttributeFlags : uint
    {
        ATTRIBUTE_IS_STARTING = (uint)global::Types.tAttributeFlags.StartCompute,
    }

    /// <summary>The flag of a menu item that the frame shows.</summary>
    public enum CListItemFlags : ushort
    {
        LIST_ITEM_IS_VISIBLE = (ushort)global::Types.tListItemFlags.IsVisible,
    }

    /// <summary>Bits of analog input block 3's actual mode; bitOut is out of service.</summary>
    public enum eParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUALxBits
    {
        bitOut = 0x80,
    }

    /// <summary>Starts the computation of an attribute: a rule or a DD method.</summary>
    public delegate void tStartCompute(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx);

    /// <summary>What is constant of an attribute: the computation that its start runs, if any.</summary>
    public struct tAttribute_const
    {
        public tStartCompute StartCompute;
    }

    /// <summary>Attributes of a DD item (a top-level object) that CAttributeIdTable finds.</summary>
    public enum AttributeName
    {
        VALUE_ATTR = 1,
        METHOD_DEFINITION_ATTR = 2,
        ENUMERATORS_ATTR = 8,
    }
}
