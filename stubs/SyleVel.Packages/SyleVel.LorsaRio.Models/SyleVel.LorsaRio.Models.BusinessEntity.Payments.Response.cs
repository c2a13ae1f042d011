// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response;

public class AutoPayResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public List<string> Errors { get; set; }
}

public class AutoPayScheduledInfoResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public List<ScheduledInfo> ScheduledInfo { get; set; }
}

public class GetPaymentGatewayURLResponse
{
    public string Url { get; set; }
}
