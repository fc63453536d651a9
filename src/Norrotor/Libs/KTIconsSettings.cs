/*
 * Keeps icon settings read from configuration in one static sorted map from string keys to ints,
 * shared by every user of the class.
 */
using Microsoft.Extensions.Configuration;
using System.Collections.Generic;

namespace Gallelin.Norrotor.Libs;
internal class KTIconsSettings
{
    public static SortedDictionary<string, int> Config { get; set; } = new();
    public static void Init(IConfiguration configuration)
    {
        // Binds the "duotone-paths" section. If binding yields null, the previous Config is kept,
        // so Config is never null after Init.
        Config = configuration.GetSection("duotone-paths")
            .Get<SortedDictionary<string, int>>() ?? Config;
    }
}
