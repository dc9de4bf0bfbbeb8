using System;

using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation {
/// <summary>
/// Class for computing additinal attribute values, that depend on parameter values
/// </summary>
public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods {
    
    ///<summary>Device Interaction Object</summary>
    private DeviceDriver.DeviceInteraction.CProducerConsumer  m_DeviceInteraction         = null; 
}
}
