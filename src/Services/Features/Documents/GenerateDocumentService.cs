using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;

namespace SyleVel.LorsaRio.Shared.Client.Features.Documents;

public class GenerateDocumentService(IGenerateDocumentApi generateDocumentApi) : BaseService, IGenerateDocumentService
{
    protected readonly IGenerateDocumentApi _generateDocumentApi = generateDocumentApi;

    public class PDFDocument
    {
        public bool Successful { get; set; }
        public string Message { get; set; }
        public MemoryStream ByteStream { get; set; }
    }

    /// <summary>
    /// Consumes the services for generating a document and returns a memory stream.
    /// </summary>
    /// <param name="Company">Name of the Company</param>
    /// <param name="ConfirmationNumber">Key for the transaction in the receipt</param>
    /// <param name="Amount">Total</param>
    /// <param name="Method">Bank or Card</param>
    /// <param name="LastFour">Last four digits of the bank or card used</param>
    public async Task<ValueResponse<MemoryStream>> GenerateDocument(string Company, string ConfirmationNumber, decimal Amount, string Method, string LastFour)
    {
        var receiptInfo = new ReceiptInfo();
        receiptInfo.CompanyName = Company;
        receiptInfo.Key = ConfirmationNumber;
        receiptInfo.TransactionDate = DateTime.Now;
        receiptInfo.Total.Add("", "Total", Amount);
        receiptInfo.Payment.Add(Method, $"Account ending in: {LastFour}", Amount);

        var pdfReq = new DocumentRequest();
        pdfReq.ContentType = "application/pdf";
        pdfReq.Wrap<ReceiptInfo>(receiptInfo);

        var response = await _generateDocumentApi.GenerateDocumentRequestAsync(pdfReq);
        var content = new MemoryStream(await response.Content.ReadAsByteArrayAsync());

        if (!response.IsSuccessStatusCode)
        {
            return new ValueResponse<MemoryStream>
            {
                Successful = response.IsSuccessStatusCode,
                Messages = GenericFailureResponse<ValueResponse<bool>>().Messages,
            };
        }
        return new ValueResponse<MemoryStream>
        {
            Successful = response.IsSuccessStatusCode,
            Value = content
        };
    }
}
