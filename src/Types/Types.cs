using System;

/// <summary>
/// Types shared by every generated part. The generated files name each outcome in their own
/// words, so most members here are aliases of a few values.
/// </summary>
namespace Types
{
    /// <summary>
    /// Whether the frame lets the user edit a parameter. There are two outcomes; every other name
    /// is an alias that one generated file uses for one of them.
    /// </summary>
    public enum eHandling
    {
        ReadOnly = 1,
        ReadWrite = 3,

        idxReadOnly = ReadOnly, kHandlingReadonly = ReadOnly, HandlingBAD = ReadOnly, kDisabled = ReadOnly,
        Grayed = ReadOnly, hDisabled = ReadOnly, EnumHandlingReadOnly = ReadOnly, READONLY = ReadOnly,
        isInvisible = ReadOnly, eHandleNotAvailable = ReadOnly, Write_disabled = ReadOnly, readOnly = ReadOnly,
        HANDLING_IMPOSSIBLE = ReadOnly, hadling_READ_ONLY = ReadOnly, ro = ReadOnly, hdlNeverAccess = ReadOnly,
        ParameterDisabled = ReadOnly, hRead = ReadOnly, Readonly = ReadOnly, Disabled = ReadOnly,
        CIL_Handling_READ_ONLY = ReadOnly, eRead_only_mask = ReadOnly, AttrReadOnly = ReadOnly,

        idxReadWrite = ReadWrite, kHandlingWritable = ReadWrite, HandlingOK = ReadWrite, kFree = ReadWrite,
        hEditable = ReadWrite, EnumHandlingReadWrite = ReadWrite, RW = ReadWrite, isDisplay = ReadWrite,
        eHandleEnabled = ReadWrite, Write_enabled = ReadWrite, readWrite = ReadWrite, HANDLING_READ_WRITE = ReadWrite,
        hadling_READ_WRITE = ReadWrite, rw = ReadWrite, hdlAlwaysAccess = ReadWrite, ParameterReadWrite = ReadWrite,
        hWriteRead = ReadWrite, Normal = ReadWrite, Hidden = ReadWrite, CIL_Handling_READ_WRITE = ReadWrite,
        eRead_write_mask = ReadWrite, AttrOperational = ReadWrite, inactive = ReadWrite,
    }

    /// <summary>
    /// Flags of an attribute. StartCompute is set when a computation is started and cleared by the
    /// rule when it is done; the other names are the generated files' aliases of that bit.
    /// </summary>
    [Flags]
    public enum tAttributeFlags : uint
    {
        StartCompute = 1,

        idxAttrNotAvailable = StartCompute, kMetaSetManually = StartCompute, FlagCheckNeeded = StartCompute,
        kValueInvalid = StartCompute, Computable = StartCompute, attrFlag_MARSHALLING_FAULT = StartCompute,
        EnumAttrFlagChangeValue = StartCompute, Static = StartCompute, isComputePending = StartCompute,
        eAF_NotAvailable = StartCompute, eAttr_ac_handling_chgd = StartCompute, COMPUTE_HANDLING = StartCompute,
        ATTR_FLAGS_TO_BE_UPDATED_ON_OBSERVING = StartCompute, attrflg_INVALID = StartCompute,
        AF_HANDLING_start_compute = StartCompute, attr_flag___CANCELL_CHANGE = StartCompute, dirty = StartCompute,
        fDoInform = StartCompute, indeterminate = StartCompute, AttrFlag_CalculationNotOk = StartCompute,
        CIL_AttributeFlags_ATTR_STARTCOMPUTE = StartCompute, eAttributeDerivationOutOfDate = StartCompute,
        Invalid = StartCompute, FlagNotPermitted = StartCompute, afResetHandling = StartCompute, ATTRDIRTY = StartCompute,
    }

    /// <summary>Which copy of the values: the device's (online) or the dataset (offline).</summary>
    public enum eOnOfflineIdx
    {
        Online = 0,
        Offline = 1,
    }

    /// <summary>Flags of the items of a list value (enumerations, menus).</summary>
    [Flags]
    public enum tListItemFlags : ushort
    {
        IsInList = 1,
        IsVisible = 2,
    }
}
