using SyleVel.LorsaRio.Models.BusinessEntity.Claims;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Claims.Shared;

/// <summary>
/// An individual representation of a claim.
/// </summary>
public class ClaimExposureModel : BindableObject
{
    private string _name;
    /// <summary>
    /// Contact Name associated with the claim.
    /// </summary>
    public string Name
    {
        get { return this._name; }
        set { SetProperty(ref this._name, value); }
    }

    private string _phoneNumber;
    /// <summary>
    /// Phone number associated with the claim.
    /// </summary>
    public string PhoneNumber
    {
        get { return this._phoneNumber; }
        set { SetProperty(ref this._phoneNumber, value); }
    }

    private string _extension;
    /// <summary>
    /// Extension associated with the claim.
    /// </summary>
    public string Extension
    {
        get { return this._extension; }
        set { SetProperty(ref this._extension, value); }
    }
}
