// Stand-in for the sign-in service's token endpoint, for tests and tries on this machine only.
// It serves the client-credentials grant and nothing else: the clients it knows and their secrets
// come from its configuration (e.g. --Clients:<id>=<secret>), and each token is an unsigned JWT
// computed from the request.
using System.Text.Json;

var app = WebApplication.CreateBuilder(args).Build();
var clients = app.Configuration.GetSection("Clients");

app.MapPost("/{tenant}/oauth2/v2.0/token", async (string tenant, HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    string grantType = form["grant_type"].ToString();
    if (grantType != "client_credentials")
        return Results.Json(new { error = "unsupported_grant_type", error_description = $"Grant type '{grantType}' is not supported." }, statusCode: 400);

    string client = form["client_id"].ToString();
    string? secret = client == "" ? null : clients[client];
    if (secret == null || secret != form["client_secret"].ToString())
        return Results.Json(new { error = "invalid_client", error_description = $"Client '{client}' is unknown or its secret is wrong." }, statusCode: 401);

    long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    string resource = form["scope"].ToString();
    if (resource.EndsWith("/.default")) resource = resource[..^"/.default".Length];
    string Part(object value) => Convert.ToBase64String(JsonSerializer.SerializeToUtf8Bytes(value)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
    string token = Part(new { alg = "none", typ = "JWT" }) + "." + Part(new { tid = tenant, appid = client, aud = resource, iat = now, exp = now + 3600 }) + ".";
    return Results.Json(new { token_type = "Bearer", expires_in = 3600, access_token = token });
});

app.Run();
