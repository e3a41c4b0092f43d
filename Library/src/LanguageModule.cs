namespace Library
{
    /// <summary>
    /// One language of Language\LanguageModule.xml: its culture name and the name shown.
    /// </summary>
    public class LanguageModule
    {
        public string Cultur { get; set; }
        public string Language { get; set; }
    }
}
