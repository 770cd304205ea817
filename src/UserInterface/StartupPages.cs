using System;

namespace NorreLia.UserInterface
{
    /// <summary>
    /// The keys of the startup wizard's pages: a page names the page that follows it by key, and
    /// the wizard makes the page back from that key.
    /// </summary>
    public static class StartupPages
    {
        /// <summary>
        /// The key of page T: its full type name.
        /// </summary>
        public static string Get<T>() where T : WizardPage
        {
            return typeof(T).FullName;
        }

        /// <summary>
        /// Makes a new page of the kind that the key names.
        /// </summary>
        internal static WizardPage Create(string key)
        {
            Type page = typeof(StartupPages).Assembly.GetType(key, true);
            return (WizardPage)Activator.CreateInstance(page, true);
        }
    }
}
