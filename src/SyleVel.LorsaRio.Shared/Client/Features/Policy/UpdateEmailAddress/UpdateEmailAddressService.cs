/*
 * Sends an email address change for a policy to the policy API and reduces the reply to a
 * GenericResponse.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using Microsoft.Extensions.Logging;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using Refit;
using SyleVel.LorsaRio.Shared.Client.Features.Household;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.UpdateEmailAddress;

public class UpdateEmailAddressService : BaseService, IUpdateEmailAddressService
{
    protected readonly IPolicyApi _policyApi;
    protected readonly IApiCallWrapper _wrap;
    protected readonly IHouseholdService _householdService;
    protected readonly ILogger _logger;

    public UpdateEmailAddressService(IPolicyApi policyApi, IApiCallWrapper callWrapper, IHouseholdService householdService, ILoggerFactory loggerFactory)
    {
        _policyApi = policyApi;
        _wrap = callWrapper;
        _householdService = householdService;
        _logger = loggerFactory.CreateLogger<UpdateEmailAddressService>();
    }

    public async Task<GenericResponse> UpdateEmailAddressAsync(UpdateEmailAddressRequestModel request)
    {
        // The request is converted to UpdateEmailRequest inside the delegate, so the conversion
        // runs only when the wrapper invokes it. The wrapper's second argument is false here,
        // unlike in the read services.
        ApiResponse<UpdateEmailResponse> result = await _wrap.ExAsync(async () => await _policyApi.UpdateEmailAddressAsync(request.ToBusinessEntity()), false);

        if (!IsValidResponse<UpdateEmailResponse>(result))
        {
            return GenericFailureResponse<GenericResponse>();
        }

        // Only Successful and Messages are kept from the body; a failed validity check yields the
        // base class's generic failure instead.
        return new GenericResponse
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages
        };
    }
}
