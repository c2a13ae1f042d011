/*
 * Sends an ID card for one policy unit by email, fax or mail. Each method builds its request from
 * the SendIdCardRequestModel, the IPolicy and the employee number. IsIVR is fixed to false,
 * VehicleNumber becomes UnitNumber, and a null endorsement number is sent as 0 through
 * GetValueOrDefault. Each API call runs through _wrap.ExAsync. The raw response is checked with
 * IsValidResponse before its content is read; if the check fails, a generic failure response is
 * returned. Otherwise only Successful and Messages are copied back. The three methods differ only
 * in their delivery fields.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.IDCards;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.IdCards.Send
{
    public class SendIdCardService : BaseService, ISendIdCardService
    {
        private readonly IIdCardApi _idCardApi;
        protected readonly IApiCallWrapper _wrap;

        public SendIdCardService(IIdCardApi idCardApi, IApiCallWrapper callWrapper)
        {
            _idCardApi = idCardApi;
            _wrap = callWrapper;
        }

        /// <summary>
        /// The address is AlternativeEmail when UseAlternativeEmail is true and the policy contact
        /// email otherwise. ToName joins the contact's first and last names with one space; a null
        /// part is concatenated as an empty string.
        /// </summary>
        public async Task<GenericResponse> EmailIdCardAsync(SendIdCardRequestModel request, IPolicy policy, int employeeNumber)
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _idCardApi.EmailIdCardAsync(new EmailIdCardPrintRequest
                {
                    EmployeeNumber = employeeNumber,
                    IsIVR = false,
                    PolicyId = policy.PolicyId,
                    UnitNumber = request.VehicleNumber,
                    EndorsementNumber = policy.EndorsementNumber.GetValueOrDefault(),
                    EmailAddress = request.UseAlternativeEmail ? request.AlternativeEmail : policy.ContactInformation.EmailAddress,
                    ToName = policy.ContactInformation.FirstName + " " + policy.ContactInformation.LastName
                });
            });

            // Content is read only after this check passes.
            if (!IsValidResponse(response))
                return GenericFailureResponse<GenericResponse>();

            return new GenericResponse
            {
                Successful = response.Content.Successful,
                #region === Messages ===
                Messages = response.Content.Messages
                #endregion
            };
        }

        /// <summary>
        /// FaxNumber and Attention come straight from the request model as the fax number and
        /// recipient name. This method does not check them itself; the model's RequiredIf
        /// conditions on DeliveryMethod "Fax" are what mark them as needed.
        /// </summary>
        public async Task<GenericResponse> FaxIdCardAsync(SendIdCardRequestModel request, IPolicy policy, int employeeNumber)
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _idCardApi.FaxIdCardAsync(new FaxIdCardPrintRequest
                {
                    EmployeeNumber = employeeNumber,
                    IsIVR = false,
                    PolicyId = policy.PolicyId,
                    UnitNumber = request.VehicleNumber,
                    EndorsementNumber = policy.EndorsementNumber.GetValueOrDefault(),
                    faxNumber = request.FaxNumber,
                    faxToName = request.Attention
                });
            });

            if (!IsValidResponse(response))
                return GenericFailureResponse<GenericResponse>();

            return new GenericResponse
            {
                Successful = response.Content.Successful,
                #region === Messages ===
                Messages = response.Content.Messages
                #endregion
            };
        }

        /// <summary>
        /// The mail address comes entirely from the policy's home address rather than from the
        /// request, which supplies only VehicleNumber. For example, City "Austin", State "TX" and
        /// ZipCode "78701" give MailCityStateZip "Austin, TX 78701". MailToAddress holds the
        /// contact's first and last names joined by a space.
        /// </summary>
        public async Task<GenericResponse> MailIdCardAsync(SendIdCardRequestModel request, IPolicy policy, int employeeNumber)
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _idCardApi.MailIdCardAsync(new MailIdCardPrintRequest
                {
                    #region === Common ===
                    EmployeeNumber = employeeNumber,
                    IsIVR = false,
                    PolicyId = policy.PolicyId,
                    UnitNumber = request.VehicleNumber,
                    EndorsementNumber = policy.EndorsementNumber.GetValueOrDefault(),
                    #endregion

                    #region === Mail specific ===
                    MailAddress1 = policy.ContactInformation.HomeAddress.Address,
                    MailAddress2 = policy.ContactInformation.HomeAddress.SecondaryAddress,
                    MailCityStateZip = policy.ContactInformation.HomeAddress.City + ", " + policy.ContactInformation.HomeAddress.State + " " + policy.ContactInformation.HomeAddress.ZipCode,
                    MailToAddress = policy.ContactInformation.FirstName + " " + policy.ContactInformation.LastName
                    #endregion
                });
            });

            // As in the other two methods, a failed check returns the generic failure response
            // before Content is touched.
            if (!IsValidResponse(response))
                return GenericFailureResponse<GenericResponse>();

            return new GenericResponse
            {
                Successful = response.Content.Successful,
                #region === Messages ===
                Messages = response.Content.Messages
                #endregion
            };
        }
    }
}
