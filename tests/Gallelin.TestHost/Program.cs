/*
 * Boots the WebAssembly host the browser tests open: App in #app, the head outlet, an HttpClient
 * at the host's base address and the library's services.
 */
using System.Globalization;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Gallelin.TestHost;
using Gallelin;

var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
builder.RootComponents.Add<HeadOutlet>("head::after");
builder.Services.AddScoped(_ => new HttpClient { BaseAddress = new Uri(builder.HostEnvironment.BaseAddress) });
builder.Services.AddGallelin();
var host = builder.Build();
// Start in the culture chosen in a LanguageButton (applicationCulture in forms.js), else en-US.
var culture = new CultureInfo(await host.Services.GetRequiredService<IJSRuntime>().InvokeAsync<string?>("applicationCulture.get") ?? "en-US");
// Set before RunAsync so the first render already formats numbers and dates in that culture.
CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = culture;
await host.RunAsync();
