/*
 * Drives the update-email screen. It fills the bound request model with the signed-in user's
 * policy data from session state and sends it through either the household service or the policy
 * update service. On success it writes the trimmed address back into the session user and
 * refreshes that policy's data.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Household;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using System.Collections.ObjectModel;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.UpdateEmailAddress;

public class UpdateEmailAddressViewModel : BaseViewModel, IUpdateEmailAddressViewModel
{
    protected readonly IUpdateEmailAddressService _updateEmailAddressService;
    protected readonly IHouseholdService _householdService;
    protected readonly StateManagerContainer _stateManagerContainer;
    protected readonly IServiceOrchestrator _serviceOrchestrator;

    public UpdateEmailAddressRequestModel RequestModel { get; set; } = new UpdateEmailAddressRequestModel();

    public UpdateEmailAddressViewModel(IUpdateEmailAddressService updateEmailAddressService, StateManagerContainer stateManagerContainer, IServiceOrchestrator serviceOrchestrator, IHouseholdService householdService)
    {
        _updateEmailAddressService = updateEmailAddressService;
        _stateManagerContainer = stateManagerContainer;
        _serviceOrchestrator = serviceOrchestrator;
        _householdService = householdService;
    }

    public async Task<bool> UpdateEmailAddressAsync()
    {
        // Guards against re-entry: a call made while busy returns false without sending anything.
        if (IsBusy)
        {
            return false;
        }

        IsBusy = true;

        // Both the session user and the default policy must be non-null, since their members are
        // read directly below.
        AuthenticatedUserModel user = await _stateManagerContainer.Session.GetAsync<AuthenticatedUserModel>(StateKey.User);
        IPolicy policy = await _serviceOrchestrator.GetDefaultPolicyAsync();

        RequestModel.PolicyNumber = user.PolicyNumber;
        RequestModel.Username = user.UserName;
        RequestModel.EmployeeNumber = user.EmployeeNumber;
        RequestModel.PolicyId = policy.PolicyId;

        var clientProduct = await _stateManagerContainer.Session.GetAsync<string>(StateKey.ClientProduct);

        // A client product stored as the string "3" sends the request to the household
        // registration call; any other value, including null, uses the policy update service.
        GenericResponse updateEmailAddressResponse = clientProduct == "3"
            ? await _householdService.RegisterEmailAddress(RequestModel)
            : await _updateEmailAddressService.UpdateEmailAddressAsync(RequestModel);

        if (updateEmailAddressResponse.Successful)
        {
            user.EmailAddress = RequestModel.EmailAddress.Trim();
            // The session copy of the user is replaced first, and then the data for the same
            // policy id is reloaded.
            await _stateManagerContainer.Session.SetAsync(StateKey.User, user); await _serviceOrchestrator.RefreshPolicyDataById(policy.PolicyId);
        }

        // IsBusy ends up equal to the result: after a failure it resets to false so the form can
        // be sent again, and after a success it stays true, so later calls stop at the guard.
        IsBusy = updateEmailAddressResponse.Successful;

        Messages = new ObservableCollection<string>(updateEmailAddressResponse.Messages);

        return IsBusy;
    }
}
