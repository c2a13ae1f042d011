// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance;

public class ServiceType
{
    public string Name { get; set; }
    public string Code { get; set; }
    public string Description { get; set; }
}

public class RoadsideQuestion
{
    public int QuestionId { get; set; }
    public string ServiceType { get; set; }
    public string ServiceDescription { get; set; }
    public int SortOrder { get; set; }
    public string Question { get; set; }
    public string AnswerDescription { get; set; }
    public string Key { get; set; }
    public int MaxLimit { get; set; }
    public int QuestionIdDependency { get; set; }
    public string AnswerDependency { get; set; }
    public string HappyPathAnswers { get; set; }
    public string PrimaryServiceType { get; set; }
}
