/*
 * Asks GCAPI for the host language and turns it into a .NET culture name, which SetupLocalization
 * stores in the shared static CurrentCulture field. SoftLocalizationQuery maps each supported
 * language enum value to one culture tag. Any value without its own case, including English, falls
 * back to "en-US". Two languages have a regional choice that the caller controls with a flag.
 */
using System.Runtime.CompilerServices;

namespace JalnoVia
{
    public static class LocalizationGlobals
    {
         /// <summary>
         /// Call this before code reads CurrentCulture. It passes no flag, so Spanish becomes
         /// "es-MX" and Portuguese becomes "pt-BR".
         /// </summary>
         public static void SetupLocalization()
		{
            CurrentCulture = SoftLocalizationQuery();
		}

        public static string SoftLocalizationQuery(bool bUseAltCultures = false) //If we can't get this string from GCAPI, default is en-US
                                                                                //If you want specific language variants (en-GB/AU, etc., es-ES), set bUseAltCultures to true.
        {
            // Seeded with English so that, if gc_GetLanguage leaves the ref argument unchanged,
            // the switch reaches default and returns "en-US".
            GCAPI.gc_eLangauges _lang = GCAPI.gc_eLangauges.gc_English;
            GCAPI.gc_GetLanguage(ref _lang);

            switch (_lang)
            {
                case GCAPI.gc_eLangauges.gc_French:
                    {
                        return "fr-FR";
                    }
                case GCAPI.gc_eLangauges.gc_Spanish:
                    {
                        // For example, gc_Spanish with bUseAltCultures false returns "es-MX", and
                        // with true it returns "es-ES". Portuguese below follows the same pattern
                        // with "pt-BR" and "pt-PT".
                        if (bUseAltCultures)
                            return "es-ES";
                        else
                            return "es-MX";
                    }
                case GCAPI.gc_eLangauges.gc_Japanese:
                    {
                        return "ja-JP";
                    }
                case GCAPI.gc_eLangauges.gc_Chinese:
                    {
                        return "zh-CN";
                    }
                case GCAPI.gc_eLangauges.gc_Korean:
                    {
                        return "ko-KR";
                    }
                case GCAPI.gc_eLangauges.gc_Italian:
                    {
                        return "it-IT";
                    }
                case GCAPI.gc_eLangauges.gc_German:
                    {
                        return "de-DE";
                    }
                case GCAPI.gc_eLangauges.gc_Swedish:
                    {
                        return "sv-SE";
                    }
                case GCAPI.gc_eLangauges.gc_Polish:
                    {
                        return "en-US";  //No Polish culture used here; default to English.
                    }
                case GCAPI.gc_eLangauges.gc_Portuguese:
                    {
                        if (bUseAltCultures)
                            return "pt-PT";
                        else
                            return "pt-BR";
                    }
                case GCAPI.gc_eLangauges.gc_Russian:
                    {
                        return "ru-RU";
                    }
                case GCAPI.gc_eLangauges.gc_Turkish:
                    {
                        return "tr-TR";
                    }
                case GCAPI.gc_eLangauges.gc_Czech:
                    {
                        return "cs-CZ";
                    }
                case GCAPI.gc_eLangauges.gc_Dutch:
                    {
                        return "nl-NL";
                    }
                // Handles gc_English and any enum value that has no case of its own.
                default:
                    {
                        return "en-US"; //English
                    }
            }
        }

        /// <summary>
        /// Public and mutable, so any code can overwrite it. It holds "en-US" until
        /// SetupLocalization runs.
        /// </summary>
        public static string CurrentCulture = "en-US";
    }
}
