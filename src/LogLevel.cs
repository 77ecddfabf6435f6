/*
 * Defines three enums: device occupation and notification states stored as short, plus log levels.
 */
namespace Valnotix.NewClient
{
    public enum DeviceOccupationState : short
    {
        Free,
        Recording,
        Runing,
        CloudTesting,
    }

    /// <summary>
    /// Values rise by declaration order, All being 0 and Assert 6.
    /// </summary>
    public enum LogLevel
    {
        All,
        Verbose,
        Debug,
        Info,
        Warning,
        Error,
        Assert,
    }

    public enum NotifyState : short
    {
        Stantand,
        Connecting,
        Connected,
        Disconnet,
        Busying,
    }
}
