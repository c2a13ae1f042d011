// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Endorsements of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Endorsements;

public class EndorsementQuestion
{
    public string Name { get; set; }
    public string Answer { get; set; }
    public List<KeyValuePair<string, string>> AnswerOptions { get; set; }
}

public class EndorsementQuestionCollection : List<EndorsementQuestion>
{
}

public enum EndorsementCoverageAction
{
    Insert,
    Update,
    Delete
}

public class EndorsementCoverageInfo
{
    public string Name { get; set; }
    public int VehicleKey { get; set; }
    public string Limit { get; set; }
    public EndorsementCoverageAction Action { get; set; }
}

public class EndorsementHistoryInfo
{
    public int EndorsementNumber { get; set; }
    public DateTime EffectiveDate { get; set; }
    public string Description { get; set; }
}

public class EndorsementHistoryCollection : List<EndorsementHistoryInfo>
{
}

public class PolicyCoverageInfo
{
    public List<string> Coverages { get; set; }
}

public class VehicleCoverageCollection : List<EndorsementCoverageInfo>
{
}

public class PolicyRateChangeInfo
{
    public decimal CurrentPremium { get; set; }
    public decimal NewPremium { get; set; }
}

public class EndorsementAddress
{
    public string Line1 { get; set; }
    public string Line2 { get; set; }
    public string City { get; set; }
    public string PostalCode { get; set; }
    public string StateAbbreviation { get; set; }
    public string CountryAbbreviation { get; set; }
}

public class BundleValidationMessage
{
    public bool IsStop { get; set; }
    public string Description { get; set; }
}

public class EndorsementBundle
{
    public BundlePolicyInfo Policy { get; set; }
}

public class BundlePolicyInfo
{
    public List<BundleDriverInfo> Drivers { get; set; }
}

public class BundleDriverInfo
{
    public List<BundleIncidentInfo> Incidents { get; set; }
}

public class BundleIncidentInfo
{
    public string Key { get; set; }
    public string Description { get; set; }
    public DateTime Reported { get; set; }
}
