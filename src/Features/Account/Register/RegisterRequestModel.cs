/*
 * Holds the registration form's fields as a bindable model that validates itself, and turns them
 * into a RegistrationRequest for the service layer. Each setter stores its value through
 * SetProperty and reruns the validation attributes for that property only when SetProperty reports
 * a change, so errors update as the user edits. PolicyType decides which fields are required.
 * Personal and workers' comp policies need last name and birth date, and commercial policies need
 * business name and zip code. The birth date is kept as three nullable parts that form a DateTime
 * only when together they make a real calendar date.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json.Serialization;
using SyleVel.LorsaRio.Models.BusinessEntity.Registration;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Login;
using SyleVel.LorsaRio.Shared.Client.Models;
using SyleVel.LorsaRio.Shared.Client.Resources;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.Register
{
    public class RegisterRequestModel : ValidatableObject, IToBusinessEntity<RegistrationRequest>
    {
        private string _policyNumber;
        /// <summary>
        /// Defaults to Personal, so the last-name and birth-date RequiredIf rules apply until a
        /// policy lookup assigns another type.
        /// </summary>
        private PolicyTypeEnum _policyType = PolicyTypeEnum.Personal;
        private string _userName;
        private string _password;
        private string _confirmPassword;
        private string _lastName;
        /// <summary>
        /// Year, month and day are stored separately so a form can fill them one at a time;
        /// DateOfBirth combines them on read.
        /// </summary>
        private int? _yearOfBirth;
        private int? _monthOfBirth;        
        private int? _dayOfBirth;
        private string _businessName;
        private string _zipCode;
        private bool _acceptTerms;

        public RegisterRequestModel()
        {
            // Each Validator closure reads the current UserName whenever it runs, so the list
            // never needs rebuilding. Example: "ab12" passes the letter rule and the
            // letters-or-digits rule, but fails the five-character rule because its length is 4.
            UserNameComplexity = new ObservableCollection<ComplexityValidation>
            {
                new ()
                {
                    Description = "At least 5 characters",
                    Validator = () => (!string.IsNullOrEmpty(UserName) && UserName.Length >= 5)
                },
                new ()
                {
                    Description = "At least one letter (a-z)",
                    Validator = () => (!string.IsNullOrEmpty(UserName) && UserName.Any(char.IsLetter))
                },
                new ()
                {
                    Description = "Letters (a-z) and numbers (0-9) only",
                    Validator = () => (!string.IsNullOrEmpty(UserName) && UserName.All(c => char.IsLetterOrDigit(c)))
                },
            };
            // Example: "Abcdefghijk1" has 12 characters, an uppercase letter, lowercase letters
            // and a digit, so all four rules pass. "Abcdefghijkl" fails only the last rule,
            // because every character is a letter; a space or symbol would satisfy it as well as a
            // digit.
            PasswordComplexity = new ObservableCollection<ComplexityValidation>
            {
                new ()
                {
                    Description = "12-16 characters",
                    Validator = () => (!string.IsNullOrEmpty(Password) && Password.Length >= 12 && Password.Length <= 16)
                },
                new ()
                {
                    Description = "At least 1 uppercase letter",
                    Validator = () => (!string.IsNullOrEmpty(Password) && Password.Any(char.IsUpper))
                },
                new ()
                {
                    Description = "At least 1 lowercase letter",
                    Validator = () => (!string.IsNullOrEmpty(Password) && Password.Any(char.IsLower))
                },
                new ()
                {
                    Description = "At least 1 number or special character",
                    Validator = () => (!string.IsNullOrEmpty(Password) && Password.Any(c => !char.IsLetter(c)))
                },
            };
        }

        [Required(ErrorMessageResourceName = nameof(Strings.Validation_RegisterRequestModel_PolicyNumberRequired),
            ErrorMessageResourceType = typeof(Strings))]
        [MinLength(10, ErrorMessageResourceName = nameof(Strings.Validation_RegisterRequestModel_PolicyNumberLength),
            ErrorMessageResourceType = typeof(Strings))]
        public string PolicyNumber
        {
            get => _policyNumber;
            set
            {
                // Validation runs only when SetProperty returns true, so assigning the value
                // already held leaves the current errors untouched; every validated setter below
                // follows this pattern.
                if (SetProperty(ref _policyNumber, value))
                {
                    ValidateProperty(value, nameof(PolicyNumber));
                }
            }
        }
        
        // Bound to the status response PolicyType in the registration page view model
        [JsonIgnore]
        public PolicyTypeEnum PolicyType
        {
            get => _policyType;
            set
            {
                if (SetProperty(ref _policyType, value))
                {
                    ValidateProperty(value, nameof(PolicyType));
                }
            }
        }

        [Required(ErrorMessageResourceName = nameof(Strings.Validation_RegisterRequestModel_UserNameRequired),
            ErrorMessageResourceType = typeof(Strings))]
        public string UserName
        {
            get => _userName;
            set
            {
                if (SetProperty(ref _userName, value))
                {
                    ValidateProperty(value, nameof(UserName));
                }
            }
        }

        [ComplexityValidation(true,
            ErrorMessageResourceName = nameof(Strings.Validation_RegisterRequestModel_UserNameComplexity),
            ErrorMessageResourceType = typeof(Strings))]
        public ObservableCollection<ComplexityValidation> UserNameComplexity { get; set; }

        [Required(ErrorMessageResourceName = nameof(Strings.Validation_RegisterRequestModel_PasswordRequired),
            ErrorMessageResourceType = typeof(Strings))]
        public string Password
        {
            get => _password;
            set
            {
                if (SetProperty(ref _password, value))
                {
                    ValidateProperty(value, nameof(Password));
                }
            }
        }

        [ComplexityValidation(true,
            ErrorMessageResourceName = nameof(Strings.Validation_RegisterRequestModel_PasswordComplexity),
            ErrorMessageResourceType = typeof(Strings))]
        public ObservableCollection<ComplexityValidation> PasswordComplexity { get; set; }

        /// <summary>
        /// CompareProperty names Password as a plain string, so renaming Password means changing
        /// this argument too.
        /// </summary>
        [Required(ErrorMessageResourceName = nameof(Strings.Validation_RegisterRequestModel_ConfirmPasswordRequired),
            ErrorMessageResourceType = typeof(Strings))]
        [CompareProperty("Password",
            ErrorMessageResourceName = nameof(Strings.Validation_RegisterRequestModel_ConfirmPasswordCompareProperty),
            ErrorMessageResourceType = typeof(Strings))]
        public string ConfirmPassword
        {
            get => _confirmPassword;
            set
            {
                if (SetProperty(ref _confirmPassword, value))
                {
                    ValidateProperty(value, nameof(ConfirmPassword));
                }
            }
        }

        /// <summary>
        /// Each RequiredIf names one PolicyType value, so two attributes make last name required
        /// for personal and workers' comp policies but not for commercial ones. The property is
        /// named by string and must stay in step with PolicyType.
        /// </summary>
        [RequiredIf("PolicyType", PolicyTypeEnum.Personal,
            ErrorMessageResourceName = nameof(Strings.Validation_RegisterRequestModel_LastNameRequired),
            ErrorMessageResourceType = typeof(Strings))]
        [RequiredIf("PolicyType", PolicyTypeEnum.WorkersComp,
            ErrorMessageResourceName = nameof(Strings.Validation_RegisterRequestModel_LastNameRequired),
            ErrorMessageResourceType = typeof(Strings))]
        public string LastName
        {
            get => _lastName;
            set
            {
                if (SetProperty(ref _lastName, value))
                {
                    ValidateProperty(value, nameof(LastName));
                }
            }
        }

        [RequiredIf("PolicyType", PolicyTypeEnum.Personal,
            ErrorMessageResourceName = nameof(Strings.Validation_RegisterRequestModel_DateOfBirthRequired),
            ErrorMessageResourceType = typeof(Strings))]
        [RequiredIf("PolicyType", PolicyTypeEnum.WorkersComp,
            ErrorMessageResourceName = nameof(Strings.Validation_RegisterRequestModel_DateOfBirthRequired),
            ErrorMessageResourceType = typeof(Strings))]
        public DateTime? DateOfBirth
        {
            get
            {
                // The day is checked against DaysInMonth so an impossible combination yields null
                // instead of reaching the DateTime constructor. Example: year 2023, month 2, day
                // 30 gives 28 days, so the getter returns null; year 2024 with day 29 returns the
                // leap day.
                if (_yearOfBirth != null && _monthOfBirth != null && _dayOfBirth != null
                    && _dayOfBirth <= DateTime.DaysInMonth((int)_yearOfBirth, (int)_monthOfBirth))
                {
                    return new DateTime((int)_yearOfBirth, (int)_monthOfBirth, (int)_dayOfBirth);
                }

                return null;
            }
            set
            {
                // A null assignment is ignored, so clearing DateOfBirth leaves the three stored
                // parts as they were.
                if (value != null)
                {
                    // This is how the validation framework is looking for an exception at time of initial property change
                    // The set may succeed on the first pass but need to step through each to ensure all fields set else exception
                    if (SetProperty(ref _yearOfBirth, value.Value.Year) |
                        SetProperty(ref _monthOfBirth, value.Value.Month) |
                        SetProperty(ref _dayOfBirth, value.Value.Day))
                    {
                        // The condition uses | rather than ||, so all three SetProperty calls run
                        // even after one reports a change; with || a changed year would skip
                        // storing month and day. Validation then runs once for the combined date.
                        ValidateProperty(value, nameof(DateOfBirth));                                
                    }
                }
            }
        }
        
        /// <summary>
        /// Unlike the month and day setters, this one stores the year without running validation.
        /// </summary>
        public int? YearOfBirth
        {
            get => _yearOfBirth; 
            set => SetProperty(ref _yearOfBirth, value);
        }

        public int? MonthOfBirth
        {
            get => _monthOfBirth;
            set
            {
                if (SetProperty(ref _monthOfBirth, value))
                {
                    ValidateProperty(value, nameof(MonthOfBirth));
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
                    ValidateProperty(value, nameof(DayOfBirth));
                }
            }
        }

        [RequiredIf("PolicyType", PolicyTypeEnum.Commercial,
            ErrorMessageResourceName = nameof(Strings.Validation_RegisterRequestModel_BusinessNameRequired),
            ErrorMessageResourceType = typeof(Strings))]
        public string BusinessName
        {
            get => _businessName;
            set
            {
                if (SetProperty(ref _businessName, value))
                {
                    ValidateProperty(value, nameof(BusinessName));
                }
            }
        }

        [RequiredIf("PolicyType", PolicyTypeEnum.Commercial,
            ErrorMessageResourceName = nameof(Strings.Validation_RegisterRequestModel_ZipCodeRequired),
            ErrorMessageResourceType = typeof(Strings))]
        public string ZipCode
        {
            get => _zipCode;
            set
            {
                if (SetProperty(ref _zipCode, value))
                {
                    ValidateProperty(value, nameof(ZipCode));
                }
            }
        }

        [BooleanRequired(true,
            ErrorMessageResourceName = nameof(Strings.Validation_RegisterRequestModel_AcceptTermsRequired),
            ErrorMessageResourceType = typeof(Strings))]
        public bool AcceptTerms
        {
            get => _acceptTerms;
            set
            {
                if (SetProperty(ref _acceptTerms, value))
                {
                    ValidateProperty(value, nameof(AcceptTerms));
                }
            }
        }

        public RegistrationRequest ToBusinessEntity()
        {
            // Each string is trimmed, password included, and ?. keeps a null field null instead of
            // throwing.
            var registrationRequest = new RegistrationRequest
            {
                PolicyNumber = PolicyNumber?.Trim(),
                UserName = UserName?.Trim(),
                Password = Password?.Trim()
            };

            // Only one pair of identity fields is sent: business name and zip code for commercial
            // policies, or birth date and last name for every other type, matching the RequiredIf
            // rules above.
            if (PolicyType == PolicyTypeEnum.Commercial)
            {
                registrationRequest.BusinessName = BusinessName?.Trim();
                registrationRequest.ZipCode = ZipCode?.Trim();
            }
            else
            {
                // In a .NET custom format the '/' stands for the current culture's date separator,
                // so the output gives two-digit month, two-digit day and four-digit year, joined
                // by that separator.
                registrationRequest.DOB = DateOfBirth.Value.ToString("MM/dd/yyyy");
                registrationRequest.LastName = LastName?.Trim();
            }

            return registrationRequest;
        }
        
        /// <summary>
        /// Copies user name and password untrimmed, unlike ToBusinessEntity, so a login made from
        /// this uses the values exactly as entered.
        /// </summary>
        public LoginRequestModel AsLoginRequestModel()
        {
            return new ()
            {
                UserName = UserName,
                Password = Password
            };
        }
    }
}
