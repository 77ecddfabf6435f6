namespace Valnotix.Business.Entitys
{
    public class SummaryDevice
    {
        /// <summary>
        /// The device's platform name, "android" for Android.
        /// </summary>
        public string SyspfName { get; set; }
    }
}
