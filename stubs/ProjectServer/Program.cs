// Stand-in for Project Server 2007: serves the PSI web services the add-in reads (Resource, Statusing,
// Project, LoginWindows, LoginForms) at <any prefix>/_vti_bin/psi/<service>.asmx, answering from the
// data file (--data <path>, default data.json beside the program).
// Start: dotnet run --project stubs/ProjectServer -- --urls http://127.0.0.1:5181 [--data <path>]
using System.Text;
using System.Text.RegularExpressions;
using ProjectServer;
using SoapCore;

var builder = WebApplication.CreateBuilder(args);
Data.SetPath(builder.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "data.json"));
_ = Data.Current;

var services = new Dictionary<string, Type>
{
    ["resource"] = typeof(ResourceService),
    ["statusing"] = typeof(StatusingService),
    ["project"] = typeof(ProjectService),
    ["loginwindows"] = typeof(LoginWindowsService),
    ["loginforms"] = typeof(LoginFormsService),
};
builder.Services.AddSoapCore();
foreach (var type in services.Values)
    builder.Services.AddSingleton(type);

var app = builder.Build();

// DataSets written here name Guid's assembly System.Private.CoreLib, which a .NET Framework (Mono)
// client can't load: name mscorlib instead.
var coreLib = new Regex(@"System\.Private\.CoreLib, Version=[0-9.]+, Culture=neutral, PublicKeyToken=7cec85d7bea7798e");
app.Use(async (context, next) =>
{
    var body = context.Response.Body;
    using var buffer = new MemoryStream();
    context.Response.Body = buffer;
    try { await next(); }
    finally { context.Response.Body = body; }
    var text = coreLib.Replace(Encoding.UTF8.GetString(buffer.ToArray()),
        "mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
    var bytes = Encoding.UTF8.GetBytes(text);
    context.Response.ContentLength = bytes.Length;
    await body.WriteAsync(bytes);
});

// The add-in may be pointed at any URL prefix: match on the path ending.
app.Use((context, next) =>
{
    var path = context.Request.Path.Value ?? "";
    foreach (var name in services.Keys)
        if (path.EndsWith("/_vti_bin/psi/" + name + ".asmx", StringComparison.OrdinalIgnoreCase))
            context.Request.Path = "/_vti_bin/psi/" + name + ".asmx";
    return next();
});

foreach (var (name, type) in services)
    ((IApplicationBuilder)app).UseSoapEndpoint(type, options =>
    {
        options.Path = "/_vti_bin/psi/" + name + ".asmx";
        options.SoapSerializer = SoapSerializer.XmlSerializer;
        options.CaseInsensitivePath = true;
    });

app.Run();
