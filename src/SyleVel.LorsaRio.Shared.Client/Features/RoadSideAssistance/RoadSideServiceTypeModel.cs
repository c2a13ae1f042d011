/*
 * Converts a business-layer service type into the client model that RoadSideService lists, copying
 * Name, Code and Description.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance;
using SyleVel.LorsaRio.Shared.Client.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.RoadSideAssistance
{
    public class RoadSideServiceTypeModel:IFromBusinessEntity<ServiceType, RoadSideServiceTypeModel>
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Field-for-field copy with no defaults, so null strings in the source stay null; the
        /// parameter itself must not be null.
        /// </summary>
        public static RoadSideServiceTypeModel FromBusinessEntity(ServiceType severiceTypeResponse)
        {
            return new RoadSideServiceTypeModel
            {
                Name = severiceTypeResponse.Name,
                Code = severiceTypeResponse.Code,
                Description = severiceTypeResponse.Description
            };
        }
    }
}
