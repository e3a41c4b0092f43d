using Library.Properties;

namespace Library.Classes.PropertyClasses
{
    /// <summary>
    /// The Library's saved settings that the add-in reads.
    /// </summary>
    public static class LibraryProperties
    {
        /// <summary>
        /// Whether changing or adding a resource in a published plan asks first (the resource
        /// guard); on unless the setting ActivationResource has been turned off.
        /// </summary>
        public static bool GetActivationResource()
        {
            return Settings.Default.ActivationResource;
        }
    }
}
