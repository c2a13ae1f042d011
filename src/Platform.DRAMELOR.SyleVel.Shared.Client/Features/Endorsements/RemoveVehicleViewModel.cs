/*
 * Removes the chosen vehicles from the current endorsement bundle, with one service call per
 * vehicle. SubmitAsync saves state first. It then goes through
 * RequestModel.RemoveVehicleRequestModel.Vehicles in order and stops at the first failed removal.
 * Vehicles before that one are already removed, and later ones are not tried.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Features.Lookup;
using SyleVel.LorsaRio.Shared.Client.Features.Validation;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Endorsements
{
    public class RemoveVehicleViewModel : EndorsementViewModel
    {
        public RemoveVehicleViewModel(StateManagerContainer stateManagerContainer, ILookupService lookupService, IServiceOrchestrator serviceOrchestrator,
            IValidationService validationService, IEndorsementService endorsementService,IApplicationUtilityService appUtilityService) :
            base(stateManagerContainer, lookupService, serviceOrchestrator, validationService, endorsementService, appUtilityService)
        {
        }

        /// <summary>
        /// Adds nothing to the base setup, which restores or creates RequestModel.
        /// </summary>
        public override async Task InitializeAsync()
        {
            await base.InitializeAsync();
        }

        public async Task<bool> SubmitAsync()
        {
            if (IsBusy)
            {
                return false;
            }

            IsBusy = true;

            // State is saved before any removal, so the selection is kept even if a removal fails.
            await SaveStateAsync();

            foreach (var d in RequestModel.RemoveVehicleRequestModel.Vehicles)
            {
                // Vehicles without a unit number are skipped without an error.
                if (d.UnitNumber.HasValue)
                {
                    var spRequest = new RemoveVehicleBundleRequest()
                    {
                        BundleKey = RequestModel.BundleKey,
                        QuoteNumber = RequestModel.QuoteNumber.Value,
                        VehicleNumber = d.UnitNumber.Value
                    };

                    var response = await _endorsementService.RemoveVehicleAsync(spRequest);

                    if (!response.Successful)
                    {
                        IsBusy = false;
                        Messages = new ObservableCollection<string>(response.Messages);
                        // IsBusy is cleared only on failure; a successful run returns true with
                        // IsBusy still set.
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
