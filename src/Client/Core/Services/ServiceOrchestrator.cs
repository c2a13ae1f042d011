/*
 * Loads a signed-in user's policy, billing, mortgage bill and reinstatement data from several
 * services, caches it in session state keyed per policy term, and serves it back from there.
 * PopulatePolicyData runs first. It reads the user's policy number and fetches each distinct
 * term's full policy. It then writes the policies, the deduplicated term list and the first
 * policy's type name, which every later read relies on. The billing and mortgage population, the
 * Refresh methods and the Get helpers read that term list and the default policy back from
 * session. A failed service response is returned to the caller as-is and stops the work part way.
 */
using SyleVel.LorsaRio.ExternalServices.MasterDataManagement;
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Terms;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Details;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.MasterDataManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.BillingDetails;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.ReinstatementDetails;
using SyleVel.LorsaRio.Shared.Client.Features.EndorsementBridge;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Household;
using SyleVel.LorsaRio.Shared.Client.Features.Household.MortgageBillStructure;

namespace SyleVel.LorsaRio.Shared.Client.Core.Services
{
    /// <summary>
    /// Provides operations for orchestrating services to initialize/refresh data as needed 
    /// </summary>
    public class ServiceOrchestrator : BaseService, IServiceOrchestrator
    {
        #region  Fields

        /// <summary>
        /// The session store is the only state shared between methods. Keys used here are
        /// StateKey.User (read only), StateKey.Terms, a per-term Policy, BillingDetails and
        /// MortgageBillData key, a single ReinstatementDetails key, ClientProduct and the plain
        /// "PolicyObjectType" string.
        /// </summary>
        protected readonly StateManagerContainer _stateManagerContainer;
        protected readonly IPolicyTermsService _policyTermsService;
        protected readonly IPolicyDetailsService _policyDetailsService;
        protected readonly IBillingDetailsService _billingDetailsService;
        protected readonly IReinstatementDetailsService _reinstatementDetailsService;
        protected readonly IEndorsementBridgeService _endorsementBridgeService;
        protected readonly IApplicationUtilityService _appUtilityService;
        protected readonly IMasterDataManagementService _masterDataManagementService;
        protected readonly IHouseholdService _householdService;

        #endregion

        #region Constructor

        /// <summary>
        /// Only stores the injected dependencies; none of them is called here, so a problem with
        /// one shows up on first use by a method.
        /// </summary>
        public ServiceOrchestrator (
            StateManagerContainer stateManagerContainer,
            IPolicyTermsService policyTermsService,
            IPolicyDetailsService policyDetailsService,
            IBillingDetailsService billingDetailsService,
            IReinstatementDetailsService reinstatementDetailsService,
            IEndorsementBridgeService endorsementBridgeService,
            IApplicationUtilityService appUtilityService,
            IMasterDataManagementService masterDataManagementService,
            IHouseholdService householdService) :
            base()
        {
            _stateManagerContainer = stateManagerContainer;
            _policyTermsService = policyTermsService;
            _policyDetailsService = policyDetailsService;
            _billingDetailsService = billingDetailsService;
            _reinstatementDetailsService = reinstatementDetailsService;
            _endorsementBridgeService = endorsementBridgeService;
            _appUtilityService = appUtilityService;
            _masterDataManagementService = masterDataManagementService;
            _householdService = householdService;
        }

        #endregion

        #region Policy Data

        /// <summary>
        /// Enforces the policy routing based on the provided application name.
        /// </summary>
        /// <param name="appName">The name of the app.</param>
        /// <returns>Returns a value response containing a boolean value.</returns>
        public async Task<ValueResponse<HasValidRateManualResponse>> EnforcePolicyRoutingAsync(string appName = "")
        {
            // Expects the signed-in user to be in session already; its policy number drives both
            // service calls below.
            AuthenticatedUserModel user = await _stateManagerContainer.Session.GetAsync<AuthenticatedUserModel>(StateKey.User);

            var policyDetailResponse = await _policyDetailsService.GetShallowPolicyDetailsAsync(user.PolicyNumber);

            // The two response types differ, so on failure only the details response's messages
            // are carried into a new failed response of the rate-manual type.
            if (!policyDetailResponse.Successful)
            {
                return new ValueResponse<HasValidRateManualResponse>() { Successful = false, Messages = policyDetailResponse.Messages };
            }

            // Only the shallow details are fetched, just to read SiteName. When it equals "HO",
            // ClientProduct is written to session; otherwise the stored value is left as it was.
            // This happens even when no appName is given.
            if (policyDetailResponse.Value.SiteName == "HO")
            {
                await _stateManagerContainer.Session.SetAsync(StateKey.ClientProduct, "3");
            }

            // A null or empty appName skips the rate-manual check and yields a generic success, so
            // the default "" parameter means routing only.
            if (!string.IsNullOrEmpty(appName))
            {
                // The rate-manual check's response is passed through unchanged, whether it
                // succeeded or failed.
                return await _appUtilityService.HasValidRateManual(appName, user.PolicyNumber);
            }

            return GenericSuccessResponse<ValueResponse<HasValidRateManualResponse>>();
        }      

