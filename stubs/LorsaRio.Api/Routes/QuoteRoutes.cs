namespace LorsaRio.Api.Routes;

public static class QuoteRoutes
{
    public static void Map(WebApplication app)
    {
    }
}
