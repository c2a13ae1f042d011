/*
 * Response carrying a single typed Value alongside the GenericResponse status and messages.
 */
namespace SyleVel.LorsaRio.Shared.Client.Core.Models;

public class ValueResponse<T> : GenericResponse
{
    public T Value { get; set; }
}