        /// <summary>
        /// Sets the term on the given policy and, for a PolicyModel that is not a
        /// HouseholdPolicyModel, asks the endorsement bridge whether it can be endorsed. A failed
        /// eligibility call is ignored, and the flag keeps the value the details service returned.
        /// The same instance is changed and returned, so callers may ignore the result, as the ones
        /// here do.
        /// </summary>
        protected async Task<IPolicy> BuildPolicyModel(IPolicy policy, PolicyTerm term)
        {
            policy.Term = term;

            // * handle PolicyModel / AssociatedPolicyModel / HouseholdPolicyModel specifics
            if (policy is PolicyModel && policy is not HouseholdPolicyModel)
            {
                var eligibleResponse = await _endorsementBridgeService.IsPolicyEligibleForEndorsements(policy.PolicyNumber);
                if (eligibleResponse.Successful)
                {
                    policy.Flags.IsEligibleForEndorsements = eligibleResponse.Value;
                }
            }
            return policy;
        }

        /// <summary>
        /// Gets the app name by rate manual unique identifier.
        /// </summary>
        /// <param name="rateManual">The rate manual.</param>
        /// <returns>Returns an appName</returns>
        public async Task<string> GetAppNameByRateManual(int rateManual)
        {
            // check for the appname with selected term
            // call app util GetAppNameByRateManual method and get the policy name
            var stateRolloutDetailResponse = await _appUtilityService.GetAppNameByRateManual(rateManual);
            // Null comes back both when the call fails and when the response has no rollouts. On
            // success only the first rollout's AppName is used.
            if (stateRolloutDetailResponse.Successful)
            {
                var stateRollOutDetails = stateRolloutDetailResponse.Value.AppStateRollouts?.FirstOrDefault();
                return stateRollOutDetails?.AppName;
            }

            return null;
        }

        /// <summary>
        /// Must run before the other data methods, because it writes StateKey.Terms, one Policy
        /// entry per term and "PolicyObjectType". The billing, mortgage, refresh and Get methods
        /// all read these back.
        /// </summary>
        public async Task<GenericResponse> PopulatePolicyData()
        {
            // eventually we'll have the full policy list of terms / policies in the authenticated user model;
            //  for the time being we'll use what we've got...
            AuthenticatedUserModel user = await _stateManagerContainer.Session.GetAsync<AuthenticatedUserModel>(StateKey.User);
            var policyTermsResponse = await _policyTermsService.GetPolicyTermsAsync(user.PolicyNumber);
            if (!policyTermsResponse.Successful)
            {
                // A failure here ends population before any session write.
                return policyTermsResponse;
            }

            // we only want 1 policy per term, though the policy service call returns all policies in the policy's history
            // in the event of a renewal, there are 2 records for the current term (both Issued).

            bool first = true;
            // GroupBy keeps groups in the order each key first appears, and each group's items in
            // source order, so First() takes the earliest listed record per term. Example: items
            // [Current#1, Current#2, Prior] give [Current#1, Prior]. The query is deferred and is
            // run again by ToList when the list is stored.
            var terms = policyTermsResponse.Items
                .GroupBy(t => t.PolicyTerm) // this effectively orders the items by Issued Date ascending
                .Select(t => t.First());    // select the first/oldest - they're all the same data to us...
                                            // saves a few service/adjust calls not fetching data we don't need (or, worse, overwriting our current info with months-old info)

            foreach (var term in terms)
            {
                PolicyTerm tx = term.PolicyTerm;
                var policyResponse = await _policyDetailsService.GetPolicyDetailsAsync(term.PolicyId);
                // A failed term stops the loop and is returned as-is. Policies already stored for
                // earlier terms stay in session, but StateKey.Terms is not written.
                if (!policyResponse.Successful)
                {
                    return policyResponse;
                }

                // Status text may hold the HTML numeric entity for an en dash; it is turned into a
                // plain hyphen before the model is cached.
                if (policyResponse.Value.Status.Contains("&#8211;"))
                {
                    policyResponse.Value.Status = policyResponse.Value.Status.Replace("&#8211;", "-");
                }

                await BuildPolicyModel(policyResponse.Value, tx);

                // Cached after BuildPolicyModel so the stored copy carries its Term and
                // eligibility flag.
                await _stateManagerContainer.Session.SetAsync(StateKey.Policy(term.PolicyTerm), policyResponse.Value);

                //HCQ-1513, Need to know the policy object type to retrieve the value after a page refresh.
                if (first)
                {
                    // Only the first stored policy's runtime type name is recorded, and
                    // GetPolicyFromTerm later reads every term back as that one type.
                    first = false;
                    await _stateManagerContainer.Session.SetAsync("PolicyObjectType", policyResponse.Value.GetType().Name);
                }
            }

            // Written only after every term's policy was fetched, so a run that fails part way
            // never replaces the term list in session.
            await _stateManagerContainer.Session.SetAsync(StateKey.Terms, terms.ToList());

            return GenericSuccessResponse<GenericResponse>();
        }


