// Browser test plumbing: serves the published test host (tests/run.sh publishes it to
// tests/Gallelin.TestHost/bin/publish) on 127.0.0.1 and drives it in headless Chromium.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Logging;
using Microsoft.Playwright;

namespace Gallelin.Tests;

/// <summary>
/// Shared by each test class in the browser collection, so one static-file server and one Chromium
/// start once for the run and close after its last test.
/// </summary>
public sealed class BrowserFixture : IAsyncLifetime
{
    WebApplication? _app;
    IPlaywright? _playwright;
    public IBrowser Browser { get; private set; } = null!;
    public string BaseUrl { get; private set; } = "";

    /// <summary>
    /// Climbs from the test binary's folder to the first parent holding tests/run.sh and takes the
    /// published wwwroot under it; with no index.html there it throws, so a missing publish fails
    /// at start, not as timeouts.
    /// </summary>
    static string HostRoot()
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (dir != null && !File.Exists(Path.Combine(dir.FullName, "tests", "run.sh"))) dir = dir.Parent;
        var root = Path.Combine(dir?.FullName ?? ".", "tests", "Gallelin.TestHost", "bin", "publish", "wwwroot");
        if (!File.Exists(Path.Combine(root, "index.html")))
            throw new InvalidOperationException($"No published test host at {root}: run bash tests/run.sh");
        return root;
    }

    public async Task InitializeAsync()
    {
        var files = new PhysicalFileProvider(HostRoot());
        var types = new FileExtensionContentTypeProvider();
        // Sent as application/wasm so the browser can compile the module from the stream; .dat and
        // .blat go out as bytes, and other unknown types are still served.
        types.Mappings[".wasm"] = "application/wasm";
        types.Mappings[".dat"] = types.Mappings[".blat"] = "application/octet-stream";
        var options = new StaticFileOptions { FileProvider = files, ContentTypeProvider = types, ServeUnknownFileTypes = true };

        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        // Port 0 lets the system pick a free port; the real address is read back from Urls once
        // started.
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        _app = builder.Build();
        _app.UseStaticFiles(options);
        Gallelin.Stubs.DataTableServer.MapDataTableServer(_app, "/api/rows");
        // Any other path gets index.html, so a deep link such as /alerts loads the app and its
        // router picks the page.
        _app.MapFallbackToFile("index.html", options);
        await _app.StartAsync();
        BaseUrl = _app.Urls.First().TrimEnd('/') + "/";

        _playwright = await Playwright.CreateAsync();
        Browser = await _playwright.Chromium.LaunchAsync(new()
        {
            ExecutablePath = Environment.GetEnvironmentVariable("CHROMIUM") ?? "/usr/bin/chromium",
            Headless = true,
            Args = ["--no-sandbox", "--disable-gpu", "--disable-quic", "--no-first-run",
                "--disable-background-networking", "--disable-component-update", "--disable-sync"],
        });
    }

    public async Task DisposeAsync()
    {
        if (Browser != null) await Browser.CloseAsync();
        _playwright?.Dispose();
        if (_app != null) await _app.DisposeAsync();
    }
}

[CollectionDefinition("browser")]
public class BrowserCollection : ICollectionFixture<BrowserFixture> { }

/// Base for browser tests: OpenAsync("/page") opens a host page once Blazor has rendered it;
/// Errors collects the page's console errors and uncaught exceptions.
[Collection("browser")]
public abstract class BrowserTest(BrowserFixture fixture) : IAsyncLifetime
{
    IBrowserContext? _context;
    public List<string> Errors { get; } = [];

    public async Task<IPage> OpenAsync(string path)
    {
        // xUnit makes one test object per test, so each test gets its own context, made on first
        // open and closed in DisposeAsync with all its pages.
        _context ??= await fixture.Browser.NewContextAsync();
        var page = await _context.NewPageAsync();
        // Handlers are attached before navigation so errors thrown while the app starts are
        // collected too.
        page.Console += (_, m) => { if (m.Type == "error") Errors.Add($"{m.Text} at {m.Location}"); };
        page.PageError += (_, e) => Errors.Add(e);
        await page.GotoAsync(fixture.BaseUrl + path.TrimStart('/'));
        await page.WaitForSelectorAsync("#page");
        return page;
    }

    public Task InitializeAsync() => Task.CompletedTask;
    public async Task DisposeAsync() { if (_context != null) await _context.CloseAsync(); }
}
