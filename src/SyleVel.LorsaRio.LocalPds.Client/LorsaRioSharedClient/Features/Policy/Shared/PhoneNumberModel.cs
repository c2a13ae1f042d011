/*
 * Edits one policy phone number with validation and converts it to and from the policy PhoneNumber
 * business entity. Most setters call ValidateProperty from ValidatableObject only when SetProperty
 * reports a change, and Number also carries a Phone attribute with a localized message.
 * FromBusinessEntity fills the model, builds a national-style FormattedNumber with the
 * PhoneNumbers library, and records the loaded number and country code. ToBusinessEntity
 * normalizes the edited values and compares them with that loaded number to flag a deletion.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Models;
using SyleVel.LorsaRio.Shared.Client.Resources;
using PhoneNumbers;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared
{
	public class PhoneNumberModel : ValidatableObject,
		IFromBusinessEntity<SyleVel.LorsaRio.Models.BusinessEntity.Policy.PhoneNumber, PhoneNumberModel>
		, IToBusinessEntity<SyleVel.LorsaRio.Models.BusinessEntity.Policy.PhoneNumber>
	{
		private string? _number = null;
		[Phone(ErrorMessageResourceName = nameof(Strings.Validation_PhoneNumberModel_PhoneNumberInvalid),
			ErrorMessageResourceType = typeof(Strings))]
		public string? Number
		{
			get => _number;
			set
			{
				// Validation runs only when the value actually changes, so assigning the same
				// number again triggers no new validation.
				if (this.SetProperty(ref _number, value))
				{
					ValidateProperty(value);
				}
			}
		}

		private string? _countryCode = null;
		public string? CountryCode
		{
			get => _countryCode;
			set
			{
				if (this.SetProperty(ref _countryCode, value))
				{
					ValidateProperty(value);
				}
			}
		}

		private string? _fullNumber = null;
		public string? FullNumber
		{
			get => _fullNumber;
			set
			{
				if (this.SetProperty(ref _fullNumber, value))
				{
					ValidateProperty(value);
				}
			}
		}

		/// <summary>
		/// Display-only value set on load; its setter skips validation, and this class does not
		/// recompute it when Number changes.
		/// </summary>
		private string? _formattedNumber = null;
		public string? FormattedNumber
		{
			get => _formattedNumber;
			set => this.SetProperty(ref _formattedNumber, value);
		}

		/// <summary>
		/// Holds the number as loaded, which ToBusinessEntity uses to tell a cleared number from
		/// one that never existed.
		/// </summary>
		private string? _originalNumber = null;
		public string? OriginalNumber
		{
			get => _originalNumber;
			set => this.SetProperty(ref _originalNumber, value);
		}

		private string? _originalCountryCode = null;
		public string? OriginalCountryCode
		{
			get => _originalCountryCode;
			set => this.SetProperty(ref _originalCountryCode, value);
		}

		private int? _priority = null;
		public int? Priority
		{
			get => _priority;
			set
			{
				if (this.SetProperty(ref _priority, value))
				{
					ValidateProperty(value);
				}
			}
		}

		/// <summary>
		/// Defaults to the name of PhoneType.Mobile, a string that OptOutModel later parses back
		/// with Enum.Parse.
		/// </summary>
		private string _type = nameof(PhoneType.Mobile);
		public string Type
		{
			get => _type;
			set
			{
				if (this.SetProperty(ref _type, value))
				{
					ValidateProperty(value);
				}
			}
		}

		private int? _unitId = null;
		public int? UnitId
		{
			get => _unitId;
			set
			{
				if (this.SetProperty(ref _unitId, value))
				{
					ValidateProperty(value);
				}
			}
		}

		private string? _unitTypeCode = null;
		public string? UnitTypeCode
		{
			get => _unitTypeCode;
			set
			{
				if (this.SetProperty(ref _unitTypeCode, value))
				{
					ValidateProperty(value);
				}
			}
		}

		private string? _name = null;
		public string? Name
		{
			get => _name;
			set
			{
				if (this.SetProperty(ref _name, value))
				{
					ValidateProperty(value);
				}
			}
		}

		/// <summary>
		/// The four consent flags start as false rather than null for a new number.
		/// </summary>
		private bool? _allowMarketingCalls = false;
		public bool? AllowMarketingCalls
		{
			get => _allowMarketingCalls;
			set
			{
				if (this.SetProperty(ref _allowMarketingCalls, value))
				{
					ValidateProperty(value);
				}
			}
		}

		private bool? _allowMarketingTexts = false;
		public bool? AllowMarketingTexts
		{
			get => _allowMarketingTexts;
			set
			{
				if (this.SetProperty(ref _allowMarketingTexts, value))
				{
					ValidateProperty(value);
				}
			}
		}

		private bool? _allowServiceCalls = false;
		public bool? AllowServiceCalls
		{
			get => _allowServiceCalls;
			set
			{
				if (this.SetProperty(ref _allowServiceCalls, value))
				{
					ValidateProperty(value);
				}
			}
		}

		private bool? _allowServiceTexts = false;
		public bool? AllowServiceTexts
		{
			get => _allowServiceTexts;
			set
			{
				if (this.SetProperty(ref _allowServiceTexts, value))
				{
					ValidateProperty(value);
				}
			}
		}

		public string? PhoneNumberId { get; set; }

		/// <summary>
		/// Properties are assigned through their setters, so each changed value is validated as the
		/// model is built. FormattedNumber is empty for an empty Number. Otherwise a missing
		/// country code defaults to 1 and the digits form the national number: "555-123-4567" with
		/// no country code is formatted as country 1, national number 5551234567, in NATIONAL
		/// style.
		/// </summary>
		public static PhoneNumberModel FromBusinessEntity(SyleVel.LorsaRio.Models.BusinessEntity.Policy.PhoneNumber entity)
		{
			return new PhoneNumberModel
			{
				AllowMarketingCalls = entity.AllowMarketingCalls,
				AllowMarketingTexts = entity.AllowMarketingTexts,
				AllowServiceCalls = entity.AllowServiceCalls,
				AllowServiceTexts = entity.AllowServiceTexts,
				Name = entity.PhoneName,
				PhoneNumberId = entity.PhoneNumberId,
				Number = entity.Number,
				CountryCode = entity.CountryCode,
				FullNumber = entity.FullNumber,
				FormattedNumber = string.IsNullOrEmpty(entity.Number) ? "" : PhoneNumberUtil.GetInstance().Format(
					PhoneNumbers.PhoneNumber.CreateBuilder()
						.SetCountryCode(
							string.IsNullOrEmpty(entity.CountryCode) ? (int)1 : CountryCodeAsInt(entity.CountryCode))
						.SetNationalNumber(PhoneNumberAsLong(entity.Number))
						.Build(),
					PhoneNumberFormat.NATIONAL),
				OriginalNumber = entity.Number,
				OriginalCountryCode = entity.CountryCode,
				Priority = entity.Priority,
				Type = entity.Type,
				UnitId = entity.UnitId,
				UnitTypeCode = entity.UnitTypeCode,
			};
		}

		/// <summary>
		/// Number keeps digits only, and an empty CountryCode and a null Priority default to "1"
		/// and 1. IsDelete is true only when the number is now empty but was loaded non-empty. An
		/// original "5551234567" with Number "" gives true, while a new model with both empty gives
		/// false.
		/// </summary>
		public SyleVel.LorsaRio.Models.BusinessEntity.Policy.PhoneNumber ToBusinessEntity()
		{
			return new SyleVel.LorsaRio.Models.BusinessEntity.Policy.PhoneNumber
			{
				AllowMarketingCalls = this.AllowMarketingCalls,
				AllowMarketingTexts = this.AllowMarketingTexts,
				AllowServiceCalls = this.AllowServiceCalls,
				AllowServiceTexts = this.AllowServiceTexts,
				PhoneName = this.Name,
				PhoneNumberId = this.PhoneNumberId,
				Number = Regex.Replace(this.Number ?? "", "[^0-9]", ""),
				CountryCode = string.IsNullOrEmpty(this.CountryCode) ? "1" : this.CountryCode,
				Priority = this.Priority ?? (int)1,
				Type = this.Type,
				UnitId = this.UnitId,
				UnitTypeCode = this.UnitTypeCode,
				IsDelete = string.IsNullOrEmpty(this.Number) && !string.IsNullOrEmpty(this.OriginalNumber),
			};
		}

		/// <summary>
		/// Non-digits are stripped first, so "(555) 123-4567" parses as 5551234567; input with no
		/// digits yields 0.
		/// </summary>
		private static ulong PhoneNumberAsLong(string phoneNumber)
		{
			var number = Regex.Replace(phoneNumber ?? "", "[^0-9]", "");
			if (!string.IsNullOrEmpty(number))
				return ulong.Parse(number);

			return 0;
		}

		/// <summary>
		/// Keeps digits only, so "+44" gives 44; a value with no digits, such as "+", falls back to
		/// 1 like an empty one.
		/// </summary>
		private static int CountryCodeAsInt(string CountryCode)
		{
			var number = Regex.Replace(CountryCode ?? "", "[^0-9]", "");
			if (!string.IsNullOrEmpty(number))
				return int.Parse(number);

			return 1;
		}
	}
}
