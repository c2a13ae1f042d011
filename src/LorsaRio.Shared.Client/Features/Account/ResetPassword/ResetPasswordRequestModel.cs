/*
 * Backs a reset-password form whose properties store values through SetProperty and run
 * ValidateProperty on them, so the data-annotation attributes on each property are checked as the
 * user edits. PolicyType chooses the identity fields that RequiredIf demands: Homeowners and Condo
 * need LastName and DateOfBirth, and Renters needs BusinessName and ZipCode. The date of birth is
 * kept as three separate nullable parts, which DateOfBirth combines into one value.
 * PasswordComplexity holds rule checks that read the current Password whenever they run.
 * ToBusinessEntity copies trimmed values into a ResetPasswordRequest, using the same policy-type
 * split to pick fields.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Account;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Resources;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.ResetPassword
{
    public class ResetPasswordRequestModel : ValidatableObject
    {
        #region Private fields

        private string _policyNumber;
        private string _password;
        private string _confirmPassword;
        private string _lastName;
        /// <summary>
        /// Year, month and day are stored apart so a partly entered date survives; DateOfBirth
        /// yields a value only once all three are present and form a real date.
        /// </summary>
        private int? _yearOfBirth;
        private int? _monthOfBirth;
        private int? _dayOfBirth;
        private string _businessName;
        private string _zipCode;
        private bool _acceptTerms;
        private string _username;
        /// <summary>
        /// Because of this default, LastName and DateOfBirth are the required identity fields
        /// before any policy type is chosen.
        /// </summary>
        private PolicyTypeEnum _policyType = PolicyTypeEnum.Homeowners;

        #endregion Private fields

        #region Public Properties and dependant private functions if any

        /// <summary>
        /// The policy number must be present and at least 10 characters long; no upper bound is set
        /// here.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Strings),
            ErrorMessageResourceName = "Validation_ResetPasswordRequestModel_PolicyNumberRequired")]
        [MinLength(10, ErrorMessageResourceType = typeof(Strings),
            ErrorMessageResourceName = "Validation_ResetPasswordRequestModel_PolicyNumberLength")]
        public string PolicyNumber
        {
            get { return _policyNumber; }
            set
            {
                // Validation runs only when SetProperty returns true, so assigning the same value
                // again does not revalidate; every other validating setter follows this pattern.
                if (SetProperty(ref _policyNumber, value, nameof(PolicyNumber)))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// Excluded from JSON serialization of the model; here it only steers the RequiredIf checks
        /// and the branch in ToBusinessEntity.
        /// </summary>
        [JsonIgnore]
        public PolicyTypeEnum PolicyType
        {
            get { return _policyType; }
            set
            {
                if (SetProperty(ref _policyType, value, nameof(PolicyType)))
                {
                    ValidateProperty(value);
                }
            }
        }

        [Required(ErrorMessageResourceType = typeof(Strings),
                  ErrorMessageResourceName = "Validation_ResetPasswordRequestModel_PasswordRequired")]
        public string Password
        {
            get { return _password; }
            set
            {
                if (SetProperty(ref _password, value, nameof(Password)))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// The constructor fills this collection with the rule checks, and the attribute validates
        /// the collection as a whole.
        /// </summary>
        [ComplexityValidation(
            true,
            ErrorMessageResourceType = typeof(Strings),
            ErrorMessageResourceName = "Validation_ResetPasswordRequestModel_PasswordComplexity")]
        public ObservableCollection<ComplexityValidation> PasswordComplexity { get; set; }

        /// <summary>
        /// ConfirmPassword must be present and, through CompareProperty, must match the Password
        /// property.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Strings),
                  ErrorMessageResourceName = "Validation_ResetPasswordRequestModel_ConfirmPasswordRequired")]
        [CompareProperty("Password", ErrorMessageResourceType = typeof(Strings),
                  ErrorMessageResourceName = "Validation_ResetPasswordRequestModel_ConfirmPasswordCompareProperty")]
        public string ConfirmPassword
        {
            get { return _confirmPassword; }
            set
            {
                if (SetProperty(ref _confirmPassword, value, nameof(ConfirmPassword)))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// Two RequiredIf attributes, one per policy type, make the last name required for
        /// Homeowners and Condo; for Renters it stays optional.
        /// </summary>
        [RequiredIf("PolicyType", PolicyTypeEnum.Homeowners, ErrorMessageResourceType = typeof(Strings),
                  ErrorMessageResourceName = "Validation_ResetPasswordRequestModel_LastNameRequired")]
        [RequiredIf("PolicyType", PolicyTypeEnum.Condo, ErrorMessageResourceType = typeof(Strings),
                  ErrorMessageResourceName = "Validation_ResetPasswordRequestModel_LastNameRequired")]
        public string LastName
        {
            get { return _lastName; }
            set
            {
                if (SetProperty(ref _lastName, value, nameof(LastName)))
                {
                    ValidateProperty(value);
                }
            }
        }

        [RequiredIf("PolicyType", PolicyTypeEnum.Homeowners, ErrorMessageResourceType = typeof(Strings),
                  ErrorMessageResourceName = "Validation_ResetPasswordRequestModel_DateOfBirthRequired")]
        [RequiredIf("PolicyType", PolicyTypeEnum.Condo, ErrorMessageResourceType = typeof(Strings),
                  ErrorMessageResourceName = "Validation_ResetPasswordRequestModel_DateOfBirthRequired")]
        public DateTime? DateOfBirth
        {
            // Returns null unless all three parts are set and the day fits the month, so 2001, 2,
            // 29 gives null because DaysInMonth(2001, 2) is 28, rather than an impossible date.
            get { return _yearOfBirth.HasValue && _monthOfBirth.HasValue && _dayOfBirth.HasValue && _dayOfBirth.Value <= DateTime.DaysInMonth(_yearOfBirth.Value, _monthOfBirth.Value) ? new DateTime(_yearOfBirth.Value, _monthOfBirth.Value, _dayOfBirth.Value) : null; }
            set
            {
                // A null assignment changes nothing, so the old parts remain. The
                // non-short-circuit | runs all three SetProperty calls even after one reports a
                // change, so changing only the day from 5 to 6 still stores year and month, and
                // any change triggers validation.
                if (value.HasValue &&
                    (SetProperty(ref _yearOfBirth, value.Value.Year, nameof(DateOfBirth)) |
                    SetProperty(ref _monthOfBirth, value.Value.Month, nameof(DateOfBirth)) |
                    SetProperty(ref _dayOfBirth, value.Value.Day, nameof(DateOfBirth))))
                {
                    ValidateProperty(value);
                }
            }
        }

        // These properties are here for proper data entry binding
        public int? YearOfBirth
        {
            // The part properties share their backing fields with DateOfBirth, so editing a part
            // changes what DateOfBirth returns; their notifications carry the part's own name.
            get { return _yearOfBirth; }
            set { SetProperty(ref _yearOfBirth, value, nameof(YearOfBirth)); }
        }

        public int? MonthOfBirth
        {
            get { return _monthOfBirth; }
            set
            {
                if (SetProperty(ref _monthOfBirth, value, nameof(MonthOfBirth)))
                {
                    ValidateProperty(value);
                }
            }
        }

        public int? DayOfBirth
        {
            get { return _dayOfBirth; }
            set
            {
                if (SetProperty(ref _dayOfBirth, value, nameof(DayOfBirth)))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// Business name and ZIP code are required only when the policy type is Renters.
        /// </summary>
        [RequiredIf("PolicyType", PolicyTypeEnum.Renters, ErrorMessageResourceType = typeof(Strings),
                  ErrorMessageResourceName = "Validation_ResetPasswordRequestModel_BusinessNameRequired")]
        public string BusinessName
        {
            get { return _businessName; }
            set
            {
                if (SetProperty(ref _businessName, value, nameof(BusinessName)))
                {
                    ValidateProperty(value);
                }
            }
        }

        [RequiredIf("PolicyType", PolicyTypeEnum.Renters, ErrorMessageResourceType = typeof(Strings),
                  ErrorMessageResourceName = "Validation_ResetPasswordRequestModel_ZipCodeRequired")]
        public string ZipCode
        {
            get { return _zipCode; }
            set
            {
                if (SetProperty(ref _zipCode, value, nameof(ZipCode)))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// The terms flag is checked by BooleanRequired with true as its argument whenever it
        /// changes.
        /// </summary>
        [BooleanRequired(true, ErrorMessageResourceType = typeof(Strings),
            ErrorMessageResourceName = "Validation_ResetPasswordRequestModel_AcceptTermsRequired")]
        public bool AcceptTerms
        {
            get { return _acceptTerms; }
            set
            {
                if (SetProperty(ref _acceptTerms, value, nameof(AcceptTerms)))
                {
                    ValidateProperty(value);
                }
            }
        }

        /// <summary>
        /// Builds the outgoing request from trimmed values; a null string stays null because of the
        /// ?. operator.
        /// </summary>
        public ResetPasswordRequest ToBusinessEntity()
        {
            var request = new ResetPasswordRequest
            {
                PolicyNumber = PolicyNumber?.Trim(),
                NewPassword = Password?.Trim(),
                UserName = UserName?.Trim()
            };

            // Only Renters sends business name and ZIP code; every other policy type sends date of
            // birth and last name instead, matching the RequiredIf rules above.
            if (PolicyType == PolicyTypeEnum.Renters)
            {
                request.BusinessName = BusinessName?.Trim();
                request.ZipCode = ZipCode?.Trim();
            }
            else
            {
                // Needs a complete, valid date: if DateOfBirth is null, .Value throws
                // InvalidOperationException, so the model should pass validation before this call.
                // Under a culture whose date separator is a slash, 7 March 2001 becomes
                // 03/07/2001.
                request.DOB = DateOfBirth.Value.ToString("MM/dd/yyyy");
                request.LastName = LastName?.Trim();
            }

            return request;
        }

        /// <summary>
        /// The user name is required for every policy type.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Strings),
            ErrorMessageResourceName = "Validation_ResetPasswordRequestModel_UserNameRequired")]
        public string UserName
        {
            get { return _username; }
            set
            {
                if (SetProperty(ref _username, value, nameof(UserName)))
                {
                    ValidateProperty(value);
                }
            }
        }

        #endregion Public Properties and dependant private functions if any

        #region Custructors, methods and other methods

        public ResetPasswordRequestModel()
        {
            // Each Validator is a closure that reads Password when it is called, not at
            // construction, so the checks reflect later edits; a null or empty password fails all
            // four.
            PasswordComplexity = new ObservableCollection<ComplexityValidation>
            {
                new ComplexityValidation
                {
                    // Length bounds are inclusive, so 12 and 16 characters pass and 17 fails. For
                    // example, Abcdefghijk1 passes every rule: 12 characters, uppercase A,
                    // lowercase letters and the digit 1.
                    Description = "12-16 characters",
                    Validator = () => !string.IsNullOrEmpty(Password) && Password.Length >= 12 && Password.Length <= 16
                },
                new ComplexityValidation
                {
                    Description = "At least 1 uppercase letter",
                    Validator = () => !string.IsNullOrEmpty(Password) && Password.Any(char.IsUpper)
                },
                new ComplexityValidation
                {
                    Description = "At least 1 lowercase letter",
                    Validator = () => !string.IsNullOrEmpty(Password) && Password.Any(char.IsLower)
                },
                new ComplexityValidation
                {
                    Description = "At least 1 number or special character",
                    Validator = () => !string.IsNullOrEmpty(Password) && Password.Any(c => !char.IsLetter(c))
                }
            };
        }

        #endregion Custructors, methods and other methods
    }
}
