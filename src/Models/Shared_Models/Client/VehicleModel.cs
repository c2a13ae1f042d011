/*
 * A bindable view model for a policy vehicle, built from the vehicle business entity by
 * FromBusinessEntity, which also maps nested discounts, coverages and the garaging address into
 * their own models. Every writable property stores into a private field through the inherited
 * SetProperty. FullName is derived from four of those fields and has no field of its own, so the
 * setters that feed it also raise its change notice.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Coverages;
using SyleVel.LorsaRio.Shared.Client.Models;
using BusinessEntity = SyleVel.LorsaRio.Models.BusinessEntity.Policy;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

public class VehicleModel : BindableObject, IFromBusinessEntity<BusinessEntity.Vehicle, VehicleModel>
{
    private string _type;
    private string _model;
    private string _make;
    private int? _year;
    private string _style;
    private string _vehicleIdentificationNumber;
    private string _vinSymbol;
    private bool? _isInStorage;
    private bool? _isRemoved;
    private bool _isSelfPropelled;
    private bool? _isSuspended;
    private string _transactionCode;
    private List<BusinessEntity.AdditionalInterestsInfo> _additionalInterests;
    private int? _unitNumber;
    private bool? _isUmbrellaOnly;
    private List<DiscountModel> _discounts;
    private AddressModel _garagingAddress;
    private List<CoverageModel> _coverages;

    public string Type
    {
        get => _type;
        set => SetProperty(ref _type, value);
    }

    public string Model
    {
        get => _model;
        set
        {
            SetProperty(ref _model, value);
            // FullName has no setter, so a change to Model, Make, Year or Style is announced for
            // it by name, here and in the other three setters. This call runs whether or not the
            // value changed.
            RaisePropertyChanged("FullName");
        }
    }

    public string Make
    {
        get => _make;
        set
        {
            SetProperty(ref _make, value);
            RaisePropertyChanged("FullName");
        }
    }

    public int? Year
    {
        get => _year;
        set
        {
            SetProperty(ref _year, value);
            RaisePropertyChanged("FullName");
        }
    }

    public string Style
    {
        get => _style;
        set
        {
            SetProperty(ref _style, value);
            RaisePropertyChanged("FullName");
        }
    }

    /// <summary>
    /// Joins the four parts with single spaces. Year 2019, Make "Ford", Model "F-150" and Style
    /// "XL" give "2019 Ford F-150 XL". A null part becomes empty text, so a missing Year leaves a
    /// leading space.
    /// </summary>
    public string FullName => $"{Year} {Make} {Model} {Style}";

    public string VehicleIdentificationNumber
    {
        get => _vehicleIdentificationNumber;
        set => SetProperty(ref _vehicleIdentificationNumber, value);
    }

    public string VinSymbol
    {
        get => _vinSymbol;
        set => SetProperty(ref _vinSymbol, value);
    }

    public bool? IsInStorage
    {
        get => _isInStorage;
        set => SetProperty(ref _isInStorage, value);
    }

    public bool? IsRemoved
    {
        get => _isRemoved;
        set => SetProperty(ref _isRemoved, value);
    }

    public bool IsSelfPropelled
    {
        get => _isSelfPropelled;
        set => SetProperty(ref _isSelfPropelled, value);
    }

    public bool? IsSuspended
    {
        get => _isSuspended;
        set => SetProperty(ref _isSuspended, value);
    }

    public string TransactionCode
    {
        get => _transactionCode;
        set => SetProperty(ref _transactionCode, value);
    }

    /// <summary>
    /// Holds the entity's own list type rather than a client model. FromBusinessEntity replaces a
    /// null list with an empty one.
    /// </summary>
    public List<BusinessEntity.AdditionalInterestsInfo> AdditionalInterests
    {
        get => _additionalInterests;
        set => SetProperty(ref _additionalInterests, value);
    }

    public int? UnitNumber
    {
        get => _unitNumber;
        set => SetProperty(ref _unitNumber, value);
    }

    public bool? IsUmbrellaOnly
    {
        get => _isUmbrellaOnly;
        set => SetProperty(ref _isUmbrellaOnly, value);
    }

    public List<DiscountModel> Discounts
    {
        get => _discounts;
        set => SetProperty(ref _discounts, value);
    }

    public AddressModel GaragingAddress
    {
        get => _garagingAddress;
        set => SetProperty(ref _garagingAddress, value);
    }

    public List<CoverageModel> Coverages
    {
        get => _coverages;
        set => SetProperty(ref _coverages, value);
    }

    /// <summary>
    /// Entity members are read directly, so the entity must not be null. Discounts and Coverages
    /// are mapped first and then filtered on the mapped model's IsRemoved, which drops removed
    /// entries. When the source list is null the property stays null rather than empty, unlike
    /// AdditionalInterests. GaragingAddress is mapped only when present and is otherwise null.
    /// </summary>
    public static VehicleModel FromBusinessEntity(BusinessEntity.Vehicle entity)
    {
        return new VehicleModel
        {
            Type = entity.Type,
            Model = entity.Model,
            Make = entity.Make,
            Year = entity.Year,
            Style = entity.Style,
            IsSuspended = entity.IsSuspended,
            IsUmbrellaOnly = entity.IsUmbrellaOnly,
            VehicleIdentificationNumber = entity.VehicleIdentificationNumber,
            VinSymbol = entity.VinSymbol,
            IsInStorage = entity.IsInStorage,
            TransactionCode = entity.TransactionCode,
            IsRemoved = entity.IsRemoved,
            IsSelfPropelled = entity?.IsSelfPropelled ?? false,
            AdditionalInterests = entity.AdditionalInterests ?? [],
            UnitNumber = entity.UnitNumber,
            Discounts = entity.Discounts?.Select(d => DiscountModel.FromBusinessEntity(d)).Where(d => !d.IsRemoved).ToList(),
            GaragingAddress = entity.GaragingAddress is not null ? AddressModel.FromBusinessEntity(entity.GaragingAddress) : null,
            Coverages = entity.Coverages?.Select(c => CoverageModel.FromBusinessEntity(c)).Where(p => !p.IsRemoved).ToList()
        };
    }
}
