using SyleVel.LorsaRio.Models.BusinessEntity.Click2Chat;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Click2Chat;

/// <summary>
/// Click2Chat Model for binding.
/// </summary>
public class Click2ChatModel : BindableObject, IFromBusinessEntity<ChatAvailabilityResponse, Click2ChatModel>
{
    private string _url;
    /// <summary>
    /// URL for the Click2Chat.
    /// </summary>
    public string Url
    {
        get { return this._url; }
        set { SetProperty(ref this._url, value); }
    }

    private bool _isAgentAvailable;
    /// <summary>
    /// Agent availability.
    /// </summary>
    public bool IsAgentAvailable
    {
        get { return this._isAgentAvailable; }
        set { SetProperty(ref this._isAgentAvailable, value); }
    }

    private bool _isNormalBusinessHours;
    /// <summary>
    ///  Business Hours determined by react from client.
    /// </summary>
    public bool IsNormalBusinessHours
    {
        get { return this._isNormalBusinessHours; }
        set { SetProperty(ref this._isNormalBusinessHours, value); }
    }

    private int _estimatedWaitTime;
    /// <summary>
    /// Estimation how long the wait is for a new chat session.
    /// </summary>
    public int EstimatedWaitTime
    {
        get { return this._estimatedWaitTime; }
        set { SetProperty(ref this._estimatedWaitTime, value); }
    }

    private List<string> _unavailableReasons;
    /// <summary>
    /// A Model for the unavailable reasons for a chat.
    /// </summary>
    public List<string> UnavailableReasons
    {
        get { return this._unavailableReasons; }
        set { SetProperty(ref this._unavailableReasons, value); }
    }

    private string _token;
    public string Token
    {
        get { return this._token; }
        set { SetProperty(ref this._token, value); }
    }

    /// <summary>
    /// Converts API reponse to Chat Availibility model.
    /// </summary>
    /// <param name="entity">API Response</param>
    public static Click2ChatModel FromBusinessEntity(ChatAvailabilityResponse entity) => new Click2ChatModel()
    {
        Url = entity.Click2ChatURL,
        EstimatedWaitTime = entity.EstimatedWaitTime,
        IsAgentAvailable = entity.IsAgentAvailable,
        IsNormalBusinessHours = entity.IsNormalBusinessHours,
        UnavailableReasons = entity.UnavailableReasons,
        Token = entity.ChatToken,
    };
}
