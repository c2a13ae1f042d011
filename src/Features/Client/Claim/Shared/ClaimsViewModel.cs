using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Claims.History;
using SyleVel.LorsaRio.Shared.Client.Features.Claims.Portal;

namespace SyleVel.LorsaRio.Shared.Client.Features.Claims.Shared;

public class ClaimsViewModel : BaseViewModel, IClaimsViewModel
{
    protected readonly IClaimHistoryService _claimHistoryService;
    protected readonly IClaimsPortalService _claimsPortalService;
    protected readonly StateManagerContainer _stateManagerContainer;

    public ClaimsViewModel(
        IClaimHistoryService claimHistoryService,
        IClaimsPortalService claimsPortalService,
        StateManagerContainer stateManagerContainer)
    {
        _claimHistoryService = claimHistoryService;
        _claimsPortalService = claimsPortalService;
        _stateManagerContainer = stateManagerContainer;
    }

    /// <summary>
    /// Gets or Sets the Claims History.
    /// </summary>
    public List<ClaimModel> ClaimsHistory { get; set; }

    /// <summary>
    /// Gets or Sets the Claims Portal Details.
    /// </summary>
    public ClaimsPortalModel ClaimsPortalDetails { get; set; }

    /// <summary>
    /// Front-loads all of the required data for the top-level claims page.
    /// </summary>
    /// <param name="redirect">A relative path from the base URL of the client.</param>
    /// <param name="theme">Theme options for colors based on site.</param>
    public async Task InitializeAsync(string redirect, ThemeOptions theme)
    {
        var user = await _stateManagerContainer.Session.GetAsync<AuthenticatedUserModel>(StateKey.User);
        var claimHistoryResponse = await _claimHistoryService.GetClaimHistoryAsync(user.PolicyNumber);
        var fnolResponse = await _claimsPortalService.GetDetailsAsync(user.PolicyNumber, redirect, theme);

        if (claimHistoryResponse.Successful)
            ClaimsHistory = claimHistoryResponse.Items;

        if (fnolResponse.Successful)
            ClaimsPortalDetails = fnolResponse.Value;
    }
}
