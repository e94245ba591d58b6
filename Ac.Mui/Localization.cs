using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MisaTor.Utilities.AppDomainUtils;

namespace Ac.Mui
{
    /// <summary>
    /// Gives the strings of an assembly by their codes. Each assembly keeps its English strings in
    /// its embedded Resources/ML/Strings.resx; they are read in the language that
    /// ConfigAppDomain.SetDesiredLanguage set, falling back to English.
    /// </summary>
    public static class Localization
    {
        private static readonly Dictionary<Assembly, ResourceManager> ResourceManagers = new Dictionary<Assembly, ResourceManager>();

        /// <summary>
        /// A code the assembly does not hold gives defaultValue, or the code itself when no default
        /// is passed.
        /// </summary>
        public static string GetString(Assembly assembly, string code, string defaultValue = null)
        {
            return FindString(assembly, code) ?? defaultValue ?? code;
        }

        /// <summary>
        /// The string of the code, formatted with the arguments.
        /// </summary>
        public static string GetString(Assembly assembly, string code, object[] arguments)
        {
            return string.Format(GetString(assembly, code), arguments);
        }

        /// <summary>
        /// Reads the strings of the calling assembly; NoInlining keeps the caller's frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code)
        {
            return GetString(Assembly.GetCallingAssembly(), code);
        }

        /// <summary>
        /// Every control below the container whose Text is a code that the container type's
        /// assembly holds gets the translation; other controls keep their text.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container.GetType().Assembly, container.Controls);
        }

        private static void SetControlsText(Assembly assembly, Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                string text = FindString(assembly, control.Text);
                if (text != null)
                    control.Text = text;
                SetControlsText(assembly, control.Controls);
            }
        }

        private static string FindString(Assembly assembly, string code)
        {
            ResourceManager resourceManager;
            lock (ResourceManagers)
            {
                if (!ResourceManagers.TryGetValue(assembly, out resourceManager))
                {
                    resourceManager = new ResourceManager(assembly.GetName().Name + ".Resources.ML.Strings", assembly);
                    ResourceManagers.Add(assembly, resourceManager);
                }
            }
            try
            {
                return resourceManager.GetString(code, GetDesiredCulture());
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }

        private static CultureInfo GetDesiredCulture()
        {
            try
            {
                return CultureInfo.GetCultureInfo(ConfigAppDomain.GetDesiredLanguage());
            }
            catch (CultureNotFoundException)
            {
                return CultureInfo.InvariantCulture;
            }
        }
    }
}
