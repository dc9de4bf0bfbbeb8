using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Types;
using DeviceDriver.Types;
using DeviceDriver.DDMethods;

namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    /// The attribute computation as the DD methods see it: the parameter store they work on and
    /// the operator who answers their dialogs.
    /// </summary>
    public abstract class CProducerConsumer
    {
        public abstract DeviceDriver.DeviceInteraction.CProducerConsumer DeviceInteraction { get; }

        public TextReader OperatorInput;
        public TextWriter OperatorOutput;
    }

    /// <summary>What the DD methods reach of the attribute computation directly.</summary>
    public interface IAttributeComputationDirect_ForDDMethods
    {
        DeviceDriver.DeviceInteraction.CProducerConsumer DeviceInteraction { get; }
    }

    /// <summary>
    /// Holds the value and the flags of every attribute, online and offline, and starts their
    /// computations.
    /// </summary>
    public partial class CAttributeComputation : CProducerConsumer
    {
        readonly Dictionary<eAttributeIdx, CAttributeValueBase>[] m_Values = { new Dictionary<eAttributeIdx, CAttributeValueBase>(), new Dictionary<eAttributeIdx, CAttributeValueBase>() };
        readonly Dictionary<eAttributeIdx, tAttributeFlags>[] m_Flags = { new Dictionary<eAttributeIdx, tAttributeFlags>(), new Dictionary<eAttributeIdx, tAttributeFlags>() };

        /// <summary>Raised when a computation tells the attribute's observers that it changed.</summary>
        public event Action<eAttributeIdx, eOnOfflineIdx> AttributeChanged;

        public CAttributeComputation(DeviceDriver.DeviceInteraction.CProducerConsumer deviceInteraction, TextReader operatorInput, TextWriter operatorOutput)
        {
            m_DeviceInteraction = deviceInteraction;
            OperatorInput = operatorInput;
            OperatorOutput = operatorOutput;
            // Every rule starts once, online and offline, as the driver starts.
            foreach (eAttributeIdx attr in Enum.GetValues(typeof(eAttributeIdx)))
                if (Attribute_const[(int)attr].StartCompute != null && Attribute_const[(int)attr].StartCompute.Method.DeclaringType == typeof(CAttributeComputation))
                {
                    StartCompute(attr, eOnOfflineIdx.Online);
                    StartCompute(attr, eOnOfflineIdx.Offline);
                }
        }

        public override DeviceDriver.DeviceInteraction.CProducerConsumer DeviceInteraction
        {
            get { return m_DeviceInteraction; }
        }

        /// <summary>
        /// Starts an attribute's computation (a rule or a DD method); it is pending until the
        /// computation clears the flag. An attribute without a computation keeps its value.
        /// </summary>
        public void StartCompute(eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (Attribute_const[(int)attr].StartCompute == null)
                return;
            m_Flags[(int)idx][attr] = AttributeGetFlags(attr, idx) | tAttributeFlags.StartCompute;
            Attribute_const[(int)attr].StartCompute(this, attr, idx);
        }

        /// <summary>
        /// The attribute's value object; null for an attribute that holds none yet (a DD method,
        /// a refresh relation before its first run). A value attribute gives its parameter's own
        /// value object.
        /// </summary>
        public CAttributeValueBase AttributeGetValue(eAttributeIdx attr, eOnOfflineIdx idx)
        {
            string name = attr.ToString();
            if (name.EndsWith(CAttributeIdx.ValueAttrSuffix))
                return (CAttributeValueBase)m_DeviceInteraction.DevParameterGetValue(CAttributeIdx.ValueAttrIdx2ParamIdx(attr), idx);
            CAttributeValueBase value;
            if (!m_Values[(int)idx].TryGetValue(attr, out value))
            {
                value = NewAttributeValue(name);
                if (value != null)
                    m_Values[(int)idx][attr] = value;
            }
            return value;
        }

        public void AttributeSetValue(eAttributeIdx attr, eOnOfflineIdx idx, CAttributeValueBase value)
        {
            m_Values[(int)idx][attr] = value;
        }

        public tAttributeFlags AttributeGetFlags(eAttributeIdx attr, eOnOfflineIdx idx)
        {
            tAttributeFlags flags;
            m_Flags[(int)idx].TryGetValue(attr, out flags);
            return flags;
        }

        public void AttributeDelFlags(eAttributeIdx attr, eOnOfflineIdx idx, tAttributeFlags flags)
        {
            m_Flags[(int)idx][attr] = AttributeGetFlags(attr, idx) & ~flags;
        }

        public void AttributeInformObservers(eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (AttributeChanged != null)
                AttributeChanged(attr, idx);
        }

        /// <summary>A new value object for an attribute, of the kind that its name tells.</summary>
        static CAttributeValueBase NewAttributeValue(string name)
        {
            if (name.EndsWith("_cil_handling_attr"))
                return new CAttrValueHandling();
            if (name.EndsWith("_cil_unit_relation_attr"))
                return new CAttrValueStringId();
            if (name.EndsWith("_cil_menu_items_attr"))
                return new CAttrValueListValueBase(CAttrValueListValueBase.ItemCount(typeof(eMenuItemListIdx), (int)Enum.Parse(typeof(eMenuItemListIdx), name)));
            if (name.EndsWith(CAttrValueEnumList.EnumListSuffix))
                return CAttrValueEnumList.Create(name.Substring("attrIdx_".Length));
            if (name.StartsWith(CStringTable.LabelPrefix))
                return new CAttrValueStringId { value = UInt16.Parse(name.Substring(CStringTable.LabelPrefix.Length)) };
            return null;
        }

        /// <summary>
        /// Builds Attribute_const: the entry of eAttributeIdx.X starts the rule StartCompute_X or
        /// the DD method CDDMethod.DDMethod_X, where one of that name exists.
        /// </summary>
        static class AttributeConstructor
        {
            internal static tAttribute_const[] Constructor()
            {
                Array attributes = Enum.GetValues(typeof(eAttributeIdx));
                tAttribute_const[] table = new tAttribute_const[attributes.Length];
                const BindingFlags flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
                foreach (eAttributeIdx attr in attributes)
                {
                    MethodInfo method = typeof(CAttributeComputation).GetMethod("StartCompute_" + attr, flags)
                        ?? typeof(CDDMethod).GetMethod("DDMethod_" + attr, flags);
                    if (method != null)
                        table[(int)attr].StartCompute = (tStartCompute)Delegate.CreateDelegate(typeof(tStartCompute), method);
                }
                return table;
            }
        }
    }
}
