using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Models;
using SyleVel.LorsaRio.Shared.Client.Resources;
using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

/// <summary>
/// Represents a driver in an insurance policy, containing personal information, 
/// driving record details, and business identifiers.
/// </summary>
public class DriverModel : BindableObject, IFromBusinessEntity<Driver, DriverModel>
{
	/// <summary>
	/// Gets or sets the driver's current status.
	/// Examples: "Active", "Inactive", "Excluded"
	/// </summary>
	/// <value>
	/// A string indicating whether the driver is currently active on the policy,
	/// excluded, or has another status.
	/// </value>
	public string? Status
	{
		get => _status;
		set => SetProperty(ref _status, value);
	}
	private string? _status;

	/// <summary>
	/// Gets or sets the driver's marital status.
	/// Examples: "Single", "Married", "Divorced", "Widowed"
	/// </summary>
	/// <value>
	/// The driver's marital status as a string.
	/// May be used for rating and underwriting purposes.
	/// </value>
	public string? MaritalStatus
	{
		get => _maritalStatus;
		set => SetProperty(ref _maritalStatus, value);
	}
	private string? _maritalStatus;

	/// <summary>
	/// Gets or sets the driver's relationship to the named insured.
	/// Examples: "Named Insured", "Spouse", "Child", "Other"
	/// </summary>
	/// <value>
	/// Describes how this driver is related to the primary policyholder.
	/// </value>
	public string? Relationship
	{
		get => _relationship;
		set => SetProperty(ref _relationship, value);
	}
	private string? _relationship;

	/// <summary>
	/// Gets or sets the driver's gender.
	/// Examples: "M" (Male), "F" (Female)
	/// </summary>
	/// <value>
	/// The driver's gender as indicated in the policy.
	/// May be used for underwriting and rating purposes in some states.
	/// </value>
	public string? Gender
	{
		get => _gender;
		set => SetProperty(ref _gender, value);
	}
	private string? _gender;

	/// <summary>
	/// Gets or sets the driver's license number.
	/// </summary>
	/// <value>
	/// The driver's official license number as displayed on their physical driver's license.
	/// </value>
	public string? LicenseNumber
	{
		get => _licenseNumber;
		set => SetProperty(ref _licenseNumber, value);
	}
	private string? _licenseNumber;

	/// <summary>
	/// Gets or sets the state that issued the driver's license.
	/// Examples: "MD" (Maryland), "VA" (Virginia)
	/// </summary>
	/// <value>
	/// The two-letter state code for the issuing state of the driver's license.
	/// </value>
	public string? LicenseState
	{
		get => _licenseState;
		set => SetProperty(ref _licenseState, value);
	}
	private string? _licenseState;

	/// <summary>
	/// Gets or sets the driver's date of birth.
	/// </summary>
	/// <value>
	/// The driver's birth date as a DateTime nullable value.
	/// Used for age verification, rating, and underwriting purposes.
	/// </value>
	public DateTime? BirthDate
	{
		get => _birthDate;
		set => SetProperty(ref _birthDate, value);
	}
	private DateTime? _birthDate;

	/// <summary>
	/// Gets or sets the driver's unit or driver number in the policy.
	/// </summary>
	/// <value>
	/// A sequential number identifying this driver within the policy.
	/// Used for organization and reference purposes.
	/// </value>
	public int? UnitNumber
	{
		get => _unitNumber;
		set => SetProperty(ref _unitNumber, value);
	}
	private int? _unitNumber;

	/// <summary>
	/// Gets or sets the transaction code for this driver.
	/// </summary>
	/// <value>
	/// A code indicating the last policy transaction that modified this driver's status or details.
	/// Can be used to track when changes were made to the driver.
	/// </value>
	public string? TransactionCode
	{
		get => _transactionCode;
		set => SetProperty(ref _transactionCode, value);
	}
	private string? _transactionCode;

	/// <summary>
	/// Gets or sets the endorsement number that added or modified this driver.
	/// </summary>
	/// <value>
	/// Reference to the specific endorsement transaction that last modified this driver's information.
	/// Used for tracking driver changes through the policy timeline.
	/// </value>
	public int? EndorsementNumber
	{
		get => _endorsementNumber;
		set => SetProperty(ref _endorsementNumber, value);
	}
	private int? _endorsementNumber;

	/// <summary>
	/// Gets or sets the driver's first name.
	/// </summary>
	/// <value>
	/// The driver's legal first name as displayed on their license.
	/// </value>
	public string? FirstName
	{
		get => _firstName;
		set
		{
			SetProperty(ref _firstName, value);
			RaisePropertyChanged(nameof(Name));
		}
	}
	private string? _firstName;

