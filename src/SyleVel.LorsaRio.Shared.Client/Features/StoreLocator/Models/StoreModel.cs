/*
 * Holds one store location for the client store locator, built from a StoreLocationInfo business
 * entity through the static FromBusinessEntity factory, and adds formatted phone and address
 * strings computed on each read. The factory fills identifiers, contact details and coordinates;
 * walkable coordinates, the Uber link and distance stay at their defaults for other code to set.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.BusinessEntity.StoreLocator;
using SyleVel.LorsaRio.Shared.Client.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.StoreLocator
{
    public class StoreModel : IFromBusinessEntity<StoreLocationInfo, StoreModel>
    {
        public string? Id { get; set; }
        public string? UId { get; set; }
        public string? Timezone { get; set; }
        public string? AccountId { get; set; }
        public string? LocationName { get; set; }
        public AgentAddress? Address { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// Phone must parse as a number, and its digits fill the mask, so 5551234567 reads as (555)
        /// 123-4567; a null or non-numeric Phone throws when this property is read.
        /// </summary>
        public string FriendlyPhoneNumber => string.Format("{0:(###) ###-####}", double.Parse(Phone));
        public string? Hours { get; set; }
        public string? UberLink { get; set; }
        public string? GoogleAccountId { get; set; }
        public double Latitude { get; set; } 
        public double Longitude { get; set; }
        public double RoutableLatitude { get; set; }
        public double RoutableLongitude { get; set; }
        public double WalkableLatitude { get; set; }
        public double WalkableLongitude { get; set; }
        public double DistanceInMiles { get;set; }
        public string FriendlyAddress {
          get { 
                if (Address == null) return string.Empty;
                // Street, city and state are joined with commas, and the zip code follows the
                // state after a space; a null Address yields an empty string.
                return $"{Address.Address}, {Address.City}, {Address.State} {Address.ZipCode}";
            }
        }

        public static StoreModel FromBusinessEntity(StoreLocationInfo locationsResponse)
        {
            return new StoreModel
            {
                Id = locationsResponse.ID,
                UId = locationsResponse.UId,
                Timezone = locationsResponse.Timezone,
                LocationName = locationsResponse.LocationName,
                Phone = locationsResponse.Phone,
                Hours = locationsResponse.Hours,
                Address = locationsResponse.Address,
                Latitude = locationsResponse.DisplayLatitude,
                Longitude = locationsResponse.DisplayLongitude,
                RoutableLatitude = locationsResponse.RoutableLatitude,
                RoutableLongitude = locationsResponse.RoutableLongitude,
                AccountId = locationsResponse.AccountId,
                GoogleAccountId = locationsResponse.GoogleAccountId
            };
        }
    }
}
