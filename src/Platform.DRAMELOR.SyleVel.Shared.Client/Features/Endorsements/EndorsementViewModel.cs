/*
 * Base view model for the endorsement screens. It holds the shared services and the
 * EndorsementRequestModel, which carries each step's request data between pages through session
 * state. InitializeAsync must run before the other methods, because it loads the default policy
 * and either restores RequestModel from session or starts a new one from the policy's quote
 * number. CreateEndorsementAsync opens an endorsement, stores the returned bundle key and saves
 * state; subclasses later send that key to the service. CheckForFeature asks the application
 * utility service whether endorsements are switched on.
 */
using AutoMapper.Features;
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility;
using SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup;
using SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Features.Lookup;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Validation;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Endorsements
{
    public class EndorsementViewModel : BaseViewModel
    {
        #region - Constructors -
        public EndorsementViewModel(StateManagerContainer stateManagerContainer, ILookupService lookupService, IServiceOrchestrator serviceOrchestrator, IValidationService validationService, IEndorsementService endorsementService, IApplicationUtilityService appUtilityService)
        {
            _stateManagerContainer = stateManagerContainer;
            _lookupService = lookupService;
            _serviceOrchestrator = serviceOrchestrator;
            _validationService = validationService;
            _endorsementService = endorsementService;
            _appUtilityService = appUtilityService;
        }
        #endregion

        #region - Services -
        /// <summary>
        /// Protected so that subclasses call the services directly.
        /// </summary>
        protected readonly IServiceOrchestrator _serviceOrchestrator;
        protected readonly StateManagerContainer _stateManagerContainer;
        protected readonly ILookupService _lookupService;
        protected readonly IValidationService _validationService;
        protected readonly IEndorsementService _endorsementService;
        protected readonly IApplicationUtilityService _appUtilityService;
        #endregion

        #region - Properties -
        public bool EndorsementsEnabled { get; set; }
        /// <summary>
        /// Null until InitializeAsync runs; the other methods all read it.
        /// </summary>
        public EndorsementRequestModel RequestModel { get; set; }
        /// <summary>
        /// The default policy, loaded in InitializeAsync and placed in each sub-model's validation
        /// context.
        /// </summary>
        protected IPolicy Policy;
        public CommonLookupInfo LookupInfo { get; set; }
        #endregion

        /// <summary>
        /// One provider instance shared by the add vehicle and add driver validation contexts.
        /// </summary>
        public ExternalListProvider externalListProvider { get; set; } = new ExternalListProvider();


        public virtual async Task InitializeAsync()
        {
            Policy = await _serviceOrchestrator.GetDefaultPolicyAsync();

            // A saved endorsement in session is used over a new one, so moving between steps keeps
            // the bundle key and the entries.
            if (await _stateManagerContainer.Session.HasKeyAsync(StateKey.EndorsementState))
            {
                RequestModel = await _stateManagerContainer.Session.GetAsync<EndorsementRequestModel>(StateKey.EndorsementState);
            }
            else
            {
                // A new model carries only the quote number; BundleKey is set later by
                // CreateEndorsementAsync.
                RequestModel = new EndorsementRequestModel
                {
                    QuoteNumber = Policy.QuoteNumber
                };
            }
            // Context items are set again on every initialize, whether the model was restored or
            // new, so validators reading the "Policy" key see the current policy.
            RequestModel.AddDriverRequestModel.ValidationContextItems["Policy"] = Policy;
            RequestModel.AddVehicleRequestModel.ValidationContextItems["Policy"] = Policy;
            RequestModel.RemoveDriverRequestModel.ValidationContextItems["Policy"] = Policy;
            RequestModel.RemoveVehicleRequestModel.ValidationContextItems["Policy"] = Policy;
            RequestModel.YourRateRequestModel.ValidationContextItems["Policy"] = Policy;
            RequestModel.EndorsementUnderwritingRequestModel.ValidationContextItems["Policy"] = Policy;

            // Only the add vehicle and add driver models get the list provider.
            RequestModel.AddVehicleRequestModel.ValidationContextItems["ExternalListProvider"] = externalListProvider;
            RequestModel.AddDriverRequestModel.ValidationContextItems["ExternalListProvider"] = externalListProvider;
        }

        public async Task<bool> CreateEndorsementAsync()
        {
            // A second call made while one is running gets false and does nothing.
            if (IsBusy)
            {
                return false;
            }
            IsBusy = true;

            // A missing quote number becomes 0 here, while a missing EffectiveDate makes .Value
            // throw.
            var response = await _endorsementService.CreateEndorsementAsync(RequestModel.QuoteNumber.GetValueOrDefault(), RequestModel.EffectiveDate.Value);
            if (response.Successful)
            {
                RequestModel.BundleKey = response.Value;
                // State is saved only on success, so the new bundle key survives navigation to
                // later steps.
                await SaveStateAsync();
            }

            // On success IsBusy stays true and true is returned; on failure both are false.
            // Messages are replaced either way.
            IsBusy = response.Successful;
            Messages = new ObservableCollection<string>(response.Messages);
            return IsBusy;
        }

        /// <summary>
        /// Writes the whole RequestModel under one session key, replacing what was there.
        /// </summary>
        public async Task SaveStateAsync()
        {
            await _stateManagerContainer.Session.SetAsync(StateKey.EndorsementState, RequestModel);
        }

        /// <summary>
        /// After deletion, the next InitializeAsync builds a new model from the policy.
        /// </summary>
        public async Task ClearEndorsementState()
        {
            await _stateManagerContainer.Session.DeleteAsync(StateKey.EndorsementState);
        }
        /// <summary>
        /// Returns true only if the call succeeds and a feature named exactly "EnableEndorsement"
        /// is enabled; a failed call or no match gives false.
        /// </summary>
        public async Task<bool> CheckForFeature()
        {
            var appFeatures = await _appUtilityService.GetAppFeatures(AppName.Sylevel);

            if (appFeatures.Successful)
            {
                foreach (var appFeature in appFeatures.Value.AppNameFeatures)
                {

                    if (appFeature.Feature == "EnableEndorsement" && appFeature.Enabled == true)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
