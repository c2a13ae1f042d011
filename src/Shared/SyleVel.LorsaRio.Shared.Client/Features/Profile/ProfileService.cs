/*
 * Connects client screens to the profile API for a policy's phone numbers, driver emails,
 * marketing and outbound-call opt-outs, automated callout settings and text campaign preferences.
 * Most methods follow the same path: build a request, log it as JSON at debug level, send it
 * through the call wrapper, log the response content, check it with IsValidResponse, and then map
 * it into a ListResponse, GenericResponse or ValueResponse, or return a generic failure. The
 * driver phone and email updates send one API call per item and collect every failure into one
 * result instead of stopping at the first. SendTextCampaignPolicyNotesAsync calls the API directly
 * and only logs failures.
 */
using Microsoft.Extensions.Logging;
using SyleVel.LorsaRio.ExternalServices.UserPreferences;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.BusinessEntity.UserProfile;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using Refit;
using System.Text.Json;

namespace SyleVel.LorsaRio.Shared.Client.Features.Profile
{
	/// <summary>
	/// Keeps no state beyond the three injected dependencies, which are set once in the
	/// constructor.
	/// </summary>
	public class ProfileService : BaseService, IProfileService
	{
		protected readonly IProfileApi _profileApi;
		protected readonly IApiCallWrapper _wrap;
		protected readonly ILogger _logger;

		public ProfileService(IProfileApi profileApi, IApiCallWrapper callWrapper, ILoggerFactory loggerFactory)
		{
			_profileApi = profileApi;
			_wrap = callWrapper;
			// The logger is created with ProfileService as its category, whatever factory is
			// passed in.
			_logger = loggerFactory.CreateLogger<ProfileService>();
		}

		/// <summary>
		/// The response's own Successful flag is passed through, so a valid response can still
		/// produce an unsuccessful result.
		/// </summary>
		public async Task<ListResponse<PhoneNumberModel>> GetPhoneNumbersAsync(int policyId)
		{
			_logger.LogDebug($"[Request] {nameof(GetPhoneNumbersAsync)} - {policyId}");
			var response = await _wrap.ExAsync(async () =>
			{
				return await _profileApi.GetPhoneNumbersAsync(policyId);
			}, true);
			// The content is logged before the validity check, so a failed call is still recorded
			// in the debug log.
			_logger.LogDebug($"[Response] {nameof(GetPhoneNumbersAsync)} - " + JsonSerializer.Serialize(response.Content));

			if (!IsValidResponse(response))
			{
				return GenericFailureResponse<ListResponse<PhoneNumberModel>>();
			}

			// Entries with a null or empty Number are dropped before mapping; for example, three
			// stored numbers with one blank give two items.
			return new ListResponse<PhoneNumberModel>
			{
				Successful = response.Content.Successful,
				Messages = response.Content.Messages,
				Items = response.Content.PhoneNumbers.Where(n => !string.IsNullOrEmpty(n.Number)).Select(n => PhoneNumberModel.FromBusinessEntity(n)).ToList()
			};
		}

		/// <summary>
		/// Every model is converted to its business entity and all of them are sent together in a
		/// single request for the policy.
		/// </summary>
		public async Task<GenericResponse> UpdatePolicyPhoneNumbersAsync(int policyId, List<PhoneNumberModel> phoneNumbers)
		{
			UpdatePolicyPhoneNumbersRequest request = new UpdatePolicyPhoneNumbersRequest()
			{
				PolicyId = policyId,
				PhoneNumbers = phoneNumbers.Select(n => n.ToBusinessEntity()).ToList()
			};
			_logger.LogDebug($"[Request] {nameof(UpdatePolicyPhoneNumbersAsync)} - " + JsonSerializer.Serialize(request));
			var response = await _wrap.ExAsync(async () =>
			{
				return await _profileApi.UpdatePhoneNumbersAsync(request);
			});
			_logger.LogDebug($"[Response] {nameof(UpdatePolicyPhoneNumbersAsync)} - " + JsonSerializer.Serialize(response.Content));

			if (!IsValidResponse(response))
			{
				return GenericFailureResponse<GenericResponse>();
			}

			return new GenericResponse
			{
				Successful = response.Content.Successful,
				Messages = response.Content.Messages
			};
		}

