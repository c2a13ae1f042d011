/*
 * Refit GET that carries the request as a body and returns the raw HttpResponseMessage for the
 * caller to check and read.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using Refit;

namespace SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;

public interface IGenerateDocumentApi
{
    [Get("/GenerateDocument")]
    Task<HttpResponseMessage> GenerateDocumentRequestAsync([Body] DocumentRequest request);
}
