using System.Globalization;
using Microsoft.JSInterop;
using Gallelin;
using Gallelin.Example;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;

var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
builder.RootComponents.Add<HeadOutlet>("head::after");
// What the components inject that the app owns, then the library's services.
builder.Services.AddScoped(_ => new HttpClient { BaseAddress = new Uri(builder.HostEnvironment.BaseAddress) });
builder.Services.AddGallelin();
var host = builder.Build();
// Start in the culture chosen in a LanguageButton (applicationCulture in forms.js), else en-US.
var culture = new CultureInfo(await host.Services.GetRequiredService<IJSRuntime>().InvokeAsync<string?>("applicationCulture.get") ?? "en-US");
CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = culture;
await host.RunAsync();
