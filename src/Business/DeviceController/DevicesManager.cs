using System.Collections.Generic;
using Valnotix.Business.Entitys;

namespace Valnotix.Business.DeviceController
{
    /// <summary>
    /// Keeps the list of connected devices. Finding them takes the devices themselves, which this
    /// client does not talk to: whatever connects a device adds it to this list.
    /// </summary>
    public class DevicesManager
    {
        public static readonly DevicesManager Instance = new DevicesManager();

        private readonly List<DeviceInfo> devices = new List<DeviceInfo>();

        private DevicesManager()
        {
        }

        public List<DeviceInfo> GetDevicesList()
        {
            return devices;
        }
    }
}
