/*
 * Declares the HTTP contract for policy, billing, reinstatement, coverage, contact and requote
 * calls, which Refit turns into a working client at runtime. Each method maps to one relative
 * route that Refit appends to the client's base address. Simple arguments that are not part of the
 * route go into the query string, and a request object on a POST method becomes the JSON body.
 * Every result is wrapped in ApiResponse, so callers must check the status code and error instead
 * of expecting an exception on a non-success reply.
 */
using SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Policy;
using SyleVel.LorsaRio.Models.BusinessEntity.Coverages;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.PLConfigInfo;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Reinstatement;
using Refit;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
#pragma warning disable SA1119

public interface IPolicyApi
{
    [Get("/Policy/GetPolicyTerms")]
    Task<ApiResponse<LoadPolicyTermsResponse>> GetPolicyTermsAsync(string policyNumber);

    /// <summary>
    /// Two overloads share this name but call different routes: one looks up a policy by numeric
    /// id, the other by policy number plus term number. Both return the same PolicyResponse shape.
    /// </summary>
    [Get("/Policy/GetPolicyInformationByPolicyId")]
    Task<ApiResponse<PolicyResponse>> GetPolicyDetailsAsync(int policyId);

    [Get("/Policy/GetPolicyInformationByTerm")]
    Task<ApiResponse<PolicyResponse>> GetPolicyDetailsAsync(string policyNumber, int policyTerm);

    [Get("/Policy/IsRenewalTermAvailable")]
    Task<ApiResponse<bool>> GetIsRenewalTermAvailableAsync(string policyNumber);

    [Get("/Policy/GetRenewalTermInfo")]
    Task<ApiResponse<LoadPolicyTermsResponse>> GetRenewalTermInfoAsync(string policyNumber);

    [Get("/Policy/GetBillingsDetailsByPolicyID")]
    Task<ApiResponse<BillingDetailsResponse>> GetBillingDetailsAsync(int policyId, string product);

    /// <summary>
    /// Unlike GetBillingDetailsAsync, policyId is a string here. All four values are sent as
    /// query-string parameters.
    /// </summary>
    [Get("/Policy/GetAdditionalBillingsDetails")]
    Task<ApiResponse<BillingDetailsResponse>> GetAdditionalBillingDetailsAsync(string policyId, string product, string policyNumber, string policyStatus);

    [Get("/Reinstatement/GetReinstatementDetails")]
    Task<ApiResponse<GetReinstatementDetailsResponse>> GetReinstatementDetailsAsync(string policyNumber);

    [Get("/Policy/IsSelfPropelledVehiclePolicy")]
    Task<ApiResponse<bool>> GetIsSelfPropelledVehiclePolicy(int endorsementNumber, int policyId);

    [Get("/Policy/LoadShallowPolicyByPolicyNumber")]
    Task<ApiResponse<PolicyResponse>> GetShallowPolicyDetailsAsync(string policyNumber);

    [Post("/Policy/UpdateEmailAddress")]
    Task<ApiResponse<UpdateEmailResponse>> UpdateEmailAddressAsync(UpdateEmailRequest request);

    [Post("/Policy/UpdatePolicyPhoneNumbers")]
    Task<ApiResponse<UpdatePolicyPhoneNumbersResponse>> UpdatePhoneNumbersAsync(UpdatePolicyPhoneNumbersRequest request);

    /// <summary>
    /// This route uses POST, but the int argument is a simple type with no [Body] attribute. Refit
    /// therefore sends it in the query string rather than in the body.
    /// </summary>
    [Post("/Policy/LoadPhoneNumbersByPolicyId")]
    Task<ApiResponse<LoadPhoneNumbersResponse>> LoadPhoneNumbersAsync(int policyId);

    [Post("/Policy/GetCompanyInformation")]
    Task<ApiResponse<GetCompanyInfoResponse>> GetCompanyInformationAsync(GetCompanyInfoRequest request);

    [Get("/Policy/HasAMEPolicy")]
    Task<ApiResponse<bool>> HasAMEPolicyAsync(int policyId);

    [Get("/Policy/GetAllActiveCoverages")]
    Task<ApiResponse<GetAllCoveragesResponse>> GetAllActiveCoveragesAsync(int policyId);

    [Post("/Policy/GetPLConfigInfo")]
    Task<ApiResponse<GetPLConfigInfoResponse>> GetPLConfigInfoAsync(GetPLConfigInfoRequest request);

    [Post("/Policy/GetRequoteBridgeURL")]
    Task<ApiResponse<RequoteURLResponse>> GetRequoteBridgeURL(RequoteURLRequest request);

    [Post("/Policy/IsRequoteEligible")]
    Task<ApiResponse<bool>> IsRequoteEligible(RequoteURLRequest request);

    [Post("/Policy/SaveMarketingInfoData")]
    Task<ApiResponse<bool>> SaveMarketingInfoDataAsync(SaveMarketingInfoDataRequest request);

    /// <summary>
    /// Because of [Body], this GET sends its request object in the request body. The other GET
    /// methods here pass their arguments in the query string instead.
    /// </summary>
    [Get("/Policy/HasPhysicalDamageRestriction")]
    Task<ApiResponse<bool>> HasPhysicalDamageRestrictionAsync([Body]HasPhysicalDamageRestrictionRequest request);
}
