// Stand-in for the LorsaRio back-end web API: serves the routes of the library's Refit contracts from an in-memory store seeded from seed.json.
using System.Text.Json;
using System.Text.Json.Serialization;
using LorsaRio.Api.Routes;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;

namespace LorsaRio.Api;

public static class Program
{
    public static void Main(string[] args)
    {
        Create(args).Run();
    }

    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.Services.ConfigureHttpJsonOptions(options => Configure(options.SerializerOptions));
        builder.Services.AddSingleton(Store.Load());

        var app = builder.Build();
        app.MapPost("/connect/token", async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            // This stub accepts any non-empty client id and secret and issues a fresh random
            // token, unlike an OAuth server, which verifies the client's credentials before
            // issuing one.
            if (form["grant_type"] != "client_credentials" || string.IsNullOrEmpty(form["client_id"]) || string.IsNullOrEmpty(form["client_secret"]))
            {
                return Results.BadRequest(new { error = "invalid_client" });
            }

            return Results.Json(new { access_token = Guid.NewGuid().ToString("N"), token_type = "Bearer", expires_in = 3600 });
        });

        AccountRoutes.Map(app);
        PolicyRoutes.Map(app);
        EndorsementRoutes.Map(app);
        PaymentRoutes.Map(app);
        QuoteRoutes.Map(app);
        ClaimsRoutes.Map(app);
        return app;
    }

    public static string BaseAddress(WebApplication app)
    {
        return app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
    }

    public static JsonSerializerOptions Configure(JsonSerializerOptions options)
    {
        options.PropertyNameCaseInsensitive = true;
        options.Converters.Add(new JsonStringEnumConverter(JsonNamingPolicy.CamelCase));
        return options;
    }
}
