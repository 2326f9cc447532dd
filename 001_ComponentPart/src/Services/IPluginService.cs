/*
 * Declares loading plugin info keyed by int and exposing the current set in the same shape.
 */
using System.Collections.Generic;

namespace ComponentPart.Services
{
    public interface IPluginService
    {
        Dictionary<int, PluginInfo> LoadPluginInfos();
        Dictionary<int, PluginInfo> CurrentPluginInfo { get; }
    }
}
