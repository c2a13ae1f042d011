// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response;

public class CancelResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

public class CustomerResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public string RequestID { get; set; }
    public string CallIDX { get; set; }
    public string POPaymentIDX { get; set; }
}

public class RoadsideQuestionResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public List<RoadsideQuestion> RoadsideQuestions { get; set; }
}

public class StatusResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public EtaInfo Eta { get; set; }
    public ProviderInfo Provider { get; set; }
    public string CallIDX { get; set; }
    public string ServiceStatus { get; set; }
}

public class EtaInfo
{
    public int? Time { get; set; }
    public float? Distance { get; set; }
    public string TimeZone { get; set; }
    public DateTime? UpdatedETATimestamp { get; set; }
}

public class ProviderInfo
{
    public string Name { get; set; }
    public string Phone { get; set; }
}

public class TypeOfServicesResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public List<ServiceType> TypeOfServices { get; set; }
}