        public async Task<GenericResponse> RefreshPolicyDataByTerm(PolicyTerm term)
        {
            // Throws if Terms was never stored or no entry has this term, since First has nothing
            // to return.
            var terms = await _stateManagerContainer.Session.GetAsync<List<PolicyTermModel>>(StateKey.Terms);

            var policyResponse = await _policyDetailsService.GetPolicyDetailsAsync(terms.Where(t => t.PolicyTerm == term).First().PolicyId);

            if (!policyResponse.Successful)
            {
                return policyResponse;
            }

            // Rebuilds the policy the same way PopulatePolicyData does, but leaves Terms and
            // "PolicyObjectType" untouched.
            await BuildPolicyModel(policyResponse.Value, term);

            await _stateManagerContainer.Session.SetAsync(StateKey.Policy(term), policyResponse.Value);

            return GenericSuccessResponse<GenericResponse>();
        }

        public async Task<GenericResponse> RefreshPolicyDataById(int policyId)
        {
            var terms = await _stateManagerContainer.Session.GetAsync<List<PolicyTermModel>>(StateKey.Terms);
            // Finds the term entry by policy id and throws if none matches; that entry's
            // PolicyTerm becomes the key the refreshed policy is stored under.
            var term = terms.Where(t => t.PolicyId == policyId).First();

            var policyResponse = await _policyDetailsService.GetPolicyDetailsAsync(term.PolicyId);

            if (!policyResponse.Successful)
            {
                return policyResponse;
            }

            await BuildPolicyModel(policyResponse.Value, term.PolicyTerm);

            await _stateManagerContainer.Session.SetAsync(StateKey.Policy(term.PolicyTerm), policyResponse.Value);

            return GenericSuccessResponse<GenericResponse>();
        }

        public async Task<GenericResponse> RefreshPolicyDataShallow()
        {
            // The cached default policy is patched with the shallow response instead of being
            // fetched in full. BuildPolicyModel is not called, and the policy is written back
            // under the Term it already holds.
            IPolicy policy = await GetDefaultPolicyAsync();
            //Once Default policy is the active policy, we will call shallow api
            var policyResponse = await _policyDetailsService.GetShallowPolicyDetailsAsync(policy.PolicyNumber);

            if (!policyResponse.Successful)
            {
                return policyResponse;
            }
            //Here We will patch Shallow result in state
            policy.PatchFromShallowPolicy(policyResponse.Value);

            await _stateManagerContainer.Session.SetAsync(StateKey.Policy(policy.Term), policy);

            return GenericSuccessResponse<GenericResponse>();
        }

        #endregion

        #region Billing

