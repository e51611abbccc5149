// Stand-in for the maker's localization library Ac.Mui: no string tables ship, so a lookup answers the default, else the key itself.
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        public static string Language { get; set; } = "en";

        public static string GetString(string key) => GetString(key, null);

        public static string GetString(string key, string defaultValue) => defaultValue ?? key;

        public static string GetString(Assembly assembly, string key, string defaultValue) => GetString(key, defaultValue);

        public static string GetString(Assembly assembly, string name, object[] arguments) => string.Format(GetString(name), arguments);

        /// <summary>Replaces the text of the container and of every control below it with the text its key looks up.</summary>
        public static void SetControlsText(Control container)
        {
            container.Text = GetString(container.Text);
            foreach (Control child in container.Controls)
                SetControlsText(child);
        }
    }
}

namespace Ac.Mui.Utils
{
    public static class Culture
    {
        private static readonly CultureInfo OriginalCulture = Thread.CurrentThread.CurrentCulture;
        private static readonly CultureInfo OriginalUICulture = Thread.CurrentThread.CurrentUICulture;

        public static void ResetCurrentCultureToOriginal()
        {
            Thread.CurrentThread.CurrentCulture = OriginalCulture;
            Thread.CurrentThread.CurrentUICulture = OriginalUICulture;
        }
    }
}
