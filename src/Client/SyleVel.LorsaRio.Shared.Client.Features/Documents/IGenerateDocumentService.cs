using SyleVel.LorsaRio.Shared.Client.Core.Models;
using System.IO;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Documents
{
    /// <summary>
    /// Defines a set of business logic to service document requests
    /// </summary>
    public interface IGenerateDocumentService
    {
        /// <summary>
        /// Gets payment confirmation document file
        /// </summary>
        /// <param name="Company">company name</param>
        /// <param name="ConfirmationNumber">payment confirmation number</param>
        /// <param name="Amount">payment amount</param>
        /// <param name="Method">payment method</param>
        /// <param name="LastFour">last four digits of the payment account</param>
        /// <returns>payment document pdf file</returns>
        Task<ValueResponse<MemoryStream>> GenerateDocument(string Company, string ConfirmationNumber, decimal Amount, string Method, string LastFour);
    }
}
