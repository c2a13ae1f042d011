/*
 * Carries the drivers picked for removal in an endorsement; each driver has a unit number and a
 * first and last name.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Features.Endorsements
{
    public class RemoveDriverRequestModel : ValidatableObject
    {
        public List<Driver> Drivers { get; set; }
    }

    public class Driver
    {
        public int? UnitNumber;
        public string FirstName;
        public string LastName;

    }
}
