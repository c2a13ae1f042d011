/*
 * Describes the auto-pay screen's view model: the request being edited, the offered draft days
 * (sorted and unique), the installment schedule with its loading flag, and the warnings shown
 * before removal. Callers initialize it, then submit, remove, or request a welcome letter. It is
 * disposable.
 */
using System.Collections.ObjectModel;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.Schedule;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.AutoPay;

public interface IAutoPayViewModel : IBaseViewModel, IDisposable
{
    AutoPayRequestModel RequestModel { get; set; }
    ObservableCollection<string> RemoveWarnings { get; set; }
    bool AllowRemoveAutoPay { get; set; }
    SortedSet<int> AvailableDraftDays { get; }
    bool IsLoadingInstallments { get; set; }
    ObservableCollection<ScheduledInstallmentModel> Installments { get; set; }

    Task InitializeAsync();
    Task<bool> SubmitAutoPayAsync();
    Task<bool> RemoveAutoPayAsync();
    void BuildRemoveWarnings();
    Task<bool> CreateAutoPayWelcomeLetterAsync();
}
