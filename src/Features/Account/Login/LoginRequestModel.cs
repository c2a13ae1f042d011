/*
 * Holds bindable login form input: a user name and a password, each required and given a localized
 * message, plus a remember-me flag. Each setter raises change notification through SetProperty. It
 * revalidates only when the value actually changed, so setting the same value twice validates
 * once. ToBusinessEntity maps the input to a LoginRequest.
 */
using System.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Models.BusinessEntity.Account;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Models;
using SyleVel.LorsaRio.Shared.Client.Resources;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.Login
{
    public class LoginRequestModel : ValidatableObject, IToBusinessEntity<LoginRequest>
    {
        private string _userName;
        private string _password;
        private bool _rememberMe;

        [Required(ErrorMessageResourceName = nameof(Strings.Validation_LoginRequestModel_UserNameRequired),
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

        [Required(ErrorMessageResourceName = nameof(Strings.Validation_LoginRequestModel_PasswordRequired),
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

        public bool RememberMe
        {
            get => _rememberMe;
            set => SetProperty(ref _rememberMe, value);
        }

        public LoginRequest ToBusinessEntity()
        {
            // Both fields are trimmed, so " bob " becomes "bob" and a null stays null. This
            // trimming applies to the password too. RememberMe is not copied into the request.
            return new ()
            {
                UserName = UserName?.Trim(),
                Password = Password?.Trim()
            };
        }
    }
}
