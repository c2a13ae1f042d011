/*
 * Holds an agent's identity, addresses and contact data as bindable properties, with each setter
 * going through SetProperty from BindableObject. FromBusinessEntity builds the model from an
 * AgentDetails entity, picks addresses out of its typed address list and hands each one to
 * AddressModel.FromBusinessEntity.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Models;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.Enums;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

public class AgentDetailsModel : BindableObject, IFromBusinessEntity<AgentDetails, AgentDetailsModel>
{
    private int _id;
    public int Id
    {
        get => _id;
        set => SetProperty(ref _id, value);
    }

    private string _name;
    public string Name
    {
        get => _name;
        set => SetProperty(ref _name, value);
    }

    private AddressModel _address;
    public AddressModel Address
    {
        get => _address;
        set => SetProperty(ref _address, value);
    }

    private AddressModel _mailingAddress;
    public AddressModel MailingAddress
    {
        get => _mailingAddress;
        set => SetProperty(ref _mailingAddress, value);
    }

    private string _phoneNumber;
    public string PhoneNumber
    {
        get => _phoneNumber;
        set => SetProperty(ref _phoneNumber, value);
    }

    private string _emailAddress;
    public string EmailAddress
    {
        get => _emailAddress;
        set => SetProperty(ref _emailAddress, value);
    }

    private string _faxNumber;
    public string FaxNumber
    {
        get => _faxNumber;
        set => SetProperty(ref _faxNumber, value);
    }

    private bool _isNonServicingAgent;
    public bool IsNonServicingAgent
    {
        get => _isNonServicingAgent;
        set => SetProperty(ref _isNonServicingAgent, value);
    }

    private string _agencyContact;
    public string AgencyContact
    {
        get => _agencyContact;
        set => SetProperty(ref _agencyContact, value);
    }

    public static AgentDetailsModel FromBusinessEntity(AgentDetails entity)
    {
        // The entity must be non-null and AgentId must hold a value, since reading Value on an
        // empty nullable throws InvalidOperationException.
        AgentDetailsModel agentDetailsModel = new()
        {
            Id = entity.AgentId.Value,
            Name = entity.AgencyName
        };

        // Takes the first Legal entry from Addresses; when Addresses is null or has no Legal
        // entry, it falls back to the entity's single Address property.
        agentDetailsModel.Address = AddressModel.FromBusinessEntity(entity.Addresses?.Where(a => a.AddressType == AddressType.Legal).FirstOrDefault() ?? entity.Address);

        // There is no fallback here: with no Mailing entry the argument is null, and AddressModel
        // turns that into a model with null fields, so MailingAddress itself is never null.
        agentDetailsModel.MailingAddress = AddressModel.FromBusinessEntity(entity.Addresses?.Where(a => a.AddressType == AddressType.Mailing).FirstOrDefault());

        agentDetailsModel.PhoneNumber = entity.AgencyPhoneNumber;
        agentDetailsModel.FaxNumber = entity.AgencyFaxNumber;
        agentDetailsModel.EmailAddress = entity.AgencyEmailAddress;
        // A missing flag counts as a servicing agent, because null becomes false.
        agentDetailsModel.IsNonServicingAgent = entity.IsNonServicingAgent.GetValueOrDefault();
        agentDetailsModel.AgencyContact = entity.AgencyContact;

        return agentDetailsModel;
    }
}
