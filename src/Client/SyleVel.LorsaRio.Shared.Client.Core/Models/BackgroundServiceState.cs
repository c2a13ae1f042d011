namespace SyleVel.LorsaRio.Shared.Client.Core.Models
{
    /// <summary>
    /// Defines the possible states of a background service
    /// </summary>
    public enum BackgroundServiceState
    {
        Failed = 0,
        Requested = 1,
        Running = 2,
        Complete = 3,
        New = 4
    }
}
