/*
 * Contract for profile reads and writes on a policy: phone numbers, driver phones and emails,
 * marketing and outbound opt-outs, text campaign preferences, and whether an agent allows
 * automated callouts. Reads return a ListResponse or ValueResponse, and updates return a
 * GenericResponse. SendTextCampaignPolicyNotesAsync instead returns a bare Task with no result.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Profile;

public interface IProfileService
{
    Task<ListResponse<PhoneNumberModel>> GetPhoneNumbersAsync(int policyId);
    Task<GenericResponse> UpdatePolicyPhoneNumbersAsync(int policyId, List<PhoneNumberModel> phoneNumbers);
    /// <summary>
    /// Driver-level updates take the AuthenticatedUserModel, which UpdatePolicyPhoneNumbersAsync
    /// does not.
    /// </summary>
    Task<GenericResponse> UpdateDriverPhoneNumbersAsync(int policyId, AuthenticatedUserModel user, List<PhoneNumberModel> phoneNumbers);
    Task<GenericResponse> UpdateDriverEmailAddressesAsync(int policyId, AuthenticatedUserModel user, List<DriverModel> drivers);
    /// <summary>
    /// Both opt-out updates take an employee number and a user name along with the new flag value.
    /// </summary>
    Task<GenericResponse> UpdateMarketingOptOutAsync(int policyId, int employeeNumber, string userName, bool newValue);
    Task<GenericResponse> UpdateOutBoundOptOutAsync(int policyId, int employeeNumber, string userName, bool newValue);
    /// <summary>
    /// The only member keyed by agent id; every other member takes a policy id.
    /// </summary>
    Task<ValueResponse<bool>> GetAllowAutomatedCalloutsAsync(int agentId);
    Task<ListResponse<OptOutModel>> GetTextCampaignPreferencesAsync(int policyId);
    Task<GenericResponse> SaveTextCampaignPreferenceAsync(int policyId, List<OptOutModel> TextPreferences);
    Task SendTextCampaignPolicyNotesAsync(int policyId, int quoteNumber, int employeeNumber, List<OptOutModel> textPreferences);
}