        /// <summary>
        /// Every term's billing call uses the default policy's Product.
        /// </summary>
        public async Task<GenericResponse> PopulateBillingData()
        {
            var terms = await _stateManagerContainer.Session.GetAsync<List<PolicyTermModel>>(StateKey.Terms);

            IPolicy policy = await GetDefaultPolicyAsync();

            // A missing term list or default policy means PopulatePolicyData has not run, so a
            // generic failure is returned.
            if (terms is null || policy is null)
                return GenericFailureResponse<GenericResponse>();

            // Terms written by PopulatePolicyData already hold one entry per term, so here each
            // group has a single item and the grouping changes nothing.
            var distinctTerms = terms.GroupBy(t => t.PolicyTerm) // this effectively orders the items by Issued Date ascending
                .Select(t => t.First());    // select the first/oldest - they're all the same data to us...
                                            // saves a few service/adjust calls not fetching data we don't need (or, worse, overwriting our current info with months-old info)
            foreach (var term in distinctTerms)
            {
                var billingDetailsResponse = await _billingDetailsService.GetBillingDetailsAsync(term.PolicyId, policy.Product);

                if (!billingDetailsResponse.Successful)
                {
                    return billingDetailsResponse;
                }

                // The policy id and term are stamped on the model so a copy read back from session
                // can be matched to its term without its key.
                billingDetailsResponse.Value.PolicyId = term.PolicyId;

                billingDetailsResponse.Value.Term = term.PolicyTerm;

                await _stateManagerContainer.Session.SetAsync(StateKey.BillingDetails(term.PolicyTerm), billingDetailsResponse.Value);
            }

            return GenericSuccessResponse<GenericResponse>();
        }

        public async Task<GenericResponse> RefreshBillingDataByTerm(PolicyTerm term)
        {
            // Uses the cached policy for this term and its own PolicyId and Product, unlike
            // RefreshBillingDataById, which takes Product from the default policy.
            var policy = await GetPolicyFromTerm(term);

            var billingDetailsResponse = await _billingDetailsService.GetBillingDetailsAsync(policy.PolicyId, policy.Product);

            if (!billingDetailsResponse.Successful)
            {
                return billingDetailsResponse;
            }

            billingDetailsResponse.Value.PolicyId = policy.PolicyId;

            billingDetailsResponse.Value.Term = term;

            await _stateManagerContainer.Session.SetAsync(StateKey.BillingDetails(term), billingDetailsResponse.Value);

            return GenericSuccessResponse<GenericResponse>();
        }

        public async Task<GenericResponse> RefreshBillingDataById(int policyId)
        {
            var terms = await _stateManagerContainer.Session.GetAsync<List<PolicyTermModel>>(StateKey.Terms);
            // The term list is searched only to find the PolicyTerm key to write under; it throws
            // if no entry has this policy id.
            var term = terms.Where(t => t.PolicyId == policyId).First();

            var policyResponse = await GetDefaultPolicyAsync();

            var billingDetailsResponse = await _billingDetailsService.GetBillingDetailsAsync(policyId, policyResponse.Product);

            if (!billingDetailsResponse.Successful)
            {
                return billingDetailsResponse;
            }

            billingDetailsResponse.Value.PolicyId = term.PolicyId;

            billingDetailsResponse.Value.Term = term.PolicyTerm;

            await _stateManagerContainer.Session.SetAsync(StateKey.BillingDetails(term.PolicyTerm), billingDetailsResponse.Value);

            return GenericSuccessResponse<GenericResponse>();
        }

        // MortgageBill Structure
        public async Task<GenericResponse> PopulateMortgageBillStructures()
        {
            // Has the same preconditions as PopulateBillingData: a missing term list or default
            // policy gives a generic failure.
            var terms = await _stateManagerContainer.Session.GetAsync<List<PolicyTermModel>>(StateKey.Terms);

            IPolicy policy = await GetDefaultPolicyAsync();

            if (terms is null || policy is null)
                return GenericFailureResponse<GenericResponse>();

            // if oob, return successful response
            if (policy.SiteName != "HO")
                return GenericSuccessResponse<GenericResponse>();

            // we don't mind multiple calls to this endpoint here since they also get all
            // the mortgage policies in the household :) but we don't want to call the
            // endpoint for each policy in the terms list.
            var distinctTerms = terms.GroupBy(t => t.PolicyTerm)
                .Select(t => t.First());

            foreach (var term in distinctTerms)
            {
                // One call per distinct term; that term's PolicyTerm is stamped on the result and
                // used as its session key.
                var mortgageBillStructure = await _householdService.GetMortgageBillStructures(term.PolicyId);

                if (!mortgageBillStructure.Successful)
                {
                    return mortgageBillStructure;
                }

                mortgageBillStructure.Value.Term = term.PolicyTerm;

                await _stateManagerContainer.Session.SetAsync(StateKey.MortgageBillData(term.PolicyTerm), mortgageBillStructure.Value);
            }

            return GenericSuccessResponse<GenericResponse>();
        }

