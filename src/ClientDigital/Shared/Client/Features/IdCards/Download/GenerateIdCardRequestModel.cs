/*
 * Holds the inputs for an ID card generation request; IsIVR starts as true unless a caller sets
 * it.
 */
namespace SyleVel.LorsaRio.Shared.Client.Features.IdCards.Download
{
    public class GenerateIdCardRequestModel
    {
        public bool IsIVR { get; set; } = true;

        public int PolicyId { get; set; }

        public int EndorsementNumber { get; set; }

        public int EmployeeNumber { get; set; }

        public int UnitNumber { get; set; }
    }
}
