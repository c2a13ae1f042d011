/*
 * Collects the input for an email address change and validates it as the user edits. Every scalar
 * setter stores the value through SetProperty and validates that property against its
 * data-annotation attributes only when SetProperty reports a change. The error messages for those
 * attributes come from the Strings resources. ToBusinessEntity then builds the UpdateEmailRequest
 * sent to the server from two of the fields.
 */
using System.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Shared.Client.Models;
using SyleVel.LorsaRio.Shared.Client.Resources;
using System.Collections.Generic;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.UpdateEmailAddress;

public class UpdateEmailAddressRequestModel : ValidatableObject, IToBusinessEntity<UpdateEmailRequest>
{
    private string _policyNumber;

    public string PolicyNumber
    {
        get => _policyNumber;
        set
        {
            if (SetProperty(ref _policyNumber, value))
            {
                ValidateProperty(value);
            }
        }
    }

    private string _emailAddress;

    /// <summary>
    /// This field is marked both required and format-checked, and each failure has its own resource
    /// message.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Strings), ErrorMessageResourceName = nameof(Strings.Validation_UpdateEmailAddressRequestModel_EmailAddressRequired))]
    [EmailAddress(ErrorMessageResourceType = typeof(Strings), ErrorMessageResourceName = nameof(Strings.Validation_UpdateEmailAddressRequestModel_EmailAddressValid))]
    public string EmailAddress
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

    private string _confirmEmailAddress;

    /// <summary>
    /// Must equal EmailAddress, but this rule is rechecked only when ConfirmEmailAddress itself
    /// changes, because the EmailAddress setter validates only its own property.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Strings), ErrorMessageResourceName = nameof(Strings.Validation_UpdateEmailAddressRequestModel_ConfirmEmailAddressRequired))]
    [CompareProperty(nameof(EmailAddress), ErrorMessageResourceType = typeof(Strings), ErrorMessageResourceName = nameof(Strings.Validation_UpdateEmailAddressRequestModel_ConfirmEmailAddressCompareProperty))]
    public string ConfirmEmailAddress
    {
        get => _confirmEmailAddress;
        set
        {
            if (SetProperty(ref _confirmEmailAddress, value))
            {
                ValidateProperty(value);
            }
        }
    }

    private string _username;
    public string Username
    {
        get => _username;
        set
        {
            if (SetProperty(ref _username, value))
            {
                ValidateProperty(value);
            }
        }
    }

    private int _employeeNumber;
    public int EmployeeNumber
    {
        get => _employeeNumber;
        set
        {
            if (SetProperty(ref _employeeNumber, value))
            {
                ValidateProperty(value);
            }
        }
    }

    private int _policyId;
    public int PolicyId
    {
        get => _policyId;
        set
        {
            if (SetProperty(ref _policyId, value))
            {
                ValidateProperty(value);
            }
        }
    }

    /// <summary>
    /// Setting the list raises change notification but runs no validation, unlike the other
    /// setters.
    /// </summary>
    private List<SyleVel.LorsaRio.Models.BusinessEntity.Policy.PhoneNumber> _phoneNumbers;
    public List<SyleVel.LorsaRio.Models.BusinessEntity.Policy.PhoneNumber> PhoneNumbers
    {
        get => _phoneNumbers;
        set => SetProperty(ref _phoneNumbers, value);
    }

    public UpdateEmailRequest ToBusinessEntity()
    {
        var request = new UpdateEmailRequest
        {
            EmailAddress = EmailAddress.Trim(),
            PolicyNumber = PolicyNumber.Trim()
        };

        return request;
    }

}
