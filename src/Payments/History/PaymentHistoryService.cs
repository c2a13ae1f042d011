/*
 * Fetches a policy's payment history through the call wrapper and returns it as a list of
 * HistoricPaymentModel items, or the generic failure when the reply fails IsValidResponse.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.History;

public class PaymentHistoryService : BaseService, IPaymentHistoryService
{
    private readonly IPaymentApi _paymentApi;
    protected readonly IApiCallWrapper _wrap;

    public PaymentHistoryService(IPaymentApi paymentApi, IApiCallWrapper callWrapper)
    {
        _paymentApi = paymentApi;
        _wrap = callWrapper;
    }

    /// <summary>
    /// This method queries the NPS PaymentService API to get the payment history of a policy.<br/>
    /// </summary>
    /// <param name="policyNumber"></param>
    public async Task<ListResponse<HistoricPaymentModel>> GetPaymentHistoryAsync(string policyNumber)
    {
        var apiResponse = await _wrap.ExAsync(async () => await _paymentApi.GetPaymentHistoryAsync(policyNumber));

        if (!IsValidResponse(apiResponse))
        {
            return GenericFailureResponse<ListResponse<HistoricPaymentModel>>();
        }

        // Each history entry is converted in reply order and the list is built at once, so an
        // entry with no PaymentDate throws here rather than later. Successful and Messages are
        // copied from the reply.
        return new ListResponse<HistoricPaymentModel>
        {
            Successful = apiResponse.Content.Successful,
            Messages = apiResponse.Content.Messages,
            Items = apiResponse.Content.PaymentHistoryInfo.Select(p => HistoricPaymentModel.FromBusinessEntity(p)).ToList()
        };
    }
}
