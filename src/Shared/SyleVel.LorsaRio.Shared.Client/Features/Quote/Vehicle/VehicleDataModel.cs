/*
 * Holds one quoted vehicle as a flat client model that validates itself, and converts it to and
 * from the QuoteVehicle business entity. Each property setter passes its value to the inherited
 * SetProperty and, when that returns true, to ValidateProperty, so data annotations such as
 * Required and Range are checked one field at a time as values arrive. FromBusinessEntity flattens
 * the entity's nested GaragingAddress into six address properties. ToBusinessEntity rebuilds that
 * nesting and maps the rest back one to one. CopyAddress fills the garaging address from a
 * driver's mailing address through the same validating setters.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Quote;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Models;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.VehicleHistory;
using SyleVel.LorsaRio.Shared.Client.Features.Quote.Driver;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Nada;
using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Features.Quote.Vehicle;

/// <summary>
/// Derives from ValidatableObject for SetProperty and ValidateProperty, and implements both
/// conversion interfaces so callers can map a QuoteVehicle in and back out with the same model.
/// </summary>
public class VehicleDataModel : ValidatableObject, IFromBusinessEntity<QuoteVehicle, VehicleDataModel>, IToBusinessEntity<QuoteVehicle>
{
    /// <summary>
    /// Backing fields hold the raw values and are written only through SetProperty in the matching
    /// property. ToBusinessEntity reads several of them directly, which gives the same values
    /// because their getters only return the field.
    /// </summary>
    private int? year;

    private string type;

    private string make;

    private string model;

    private int? slides;

    private string style;

    private string vin;

    private string garagingAddress;

    private string secondaryGaragingAddress;

    private string garagingCity;

    private string garagingCounty;

    private string garagingState;

    private string garagingZipCode;

    bool isTitledLLC;

    string ownershipStatus;

    string annualUsage;

    string makeDescriptionManual;

    string modelManual;

    string primaryUse;

    bool isNotFound;

    string rvLength;

    double averageValue;

    string antiTheft;

    int originalCostNew;

    VehicleDataServicesInfo vehicleDataServicesInfo;

    bool isLicensedAndEasilyMoved;
    
    bool isUnrepairedRVDamage;

    bool rvSafety;

    bool rvFullTimer;

    bool origOwner;

    int id;

    /// <summary>
    /// Starts at 0, which the Range rule on VehicleValue rejects, so a freshly created model is
    /// invalid for value until one is set.
    /// </summary>
    int vehicleValue;

    VehicleHistoryModel vehicleHistoryModel;

    string category;

    public string Category
    {
        get
        {
            return category;
        }
        set
        {
            // Validation is skipped whenever SetProperty returns false; every property below
            // repeats this set-then-validate pattern, so a change to it belongs in all of them.
            if (SetProperty(ref category, value))
            {
                ValidateProperty(value, nameof(Category));
            }
        }
    }

        /// <summary>
        /// Backs PrincipalAssignedDriverId; as a plain int it is 0 until a value is assigned.
        /// </summary>
        int principalAssignedDriverId;
    /// <summary>
    /// Required on an int? rejects only null, so 0 passes; a null Year is sent as 0 by
    /// ToBusinessEntity and comes back as 0, not null, through FromBusinessEntity.
    /// </summary>
    [Required(ErrorMessage = "*is required")]
    public int? Year
    {
        get
        {
            return year;
        }
        set
        {
            if (SetProperty(ref year, value))
            {
                ValidateProperty(value, nameof(Year));
            }
        }
    }

    [Required(ErrorMessage = "*is required")]
    public string Type
    {
        get
        {
            return type;
        }
        set
        {
            if (SetProperty(ref type, value))
            {
                ValidateProperty(value, nameof(Type));
            }
        }
    }

    [Required(ErrorMessage = "*is required")]
    public string Make
    {
        get
        {
            return make;
        }
        set
        {
            if (SetProperty(ref make, value))
            {
                ValidateProperty(value, nameof(Make));
            }
        }
    }

    [Required(ErrorMessage = "*is required")]
    public string Model
    {
        get
        {
            return model;
        }
        set
        {
            if (SetProperty(ref model, value))
            {
                ValidateProperty(value, nameof(Model));
            }
        }
    }

    /// <summary>
    /// As with Year, Required here rejects only null, so 0 slides is an accepted answer.
    /// </summary>
    [Required(ErrorMessage = "*is required")]
    public int? Slides
    {
        get
        {
            return slides;
        }
        set
        {
            if (SetProperty(ref slides, value))
            {
                ValidateProperty(value, nameof(Slides));
            }
        }
    }

    [Required(ErrorMessage = "*is required")]
    public string Style
    {
        get
        {
            return style;
        }
        set
        {
            if (SetProperty(ref style, value))
            {
                ValidateProperty(value, nameof(Style));
            }
        }
    }



    /// <summary>
    /// Unlike Year, Make and Model, VIN carries no validation attribute, so a null or empty VIN is
    /// not caught by an attribute check on this property.
    /// </summary>
    public string VIN
    {
        get
        {
            return vin;
        }
        set
        {
            if (SetProperty(ref vin, value))
            {
                ValidateProperty(value, nameof(VIN));
            }
        }
    }

    /// <summary>
    /// Required on a string rejects null, empty and whitespace-only text by default; the garaging
    /// messages begin with a space, unlike the other fields' messages.
    /// </summary>
    [Required(ErrorMessage = " *is required")]
    public string GaragingAddress
    {
        get
        {
            return garagingAddress;
        }
        set
        {
            if (SetProperty(ref garagingAddress, value))
            {
                ValidateProperty(value, nameof(GaragingAddress));
            }
        }
    }

    /// <summary>
    /// Optional second address line with no validation attribute.
    /// </summary>
    public string SecondaryGaragingAddress
    {
        get
        {
            return secondaryGaragingAddress;
        }
        set
        {
            if (SetProperty(ref secondaryGaragingAddress, value))
            {
                ValidateProperty(value, nameof(SecondaryGaragingAddress));
            }
        }
    }

    [Required(ErrorMessage = " *is required")]
    public string GaragingCity
    {
        get
        {
            return garagingCity;
        }
        set
        {
            if (SetProperty(ref garagingCity, value))
            {
                ValidateProperty(value, nameof(GaragingCity));
            }
        }
    }

    /// <summary>
    /// County and the second line are the only garaging parts without a Required attribute;
    /// address, city, state and zip code are all required.
    /// </summary>
    public string GaragingCounty
    {
        get
        {
            return garagingCounty;
        }
        set
        {
            if (SetProperty(ref garagingCounty, value))
            {
                ValidateProperty(value, nameof(GaragingCounty));
            }
        }
    }

    [Required(ErrorMessage = " *is required")]
    public string GaragingState
    {
        get
        {
            return garagingState;
        }
        set
        {
            if (SetProperty(ref garagingState, value))
            {
                ValidateProperty(value, nameof(GaragingState));
            }
        }
    }

    [Required(ErrorMessage = " *is required")]
    public string GaragingZipCode
    {
        get
        {
            return garagingZipCode;
        }
        set
        {
            if (SetProperty(ref garagingZipCode, value))
            {
                ValidateProperty(value, nameof(GaragingZipCode));
            }
        }
    }

    /// <summary>
    /// Bool properties such as this one can never be null, so Required would not constrain them,
    /// and none of them carries an attribute.
    /// </summary>
    public bool IsTitledToLLC
    {
        get
        {
            return isTitledLLC;
        }
        set
        {
            if(SetProperty(ref isTitledLLC, value))
            {
                ValidateProperty(value, nameof(IsTitledToLLC));
            }
        }
    }

    [Required(ErrorMessage = "*is required")]
    public string OwnershipStatus
    {
        get
        {
            return ownershipStatus;
        }
        set
        {
            if(SetProperty(ref ownershipStatus, value))
            {
                ValidateProperty(value, nameof(OwnershipStatus));
            }
        }
    }

    [Required(ErrorMessage = "*is required")]
    public string AnnualUsage
    {
        get
        {
            return annualUsage;
        }
        set
        {
            if(SetProperty(ref annualUsage, value))
            {
                ValidateProperty(value, nameof(AnnualUsage));
            }
        }
    }

    /// <summary>
    /// Required just like Make, so a check of every attribute on the object needs both the listed
    /// make and this manual make text, and likewise Model and ModelManual.
    /// </summary>
    [Required(ErrorMessage = "*is required")]
    public string MakeDescriptionManual
    {
        get
        {
            return makeDescriptionManual;
        }
        set
        {
            if(SetProperty(ref makeDescriptionManual, value))
            {
                ValidateProperty(value, nameof(MakeDescriptionManual));
            }
        }
    }

    [Required(ErrorMessage = "*is required")]
    public string ModelManual
    {
        get
        {
            return modelManual;
        }
        set
        {
            if(SetProperty(ref modelManual, value))
            {
                ValidateProperty(value, nameof(ModelManual));
            }
        }
    }

    [Required(ErrorMessage = "*is required")]
    public string PrimaryUse
    {
        get
        {
            return primaryUse;
        }
        set
        {
            if(SetProperty(ref primaryUse, value))
            {
                ValidateProperty(value, nameof(PrimaryUse));
            }
        }
    }

    public bool IsNotFound
    {
        get
        {
            return isNotFound;
        }
        set
        {
            if(SetProperty(ref isNotFound, value))
            {
                ValidateProperty(value, nameof(IsNotFound));
            }
        }
    }

    /// <summary>
    /// Kept as a string, so Required only checks that some non-blank text is present, not that it
    /// parses as a length.
    /// </summary>
    [Required(ErrorMessage = "*is required")]
    public string RVLength
    {
        get
        {
            return rvLength;
        }
        set
        {
            if(SetProperty(ref rvLength, value))
            {
                ValidateProperty(value, nameof(RVLength));
            }
        }
    }

    /// <summary>
    /// A double with no attribute, so 0 is accepted here even though VehicleValue rejects 0.
    /// </summary>
    public double AverageValue
    {
        get
        {
            return averageValue;
        }
        set
        {
            if(SetProperty(ref averageValue, value))
            {
                ValidateProperty(value, nameof(AverageValue));
            }
        }
    }

    public string AntiTheft
    {
        get
        {
            return antiTheft;
        }
        set
        {
            if(SetProperty(ref antiTheft, value))
            {
                ValidateProperty(value, nameof(AntiTheft));
            }
        }
    }

    /// <summary>
    /// An int with no Range rule, unlike VehicleValue, so 0 passes attribute validation.
    /// </summary>
    public int OriginalCostNew
    {
        get
        {
            return originalCostNew;
        }
        set
        {
            if(SetProperty(ref originalCostNew, value))
            {
                ValidateProperty(value, nameof(OriginalCostNew));
            }
        }
    }

    public VehicleDataServicesInfo VehicleDataServicesInfo
    {
        get
        {
            return vehicleDataServicesInfo;
        }
        set
        {
            if(SetProperty(ref vehicleDataServicesInfo, value))
            {
                ValidateProperty(value, nameof(VehicleDataServicesInfo));
            }
        }
    }

    public bool IsLicensedAndEasilyMoved
    {
        get
        {
            return isLicensedAndEasilyMoved;
        }
        set
        {
            if (SetProperty(ref isLicensedAndEasilyMoved, value))
            {
                ValidateProperty(value, nameof(IsLicensedAndEasilyMoved));
            }
        }
    }

    public bool IsUnrepairedRVDamage
    {
        get
        {
            return isUnrepairedRVDamage;
        }
        set
        {
            if (SetProperty(ref isUnrepairedRVDamage, value))
            {
                ValidateProperty(value, nameof(IsUnrepairedRVDamage));
            }
        }
    }

    public bool RVSafety
    {
        get
        {
            return rvSafety;
        }
        set
        {
            if (SetProperty(ref rvSafety, value))
            {
                ValidateProperty(value, nameof(RVSafety));
            }
        }
    }

    public bool RVFullTimer
    {
        get
        {
            return rvFullTimer;
        }
        set
        {
            if (SetProperty(ref rvFullTimer, value))
            {
                ValidateProperty(value, nameof(RVFullTimer));
            }
        }
    }

    public bool OrigOwner
    {
        get
        {
            return origOwner;
        }
        set
        {
            if (SetProperty(ref origOwner, value))
            {
                ValidateProperty(value, nameof(OrigOwner));
            }
        }
    }

    /// <summary>
    /// Id and the members after it are read from their backing fields in ToBusinessEntity; each
    /// getter must stay a plain field read, or that mapping will stop matching the properties.
    /// </summary>
    public int Id
    {
        get
        {
            return id;
        }
        set
        {
            if (SetProperty(ref id, value))
            {
                ValidateProperty(value, nameof(Id));
            }
        }
    }

    /// <summary>
    /// Range(1, int.MaxValue) serves as a required check for an int that defaults to 0: a value of
    /// 0 or -5 fails with "*is required", while 1 passes.
    /// </summary>
    [Range(1, int.MaxValue, ErrorMessage = "*is required")]
    public int VehicleValue
    {
        get
        {
            return vehicleValue;
        }
        set
        {
            if (SetProperty(ref vehicleValue, value))
            {
                ValidateProperty(value, nameof(VehicleValue));
            }
        }
    }

    public VehicleHistoryModel VehicleHistoryModel
    {
        get
        {
            return vehicleHistoryModel;
        }
        set
        {
            if (SetProperty(ref vehicleHistoryModel, value))
            {
                ValidateProperty(value, nameof(VehicleHistoryModel));
            }
        }
    }

    public int PrincipalAssignedDriverId
    {
        get
        {
            return principalAssignedDriverId;
        }
        set
        {
            if (SetProperty(ref principalAssignedDriverId, value))
            {
                ValidateProperty(value, nameof(PrincipalAssignedDriverId));
            }
        }
    }


    /// <summary>
    /// Builds the model through an object initializer, so each value goes through its property
    /// setter and the SetProperty and ValidateProperty pair as it is assigned. The entity's
    /// GaragingAddress is dereferenced six times, so a null GaragingAddress throws
    /// NullReferenceException, and businessEntity itself must also be non-null.
    /// </summary>
    public static VehicleDataModel FromBusinessEntity(QuoteVehicle businessEntity)
    {
        return new VehicleDataModel
        {
            Year = businessEntity.Year,
            Make = businessEntity.Make,
            Model = businessEntity.Model,
            Type = businessEntity.Type,
            Slides = businessEntity.Slides,
            Style = businessEntity.Style,
            VIN = businessEntity.VIN,
            GaragingAddress = businessEntity.GaragingAddress.Address,
            SecondaryGaragingAddress = businessEntity.GaragingAddress.SecondaryAddress,
            GaragingCity = businessEntity.GaragingAddress.City,
            GaragingState = businessEntity.GaragingAddress.State,
            GaragingZipCode = businessEntity.GaragingAddress.ZipCode,
            GaragingCounty = businessEntity.GaragingAddress.County,
            IsTitledToLLC = businessEntity.IsTitledToLLC,
            IsNotFound = businessEntity.IsNotFound,
            AntiTheft = businessEntity.AntiTheft,
            AverageValue = businessEntity.AverageValue,
            AnnualUsage = businessEntity.AnnualUsage,
            OwnershipStatus = businessEntity.OwnershipStatus,
            PrimaryUse = businessEntity.PrimaryUse,
            RVLength = businessEntity.RVLength,
            MakeDescriptionManual = businessEntity.MakeDescriptionManual,
            ModelManual = businessEntity.ModelManual,
            OriginalCostNew = businessEntity.OriginalCostNew,
            VehicleDataServicesInfo = businessEntity.VehicleDataServicesInfo,
            IsUnrepairedRVDamage = businessEntity.IsUnrepairedRVDamage,
            IsLicensedAndEasilyMoved = businessEntity.IsLicensedAndEasilyMoved,
            RVSafety = businessEntity.RVSafety,
            RVFullTimer = businessEntity.RVFullTimer,
            OrigOwner = businessEntity.OrigOwner,
            Id = businessEntity.Id,
            VehicleValue = businessEntity.VehicleValue,
            VehicleHistoryModel = businessEntity.VehicleHistoryModel,
            Category = businessEntity.Category,
            PrincipalAssignedDriverId = businessEntity.PrincipalAssignedDriverId
        };
    }

    /// <summary>
    /// Creates a new QuoteVehicle and a new nested GaragingAddress from the six flat address
    /// properties, reversing the flattening done in FromBusinessEntity. Year is the only value
    /// converted: a null Year becomes 0 through ?? default, while the nullable Slides is passed
    /// through as it stands.
    /// </summary>
    public QuoteVehicle ToBusinessEntity()
    {
        return new QuoteVehicle()
        {
            Year = this.Year ?? default,
            Make = this.Make,
            Model = this.Model,
            Type = this.Type,
            Slides = this.Slides,
            Style = this.Style,
            VIN = this.VIN,
            GaragingAddress = new GaragingAddress
            {
                Address = this.GaragingAddress,
                SecondaryAddress = this.SecondaryGaragingAddress,
                City = this.GaragingCity,
                State = this.GaragingState,
                ZipCode = this.GaragingZipCode,
                County = this.GaragingCounty
            },
            IsTitledToLLC = this.IsTitledToLLC,
            IsNotFound = IsNotFound,
            AntiTheft = this.AntiTheft,
            AverageValue = this.AverageValue,
            AnnualUsage = this.AnnualUsage,
            OwnershipStatus = this.OwnershipStatus,
            PrimaryUse = this.PrimaryUse,
            RVLength = this.RVLength,
            MakeDescriptionManual = this.MakeDescriptionManual,
            ModelManual = this.ModelManual,
            OriginalCostNew = this.OriginalCostNew,
            VehicleDataServicesInfo = this.VehicleDataServicesInfo,
            IsLicensedAndEasilyMoved = this.IsLicensedAndEasilyMoved,
            IsUnrepairedRVDamage = this.IsUnrepairedRVDamage,
            RVSafety = RVSafety,
            RVFullTimer = rvFullTimer,
            OrigOwner = origOwner,
            Id = id,
            VehicleValue = vehicleValue,
            VehicleHistoryModel = vehicleHistoryModel,
            Category = category,
            PrincipalAssignedDriverId = principalAssignedDriverId
        };
    }

    /// <summary>
    /// Overwrites all six garaging parts with the driver's mailing address, with no check on any of
    /// them, so an empty mailing second line or county also blanks the garaging one. Each
    /// assignment goes through the validating setter, so a missing mailing city, for example, is
    /// validated against GaragingCity's Required rule just as typed input would be.
    /// </summary>
    public void CopyAddress(DriverDataModel driver)
    {
        // The first mailing line maps to GaragingAddress and the second mailing line to
        // SecondaryGaragingAddress, mirroring the Address and SecondaryAddress split of the
        // entity.
        GaragingAddress = driver.MailingAddress;
        SecondaryGaragingAddress = driver.SecondaryMailingAddress;
        GaragingCity = driver.MailingCity;
        GaragingState = driver.MailingState;
        GaragingZipCode = driver.MailingZipCode;
        GaragingCounty = driver.MailingCounty;
    }
}
