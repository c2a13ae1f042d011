/*
 * Copies a cancel result from the business layer into a client model, carrying the success flag
 * and message list across unchanged.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response;
using SyleVel.LorsaRio.Shared.Client.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.RoadSideAssistance
{
    public class CancelServiceResponseModel : IFromBusinessEntity<CancelResponse, CancelServiceResponseModel>
    {
        public bool Successful { get; set; }
        public List<string> Messages { get; set; }

        /// <summary>
        /// Assigns the same Messages list instance rather than a new list, so later changes to the
        /// list show through both objects.
        /// </summary>
        public static CancelServiceResponseModel FromBusinessEntity(CancelResponse customerResponse)
        {
            return new CancelServiceResponseModel
            {
                Successful = customerResponse.Successful,
                Messages = customerResponse.Messages
            };
        }
    }
}
