using System;
using System.Globalization;
using System.Text;

namespace DeviceDriver.Types
{
    /// <summary>
    /// Base of every value object: the value of an attribute, or one copy of a parameter's value.
    /// </summary>
    public abstract class CAttributeValueBase
    {
        /// <summary>A copy that shares no state with this one.</summary>
        public object Clone()
        {
            CAttributeValueBase copy = (CAttributeValueBase)MemberwiseClone();
            copy.RefClone();
            return copy;
        }

        /// <summary>Copies, in a new clone, what MemberwiseClone only shares.</summary>
        protected virtual void RefClone()
        {
        }
    }

    /// <summary>A parameter's value as the DD methods' backups keep it: as bytes.</summary>
    public interface IParamValue
    {
        byte[] GetValueBytes();
        void SetValueBytes(byte[] src, ref int offset);
    }

    /// <summary>A value object holding one value, read and written whatever its type.</summary>
    public interface IAttrValueSingleValueBase
    {
        object GetValueAnyType();
        void SetValueAnyType(object value);
    }

    /// <summary>
    /// One value of type T (a number or a string). As bytes, a number is the double that holds it
    /// exactly, a string its length and its UTF-8 bytes.
    /// </summary>
    public abstract class CAttrValueSingleValue<T> : CAttributeValueBase, IParamValue, IAttrValueSingleValueBase
    {
        public T value;

        public object GetValueAnyType()
        {
            return value;
        }

        public void SetValueAnyType(object newValue)
        {
            value = (T)Convert.ChangeType(newValue, typeof(T), CultureInfo.InvariantCulture);
        }

        public byte[] GetValueBytes()
        {
            if (!(value is string))
                return BitConverter.GetBytes(Convert.ToDouble(value, CultureInfo.InvariantCulture));
            byte[] text = Encoding.UTF8.GetBytes((string)(object)value);
            byte[] bytes = new byte[4 + text.Length];
            BitConverter.GetBytes(text.Length).CopyTo(bytes, 0);
            text.CopyTo(bytes, 4);
            return bytes;
        }

        public void SetValueBytes(byte[] src, ref int offset)
        {
            if (typeof(T) != typeof(string))
            {
                SetValueAnyType(BitConverter.ToDouble(src, offset));
                offset += 8;
                return;
            }
            int length = BitConverter.ToInt32(src, offset);
            SetValueAnyType(Encoding.UTF8.GetString(src, offset + 4, length));
            offset += 4 + length;
        }

        public override string ToString()
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    public class CAttrValueEnum1 : CAttrValueSingleValue<byte> { }
    public class CAttrValueBitEnum1 : CAttrValueSingleValue<byte> { }
    public class CAttrValueEnum2 : CAttrValueSingleValue<ushort> { }
    public class CAttrValueUnsignedInteger1 : CAttrValueSingleValue<byte> { }
    public class CAttrValueUnsignedInteger2 : CAttrValueSingleValue<ushort> { }
    public class CAttrValueUnsignedInteger4 : CAttrValueSingleValue<uint> { }
    public class CAttrValueInteger4 : CAttrValueSingleValue<int> { }
    public class CAttrValueReal4 : CAttrValueSingleValue<float> { }

    public class CAttrValueVisibleString : CAttrValueSingleValue<string>
    {
        public CAttrValueVisibleString()
        {
            value = "";
        }
    }

    /// <summary>A string id; the id of a unit text is the unit's code.</summary>
    public class CAttrValueStringId : CAttrValueSingleValue<UInt16> { }

    /// <summary>The handling attribute of a parameter: may the user edit it.</summary>
    public class CAttrValueHandling : CAttributeValueBase
    {
        public global::Types.eHandling value;

        public override string ToString()
        {
            return value == global::Types.eHandling.ReadOnly ? "read-only" : "read-write";
        }
    }

    /// <summary>A list of items (menu items, enumerators), each with its flags.</summary>
    public class CAttrValueListValueBase : CAttributeValueBase
    {
        protected global::Types.tListItemFlags[] myFlags;

        protected CAttrValueListValueBase()
        {
        }

        public CAttrValueListValueBase(ushort size)
        {
            myFlags = new global::Types.tListItemFlags[size];
        }

        /// <summary>
        /// The number of items of the list that starts at first in a table of lists whose index
        /// map is firstIdx: up to the start of the next list (the map's last member is the end).
        /// </summary>
        internal static ushort ItemCount(Type firstIdx, int first)
        {
            int next = int.MaxValue;
            foreach (int start in Enum.GetValues(firstIdx))
                if (start > first && start < next)
                    next = start;
            return (ushort)(next - first);
        }

        public UInt16 GetItemCount()
        {
            return (UInt16)myFlags.Length;
        }

        /// <summary>Clears the flags on every item.</summary>
        public void ResetItem_Flags(global::Types.tListItemFlags flags)
        {
            for (int i = 0; i < myFlags.Length; i++)
                myFlags[i] &= ~flags;
        }

        /// <summary>Sets the flags on the items first to last, both included.</summary>
        public void SetItem_Flags(ushort first, ushort last, global::Types.tListItemFlags flags)
        {
            for (int i = first; i <= last; i++)
                myFlags[i] |= flags;
        }

        protected override void RefClone()
        {
            myFlags = (global::Types.tListItemFlags[])myFlags.Clone();
        }

        public override string ToString()
        {
            int visible = 0;
            foreach (global::Types.tListItemFlags flags in myFlags)
                if ((flags & global::Types.tListItemFlags.IsVisible) != 0)
                    visible++;
            return visible + " of " + myFlags.Length + " items visible";
        }
    }

    /// <summary>Lookups of an enumeration list.</summary>
    public interface IAttrValueEnumList
    {
        int GetItem_ItemNo(UInt64 value);
        int GetItem_Label(UInt16 ItemNo);
        int GetItem_Help(UInt16 ItemNo);
        UInt64 GetItem_Value(UInt16 ItemNo);
    }
}
