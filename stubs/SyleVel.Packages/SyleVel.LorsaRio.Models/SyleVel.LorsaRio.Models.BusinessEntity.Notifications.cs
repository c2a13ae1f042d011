// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Notifications of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
using SyleVel.LorsaRio.Models.Enums;

namespace SyleVel.LorsaRio.Models.BusinessEntity.Notifications;

public class NotificationInfo
{
    public NotificationTypeEnum Type { get; set; }
    public string Message { get; set; }
    public string Url { get; set; }
}

public class NotificationsResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public List<NotificationInfo> Notifications { get; set; }
}
