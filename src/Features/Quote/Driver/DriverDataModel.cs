/*
 * Holds one driver's quote form data as bindable properties that check themselves, and converts it
 * to and from the QuoteDriver business entity. Each setter stores its value through SetProperty
 * and calls ValidateProperty only when SetProperty returns true, so the validation attributes run
 * as fields are edited and not when the same value is assigned again. FromBusinessEntity builds a
 * model by assigning through those setters, and ToBusinessEntity flattens it back, filling
 * defaults for some unset values and nesting the six mailing fields in a new InsuredAddress. The
 * three CopyAddress overloads overwrite those six mailing fields from an InsuredAddress, another
 * driver, or a vehicle's garaging fields.
 */
using AutoMapper;

using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Shared.Client.Features.Quote.Vehicle;
using SyleVel.LorsaRio.Shared.Client.Models;

using System;
using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Features.Quote.Driver
{
    public class DriverDataModel : ValidatableObject, IFromBusinessEntity<QuoteDriver, DriverDataModel>, IToBusinessEntity<QuoteDriver>
    {
        /// <summary>
        /// Backing field for Id. The RequiredIf attributes on IsSpouseOperator and Email both name
        /// Id with the value 1, so changing Id can change which of those fields the validation
        /// expects.
        /// </summary>
        private int id;
        private string firstName;
        private string lastName;
        /// <summary>
        /// The birth date is stored only as these three nullable parts. DateOfBirth has no field of
        /// its own; it is rebuilt from the parts on every read and split into them on every write.
        /// </summary>
        private int? driverBirthMonth;
        private int? driverBirthDay;
        private int? driverBirthYear;
        /// <summary>
        /// Age is stored on its own and is never computed from the birth parts, so the two can
        /// disagree unless the caller keeps them in step.
        /// </summary>
        private int? age;
        private string driverStatus;
        private string licenseStatus;
        private string licenseState;
        private string licenseNumber;
        /// <summary>
        /// These value-type fields default to 0 or false and never hold null. A [Required]
        /// attribute on their properties therefore has no null to reject.
        /// </summary>
        private int yearsDrivingExperience;
        private string maritalStatus;
        private string creditRating;
        private string gender;
        private string relationshipToInsured;
        private bool? isSpouseOperator;
        private bool? hasValidLicense;
        private string mailingAddress;
        private string secondaryMailingAddress;
        private string mailingCity;
        private string mailingCounty;
        private string mailingState;
        private string mailingZipCode;
        private string email;
        private string primaryPhone;
        private string primaryPhoneType;
        private string affinityCode;
        private bool hasAccidentsViolations;
        private int manuallyReportedAccidentCount;
        private int manuallyReportedTicketCount;
        private bool isAtFault;
        private bool isNDOCovered;
        private bool hasStateFiling;
        private string stateFiling;
        private bool hasDriverTraining;
        private bool hasCDL;
        private bool hasDefensiveDriver;
        private bool hasMilDefenDriver;
        private bool hadMatureDriverCourse;

        /// <summary>
        /// Every property below uses the same setter shape. The new value goes through SetProperty,
        /// and ValidateProperty runs only when SetProperty returns true.
        /// </summary>
        public int Id
        {
            get => id;
            set
            {
                if (SetProperty(ref id, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// The pattern allows ASCII letters, whitespace and a few punctuation characters. Its *
        /// quantifier also matches an empty string, so [Required] is what rejects an empty or null
        /// name.
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = " *is required")]
        [RegularExpression("^[a-zA-Z-.'\\s]*$", ErrorMessage = " * is invalid")]
        public string FirstName
        {
            get => firstName;
            set
            {
                if (SetProperty(ref firstName, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required(AllowEmptyStrings = false, ErrorMessage = " *is required")]
        [RegularExpression("^[a-zA-Z-.'\\s]*$", ErrorMessage = " * is invalid")]
        public string LastName
        {
            get => lastName;
            set
            {
                if (SetProperty(ref lastName, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// [Required] here only fails when the getter returns null. That happens when any birth
        /// part is missing or when the parts do not form a real date.
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = " *Please enter a valid date of birth.")]
        public DateTime? DateOfBirth
        {
            // Builds the date from the three parts. If any part is null it falls through and
            // returns null. If the parts are out of range for DateTime, the constructor throws and
            // the empty catch turns that into null. For example, year 1999, month 12, day 31 gives
            // 1999-12-31, while year 2001, month 2, day 30 throws and yields null.
            get
            {
                try
                {
                    if (driverBirthYear != null && driverBirthMonth != null && driverBirthDay != null)
                    {
                        return new DateTime(driverBirthYear.Value, driverBirthMonth.Value, driverBirthDay.Value);
                    }
                }
                catch (Exception)
                {
                }
                return null;
            }
            // Assigning null does nothing. The three parts keep their old values, so this setter
            // cannot clear a date that is already stored.
            set
            {
                if (value != null)
                {
                    // Each SetProperty result goes into its own variable before the check. This
                    // way all three parts are always written; combining them with || in one
                    // expression would skip the later calls after the first true. Validation then
                    // runs once if any part changed.
                    var yearChanged = SetProperty(ref driverBirthYear, value.Value.Year);
                    var monthChanged = SetProperty(ref driverBirthMonth, value.Value.Month);
                    var dayChanged = SetProperty(ref driverBirthDay, value.Value.Day);
                    if (yearChanged || monthChanged || dayChanged)
                    {
                        ValidateProperty(value);
                    }
                }
            }
        }

        /// <summary>
        /// [Range] checks 1 to 12, and [Required] on the nullable int rejects a null month. Both
        /// report the same message.
        /// </summary>
        [Range(1, 12, ErrorMessage = "*Month must be from 01 to 12.")]
        [Required(AllowEmptyStrings = false, ErrorMessage = "*Month must be from 01 to 12.")]
        public int? DriverBirthMonth
        {
            get => driverBirthMonth;
            set
            {
                if (SetProperty(ref driverBirthMonth, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// The range is 1 to 31 for every month, so a day of 31 with month 4 passes here. That
        /// mismatch only shows up as DateOfBirth returning null and failing its own [Required].
        /// </summary>
        [Range(1, 31, ErrorMessage = "*Day must be valid day in current selected month.")]
        [Required(AllowEmptyStrings = false, ErrorMessage = "*Day must be valid day in current selected month.")]
        public int? DriverBirthDay
        {
            get => driverBirthDay;
            set
            {
                if (SetProperty(ref driverBirthDay, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// [Required] rejects a null year. The other attribute takes 1920 as its argument.
        /// </summary>
        [PastYear(1920)]
        [Required(AllowEmptyStrings = false, ErrorMessage = "*Required")]
        public int? DriverBirthYear
        {
            get => driverBirthYear;
            set
            {
                if (SetProperty(ref driverBirthYear, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// [Range] rejects any value below 18; for example, 17 fails and 18 passes. A null Age is
        /// not checked by [Range], and no [Required] is present, so null passes.
        /// </summary>
        [Range(18, int.MaxValue, ErrorMessage = "Please correct birth year.")]
        public int? Age
        {
            get => age;
            set
            {
                if (SetProperty(ref age, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required]
        public string DriverStatus
        {
            get => driverStatus;
            set
            {
                if (SetProperty(ref driverStatus, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required(AllowEmptyStrings = false, ErrorMessage = "*is required")]
        public string LicenseStatus
        {
            get => licenseStatus;
            set
            {
                if (SetProperty(ref licenseStatus, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        public string LicenseState
        {
            get => licenseState;
            set
            {
                if (SetProperty(ref licenseState, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        public string LicenseNumber
        {
            get => licenseNumber;
            set
            {
                if (SetProperty(ref licenseNumber, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// Because the type is a non-nullable int, an untouched value is 0 and is still present for
        /// [Required].
        /// </summary>
        [Required]
        public int YearsDrivingExperience
        {
            get => yearsDrivingExperience;
            set
            {
                if (SetProperty(ref yearsDrivingExperience, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required(AllowEmptyStrings = false, ErrorMessage = "*is required")]
        public string MaritalStatus
        {
            get => maritalStatus;
            set
            {
                if (SetProperty(ref maritalStatus, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        public string CreditRating
        {
            get => creditRating;
            set
            {
                if (SetProperty(ref creditRating, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required(AllowEmptyStrings = false, ErrorMessage = "*is required")]
        public string Gender
        {
            get => gender;
            set
            {
                if (SetProperty(ref gender, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required]
        public string RelationshipToInsured
        {
            get => relationshipToInsured;
            set
            {
                if (SetProperty(ref relationshipToInsured, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// The conditional attribute is keyed on Id and the value 1. A null here means no answer
        /// was given, and ToBusinessEntity turns that null into true.
        /// </summary>
        [RequiredIf(nameof(Id), 1, ErrorMessage = " *is required")]
        public bool? IsSpouseOperator
        {
            get => isSpouseOperator;
            set
            {
                if (SetProperty(ref isSpouseOperator, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// The nullable bool lets the form tell "not answered" (null) apart from false. [Required]
        /// rejects only the null case.
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = " *is required")]
        public bool? HasValidLicense
        {
            get => hasValidLicense;
            set
            {
                if (SetProperty(ref hasValidLicense, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required(ErrorMessage = " *is required")]
        public string MailingAddress
        {
            get => mailingAddress;
            set
            {
                if (SetProperty(ref mailingAddress, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        public string SecondaryMailingAddress
        {
            get => secondaryMailingAddress;
            set
            {
                if (SetProperty(ref secondaryMailingAddress, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required(ErrorMessage = " *is required")]
        public string MailingCity
        {
            get => mailingCity;
            set
            {
                if (SetProperty(ref mailingCity, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        public string MailingCounty
        {
            get => mailingCounty;
            set
            {
                if (SetProperty(ref mailingCounty, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required(ErrorMessage = " *is required")]
        public string MailingState
        {
            get => mailingState;
            set
            {
                if (SetProperty(ref mailingState, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required(ErrorMessage = " *is required")]
        public string MailingZipCode
        {
            get => mailingZipCode;
            set
            {
                if (SetProperty(ref mailingZipCode, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// Email carries two attributes. One checks the format and takes its message from the
        /// Resources.Strings entry named here. The other is the same Id-keyed conditional rule used
        /// on IsSpouseOperator.
        /// </summary>
        [EmailValidation(
            ErrorMessageResourceName = "Validation_AddDriverRequestModel_EmailAddressValid",
            ErrorMessageResourceType = typeof(Resources.Strings))]
        [RequiredIf(nameof(Id), 1, ErrorMessage = " *is required")]
        public string Email
        {
            get => email;
            set
            {
                if (SetProperty(ref email, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// The phone format message comes from the Resources.Strings entry named here. With no
        /// [Required] attribute, the phone number itself is optional.
        /// </summary>
        [PhoneValidate(
            ErrorMessageResourceName = "Validation_PhoneNumberModel_PhoneNumberInvalid",
            ErrorMessageResourceType = typeof(Resources.Strings))]
        public string PrimaryPhone
        {
            get => primaryPhone;
            set
            {
                if (SetProperty(ref primaryPhone, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        public string PrimaryPhoneType
        {
            get => primaryPhoneType;
            set
            {
                if (SetProperty(ref primaryPhoneType, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        public string AffinityCode
        {
            get => affinityCode;
            set
            {
                if (SetProperty(ref affinityCode, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required]
        public bool HasAccidentsViolations
        {
            get => hasAccidentsViolations;
            set
            {
                if (SetProperty(ref hasAccidentsViolations, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required]
        public int ManuallyReportedAccidentCount
        {
            get => manuallyReportedAccidentCount;
            set
            {
                if (SetProperty(ref manuallyReportedAccidentCount, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required]
        public int ManuallyReportedTicketCount
        {
            get => manuallyReportedTicketCount;
            set
            {
                if (SetProperty(ref manuallyReportedTicketCount, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required]
        public bool IsAtFault
        {
            get => isAtFault;
            set
            {
                if (SetProperty(ref isAtFault, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required]
        public bool IsNDOCovered
        {
            get => isNDOCovered;
            set
            {
                if (SetProperty(ref isNDOCovered, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required]
        public bool HasStateFiling
        {
            get => hasStateFiling;
            set
            {
                if (SetProperty(ref hasStateFiling, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// StateFiling is a free string with no attribute tying it to HasStateFiling, so the two
        /// are checked independently.
        /// </summary>
        public string StateFiling
        {
            get => stateFiling;
            set
            {
                if (SetProperty(ref stateFiling, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        public bool HasDriverTraining
        {
            get => hasDriverTraining;
            set
            {
                if (SetProperty(ref hasDriverTraining, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        public bool HasCDL
        {
            get => hasCDL;
            set
            {
                if (SetProperty(ref hasCDL, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        public bool HasDefensiveDriver
        {
            get => hasDefensiveDriver;
            set
            {
                if (SetProperty(ref hasDefensiveDriver, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        public bool HasMilDefenDriver
        {
            get => hasMilDefenDriver;
            set
            {
                if (SetProperty(ref hasMilDefenDriver, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// This flag also drives MatureDriverCourseDate in ToBusinessEntity. Only the flag is kept
        /// here, not a date.
        /// </summary>
        public bool HadMatureDriverCourse
        {
            get => hadMatureDriverCourse;
            set
            {
                if (SetProperty(ref hadMatureDriverCourse, value))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// Every value goes through the public setters, so each field SetProperty reports as
        /// changed is validated during construction. Initializers run in source order, so Id is
        /// already loaded before IsSpouseOperator and Email are assigned. DateOfBirth is split into
        /// the three birth parts; the entity's own birth-part properties are not read. A null
        /// entity DateOfBirth leaves the parts null. Address is dereferenced for six fields, so the
        /// entity and its Address must not be null.
        /// </summary>
        public static DriverDataModel FromBusinessEntity(QuoteDriver businessEntity)
        {
            return new DriverDataModel
            {
                Id = businessEntity.Id,
                FirstName = businessEntity.FirstName,
                LastName = businessEntity.LastName,
                DateOfBirth = businessEntity.DateOfBirth,
                Age = businessEntity.Age,
                DriverStatus = businessEntity.DriverStatus,
                LicenseStatus = businessEntity.LicenseStatus,
                LicenseState = businessEntity.LicenseState,
                LicenseNumber = businessEntity.LicenseNumber,
                YearsDrivingExperience = businessEntity.YearsDrivingExperience,
                MaritalStatus = businessEntity.MaritalStatus,
                CreditRating = businessEntity.CreditRating,
                Gender = businessEntity.Gender,
                RelationshipToInsured = businessEntity.RelationshipToInsured,
                IsSpouseOperator = businessEntity.IsSpouseOperator,
                HasValidLicense = businessEntity.HasValidLicense,
                MailingAddress = businessEntity.Address.MailingAddress,
                SecondaryMailingAddress = businessEntity.Address.SecondaryMailingAddress,
                MailingCity = businessEntity.Address.City,
                MailingState = businessEntity.Address.State,
                MailingZipCode = businessEntity.Address.ZipCode,
                MailingCounty = businessEntity.Address.County,
                Email = businessEntity.Email,
                PrimaryPhone = businessEntity.PrimaryPhone,
                PrimaryPhoneType = businessEntity.PrimaryPhoneType,
                AffinityCode = businessEntity.AffinityCode,
                HasAccidentsViolations = businessEntity.HasAccidentsViolations,
                ManuallyReportedAccidentCount = businessEntity.ManuallyReportedAccidentCount,
                ManuallyReportedTicketCount = businessEntity.ManuallyReportedTicketCount,
                IsAtFault = businessEntity.IsAtFault,
                HasStateFiling = businessEntity.HasStateFiling == true && businessEntity.HasStateFiling.Value,
                StateFiling = businessEntity.StateFiling,
                IsNDOCovered = businessEntity.IsNDOCovered,
                HasDriverTraining = businessEntity.HasDriverTraining,
                HasCDL = businessEntity.HasCDL,
                HasDefensiveDriver = businessEntity.HasDefensiveDriver,
                HasMilDefenDriver = businessEntity.HasMilDefenDriver,
                HadMatureDriverCourse = businessEntity.HadMatureDriverCourse,
            };
        }

        /// <summary>
        /// Unset values are given defaults here rather than in the model. A null DriverStatus
        /// becomes "Rated Driver", CreditRating becomes "Excellent", and RelationshipToInsured
        /// becomes "Named Insured". Null IsSpouseOperator and HasValidLicense become true. The
        /// three raw birth parts are sent alongside DateOfBirth, so an impossible date such as Feb
        /// 30 still reaches the entity as parts while DateOfBirth is null. MatureDriverCourseDate
        /// is stamped with the moment of conversion when HadMatureDriverCourse is true, otherwise
        /// DateTime.MinValue. Each call creates a new InsuredAddress.
        /// </summary>
        public QuoteDriver ToBusinessEntity()
        {
            return new QuoteDriver
            {
                Id = Id,
                FirstName = FirstName,
                LastName = LastName,
                DateOfBirth = DateOfBirth,
                DriverBirthDay = DriverBirthDay,
                DriverBirthMonth = DriverBirthMonth,
                DriverBirthYear = DriverBirthYear,
                DriverStatus = DriverStatus ?? "Rated Driver",
                LicenseStatus = LicenseStatus,
                LicenseNumber = LicenseNumber,
                LicenseState = LicenseState,
                YearsDrivingExperience = YearsDrivingExperience,
                MaritalStatus = MaritalStatus,
                CreditRating = CreditRating ?? "Excellent",
                Gender = Gender,
                RelationshipToInsured = RelationshipToInsured ?? "Named Insured",
                IsSpouseOperator = IsSpouseOperator.GetValueOrDefault(true),
                HasValidLicense = HasValidLicense.GetValueOrDefault(true),
                Address = new InsuredAddress
                {
                    MailingAddress = MailingAddress,
                    SecondaryMailingAddress = SecondaryMailingAddress,
                    City = MailingCity,
                    State = MailingState,
                    ZipCode = MailingZipCode,
                    County = MailingCounty
                },
                Email = Email,
                PrimaryPhone = PrimaryPhone,
                PrimaryPhoneType = PrimaryPhoneType,
                AffinityCode = AffinityCode,
                HasAccidentsViolations = HasAccidentsViolations,
                ManuallyReportedAccidentCount = ManuallyReportedAccidentCount,
                ManuallyReportedTicketCount = ManuallyReportedTicketCount,
                IsAtFault = IsAtFault,
                HasStateFiling = HasStateFiling,
                StateFiling = StateFiling,
                IsNDOCovered = IsNDOCovered,
                HasDriverTraining = HasDriverTraining,
                HasCDL = HasCDL,
                HasDefensiveDriver = HasDefensiveDriver,
                HasMilDefenDriver = HasMilDefenDriver,
                HadMatureDriverCourse = HadMatureDriverCourse,
                MatureDriverCourseDate = HadMatureDriverCourse ? DateTime.Now : DateTime.MinValue
            };
        }

        /// <summary>
        /// The mailing address for Driver, and garaging address for Vehicle are treated the same
        /// Copy Address transfers the address between them
        /// </summary>
        /// <param name="address"></param>
        public void CopyAddress(InsuredAddress address)
        {
            // Maps the InsuredAddress names onto the mailing names: City, State, ZipCode and
            // County go to MailingCity, MailingState, MailingZipCode and MailingCounty. Each
            // assignment runs the setter, so changed fields are validated one at a time. A null
            // address throws on the first line.
            MailingAddress = address.MailingAddress;
            SecondaryMailingAddress = address.SecondaryMailingAddress;
            MailingCity = address.City;
            MailingState = address.State;
            MailingZipCode = address.ZipCode;
            MailingCounty = address.County;
        }


        /// <summary>
        /// The mailing address for Driver, and garaging address for Vehicle are treated the same
        /// Copy Address transfers the address between them
        /// </summary>
        /// <param name="driver"></param>
        public void CopyAddress(DriverDataModel driver)
        {
            // Copies the same six mailing fields from another driver, one setter at a time.
            // Passing this instance writes each field onto itself; SetProperty gets the same
            // values back, so nothing is revalidated if it reports them as unchanged.
            MailingAddress = driver.MailingAddress;
            SecondaryMailingAddress = driver.SecondaryMailingAddress;
            MailingCity = driver.MailingCity;
            MailingState = driver.MailingState;
            MailingZipCode = driver.MailingZipCode;
            MailingCounty = driver.MailingCounty;
        }

        /// <summary>
        /// The mailing address for Driver, and garaging address for Vehicle are treated the same
        /// Copy Address transfers the address between them
        /// </summary>
        /// <param name="vehicle"></param>
        public void CopyAddress(VehicleDataModel vehicle)
        {
            // Maps the vehicle's garaging fields onto this driver's mailing fields in the same
            // order as the other overloads. The vehicle keeps its own values, so later edits on
            // either side do not carry over.
            MailingAddress = vehicle.GaragingAddress;
            SecondaryMailingAddress = vehicle.SecondaryGaragingAddress;
            MailingCity = vehicle.GaragingCity;
            MailingState = vehicle.GaragingState;
            MailingZipCode = vehicle.GaragingZipCode;
            MailingCounty = vehicle.GaragingCounty;
        }
    }
}