		/// <summary>
		/// Each number is sent in its own call: an empty Number removes that driver's number and
		/// any other value updates it. A failed call sets Successful to false and appends its
		/// messages, but the loop continues. For example, if the first of two numbers fails to be
		/// removed and the second updates, the result is unsuccessful and holds only the first
		/// call's messages.
		/// </summary>
		public async Task<GenericResponse> UpdateDriverPhoneNumbersAsync(int policyId, AuthenticatedUserModel user, List<PhoneNumberModel> phoneNumbers)
		{
			var result = new GenericResponse() { Successful = true };
			foreach (var phoneNumber in phoneNumbers)
			{
				var entity = phoneNumber.ToBusinessEntity();
				// The branch is chosen from the model's Number, so the removal request carries the
				// cleared number and identifies the old one through OldValue.
				if (string.IsNullOrEmpty(phoneNumber.Number))
				{
					var request = new RemoveDriverPhoneNumberRequest()
					{
						PolicyId = policyId,
						PhoneNumber = entity.Number,
						DriverNumber = entity.UnitId ?? 1,
						Priority = entity.Priority ?? 1,
						OldValue = phoneNumber.OriginalNumber ?? null,
						UserName = user.UserName,
						EmployeeNumber = user.EmployeeNumber
					};
					_logger.LogDebug("[Request] RemoveDriverPhoneNumberAsync - " + JsonSerializer.Serialize(request));
					var removeResponse = await _wrap.ExAsync(async () =>
					{
						return await _profileApi.RemoveDriverPhoneNumberAsync(request);
					});
					_logger.LogDebug("[Response] RemoveDriverPhoneNumberAsync - " + JsonSerializer.Serialize(removeResponse.Content));
					if (!IsValidResponse(removeResponse) || !removeResponse.Content.Successful)
					{
						result.Successful = false;
						if (removeResponse.Content?.Messages != null)
							result.Messages.AddRange(removeResponse.Content.Messages);
					}
				}
				else
				{
					// Enum.Parse throws if entity.Type is null or not a PhoneType name; nothing
					// here catches that, so the loop stops and calls already sent for earlier
					// numbers stay in effect.
					var request = new UpdateDriverPhoneNumberRequest()
					{
						PolicyId = policyId,
						PhoneNumber = entity.Number,
						PhoneType = Enum.Parse<PhoneType>(entity.Type),
						DriverNumber = entity.UnitId ?? 1,
						Priority = entity.Priority ?? 1,
						ServiceTexts = entity.AllowServiceTexts ?? false,
						OldPhoneNumber = phoneNumber.OriginalNumber,
						OldValue = phoneNumber.OriginalNumber,
						UserName = user.UserName,
						EmployeeNumber = user.EmployeeNumber
					};
					_logger.LogDebug("[Request] UpdateDriverPhoneNumberAsync - " + JsonSerializer.Serialize(request));
					var updateResponse = await _wrap.ExAsync(async () =>
					{
						return await _profileApi.UpdateDriverPhoneNumberAsync(request);
					});
					_logger.LogDebug("[Response] UpdateDriverPhoneNumberAsync - " + JsonSerializer.Serialize(updateResponse.Content));
					if (!IsValidResponse(updateResponse) || !updateResponse.Content.Successful)
					{
						result.Successful = false;
						if (updateResponse.Content?.Messages != null)
							result.Messages.AddRange(updateResponse.Content.Messages);
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Drivers whose Email matches the original are skipped, including when both are null. A
		/// cleared email with a non-empty original is removed; every other change, such as a new
		/// address where there was none, goes through the update call.
		/// </summary>
		public async Task<GenericResponse> UpdateDriverEmailAddressesAsync(int policyId, AuthenticatedUserModel user, List<DriverModel> drivers)
		{
			var result = new GenericResponse() { Successful = true };
			foreach (var driver in drivers)
			{
				if (driver.EmailAddress?.Email != driver.OriginalEmailAddress?.Email)
				{
					// An empty new email against a null original counts as a change but fails this
					// test, so it is sent as an update with an empty address.
					if (string.IsNullOrEmpty(driver.EmailAddress?.Email) && !string.IsNullOrEmpty(driver.OriginalEmailAddress?.Email))
					{
						RemoveDriverEmailRequest removeRequest = new RemoveDriverEmailRequest
						{
							PolicyId = policyId,
							DriverNumber = (int)driver.UnitNumber!,
							Priority = driver.EmailAddress?.Priority ?? 1,
							OldValue = driver.OriginalEmailAddress?.Email,
							UserName = user.UserName,
							EmployeeNumber = user.EmployeeNumber
						};

						_logger.LogDebug("[Request] RemoveDriverEmailAsync - " + JsonSerializer.Serialize(removeRequest));
						var removeResponse = await _wrap.ExAsync(async () =>
						{
							return await _profileApi.RemoveDriverEmailAsync(removeRequest);
						});
						_logger.LogDebug("[Response] RemoveDriverEmailAsync - " + JsonSerializer.Serialize(removeResponse.Content));
						if (!IsValidResponse(removeResponse) || !removeResponse.Content.Successful)
						{
							result.Successful = false;
							// One message is added per failed driver, naming the driver's first
							// name and only the first message returned by the API.
							result.Messages.Add($"Failed to remove email address for {driver.FirstName}: {removeResponse.Content?.Messages?.FirstOrDefault()}");
						}
					}
					else
					{
						var request = new UpdateDriverEmailRequest
						{
							PolicyId = policyId,
							DriverNumber = (int)driver.UnitNumber!,
							EmailAddress = driver.EmailAddress?.Email,
							EmailType = driver.EmailAddress?.EmailType,
							Priority = (int)(driver.EmailAddress?.Priority ?? 1),
							OldValue = driver.OriginalEmailAddress?.Email,
							UserName = user.UserName,
							EmployeeNumber = user.EmployeeNumber
						};

						_logger.LogDebug("[Request] UpdateDriverEmailAsync - " + JsonSerializer.Serialize(request));
						var response = await _wrap.ExAsync(async () =>
						{
							return await _profileApi.UpdateDriverEmailAsync(request);
						});
						_logger.LogDebug("[Response] UpdateDriverEmailAsync - " + JsonSerializer.Serialize(response.Content));
						if (!IsValidResponse(response) || !response.Content.Successful)
						{
							result.Successful = false;
							result.Messages.Add($"Failed to update email address for {driver.FirstName}: {response.Content?.Messages?.FirstOrDefault()}");
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// The flag is sent as a bool, unlike the outbound opt-out request, which takes a string.
		/// </summary>
		public async Task<GenericResponse> UpdateMarketingOptOutAsync(int policyId, int employeeNumber, string userName, bool newValue)
		{
			UpdateMarketingOptInOutRequest request = new UpdateMarketingOptInOutRequest()
			{
				PolicyId = policyId,
				EmployeeNumber = employeeNumber,
				UserName = userName,
				MarketingOptOut = newValue
			};
			_logger.LogDebug($"[Request] {nameof(UpdateMarketingOptOutAsync)} - " + JsonSerializer.Serialize(request));
			var response = await _wrap.ExAsync(async () =>
			{
				return await _profileApi.UpdateMarketingOptOutAsync(request);
			});
			_logger.LogDebug($"[Response] {nameof(UpdateMarketingOptOutAsync)} - " + JsonSerializer.Serialize(response.Content));

			if (!IsValidResponse(response))
			{
				return GenericFailureResponse<GenericResponse>();
			}

			return new GenericResponse
			{
				Successful = response.Content.Successful,
				Messages = response.Content.Messages
			};
		}

		public async Task<GenericResponse> UpdateOutBoundOptOutAsync(int policyId, int employeeNumber, string userName, bool newValue)
		{
			UpdateOutboundOptInOutRequest request = new UpdateOutboundOptInOutRequest()
			{
				PolicyId = policyId,
				EmployeeNumber = employeeNumber,
				UserName = userName,
				OutboundCallsOptIn = newValue.ToString()
			};
			_logger.LogDebug($"[Request] {nameof(UpdateOutBoundOptOutAsync)} - " + JsonSerializer.Serialize(request));
			var response = await _wrap.ExAsync(async () =>
			{
				return await _profileApi.UpdateOutBoundOptOutAsync(request);
			});
			_logger.LogDebug($"[Response] {nameof(UpdateOutBoundOptOutAsync)} - " + JsonSerializer.Serialize(response.Content));

			if (!IsValidResponse(response))
			{
				return GenericFailureResponse<GenericResponse>();
			}

			return new GenericResponse
			{
				Successful = response.Content.Successful,
				Messages = response.Content.Messages
			};
		}

		/// <summary>
		/// Unlike the other reads, the content is the bool itself, not a wrapper with its own
		/// Successful flag.
		/// </summary>
		public async Task<ValueResponse<bool>> GetAllowAutomatedCalloutsAsync(int agentId)
		{
			_logger.LogDebug($"[Request] {nameof(GetAllowAutomatedCalloutsAsync)} - {agentId}");
			var response = await _wrap.ExAsync(async () =>
			{
				return await _profileApi.GetAllowAutomatedCalloutsAsync(agentId);
			}, true);
			_logger.LogDebug($"[Response] {nameof(GetAllowAutomatedCalloutsAsync)} - " + JsonSerializer.Serialize(response.Content));

			if (!IsValidResponse(response))
			{
				return GenericFailureResponse<ValueResponse<bool>>();
			}

			return new ValueResponse<bool>
			{
				Successful = response.IsSuccessStatusCode,
				Value = response.Content
			};
		}

		public async Task<ListResponse<OptOutModel>> GetTextCampaignPreferencesAsync(int policyId)
		{
			// The API takes a list of policies; only the one requested policy is placed in it.
			ViewTextingCampaignPreferencesRequest request = new ViewTextingCampaignPreferencesRequest
			{
				PhoneModels = new List<TextingPolicy>
				{
					new TextingPolicy
					{
						PolicyId = policyId
					}
				}
			};

			Refit.ApiResponse<ViewTextingCampaignPreferencesResponse> phoneNumberResponse = await _wrap.ExAsync(async () =>
			{
				return await _profileApi.GetTextCampaignPreferenceAsync(request);
			}, true);

			if (!IsValidResponse(phoneNumberResponse))
			{
				return GenericFailureResponse<ListResponse<OptOutModel>>();
			}

			return new ListResponse<OptOutModel>
			{
				Messages = phoneNumberResponse.Content.Messages,
				Successful = phoneNumberResponse.Content.IsSuccessful,
				Items = phoneNumberResponse.Content.Value.OptedInTextingCampaigns.Select(c => OptOutModel.FromBusinessEntity(c)).ToList()
			};
		}

		/// <summary>
		/// Each preference is converted and then stamped with the given policyId, replacing
		/// whatever PolicyId the conversion set.
		/// </summary>
		public async Task<GenericResponse> SaveTextCampaignPreferenceAsync(int policyId, List<OptOutModel> TextPreferences)
		{
			SaveTextingPreferenceRequest request = new SaveTextingPreferenceRequest
			{
				PhoneModels = TextPreferences.Select(p =>
				{
					var val = p.ToBusinessEntity();
					val.PolicyId = policyId;
					return val;
				}).ToList()
			};

			ApiResponse<SaveTextingPreferenceResponse> response = await _wrap.ExAsync(async () =>
			{
				return await _profileApi.SaveTextCampaignPreferenceAsync(request);
			});
			if (!IsValidResponse(response))
			{
				// The failure and success values are typed ValueResponse<bool> but returned as
				// GenericResponse, so callers see only Successful and Messages.
				return GenericFailureResponse<ValueResponse<bool>>();
			}

			return new ValueResponse<bool>
			{
				Successful = response.Content.IsSuccessful,
				Messages = response.Content.Messages
			};
		}

		/// <summary>
		/// Writes one policy note for each changed campaign on each phone preference. Failures are
		/// logged at debug level only, and nothing is returned to the caller.
		/// </summary>
		public async Task SendTextCampaignPolicyNotesAsync(int policyId, int quoteNumber, int employeeNumber, List<OptOutModel> textPreferences)
		{
			foreach (var preference in textPreferences)
			{
				foreach (int campaign in preference.ChangedCampaigns)
				{
					// Campaign ids outside the three known values still get a note, named "Unknown
					// Campaign" followed by the id.
					var campaignName = (TextCampaigns)campaign switch
					{
						TextCampaigns.Billing => "Billing",
						TextCampaigns.Esignature => "Esignature",
						TextCampaigns.DynamicDrive => "DynamicDrive",
						_ => "Unknown Campaign " + campaign.ToString()
					};

					// The note assumes each changed campaign flipped state: if it was in
					// OriginalCampaigns it is recorded as Yes changed to No, otherwise No changed
					// to Yes. For example, Billing present in both lists gives "Value was: Billing
					// Text = Yes - Value changed to: Billing Text = No".
					var wasOptedInToCampaign = preference.OriginalCampaigns.Contains(campaign);

					var policyNote = $"NonEndorsement Change by Insured - Phone {preference.Number} {campaignName} Text Option - Value was: {campaignName} Text = {(wasOptedInToCampaign ? "Yes" : "No")} - Value changed to: {campaignName} Text = {(wasOptedInToCampaign ? "No" : "Yes")}";

					var policyNoteRequest = new AddPolicyNoteRequest
					{
						PolicyID = policyId,
						NoteType = "Policy",
						Note = policyNote,
						EmployeeNumber = employeeNumber,
						QuoteNumber = quoteNumber
					};

					// This call bypasses the call wrapper and awaits the API directly.
					var response = await _profileApi.AddPolicyNoteAsync(policyNoteRequest);

					if (!IsValidResponse(response))
					{
						// The {0} and {1} placeholders are filled from the arguments in order by
						// the logging message template.
						_logger.LogDebug("Failed to add a policy note for Policy ID {0}: {1}.", policyId, policyNote);
					}
				}
			}
		}
	}
}
