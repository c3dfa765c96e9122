// Replacements of the partner servers, on their own paths beside the CMS service:
// - the Velrivel API's server configuration (GET /api/serverconfig/{referenceId}/{name}), answered
//   from data/serverconfig/{referenceId}/{name}.json (an AppConfig with its ConfigValues);
// - the MilaTo fitness API: the OAuth2 password grant (POST /milato/oauth/token, form fields
//   client_id, client_secret, username, password, grant_type) gives a new token to a user of
//   data/milato/milato.json whose password matches, and GET /milato/v1/{users/self, completedworkouts,
//   feed, workouts/weekly} answer that user's stored JSON to a request whose Authorization header
//   holds a token it was given; anything else is refused with 401;
// - the ParentCom REST service on /parentcom: a device token (POST api/Token/GetDeviceToken, body
//   {appId, appIdentifier, deviceId, appVersion}) is a new token of that app; GET api/Tours answers
//   the tours of data/parentcom/tours/{appId}.json to a request whose Authorization header is
//   "Bearer" and a token it gave, anything else gets 401;
// - the DALTAVO gym API on /daltavo (DaltavoApi.cs).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;

namespace Velrivel.Cms
{
    public static class PartnerApis
    {
        static readonly ConcurrentDictionary<string, string> tokens = new ConcurrentDictionary<string, string>();
        static readonly ConcurrentDictionary<string, int> deviceTokens = new ConcurrentDictionary<string, int>();

        public static void Map(WebApplication app, string dataDirectory)
        {
            app.MapGet("/api/serverconfig/{referenceId}/{name}", (string referenceId, string name) =>
            {
                string file = Path.Combine(dataDirectory, "serverconfig", Path.GetFileName(referenceId), Path.GetFileName(name) + ".json");
                return File.Exists(file) ? Results.Text(File.ReadAllText(file), "application/json") : Results.NotFound();
            });

            JObject Milato() => JObject.Parse(File.ReadAllText(Path.Combine(dataDirectory, "milato", "milato.json")));

            app.MapPost("/milato/oauth/token", async (HttpRequest request) =>
            {
                var form = await request.ReadFormAsync();
                var milato = Milato();
                var user = milato["users"].FirstOrDefault(u => (string)u["username"] == form["username"] && (string)u["password"] == form["password"]);
                if (form["grant_type"] != "password" || form["client_id"] != (string)milato["client_id"] || form["client_secret"] != (string)milato["client_secret"] || user == null)
                    return Results.Json(new { error = "invalid_grant" }, statusCode: StatusCodes.Status401Unauthorized);
                string token = Guid.NewGuid().ToString("N");
                tokens[token] = (string)user["username"];
                return Results.Json(new { access_token = token, expires_in = 3600 });
            });

            app.MapGet("/milato/v1/{**call}", (string call, HttpRequest request) =>
            {
                var milato = Milato();
                var user = tokens.TryGetValue(request.Headers.Authorization.ToString(), out string name)
                    ? milato["users"].FirstOrDefault(u => (string)u["username"] == name) : null;
                if (user == null)
                    return Results.Json(new { error = "unauthorized" }, statusCode: StatusCodes.Status401Unauthorized);
                JToken answer = call switch
                {
                    "users/self" => user["self"],
                    "completedworkouts" => user["completedworkouts"],
                    "feed" => user["feed"],
                    "workouts/weekly" => milato["weekly"],
                    _ => null
                };
                return answer == null ? Results.NotFound() : Results.Text(answer.ToString(), "application/json");
            });

            app.MapPost("/parentcom/api/Token/GetDeviceToken", async (HttpRequest request) =>
            {
                var device = JObject.Parse(await new StreamReader(request.Body).ReadToEndAsync());
                string token = Guid.NewGuid().ToString("N");
                deviceTokens["Bearer " + token] = (int)device["appId"];
                return Results.Json(token);
            });

            app.MapGet("/parentcom/api/Tours", (HttpRequest request) =>
            {
                if (!deviceTokens.TryGetValue(request.Headers.Authorization.ToString(), out int appId))
                    return Results.StatusCode(StatusCodes.Status401Unauthorized);
                string file = Path.Combine(dataDirectory, "parentcom", "tours", appId + ".json");
                return Results.Text(File.Exists(file) ? File.ReadAllText(file) : "[]", "application/json");
            });

            DaltavoApi.Map(app, dataDirectory);
        }
    }
}
