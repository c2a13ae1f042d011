/*
 * Enrolls a policy in autopay with a card or a bank account, removes autopay, and asks the
 * household API to create a welcome-letter job. Each public method makes one remote call through
 * the shared call wrapper, which enrollment may precede with a bank-name lookup. It checks the
 * reply with the base class's IsValidResponse and maps it to a GenericResponse.
 */
using SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Payments.Enums;
using SyleVel.LorsaRio.Models.BusinessEntity.Household.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments.Request;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.AutoPay;

public class AutoPayService : BaseService, IAutoPayService
{
    protected readonly IPaymentApi _paymentApi;
    /// <summary>
    /// Every remote call in this class runs inside this wrapper's ExAsync, and its result is what
    /// IsValidResponse checks.
    /// </summary>
    protected readonly IApiCallWrapper _wrap;
    protected readonly IHouseholdApi _householdApi;

    public AutoPayService(IPaymentApi paymentApi, IApiCallWrapper wrap, IHouseholdApi householdApi)
    {
        _paymentApi = paymentApi;
        _wrap = wrap;
        _householdApi = householdApi;
    }

    /// <summary>
    /// This method queries the NPS PaymentService API to set up autopay for a specific customers' policy invoice.<br/>
    /// </summary>
    /// <param name="request"></param>
    /// <param name="user"></param>
    /// <param name="policy"></param>
    public async Task<GenericResponse> UpdateAutoPayAsync(AutoPayRequestModel request, AuthenticatedUserModel user, IPolicy policy)
    {
        // EffectiveDate is the local date at call time, and LoginType and Action are the same
        // fixed values for every request this method sends.
        var apiRequest = new EnrollOrChangeAutoPayRequest
        {
            UserName = user.UserName,
            EmployeeNumber = user.EmployeeNumber,
            PrimaryPolicyId = policy.PolicyId,
            AccountHolderId = policy.AccountHolderId,
            AgentId = policy.AgentDetails.Id,
            DraftDay = request.DraftDay,
            EffectiveDate = DateTime.Today,
            LoginType = "Insured",
            SiteName = request.SiteName,
            Action = "register"

        };
        // Only the exact, case-sensitive value "card" takes the card path; any other Type, null
        // included, is treated as a bank account.
        if (request.Type == "card")
        {
            // ExpirationDate must hold a value on this path, since reading .Value of an empty one
            // throws before any remote call is made. IsDebitCard is always false here.
            apiRequest.CreditCardPaymentInfo = new CreditCardPaymentInfo
            {
                CreditCardNumber = request.CardNumber,
                CreditCardExpDate = request.ExpirationDate!.Value,
                CreditCardZip = request.ZipCode,
                CreditCardCVV = request.SecurityCode,
                CreditCardHolderName = request.AccountHolderName,
                CreditCardType = request.Processor,
                IsDebitCard = false,
                UserId = user.EmployeeNumber,
                UserName = user.UserName,
                AgentId = policy.AgentDetails.Id,
                PaymentSource = SavedSourceSystem.AccountMobile
            };

            // The method code pairs with the info block filled just above: AC goes with card info
            // here, and AS goes with e-check info on the other path.
            apiRequest.NewPaymentMethod = "AC";
        }
        else
        {
            // The bank name is looked up by routing number only when the request leaves it null or
            // empty. A supplied name is used as is, and the lookup result is passed on with a
            // null-forgiving operator.
            var bankName = string.IsNullOrEmpty(request.BankName) ? await _wrap.ExAsync(async () => await _paymentApi.LookupBankNameAsync(request.RoutingNumber)) : request.BankName;
            // "checking" maps exactly to Checking, while any other value, such as "savings",
            // "Checking" or null, becomes Savings. ECheckNum is a fixed value.
            apiRequest.ECheckPaymentInfo = new ECheckPaymentInfo
            {
                ECheckAccountNum = request.AccountNumber,
                ECheckNum = "1",
                ECheckBankName = bankName!,
                AccountType = request.CheckAccountType == "checking" ?
                    BankAccountType.Checking :
                    BankAccountType.Savings,
                ECheckAccountHolderName = request.AccountHolderName,
                ECheckRoutingNum = request.RoutingNumber,
                UserId = user.EmployeeNumber,
                UserName = user.UserName,
                AgentId = policy.AgentDetails.Id,
                PaymentSource = SavedSourceSystem.AccountMobile
            };

            apiRequest.NewPaymentMethod = "AS";
        }

        var apiResponse = await _wrap.ExAsync(async () => await _paymentApi.UpdateAutoPayAsync(apiRequest));

        // A reply rejected by IsValidResponse ends the method with the generic failure, so Content
        // is read only after this check.
        if (!IsValidResponse(apiResponse))
        {
            return GenericFailureResponse<GenericResponse>();
        }
        // An unsuccessful reply with no messages also becomes the generic failure. An unsuccessful
        // reply that has messages falls through and is returned with Successful false and the
        // reply's Errors as its messages.
        if (!apiResponse.Content.Successful && apiResponse.Content.Messages.Count == 0)
        {
            return GenericFailureResponse<GenericResponse>();
        }

        return new GenericResponse
        {
            Successful = apiResponse.Content.Successful,
            Messages = apiResponse.Content.Errors
        };
    }

