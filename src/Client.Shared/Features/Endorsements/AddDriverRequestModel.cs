/*
 * Holds the data entered to add a driver to a policy. Most setters store the value through
 * SetProperty from ValidatableObject and call ValidateProperty only when SetProperty returns true,
 * so each field is checked against its own attribute rules as it is edited. Date of birth is kept
 * as three nullable parts, and DateOfBirth builds a DateTime from them only when they form a real
 * calendar date. The two student flags read as false unless DriverStatus is "Rated Driver".
 * DriverViolation rows for incidents are carried in DriverIncidents.
 */
using System.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Shared.Client.Resources;

namespace SyleVel.LorsaRio.Shared.Client.Features.Endorsements
{
    /// <summary>
    /// Validation messages are looked up by resource name in Strings, so each attribute's
    /// ErrorMessageResourceName must exist there.
    /// </summary>
    public class AddDriverRequestModel : ValidatableObject
    {
        /// <summary>
        /// String fields start as null until bound, which is the state the Required attributes
        /// reject.
        /// </summary>
        private string _firstName;
        private string _middleName;
        private string _lastName;
        private string _suffix;
        /// <summary>
        /// Year, month and day are stored separately so a partly entered date can be held;
        /// DateOfBirth composes them on each read.
        /// </summary>
        private int? _yearOfBirth;
        private int? _monthOfBirth;
        private int? _dayOfBirth;
        private string _gender;
        private string _maritalStatus;
        private string _relationship;
        private string _driverStatus;
        private string _licenseState;
        private string _licenseNumber;
        private string _licenseStatus;
        private string? _emailAddress;
        private string _phoneNumber;

        /// <summary>
        /// The flags default to false. _isGoodStudent and _studentIsAway keep their stored value
        /// even while their getters report false.
        /// </summary>
        private bool _isGoodStudent;
        private bool _studentIsAway;
        private bool _hadMatureDriverCourse;
        /// <summary>
        /// Non-nullable, so it reads as DateTime.MinValue until a course date is assigned.
        /// </summary>
        private DateTime _matureDriverCourseDate;
        private bool _hasAccidentViolations;
        private bool _isSafetyResponsibilityRequired;
        /// <summary>
        /// Nullable so that an unanswered question stays distinct from an explicit false.
        /// </summary>
        private bool? _worksFromHome;
        private bool _isMilitaryOrEMS;
        private bool _lockFields;

