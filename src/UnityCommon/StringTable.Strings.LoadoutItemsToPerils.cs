/*
 * Maps fixed text identifiers to display strings. Each entry is a read-only static property that
 * passes a hard-coded numeric key to GetText on the shared StringTable instance, reached through
 * MonoBehaviourSingleton<StringTable>.Instance. A caller reads something like
 * StringTable.Strings.MAINMENU_QUIT and gets whatever GetText returns for that key at that moment.
 * Nothing is cached, so every read resolves the instance and does a fresh lookup, and that
 * instance is the only state the entries share. The property name never reaches GetText, and the
 * integer literal alone selects the text.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// The literal given to GetText is the only link between this property and its text,
            /// and the identifier is just a compile-time handle for callers. Editing a literal
            /// makes the property return a different entry with no build error, so a key change
            /// goes unnoticed until the text is seen. Some keys, such as 3912922662 a few lines
            /// down, exceed int.MaxValue (2147483647). GetText's parameter therefore cannot be int,
            /// or this file would not compile.
            /// </summary>
            public static string LOADOUTITEM_SIG12_NAME
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1242255473); } }
            /// <summary>
            /// The SIG entries each carry their own literal. Nothing derives a key from the number
            /// at the end of the name, so adding another numbered entry needs its own key written
            /// out in full, not one computed from its neighbours.
            /// </summary>
            public static string LOADOUTITEM_SIG13_NAME
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1281390866); } }
            public static string LOADOUTITEM_SIG14_NAME
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1320526259); } }
            public static string LOADOUTITEM_SIG15_NAME
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1359661652); } }
            public static string LOADOUTITEM_SIG16_NAME
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1398797045); } }
            /// <summary>
            /// The getter has no setter and no logic besides the call, so callers cannot override a
            /// text by assigning to it. A different text needs either a different key here or a
            /// different result from GetText for this key.
            /// </summary>
            public static string LOADOUTITEM_TRK_DISCOUNT_NAME
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(762504516); } }
            /// <summary>
            /// The WINSWITH entries share a name prefix but not a key range. CLAN reads 3912922662
            /// while COMBAT reads 569199454, so keys carry no grouping and cannot be worked out
            /// from nearby entries.
            /// </summary>
            public static string LOADOUTITEM_WINSWITHCLAN
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3912922662); } }
            public static string LOADOUTITEM_WINSWITHCOMBAT
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(569199454); } }
            public static string LOADOUTITEM_WINSWITHPRESTIGE
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(659079659); } }
            public static string LOADOUTITEM_WINSWITHROT
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(509041437); } }
            public static string LOADOUTITEM_WINSWITHSPIRITSTONES
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2840769855); } }
            /// <summary>
            /// The properties are sorted by name, from LOADOUTITEM through PERIL. The compiler
            /// ignores this order, but keeping it lets a new entry be placed by its name alone and
            /// makes a near-duplicate name easy to spot.
            /// </summary>
            public static string MAINMENU_CARD_GALLERY
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1899882087); } }
            public static string MAINMENU_CONTINUELABEL
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3620819587); } }
            public static string MAINMENU_CREDITS
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(488887244); } }
            public static string MAINMENU_MULTIPLAYER
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(450224438); } }
            public static string MAINMENU_MULTIPLAYER_LOCAL
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(904479584); } }
            /// <summary>
            /// The size of a key means nothing to the getter. 1670698 is passed exactly like the
            /// ten-digit keys around it, with no padding, offset or range check applied here.
            /// </summary>
            public static string MAINMENU_MULTIPLAYER_RANKED
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1670698); } }
            public static string MAINMENU_MULTIPLAYER_SKIRMISH
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1330858175); } }
            public static string MAINMENU_OPTIONS
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3041305034); } }
            public static string MAINMENU_PROLOGUE
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3638397579); } }
            public static string MAINMENU_QUIT
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4120519233); } }
            public static string MAINMENU_REPORT_BUG
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2135850071); } }
            public static string MAINMENU_SINGLEPLAYER
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4173650797); } }
            public static string MAINMENU_SINGLEPLAYER_NEW_GAME
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2674533935); } }
            /// <summary>
            /// Each tooltip is an entry separate from the label it goes with. MAINMENU_QUIT reads
            /// key 4120519233 while MAINMENU_TOOLTIP_QUIT reads 733306795, so changing one text
            /// never changes the other.
            /// </summary>
            public static string MAINMENU_TOOLTIP_CARDGALLERY
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(989555218); } }
            public static string MAINMENU_TOOLTIP_CHECKOUTYOURCONTROLSCHEME
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4159302979); } }
            public static string MAINMENU_TOOLTIP_CONTINUE
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(331306541); } }
            public static string MAINMENU_TOOLTIP_CREDITS
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2198606070); } }
            public static string MAINMENU_TOOLTIP_MULTIPLAYER
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2274141024); } }
            public static string MAINMENU_TOOLTIP_NEWGAME
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3032537164); } }
            public static string MAINMENU_TOOLTIP_OPTIONS
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(456056564); } }
            public static string MAINMENU_TOOLTIP_PROLOGUE
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4224543989); } }
            public static string MAINMENU_TOOLTIP_QUIT
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(733306795); } }
            public static string MAINMENU_TOOLTIP_SINGLEPLAYER
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4233355991); } }
            public static string MAINMENU_TOOLTIP_SKIRMISH
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2552746258); } }
            public static string MAINMENU_TOOLTIP_TWEAKYOURSETTINGS
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1215750980); } }
            public static string MAINMENU_TUTORIAL
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2092258322); } }
            public static string MAINMENU_VISIT_FORUMS
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2771481480); } }
            public static string MAINMENU_VISIT_WIKI
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1572843328); } }
            /// <summary>
            /// Every read goes through Instance and GetText again. Code that stores a returned
            /// message in a field keeps the text from that moment, and only reading the property
            /// again picks up a later result from GetText for the same key.
            /// </summary>
            public static string MP_MSG_CONNECT_FAIL
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(415096396); } }
            public static string MP_MSG_DISCONNECTED
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3051167258); } }
            public static string MP_MSG_INVALID_VERSION
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(472735763); } }
            public static string MP_MSG_INVALID_VERSION_ERROR
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(972091196); } }
            /// <summary>
            /// The three JERK entries are separate keys (926249299, 622797925 and 1459800861). The
            /// suffix decides which text a caller gets, and nothing here falls back from a suffixed
            /// entry to the plain one.
            /// </summary>
            public static string MP_MSG_JERK
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(926249299); } }
            public static string MP_MSG_JERK_ABANDON
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(622797925); } }
            public static string MP_MSG_JERK_KICKED
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1459800861); } }
            public static string MP_MSG_LOBBY_ENTERED_THE_ROOM
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3677757345); } }
            public static string MP_MSG_LOBBY_PLAYER_GAINED_ROOM_CONTROL
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(337402766); } }
            public static string MP_MSG_LOBBY_PLAYER_JOINED
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1565251491); } }
            public static string MP_MSG_LOBBY_PLAYER_LEFT
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1228068309); } }
            /// <summary>
            /// The platform-named message entries are ordinary members with no conditional
            /// compilation or runtime platform check. Any caller on any build can read them, and
            /// choosing when to show them is left to the caller.
            /// </summary>
            public static string MP_MSG_PS4_AGE_NOT_AVAILABLE
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1933567162); } }
            public static string MP_MSG_PS4_DISCONNECTED
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3261030672); } }
            public static string MP_MSG_PS4_GAME_UPDATE_REQUIRED
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(118469977); } }
            public static string MP_MSG_PS4_MATCHMAKING_ERROR
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4028216010); } }
            public static string MP_MSG_PS4_NOT_INITIALIZED
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1355860259); } }
            public static string MP_MSG_PS4_NOT_REGISTERED
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2730375387); } }
            public static string MP_MSG_PS4_NOT_SIGNED_IN
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1931862461); } }
            public static string MP_MSG_PS4_SESSION_CREATE_ERROR
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2846735005); } }
            public static string MP_MSG_PS4_SESSION_ERROR
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2681818794); } }
            public static string MP_MSG_PS4_SESSION_JOIN_DOESNT_EXIST
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3294001032); } }
            public static string MP_MSG_PS4_SESSION_JOIN_ERROR
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(759028793); } }
            public static string MP_MSG_PS4_SESSION_JOIN_NOT_SET
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(572488683); } }
            public static string MP_MSG_PS4_SESSION_KICKED
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2824269579); } }
            public static string MP_MSG_PS4_SIGNED_OUT
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(928270542); } }
            public static string MP_MSG_PS4_SIGNIN_FAIL
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1830069824); } }
            public static string MP_MSG_PS4_SYSTEM_UPDATE_REQUIRED
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3326422020); } }
            /// <summary>
            /// ROOM_CREATE_FAIL and ROOM_CREATE_FAILED are distinct entries with distinct keys
            /// (3058529746 and 2139241339). ROOM_JOIN_FAIL and ROOM_JOIN_FAILED below also differ
            /// (3598612270 and 1878590423). Moving a caller from one to its twin changes the text
            /// shown.
            /// </summary>
            public static string MP_MSG_ROOM_CREATE_FAIL
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3058529746); } }
            public static string MP_MSG_ROOM_CREATE_FAILED
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2139241339); } }
            public static string MP_MSG_ROOM_JOIN_FAIL
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3598612270); } }
            public static string MP_MSG_ROOM_JOIN_FAILED
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1878590423); } }
            public static string MP_MSG_STATUS_MATCHMAKING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2985000910); } }
            public static string MP_MSG_STATUS_OTHER
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4118061452); } }
            public static string MP_MSG_STATUS_PLAYING_MULTI
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3019048968); } }
            public static string MP_MSG_STATUS_PLAYING_SINGLE
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1065007327); } }
            /// <summary>
            /// The LOBBY entries for create, join, kicked and disconnected each get their own key.
            /// A caller that maps an error outcome to a message must choose the matching property
            /// itself, because there is no lookup from an outcome to an entry here.
            /// </summary>
            public static string MP_MSG_STEAM_LOBBY_CREATE_ERROR
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1199180532); } }
            public static string MP_MSG_STEAM_LOBBY_CREATE_IOFAILURE
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2332024106); } }
            public static string MP_MSG_STEAM_LOBBY_CREATE_NOCONNECTION
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4030346615); } }
            public static string MP_MSG_STEAM_LOBBY_CREATE_TIMEOUT
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2071183825); } }
            public static string MP_MSG_STEAM_LOBBY_DISCONNECTED
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3649761290); } }
            public static string MP_MSG_STEAM_LOBBY_JOIN_DOESNT_EXIST
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1229297215); } }
            public static string MP_MSG_STEAM_LOBBY_JOIN_ERROR
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2453416656); } }
            public static string MP_MSG_STEAM_LOBBY_JOIN_FULL
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1375890201); } }
            public static string MP_MSG_STEAM_LOBBY_JOIN_IOFAILURE
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2806418182); } }
            public static string MP_MSG_STEAM_LOBBY_JOIN_NOT_SET
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3219901506); } }
            public static string MP_MSG_STEAM_LOBBY_KICKED
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(316639778); } }
            public static string MP_MSG_STEAM_NOT_INITIALIZED
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(662052230); } }
            public static string MP_MSG_TIMED_OUT
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(216386769); } }
            public static string MP_PS4_DEFAULT_INVITE_MESSAGE
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3896052782); } }
            public static string MP_PS4_DEFAULT_SESSION_NAME
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(868633023); } }
            public static string MULTIPLAYER_AI
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2509654598); } }
            public static string MULTIPLAYER_INITIALISING_GAME
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3236120921); } }
            public static string MULTIPLAYER_LEAVE_QUEUE
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2796221613); } }
            public static string MULTIPLAYER_PLAYERS_IN_QUEUE
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1561415030); } }
            public static string MULTIPLAYER_PUBLIC_GAME_READY
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(194278632); } }
            /// <summary>
            /// The four QUEUE_PLAYER keys happen to be consecutive, 1461648157 through 1461648160,
            /// yet each is written out literally. There is no indexer or method taking a player
            /// number, so a caller choosing by number must branch to the matching property.
            /// </summary>
            public static string MULTIPLAYER_QUEUE_PLAYER_1
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1461648157); } }
            public static string MULTIPLAYER_QUEUE_PLAYER_2
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1461648158); } }
            public static string MULTIPLAYER_QUEUE_PLAYER_3
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1461648159); } }
            public static string MULTIPLAYER_QUEUE_PLAYER_4
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1461648160); } }
            public static string MULTIPLAYER_WAITING_FOR_LOBBY
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1851391020); } }
            public static string MULTIPLAYER_WAITING_FOR_OTHER_PLAYERS
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2356114933); } }
            /// <summary>
            /// NPC name entries are fetched exactly like menu labels. The getter has no idea of
            /// category, so the prefixes group entries only for people reading the code.
            /// </summary>
            public static string NPC_BANE_01_NAME
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(586604123); } }
            public static string NPC_KING_01_NAME
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4016288462); } }
            public static string NPC_KINGSGUARD_01_NAME
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1812625108); } }
            /// <summary>
            /// OPTIONS_AUDIO (3871658018) and OPTIONS_VIDEO_AUDIO further down (1708372632) are
            /// unrelated keys. The same holds for their HEADING variants, so one screen's caption
            /// can change without touching the other.
            /// </summary>
            public static string OPTIONS_AUDIO
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3871658018); } }
            public static string OPTIONS_AUDIO_HEADING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4154302129); } }
            public static string OPTIONS_AUDIO_MUSIC_VOLUME
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(54207225); } }
            public static string OPTIONS_AUDIO_SFX_VOLUME
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(489323881); } }
            public static string OPTIONS_CONTROLLERS_CONFIRM_BINDING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1673490318); } }
            public static string OPTIONS_CONTROLLERS_ENDTURN_BINDING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3078340032); } }
            public static string OPTIONS_CONTROLLERS_FOCUSCARD_BINDING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3960476634); } }
            public static string OPTIONS_CONTROLLERS_HEROSHELF_BINDING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2689307840); } }
            public static string OPTIONS_CONTROLLERS_INFORMATION_BINDING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1630922310); } }
            public static string OPTIONS_CONTROLLERS_LEFTSTICK_BINDING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4018497609); } }
            /// <summary>
            /// The controller binding entries are plain labels. Nothing here reads the current
            /// input bindings, so if the bindings change, these texts stay the same until the value
            /// GetText returns for the key changes.
            /// </summary>
            public static string OPTIONS_CONTROLLERS_PS4_L1_BINDING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2725697107); } }
            public static string OPTIONS_CONTROLLERS_PS4_L1_R1_BINDING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4154808469); } }
            public static string OPTIONS_CONTROLLERS_PS4_L2_BINDING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(385042260); } }
            public static string OPTIONS_CONTROLLERS_PS4_OPTIONS_BINDING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1102106402); } }
            public static string OPTIONS_CONTROLLERS_PS4_R1_BINDING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3132505369); } }
            public static string OPTIONS_CONTROLLERS_PS4_R2_BINDING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(791850522); } }
            public static string OPTIONS_CONTROLLERS_PS4_TOUCHPAD_BINDING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(812420398); } }
            public static string OPTIONS_CONTROLLERS_RIGHTSTICK_BINDING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2937432284); } }
            /// <summary>
            /// RIGHTSTICK_BINDING_VITA reads 1324684399, while RIGHTSTICK_BINDING reads 2937432284.
            /// The suffixed entry is a separate text rather than an override, and picking between
            /// the two is up to the caller.
            /// </summary>
            public static string OPTIONS_CONTROLLERS_RIGHTSTICK_BINDING_VITA
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1324684399); } }
            public static string OPTIONS_CONTROLLERS_SELECTCARD_BINDING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2805692762); } }
            public static string OPTIONS_CONTROLLERS_UNFOCUSCARD_BINDING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2636654333); } }
            public static string OPTIONS_CONTROLLERS_VITA_REMOTE_FOCUS_CURRENT_PLAYER
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3737096882); } }
            public static string OPTIONS_CONTROLLERS_VITA_REMOTE_L_BINDING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1507908330); } }
            public static string OPTIONS_CONTROLLERS_VITA_REMOTE_OPTIONS_BINDING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3593128938); } }
            public static string OPTIONS_CONTROLLERS_VITA_REMOTE_R_BINDING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(348881136); } }
            public static string OPTIONS_CONTROLLERS_VITA_REMOTE_REARTOUCHPAD
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2819520294); } }
            public static string OPTIONS_CONTROLLERS_VITA_REMOTE_TOUCHSCREEN
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2955333447); } }
            public static string OPTIONS_CONTROLS
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(891901252); } }
            public static string OPTIONS_CONTROLS_FOCUS_CURRENT_TURNTAKER
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1227749092); } }
            public static string OPTIONS_CONTROLS_FOCUS_LOCAL_PLAYER
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2770751865); } }
            public static string OPTIONS_CONTROLS_FOCUS_NEXT_ENTITY
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1756483261); } }
            public static string OPTIONS_CONTROLS_FOCUS_PALACE
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1141934344); } }
            public static string OPTIONS_CONTROLS_FOCUS_PREVIOUS_ENTITY
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(745744667); } }
            public static string OPTIONS_CONTROLS_FOCUS_QUEST
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2249060628); } }
            /// <summary>
            /// Like the QUEUE_PLAYER group, the FOCUS_TURNTAKER keys are consecutive (750641810
            /// through 750641813) but still written out one by one. Renumbering one entry does not
            /// shift the others, and no arithmetic on these keys happens in this class.
            /// </summary>
            public static string OPTIONS_CONTROLS_FOCUS_TURNTAKER_1
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(750641810); } }
            public static string OPTIONS_CONTROLS_FOCUS_TURNTAKER_2
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(750641811); } }
            public static string OPTIONS_CONTROLS_FOCUS_TURNTAKER_3
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(750641812); } }
            public static string OPTIONS_CONTROLS_FOCUS_TURNTAKER_4
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(750641813); } }
            public static string OPTIONS_CONTROLS_HARDWARE_CURSOR
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(929660334); } }
            public static string OPTIONS_CONTROLS_MOUSE_SENSITIVITY
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3234713206); } }
            public static string OPTIONS_CONTROLS_SCROLL_MAP_DOWN
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2750851942); } }
            public static string OPTIONS_CONTROLS_SCROLL_MAP_LEFT
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2751127993); } }
            public static string OPTIONS_CONTROLS_SCROLL_MAP_RIGHT
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(600170604); } }
            public static string OPTIONS_CONTROLS_SCROLL_MAP_UP
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(542848467); } }
            public static string OPTIONS_CONTROLS_SHOW_CONTROLLER
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2245154823); } }
            public static string OPTIONS_CONTROLS_SHOW_KEYBOARD_MOUSE
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3309066300); } }
            public static string OPTIONS_CONTROLS_SHOW_SUMMARY
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3090784977); } }
            public static string OPTIONS_CONTROLS_SHOWHIDE_HERO_SHELF
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2705333180); } }
            public static string OPTIONS_CONTROLS_SHOWHIDE_INVENTORY
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2508118443); } }
            public static string OPTIONS_CONTROLS_SHOWHIDE_JOURNAL
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1967163928); } }
            /// <summary>
            /// OPTIONS_GAMEPLAY and its sub-entries are independent lookups. Reading a heading does
            /// not load or prefetch the entries under it, and each property costs one Instance
            /// access plus one GetText call.
            /// </summary>
            public static string OPTIONS_GAMEPLAY
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2904266528); } }
            public static string OPTIONS_GAMEPLAY_FOCUS_CLOSEST_BANE
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(168433040); } }
            public static string OPTIONS_GAMEPLAY_FOCUS_CLOSEST_KINGSGUARD
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3863990473); } }
            public static string OPTIONS_GAMEPLAY_QUICK_AI_ENCOUNTERS
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2632300618); } }
            public static string OPTIONS_GAMEPLAY_ROLL_DICE
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2950920268); } }
            public static string OPTIONS_GAMEPLAY_TUTORIALS
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2421167622); } }
            public static string OPTIONS_VIDEO_AUDIO
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1708372632); } }
            public static string OPTIONS_VIDEO_AUDIO_HEADING
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(835360551); } }
            public static string OPTIONS_VIDEO_FULLSCREEN
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(99907225); } }
            public static string OPTIONS_VIDEO_GRAPHICS_QUALITY
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3005919583); } }
            public static string OPTIONS_VIDEO_RESOLUTION
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1012565050); } }
            public static string OPTIONS_VIDEO_VSYNC
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1733228121); } }
            /// <summary>
            /// STATUSFEEDRECEIVEDMESSAGE is returned as the raw string from GetText. Nothing here
            /// substitutes values into it, so any formatting needed before display is done by the
            /// caller.
            /// </summary>
            public static string PALACEPERILCARDTYPE_NAME
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2909965731); } }
            public static string PALACEPERILCARDTYPE_STATUSFEEDRECEIVEDMESSAGE
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(140345606); } }
            /// <summary>
            /// The pause menu entries do not reuse the main menu keys. PAUSE_MENU_QUIT reads
            /// 1320851641 while MAINMENU_QUIT reads 4120519233, so the two menus can show different
            /// words for the same action.
            /// </summary>
            public static string PAUSE_MENU_AV_OPTIONS
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3899726008); } }
            public static string PAUSE_MENU_CONTINUE
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(968255035); } }
            public static string PAUSE_MENU_CONTROLS
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(968579274); } }
            public static string PAUSE_MENU_GAME_GUIDE
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4130111389); } }
            public static string PAUSE_MENU_QUIT
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1320851641); } }
            /// <summary>
            /// A new entry follows the same shape: a get-only static string property returning
            /// GetText on the singleton with a new literal key. Returning the call's result
            /// directly keeps each text a live lookup instead of a snapshot taken when the class is
            /// first used.
            /// </summary>
            public static string PERIL_INSTRUCTION_TEXT
            { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2479041126); } }
        }
    }
}
