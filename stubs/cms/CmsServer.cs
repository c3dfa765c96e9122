// Replacement of the CMS web service for this machine: plain SOAP 1.1 on the app's own data
// contracts, answered from the stored data in data/ and keeping what the app sends.
using System;
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Velrivel.Cms
{
    public static class CmsServer
    {
        public const string Path = "/" + MobileCMS_DTO.Helpers.Constants.WCF_Version_Tag;

        /// <summary>Starts the service on url (e.g. http://127.0.0.1:5080) over the data folder.</summary>
        public static WebApplication Start(string url, string dataDirectory)
        {
            var builder = WebApplication.CreateBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls(url);
            var data = new CmsData(dataDirectory) { BaseUrl = url.TrimEnd('/') };
            var service = new CmsService(data);
            // The service is app.Services' CmsService, so a test can send what another chat participant sends.
            builder.Services.AddSingleton(service).AddSignalR();
            var app = builder.Build();
            service.Hub = app.Services.GetRequiredService<IHubContext<ChatHub>>();
            app.MapPost(Path, context => SoapEndpoint.HandleAsync(context, service));
            // The chat hub (the app's GetSignalRPath).
            app.MapHub<ChatHub>("/chathub");
            // The menu sliders per branch (the app's BranchSlidersUrl setting).
            app.MapGet("/branchsliders/{appId:int}", (int appId) =>
            {
                string file = System.IO.Path.Combine(dataDirectory, "branchsliders", appId + ".xml");
                return File.Exists(file) ? Results.Text(File.ReadAllText(file), "text/xml") : Results.NotFound();
            });
            // The blob storage (the app's VELRIVEL_BLOB_URL): the files of data/storage/.
            app.MapGet("/storage/{**file}", (string file) =>
            {
                string path = System.IO.Path.GetFullPath(System.IO.Path.Combine(dataDirectory, "storage", file));
                return File.Exists(path) ? Results.File(path) : Results.NotFound();
            });
            // The app builder's graphics of an app (the app's VELRIVEL_APPBUILDER_URL): the files of data/appbuilder/<AppId>/.
            app.MapGet("/appbuilder/{**file}", (string file) =>
            {
                string path = System.IO.Path.GetFullPath(System.IO.Path.Combine(dataDirectory, "appbuilder", file));
                return File.Exists(path) ? Results.File(path) : Results.NotFound();
            });
            // The uploaded files (UploadBlob's addresses); a thumbnail (small/) is the file itself.
            app.MapGet("/blobs/{**file}", (string file) =>
            {
                string path = System.IO.Path.Combine(dataDirectory, "blobs", System.IO.Path.GetFileName(file));
                return File.Exists(path) ? Results.File(path) : Results.NotFound();
            });
            PartnerApis.Map(app, dataDirectory);
            SydeDorEsws.Map(app, dataDirectory);
            CatLock.Map(app, dataDirectory);
            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }

        public static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://127.0.0.1:5080";
            string data = args.Length > 1 ? args[1] : System.IO.Path.Combine(AppContext.BaseDirectory, "cms-data");
            var app = Start(url, data);
            Console.WriteLine("CMS on " + url + Path + ", data in " + data);
            app.WaitForShutdown();
        }
    }
}