    /// <summary>
    /// This method queries the NPS PaymentService API to cancel autopay for a specific customers' policy.<br/>
    /// </summary>
    /// <param name="user"></param>
    /// <param name="policy"></param>
    public async Task<GenericResponse> RemoveAutoPayAsync(AuthenticatedUserModel user, IPolicy policy)
    {
        // Builds the removal request from the user and policy alone. Unlike enrollment, SiteName
        // comes from the policy, and EffectiveDate is again today's local date.
        var apiResponse = await _wrap.ExAsync(async () => await _paymentApi.RemoveAutoPayAsync(new RemoveAutoPayRequest
        {
            AccountHolderId = policy.AccountHolderId,
            AgentId = policy.AgentDetails.Id,
            EffectiveDate = DateTime.Today,
            EmployeeNumber = user.EmployeeNumber,
            LoginType = "Insured",
            PrimaryPolicyId = policy.PolicyId,
            UserName = user.UserName,
            SiteName = policy.SiteName
        }));

        if (!IsValidResponse(apiResponse))
        {
            return GenericFailureResponse<GenericResponse>();
        }

        return new GenericResponse
        {
            Successful = apiResponse.Content.Successful,
            Messages = apiResponse.Content.Errors
        };
    }


    /// <summary>
    /// This method queries the NPS PaymentService API to cancel autopay for a specific customers' policy.<br/>
    /// </summary>
    /// <param name="request"></param>
    public async Task<GenericResponse> RemoveAutoPayAsync(RemoveAutoPayRequest request)
    {
        // Sends the caller's request unchanged, and the reply is mapped the same way as in the
        // other overload.
        var apiResponse = await _wrap.ExAsync(async () => await _paymentApi.RemoveAutoPayAsync(request));

        if (!IsValidResponse(apiResponse))
        {
            return GenericFailureResponse<GenericResponse>();
        }

        return new GenericResponse
        {
            Successful = apiResponse.Content.Successful,
            Messages = apiResponse.Content.Errors
        };
    }

    public async Task<GenericResponse> CreateAutoPayWelcomeLetterAsync(WelcomeLetterJobIdRequest request)
    {
        // Goes to the household API rather than the payment API, and maps the reply's Messages
        // instead of Errors.
        var apiResponse = await _wrap.ExAsync((async () => await _householdApi.CreateWelcomeLetterJobId(request)));

        if (!IsValidResponse(apiResponse))
        {
            return GenericFailureResponse<GenericResponse>();
        }

        return new GenericResponse { Successful = apiResponse.Content.Successful, Messages = apiResponse.Content.Messages };
    }
}
