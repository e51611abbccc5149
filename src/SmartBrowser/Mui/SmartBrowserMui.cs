namespace TelnoFen.SmartBrowser.Mui
{
    using System.Runtime.CompilerServices;
    using System.Text;
    using Ac.Mui;

    /// <summary>
    /// Multi-language support.
    /// </summary>
    public static class SmartBrowserMui
    {

        /// <summary>
        /// Gets string localized via executing assembly.
        /// </summary>
        /// <param name="mlCode">
        /// ML-Code.
        /// </param>
        /// <param name="defaultValue">
        /// Optional Default-Value.
        /// If not specified, then <see cref="string.Empty"/> is returned.
        /// </param>
        /// <returns>
        /// Localized string.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(
            string mlCode,
            string defaultValue = "")
        {
            // NoInlining keeps this call in this method, so GetExecutingAssembly yields this
            // library and its strings rather than the assembly of an inlining caller.
            return Localization.GetString(System.Reflection.Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }

        /// <summary>
        /// Gets localized string using ML-Code of location specified by name (formatted using specified arguments).
        /// </summary>
        /// <param name="name">
        /// Location name.
        /// </param>
        /// <param name="arguments">
        /// Format-Arguments.
        /// </param>
        /// <returns>
        /// Localized string.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string name, object[] arguments)
        {
            // Unlike the overload above, lookup uses the caller's assembly, not this library.
            // NoInlining keeps this frame, so GetCallingAssembly reports the real caller.
            return Localization.GetString(System.Reflection.Assembly.GetCallingAssembly(), name, arguments);
        }

        /// <summary>
        /// Sets the localized texts of the container and its children.
        /// </summary>
        /// <param name="container">
        /// Containing this and the children to that text should be set.
        /// </param>
        public static void SetControlsText(
            System.Windows.Forms.Control container)
        {
            // No assembly is passed here; the container and its children are handed on as they
            // are.
            Localization.SetControlsText(container);
        }

    }
}
