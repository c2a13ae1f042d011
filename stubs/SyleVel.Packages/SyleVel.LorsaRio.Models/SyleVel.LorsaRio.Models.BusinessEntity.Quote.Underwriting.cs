// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.Underwriting of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.Underwriting;

public class UWQuestionDisplay
{
    public string QuestionId { get; set; }

    public string Question { get; set; }

    public string Answer { get; set; }
}
