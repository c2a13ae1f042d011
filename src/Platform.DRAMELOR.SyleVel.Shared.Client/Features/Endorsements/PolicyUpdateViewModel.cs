/*
 * Shows the endorsement history for the current bundle. After the base setup restores or creates
 * RequestModel, it asks the endorsement service for the history by bundle key and keeps the
 * result. If that call fails, it shows the service messages instead.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Features.Lookup;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Coverages;
using SyleVel.LorsaRio.Shared.Client.Features.Validation;
using SyleVel.LorsaRio.Shared.Client.Resources;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Endorsements
{
    public class PolicyUpdateViewModel : EndorsementViewModel
    {
        public PolicyUpdateViewModel(StateManagerContainer stateManagerContainer, ILookupService lookupService, IServiceOrchestrator serviceOrchestrator, 
            IValidationService validationService, IEndorsementService endorsementService, ICoveragesService coveragesService, IApplicationUtilityService appUtilityService) : 
            base(stateManagerContainer, lookupService, serviceOrchestrator, validationService, endorsementService, appUtilityService)
        {
        }

        /// <summary>
        /// Stays null if the history call fails on the first load.
        /// </summary>
        public EndorsementHistoryCollection endorsementHistory { get; set; }

        public override async Task InitializeAsync()
        {
            await base.InitializeAsync();
            // Must come after base.InitializeAsync, which sets RequestModel and its BundleKey.
            var endorsementHistoryResponse = await _endorsementService.GetEndorsementHistoryAsync(new EndorsementHistoryBundleRequest(RequestModel.BundleKey));
            if (endorsementHistoryResponse.Successful)
            {
                endorsementHistory = endorsementHistoryResponse.Value;
            }
            else
            {
                // On failure endorsementHistory keeps its previous value and only the messages are
                // replaced.
                Messages = Messages = new ObservableCollection<string>(endorsementHistoryResponse.Messages);
            }
        }
    }
}
