/*
 * Declares the Refit contract for contact and preference calls: policy phone numbers, driver phone
 * and email changes, marketing and outbound opt flags, text-campaign preferences and policy notes.
 * The first two methods use the same routes and types as the phone-number calls in IPolicyApi, so
 * either client reads and updates the same data. Each driver-level update or removal returns a
 * UserProfileResponse. Results come back as ApiResponse, so callers check the status instead of
 * catching an exception.
 */
using SyleVel.LorsaRio.ExternalServices.UserPreferences;
using SyleVel.LorsaRio.Models.BusinessEntity.UserProfile;
using Refit;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Generic;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
#pragma warning disable SA1119

public interface IProfileApi
{
    /// <summary>
    /// This is the same endpoint as IPolicyApi.LoadPhoneNumbersAsync under a different method name.
    /// Despite the POST, policyId goes in the query string.
    /// </summary>
    [Post("/Policy/LoadPhoneNumbersByPolicyId")]
    Task<ApiResponse<LoadPhoneNumbersResponse>> GetPhoneNumbersAsync(int policyId);

    [Post("/Policy/UpdatePolicyPhoneNumbers")]
    Task<ApiResponse<UpdatePolicyPhoneNumbersResponse>> UpdatePhoneNumbersAsync(UpdatePolicyPhoneNumbersRequest request);

    [Post("/UserProfile/UpdateDriverPhoneNumber")]
    Task<ApiResponse<UserProfileResponse>> UpdateDriverPhoneNumberAsync(UpdateDriverPhoneNumberRequest request);

    [Post("/UserProfile/RemoveDriverPhoneNumber")]
    Task<ApiResponse<UserProfileResponse>> RemoveDriverPhoneNumberAsync(RemoveDriverPhoneNumberRequest request);

    [Post("/UserProfile/UpdateDriverEmail")]
    Task<ApiResponse<UserProfileResponse>> UpdateDriverEmailAsync(UpdateDriverEmailRequest request);

    [Post("/UserProfile/RemoveDriverEmail")]
    Task<ApiResponse<UserProfileResponse>> RemoveDriverEmailAsync(RemoveDriverEmailRequest request);

    [Post("/UserProfile/UpdateMarketingOptOutIn")]
    Task<ApiResponse<UserProfileResponse>> UpdateMarketingOptOutAsync(UpdateMarketingOptInOutRequest request);

    [Post("/UserProfile/UpdateOutBoundOptOutIn")]
    Task<ApiResponse<UserProfileResponse>> UpdateOutBoundOptOutAsync(UpdateOutboundOptInOutRequest request);

    /// <summary>
    /// This is the only GET in this contract: agentId is sent as a query-string value, and the
    /// reply is a bare boolean.
    /// </summary>
    [Get("/UserProfile/AutomatedCallouts")]
    Task<ApiResponse<bool>> GetAllowAutomatedCalloutsAsync(int agentId);

    [Post("/TextCampaign/GetTextCampaignPreference")]
    Task<ApiResponse<ViewTextingCampaignPreferencesResponse>> GetTextCampaignPreferenceAsync(ViewTextingCampaignPreferencesRequest request);

    [Post("/TextCampaign/SaveTextCampaignPreference")]
    Task<ApiResponse<SaveTextingPreferenceResponse>> SaveTextCampaignPreferenceAsync(SaveTextingPreferenceRequest request);

    /// <summary>
    /// This call is routed to the Policy controller even though it is declared alongside the
    /// profile calls. Its request object becomes the POST body.
    /// </summary>
    [Post("/Policy/AddPolicyNote")]
    Task<ApiResponse<GenericResponse>> AddPolicyNoteAsync(AddPolicyNoteRequest request);
}
