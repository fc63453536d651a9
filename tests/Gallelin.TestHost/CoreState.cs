// An app's own state service: AddGallelin finds it in the calling assembly and registers it.
using Gallelin.Services;
using Microsoft.AspNetCore.Components;

namespace Gallelin.TestHost;

public class CoreState(NavigationManager navigation) : BaseStateService(navigation)
{
}
