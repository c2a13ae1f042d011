/*
 * Prepares the add-driver-incidents endorsement screen by loading its lookup options after the
 * base endorsement initialization. The options come back as LookupInfo on success; on failure the
 * service messages replace Messages instead. SubmitAsync sends nothing: it only reports false
 * while a previous operation is busy and true otherwise, without changing IsBusy.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Features.Lookup;
using SyleVel.LorsaRio.Shared.Client.Features.Validation;
using System.Collections.ObjectModel;
namespace SyleVel.LorsaRio.Shared.Client.Features.Endorsements;

public class AddDriverIncidentsViewModel : EndorsementViewModel
{    
    public AddDriverIncidentsViewModel(StateManagerContainer stateManagerContainer, ILookupService lookupService, IServiceOrchestrator serviceOrchestrator, IValidationService validationService, IEndorsementService endorsementService, IApplicationUtilityService appUtilityService) : base(stateManagerContainer, lookupService, serviceOrchestrator, validationService, endorsementService, appUtilityService)
    {
    }

    /// <inheritdoc />
    public override async Task InitializeAsync()
    {
        // The base initialization must run first because Policy, which supplies the policy number
        // below, is read afterwards.
        await base.InitializeAsync();
        
        var response = await _lookupService.GetCommonOptionsAsync(Policy.PolicyNumber, CommonLookupOption.AddDriverIncidents);

        if (response.Successful)
        {
            LookupInfo = response.Value;
        }
        else
        {
            // On failure LookupInfo keeps whatever value it had before.
            Messages = new ObservableCollection<string>(response.Messages);
        }
    }

    public async Task<bool> SubmitAsync()
    {
        if (IsBusy)
        {
            return false;
        }

        return true;
    }

}
