/*
 * View model for the add-vehicle endorsement. It loads lookup options and decodes a VIN into year,
 * make, model and style, then fills the make, model and style lists. It sends the vehicle and its
 * history to the endorsement service, one page at a time, and keeps the vehicle's lienholders in
 * step with the server. All operations read and write the shared
 * RequestModel.AddVehicleRequestModel and the Policy supplied by the base class. SubmitAsync and
 * LookupVehicleByVIN use IsBusy as a guard, so a second call made while one is running returns
 * false at once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Features.Lookup;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Validation;

// ReSharper disable InconsistentNaming

namespace SyleVel.LorsaRio.Shared.Client.Features.Endorsements
{
    using SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup;
    using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements;
    using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request;

    public class AddVehicleViewModel : EndorsementViewModel
    {
        /// <summary>
        /// Starts false and is set to true only after LookupVehicleByVIN succeeds and fills the
        /// vehicle fields. Nothing in this class resets it.
        /// </summary>
        public bool VinVerified = false;


        public AddVehicleViewModel(StateManagerContainer stateManagerContainer, ILookupService lookupService, IServiceOrchestrator serviceOrchestrator, IValidationService validationService, IEndorsementService endorsementService, IApplicationUtilityService appUtilityService) : base(stateManagerContainer, lookupService, serviceOrchestrator, validationService, endorsementService, appUtilityService)
        {
        }
        public Collection<LookupItemInfo> Makes { get; set; }

        public Collection<LookupItemInfo> Models { get; set; }

        public Collection<LookupItemInfo> Styles { get; set; }

        public Collection<NameAddressInfo> LienholderList { get; set; }

        /// <summary>
        /// Vehicle identifier passed with every lienholder add or remove call. Nothing here assigns
        /// it, so it must be set before those calls.
        /// </summary>
        public int VehicleId { get; set; }

        /// <summary>
        /// The base class is initialized first so that Policy and LookupInfo are available. If
        /// LookupInfo is already set, the method returns early, and the option fetch and the VIN
        /// list rebuild below are both skipped.
        /// </summary>
        public override async Task InitializeAsync()
        {
            await base.InitializeAsync();

            if (LookupInfo is not null)
            {
                return;
            }

            // The flags are combined with a bitwise OR, so one call returns ownership status,
            // anti-theft and primary-use options together.
            var response = await _lookupService.GetCommonOptionsAsync(Policy.PolicyNumber, CommonLookupOption.OwnershipStatus | CommonLookupOption.VehicleAntiTheft | CommonLookupOption.VehiclePrimaryUse);

            if (response.Successful)
            {
                LookupInfo = response.Value;
            }
            else
            {
                // A failed lookup replaces any existing messages with the service's messages. The
                // VIN list below is still rebuilt.
                Messages = new ObservableCollection<string>(response.Messages);
            }

            // The list is recreated, not appended to, so it holds exactly the VINs of the vehicles
            // currently on the policy.
            externalListProvider.list = new System.Collections.Generic.List<string>();
            foreach (VehicleModel vehicle in Policy.AsPolicy().Vehicles)
            {
                externalListProvider.list.Add(vehicle.VehicleIdentificationNumber);
            }
        }

        /// <summary>
        /// Returns true only when the service call for the current page succeeds. IsBusy is cleared
        /// on every return except the first guard.
        /// </summary>
        public async Task<bool> SubmitAsync()
        {
            if (IsBusy)
            {
                return false;
            }

            IsBusy = true;

            // State is saved and fields are locked only when the model has no errors. The page
            // dispatch below runs either way.
            if (!RequestModel.AddVehicleRequestModel.HasErrors)
            {
                RequestModel.AddVehicleRequestModel.LockFields = true;

                await SaveStateAsync();
            }

            // Only the AddVehicle and VehicleHistory pages send anything. GaragingAddress and
            // AdditionalInfo fall through to the final return of false.
            switch (RequestModel.AddVehicleRequestModel.Page)
            {
                case CurrentPage.AddVehicle: 
                    // The garaging address sent with the new vehicle is copied from the default
                    // policy's contact information, not entered on this page.
                    var policy = await _serviceOrchestrator.GetDefaultPolicyAsync();

                    var endorsementAddress = new EndorsementAddress();
                    endorsementAddress.Line1 = policy.ContactInformation.GaragingAddress.Address;
                    endorsementAddress.Line2 = policy.ContactInformation.GaragingAddress.SecondaryAddress;
                    endorsementAddress.City = policy.ContactInformation.GaragingAddress.City;
                    endorsementAddress.PostalCode = policy.ContactInformation.GaragingAddress.ZipCode;
                    endorsementAddress.StateAbbreviation = policy.ContactInformation.GaragingAddress.State;
                    endorsementAddress.CountryAbbreviation = "US";

                     // QuoteNumber and VehicleYear are nullable. Reading .Value throws
                     // InvalidOperationException if either has no value, so both must be set
                     // before this page is submitted.
                     var addVehicleRequest = new AddVehicleBundleRequest(RequestModel.BundleKey, RequestModel.QuoteNumber.Value);
                    addVehicleRequest.OwnershipStatus = RequestModel.AddVehicleRequestModel.OwnershipStatus;
                    addVehicleRequest.VehicleIdentificationNumber = RequestModel.AddVehicleRequestModel.Vin;
                    addVehicleRequest.Make = RequestModel.AddVehicleRequestModel.VehicleMake;
                    addVehicleRequest.Model = RequestModel.AddVehicleRequestModel.VehicleModel;
                    addVehicleRequest.Style = RequestModel.AddVehicleRequestModel.VehicleStyle;
                    addVehicleRequest.Year = RequestModel.AddVehicleRequestModel.VehicleYear.Value;
                    // Vehicle type, category, title status and annual mileage are fixed values
                    // here, not taken from user input.
                    addVehicleRequest.VehicleType = "PPA";
                    addVehicleRequest.AnnualMileage = 10000;
                    addVehicleRequest.PrimaryUse = RequestModel.AddVehicleRequestModel.PrimaryUse;
                    addVehicleRequest.AntiTheft = RequestModel.AddVehicleRequestModel.AntiTheft;
                    addVehicleRequest.TitleStatus = "R";
                    addVehicleRequest.GaragingAddress = endorsementAddress;
                    addVehicleRequest.Category = "PPA";
                    addVehicleRequest.Description = "????";

                    var addVehicleResponse = await _endorsementService.AddVehicleAsync(addVehicleRequest);

                    if (!addVehicleResponse.Successful)
                    {
                        Messages = new(addVehicleResponse.Messages);
                    }

                    IsBusy = false;
                    return addVehicleResponse.Successful;

                // Sends only the two yes/no answers. The user's accident answer maps to
                // HasAccident and the salvage answer maps to HasBrandedTitle.
                case CurrentPage.VehicleHistory:

                         var vehicleHistoryRequest = new VehicleHistoryBundleRequest();

                        vehicleHistoryRequest.QuoteNumber =RequestModel.QuoteNumber.Value;
                        vehicleHistoryRequest.BundleKey = RequestModel.BundleKey;
                        vehicleHistoryRequest.HasAccident =RequestModel.AddVehicleRequestModel.HasHadAccident;
                        vehicleHistoryRequest.HasBrandedTitle = RequestModel.AddVehicleRequestModel.HasSalvageTitle;


                        var requestEndorsementResponse = await _endorsementService.AddVehicleHistoryAsync(vehicleHistoryRequest);

                        if (!requestEndorsementResponse.Successful)
                        {
                            Messages = new(requestEndorsementResponse.Messages);
                        }

                        IsBusy = false;
                        return requestEndorsementResponse.Successful;
            }

            IsBusy = false;
            return false;
        }

        public async Task<bool> LookupVehicleByVIN()
        {
            if (IsBusy)
            {
                return false;
            }

            IsBusy = true;
            // Old messages are cleared so that only messages from this lookup are shown.
            Messages = [];

            var response = await _lookupService.LookupVehicleByVINAsync(Policy.PolicyNumber, RequestModel.AddVehicleRequestModel.Vin);

            if (response.Successful)
            {
                // A VIN that decodes to any "Commercial Truck" class is rejected with a fixed
                // message. No fields are filled and the method returns false.
                if (response.Value.VehicleClasses.Any(i => i.DisplayName == "Commercial Truck"))
                {
                    Messages.Add("Unable to look up this VIN");

                    IsBusy = false;
                    return IsBusy;
                }


                // The year is parsed from the Category of the first year entry. FirstOrDefault
                // returns null on an empty list, and the property access then throws, so the code
                // depends on the response containing at least one year.
                var year = Convert.ToInt32(response.Value[CommonLookupOption.VehicleYear].FirstOrDefault().Category);
                RequestModel.AddVehicleRequestModel.VehicleYear = year;
                RequestModel.AddVehicleRequestModel.VehicleType = response.Value[CommonLookupOption.VehicleClass].FirstOrDefault().DisplayName;
                RequestModel.AddVehicleRequestModel.VehicleMake = response.Value[CommonLookupOption.VehicleMake].FirstOrDefault().DisplayName;
                RequestModel.AddVehicleRequestModel.VehicleModel = response.Value[CommonLookupOption.VehicleModel].FirstOrDefault().DisplayName;
                RequestModel.AddVehicleRequestModel.VehicleStyle = response.Value[CommonLookupOption.VehicleYear].FirstOrDefault().DisplayName;

                VinVerified = true;

                // These run in order because each query uses values set just above. Makes need the
                // year and class, models add the make, and styles add the model.
                await GetVehicleMakes();
                await GetVehicleModels();
                await GetVehicleStyles();
            }

            else
            {
                if (response.Messages.Any())
                {
                    Messages = new ObservableCollection<string>(response.Messages);
                }
            }

            IsBusy = false;
            return response.Successful;
        }

        public async Task GetVehicleMakes()
        {

            // For motorcycle policies the vehicle class is replaced with a fixed auto class string
            // before the makes query.
            if (Policy.Type == PolicyTypeEnum.Motorcycle)
            {
                RequestModel.AddVehicleRequestModel.VehicleClass = "Auto, Pickup/Van/SUV";
            }

            var response = await _lookupService.GetVehicleMakesAsync(Policy.PolicyNumber, RequestModel.AddVehicleRequestModel.VehicleYear.Value, RequestModel.AddVehicleRequestModel.VehicleClass);

            // The new collection replaces the previous list, so makes from an earlier year or
            // class do not carry over.
            Makes = new Collection<LookupItemInfo>(response.Value[CommonLookupOption.VehicleMake]);
        }

        public async Task GetVehicleModels()
        {
            var response = await _lookupService.GetVehicleModelsAsync(Policy.PolicyNumber, RequestModel.AddVehicleRequestModel.VehicleYear.Value, RequestModel.AddVehicleRequestModel.VehicleClass, RequestModel.AddVehicleRequestModel.VehicleMake);

            Models = new Collection<LookupItemInfo>(response.Value[CommonLookupOption.VehicleModel]);
        }

        public async Task GetVehicleStyles()
        {
            var response = await _lookupService.GetVehicleStylesAsync(Policy.PolicyNumber, RequestModel.AddVehicleRequestModel.VehicleYear.Value, RequestModel.AddVehicleRequestModel.VehicleClass, RequestModel.AddVehicleRequestModel.VehicleMake, RequestModel.AddVehicleRequestModel.VehicleModel);

            Styles = new Collection<LookupItemInfo>(response.Value[CommonLookupOption.VehicleYear]);
        }

        /// <summary>
        /// Runs three searches and merges their results into LienholderList. The second and third
        /// searches run only if the first succeeds. A failure in either of them is ignored. The
        /// caller always receives the first search's response.
        /// </summary>
        public async Task<ValueResponse<LienholderLookupResponse>>GetLienholders()
        {

            var response = await _lookupService.GetLienholdersAsync("bank");

            if (response.Successful)
            {
                // LienholderList is assigned the first search's content collection, and the later
                // searches append to that same collection.
                LienholderList = response.Value.Content;

                var responseU = await _lookupService.GetLienholdersAsync("union");
                if (responseU.Successful)
                {
                    foreach (var interest in responseU.Value.Content)
                    {
                        LienholderList.Add(interest);
                    }
                }

                var responseF = await _lookupService.GetLienholdersAsync("Fin");
                if (responseF.Successful)
                {
                    foreach (var interest in responseF.Value.Content)
                    {
                        LienholderList.Add(interest);
                    }
                }
            }

            return response;

        }

        /// <summary>
        /// Does nothing when the model's Lienholders list is null. The interest is added to the
        /// local list only after the service confirms the add, paired with the currently selected
        /// LienHolderType.
        /// </summary>
        public async Task AddSelectedLienholder(NameAddressInfo Interest)
        {
            if (RequestModel.AddVehicleRequestModel.Lienholders is not null)
            {
                var response = await _endorsementService.AddAdditionalInterestAsync(
                    RequestModel.BundleKey, RequestModel.QuoteNumber.Value,
                    VehicleId,
                    RequestModel.AddVehicleRequestModel.LienHolderType,
                    Interest.Name,
                    Interest.AddressLine1,
                    Interest.AddressLine2,
                    Interest.City,
                    Interest.StateAbbreviation,
                    Interest.PostalCode);

                if (response.Successful)
                {
                    RequestModel.AddVehicleRequestModel.Lienholders.Add((RequestModel.AddVehicleRequestModel.LienHolderType, Interest));
                }
            }
        }

        /// <summary>
        /// The server removes an interest by its 1-based position. That position is found by
        /// counting entries until one whose Name matches. For example, with entries A, B, C and a
        /// value named B, order becomes 2. A null list leaves order at 1. No match leaves order at
        /// count plus one.
        /// </summary>
        public async Task RemoveSelectedLienholder((string type, NameAddressInfo details) value)
        {
            var driverIndices = new List<int>();
            int order = 1;

            if (RequestModel.AddVehicleRequestModel.Lienholders is not null)
            {
                var found = false;
                foreach (var lienholder in RequestModel.AddVehicleRequestModel.Lienholders)
                {
                    if (!found)
                    {
                        if (lienholder.details.Name != value.details.Name)
                        {
                            order++;
                        }
                        else
                        {
                            found = true;
                        }
                    }
                }
            }

            var response = await _endorsementService.RemoveAdditionalInterestAsync(RequestModel.BundleKey, RequestModel.QuoteNumber.Value, VehicleId, value.type, [order]);

            if (response.Successful)
            {
                // The local entry is removed only after the server confirms, so a failed call
                // leaves the local list unchanged.
                RequestModel.AddVehicleRequestModel.Lienholders.Remove(value);
            }
        }

        public async Task AddManualLienholder()
        {
            // Name, street address and ZIP are required. City and state are not checked and may be
            // null.
            if (RequestModel.AddVehicleRequestModel.LienholderName is not null &&
                RequestModel.AddVehicleRequestModel.LienholderAddress is not null &&
                RequestModel.AddVehicleRequestModel.LienholderZip is not null)
            {
                RequestModel.AddVehicleRequestModel.LienholderAptNumber ??= "";

                var interest = new NameAddressInfo()
                {
                    Name = RequestModel.AddVehicleRequestModel.LienholderName,
                    AddressLine1 = RequestModel.AddVehicleRequestModel.LienholderAddress,
                    AddressLine2 = RequestModel.AddVehicleRequestModel.LienholderAptNumber,
                    City = RequestModel.AddVehicleRequestModel.LienholderCity,
                    PostalCode = RequestModel.AddVehicleRequestModel.LienholderZip,
                    StateAbbreviation = RequestModel.AddVehicleRequestModel.LienholderState
                };

                var response = await _endorsementService.AddAdditionalInterestAsync(
                    RequestModel.BundleKey, RequestModel.QuoteNumber.Value,
                    VehicleId,
                    RequestModel.AddVehicleRequestModel.LienHolderType,
                    interest.Name,
                    interest.AddressLine1,
                    interest.AddressLine2,
                    interest.City,
                    interest.StateAbbreviation,
                    interest.PostalCode);

                if (response.Successful)
                {
                    RequestModel.AddVehicleRequestModel.Lienholders.Add((RequestModel.AddVehicleRequestModel.LienHolderType, interest));
                }
            }
        }

        /// <summary>
        /// Exact, case-sensitive match on the product version.
        /// </summary>
        public bool IsRad6()
        {
            return Policy.ProductVersion == "RAD6";
        }

        public bool IsRad5()
        {
            return Policy.ProductVersion == "RAD5";
        }

        /// <summary>
        /// True only when the plan code matches none of "hf", "r" or "f4", ignoring case. For
        /// example, "HF" gives false and "f2" gives true.
        /// </summary>
        public bool HideRoute()
        {
            return !Policy.PlanCode.Equals("hf", StringComparison.OrdinalIgnoreCase) &&
                   !Policy.PlanCode.Equals("r", StringComparison.OrdinalIgnoreCase) &&
                   !Policy.PlanCode.Equals("f4", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The lienholder section applies when the ownership status is exactly "FIN" or the user
        /// reports making payments.
        /// </summary>
        public bool ShouldShowLienholder()
        {
            return RequestModel.AddVehicleRequestModel.OwnershipStatus == "FIN" || RequestModel.AddVehicleRequestModel.IsMakingPayments;
        }

        /// <summary>
        /// Page steps of the add-vehicle flow, read from the model's Page. SubmitAsync handles only
        /// AddVehicle and VehicleHistory.
        /// </summary>
        public enum CurrentPage
        {
            GaragingAddress = 0,
            AddVehicle = 1,
            VehicleHistory = 2,
            AdditionalInfo = 3
        }

    }
}
