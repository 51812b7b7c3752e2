namespace SyneLia.DataTools.Engine.Resources
{
    /// <summary>
    /// Engine texts shown to the user.
    /// </summary>
    public static class Strings
    {
        public static string WindowsUACWarning
        {
            get { return "This function needs administrator rights. Close the program, then start it again with \"Run as administrator\" and try once more."; }
        }
    }
}
