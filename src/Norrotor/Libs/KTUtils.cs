/*
 * Reads a CSS variable from the page through the retrying runtime, so a call made too early waits
 * up to its timeout.
 */
namespace Gallelin.Norrotor.Libs
{
    public class KTUtils : IKTUtils
    {
        private readonly IKTJSRuntime _js;

        public KTUtils(IKTJSRuntime js)
        {
            _js = js;
        }

        public async Task<string?> GetCssVariableValue(string variableName)
        {
            return await _js.InvokeAsync<string?>("KTUtil.getCssVariableValue", variableName);
        }
    }
}
