/*
 * Declares an empty generic interface parameterized by two type parameters.
 */
namespace SyleVel.LorsaRio.Shared.Client.Models
{
    public interface IFromBusinessEntity<TFrom, TTo>
    {
    }
}
