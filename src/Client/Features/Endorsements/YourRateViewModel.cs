/*
 * Runs the rate step of an endorsement bundle. Initialization loads the policy's active coverages,
 * then the bundle's available coverages, then the rate change and billing summary. GetRateLookups
 * turns coverages the user entered into insert, update or delete actions and saves each one
 * through SaveCoverage before re-rating. OnSubmit saves the underwriting answers, validates the
 * bundle and finishes it. Every async method except InitializeAsync returns false and does nothing
 * while IsBusy is set, so code that chains them clears the flag between calls. Service failures
 * are shown by rebuilding Messages from the service response.
 */
namespace SyleVel.LorsaRio.Shared.Client.Features.Endorsements
{
    using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements;
    using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request;
    using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response;
    using SyleVel.LorsaRio.Shared.Client.Core.Models;
    using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
    using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
    using SyleVel.LorsaRio.Shared.Client.Features.AppUtility;
    using SyleVel.LorsaRio.Shared.Client.Features.Lookup;
    using SyleVel.LorsaRio.Shared.Client.Features.Policy.Coverages;
    using SyleVel.LorsaRio.Shared.Client.Features.Validation;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    public class YourRateViewModel : EndorsementViewModel
    {
        /// <summary>
        /// Used only by GetActiveCoverages; every other call goes through the endorsement service
        /// inherited from the base class.
        /// </summary>
        protected readonly ICoveragesService _coveragesService;
        public List<CoverageModel> ActivePolicyCoverages { get; set; }
        public List<CoverageModel> ActiveAncillaryCoverages { get; set; }
        /// <summary>
        /// GetRateLookups matches these by Name and UnitNumber to decide each user coverage's
        /// action. The list stays unset until GetActiveCoverages succeeds, and GetRateLookups calls
        /// Any on it whenever user input exists.
        /// </summary>
        public List<CoverageModel> ActiveVehicleCoverages { get; set; }

        public PolicyCoverageInfo AvailablePolicyCoverages { get; set; }
        public VehicleCoverageCollection AvailableVehicleCoverages { get; set; }

        public PolicyRateChangeInfo PolicyRates { get; set; }
        public BillingSummaryBundleInfo BillingSummary { get; set; }
        public bool IsFinal { get; set; } = false;
        /// <summary>
        /// Cleared when GetRateLookups starts and set by each SaveCoverage call, so after a lookup
        /// it tells whether any coverage was saved.
        /// </summary>
        public bool IsDirty { get; set; }

        public YourRateViewModel(
            StateManagerContainer stateManagerContainer,
            ILookupService lookupService,
            Core.Services.IServiceOrchestrator serviceOrchestrator,
            IValidationService validationService,
            IEndorsementService endorsementService,
            ICoveragesService coveragesService,
            IApplicationUtilityService appUtilityService)
            : base(stateManagerContainer, lookupService, serviceOrchestrator, validationService, endorsementService, appUtilityService)
        {
            this._coveragesService = coveragesService;
        }

        public override async Task InitializeAsync()
        {
            await base.InitializeAsync();

            // Starts each initialization with an empty coverage list on the shared request model.
            this.RequestModel.YourRateRequestModel.Coverages = new List<EndorsementCoverageInfo>();

            // The order matters: GetRateLookups reads ActiveVehicleCoverages, so the active
            // coverages must load first.
            await this.GetActiveCoverages();
            await this.GetAvailableCoverages();
            await this.GetRateLookups();

            // Clears the flag in case a step failed to, so the view is not left locked.
            if (this.IsBusy)
            {
                this.IsBusy = false;
            }
        }

        public async Task<bool> OnSubmit()
        {
            if (this.IsBusy)
            {
                return false;
            }

            this.IsBusy = true;
            this.Messages.Clear();

            // The result is discarded; the save below sends the answers already held on the
            // request model.
            await this._endorsementService.GetUnderwritingQuestionsAsync(this.RequestModel.BundleKey);
            // QuoteNumber is nullable, and reading Value throws InvalidOperationException when it
            // has no value.
            await this._endorsementService.SaveUnderwritingQuestionsAsync(this.RequestModel.BundleKey, this.RequestModel.QuoteNumber.Value, this.RequestModel.EndorsementUnderwritingRequestModel.UnderwritingQuestions);
            var validateResponse = await this._endorsementService.ValidateBundleAsync(this.RequestModel.BundleKey);

            // Stop items block submission even when the validation call itself succeeded.
            if (!validateResponse.Successful || validateResponse.Value.Value.Any(i => i.IsStop))
            {
                this.Messages = new (validateResponse.Value.Messages);

                foreach (var item in validateResponse.Value.Value)
                {
                    // Adds each stop description only once, skipping any already present in the
                    // service messages.
                    if (item.IsStop && !this.Messages.Contains(item.Description))
                    {
                        this.Messages.Add(item.Description);
                    }
                }

                this.IsBusy = false;
                // IsBusy was just cleared, so this returns false; the same pattern gives false on
                // every failure path below.
                return this.IsBusy;
            }

            // When the user is paying today, the method returns true here without calling
            // FinishBundleAsync.
            if (this.RequestModel.YourRateRequestModel.IsMakingPaymentToday == true)
            {
                return true;
            }

            var finishResponse = await this._endorsementService.FinishBundleAsync(new FinishEndorsementBundleRequest(this.RequestModel.BundleKey));
            if (!finishResponse.Successful)
            {
                // A newly reported incident is handed to the add-driver step instead of being
                // shown as a message.
                if (finishResponse.Value.NewIncidentReported)
                {
                    this.RequestModel.AddDriverRequestModel.NewIncidentReported = true;
                    this.RequestModel.AddDriverRequestModel.DriverIncidents = new List<DriverViolation>();

                    // Copies each incident of the last driver in the returned bundle, mapping Key
                    // to Category, Description to Code and Reported to Date.
                    foreach (var item in finishResponse.Value.Bundle.Policy.Drivers.LastOrDefault().Incidents)
                    {
                        this.RequestModel.AddDriverRequestModel.DriverIncidents.Add(new DriverViolation() { Category = item.Key, Code = item.Description, Date = item.Reported });
                    }
                }
                else
                {
                    this.Messages = new (finishResponse.Value.Messages);
                }

                this.IsBusy = false;
                return this.IsBusy;
            }

            this.IsBusy = false;
            return true;
        }

        /// <summary>
        /// Loads the policy's active coverages by PolicyId into the three Active lists. It returns
        /// true on success; on failure it copies the service messages and returns false.
        /// </summary>
        protected async Task<bool> GetActiveCoverages()
        {
            if (this.IsBusy) 
            {
                return false;
            }

            this.Messages.Clear();

            var response = await this._coveragesService.GetActiveCoveragesAsync(this.Policy.PolicyId);
            if (response.Successful)
            {
                this.ActivePolicyCoverages = response.Value.Policy;
                this.ActiveAncillaryCoverages = response.Value.Ancillary;
                this.ActiveVehicleCoverages = response.Value.Vehicle;

                this.IsBusy = false;
                return response.Successful;
            }

            this.Messages = new (response.Messages);
            this.IsBusy = false;
            return this.IsBusy;
        }

        /// <summary>
        /// Loads the coverages that can be chosen for this bundle, keyed by BundleKey, into the two
        /// Available properties. It returns true on success and false with messages on failure.
        /// </summary>
        protected async Task<bool> GetAvailableCoverages()
        {
            if (this.IsBusy) 
            {
                return false;
            }

            this.IsBusy = true;
            this.Messages.Clear();

            var response = await this._endorsementService.GetAvailableCoveragesAsync(new (this.RequestModel.BundleKey));
            if (response.Successful)
            {
                this.AvailablePolicyCoverages = response.Value.Policy;
                this.AvailableVehicleCoverages = response.Value.Vehicles;

                this.IsBusy = false;
                return response.Successful;
            }

            this.Messages = new (response.Messages);
            this.IsBusy = false;
            return this.IsBusy;
        }

        /// <summary>
        /// Applies the user's coverage input, then fetches the rate change and the billing summary.
        /// It returns true only when both calls succeed.
        /// </summary>
        public async Task<bool> GetRateLookups()
        {
            if (this.IsBusy)
            {
                return false;
            }

            this.IsBusy = true;
            this.IsDirty = false;
            this.Messages.Clear();

            // With no user input, the loop is skipped and the method goes straight to re-rating.
            if (this.RequestModel.YourRateRequestModel.UserInputCoverage != null && this.RequestModel.YourRateRequestModel.UserInputCoverage.Any())
            {
                var request = new ApplyCoveragesBundleRequest();
                request.BundleKey = this.RequestModel.BundleKey;
                request.QuoteNumber = this.RequestModel.QuoteNumber.Value;

                foreach (var coverage in this.RequestModel.YourRateRequestModel?.UserInputCoverage)
                {
                    if (coverage is not null)
                    {
                        // A coverage counts as existing when an active vehicle coverage has the
                        // same Name and a UnitNumber equal to its VehicleKey.
                        if (this.ActiveVehicleCoverages.Any(i => i.Name == coverage.Name && i.UnitNumber == coverage.VehicleKey))
                        {
                            // Limits are compared as strings, so "500" and "0500" count as
                            // different. An unchanged limit sends nothing.
                            if (this.ActiveVehicleCoverages[this.ActiveVehicleCoverages.FindIndex(i => i.Name == coverage.Name && i.UnitNumber == coverage.VehicleKey)].Limit != coverage.Limit)
                            {
                                // int.Parse throws on a null or non-numeric limit. For an existing
                                // coverage, a positive limit such as "1000" updates it, and "0"
                                // deletes it.
                                if (int.Parse(coverage.Limit) > 0)
                                {
                                    coverage.Action = EndorsementCoverageAction.Update;
                                }
                                else
                                {
                                    coverage.Action = EndorsementCoverageAction.Delete;
                                }

                                // SaveCoverage returns false at once while IsBusy is set, so the
                                // flag is dropped for the call and raised again afterwards.
                                this.IsBusy = false;
                                await this.SaveCoverage(coverage);
                                this.IsBusy = true;
                            }
                        }
                        else if (int.Parse(coverage.Limit) > 2999)
                        {
                            // Reached only when no active coverage matches. A limit of "5000" is
                            // inserted, while "2500" is ignored because it is not above 2999.
                            coverage.Action = EndorsementCoverageAction.Insert;
                            this.IsBusy = false;
                            await this.SaveCoverage(coverage);
                            this.IsBusy = true;
                        }
                    }
                }
            }

            // Rating happens after all saves, so the figures include the coverage changes just
            // applied.
            var rateChangeResponse = await this._endorsementService.GetEndorsementRateChangeAsync(this.RequestModel.BundleKey, this.RequestModel.QuoteNumber.Value);
            if (!rateChangeResponse.Successful)
            {
                this.Messages = new (rateChangeResponse.Messages);
                this.IsBusy = false;
                return this.IsBusy;
            }

            this.PolicyRates = new();
            this.PolicyRates = rateChangeResponse.Value.Info;

            var billingSummaryRequest = new BillingSummaryBundleRequest(this.RequestModel.BundleKey);
            // The billing request carries the session user's name and employee number, read from
            // session state under StateKey.User.
            var user = await this._stateManagerContainer.Session.GetAsync<AuthenticatedUserModel>(Core.StateManagement.StateKey.User);

            billingSummaryRequest.UserName = user.UserName;
            billingSummaryRequest.UserKey = user.EmployeeNumber;

            var billingSummaryResponse = await this._endorsementService.GetBillingSummaryAsync(billingSummaryRequest);
            if (!billingSummaryResponse.Successful)
            {
                this.Messages = new(billingSummaryResponse.Messages);
                this.IsBusy = false;
                return this.IsBusy;
            }

            this.BillingSummary = billingSummaryResponse.Value.Info;

            this.IsBusy = false;
            return rateChangeResponse.Successful;
        }

        /// <summary>
        /// Applies one coverage change and then re-validates the whole bundle. It returns false
        /// when the bundle validation fails or has stop items; otherwise it returns whether the
        /// apply call succeeded.
        /// </summary>
        public async Task<bool> SaveCoverage(EndorsementCoverageInfo Coverage)
        {
            if (this.IsBusy)
            {
                return false;
            }

            this.IsBusy = true;
            this.IsDirty = true;
            this.Messages.Clear();

            var request = new ApplyCoveragesBundleRequest();
            request.BundleKey = this.RequestModel.BundleKey;
            request.QuoteNumber = this.RequestModel.QuoteNumber.Value;
            request.Coverages.Add(Coverage);

            var response = await this._endorsementService.ApplyCoveragesAsync(request);
            // An apply failure does not stop the method; validation still runs next.
            if (!response.Successful)
            {
                this.Messages = new(response.Messages);
            }

            var validateResponse = await this._endorsementService.ValidateBundleAsync(this.RequestModel.BundleKey);
            if (!validateResponse.Successful || validateResponse.Value.Value.Any(i => i.IsStop))
            {
                // This replaces Messages, so any apply error set above is dropped in favor of the
                // validation messages and stop descriptions.
                this.Messages = new(validateResponse.Value.Messages);

                foreach (var item in validateResponse.Value.Value)
                {
                    if (item.IsStop && !this.Messages.Contains(item.Description))
                    {
                        this.Messages.Add(item.Description);
                    }
                }

                this.IsBusy = false;
                return this.IsBusy;
            }

            this.IsBusy = false;
            return response.Successful;
        }
    }
}
