/*
 * Wraps the household API for client code. Each public method builds a request from its arguments
 * and sends it through the injected call wrapper. When IsValidResponse rejects the reply, the
 * method returns the base service's generic failure; otherwise it returns the body's Successful
 * flag and Messages, plus any mapped value. RegisterEmailAddress is the only method that calls
 * another service: when phone numbers are missing it fetches them from the profile service, then
 * splits them into dialing parts before sending the contact update.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Household;
using SyleVel.LorsaRio.Models.BusinessEntity.Household.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments;
using SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.Response;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Features.Documents;
using SyleVel.LorsaRio.Shared.Client.Features.Household.MortgageBillStructure;
using SyleVel.LorsaRio.Shared.Client.Features.Profile;
using Refit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Household;

public class HouseholdService : BaseService, IHouseholdService
{
	protected readonly IHouseholdApi _householdApi;
	protected readonly IProfileService _profileService;
	protected readonly IApiCallWrapper _wrap;

	public HouseholdService(IHouseholdApi householdApi, IApiCallWrapper callWrapper, IProfileService profileService)
	{
		_householdApi = householdApi;
		_profileService = profileService;
		_wrap = callWrapper;
	}

	/// <summary>
	/// Packs the four arguments into a confirm request and reports only the body's success flag and
	/// messages; an invalid reply yields the generic failure response.
	/// </summary>
	public async Task<GenericResponse> ConfirmPaperlessEnrollmentAsync(int employeeNumber, string itemType, int policyId, string updateStatus)
	{
		var serviceResponse = await _wrap.ExAsync(async () => await _householdApi.ConfirmAsync(new()
		{
			EmployeeNumber = employeeNumber,
			ItemType = itemType,
			PolicyId = policyId,
			UpdateStatus = updateStatus,
		}));

		if (!IsValidResponse(serviceResponse))
		{
			return GenericFailureResponse<GenericResponse>();
		}

		return new()
		{
			Successful = serviceResponse.Content.Successful,
			Messages = serviceResponse.Content.Messages,
		};
	}

	/// <summary>
	/// Same pattern as the confirm call, with each enrollment argument copied one to one onto the
	/// enroll request.
	/// </summary>
	public async Task<GenericResponse> EnrollPaperlessAsync(bool allowMarketingEmails, int employeeNumber, bool isESignatureSelected, bool isGoPaperlessSelected, DateTime goPaperlessConsentDate, string loginType, int policyId, string userName, string insEmail = "")
	{
		var serviceResponse = await _wrap.ExAsync(async () => await _householdApi.EnrollAsync(new()
		{
			AllowMarketingEmails = allowMarketingEmails,
			EmployeeNumber = employeeNumber,
			IsESignatureSelected = isESignatureSelected,
			IsGoPaperlessSelected = isGoPaperlessSelected,
			GoPaperlessConsentDate = goPaperlessConsentDate,
			LoginType = loginType,
			PolicyId = policyId,
			UserName = userName,
			InsEmail = insEmail,
		}));

		if (!IsValidResponse(serviceResponse))
		{
			return GenericFailureResponse<GenericResponse>();
		}

		return new()
		{
			Successful = serviceResponse.Content.Successful,
			Messages = serviceResponse.Content.Messages,
		};
	}

	public async Task<ListResponse<PolicyDocumentModel>> GetPolicySummaryDocumentsAsync(Policy.Shared.IPolicy policy)
	{
		// Only the part before the first hyphen is sent, so "12345-01" becomes "12345". Because
		// empty pieces are dropped, a leading hyphen as in "-01" sends "01" instead.
		var policyNumber = policy.PolicyNumber;

		if (policyNumber.Contains("-"))
		{
			var split = policyNumber.Split('-', StringSplitOptions.RemoveEmptyEntries);
			policyNumber = split.FirstOrDefault();
		}

		// EffectiveDate must have a value, since reading Value on an empty nullable throws
		// InvalidOperationException while the request is being built.
		ApiResponse<GetPolicySummaryDocsResponse> serviceResponse = await _wrap.ExAsync(async () => await _householdApi.GetPolicySummaryDocumentsAsync(1,
			new GetPolicySummaryDocsRequest
			{
				PolicyID = policy.PolicyId,
				PolicyNumber = policyNumber,
				EffectiveDate = policy.EffectiveDate.Value,
				IncludeAME = false,
				IncludeEpostDocs = false,
				Product = policy.NPSType
			}));

		if (!IsValidResponse(serviceResponse))
		{
			return GenericFailureResponse<ListResponse<PolicyDocumentModel>>();
		}

		// Each returned document entry is mapped to a PolicyDocumentModel, in the order the API
		// returns them.
		return new ListResponse<PolicyDocumentModel>
		{
			Successful = serviceResponse.Content.Successful,
			Messages = serviceResponse.Content.Messages,
			Items = serviceResponse.Content.PolicyDocsInfo.Select(doc => PolicyDocumentModel.FromBusinessEntity(doc)).ToList()
		};
	}

	/// <summary>
	/// Sends a contact update that carries the new email address and the policy's phone numbers,
	/// filling the numbers in from the profile service when the caller supplied none.
	/// </summary>
	public async Task<ValueResponse<GenericResponse>> RegisterEmailAddress(Policy.UpdateEmailAddress.UpdateEmailAddressRequestModel request)
	{
		if (request.PhoneNumbers == null)
		{
			var phoneNumberResponse = await _profileService.GetPhoneNumbersAsync(request.PolicyId);

			// If the lookup fails, the list stays null, the conversion below passes null through,
			// and the update goes out with no phone numbers.
			if (phoneNumberResponse.Successful)
			{
				request.PhoneNumbers = phoneNumberResponse.Items.Select(c => c.ToBusinessEntity()).ToList();
			}
		}

		var phoneNumbers = ConvertBusinessToHomeownersPhoneNumbers(request.PhoneNumbers);

		// The effective date is set to the current UTC time at the moment the request is built.
		var updateRequest = new SyleVel.LorsaRio.Models.BusinessEntity.Household.UpdateContactInfo.UpdateContactInfoRequest
		{
			ContactInformation = new SyleVel.LorsaRio.Models.BusinessEntity.Household.ContactInformation()
			{
				EmailAddress = request.EmailAddress,
				PhoneNumbers = phoneNumbers
			},
			PolicyId = request.PolicyId,
			EmployeeNumber = request.EmployeeNumber,
			UserName = request.Username,
			DateEffective = DateTime.UtcNow
		};

		var serviceResponse = await _wrap.ExAsync(async () => await _householdApi.UpdateContactInfo(updateRequest));

		if (!IsValidResponse(serviceResponse))
		{
			return GenericFailureResponse<ValueResponse<GenericResponse>>();
		}

		return new()
		{
			Successful = serviceResponse.Content.Successful,
			Messages = serviceResponse.Content.Messages,
		};
	}

	/// <summary>
	/// Converts policy phone numbers to the household form by keeping digits only and splitting
	/// them into parts. Null input gives null, and numbers with fewer than ten digits are dropped.
	/// </summary>
	private List<LorsaRio.Models.BusinessEntity.Household.PhoneNumber> ConvertBusinessToHomeownersPhoneNumbers(List<LorsaRio.Models.BusinessEntity.Policy.PhoneNumber> phoneNumbers)
	{
		if (phoneNumbers == null)
		{
			return null;
		}

		var homeownersPhoneNumbers = new List<LorsaRio.Models.BusinessEntity.Household.PhoneNumber>();
		// Incremented only for kept numbers, so priorities run 1, 2, 3 without gaps even when
		// entries are dropped.
		var priority = 0;

		foreach (var phoneNumber in phoneNumbers)
		{
			// Strips every non-digit, so a formatted number such as "(555) 123-4567" reduces to
			// "5551234567" before its length is checked.
			string numbersOnly = Regex.Replace(phoneNumber.Number, "[^0-9]", string.Empty);

			// Ten digits split as 3, 3 and 4: "5551234567" gives area code 555, prefix 123 and
			// line number 4567, with an empty extension.
			if (numbersOnly.Length == 10)
			{
				homeownersPhoneNumbers.Add(new LorsaRio.Models.BusinessEntity.Household.PhoneNumber
				{
					AllowServiceCalls = phoneNumber.AllowServiceCalls.GetValueOrDefault(),
					AllowServiceTexts = phoneNumber.AllowServiceTexts.GetValueOrDefault(),
					AreaCode = new string(numbersOnly.Take(3).ToArray()),
					Prefix = new string(numbersOnly.Skip(3).Take(3).ToArray()),
					LineNumber = new string(numbersOnly.Skip(6).Take(4).ToArray()),
					Priority = ++priority, //lets make them maintain their order so whatever is first will become priority 1
					Type = phoneNumber.Type,
					Extension = string.Empty,
				});
			}
			else if (numbersOnly.Length > 10)
			{
				// With more than ten digits, the first ten are split as above and the rest become
				// the extension, so "555123456789" gives extension "89".
				homeownersPhoneNumbers.Add(new LorsaRio.Models.BusinessEntity.Household.PhoneNumber
				{
					AllowServiceCalls = phoneNumber.AllowServiceCalls.GetValueOrDefault(),
					AllowServiceTexts = phoneNumber.AllowServiceTexts.GetValueOrDefault(),
					AreaCode = new string(numbersOnly.Take(3).ToArray()),
					Prefix = new string(numbersOnly.Skip(3).Take(3).ToArray()),
					LineNumber = new string(numbersOnly.Skip(6).Take(4).ToArray()),
					Priority = ++priority, //lets make them maintain their order so whatever is first will become priority 1
					Type = phoneNumber.Type,
					Extension = numbersOnly.Substring(10),
				});
			}
		}

		return homeownersPhoneNumbers;
	}

	/// <summary>
	/// Looks up the undeliverable-mail notification for a policy number and suffix, and returns the
	/// whole response body as the Value.
	/// </summary>
	public async Task<ValueResponse<UndeliverableMailNotificationResponse>> UndeliverableMailNotification(string policyNumber, string policySuffix)
	{
		var serviceResponse = await _wrap.ExAsync(async () => await _householdApi.UndeliverableMailNotification(new()
		{
			PolicyNumber = policyNumber,
			PolicySuffix = policySuffix,
		}));

		if (!IsValidResponse(serviceResponse))
		{
			return GenericFailureResponse<ValueResponse<UndeliverableMailNotificationResponse>>();
		}

		return new()
		{
			Successful = serviceResponse.Content.Successful,
			Messages = serviceResponse.Content.Messages,
			Value = serviceResponse.Content,
		};
	}

	/// <summary>
	/// Mirrors the lookup above but calls the update endpoint, again returning the full response
	/// body as Value.
	/// </summary>
	public async Task<ValueResponse<UpdateActionTakenResponse>> UndeliverableMailNotificationUpdate(string policyNumber, string policySuffix)
	{
		var serviceResponse = await _wrap.ExAsync(async () => await _householdApi.UndeliverableMailNotificationUpdate(new()
		{
			PolicyNumber = policyNumber,
			PolicySuffix = policySuffix,
		}));

		if (!IsValidResponse(serviceResponse))
		{
			return GenericFailureResponse<ValueResponse<UpdateActionTakenResponse>>();
		}

		return new()
		{
			Successful = serviceResponse.Content.Successful,
			Messages = serviceResponse.Content.Messages,
			Value = serviceResponse.Content,
		};
	}

	/// <summary>
	/// Requests the structures that have a mortgagee bill for a policy and wraps them in a model
	/// together with the same policy id.
	/// </summary>
	public async Task<ValueResponse<MortgageBillStructuresModel>> GetMortgageBillStructures(int policyId)
	{
		var serviceResponse = await _wrap.ExAsync(async () =>
			await _householdApi.GetStructuresWithMortgageeBill(new StructuresWithMortgageeBillRequest()
			{
				PolicyId = policyId
			})
		);

		if (!IsValidResponse(serviceResponse))
		{
			return GenericFailureResponse<ValueResponse<MortgageBillStructuresModel>>();
		}

		// PolicyId echoes the argument. A structure list missing from the API reply stays null
		// here rather than becoming an empty list.
		return new ValueResponse<MortgageBillStructuresModel>
		{
			Successful = serviceResponse.Content.Successful,
			Messages = serviceResponse.Content.Messages,
			Value = new MortgageBillStructuresModel
			{
				PolicyId = policyId,
				MortgageBillStructures = serviceResponse.Content.StructuresWithMortgageeBill?.Select(x => MortgageBillStructureModel.FromBusinessEntity(x)).ToList(),
			}
		};
	}

	private string FormatPolicyNumber(string policyNumber)
	{
		var operatedPolicyNumber = policyNumber;

		if (operatedPolicyNumber.Contains("-"))
		{
			operatedPolicyNumber = operatedPolicyNumber.Split('-', StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
		}

		return operatedPolicyNumber;
	}
}