        public async Task<GenericResponse> RefreshMortgageBillStructuresById(int policyId)
        {
            var terms = await _stateManagerContainer.Session.GetAsync<List<PolicyTermModel>>(StateKey.Terms);
            // The term lookup runs before the SiteName check, so an unknown policy id throws even
            // for a site that would otherwise return success.
            var term = terms.Where(t => t.PolicyId == policyId).First();

            var policyResponse = await GetDefaultPolicyAsync();

            if (policyResponse.SiteName != "HO")
            {
                return GenericSuccessResponse<GenericResponse>();
            }

            var mortgageBillStructure = await _householdService.GetMortgageBillStructures(policyId);

            if (!mortgageBillStructure.Successful)
            {
                return mortgageBillStructure;
            }

            mortgageBillStructure.Value.Term = term.PolicyTerm;

            await _stateManagerContainer.Session.SetAsync(StateKey.MortgageBillData(term.PolicyTerm), mortgageBillStructure.Value);

            return GenericSuccessResponse<GenericResponse>();
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// Picks the default term: Renewal first, then Current, then Prior. Example: [Prior,
        /// Current] gives Current; [Current, Renewal] gives Renewal. Returns null for a missing or
        /// empty list, and also when no entry has one of those three terms.
        /// </summary>
        public async Task<PolicyTermModel?> GetDefaultPolicyTermAsync()
        {
            var terms = await _stateManagerContainer.Session.GetAsync<List<PolicyTermModel>>(StateKey.Terms);
            if (terms is null || terms.Count == 0)
                return null;

            // EndorseNOW works differently - the "latest" term is always Active until a future-time endorsement is triggered (which results in a Cancelled
            // Stage record(?)).  the only way to determine if a particular policy (term) is the latest requires another API call.
            // which is a pain, and unnecessary for our use cases here.

            return terms.Where(t => t.PolicyTerm == PolicyTerm.Renewal).FirstOrDefault()
                ?? terms.Where(t => t.PolicyTerm == PolicyTerm.Current).FirstOrDefault()
                ?? terms.Where(t => t.PolicyTerm == PolicyTerm.Prior).FirstOrDefault();
        }

        /// <summary>
        /// Null when there is no default term; otherwise the cached policy for that term, read back
        /// as the type named in "PolicyObjectType".
        /// </summary>
        public async Task<IPolicy?> GetDefaultPolicyAsync()
        {
            var term = await GetDefaultPolicyTermAsync();
            if (term is null)
                return null;
            return await GetPolicyFromTerm(term.PolicyTerm);
        }

        public async Task<BillingDetailsModel?> GetDefaultPolicyBillingDetails()
        {
            var term = await GetDefaultPolicyTermAsync();
            if (term is null)
                return null;
            // Reads only the cache, so it depends on PopulateBillingData or a billing refresh
            // having stored this term's details.
            return await _stateManagerContainer.Session.GetAsync<BillingDetailsModel>(StateKey.BillingDetails(term.PolicyTerm));
        }

        /// <summary>
        /// Returns one policy per term-list entry, in list order, each read through
        /// GetPolicyFromTerm, so the same type rule applies to all of them.
        /// </summary>
        public async Task<List<IPolicy>> GetAllPoliciesAsync()
        {
            var terms = await _stateManagerContainer.Session.GetAsync<List<PolicyTermModel>>(StateKey.Terms);

            var policies = new List<IPolicy>();

            foreach (var term in terms)
            {
                IPolicy policy = await GetPolicyFromTerm(term.PolicyTerm);
                policies.Add(policy);
            }

            return policies;
        }

        /// <summary>
        /// Reads the cache only, with no service call: one entry per term in list order, holding
        /// whatever the session returns for that term's billing key.
        /// </summary>
        public async Task<List<BillingDetailsModel>> GetAllPolicyBillingDetailsAsync()
        {
            var terms = await _stateManagerContainer.Session.GetAsync<List<PolicyTermModel>>(StateKey.Terms);

            var policyBillingDetails = new List<BillingDetailsModel>();

            foreach (var term in terms)
            {
                var billingDetailsModel = await _stateManagerContainer.Session.GetAsync<BillingDetailsModel>(StateKey.BillingDetails(term.PolicyTerm));
                policyBillingDetails.Add(billingDetailsModel);
            }

            return policyBillingDetails;
        }

        public async Task<List<MortgageBillStructuresModel>> GetAllPolicyMortgageBillStructuresAsync()
        {
            var terms = await _stateManagerContainer.Session.GetAsync<List<PolicyTermModel>>(StateKey.Terms);

            var policyMortgageBillStructures = new List<MortgageBillStructuresModel>();

            var policyResponse = await GetDefaultPolicyAsync();

            // For a site other than "HO" an empty list is returned and no cached structures are
            // read.
            if (policyResponse.SiteName != "HO")
            {
                return policyMortgageBillStructures;
            }

            foreach (var term in terms)
            {
                var model = await _stateManagerContainer.Session.GetAsync<MortgageBillStructuresModel>(StateKey.MortgageBillData(term.PolicyTerm));
                policyMortgageBillStructures.Add(model);
            }

            return policyMortgageBillStructures;
        }
        #endregion

        public async Task LogoutAsync()
        {
            // Clears the whole session, including User, Terms and "PolicyObjectType".
            // PopulatePolicyData must run again before the other methods here can read data back.
            await _stateManagerContainer.Session.ClearAsync();
        }

        public async Task<GenericResponse> RefreshReinstatementDataById(int policyId)
        {
            // Reinstatement details are fetched by the default policy's number and stored under
            // one session key rather than per term.
            IPolicy policy = await GetDefaultPolicyAsync();

            var reinstatementDetailsResponse = await _reinstatementDetailsService.GetReinstatementDetailsAsync(policy.PolicyNumber);

            if (!reinstatementDetailsResponse.Successful)
            {
                return reinstatementDetailsResponse;
            }

            await _stateManagerContainer.Session.SetAsync(StateKey.ReinstatementDetails, reinstatementDetailsResponse.Value);

            return GenericSuccessResponse<GenericResponse>();
        }

        /// <summary>
        /// Picks the concrete type to read the cached policy as, from the name PopulatePolicyData
        /// recorded. Any name other than the three listed throws.
        /// </summary>
        private async Task<IPolicy?> GetPolicyFromTerm(PolicyTerm term)
        {
            string policType = await _stateManagerContainer.Session.GetAsync<string>("PolicyObjectType");
            return policType switch
            {
                "PolicyModel" => await _stateManagerContainer.Session.GetAsync<PolicyModel>(StateKey.Policy(term)),
                "HouseholdPolicyModel" => await _stateManagerContainer.Session.GetAsync<HouseholdPolicyModel>(StateKey.Policy(term)),
                "AssociatedPolicyModel" => await _stateManagerContainer.Session.GetAsync<AssociatedPolicyModel>(StateKey.Policy(term)),
                _ => throw new Exception("Invalid policy object type."),
            };
        }
        /// <summary>
        /// Builds the person key request from the policy's contact details. It expects at least one
        /// phone number, of which the first is used, and a date of birth, since the index and the
        /// cast to DateTime throw otherwise.
        /// </summary>
        public async Task<string> GetPersonKey(IPolicy policy)
        {
            var personKeyRequest = new PersonKeyRequest
            {
                FirstName = policy.ContactInformation.FirstName,
                LastName = policy.ContactInformation.LastName,
                AddressLine1 = policy.ContactInformation.HomeAddress.Address,
                City = policy.ContactInformation.HomeAddress.City,
                State = policy.ContactInformation.HomeAddress.State,
                Zip = policy.ContactInformation.HomeAddress.ZipCode,
                Phone = policy.ContactInformation.PhoneNumbers[0].Number,
                Email = policy.ContactInformation.EmailAddress,
                BirthDate = (DateTime)policy.ContactInformation.DateOfBirth
            };
            var response = await _masterDataManagementService.GetPersonKeyAsync(personKeyRequest);

            // On success the key is returned; on failure the first message takes its place.
            // Callers get a string either way and cannot tell the two cases apart by type.
            if (response.IsSuccessful)
            {
                return response.Value;
            }

            return response.Messages[0];
        }
    }
}
