/*
 * Covers two helpers that need no server: the translation lookup, which follows the Localization
 * setting current at the call, and the splitting of resource names into username, first name and
 * last name.
 */
using Library;
using Library.Classes.HelperClasses;
using Library.Properties;
using Xunit;

public class LibraryTests
{
    [Fact]
    public void TranslationsComeFromTheShippedLanguageFile()
    {
        // Localization is shared by all tests, so it is saved here and restored in finally even
        // when an assertion fails.
        string saved = Settings.Default.Localization;
        try
        {
            Settings.Default.Localization = "en-US";
            Assert.Equal("Select language", CultureInfo.AdeptGetCulture("SelectLangauge"));
            Settings.Default.Localization = "de-DE";
            Assert.Equal("Sprache wählen", CultureInfo.AdeptGetCulture("SelectLangauge"));
            // A key missing from the language file comes back unchanged.
            Assert.Equal("NoSuchKey", CultureInfo.AdeptGetCulture("NoSuchKey"));
        }
        finally
        {
            Settings.Default.Localization = saved;
        }
    }

    [Fact]
    public void ResourceNamesSplitIntoUsernameAndNames()
    {
        Assert.Equal("jd", MSPResourceHelper.getResourceInitials("jd (John Doe)"));
        Assert.Equal("John", MSPResourceHelper.getResourceFirstName("jd (John Doe)"));
        Assert.Equal("Doe", MSPResourceHelper.getResourceLastName("jd (John Doe)"));
        // Without a parenthesized part, the name's two words are taken as first and last name.
        // Null input yields empty strings rather than an exception.
        Assert.Equal("John", MSPResourceHelper.getResourceFirstName("John Doe"));
        Assert.Equal("Doe", MSPResourceHelper.getResourceLastName("John Doe"));
        Assert.Equal("", MSPResourceHelper.getResourceFirstName(null));
        Assert.Equal("", MSPResourceHelper.getResourceLastName(null));
        Assert.Equal("", MSPResourceHelper.getResourceInitials(null));
    }
}
