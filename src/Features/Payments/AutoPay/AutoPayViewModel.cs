/*
 * View model for setting up, changing and removing automatic payments on the default policy.
 * InitializeAsync must run first: it loads the policy and session user that every other method
 * uses, seeds the request's draft day, loads the installment schedule and then builds the removal
 * warnings from that schedule. For policies whose site name is "HO", edits to the request's type
 * or draft day reload the schedule. Submit, remove and welcome-letter calls share the IsBusy flag
 * and each replaces Messages with the service's messages.
 */
using System.Collections.ObjectModel;
using SyleVel.LorsaRio.Models.BusinessEntity.Household.Request;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.Schedule;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.AutoPay;

public class AutoPayViewModel : BaseViewModel, IAutoPayViewModel
{
    protected readonly IAutoPayService _autoPayService;
    protected readonly IPaymentScheduleService _paymentScheduleService;
    protected readonly StateManagerContainer _stateManagerContainer;
    protected readonly IServiceOrchestrator _serviceOrchestrator;
    private bool _isLoadingInstallments;
    
    public AutoPayRequestModel RequestModel { get; set; } = new();

    private ObservableCollection<ScheduledInstallmentModel> _installments = new();
    public ObservableCollection<string> RemoveWarnings { get; set; } = new();
    public bool AllowRemoveAutoPay { get; set; } = true;
    
    public AutoPayViewModel(IAutoPayService autoPayService, StateManagerContainer stateManagerContainer, IServiceOrchestrator serviceOrchestrator, IPaymentScheduleService paymentScheduleService)
    {
        _autoPayService = autoPayService;
        _stateManagerContainer = stateManagerContainer;
        _serviceOrchestrator = serviceOrchestrator;
        _paymentScheduleService = paymentScheduleService;
    }
    
    /// <summary>
    /// A new set of 1 to 28 is built on every read, so callers get a fresh copy each time.
    /// </summary>
    public SortedSet<int> AvailableDraftDays => new(Enumerable.Range(1, 28));

    public bool IsLoadingInstallments
    {
        get => _isLoadingInstallments;
        set => SetProperty(ref _isLoadingInstallments, value);
    }

    public ObservableCollection<ScheduledInstallmentModel> Installments
    {
        get => _installments;
        set => SetProperty(ref _installments, value);
    }

    protected IPolicy? Policy { get; set; }
    protected AuthenticatedUserModel? User { get; set; }
    
    public async Task InitializeAsync()
    {
        Policy = await _serviceOrchestrator.GetDefaultPolicyAsync();
        User = await _stateManagerContainer.Session.GetAsync<AuthenticatedUserModel>(StateKey.User);
        // Clamps the policy's desired draft day into 1..28; a desired day of 31 becomes 28 and 0
        // becomes 1.
        RequestModel.DraftDay = Math.Clamp(Policy.DesiredDraftDay, AvailableDraftDays.Min(), AvailableDraftDays.Max());
        RequestModel.SiteName = Policy.SiteName;

        if (Policy.SiteName == "HO")
            RequestModel.PropertyChanged += RequestModel_PropertyChanged;

        // The schedule must load before BuildRemoveWarnings, which reads Installments to find the
        // next bill date.
        await GetInstallmentScheduleAsync();

        if (Policy.Flags.CanChangeAutoPay == true)
        {
            BuildRemoveWarnings();
        }
    }

    public void Dispose()
    {
        // Removing a handler that was never added is a no-op in C#, so this also holds for
        // policies that never subscribed.
        RequestModel.PropertyChanged -= RequestModel_PropertyChanged;
    }

