/*
 * Response carrying a list of items; Items is not initialised, so it starts null.
 */
namespace SyleVel.LorsaRio.Shared.Client.Core.Models;

public class ListResponse<T> : GenericResponse
{
    public List<T> Items { get; set; }
}
