using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using SyleVel.LorsaRio.Shared.Client.Resources;

namespace SyleVel.LorsaRio.Shared.Client.Features.Endorsements;

/// <summary>
/// Represents the request object for adding a new Vehicle to the Endorsement.
/// </summary>
public class AddVehicleRequestModel : ValidatableObject
{
    private AddVehicleViewModel.CurrentPage _Page;

    /// <summary>
    /// Gets or sets the vin.
    /// </summary>
    [RequiredIf(nameof(Page), AddVehicleViewModel.CurrentPage.AddVehicle, ErrorMessageResourceName = nameof(Strings.Validation_AddVehicleRequestModel_VinRequired), ErrorMessageResourceType = typeof(Strings))]
    [MinLength(17, ErrorMessageResourceName = nameof(Strings.Validation_AddVehicleRequestModel_VinMinLength), ErrorMessageResourceType = typeof(Strings))]
    [DuplicateValue("ExternalListProvider")]
    #pragma warning disable CS8613
    public string? Vin
    {
        get => _Vin;
        set
        {
            if (SetProperty(ref _Vin, value)) ValidateProperty(value);
        }
    }
    private string? _Vin;

    /// <summary>
    /// Gets or sets the vehicle class.
    /// </summary>
    public string? VehicleClass
    {
        get => _VehicleClass;
        set
        {
            if (SetProperty(ref _VehicleClass, value)) ValidateProperty(value);
        }
    }
    private string? _VehicleClass;

    /// <summary>
    /// Gets or sets the vehicle type.
    /// </summary>
    [RequiredIf(nameof(Page), AddVehicleViewModel.CurrentPage.AddVehicle, ErrorMessageResourceName = nameof(Strings.Validation_AddVehicleRequestModel_VehicleTypeRequired), ErrorMessageResourceType = typeof(Strings))]
    #pragma warning disable CS8613
    public string? VehicleType
    {
        get => _VehicleType;
        set
        {
            if (SetProperty(ref _VehicleType, value)) ValidateProperty(value);
        }
    }
    private string? _VehicleType;

    /// <summary>
    /// Gets or sets the vehicle make.
    /// </summary>
    [RequiredIf(nameof(Page), AddVehicleViewModel.CurrentPage.AddVehicle, ErrorMessageResourceName = nameof(Strings.Validation_AddVehicleRequestModel_VehicleMakeRequired), ErrorMessageResourceType = typeof(Strings))]
    #pragma warning disable CS8613
    public string? VehicleMake
    {
        get => _VehicleMake;
        set
        {
            if (SetProperty(ref _VehicleMake, value)) ValidateProperty(value);
        }
    }
    private string? _VehicleMake;

    /// <summary>
    /// Gets or sets the vehicle model.
    /// </summary>
    [RequiredIf(nameof(Page), AddVehicleViewModel.CurrentPage.AddVehicle, ErrorMessageResourceName = nameof(Strings.Validation_AddVehicleRequestModel_VehicleModelRequired), ErrorMessageResourceType = typeof(Strings))]
    #pragma warning disable CS8613

    public string? VehicleModel
    {
        get => _VehicleModel;
        set
        {
            if (SetProperty(ref _VehicleModel, value)) ValidateProperty(value);
        }
    }
    private string? _VehicleModel;

    /// <summary>
    /// Gets or sets the vehicle style.
    /// </summary>
    [RequiredIf(nameof(Page), AddVehicleViewModel.CurrentPage.AddVehicle, ErrorMessageResourceName = nameof(Strings.Validation_AddVehicleRequestModel_VehicleStyleRequired), ErrorMessageResourceType = typeof(Strings))]
    #pragma warning disable CS8613
    public string? VehicleStyle
    {
        get => _VehicleStyle;
        set
        {
            if (SetProperty(ref _VehicleStyle, value)) ValidateProperty(value);
        }
    }
    private string? _VehicleStyle;

