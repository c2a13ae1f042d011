/*
 * Requests generation of an ID card for a policy, employee, unit and endorsement, then fetches a
 * generated card by its job id. Generation runs through the call wrapper's ExAsync and returns the
 * job id with the print submission status. Download calls the API directly and sends the Guid in
 * string form. Both methods check the raw response with IsValidResponse and return a generic
 * failure response if it fails; otherwise they copy Successful and Messages from the response
 * content.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.IDCards;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;

namespace SyleVel.LorsaRio.Shared.Client.Features.IdCards.Download
{
    public class DownloadIdCardService : BaseService, IDownloadIdCardService
    {
        private readonly IIdCardApi _idCardApi;
        protected readonly IApiCallWrapper _wrap;

        public DownloadIdCardService(IIdCardApi idCardApi, IApiCallWrapper callWrapper)
        {
            _idCardApi = idCardApi;
            _wrap = callWrapper;
        }

        /// <summary>
        /// When not given, unitNumber and endorsementNumber default to 0 and are sent to the API as
        /// is.
        /// </summary>
        public async Task<ValueResponse<GeneratedIdCardModel>> GenerateIdCardAsync(int policyId, int employeeNumber, int unitNumber = 0, int endorsementNumber = 0)
        {
            var response = await _wrap.ExAsync(async () =>
            {
                return await _idCardApi.GenerateIdCardAsync(new IDCardRequest
                {
                    EmployeeNumber = employeeNumber,
                    PolicyId = policyId,
                    UnitNumber = unitNumber,
                    EndorsementNumber = endorsementNumber
                });
            });

            // This check runs before response.Content is read, so the mapping below only happens
            // on a response that passed it.
            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<GeneratedIdCardModel>>();

            return new ValueResponse<GeneratedIdCardModel>
            {
                Successful = response.Content.Successful,
                #region === Messages ===
                Messages = response.Content.Messages,
                #endregion
                #region === Value ===
                Value = new GeneratedIdCardModel
                {
                    JobId = response.Content.JobId,
                    PrintStatus = response.Content.PrintSubmissionStatus
                }
                #endregion
            };
        }

        public async Task<ValueResponse<DownloadIDCardResponse>> DownloadGeneratedIdCardAsync(Guid jobId)
        {
            // Unlike generation, this call is not passed through _wrap.ExAsync, and the Guid is
            // sent in its default string form.
            var response = await _idCardApi.DownloadGeneratedIdCardAsync(jobId.ToString());

            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<DownloadIDCardResponse>>();

            return new ValueResponse<DownloadIDCardResponse>
            {
                Successful = response.Content.Successful,
                #region === Messages ===
                Messages = response.Content.Messages,
                #endregion
                #region === Value ===
                Value = response.Content
                #endregion
            };
        }
    }
}
