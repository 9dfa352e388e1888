/*
 * Exposes text from the StringTable singleton as named static string properties. Each property
 * forwards one fixed unsigned key to Instance.GetText and returns the result unchanged. Nothing is
 * stored in these getters, so every read makes a new lookup through the singleton and reflects
 * whatever GetText returns at that moment. Callers use a readable property name and never handle
 * the numeric key directly.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// The key literal, not the property name, decides which text comes back. Renaming a
            /// property keeps its text. Editing the number makes it fetch other text, and the
            /// compiler cannot catch a wrong key.
            /// </summary>
            public static string UI_READY_CARD { get { return Instance.GetText(820680592u); } }
            public static string UI_READY_EXCLAMATION { get { return Instance.GetText(3114344715u); } }
            public static string UI_RECRUIT_FOLLOWER { get { return Instance.GetText(280467753u); } }
            public static string UI_REORDER { get { return Instance.GetText(3220791957u); } }
            public static string UI_REPORT_BUG { get { return Instance.GetText(1182458459u); } }
            public static string UI_REPORT_SENT { get { return Instance.GetText(367017303u); } }
            public static string UI_RINGS_AND_AMULETS { get { return Instance.GetText(3414487889u); } }
            public static string UI_ROUTED { get { return Instance.GetText(1411182037u); } }
            public static string UI_SEARCHING { get { return Instance.GetText(3801672438u); } }
            public static string UI_SEARCHING_FOR_PLAYER { get { return Instance.GetText(429134696u); } }
            /// <summary>
            /// Each getter reads Instance at call time, so it depends on the singleton being
            /// reachable when the property is read. Copying the result into a static field or a
            /// cached variable freezes that text at the moment of the copy.
            /// </summary>
            public static string UI_SELECT { get { return Instance.GetText(1438118402u); } }
            public static string UI_SELECT_ACTION { get { return Instance.GetText(587133663u); } }
            public static string UI_SELECT_AMULET { get { return Instance.GetText(599031753u); } }
            public static string UI_SELECT_CHARACTER { get { return Instance.GetText(2467823502u); } }
            public static string UI_SELECT_HERO { get { return Instance.GetText(201934543u); } }
            public static string UI_SELECT_KINGSDEC { get { return Instance.GetText(3637890889u); } }
            public static string UI_SELECT_QUEST { get { return Instance.GetText(2380106963u); } }
            public static string UI_SELECT_RING { get { return Instance.GetText(202298129u); } }
            public static string UI_SELECT_TILE_ATTACK { get { return Instance.GetText(2600110278u); } }
            public static string UI_SELECT_TILE_MOVE { get { return Instance.GetText(1848584549u); } }
            public static string UI_SELECTING_HERO { get { return Instance.GetText(671421229u); } }
            public static string UI_SEND { get { return Instance.GetText(1141123724u); } }
            /// <summary>
            /// UI_SINGULAR and UI_SINGULAR_ALT pass different keys, so they can return different
            /// text. Callers that pick between them get whatever each key maps to in the table.
            /// </summary>
            public static string UI_SINGULAR { get { return Instance.GetText(3695031623u); } }
            public static string UI_SINGULAR_ALT { get { return Instance.GetText(2202679143u); } }
            public static string UI_SLOT_EMPTY { get { return Instance.GetText(734519986u); } }
            public static string UI_SPIRIT_STONES { get { return Instance.GetText(3355421944u); } }
            public static string UI_START_TURN_MESSAGE { get { return Instance.GetText(1762196188u); } }
            public static string UI_STEALTH { get { return Instance.GetText(791862583u); } }
            public static string UI_TIME_REMAINING { get { return Instance.GetText(1280870762u); } }
            public static string UI_TRAILER_INTRO_TEXT { get { return Instance.GetText(2882887364u); } }
            /// <summary>
            /// The getter passes GetText's result through without its own null check, fallback or
            /// formatting. Any handling of a missing entry, or of placeholders inside the text,
            /// comes from GetText or the caller.
            /// </summary>
            public static string UI_UNNAMED_PLAYER { get { return Instance.GetText(2640824118u); } }
            public static string UI_UNREADY { get { return Instance.GetText(3155534394u); } }
            public static string UI_WAITING_FOR_READY { get { return Instance.GetText(2419559375u); } }
            public static string UI_WANTED { get { return Instance.GetText(1590004549u); } }
            public static string UI_YOU { get { return Instance.GetText(3548650527u); } }
            /// <summary>
            /// The VALIDATIONCODE_ group follows the same pattern as the UI_ group. Each name is
            /// paired with its own key literal, and nothing here links these properties to any enum
            /// or code value. Another part of the program must choose which property to read.
            /// </summary>
            public static string VALIDATIONCODE_CANTAFFORDCARD { get { return Instance.GetText(3139354780u); } }
            public static string VALIDATIONCODE_CARDEQUIPPABLE { get { return Instance.GetText(1087360460u); } }
            public static string VALIDATIONCODE_CARDEQUIPPABLEWRONGPLAYER { get { return Instance.GetText(1258676838u); } }
            public static string VALIDATIONCODE_CARDFOLLOWER { get { return Instance.GetText(646603310u); } }
            public static string VALIDATIONCODE_CARDFOLLOWERWRONGPLAYER { get { return Instance.GetText(1470477704u); } }
            public static string VALIDATIONCODE_CARDNOTEQUIPPABLE { get { return Instance.GetText(2696492765u); } }
            public static string VALIDATIONCODE_CARDNOTFOLLOWER { get { return Instance.GetText(1949586175u); } }
            public static string VALIDATIONCODE_CARDNOTINRANGE { get { return Instance.GetText(2339259193u); } }
            public static string VALIDATIONCODE_CHOOSINGKINGSDEC { get { return Instance.GetText(3321518252u); } }
            public static string VALIDATIONCODE_DISABLEDFORPROLOGUE { get { return Instance.GetText(327267478u); } }
            /// <summary>
            /// VALIDATIONCODE_INPUTDISABLED and VALIDATIONCODE_WAITFORNETWORK are plain lookups
            /// like the rest. Reading them performs no check on input or network state.
            /// </summary>
            public static string VALIDATIONCODE_INPUTDISABLED { get { return Instance.GetText(3938289522u); } }
            public static string VALIDATIONCODE_ISOTHERHEROESCLANCASTLE { get { return Instance.GetText(2661737640u); } }
            public static string VALIDATIONCODE_ISTARGETSTURN { get { return Instance.GetText(1336306409u); } }
            public static string VALIDATIONCODE_LOCALPLAYERINCLANGROUNDS { get { return Instance.GetText(2351934265u); } }
            public static string VALIDATIONCODE_NOTVALIDCARDTARGET { get { return Instance.GetText(1738693068u); } }
            public static string VALIDATIONCODE_OCCUPYINGTARGETBUSY { get { return Instance.GetText(1180187429u); } }
            public static string VALIDATIONCODE_OUTOFBOUNDS { get { return Instance.GetText(913872322u); } }
            public static string VALIDATIONCODE_TILEALREADYHASPERIL { get { return Instance.GetText(3600106450u); } }
            public static string VALIDATIONCODE_TILEINCOMBAT { get { return Instance.GetText(1356330245u); } }
            /// <summary>
            /// Properties are kept in alphabetical order by name, grouped by prefix. A new entry
            /// placed in that order sits with its group, which makes a duplicated name or key
            /// easier to spot.
            /// </summary>
            public static string VALIDATIONCODE_WAITFORNETWORK { get { return Instance.GetText(1022141904u); } }
            /// <summary>
            /// The VICTORY_SCREEN_ entries start here and run through
            /// VICTORY_SCREEN_WINSWITHSPIRITSTONES. Each is a separate lookup, so a screen that
            /// shows several of them makes one GetText call per property read.
            /// </summary>
            public static string VICTORY_SCREEN_ACCOLADES { get { return Instance.GetText(720413810u); } }
            public static string VICTORY_SCREEN_CORRUPTION { get { return Instance.GetText(3687875720u); } }
            public static string VICTORY_SCREEN_GAMESCOMPLETEDWITHCLAN { get { return Instance.GetText(1098974551u); } }
            public static string VICTORY_SCREEN_KINGSLAYER { get { return Instance.GetText(1014340620u); } }
            public static string VICTORY_SCREEN_MAIN_MENU { get { return Instance.GetText(2502489644u); } }
            public static string VICTORY_SCREEN_PLAYER_DEFEAT { get { return Instance.GetText(3685952136u); } }
            public static string VICTORY_SCREEN_PLAYER_VICTORY { get { return Instance.GetText(3302461295u); } }
            public static string VICTORY_SCREEN_PRESTIGE { get { return Instance.GetText(1623809398u); } }
            public static string VICTORY_SCREEN_SHOW_ACCOLADES { get { return Instance.GetText(156396818u); } }
            public static string VICTORY_SCREEN_SPIRIT_STONES { get { return Instance.GetText(1791017897u); } }
            /// <summary>
            /// VICTORY_SCREEN_UNDEFINED_TYPE is an ordinary keyed lookup. No logic in this getter
            /// decides when that text applies.
            /// </summary>
            public static string VICTORY_SCREEN_UNDEFINED_TYPE { get { return Instance.GetText(3362859814u); } }
            public static string VICTORY_SCREEN_UNLOCKS_AMULET_TITLE { get { return Instance.GetText(4218999290u); } }
            public static string VICTORY_SCREEN_UNLOCKS_SIGNET_TITLE { get { return Instance.GetText(126320636u); } }
            public static string VICTORY_SCREEN_UNLOCKS_TITLE { get { return Instance.GetText(2727560435u); } }
            public static string VICTORY_SCREEN_WINSWITHCLAN { get { return Instance.GetText(3871363758u); } }
            public static string VICTORY_SCREEN_WINSWITHCOMBAT { get { return Instance.GetText(2556193254u); } }
            public static string VICTORY_SCREEN_WINSWITHPRESTIGE { get { return Instance.GetText(4126777971u); } }
            public static string VICTORY_SCREEN_WINSWITHROT { get { return Instance.GetText(1288685221u); } }
            public static string VICTORY_SCREEN_WINSWITHSPIRITSTONES { get { return Instance.GetText(789617095u); } }
            /// <summary>
            /// The three VSYNCMODE_ properties only return display text. They do not read or change
            /// any rendering setting.
            /// </summary>
            public static string VSYNCMODE_EVERYSECONDVBLANK { get { return Instance.GetText(2203417761u); } }
            public static string VSYNCMODE_EVERYVBLANK { get { return Instance.GetText(2346508197u); } }
            public static string VSYNCMODE_OFF { get { return Instance.GetText(2140092919u); } }
            /// <summary>
            /// WOLFCLAN_NAME uses the same pattern and ends this run of properties. Adding one
            /// means writing a getter with a name and a key in the same one-line form.
            /// </summary>
            public static string WOLFCLAN_NAME { get { return Instance.GetText(474378107u); } }
        }
    }
}
