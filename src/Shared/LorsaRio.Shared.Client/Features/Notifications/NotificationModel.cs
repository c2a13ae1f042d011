/*
 * Bindable client model for one notification, with each setter going through SetProperty.
 * FromBusinessEntity copies type, message and URL from a NotificationInfo, and
 * NotificationsService uses it to map API results.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Notifications;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Notifications
{
    public class NotificationModel : BindableObject, IFromBusinessEntity<NotificationInfo, NotificationModel>
    {
        private NotificationTypeEnum _type;
        private string _message;
        private string _url;

        public NotificationTypeEnum Type { get { return _type; } set { SetProperty(ref _type, value); } }
        public string Message { get { return _message; } set { SetProperty(ref _message, value); } }
        public string Url { get { return _url; } set { SetProperty(ref _url, value); } }

        /// <summary>
        /// Builds a new model on each call, and a null entity throws NullReferenceException on the
        /// first field read.
        /// </summary>
        public static NotificationModel FromBusinessEntity(NotificationInfo entity)
        {
            return new NotificationModel() 
            { 
                Type = entity.Type,
                Message = entity.Message,
                Url = entity.Url,
            };
        }
    }
}
