/*
 * Contract for retrieving reinstatement details for a policy looked up by its policy number
 * string.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.ReinstatementDetails;
public interface IReinstatementDetailsService
{   
    Task<ValueResponse<ReinstatementDetailsModel>> GetReinstatementDetailsAsync(string policyNumber);
}
