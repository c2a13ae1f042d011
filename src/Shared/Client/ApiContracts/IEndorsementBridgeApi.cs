/*
 * Refit contract for two endorsement calls: an eligibility check that sends the policy number as a
 * query value, and a bridge-URL request posted as the body.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Account;
using SyleVel.LorsaRio.Models.BusinessEntity.Account.Request;
using Refit;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts
{
	public interface IEndorsementBridgeApi
	{
		[Get("/Endorsements/IsPolicyEligibleForEndorsments")]
		Task<ApiResponse<bool>> IsPolicyEligibleForEndorsementsAsync(string policyNumber);

		[Post("/Endorsements/GetBridgeURL")]
		Task<ApiResponse<GetBridgeURLResponse>> GetBridgeUrlAsync(GetBridgeURLRequest request);
	}
}
