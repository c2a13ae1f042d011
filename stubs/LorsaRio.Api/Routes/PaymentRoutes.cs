namespace LorsaRio.Api.Routes;

public static class PaymentRoutes
{
    public static void Map(WebApplication app)
    {
    }
}
