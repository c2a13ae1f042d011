/*
 * Declares household calls. They cover paperless enrollment and its confirmation, policy summary
 * documents, e-mail address registration, undeliverable-mail notices and their update, and
 * mortgage bill structures looked up by policy id.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Household;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Documents;
using SyleVel.LorsaRio.Shared.Client.Features.Household.MortgageBillStructure;
using System;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Household;

public interface IHouseholdService
{
	Task<GenericResponse> ConfirmPaperlessEnrollmentAsync(int employeeNumber, string itemType, int policyId, string updateStatus);

	/// <summary>
	/// Enrollment records the marketing, e-signature and paperless choices, the consent date and
	/// the login type. insEmail is optional.
	/// </summary>
	Task<GenericResponse> EnrollPaperlessAsync(bool allowMarketingEmails, int employeeNumber, bool isESignatureSelected, bool isGoPaperlessSelected, DateTime goPaperlessConsentDate, string loginType, int policyId, string userName, string insEmail = "");

	Task<ListResponse<PolicyDocumentModel>> GetPolicySummaryDocumentsAsync(Policy.Shared.IPolicy policy);

	/// <summary>
	/// The result wraps a GenericResponse inside a ValueResponse.
	/// </summary>
	Task<ValueResponse<GenericResponse>> RegisterEmailAddress(Policy.UpdateEmailAddress.UpdateEmailAddressRequestModel request);

	/// <summary>
	/// Both undeliverable-mail calls identify the policy by number and suffix rather than by id.
	/// </summary>
	Task<ValueResponse<UndeliverableMailNotificationResponse>> UndeliverableMailNotification(string policyNumber, string policySuffix);

	Task<ValueResponse<UpdateActionTakenResponse>> UndeliverableMailNotificationUpdate(string policyNumber, string policySuffix);

	Task<ValueResponse<MortgageBillStructuresModel>> GetMortgageBillStructures(int policyId);
}