    /// <summary>
    /// Gets or sets the vehicle year.
    /// </summary>
    [RequiredIf(nameof(Page), AddVehicleViewModel.CurrentPage.AddVehicle, ErrorMessageResourceName = nameof(Strings.Validation_AddVehicleRequestModel_VehicleYearRequired), ErrorMessageResourceType = typeof(Strings))]
    public int? VehicleYear
    {
        get => _VehicleYear;
        set
        {
            if (SetProperty(ref _VehicleYear, value)) ValidateProperty(value);
        }
    }
    private int? _VehicleYear;

    /// <summary>
    /// Gets or sets the principal driver.
    /// </summary>
    #pragma warning disable CS8613
    public string? PrincipalDriver
    {
        get => _PrincipalDriver;
        set
        {
            if (SetProperty(ref _PrincipalDriver, value)) ValidateProperty(value);
        }
    }
    private string? _PrincipalDriver;

    /// <summary>
    /// Gets or sets the vehicle primary use.
    /// </summary>
    [RequiredIf(nameof(Page), AddVehicleViewModel.CurrentPage.AddVehicle, ErrorMessageResourceName = nameof(Strings.Validation_AddVehicleRequestModel_PrimaryUseRequired), ErrorMessageResourceType = typeof(Strings))]
    #pragma warning disable CS8613
    public string? PrimaryUse
    {
        get => _PrimaryUse;
        set
        {
            if (SetProperty(ref _PrimaryUse, value)) ValidateProperty(value);
        }
    }
    private string? _PrimaryUse;

    /// <summary>
    /// Gets or sets the title status.
    /// </summary>
    #pragma warning disable CS8613
    public string? TitleStatus
    {
        get => _TitleStatus;
        set
        {
            if (SetProperty(ref _TitleStatus, value)) ValidateProperty(value);
        }
    }
    private string? _TitleStatus;

    /// <summary>
    /// Gets or sets the fuel type.
    /// </summary>
    #pragma warning disable CS8613
    public string? FuelType
    {
        get => _FuelType;
        set
        {
            if (SetProperty(ref _FuelType, value)) ValidateProperty(value);
        }
    }
    private string? _FuelType;

    /// <summary>
    /// Gets or sets the AntiTheft
    /// </summary>
    [RequiredIf(nameof(Page), AddVehicleViewModel.CurrentPage.AddVehicle, ErrorMessageResourceName = nameof(Strings.Validation_AddVehicleRequestModel_AntiTheftRequired), ErrorMessageResourceType = typeof(Strings))]
    #pragma warning disable CS8613
    public string? AntiTheft
    {
        get => _antiTheft;
        set
        {
            if (SetProperty(ref _antiTheft, value)) ValidateProperty(value);
        }
    }
    #pragma warning disable CS0108
    public string? _antiTheft;

    /// <summary>
    /// Gets or sets the Slides
    /// </summary>
    #pragma warning disable CS8613
    public string? Slides
    {
        get => _slides;
        set
        {
            if (SetProperty(ref _slides, value)) ValidateProperty(value);
        }
    }
    #pragma warning disable CS0108
    public string? _slides;

    /// <summary>
    /// Gets or sets the body style.
    /// </summary>
    #pragma warning disable CS8613
    public string? BodyStyle
    {
        get => _bodyStyle;
        set
        {
            if (SetProperty(ref _bodyStyle, value)) ValidateProperty(value);
        }
    }
    #pragma warning disable CS0108
    public string? _bodyStyle;

    /// <summary>
    /// Gets or sets the RV length.
    /// </summary>
    #pragma warning disable CS8613
    public string? RvLength
    {
        get => _rvLength;
        set
        {
            if (SetProperty(ref _rvLength, value)) ValidateProperty(value);
        }
    }
    #pragma warning disable CS0108
    public string? _rvLength;

    /// <summary>
    /// Gets or sets the RV safety course.
    /// </summary>
    public bool RvSafetyCourse
    {
        get => _rvSafetyCourse;
        set
        {
            if (SetProperty(ref _rvSafetyCourse, value)) ValidateProperty(value);
        }
    }
    #pragma warning disable CS0108
    public bool _rvSafetyCourse;

