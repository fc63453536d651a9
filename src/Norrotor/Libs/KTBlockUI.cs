/*
 * Blocks and releases page regions by calling the script functions EpsBlockUIComponent.block,
 * isBlocked and release through the injected IKTJSRuntime. Each call passes componentId and
 * returns the script call's Task without awaiting it, so callers await completion or the bool
 * result.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace Gallelin.Norrotor.Libs;

public class KTBlockUI : IKTBlockUI
{
    private readonly IKTJSRuntime _js;

    public KTBlockUI(
        IKTJSRuntime js)
    {
        _js = js;
    }

    public Task Block(string componentId)
    {
        return _js.InvokeVoidAsync(
            identifier: "EpsBlockUIComponent.block",
            args: componentId);
    }

    public Task<bool> IsBlocked(string componentId)
    {
        return _js.InvokeAsync<bool>(
            identifier: "EpsBlockUIComponent.isBlocked",
            args: componentId);
    }

    public Task Release(string componentId)
    {
        return _js.InvokeVoidAsync(
            identifier: "EpsBlockUIComponent.release",
            args: componentId);
    }
}
