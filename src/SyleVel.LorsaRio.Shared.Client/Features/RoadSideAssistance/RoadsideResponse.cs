/*
 * Wraps a roadside URL string as a client model whose success flag depends on whether a URL is
 * present.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response;
using SyleVel.LorsaRio.Shared.Client.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.RoadSideAssistance
{
    public class RoadsideResponse : IFromBusinessEntity<string, RoadsideResponse>
    {
        public bool Successful { get; set; }
        public string? ARSUrl { get; set; }
        /// <summary>
        /// Null or "" gives Successful false with ARSUrl left as given; any non-empty string, even
        /// whitespace, gives true.
        /// </summary>
        public static RoadsideResponse FromBusinessEntity(string emcompassRoadsideResponse)
        {
            return new RoadsideResponse
            {
                Successful = !string.IsNullOrEmpty(emcompassRoadsideResponse),
                ARSUrl = emcompassRoadsideResponse
            };
        }
    }
}
