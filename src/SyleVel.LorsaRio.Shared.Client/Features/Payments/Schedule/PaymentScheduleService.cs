/*
 * Fetches one policy's payment schedule from the payment API and turns it into client models.
 * GetPaymentScheduleAsync builds a request from the policy and the caller's options and runs the
 * API call through the injected call wrapper. It then returns either a generic failure or a
 * ListResponse holding the API's own success flag, its messages and the mapped items.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Payments.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.Schedule;

public class PaymentScheduleService : BaseService, IPaymentScheduleService
{
    protected readonly IPaymentApi _paymentApi;
    protected readonly IApiCallWrapper _wrap;

    public PaymentScheduleService(IApiCallWrapper wrap, IPaymentApi paymentApi)
        : base()
    {
        _wrap = wrap;
        _paymentApi = paymentApi;
    }
    public async Task<ListResponse<ScheduledInstallmentModel>> GetPaymentScheduleAsync(IPolicy policy, string userName, string desiredPaymentMethod = "", int desiredDraftDay = 0, bool includeBilled = false, bool unbundle = false)
    {
        // A desiredDraftDay of 0 means no override, so the policy's own draft day is sent. With a
        // policy draft day of 15, passing 0 sends 15 and passing 5 sends 5.
        var apiResponse = await _wrap.ExAsync(() => _paymentApi.GetPaymentScheduleAsync(new AutoPayScheduledInfoRequest()
        {
            AccountHolderID = policy.AccountHolderId,
            PolicyID = policy.PolicyId,
            IsBilled = includeBilled,
            Unbundled = unbundle,
            UserName = userName,
            DesiredPaymentMethod = desiredPaymentMethod,
            DesiredDraftDay = desiredDraftDay == 0 ? policy.DesiredDraftDay : desiredDraftDay
        }));
        if (!IsValidResponse(apiResponse))
            return GenericFailureResponse<ListResponse<ScheduledInstallmentModel>>();

        // Successful is copied from the API body, so a response that passes IsValidResponse can
        // still report failure, and its items are mapped in either case.
        return new ListResponse<ScheduledInstallmentModel>
        {
            Successful = apiResponse.Content!.Successful,
            Messages = apiResponse.Content.Messages,
            Items = apiResponse.Content.ScheduledInfo.Select(i => ScheduledInstallmentModel.FromBusinessEntity(i)).ToList()
        };
    }
}
