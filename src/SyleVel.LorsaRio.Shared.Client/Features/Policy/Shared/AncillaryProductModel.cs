/*
 * Wraps an ancillary product's policy number and product name in a bindable model, copied from the
 * entity's CoreDetails by FromBusinessEntity.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Models;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

public class AncillaryProductModel : BindableObject, IFromBusinessEntity<AncillaryProduct, AncillaryProductModel>
{
    private string _policyNumber;
    public string PolicyNumber
    {
        get => _policyNumber;
        set => SetProperty(ref _policyNumber, value);
    }

    private string _product;
    public string Product
    {
        get => _product;
        set => SetProperty(ref _product, value);
    }

    public static AncillaryProductModel FromBusinessEntity(AncillaryProduct entity)
    {
        // Both the entity and its CoreDetails must be non-null, since neither access here is
        // null-conditional.
        return new()
        {
            PolicyNumber = entity.CoreDetails.PolicyNumber,
            Product = entity.CoreDetails.Product
        };
    }
}
