/*
 * Declares fetching notifications for a policy by number and id, together with an e-sign redirect
 * value.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Notifications
{
    public interface INotificationsService
    {
        Task<ListResponse<NotificationModel>> GetNotificationsAsync(string policyNumber, int policyId, string eSignRedirect);
    }
}
