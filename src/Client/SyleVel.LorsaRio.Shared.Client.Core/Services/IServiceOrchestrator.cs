/*
 * Contract for a service that loads, refreshes and exposes policy, billing, mortgage bill
 * structure and reinstatement data. Populate methods load a whole category, Refresh…By methods
 * reload it for one term or one policy id, and Get methods return the default item or full lists.
 * It also covers routing by app name and rate manual, person key lookup for a policy, and logout.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Household.MortgageBillStructure;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.BillingDetails;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Terms;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Core.Services
{
    /// <summary>
    /// Defines a set of actions that coordinate loading and refreshing policy, billing and account data
    /// </summary>
    public interface IServiceOrchestrator
    {
        /// <summary>
        /// The app name selects the routing check, and the result is wrapped in a ValueResponse of
        /// HasValidRateManualResponse.
        /// </summary>
        Task<ValueResponse<HasValidRateManualResponse>> EnforcePolicyRoutingAsync(string appName);

        Task<GenericResponse> PopulatePolicyData();

        Task<GenericResponse> PopulateBillingData();

        Task<PolicyTermModel> GetDefaultPolicyTermAsync();

        Task<IPolicy> GetDefaultPolicyAsync();

        Task<BillingDetailsModel> GetDefaultPolicyBillingDetails();

        Task<List<IPolicy>> GetAllPoliciesAsync();

        Task<List<BillingDetailsModel>> GetAllPolicyBillingDetailsAsync();

        Task<List<MortgageBillStructuresModel>> GetAllPolicyMortgageBillStructuresAsync();

        /// <summary>
        /// The term and id variants give two ways to reload the same policy data, and each reports
        /// its outcome through GenericResponse.
        /// </summary>
        Task<GenericResponse> RefreshPolicyDataByTerm(PolicyTerm term);

        Task<GenericResponse> RefreshPolicyDataById(int policyId);

        Task<GenericResponse> RefreshBillingDataByTerm(PolicyTerm term);

        Task<GenericResponse> RefreshBillingDataById(int policyId);

        Task<GenericResponse> PopulateMortgageBillStructures();

        Task<GenericResponse> RefreshMortgageBillStructuresById(int policyId);

        Task<GenericResponse> RefreshReinstatementDataById(int policyId);

        Task<string> GetAppNameByRateManual(int rateManual);

        Task LogoutAsync();

        Task<string> GetPersonKey(IPolicy policy);
    }
}
