namespace DormeVik.Classes.Common
{
    /// <summary>
    /// Constants that the tool classes import with using static
    /// </summary>
    public class ConstantClass
    {
        /// <summary>
        /// Language of a document, worked out from the company locale and its path
        /// </summary>
        public enum LOCALIZATIONS
        {
            ENGLISH,
            ARABIC,
            AFRIKAANS
        }
    }
}
