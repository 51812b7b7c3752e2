/*
 * Declares the settable host reference that the plug-in interfaces here inherit.
 */
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Interfaces.Base
{
    public interface IPlugin
    {
        IHost Host { get; set; }
    }
}
