/*
 * Delegate type for callbacks that take one plugin ID string.
 */
using System;

namespace Obrotia.PluginsFramework
{
    public delegate void PluginCleanerInvoker(String pluginID);
}