        /// <summary>
        /// Assigning the value already held makes SetProperty return false, so ValidateProperty is
        /// not called again.
        /// </summary>
        [Required(ErrorMessageResourceName = "Validation_AddDriverRequestModel_FirstNameRequired", ErrorMessageResourceType = typeof(Strings))]
        public string FirstName
        {
            get => _firstName;
            set
            {
                if (SetProperty(ref _firstName, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// Carries no attributes but still goes through ValidateProperty on change, like the other
        /// setters.
        /// </summary>
        public string MiddleName
        {
            get => _middleName;
            set
            {
                if (SetProperty(ref _middleName, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required(ErrorMessageResourceName = "Validation_AddDriverRequestModel_LastNameRequired", ErrorMessageResourceType = typeof(Strings))]
        public string LastName
        {
            get => _lastName;
            set
            {
                if (SetProperty(ref _lastName, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        public string Suffix
        {
            get => _suffix;
            set
            {
                if (SetProperty(ref _suffix, value))
                {
                    ValidateProperty(value);
                }
            }
        }
        
        /// <summary>
        /// Required applies to the composed value, which is null whenever any part is missing,
        /// zero, or past the month's last day.
        /// </summary>
        [Required(ErrorMessageResourceName = "Validation_AddDriverRequestModel_DateOfBirthRequired", ErrorMessageResourceType = typeof(Strings))]
        public DateTime? DateOfBirth
        {
            get
            {
                // DaysInMonth guards the constructor below: year 2023, month 2, day 29 gives
                // DaysInMonth 28, so 29 fails the check and null is returned instead of
                // constructing an invalid date.
                if (_yearOfBirth != null && _monthOfBirth != null && _dayOfBirth != null
                    && _yearOfBirth != 0 && _monthOfBirth != 0 && _dayOfBirth != 0
                    && _dayOfBirth <= DateTime.DaysInMonth(_yearOfBirth.Value, _monthOfBirth.Value))
                {
                    return new DateTime(_yearOfBirth.Value, _monthOfBirth.Value, _dayOfBirth.Value);
                }
                return null;
            }
            set
            {
                // The single | evaluates all three SetProperty calls. With || a changed year would
                // skip updating month and day. Example: stored 1990-05-01 set to 1990-05-12
                // changes only the day, the result is still true, and validation runs. A null
                // value leaves the stored parts unchanged.
                if (value != null
                    && (SetProperty(ref _yearOfBirth, value.Value.Year)
                    | SetProperty(ref _monthOfBirth, value.Value.Month)
                    | SetProperty(ref _dayOfBirth, value.Value.Day)))
                {
                    ValidateProperty(value);
                }
            }
        }
        /// <summary>
        /// Unlike MonthOfBirth and DayOfBirth, this setter stores the year without calling
        /// ValidateProperty.
        /// </summary>
        public int? YearOfBirth
        {
            get => _yearOfBirth;
            set
            {
                SetProperty(ref _yearOfBirth, value);
            }
        }
        /// <summary>
        /// Changing a part changes what DateOfBirth returns, but validation here receives only the
        /// part's own value.
        /// </summary>
        public int? MonthOfBirth
        {
            get => _monthOfBirth;
            set
            {
                if (SetProperty(ref _monthOfBirth, value))
                {
                    ValidateProperty(value);
                }
            }
        }
        public int? DayOfBirth
        {
            get => _dayOfBirth;
            set
            {
                if (SetProperty(ref _dayOfBirth, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required(ErrorMessageResourceName = "Validation_AddDriverRequestModel_GenderRequired", ErrorMessageResourceType = typeof(Strings))]
        public string Gender
        {
            get => _gender;
            set
            {
                if (SetProperty(ref _gender, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required(ErrorMessageResourceName = "Validation_AddDriverRequestModel_MaritalStatusRequired", ErrorMessageResourceType = typeof(Strings))]
        public string MaritalStatus

        {
            get => _maritalStatus;
            set
            {
                if (SetProperty(ref _maritalStatus, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// The InvalidCombination rule takes the value "Spouse", the MaritalStatus property and the
        /// value "S" as arguments. The MaritalStatus setter does not assign or validate
        /// Relationship itself.
        /// </summary>
        [Required(ErrorMessageResourceName = "Validation_AddDriverRequestModel_RelationshipRequired", ErrorMessageResourceType = typeof(Strings))]
        [InvalidCombination("Spouse", nameof(MaritalStatus), "S", ErrorMessageResourceName = "Validation_AddDriverRequestModel_RelationshipInvalidCombination", ErrorMessageResourceType = typeof(Strings))]
        public string Relationship

        {
            get => _relationship;
            set
            {
                if (SetProperty(ref _relationship, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required(ErrorMessageResourceName = "Validation_AddDriverRequestModel_DriverStatusRequired", ErrorMessageResourceType = typeof(Strings))]
        public string DriverStatus

        {
            get => _driverStatus;
            set
            {
                if (SetProperty(ref _driverStatus, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required(ErrorMessageResourceName = "Validation_AddDriverRequestModel_LicenseStateRequired", ErrorMessageResourceType = typeof(Strings))]
        public string LicenseState

        {
            get => _licenseState;
            set
            {
                if (SetProperty(ref _licenseState, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required(ErrorMessageResourceName = "Validation_AddDriverRequestModel_LicenseNumberRequired", ErrorMessageResourceType = typeof(Strings))]
        public string LicenseNumber

        {
            get => _licenseNumber;
            set
            {
                if (SetProperty(ref _licenseNumber, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required(ErrorMessageResourceName = "Validation_AddDriverRequestModel_LicenseStatusRequired", ErrorMessageResourceType = typeof(Strings))]
        public string LicenseStatus

        {
            get => _licenseStatus;
            set
            {
                if (SetProperty(ref _licenseStatus, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// Nullable and not Required, so only the format rule applies when a value is given.
        /// </summary>
        [EmailValidation(ErrorMessageResourceName = "Validation_AddDriverRequestModel_EmailAddressValid", ErrorMessageResourceType = typeof(Strings))]
        public string? EmailAddress
        {
            get => _emailAddress;
            set
            {
                if (SetProperty(ref _emailAddress, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// The only rule is DuplicateValue with the argument "ExternalListProvider"; no Required
        /// attribute is declared.
        /// </summary>
        [DuplicateValue("ExternalListProvider")]
        public string PhoneNumber
        {
            get => _phoneNumber;
            set
            {
                if (SetProperty(ref _phoneNumber, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// The getter reads false unless DriverStatus equals "Rated Driver" exactly, because string
        /// == is ordinal and case-sensitive. SetProperty compares against the stored field, not
        /// this gated result. A value set under another status therefore shows up later once the
        /// status becomes "Rated Driver".
        /// </summary>
        public bool IsGoodStudent
        {
            get => DriverStatus == "Rated Driver" && _isGoodStudent;
            set
            {
                if (SetProperty(ref _isGoodStudent, value))
                {
                    ValidateProperty(value);
                }
            }
        }
        /// <summary>
        /// This flag is gated on DriverStatus in the same way as IsGoodStudent, and its stored
        /// value survives status changes.
        /// </summary>
        public bool StudentIsAway
        {
            get => DriverStatus == "Rated Driver" && _studentIsAway;
            set
            {
                if (SetProperty(ref _studentIsAway, value))
                {
                    ValidateProperty(value);
                }
            }
        }
        public bool HadMatureDriverCourse
        {
            get => _hadMatureDriverCourse;
            set
            {
                if (SetProperty(ref _hadMatureDriverCourse, value))
                {
                    ValidateProperty(value);
                }
            }
        }
        /// <summary>
        /// The date is kept independently of HadMatureDriverCourse. Neither setter reads or resets
        /// the other.
        /// </summary>
        public DateTime MatureDriverCourseDate
        {
            get => _matureDriverCourseDate;
            set
            {
                if (SetProperty(ref _matureDriverCourseDate, value))
                {
                    ValidateProperty(value);
                }
            }
        }
        public bool HasAccidentViolations
        {
            get => _hasAccidentViolations;
            set
            {
                if (SetProperty(ref _hasAccidentViolations, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        public bool IsSafetyResponsibilityRequired
        {
            get => _isSafetyResponsibilityRequired;
            set
            {
                if (SetProperty(ref _isSafetyResponsibilityRequired, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// Nullable so the RequiredForPolicy rule, configured with "ProductVersion:RAD5", can tell
        /// an unanswered value apart from false.
        /// </summary>
        [RequiredForPolicy("ProductVersion:RAD5", ErrorMessageResourceName = "Validation_AddDriverRequestModel_WorksFromHomeRequired", ErrorMessageResourceType = typeof(Strings))]
        public bool? WorksFromHome
        {
            get => _worksFromHome;
            set
            {
                if (SetProperty(ref _worksFromHome, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        public bool IsMilitaryOrEMS
        {
            get => _isMilitaryOrEMS;
            set
            {
                if (SetProperty(ref _isMilitaryOrEMS, value))
                {
                    ValidateProperty(value);
                }
            }
        }
        /// <summary>
        /// Carries no attributes, yet it still goes through the same change-then-validate path as
        /// the data fields.
        /// </summary>
        public bool LockFields
        {
            get => _lockFields;
            set
            {
                if (SetProperty(ref _lockFields, value))
                {
                    ValidateProperty(value);
                }
            }
        }
        /// <summary>
        /// An auto-property with no SetProperty or ValidateProperty, so replacing the list raises
        /// nothing. It stays null until assigned.
        /// </summary>
        public List<DriverViolation> DriverIncidents { get; set; }

        /// <summary>
        /// A plain auto-property, so it is not validated when set.
        /// </summary>
        public bool? NewIncidentReported { get; set; }
    }

    /// <summary>
    /// A plain data holder without change notification or validation, unlike the model that lists
    /// these rows.
    /// </summary>
    public class  DriverViolation
    {
        /// <summary>
        /// An explicit parameterless constructor that leaves Category and Code null and Date at
        /// DateTime.MinValue.
        /// </summary>
        public DriverViolation()
        {
            
        }
        public string? Category { get; set; }
        public string? Code { get; set; }
        public DateTime Date { get; set; }
    }
}
