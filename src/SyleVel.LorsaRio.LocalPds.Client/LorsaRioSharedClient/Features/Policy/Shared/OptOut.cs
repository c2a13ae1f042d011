/*
 * Holds one phone's texting opt-in state as a sorted set of campaign IDs, next to the phone's
 * number, unit and type fields. It is loaded from a TextingPhoneInfo entity or built fresh from a
 * PhoneNumberModel. The three Allow…Texts properties and their Toggle methods add or remove fixed
 * IDs in SelectedCampaigns, and ToBusinessEntity writes the set back as a
 * TextingPreferenceSetting. OriginalCampaigns keeps the loaded IDs so that ChangedCampaigns can
 * report the symmetric difference: selected {1,3} against original [1,2] gives [3,2].
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using SyleVel.LorsaRio.ExternalServices.UserPreferences;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared
{
	public class OptOutModel : IFromBusinessEntity<TextingPhoneInfo, OptOutModel>
		, IToBusinessEntity<TextingPreferenceSetting>
		, ICloneable
	{
		public string Number { get; set; }

		public string UnitType { get; set; }

		public int UnitId { get; set; }

		public int PhoneType { get; set; }

		public int Priority { get; set; }

		/// <summary>
		/// Campaign IDs that the user has explicitly selected the user would agree to receive text messages for.
		/// </summary>
		public SortedSet<int> SelectedCampaigns { get; set; }

		/// <summary>
		/// Original campaign IDs are preloaded based on the user's preferences
		/// </summary>
		public int[] OriginalCampaigns { get; protected set; }

		/// <summary>
		/// Calculates the campaign IDs that have changed, 
		/// meaning, the campaign IDs that are only in the user-selected set,
		/// and campaign IDs only in the original set.
		/// </summary>
		public List<int> ChangedCampaigns => SelectedCampaigns.Except(this.OriginalCampaigns)
			.Concat(this.OriginalCampaigns.Except(SelectedCampaigns))
			.ToList();

		/// <summary>
		/// Reads and writes whether ID 1 is in SelectedCampaigns; adding an ID that is already
		/// present or removing one that is absent leaves the set unchanged.
		/// </summary>
		public bool AllowBillingTexts
		{
			get => SelectedCampaigns.Contains(1);
			set
			{
				if (value)
				{
					SelectedCampaigns.Add(1);
				}
				else
				{
					SelectedCampaigns.Remove(1);
				}
			}
		}

		/// <summary>
		/// Works through the property, so the getter's current membership decides whether ID 1 is
		/// added or removed.
		/// </summary>
		public void ToggleAllowBillingTexts()
		{
			AllowBillingTexts = !AllowBillingTexts;
		}

		public bool AllowESignatureTexts
		{
			get => SelectedCampaigns.Contains(2);
			set
			{
				if (value)
				{
					SelectedCampaigns.Add(2);
				}
				else
				{
					SelectedCampaigns.Remove(2);
				}
			}
		}

		public void ToggleAllowESignatureTexts()
		{
			AllowESignatureTexts = !AllowESignatureTexts;
		}

		public bool AllowDynamicDriveTexts
		{
			get => SelectedCampaigns.Contains(3);
			set
			{
				if (value)
				{
					SelectedCampaigns.Add(3);
				}
				else
				{
					SelectedCampaigns.Remove(3);
				}
			}
		}

		public void ToggleAllowDynamicDriveTexts()
		{
			AllowDynamicDriveTexts = !AllowDynamicDriveTexts;
		}

		/// <summary>
		/// The copy gets its own SelectedCampaigns set, but OriginalCampaigns is reset to empty, so
		/// ChangedCampaigns on the clone lists every selected ID.
		/// </summary>
		public object Clone()
		{
			return new OptOutModel
			{
				Number = this.Number,
				UnitType = this.UnitType,
				UnitId = this.UnitId,
				PhoneType = this.PhoneType,
				Priority = this.Priority,
				SelectedCampaigns = new SortedSet<int>(this.SelectedCampaigns),
				OriginalCampaigns = new int[0],
			};
		}

		/// <summary>
		/// Number keeps digits only, so "(555) 123-4567" becomes "5551234567"; a null UnitId
		/// becomes 0 and a null Priority becomes 1. Enum.Parse throws when Type names no PhoneType
		/// member.
		/// </summary>
		public static OptOutModel FromPhoneNumber(PhoneNumberModel model)
		{
			return new OptOutModel
			{
				Number = Regex.Replace(model.Number ?? "", "[^0-9]", ""),
				UnitType = model.UnitTypeCode,
				UnitId = model.UnitId ?? 0,
				PhoneType = (int)Enum.Parse(typeof(PhoneType), model.Type),
				Priority = model.Priority ?? 1,
				SelectedCampaigns = new SortedSet<int>(),
				OriginalCampaigns = new int[0],
			};
		}

		/// <summary>
		/// Updates only the number and type, leaving the unit, priority and campaign selections as
		/// they were.
		/// </summary>
		public void SyncWithPhoneNumber(PhoneNumberModel model)
		{
			Number = Regex.Replace(model.Number ?? "", "[^0-9]", "");
			PhoneType = (int)Enum.Parse(typeof(PhoneType), model.Type);
		}

		/// <summary>
		/// SelectedCampaigns is built as a new set from the entity's IDs, so toggles leave
		/// OriginalCampaigns as loaded; a null ID array becomes empty for both.
		/// </summary>
		public static OptOutModel FromBusinessEntity(TextingPhoneInfo entity)
		{
			return new OptOutModel
			{
				Number = entity.PhoneNumber,
				UnitType = entity.UnitType,
				UnitId = entity.UnitID,
				PhoneType = entity.PhoneType,
				Priority = entity.Priority,
				SelectedCampaigns = new SortedSet<int>(entity.OptedInTextingCampaignIds ?? new int[0]),
				OriginalCampaigns = entity.OptedInTextingCampaignIds ?? new int[0],
			};
		}

		public TextingPreferenceSetting ToBusinessEntity()
		{
			return new TextingPreferenceSetting
			{
				Priority = this.Priority,
				PhoneType = this.PhoneType,
				PhoneNumber = this.Number,
				UnitType = this.UnitType,
				OptedInTextingCampaignIds = this.SelectedCampaigns.ToArray(),
				UnitId = this.UnitId,
			};
		}
	}
}
