/*
 * Turns a captured geolocation (IP address, country, state and city) into a marketing-info save
 * request in which each of the four properties becomes one name/value attribute.
 */
using SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Policy.SaveMarketingInfoData;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy.Request;
using SyleVel.LorsaRio.Shared.Client.Models;
using System.Collections.Generic;

namespace SyleVel.LorsaRio.Shared.Client.Features.Tracking
{
    public class GeoLocationModel : IToBusinessEntity<SaveMarketingInfoDataRequest>
    {
        public string IPAddress { get; set; }
        public string Country { get; set; }
        public string State { get; set; }
        public string City { get; set; }
        public SaveMarketingInfoDataRequest ToBusinessEntity()
        {
            var publicBusinessEntity = new SaveMarketingInfoDataRequest();

            // Attributes gets a new list here, filled in the fixed order IPAddress, Country,
            // State, City; a null property is passed through as a null Value rather than skipped,
            // so the request always carries all four entries.
            publicBusinessEntity.Attributes = new List<MarketingInfoApiDataPoints>();
            publicBusinessEntity.Attributes.Add(new MarketingInfoApiDataPoints() { Data = "IPAddress", Value = this.IPAddress });
            publicBusinessEntity.Attributes.Add(new MarketingInfoApiDataPoints() { Data = "Country", Value = this.Country });
            publicBusinessEntity.Attributes.Add(new MarketingInfoApiDataPoints() { Data = "State", Value = this.State });
            publicBusinessEntity.Attributes.Add(new MarketingInfoApiDataPoints() { Data = "City", Value = this.City });

            return publicBusinessEntity;
        }
    }
}
