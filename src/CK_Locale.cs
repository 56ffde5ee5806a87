/*
 * Maps the device's reported system language to one of a fixed set of locale codes, falling back
 * to English for any language it does not test.
 */
using UnityEngine;

namespace DordeTia
{
    public class CK_Locale : MonoBehaviour
    {
        /// <summary>
        /// The declaration order sets each member's underlying integer, so ENG is 0 and none is 12;
        /// reordering members changes those numbers.
        /// </summary>
        public enum me_Local
        {
            ENG, // Английский
            ISP, // Испанский
            ITAL, // итальянский
            GER, // немецкий
            POL, // польский
            PORT, // португальский
            RUS, // русский
            FRA, // французский
            GRES,    // греческий
            CHI, // Китайский
            CHE, // Чешский
            DAU, // Голландский
            /// <summary>
            /// f_GetLang never returns none.
            /// </summary>
            none,
        };

        /// <summary>
        /// Reads Application.systemLanguage and tests it against each supported language in turn,
        /// and the first match wins; any language not tested, including English and
        /// SystemLanguage.Unknown, returns ENG.
        /// </summary>
        public static me_Local f_GetLang()
        {
            // Several system languages share one code, so callers cannot tell them apart:
            // Ukrainian and Belarusian both give RUS, and Chinese, ChineseSimplified and
            // ChineseTraditional all give CHI.
            if (Application.systemLanguage == SystemLanguage.French)
                return me_Local.FRA;
            else if (Application.systemLanguage == SystemLanguage.German)
                return me_Local.GER;
            else if (Application.systemLanguage == SystemLanguage.Polish)
                return me_Local.POL;
            else if (Application.systemLanguage == SystemLanguage.Portuguese)
                return me_Local.PORT;
            else if (Application.systemLanguage == SystemLanguage.Russian)
                return me_Local.RUS;
            else if (Application.systemLanguage == SystemLanguage.Ukrainian)
                return me_Local.RUS;
            else if (Application.systemLanguage == SystemLanguage.Belarusian)
                return me_Local.RUS;
            else if (Application.systemLanguage == SystemLanguage.Spanish)
                return me_Local.ISP;
            else if (Application.systemLanguage == SystemLanguage.Italian)
                return me_Local.ITAL;
            else if (Application.systemLanguage == SystemLanguage.Greek)
                return me_Local.GRES;
            else if (Application.systemLanguage == SystemLanguage.Chinese)
                return me_Local.CHI;
            else if (Application.systemLanguage == SystemLanguage.ChineseSimplified)
                return me_Local.CHI;
            else if (Application.systemLanguage == SystemLanguage.ChineseTraditional)
                return me_Local.CHI;
            else if (Application.systemLanguage == SystemLanguage.Czech)
                return me_Local.CHE;
            else if (Application.systemLanguage == SystemLanguage.Dutch)
                return me_Local.DAU;
            else
                return me_Local.ENG;
        }


    }
}