    private async void RequestModel_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        if (!string.IsNullOrEmpty(RequestModel.Type))
        {
            // Reloads only when a payment type is set and the change is to Type or DraftDay; other
            // property changes are ignored.
            if (e.PropertyName == nameof(RequestModel.Type) || e.PropertyName == nameof(RequestModel.DraftDay))
            {
                await GetInstallmentScheduleAsync();
            }
        }
    }
    
    protected async Task GetInstallmentScheduleAsync()
    {
        IsLoadingInstallments = true;
        // The method code sent depends only on whether Type is exactly "card"; any other value,
        // including empty, sends the second code.
        var response = await _paymentScheduleService.GetPaymentScheduleAsync(Policy!, User!.UserName,
            RequestModel.Type == "card" ? "AC" : "AS",
            RequestModel.DraftDay, false, false);
        
        if (response.Successful)
        {
            // Clearing and refilling the existing collection, rather than replacing it, raises
            // collection-change notifications to anything bound to it.
            Installments.Clear();
            
            // isPIF is true when no returned item's description mentions "installment",
            // case-insensitively.
            var isPIF = !response.Items.Any(i => i.Description.Contains("installment", StringComparison.OrdinalIgnoreCase));
            
            // By operator precedence, an item is kept if its description contains "Downpayment",
            // or if it is not a down payment (or isPIF holds), has a positive invoice amount and a
            // fee amount different from the invoice. For example, a non-down-payment row with
            // invoice 50 and fee 50 is dropped.
            foreach (var installment in response.Items.Where(i => i.Description.Contains("Downpayment", StringComparison.OrdinalIgnoreCase) || (!i.IsDownPayment || isPIF) && i.InvoiceAmount > 0 && i.FeeAmount != i.InvoiceAmount))
            {
                Installments.Add(installment);
            }
        }
        else
        {
            // On failure the previous installments stay in place and only the messages change.
            Messages = new ObservableCollection<string>(response.Messages);
        }
        IsLoadingInstallments = false;
    }
    
    public async Task<bool> SubmitAutoPayAsync()
    {
        // The IsBusy check stops a second submission while one is still running.
        if (IsBusy) return false;
        IsBusy = true;
        GenericResponse result = await _autoPayService.UpdateAutoPayAsync(RequestModel, User, Policy!);
        Messages = new ObservableCollection<string>(result.Messages);
        if (result.Successful)
        {
            // Policy data is refreshed before billing data, and only after a successful update.
            await _serviceOrchestrator.RefreshPolicyDataById(Policy!.PolicyId);
            await _serviceOrchestrator.RefreshBillingDataById(Policy.PolicyId);
        }

        IsBusy = false;
        return result.Successful;
    }
    
    public async Task<bool> RemoveAutoPayAsync()
    {
        // Also refused when BuildRemoveWarnings found no upcoming installment and set
        // AllowRemoveAutoPay to false.
        if (IsBusy || !AllowRemoveAutoPay) return false;
        IsBusy = true;
        
        var result = await _autoPayService.RemoveAutoPayAsync(User, Policy!);
        Messages = new ObservableCollection<string>(result.Messages);
        
        if (result.Successful)
        {
            await _serviceOrchestrator.RefreshPolicyDataById(Policy!.PolicyId);
            await _serviceOrchestrator.RefreshBillingDataById(Policy!.PolicyId);
        }

        IsBusy = false;
        return result.Successful;
    }
    
    public void BuildRemoveWarnings()
    {
        // A new collection is assigned on each call, so warnings from an earlier call do not pile
        // up.
        RemoveWarnings = new ObservableCollection<string>();
        var eftDiscount = Policy!.Discounts.Any(d => d.Code == "EFT");
        var personalChannel = Policy.DistributionChannel == Channel.Direct;
        var homeSite = Policy.SiteName == "HO";
        
        var paymentMethodIsAch = Policy.BillingDetails.PaymentMethod == "AC";

        if (!Installments.Any(i => i.BillDate >= DateTime.Today))
        {
            AllowRemoveAutoPay = false;
            RemoveWarnings.Add("We are unable to process your removal from Automatic Payments.  Please contact customer service to complete this transaction.  We apologize for any inconvenience.");
            return;
        }
        
        // The Any check above guarantees a match here; this is the first installment, in
        // collection order, billed today or later.
        var nextInstallment = Installments.First(i => i.BillDate >= DateTime.Today).BillDate;
        // Counts calendar days, fractions included: a bill date three days from today gives 3.
        var remainingBusinessDays = (nextInstallment - DateTime.Today).TotalDays;
        
        if (Policy.BillingDetails.PaymentPlan.Equals("Installments", StringComparison.OrdinalIgnoreCase))
        {
            RemoveWarnings.Add("Before You Proceed: You are currently enrolled with Automatic Payments. Removing Automatic Payments may result in an increase in installment fees.");
        }

        if (!eftDiscount)
        {
            RemoveWarnings.Add("Please Note: Your payment plan may change as a result of removing Automatic Payments.");
        }

        // Reads as (ACH and at most 2 days) or (not ACH and at most 5 days). At 3 days, an ACH
        // plan gets no warning and any other method does.
        if (paymentMethodIsAch && remainingBusinessDays <= 2 || !paymentMethodIsAch && remainingBusinessDays <= 5)
        {
            // The date of the first installment after the next one; if none exists, today's date
            // is used.
            var nextBillDate = Installments.FirstOrDefault(i => i.BillDate > nextInstallment)?.BillDate ?? DateTime.Today;
            
            if (personalChannel)
            {
                RemoveWarnings.Add($"There may not be enough time to stop your automatic payment before the next due date of {nextInstallment.ToShortDateString()}. If you elect to stop your Automatic Payments, all future drafts will be stopped beginning {nextBillDate.ToShortDateString()}. Please contact {Policy.AgentDetails.Name} or Acme Insurance customer service with any questions.");
            }
            else if (!homeSite)
            {
                RemoveWarnings.Add("There isn’t enough time to stop your next Automatic Payment. All future drafts will be stopped beginning " + nextBillDate.ToShortDateString() + ".");
            }
        }
    }

    public async Task<bool> CreateAutoPayWelcomeLetterAsync()
    {
        // Policy is null until InitializeAsync has run, so the letter cannot be requested before
        // then.
        if (IsBusy || this.Policy == null)
        {
            return false;
        }
        IsBusy = true;
        // The policy and the user are fetched again, so the request uses current endorsement data
        // rather than the values loaded at start.
        this.Policy = await _serviceOrchestrator.GetDefaultPolicyAsync();
        // A missing endorsement number is sent as 0.
        var endNum = this.Policy.EndorsementNumber == null ? 0 : this.Policy.EndorsementNumber.Value;
        var user = await _stateManagerContainer.Session.GetAsync<AuthenticatedUserModel>(StateKey.User);

        var welcomeLetterRequest = new WelcomeLetterJobIdRequest
        {
            IssuanceMode = "Endorsement",
            PolicyId = this.Policy.PolicyId,
            EndorsementNumber = endNum,
            EmployeeNumber = user.EmployeeNumber
        };

        var result = await _autoPayService.CreateAutoPayWelcomeLetterAsync(welcomeLetterRequest);

        IsBusy = false;
        Messages = new ObservableCollection<string>(result.Messages);
        return result.Successful;
    }
}
