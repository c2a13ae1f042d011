/*
 * Holds the quick-pay login form input, validates each field as it is set, and converts the
 * trimmed values into a LoginQuickPayRequest. PolicyNumber is always required and needs at least
 * 10 characters. Whether LastName or BusinessName is required depends on PolicyType: LastName for
 * Personal and WorkersComp policies, BusinessName for Commercial ones. Each setter stores the
 * value through SetProperty and runs ValidateProperty only when that call returns true.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using SyleVel.LorsaRio.Models.BusinessEntity.Account;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Shared.Client.Models;
using SyleVel.LorsaRio.Shared.Client.Resources;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.QuickPay
{
    public class QuickPayLoginRequestModel : ValidatableObject, IToBusinessEntity<LoginQuickPayRequest>
    {
        private string _policyNumber;
        /// <summary>
        /// Defaults to Personal, so LastName is required until the policy type is set to something
        /// else.
        /// </summary>
        private PolicyTypeEnum _policyType = PolicyTypeEnum.Personal;
        private string _lastName;
        private string _businessName;
        
        /// <summary>
        /// MinLength counts the characters of the value as assigned, because trimming happens only
        /// later in ToBusinessEntity, so surrounding spaces count toward the 10.
        /// </summary>
        [Required(ErrorMessageResourceName = nameof(Strings.Validation_QuickPayLoginRequestModel_PolicyNumberRequired),
            ErrorMessageResourceType = typeof(Strings))]
        [MinLength(10, ErrorMessageResourceName = nameof(Strings.Validation_QuickPayLoginRequestModel_PolicyNumberLength),
            ErrorMessageResourceType = typeof(Strings))]
        public string PolicyNumber
        {
            get => _policyNumber;
            set
            {
                if (SetProperty(ref _policyNumber, value))
                {
                    ValidateProperty(value, nameof(PolicyNumber));
                }
            }
        }
        
        // Bound to the policy type discovered in the enter policy number view model
        [JsonIgnore]
        public PolicyTypeEnum PolicyType
        {
            // Excluded from JSON serialization and not copied by ToBusinessEntity, so its only
            // role here is to select which name field the RequiredIf rules demand.
            get => _policyType;
            set
            {
                if (SetProperty(ref _policyType, value))
                {
                    ValidateProperty(value, nameof(PolicyType));
                }
            }
        }

        /// <summary>
        /// Two RequiredIf attributes with the same message make LastName required for either
        /// Personal or WorkersComp, while for Commercial it may stay empty.
        /// </summary>
        [RequiredIf(nameof(PolicyType), PolicyTypeEnum.Personal, 
            ErrorMessageResourceName = nameof(Strings.Validation_QuickPayLoginRequestModel_LastNameRequired),
            ErrorMessageResourceType = typeof(Strings))]
        [RequiredIf(nameof(PolicyType), PolicyTypeEnum.WorkersComp, 
            ErrorMessageResourceName = nameof(Strings.Validation_QuickPayLoginRequestModel_LastNameRequired),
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

        [RequiredIf(nameof(PolicyType), PolicyTypeEnum.Commercial, 
            ErrorMessageResourceName = nameof(Strings.Validation_QuickPayLoginRequestModel_BusinessNameRequired),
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
        
        /// <summary>
        /// Trims each text field and leaves null as null, so "  Smith " becomes "Smith"; PolicyType
        /// is not part of the request.
        /// </summary>
        public LoginQuickPayRequest ToBusinessEntity()
        {
            return new ()
            {
                PolicyNumber = PolicyNumber?.Trim(),
                LastName = LastName?.Trim(),
                BusinessName = BusinessName?.Trim()
            };
        }
    }
}
