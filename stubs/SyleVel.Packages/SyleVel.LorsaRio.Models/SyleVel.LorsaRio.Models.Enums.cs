// Stand-in for namespace SyleVel.LorsaRio.Models.Enums of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.Enums;

public enum HeaderMode
{
}

public enum PolicyTerm
{
    Prior,
    Current,
    Renewal
}

public enum PolicyTypeEnum
{
    PA,
    CV,
    MC,
    HO,
    AH,
    Personal,
    Commercial,
    WorkersComp,
    Homeowners,
    Condo,
    Renters,
    PP = PA,
    Auto = PA,
    BusinessAuto = CV,
    Motorcycle = MC,
    Household = HO
}

public enum Channel
{
    Agent,
    Direct
}

public enum NPSProducts
{
    PP,
    CV,
    MC,
    HO,
    AH,
    PA,
    HO3
}

public enum PhoneType
{
    Mobile = 1,
    Cell = 2
}

public enum PhoneName
{
    HomePhone,
    WorkPhone,
    VehicleCallIn
}

public enum UnitType
{
    Policy,
    Driver
}

public enum AddressType
{
    Legal,
    Mailing
}

[Flags]
public enum CommonLookupOption
{
    Vin = 1,
    VehicleMakes = 1 << 1,
    VehicleModels = 1 << 2,
    VehicleStyles = 1 << 3,
    CoverageLookups = 1 << 4,
    VehicleYear = 1 << 5,
    VehicleClass = 1 << 6,
    VehicleMake = 1 << 7,
    VehicleModel = 1 << 8,
    OwnershipStatus = 1 << 9,
    VehicleAntiTheft = 1 << 10,
    VehiclePrimaryUse = 1 << 11,
    AddDriverIncidents = 1 << 12,
    DriverStatuses = 1 << 13,
    EndorsementsBundles = 1 << 14,
    EndorsementsNamedDrivers = 1 << 15,
    ProductVersion = 1 << 16
}

public enum AppName
{
    Sylevel
}

public enum EndorsementType
{
    AddDriver,
    RemoveDriver,
    AddVehicle,
    RemoveVehicle
}

public enum NotificationTypeEnum
{
}

public enum ThemeOptions
{
    Default
}

public enum EsigNotification
{
    None,
    Completed
}

public enum PLConfigOptions
{
    EPostingPolicy
}
