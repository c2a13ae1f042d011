/*
 * View model contract whose only exposed input is the settable RequestModel;
 * UpdateEmailAddressAsync takes no arguments and reports a bool.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.UpdateEmailAddress;

public interface IUpdateEmailAddressViewModel : IBaseViewModel
{
    UpdateEmailAddressRequestModel RequestModel { get; set; }

    Task<bool> UpdateEmailAddressAsync();
}
