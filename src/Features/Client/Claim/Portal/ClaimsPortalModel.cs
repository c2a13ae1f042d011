using SyleVel.LorsaRio.Models.BusinessEntity.Claims;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Claims.Shared;

/// <summary>
/// A model to bind for claims portal. Allows the client to submit a claim or start one via API.
/// </summary>
public class ClaimsPortalModel : BindableObject, IFromBusinessEntity<GetFNOLResponse, ClaimsPortalModel>
{
    private string _url;
    /// <summary>
    /// Gets or sets the portal API endpoint.
    /// </summary>
    public string Url
    {
        get { return this._url; }
        set { SetProperty(ref this._url, value); }
    }

    private string _token;
    /// <summary>
    /// Gets or sets the API access token.
    /// </summary>
    public string Token
    {
        get { return this._token; }
        set { SetProperty(ref this._token, value); }
    }

    private string _name;
    /// <summary>
    /// Gets or sets the name of the FNOL servicing application.
    /// </summary>
    public string Name
    {
        get { return this._name; }
        set { SetProperty(ref this._name, value); }
    }

    /// <summary>
    /// Converts a business entity to a client model.
    /// </summary>
    public static ClaimsPortalModel FromBusinessEntity(GetFNOLResponse entity) => new ClaimsPortalModel()
    {
        Name = entity.ApplicationName,
        Token = entity.JWToken,
        Url = entity.FNOLUrl,
    };
}
