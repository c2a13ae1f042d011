/*
 * A bindable view model for one line of business on a policy, built from the policy business
 * entity through the static FromBusinessEntity factory that the IFromBusinessEntity interface
 * names. Every property keeps its value in a private field and sends each write through the
 * inherited SetProperty. Cost and TermPremium stay strings exactly as the entity gives them, with
 * no parsing.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Models;
using System;
using BusinessEntity = SyleVel.LorsaRio.Models.BusinessEntity.Policy;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.LineOfBusinesses;

public  class LineOfBusinessesModel : BindableObject, IFromBusinessEntity<BusinessEntity.LineOfBusiness, LineOfBusinessesModel>
{
    private int _policyId;
    private string _paymentPlanId;
    private string _name;
    private string _cost;
    private string _productVersion;
    private string _termPremium;
    private string _paymentMethod;
    private string _paymentPlanDescription;
    private DateTime? _ratingDate;

    public int PolicyId
    {
        get => _policyId;

        set => SetProperty(ref _policyId, value);

    }

    public string PaymentPlanId
    {
        get => _paymentPlanId;

        set => SetProperty(ref _paymentPlanId, value);

    }

    public string Name
    {
        get => _name;

        set => SetProperty(ref _name, value);

    }

    public string Cost
    {
        get => _cost;

        set => SetProperty(ref _cost, value);

    }

    public string ProductVersion
    {
        get => _productVersion;

        set => SetProperty(ref _productVersion, value);

    }

    public string TermPremium
    {
        get => _termPremium;

        set => SetProperty(ref _termPremium, value);

    }

    public string PaymentMethod
    {
        get => _paymentMethod;

        set => SetProperty(ref _paymentMethod, value);

    }

    public string PaymentPlanDescription
    {
        get => _paymentPlanDescription;

        set => SetProperty(ref _paymentPlanDescription, value);

    }

    public DateTime? RatingDate
    {
        get => _ratingDate;

        set => SetProperty(ref _ratingDate, value);

    }

    /// <summary>
    /// Copies the entity's fields one to one. PolicyId is not among them, so a model made here
    /// keeps PolicyId at 0 until a caller sets it. The entity must not be null, since each member
    /// is read without a null check.
    /// </summary>
    public static LineOfBusinessesModel FromBusinessEntity(BusinessEntity.LineOfBusiness entity)
    {
        return new LineOfBusinessesModel
        {
            PaymentPlanId = entity.PaymentPlanId,
            Name = entity.Name,
            Cost = entity.Cost,
            ProductVersion = entity.ProductVersion,
            TermPremium = entity.TermPremium,
            PaymentMethod = entity.PaymentMethod,
            PaymentPlanDescription = entity.PaymentPlanDescription,
            RatingDate = entity.RatingDate
        };
    }
}
