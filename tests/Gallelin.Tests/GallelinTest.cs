// Base for bunit tests: services joined as a program joins them (AddGallelin), with bunit's
// JS interop in loose mode so script calls the test does not set up return defaults.
using Gallelin;

namespace Gallelin.Tests;

public abstract class GallelinTest : BunitContext
{
    protected GallelinTest()
    {
        Services.AddGallelin();
        JSInterop.Mode = JSRuntimeMode.Loose;
    }
}
