/*
 * Refit GET whose three arguments are all sent as query-string values, because none of them appear
 * in the route.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Notifications;
using Refit;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;

public interface INotificationsApi
{
    [Get("/Notification/GetNotifications")]
    Task<ApiResponse<NotificationsResponse>> GetNotificationsAsync(int policyId, string popPage, string policyNumber);
}
