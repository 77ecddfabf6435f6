/*
 * A connected device: whether its setup succeeded, and its summary.
 */
namespace Valnotix.Business.Entitys
{
    public class DeviceInfo
    {
        public bool IsDeviceInitOk { get; set; }

        public SummaryDevice SummaryDevice { get; set; }
    }
}