    /// <summary>
    /// Gets or sets the IsMakingPayments
    /// </summary>
    [RequiredIf(nameof(Page), AddVehicleViewModel.CurrentPage.AddVehicle, ErrorMessageResourceName = nameof(Strings.Validation_AddVehicleRequestModel_IsMakingPaymentsRequired), ErrorMessageResourceType = typeof(Strings))]
    public bool IsMakingPayments
    {
        get => _isMakingPayments;
        set
        {
            if (SetProperty(ref _isMakingPayments, value)) ValidateProperty(value);
        }
    }
    #pragma warning disable CS0108
    public bool _isMakingPayments;

    /// <summary>
    /// Gets or sets the original owner.
    /// </summary>
    #pragma warning disable CS8613
    public string? OriginalOwner
    {
        get => _originalOwner; 
        set
        {
            if (SetProperty(ref _originalOwner, value)) ValidateProperty(value);
        }
    }
    #pragma warning disable CS0108
    public string? _originalOwner;

    /// <summary>
    /// Gets or sets the ownership status.
    /// </summary>
    [RequiredIf(nameof(Page), AddVehicleViewModel.CurrentPage.AddVehicle, ErrorMessageResourceName = nameof(Strings.Validation_AddVehicleRequestModel_OwnershipStatusRequired), ErrorMessageResourceType = typeof(Strings))]
    #pragma warning disable CS8613
    public string? OwnershipStatus
    {
        get => _ownershipStatus;
        set
        {
            if (SetProperty(ref _ownershipStatus, value)) ValidateProperty(value);
        }
    }
    #pragma warning disable CS0108
    public string? _ownershipStatus;

    /// <summary>
    /// Gets or sets the lienholder search text.
    /// </summary>
    #pragma warning disable CS8613
    public string? LienholderSearchText
    {
        get => _LienholderSearchText;
        set
        {
            if (SetProperty(ref _LienholderSearchText, value)) ValidateProperty(value);
        }
    }
    private string? _LienholderSearchText;

    /// <summary>
    /// Gets or sets the lienholder name.
    /// </summary>
    #pragma warning disable CS8613
    public string? LienholderName
    {
        get => _LienholderName;
        set
        {
            if (SetProperty(ref _LienholderName, value)) ValidateProperty(value);
        }
    }
    private string? _LienholderName;

    /// <summary>
    /// Gets or sets the lienholder type.
    /// </summary>
    #pragma warning disable CS8613
    public string? LienHolderType
    {
        get => _LienHolderType;
        set
        {
            if (SetProperty(ref _LienHolderType, value)) ValidateProperty(value);
        }
    }
    private string? _LienHolderType;

    /// <summary>
    /// Gets or sets the lienholder address.
    /// </summary>
    #pragma warning disable CS8613
    public string? LienholderAddress
    {
        get => _LienholderAddress;
        set
        {
            if (SetProperty(ref _LienholderAddress, value)) ValidateProperty(value);
        }
    }
    private string? _LienholderAddress;

    /// <summary>
    /// Gets or sets the lienholder apt. number.
    /// </summary>
    #pragma warning disable CS8613
    public string? LienholderAptNumber
    {
        get => _LienholderAptNumber;
        set
        {
            if (SetProperty(ref _LienholderAptNumber, value)) ValidateProperty(value);
        }
    }
    private string? _LienholderAptNumber;

    /// <summary>
    /// Gets or sets the lienholder city.
    /// </summary>
    #pragma warning disable CS8613
    public string? LienholderCity
    {
        get => _LienholderCity;
        set
        {
            if (SetProperty(ref _LienholderCity, value)) ValidateProperty(value);
        }
    }
    private string? _LienholderCity;

    /// <summary>
    /// Gets or sets the lienholder state.
    /// </summary>
    #pragma warning disable CS8613
    public string? LienholderState
    {
        get => _LienholderState;
        set
        {
            if (SetProperty(ref _LienholderState, value)) ValidateProperty(value);
        }
    }
    private string? _LienholderState;

