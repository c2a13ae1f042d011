// Stand-in for the LorsaRio back-end web API: the in-memory store, loaded from the embedded seed.json.
using System.Text.Json;
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Household.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;

namespace LorsaRio.Api;

public partial class Store
{
    public List<Account> Accounts { get; set; } = new();

    public List<StoredPolicy> Policies { get; set; } = new();

    public List<App> Apps { get; set; } = new();

    public Dictionary<int, string> CompanyContactNumbers { get; set; } = new();

    public static Store Load()
    {
        using var stream = typeof(Store).Assembly.GetManifestResourceStream("seed.json")!;
        return JsonSerializer.Deserialize<Store>(stream, Program.Configure(new JsonSerializerOptions()))!;
    }

    public StoredPolicy Policy(string policyNumber)
    {
        return Policies.FirstOrDefault(p => string.Equals(p.PolicyNumber, policyNumber, StringComparison.OrdinalIgnoreCase));
    }

    public (StoredPolicy Policy, StoredTerm Term) Term(int policyId)
    {
        return Policies.SelectMany(p => p.Terms.Select(t => (p, t))).FirstOrDefault(x => x.t.PolicyTermInfo.PolicyId == policyId);
    }
}

public partial class Account
{
    public string UserName { get; set; }

    public string Password { get; set; }

    public string EmailAddress { get; set; }

    public int? EmployeeNumber { get; set; }

    public List<string> PolicyNumbers { get; set; } = new();
}

public class App
{
    public string AppName { get; set; }

    public List<int> RateManuals { get; set; } = new();

    public List<AppNameFeature> Features { get; set; } = new();
}

public partial class StoredPolicy
{
    public string PolicyNumber { get; set; }

    public bool IsEligibleForEndorsements { get; set; }

    public List<StoredTerm> Terms { get; set; } = new();

    public StoredTerm Default => Terms.OrderByDescending(t => t.PolicyTermInfo.PolicyTerm).First();
}

public partial class StoredTerm
{
    public PolicyTermInfo PolicyTermInfo { get; set; }

    public PolicyInfo PolicyInfo { get; set; }

    public int AccountHolderId { get; set; }

    public bool IsSelfPropelledVehiclePolicy { get; set; }

    public List<StructureWithMortgageeBill> StructuresWithMortgageeBill { get; set; } = new();
}
