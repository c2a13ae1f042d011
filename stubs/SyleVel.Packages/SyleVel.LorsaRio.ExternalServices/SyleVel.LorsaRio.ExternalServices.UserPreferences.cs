// Stand-in for namespace SyleVel.LorsaRio.ExternalServices.UserPreferences of the maker's private package SyleVel.LorsaRio.ExternalServices: only what this library uses.
namespace SyleVel.LorsaRio.ExternalServices.UserPreferences;

public class SaveTextingPreferenceRequest
{
    public List<TextingPreferenceSetting> PhoneModels { get; set; }
}

public class TextingPreferenceSetting
{
    public int Priority { get; set; }
    public int PhoneType { get; set; }
    public int UnitId { get; set; }
    public int PolicyId { get; set; }
    public string PhoneNumber { get; set; }
    public string UnitType { get; set; }
    public int[] OptedInTextingCampaignIds { get; set; }
}

public class SaveTextingPreferenceResponse
{
    public bool IsSuccessful { get; set; }
    public List<string> Messages { get; set; }
}

public class ViewTextingCampaignPreferencesRequest
{
    public List<TextingPolicy> PhoneModels { get; set; }
}

public class TextingPolicy
{
    public int PolicyId { get; set; }
}

public class ViewTextingCampaignPreferencesResponse
{
    public bool IsSuccessful { get; set; }
    public List<string> Messages { get; set; }
    public TextingCampaignPreferences Value { get; set; }
}

public class TextingCampaignPreferences
{
    public List<TextingPhoneInfo> OptedInTextingCampaigns { get; set; }
}

public class TextingPhoneInfo
{
    public string PhoneNumber { get; set; }
    public string UnitType { get; set; }
    public int UnitID { get; set; }
    public int PhoneType { get; set; }
    public int Priority { get; set; }
    public int[] OptedInTextingCampaignIds { get; set; }
}
