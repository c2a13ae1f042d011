/*
 * Lists and deletes a policy's saved payment methods through the payment API, wrapping each call
 * and checking it with IsValidResponse before any reply content is read. Saved cards and e-checks
 * arrive as separate collections and are merged into one list of PaymentMethodModel. Deletion goes
 * to the card or the e-check endpoint according to the model's Type.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Payments;
using SyleVel.LorsaRio.Shared.Client.Core;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.Methods;

public class PaymentMethodsService : BaseService, IPaymentMethodsService
{
    private readonly IPaymentApi _paymentApi;
    private readonly IApiCallWrapper _wrap;
    /// <summary>
    /// Supplies the SourceSystem sent with both kinds of delete request.
    /// </summary>
    protected readonly SharedSettings _settings;

    public PaymentMethodsService(IPaymentApi paymentApi, IApiCallWrapper callWrapper, SharedSettings settings)
    {
        _paymentApi = paymentApi;
        _wrap = callWrapper;
        _settings = settings;
    }
    public async Task<ListResponse<PaymentMethodModel>> GetSavedPaymentMethodsAsync(string policyNumber)
    {
        var apiResponse = await _wrap.ExAsync((async () => await _paymentApi.GetSavedPaymentMethodsAsync(policyNumber)));

        if (!IsValidResponse(apiResponse))
        {
            return GenericFailureResponse<ListResponse<PaymentMethodModel>>();
        }

        var creditCards = apiResponse.Content.SavedCreditCards.Select(c => PaymentMethodModel.FromBusinessEntity(c));
        var eChecks = apiResponse.Content.SavedEChecks.Select(c => PaymentMethodModel.FromBusinessEntity(c));

        return new ListResponse<PaymentMethodModel>
        {
            Successful = apiResponse.Content.Successful,
            Messages = apiResponse.Content.Messages,
            Items = Enumerable.Concat(creditCards, eChecks).ToList()
        };
    }

    public async Task<GenericResponse> DeleteSavedPaymentMethodAsync(IPolicy policy, PaymentMethodModel paymentMethod)
    {
        // Only the exact value "card" uses the credit-card delete endpoint, and any other Type,
        // null included, goes to the e-check one. Both requests carry the same identifying fields:
        // agent, saved method Id, policy number, suffix and source system.
        var apiResponse = paymentMethod.Type == "card" ?
            await _wrap.ExAsync((async () => await _paymentApi.DeleteSavedCreditCardAsync(new CanelCreditCardPaymentInfoRequest
            {
                AgentId = policy.AgentDetails.Id,
                CustomerPayID = paymentMethod.Id,
                PolicyNumber = policy.PolicyNumber,
                PolicySuffix = policy.Suffix,
                SourceSystem = _settings.SourceSystem
            })), false) :
            await _wrap.ExAsync((async () => await _paymentApi.DeleteSavedECheckAsync(new CancelECheckPaymentInfoRequest
            {
                AgentId = policy.AgentDetails.Id,
                CustomerPayID = paymentMethod.Id,
                PolicyNumber = policy.PolicyNumber,
                PolicySuffix = policy.Suffix,
                SourceSystem = _settings.SourceSystem
            })), false);

        if (!IsValidResponse(apiResponse))
        {
            return GenericFailureResponse<GenericResponse>();
        }

        return new GenericResponse
        {
            Successful = apiResponse.Content.Successful,
            Messages = apiResponse.Content.Messages
        };
    }
}
