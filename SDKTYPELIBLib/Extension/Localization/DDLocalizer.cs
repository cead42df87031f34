using System;
using System.Collections.Generic;
using System.Globalization;
using SDKTYPELIBLib.Extension.InterModuleCommunication;

namespace SDKTYPELIBLib.Extension.Localization
{
    /// <summary>
    /// Localizes DD texts. A text may hold several languages in the DD form
    /// "default|de|German|fr|French" (the part before the first tag is English); a key in brackets,
    /// e.g. "[Close]", is first looked up in the dictionary of the DTM.
    /// </summary>
    public static class DDLocalizer
    {
        /// <summary>
        /// Module id under which the DTM registers the receiver of its dictionary.
        /// </summary>
        public const string DictionaryModuleId = "DtmDictionary";

        private const string DefaultLanguageId = "en";

        /// <summary>
        /// Reduces a language id (culture name such as "de-DE" or a numeric LCID) to the two letter
        /// code used in DD texts.
        /// </summary>
        public static string NormalizeLanguageId(string languageId)
        {
            if (string.IsNullOrEmpty(languageId))
            {
                return DefaultLanguageId;
            }
            int lcid;
            if (int.TryParse(languageId, NumberStyles.Integer, CultureInfo.InvariantCulture, out lcid))
            {
                try
                {
                    return new CultureInfo(lcid).TwoLetterISOLanguageName;
                }
                catch (ArgumentException)
                {
                    return DefaultLanguageId;
                }
            }
            int separator = languageId.IndexOfAny(new char[] { '-', '_' });
            return (separator > 0 ? languageId.Substring(0, separator) : languageId).Trim().ToLowerInvariant();
        }

        /// <summary>
        /// Picks the text of the given language from a DD text.
        /// </summary>
        public static string Localize(string text, string languageId)
        {
            if (text == null)
            {
                return null;
            }
            string language = NormalizeLanguageId(languageId);
            Dictionary<string, string> texts = SplitLanguages(text);
            string result;
            if (texts.TryGetValue(language, out result) || texts.TryGetValue(DefaultLanguageId, out result))
            {
                return result;
            }
            return text;
        }

        /// <summary>
        /// Looks a bracketed key up in the dictionary of the DTM through the given controller, then
        /// picks the text of the given language. An unknown key is returned unchanged.
        /// </summary>
        public static string Localize(string key, string languageId, SDKInteractionController interactionController)
        {
            string text = key;
            if (interactionController != null && key != null && key.StartsWith("[") && key.EndsWith("]"))
            {
                DictionaryLookupRequest request = new DictionaryLookupRequest(key, NormalizeLanguageId(languageId));
                interactionController.SendMessage(DictionaryModuleId, request);
                if (request.Text != null)
                {
                    text = request.Text;
                }
            }
            return Localize(text, languageId);
        }

        private static Dictionary<string, string> SplitLanguages(string text)
        {
            Dictionary<string, string> texts = new Dictionary<string, string>();
            string[] parts = text.Split('|');
            texts[DefaultLanguageId] = parts[0];
            for (int i = 1; i + 1 < parts.Length; i += 2)
            {
                texts[parts[i].Trim().ToLowerInvariant()] = parts[i + 1];
            }
            return texts;
        }
    }

    /// <summary>
    /// Sent to the dictionary of the DTM (module "DtmDictionary"); the receiver sets
    /// <see cref="Text"/> to the dictionary text of <see cref="Key"/> while handling the message.
    /// </summary>
    public class DictionaryLookupRequest
    {
        private readonly string _Key;
        private readonly string _LanguageId;

        public DictionaryLookupRequest(string key, string languageId)
        {
            _Key = key;
            _LanguageId = languageId;
        }

        public string Key
        {
            get { return _Key; }
        }

        public string LanguageId
        {
            get { return _LanguageId; }
        }

        public string Text { get; set; }
    }
}
