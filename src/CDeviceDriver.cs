using System;

namespace DeviceDriver
{
    /// <summary>The driver's failures that no caller can go on from.</summary>
    public static class CDeviceDriver
    {
        /// <summary>Logs the failure and ends what is running with it.</summary>
        public static void Fail(string message, log4net.ILog log)
        {
            log.Error(message);
            throw new InvalidOperationException(message);
        }
    }
}
