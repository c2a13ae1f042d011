/*
 * Maps several policy address entities onto one flat address shape used by the client. Each
 * FromBusinessEntity overload copies the street, secondary line, city, state and ZIP fields with
 * null-conditional access, so a null entity yields a model whose fields are all null rather than a
 * null model. Only the mailing-address overload also fills Country and ExpirationDate; the other
 * overloads leave them null.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Models;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

public class AddressModel : BindableObject, IFromBusinessEntity<AgentAddress, AddressModel>, IFromBusinessEntity<HomeAddress, AddressModel>, IFromBusinessEntity<GaragingAddress, AddressModel>
{
    public string Address { get; set; }
    public string SecondaryAddress { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string ZipCode { get; set; }
    public string Country { get; set; }
    public DateTime? ExpirationDate { get; set; }

    /// <summary>
    /// Joins street, city, state and ZIP only, leaving out SecondaryAddress and Country; for
    /// example "1 Main St", "Springfield", "IL", "62701" give "1 Main St Springfield, IL 62701",
    /// and null parts become empty text.
    /// </summary>
    public string FullAddress => $"{Address} {City}, {State} {ZipCode}";

    public static AddressModel FromBusinessEntity(AgentAddress entity)
    {
        return new AddressModel()
        {
            Address = entity?.Address,
            SecondaryAddress = entity?.SecondaryAddress,
            City = entity?.City,
            State = entity?.State,
            ZipCode = entity?.ZipCode
        };
    }

    public static AddressModel FromBusinessEntity(HomeAddress entity)
    {
        return new AddressModel()
        {
            Address = entity?.Address,
            SecondaryAddress = entity?.SecondaryAddress,
            City = entity?.City,
            State = entity?.State,
            ZipCode = entity?.ZipCode
        };
    }

    public static AddressModel FromBusinessEntity(GaragingAddress entity)
    {
        return new AddressModel()
        {
            Address = entity?.Address,
            SecondaryAddress = entity?.SecondaryAddress,
            City = entity?.City,
            State = entity?.State,
            ZipCode = entity?.ZipCode
        };
    }

    /// <summary>
    /// MailingAddress is not among the IFromBusinessEntity interfaces this class implements, so
    /// this overload is reached only through a direct call.
    /// </summary>
    public static AddressModel FromBusinessEntity(MailingAddress entity)
    {
        return new AddressModel()
        {
            Address = entity?.Address,
            SecondaryAddress = entity?.SecondaryAddress,
            City = entity?.City,
            State = entity?.State,
            ZipCode = entity?.ZipCode,
            Country = entity?.Country,
            ExpirationDate = entity?.ExpirationDate
        };
    }
}
