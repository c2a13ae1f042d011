/*
 * Generic contract for models that convert themselves into a business entity of type T.
 */
namespace SyleVel.LorsaRio.Shared.Client.Models;

public interface IToBusinessEntity<T>
{
    T ToBusinessEntity();
}
