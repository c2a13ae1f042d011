/*
 * Drives the add-driver endorsement form. Initialization loads lookup groups for product version,
 * bundles, named drivers and driver statuses, and fills externalListProvider with the policy's
 * phone numbers. SubmitAsync checks the form's own errors and the license, saves state and then
 * sends an AddDriverBundleRequest built from AddDriverRequestModel. IsBusy guards against
 * resubmission and stays true after a successful submit. The Show/Disable methods decide question
 * visibility from the policy's product version, the driver status and the entered date of birth.
 */
using AutoMapper;
using SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Features.Lookup;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Validation;
using System.Collections.ObjectModel;

namespace SyleVel.LorsaRio.Shared.Client.Features.Endorsements;

public class AddDriverViewModel : EndorsementViewModel
{
    public AddDriverViewModel(StateManagerContainer stateManagerContainer, ILookupService lookupService,
        IServiceOrchestrator serviceOrchestrator, IValidationService validationService, IEndorsementService endorsementService, IApplicationUtilityService appUtilityService)
        : base(stateManagerContainer, lookupService, serviceOrchestrator, validationService, endorsementService, appUtilityService)
    {
    }

    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();

        // The options are flags combined with bitwise OR, so all four lookup groups come back in
        // one call.
        var response = await _lookupService.GetCommonOptionsAsync(Policy.PolicyNumber,
            CommonLookupOption.ProductVersion |
            CommonLookupOption.EndorsementsBundles |
            CommonLookupOption.EndorsementsNamedDrivers |
            CommonLookupOption.DriverStatuses);

        if (response.Successful)
        {
            LookupInfo = response.Value;
        }
        else
        {
            Messages = new ObservableCollection<string>(response.Messages);
        }

        // The list is recreated on each initialization, so repeated calls do not accumulate
        // duplicate numbers.
        externalListProvider.list = new();

        foreach (PhoneNumberModel number in Policy.AsPolicy().ContactInformation.PhoneNumbers)
            externalListProvider.list.Add(number.FullNumber.ToString());
    }

    public async Task<bool> SubmitAsync()
    {
        if (IsBusy)
        {
            return false;
        }

        // IsBusy is set before the first await, so a second SubmitAsync during validation returns
        // false immediately.
        IsBusy = true;
        bool isValid = !RequestModel.AddDriverRequestModel.HasErrors;

        // The last argument is the existing driver count plus one, for example 3 on a policy with
        // two drivers.
        var license = await _validationService.ValidateDriverLicenseAsync(RequestModel.AddDriverRequestModel.LicenseNumber, RequestModel.AddDriverRequestModel.LicenseState, Policy.AsPolicy().Drivers.Count + 1);

        if (!license.Value)
        {
            isValid = false;
            // This replaces any earlier LicenseNumber entry with the license service's messages.
            RequestModel.AddDriverRequestModel.ValidationResults["LicenseNumber"] = license.Messages;
        }

        var request = new AddDriverBundleRequest((BundleKey)RequestModel.BundleKey, RequestModel.QuoteNumber.Value);

        if (!isValid)
        {
            // IsBusy is cleared so the user can correct the form and submit again.
            IsBusy = false;
            return false;
        }

        if (isValid)
        {
            // State is saved before the request is sent, so the entered values persist even if the
            // endorsement call fails.
            await SaveStateAsync();

            request.DriverLicense.Number = RequestModel.AddDriverRequestModel.LicenseNumber;
            request.DriverLicense.Status = RequestModel.AddDriverRequestModel.LicenseStatus;
            request.DriverLicense.State = RequestModel.AddDriverRequestModel.LicenseState;
            request.DriverStatus = RequestModel.AddDriverRequestModel.DriverStatus;
            request.BirthDate = RequestModel.AddDriverRequestModel.DateOfBirth.Value;
            request.Suffix = RequestModel.AddDriverRequestModel.Suffix;
            request.FirstName = RequestModel.AddDriverRequestModel.FirstName;
            request.MiddleName = RequestModel.AddDriverRequestModel.MiddleName;
            request.LastName = RequestModel.AddDriverRequestModel.LastName;
            request.Gender = RequestModel.AddDriverRequestModel.Gender;
            request.MaritalStatus = RequestModel.AddDriverRequestModel.MaritalStatus;
            request.MatureDriverCourseDate = RequestModel.AddDriverRequestModel.MatureDriverCourseDate;
            request.HasAccidents = RequestModel.AddDriverRequestModel.HasAccidentViolations;
            request.Relationship = RequestModel.AddDriverRequestModel.Relationship;
            request.IsAwayStudent = RequestModel.AddDriverRequestModel.StudentIsAway;
            request.IsGoodStudent = RequestModel.AddDriverRequestModel.IsGoodStudent;

            // Phone and email are copied only when non-empty, otherwise the request keeps its
            // defaults.
            if (!string.IsNullOrEmpty(RequestModel.AddDriverRequestModel.PhoneNumber))
            {
                request.PhoneNumber = RequestModel.AddDriverRequestModel.PhoneNumber;
            }

            if (!string.IsNullOrEmpty(RequestModel.AddDriverRequestModel.EmailAddress))
            {
                request.Email = RequestModel.AddDriverRequestModel.EmailAddress;
            }
        }

        var response = await _endorsementService.AddDriverAsync(request);

        if (!response.Successful)
        {
            // Messages are replaced only on failure, so earlier messages remain after a success.
            Messages = new ObservableCollection<string>(response.Messages);
        }

        // Success leaves IsBusy true, which blocks further submits from this view model, while
        // failure clears it for a retry. The return value equals the outcome.
        IsBusy = response.Successful;

        return IsBusy;
    }

    public bool ShowWorkFromHomeQuestion()
    {
        // Both this question and the military/EMS question are shown only for product version
        // "RAD5".
        return Policy.ProductVersion == "RAD5";
    }

    public bool ShowMilitaryOrEMSQuestion()
    {
        return Policy.ProductVersion == "RAD5";
    }


    public bool ShowIsGoodStudentQuestion()
    {
        // The window runs from the 16th birthday through the 24th birthday, both inclusive. For
        // example, age 20 is shown, age 15 is hidden, and 24 years and one day is hidden.
        return RequestModel.AddDriverRequestModel.DateOfBirth != null
            && RequestModel.AddDriverRequestModel.DateOfBirth >= DateTime.Today.AddYears(-24)
            && RequestModel.AddDriverRequestModel.DateOfBirth <= DateTime.Today.AddYears(-16);
    }

    public bool ShowStudentIsAwayQuestion()
    {
        // This uses the same age window as the good-student question but is always hidden for
        // "RAD6Value".
        return Policy.ProductVersion != "RAD6Value"
            && RequestModel.AddDriverRequestModel.DateOfBirth != null
            && RequestModel.AddDriverRequestModel.DateOfBirth >= DateTime.Today.AddYears(-24)
            && RequestModel.AddDriverRequestModel.DateOfBirth <= DateTime.Today.AddYears(-16);
    }

    public bool DisableStudentQuestions()
    {
        // This is an exact, case-sensitive match, so a null or differently cased status also
        // disables the questions.
        return RequestModel.AddDriverRequestModel.DriverStatus != "Rated Driver";
    }

    public bool ShowHadAccidentPreventionCourseQuestion()
    {
        // Shown once the driver is at least 55 as of today, and hidden while no date of birth is
        // entered.
        return RequestModel.AddDriverRequestModel.DateOfBirth != null && RequestModel.AddDriverRequestModel.DateOfBirth <= DateTime.Today.AddYears(-55);
    }
}
