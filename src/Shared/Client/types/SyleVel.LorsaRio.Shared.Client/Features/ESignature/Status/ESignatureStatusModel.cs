/*
 * Carries whether an e-signature is required, its URL and its notification status.
 */
using SyleVel.LorsaRio.Models.Enums;
namespace SyleVel.LorsaRio.Shared.Client.Features.ESignature.Status;

public class ESignatureStatusModel
{
	public bool Required { get; set; }
	public string Url { get; set; }
	public EsigNotification Status { get; set; }
}
