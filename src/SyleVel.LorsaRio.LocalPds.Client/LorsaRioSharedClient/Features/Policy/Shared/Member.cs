/*
 * Builds a bindable member view model from a policy Member or a Beneficiary business entity
 * through the two static FromBusinessEntity factories. Each property keeps its value in a backing
 * field and sends writes through SetProperty from BindableObject, so bindings see the same values
 * the factories assign. The Member path copies every scalar field and converts nested contact
 * information. The Beneficiary path fills only the relationship.
 */
using System;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Models;
using Member = SyleVel.LorsaRio.Models.BusinessEntity.Policy.Member;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared
{
	public class MemberModel : BindableObject, IFromBusinessEntity<Member, MemberModel>, IFromBusinessEntity<Beneficiary, MemberModel>
	{
		private ContactInformationModel? _contactInformation = null;
		public ContactInformationModel? ContactInformation
		{
			get => _contactInformation;
			set => this.SetProperty(ref _contactInformation, value);
		}

		private decimal? _claimAmount = null;
		public decimal? ClaimAmount
		{
			get => _claimAmount;
			set => this.SetProperty(ref _claimAmount, value);
		}

		private DateTime? _effectiveDate = null;
		public DateTime? EffectiveDate
		{
			get => _effectiveDate;
			set => this.SetProperty(ref _effectiveDate, value);
		}

		private bool? _hasDisability = null;
		public bool? HasDisability
		{
			get => _hasDisability;
			set => this.SetProperty(ref _hasDisability, value);
		}

		private bool? _isTobaccoUser = null;
		public bool? IsTobaccoUser
		{
			get => _isTobaccoUser;
			set => this.SetProperty(ref _isTobaccoUser, value);
		}

		private DateTime _memberAddedDate;
		public DateTime MemberAddedDate
		{
			get => _memberAddedDate;
			set => this.SetProperty(ref _memberAddedDate, value);
		}

		private string? _relationshipToAccountHolder;
		public string? RelationshipToAccountHolder
		{
			get => _relationshipToAccountHolder;
			set => this.SetProperty(ref _relationshipToAccountHolder, value);
		}

		public static MemberModel FromBusinessEntity(Member entity)
		{
			var member = new MemberModel
			{
				ClaimAmount = entity.ClaimAmount,
				EffectiveDate = entity.EffectiveDate,
				HasDisability = entity.HasDisability,
				IsTobaccoUser = entity.IsTobaccoUser,
				MemberAddedDate = entity.MemberAddedDate,
				RelationshipToAccountHolder = entity.RelationshipToAccountHolder
			};

			// Contact information is converted only when the entity has some; otherwise
			// ContactInformation stays null instead of holding an empty model.
			if (entity.ContactInformation != null)
				member.ContactInformation = ContactInformationModel.FromBusinessEntity(entity.ContactInformation);

			return member;
		}
		/// <summary>
		/// A Beneficiary supplies only the relationship, so every other property keeps its default:
		/// the nullable ones stay null and MemberAddedDate stays DateTime.MinValue.
		/// </summary>
		public static MemberModel FromBusinessEntity(Beneficiary entity)
		{
			var member = new MemberModel
			{
				RelationshipToAccountHolder = entity.RelationshipToAccountHolder,
			};
			return member;
		}
	}
}
