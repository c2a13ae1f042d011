using SyleVel.LorsaRio.Models.BusinessEntity.Claims;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Claims.Shared;

/// <summary>
/// An individual representation of a claim.
/// </summary>
public class ClaimModel : BindableObject
{
    private string _number;
    /// <summary>
    /// Gets or sets the claim number.
    /// </summary>
    public string Number
    {
        get { return this._number; }
        set { SetProperty(ref this._number, value); }
    }

    private DateTime _lossDate;
    /// <summary>
    /// Gets or sets the claim loss date.
    /// </summary>
    public DateTime LossDate
    {
        get { return this._lossDate; }
        set { SetProperty(ref this._lossDate, value); }
    }

    private string status;
    /// <summary>
    /// Gets or sets the claim status.
    /// </summary>
    public string Status
    {
        get { return this.status; }
        set { SetProperty(ref this.status, value); }
    }

    private string _vehicle;
    /// <summary>
    /// Gets or sets the vehicle securing the claim.
    /// </summary>
    public string Vehicle
    {
        get { return this._vehicle; }
        set { SetProperty(ref this._vehicle, value); }
    }

    private string _driver;
    /// <summary>
    /// Gets or sets the driver of the vehicle securing the claim.
    /// </summary>
    public string Driver
    {
        get { return this._driver; }
        set { SetProperty(ref this._driver, value); }
    }

    private List<ClaimExposureModel> _exposures;
    /// <summary>
    /// Gets or sets the claim exposures.
    /// </summary>
    public List<ClaimExposureModel> Exposures
    {
        get { return this._exposures; }
        set { SetProperty(ref this._exposures, value); }
    }

    /// <summary>
    /// Converts the business entity from the API to the client-level model.
    /// </summary>
    /// <param name="claim">Claim BE to be converted</param>
    public static ClaimModel FromBusinessEntity(Claim claim) => new ClaimModel()
    {
        Number = claim.ClaimNumber,
        LossDate = claim.LossDate.Value,
        Status = claim.Status,
        Vehicle = claim.Vehicle,
        Driver = claim.Driver,
        Exposures = claim.Exposures
            .Select(e => new ClaimExposureModel
            {
                Name = e.ClaimsRepName,
                PhoneNumber = e.TollFreeBusPhone,
                Extension = e.PhoneExtn
            }).ToList()
    };
}
