/*
 * Exposes two localized error strings, tdgw_error and tgw_error, looked up by key from the
 * assembly's embedded Resources table on each property read.
 */
namespace QualaRex.Trade.Interaction.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan = new System.Resources.ResourceManager("QualaRex.Trade.Interaction.Properties.Resources", typeof(Resources).Assembly);

        internal static string tdgw_error => resourceMan.GetString("tdgw_error");

        internal static string tgw_error => resourceMan.GetString("tgw_error");
    }
}
