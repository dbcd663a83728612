using System.Reflection;

namespace EnerjiTakipSistemi.Class
{
    /// <summary>
    /// The program's version as shown after " V." in the window titles. The connection dialog
    /// compares titles with it, so it is the same text on every call.
    /// </summary>
    public class ClVersion
    {
        public string GetPublishedVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
