/*
 * Carries the vehicles picked for removal; RemoveVehicleViewModel sends one remove request for
 * each vehicle that has a unit number.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using System.Collections.Generic;

namespace SyleVel.LorsaRio.Shared.Client.Features.Endorsements
{
    public class RemoveVehicleRequestModel : ValidatableObject
    {
        public List<Vehicle> Vehicles { get; set; }

    }

    public class Vehicle
    {
        public int? UnitNumber;
        public string Make;
        public string Model;
        public int? Year;
    }
}
