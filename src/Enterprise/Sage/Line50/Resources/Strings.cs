namespace SyneLia.DataTools.Enterprise.Sage.Line50.Resources
{
    /// <summary>
    /// The fixed texts of the Sage Line 50 connection builder.
    /// </summary>
    internal static class Strings
    {
        /// <summary>
        /// The key under HKEY_LOCAL_MACHINE whose subkeys are the installed ODBC drivers.
        /// </summary>
        internal static string RegKeyOdbc
        {
            get { return @"SOFTWARE\ODBC\ODBCINST.INI"; }
        }

        /// <summary>
        /// Where Sage keeps ACCDATA.INI, relative to Program Files.
        /// </summary>
        internal static string DefaultSageLocation
        {
            get { return @"Sage\Accounts\ACCDATA\ACCDATA.INI"; }
        }
    }
}
