using System;
using System.Collections.Generic;
using System.IO;
using CAttributeComputation = DeviceDriver.AttributeComputation.CAttributeComputation;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Stubs;
using Types;

/// <summary>
/// The driver as the example creates it, on the simulated transmitter, with the operator's
/// answers scripted. Names are given without their idxParam_ / attrIdx_ prefix.
/// </summary>
sealed class Driver
{
    public readonly SimulatedTransmitter Device = new SimulatedTransmitter();
    public readonly CProducerConsumer Parameters;
    public readonly CAttributeComputation Attributes;
    public readonly StringWriter Output = new StringWriter();
    public readonly List<string> Errors = new List<string>();

    public Driver(params string[] answers)
    {
        Parameters = new CProducerConsumer(Device);
        Parameters.Error += Errors.Add;
        Attributes = new CAttributeComputation(Parameters, new StringReader(string.Concat(Array.ConvertAll(answers, answer => answer + "\n"))), Output);
    }

    public static eParamIdx Param(string name)
    {
        return (eParamIdx)Enum.Parse(typeof(eParamIdx), "idxParam_" + name);
    }

    /// <summary>Starts the attribute and gives its value as the example shows it.</summary>
    public string Start(string attribute, eOnOfflineIdx idx = eOnOfflineIdx.Online)
    {
        eAttributeIdx attr = (eAttributeIdx)Enum.Parse(typeof(eAttributeIdx), "attrIdx_" + attribute);
        Attributes.StartCompute(attr, idx);
        CAttributeValueBase value = Attributes.AttributeGetValue(attr, idx);
        return value == null ? null : value.ToString();
    }

    public double Get(string param, eOnOfflineIdx idx = eOnOfflineIdx.Online)
    {
        return Convert.ToDouble(((IAttrValueSingleValueBase)Parameters.DevParameterGetValue(Param(param), idx)).GetValueAnyType());
    }

    public void Set(string param, object value, eOnOfflineIdx idx = eOnOfflineIdx.Online)
    {
        Parameters.SetValue(Param(param), idx, value, null);
    }

    /// <summary>The device changed on its own; the driver reads the value anew.</summary>
    public void DeviceHolds(string param, object value)
    {
        Device.Values[Param(param)] = value;
        Parameters.Destroy(Param(param), eOnOfflineIdx.Online);
    }

    public double InDevice(string param)
    {
        return Convert.ToDouble(Device.ReadParameter(Param(param)));
    }
}
