// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.IDCards of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.IDCards;

public class DownloadIDCardResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public byte[] DocumentByteStream { get; set; }
}

public class EmailIdCardPrintRequest : IDCardRequest
{
    public string EmailAddress { get; set; }
    public string ToName { get; set; }
}

public class FaxIdCardPrintRequest : IDCardRequest
{
    public string faxNumber { get; set; }
    public string faxToName { get; set; }
}

public class IDCardRequest
{
    public int EmployeeNumber { get; set; }
    public int PolicyId { get; set; }
    public int UnitNumber { get; set; }
    public int EndorsementNumber { get; set; }
    public bool IsIVR { get; set; }
}

public class MailIdCardPrintRequest : IDCardRequest
{
    public string MailAddress1 { get; set; }
    public string MailAddress2 { get; set; }
    public string MailCityStateZip { get; set; }
    public string MailToAddress { get; set; }
}

public class ProcessIDCardResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public Guid JobId { get; set; }
    public string PrintSubmissionStatus { get; set; }
}
