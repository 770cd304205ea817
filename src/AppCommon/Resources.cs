using System.Resources;

namespace NorreLia.AppCommon
{
    /// <summary>
    /// The add-in's texts, read from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceManager;

        /// <summary>
        /// The manager that reads the texts.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new ResourceManager(typeof(Resources).FullName, typeof(Resources).Assembly);
                }
                return resourceManager;
            }
        }

        /// <summary>
        /// The warning shown when no answer is chosen on the ductility edit page.
        /// </summary>
        internal static string kStructuralMemberHaveBadDetailing
        {
            get { return ResourceManager.GetString("kStructuralMemberHaveBadDetailing"); }
        }

        /// <summary>
        /// The question that confirms the Yes of the ductility edit page.
        /// </summary>
        internal static string kAcceptDuctilityMemberListNO
        {
            get { return ResourceManager.GetString("kAcceptDuctilityMemberListNO"); }
        }
    }
}
