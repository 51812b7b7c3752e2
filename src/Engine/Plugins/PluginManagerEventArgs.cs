/*
 * Carries the data of two plugin manager events: a status message, and the PluginReference of a
 * plugin that was found. Both are set once in the constructor and are read-only outside it.
 */
using System;

namespace SyneLia.DataTools.Engine.Plugins
{
    public class PluginManagerStatusEventArgs : EventArgs
    {
        public string StatusMessage { get; private set; }

        public PluginManagerStatusEventArgs(string statusMessage)
        {
            StatusMessage = statusMessage;
        }
    }

    public class PluginManagerPluginFoundEventArgs : EventArgs
    {
        public PluginReference PluginReference { get; private set; }

        public PluginManagerPluginFoundEventArgs(PluginReference pluginReference)
        {
            PluginReference = pluginReference;
        }
    }
}
