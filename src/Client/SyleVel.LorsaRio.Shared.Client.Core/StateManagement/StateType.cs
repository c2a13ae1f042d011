namespace SyleVel.LorsaRio.Shared.Client.Core.StateManagement
{
    /// <summary>
    /// Defines the possible client state storage types
    /// </summary>
    public enum StateType
    {
        Local = 1,
        Session = 2
    }
}
