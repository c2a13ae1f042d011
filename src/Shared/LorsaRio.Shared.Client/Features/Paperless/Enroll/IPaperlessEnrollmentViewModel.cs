/*
 * Declares the paperless enrollment screen's contract: an email-address request model, plus async
 * initialize, confirm, decline and enroll operations, and disposal when finished.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.UpdateEmailAddress;

namespace SyleVel.LorsaRio.Shared.Client.Features.Paperless.Enroll
{
    public interface IPaperlessEnrollmentViewModel : IBaseViewModel, IDisposable
    {
        UpdateEmailAddressRequestModel RequestModel { get; set; }

        Task InitializeAsync();
        Task<bool> ConfirmAsync();
        Task<bool> DeclineAsync();
        Task<bool> EnrollAsync();
    }
}