    /// <summary>
    /// Gets or sets the lienholder zip code.
    /// </summary>
    #pragma warning disable CS8613
    public string? LienholderZip
    {
        get => _LienholderZip;
        set
        {
            if (SetProperty(ref _LienholderZip, value)) ValidateProperty(value);
        }
    }
    private string? _LienholderZip;

    /// <summary>
    /// Gets or sets the lienholders.
    /// </summary>
    #pragma warning disable CS8613, CS8619
    public Collection<(string type, NameAddressInfo details)>? Lienholders
    {
        get => _Lienholders;
        set
        {
            if (SetProperty(ref _Lienholders, value)) ValidateProperty(value);
        }
    }
    private Collection<(string type, NameAddressInfo details)>? _Lienholders = [];

    /// <summary>
    /// Gets or sets the lock fields.
    /// </summary>
    public bool LockFields
    {
        get => _lockFields;
        set
        {
            if (SetProperty(ref _lockFields, value)) ValidateProperty(value);
        }
    }
    private bool _lockFields;

    /// <summary>
    /// Gets or sets the ownership term.
    /// </summary>
    [RequiredIf(nameof(Page), AddVehicleViewModel.CurrentPage.VehicleHistory, ErrorMessageResourceName = nameof(Strings.Validation_AddVehicleRequestModel_OwnershipTermRequired), ErrorMessageResourceType = typeof(Strings))]
    #pragma warning disable CS8613
    public string? OwnershipTerm
    {
        get => _OwnershipTerm;
        set
        {
            if (SetProperty(ref _OwnershipTerm, value)) ValidateProperty(value);
        }
    }
    private string? _OwnershipTerm;

    /// <summary>
    /// Gets or sets whether the vehicle has a salvage title or not
    /// </summary>
    [RequiredIf(nameof(Page), AddVehicleViewModel.CurrentPage.VehicleHistory, ErrorMessageResourceName = nameof(Strings.Validation_AddVehicleRequestModel_HasSalvageTitleRequired), ErrorMessageResourceType = typeof(Strings))]
    public bool HasSalvageTitle
    {
        get => _HasSalvageTitle;
        set
        {
            if (SetProperty(ref _HasSalvageTitle, value)) ValidateProperty(value);
        }
    }
    private bool _HasSalvageTitle;

    /// <summary>
    /// Gets or sets whether the vehicle has had an accident or not
    /// </summary>
    [RequiredIf(nameof(Page), AddVehicleViewModel.CurrentPage.VehicleHistory, ErrorMessageResourceName = nameof(Strings.Validation_AddVehicleRequestModel_HasHadAccidentRequired), ErrorMessageResourceType = typeof(Strings))]
    public bool HasHadAccident
    {
        get => _HasHadAccident;
        set
        {
            if (SetProperty(ref _HasHadAccident, value)) ValidateProperty(value);
        }
    }
    private bool _HasHadAccident;

    /// <summary>
    /// Gets or sets whether the garaging address has been verified
    /// </summary>
    [RequiredIf(nameof(Page), AddVehicleViewModel.CurrentPage.GaragingAddress, ErrorMessageResourceName = nameof(Strings.Validation_AddVehicleRequestModel_IsGaragingAddressVerifiedRequired), ErrorMessageResourceType = typeof(Strings))]
    public bool IsGaragingAddressVerified
    {
        get => _isGaragingAddressVerified;
        set
        {
            if (SetProperty(ref _isGaragingAddressVerified, value)) ValidateProperty(value);
        }
    }
    private bool _isGaragingAddressVerified;

    /// <summary>
    /// Gets or sets the current page.
    /// </summary>
    public AddVehicleViewModel.CurrentPage Page
    {
        get => _Page;
        set
        {
            if (SetProperty(ref _Page, value)) ValidateProperty(value);
        }
    }
}
