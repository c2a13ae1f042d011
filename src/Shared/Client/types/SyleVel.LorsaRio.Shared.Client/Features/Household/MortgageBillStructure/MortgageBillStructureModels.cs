/*
 * Client-side view models for structures that carry a mortgagee bill: one model per structure,
 * built from the StructureWithMortgageeBill business entity, and a per-policy container that holds
 * a list of them for a policy term.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Household.Response;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Models;
using System.Collections.Generic;

namespace SyleVel.LorsaRio.Shared.Client.Features.Household.MortgageBillStructure;

public class MortgageBillStructureModel : IFromBusinessEntity<StructureWithMortgageeBill, MortgageBillStructureModel>
{
	public int? BarcodeNumber { get; set; }

	public string MortgageCompanyName { get; set; }

	public string PropertyAddress { get; set; }

	public int StructureId { get; set; }

	public string LoanNumber { get; set; }

	public decimal? AmountDue { get; set; }

	/// <summary>
	/// Copies each field one to one, except that a null StructureId becomes 0 because the model's
	/// property is not nullable.
	/// </summary>
	public static MortgageBillStructureModel FromBusinessEntity(StructureWithMortgageeBill entity)
	{
		return new()
		{
			BarcodeNumber = entity.BarcodeNumber,
			MortgageCompanyName = entity.MortgageCompanyName,
			PropertyAddress = entity.PropertyAddress,
			StructureId = entity.StructureId.GetValueOrDefault(),
			AmountDue = entity.AmountDue,
			LoanNumber = entity.LoanNumber,
		};
	}
}

public class MortgageBillStructuresModel
{
	public int PolicyId { get; set; }

	public PolicyTerm Term { get; set; }

	/// <summary>
	/// False when the list is null or empty, so callers need not null-check it first.
	/// </summary>
	public bool HasMortgageBill => MortgageBillStructures != null && MortgageBillStructures.Count > 0;

	public List<MortgageBillStructureModel> MortgageBillStructures { get; set; }
}
