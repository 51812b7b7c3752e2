/*
 * Built-in host actions open to plug-ins: select all, select none, and add schema columns, either
 * all of them or by name.
 */
namespace SyneLia.DataTools.Interfaces.HostApplication
{
    public interface IBuiltInProcesses
    {
        void SelectAll();
        void SelectNone();
        void SchemaColumnsAdd();
        void SchemaColumnsAdd(params string[] columnNames);
    }
}
