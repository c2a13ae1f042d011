/*
 * Profile view model contract with three fixed phone slots, each paired with an OptOutModel, and
 * additional drivers held as tuples of driver, phone and opt-out. It also carries an email update
 * request and three consent flags. Because it extends IDisposable, whoever creates it is
 * responsible for disposing it.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.UpdateEmailAddress;

namespace SyleVel.LorsaRio.Shared.Client.Features.Profile;

public interface IProfileViewModel : IBaseViewModel, IDisposable
{
    PhoneNumberModel Phone1 { get; set; }
    OptOutModel Phone1Campaigns { get; set; }
    PhoneNumberModel Phone2 { get; set; }
    OptOutModel Phone2Campaigns { get; set; }
    PhoneNumberModel Phone3 { get; set; }
    OptOutModel Phone3Campaigns { get; set; }
    List<(DriverModel, PhoneNumberModel, OptOutModel)> AdditionalDrivers { get; set; }
    /// <summary>
    /// Getter only, so callers read the drivers to show but cannot replace the list through this
    /// contract.
    /// </summary>
    List<(DriverModel, PhoneNumberModel, OptOutModel)> DisplayedDrivers { get; }
    UpdateEmailAddressRequestModel EmailAddressRequestModel { get; set; }
    bool MarketingConsent { get; set; }
    bool ServiceConsent { get; set; }
    bool AutomatedCallouts { get; set; }
    bool DisplayAdditionalDrivers { get; }

    Task InitializeAsync();
    Task<bool> SubmitAsync();
    /// <summary>
    /// DisplayAdditionalDrivers has no setter, so this method is the only way the contract offers
    /// to change it.
    /// </summary>
    void TogggleDisplayAdditionalDrivers();
}