	/// <summary>
	/// Gets or sets the driver's last name.
	/// </summary>
	/// <value>
	/// The driver's legal last name as displayed on their license.
	/// </value>
	public string? LastName
	{
		get => _lastName;
		set
		{
			SetProperty(ref _lastName, value);
			RaisePropertyChanged(nameof(Name));
		}
	}
	private string? _lastName;

	/// <summary>
	/// Gets the driver's full name by combining first and last name.
	/// </summary>
	/// <value>
	/// A concatenation of the driver's first and last name with a space between.
	/// This is a calculated property that raises PropertyChanged when either first or last name changes.
	/// </value>
	public string Name => FirstName + " " + LastName;

	/// <summary>
	/// Gets or sets the driver's middle name.
	/// </summary>
	/// <value>
	/// The driver's middle name or initial, if applicable.
	/// </value>
	public string? MiddleName
	{
		get => _middleName;
		set => SetProperty(ref _middleName, value);
	}
	private string? _middleName;

	/// <summary>
	/// Gets or sets the driver's violation points count.
	/// </summary>
	/// <value>
	/// The accumulated violation points for this driver from their motor vehicle record.
	/// Used in determining rates and possibly in underwriting decisions.
	/// </value>
	public int? ViolationPoints
	{
		get => _violationPoints;
		set => SetProperty(ref _violationPoints, value);
	}
	private int? _violationPoints;

	/// <summary>
	/// Gets or sets the driver's email address.
	/// </summary>
	/// <value>
	/// Contains the email address for the driver with validation applied.
	/// Used for communication regarding the policy.
	/// Its email text is checked with <see cref="System.ComponentModel.DataAnnotations.EmailAddressAttribute"/> 
	/// to enforce proper format validation.
	/// </value>
	[CustomValidation(typeof(DriverModel), nameof(ValidateEmailAddress))]
	public EmailAddress? EmailAddress
	{
		get => _emailAddress;
		set => SetProperty(ref _emailAddress, value);
	}
	private EmailAddress? _emailAddress;

	/// <summary>
	/// Gets or sets the original value of the driver's email address.
	/// </summary>
	/// <value>
	/// Stores the unmodified email address as received from the backend.
	/// Used to track changes for potential indication/reversion.
	/// </value>
	public EmailAddress? OriginalEmailAddress { get; set; }

	/// <summary>
	/// Validates the format of the driver's email text.
	/// </summary>
	public static ValidationResult? ValidateEmailAddress(EmailAddress? emailAddress, ValidationContext context) =>
		new System.ComponentModel.DataAnnotations.EmailAddressAttribute
		{
			ErrorMessageResourceName = nameof(Strings.Validation_DriverModel_EmailAddressValid),
			ErrorMessageResourceType = typeof(Strings)
		}.GetValidationResult(emailAddress?.Email, context);

	/// <summary>
	/// Gets or sets the collection of discounts applicable to this driver.
	/// </summary>
	/// <value>
	/// A list of discounts associated with this driver, such as good driver discounts,
	/// safe driver discounts, or mature driver discounts.
	/// </value>
	public List<DiscountModel>? Discounts
	{
		get => _discounts;
		set => SetProperty(ref _discounts, value);
	}
	private List<DiscountModel>? _discounts;

	/// <summary>
	/// Gets or sets the driver's type as a string representation of the DriverTypeEnum.
	/// </summary>
	/// <value>
	/// Examples: "Rated", "Excluded", "Informational"
	/// </value>
	public string? DriverType
	{
		get => _driverType;
		set
		{
			SetProperty(ref _driverType, value);
			RaisePropertyChanged(nameof(DriverType)); // Notify immediately
		}
	}
	private string? _driverType;

	/// <summary>
	/// Creates a DriverModel instance from a Driver business entity.
	/// </summary>
	/// <param name="entity">The Driver business entity containing data from the backend.</param>
	/// <returns>A populated DriverModel instance.</returns>
	public static DriverModel FromBusinessEntity(Driver entity)
	{
		var model = new DriverModel
		{
			Status = entity.DriverStatus,
			MaritalStatus = entity.MaritalStatus,
			Relationship = entity.Relationship,
			Gender = entity.Gender,
			LicenseNumber = entity.DriverLicenseNumber,
			LicenseState = entity.DriverLicenseState,
			BirthDate = entity.BirthDate,
			UnitNumber = entity.DriverNumber,
			TransactionCode = entity.TransactionCode,
			EndorsementNumber = entity.EndorsementNumber,
			LastName = entity.LastName,
			MiddleName = entity.MiddleName,
			FirstName = entity.FirstName,
			ViolationPoints = entity.ViolationPoints,
			EmailAddress = entity.EmailAddress,
			OriginalEmailAddress = entity.EmailAddress,
			DriverType = entity.DriverType,
			Discounts = entity.Discounts?.Select(d => DiscountModel.FromBusinessEntity(d!)).Where(d => !d.IsRemoved).ToList()
		};

		return model;
	}
}
