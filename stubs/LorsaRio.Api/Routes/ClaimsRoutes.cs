namespace LorsaRio.Api.Routes;

public static class ClaimsRoutes
{
    public static void Map(WebApplication app)
    {
    }
}
