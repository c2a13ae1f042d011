// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.Nada of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.Nada;

public class VehicleDataServicesInfo
{
}
