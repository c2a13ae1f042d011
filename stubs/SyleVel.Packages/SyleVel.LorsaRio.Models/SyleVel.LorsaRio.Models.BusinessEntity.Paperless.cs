// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Paperless of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Paperless;

public class ConfirmGoPaperlessRequest
{
    public int AgentId { get; set; }
    public int EmployeeNumber { get; set; }
    public int PolicyId { get; set; }
    public string UserName { get; set; }
}

public class ConfirmGoPaperlessResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}

public class EnrollGoPaperlessRequest
{
    public int AgentId { get; set; }
    public int EmployeeNumber { get; set; }
    public int PolicyId { get; set; }
    public string UserName { get; set; }
}

public class EnrollGoPaperlessResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}
