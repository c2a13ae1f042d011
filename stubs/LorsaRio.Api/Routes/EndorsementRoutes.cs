namespace LorsaRio.Api.Routes;

public static class EndorsementRoutes
{
    public static void Map(WebApplication app)
    {
    }
}
