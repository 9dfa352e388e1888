/*
 * Exposes read-only static string properties on the nested Strings class. Each property gets its
 * text by passing one fixed numeric key to GetText on the shared StringTable.Instance. Nothing is
 * stored here, so every read of a property makes a fresh GetText call and returns whatever the
 * table gives at that moment, not a value captured on the first read. Callers use the property
 * names instead of raw keys, which keeps every key literal in one place. Both StringTable and
 * Strings are partial, so these properties share one set of member names with any other part of
 * those types.
 */
using UnityEngine;
namespace RaldeRa.UnityCommon {
	public partial class StringTable : MonoBehaviourSingleton< RaldeRa.UnityCommon.StringTable > { 

		public static partial class Strings {   
			/// <summary>
			/// Every getter in this class has the same shape: a get-only static property whose body
			/// reads StringTable.Instance and hands one literal key to GetText, returning the
			/// result unchanged. With no setter, assigning to any of these properties is a compile
			/// error. With no backing field, each read costs one Instance access plus one GetText
			/// call, so code that needs the same text many times in a loop can keep the returned
			/// string in a local variable.
			/// </summary>
			public static string ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// 4211358237 is above int.MaxValue (2147483647), so C# gives this literal the
					// type uint. GetText's key parameter must therefore accept a uint, for example
					// by being uint or long. Narrowing that parameter to int would stop this line
					// from compiling. If Instance ever evaluated to null, this call would throw a
					// NullReferenceException, because the getter dereferences it with no check.
					return StringTable.Instance.GetText( 4211358237 );
				}
			}
			/// <summary>
			/// Smaller keys in this class, such as 1924468244 for the first Shade action, fit in
			/// int. They still bind to the same GetText because C# implicitly converts a
			/// non-negative int constant to uint or long. That is why int-sized and larger literals
			/// can be mixed freely across these getters.
			/// </summary>
			public static string ENCOUNTER_GOBLINS_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					return StringTable.Instance.GetText( 2249885619 );
				}
			}
			public static string ENCOUNTER_GOBLINS_QUESTINFODATA_TITLE {
				get {
					return StringTable.Instance.GetText( 3078578845 );
				}
			}
			/// <summary>
			/// The action index (0, 1, 2) is part of the identifier only, and no key is computed
			/// from it. Code that wants the text for action n must pick the matching property
			/// itself, for example with a switch. Showing an action together with its default
			/// outcome takes two separate property reads, each with its own key.
			/// </summary>
			public static string ENCOUNTER_SHADE_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					return StringTable.Instance.GetText( 1924468244 );
				}
			}
			public static string ENCOUNTER_SHADE_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return StringTable.Instance.GetText( 481916082 );
				}
			}
			public static string ENCOUNTER_SHADE_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					return StringTable.Instance.GetText( 2745723765 );
				}
			}
			public static string ENCOUNTER_SHADE_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return StringTable.Instance.GetText( 2673177619 );
				}
			}
			public static string ENCOUNTER_SHADE_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
				get {
					return StringTable.Instance.GetText( 3566979286 );
				}
			}
			public static string ENCOUNTER_SHADE_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					return StringTable.Instance.GetText( 569471860 );
				}
			}
			/// <summary>
			/// The encounter text and the title for the same encounter have unrelated keys, so
			/// neither can be derived from the other. Each must be read through its own property.
			/// </summary>
			public static string ENCOUNTER_SHADE_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					return StringTable.Instance.GetText( 4095219434 );
				}
			}
			public static string ENCOUNTER_SHADE_QUESTINFODATA_TITLE {
				get {
					return StringTable.Instance.GetText( 3052972756 );
				}
			}
			/// <summary>
			/// The returned text is passed through untouched. Nothing here applies string.Format,
			/// concatenation or trimming, so any filling-in of values within a message like the one
			/// below is left to the caller.
			/// </summary>
			public static string FOLLOWERCARDTYPE_NAME {
				get {
					return StringTable.Instance.GetText( 1016426283 );
				}
			}
			public static string FOLLOWERCARDTYPE_STATUSFEEDRECEIVEDMESSAGE {
				get {
					return StringTable.Instance.GetText( 970893198 );
				}
			}
			/// <summary>
			/// These two guide labels are independent lookups. Reading one never reads the other,
			/// and both go through Instance at the moment of access.
			/// </summary>
			public static string GAME_GUIDE_CHANGE_PAGE {
				get {
					return StringTable.Instance.GetText( 1553214669 );
				}
			}
			public static string GAME_GUIDE_CONTROL {
				get {
					return StringTable.Instance.GetText( 2936552908 );
				}
			}
			/// <summary>
			/// The keys for GAME_INTRO_LINE_1 and GAME_INTRO_LINE_2 differ by exactly one
			/// (1056615201 and 1056615202), but nothing here relies on that. Each property holds
			/// its own literal, so adding another line means adding a new property with its own
			/// key, not computing one by adding 1.
			/// </summary>
			public static string GAME_INTRO_LINE_1 {
				get {
					return StringTable.Instance.GetText( 1056615201 );
				}
			}
			public static string GAME_INTRO_LINE_2 {
				get {
					return StringTable.Instance.GetText( 1056615202 );
				}
			}
			public static string GAME_INTRO_SKIP_TEXT {
				get {
					return StringTable.Instance.GetText( 2471859684 );
				}
			}
			public static string GAME_INTRO_TEXT {
				get {
					return StringTable.Instance.GetText( 230003150 );
				}
			}
			/// <summary>
			/// Even a fixed label like this one goes through GetText on every access. It therefore
			/// has the same dependence on StringTable.Instance as every other property here and
			/// cannot be read before Instance yields an object.
			/// </summary>
			public static string GAME_NAME {
				get {
					return StringTable.Instance.GetText( 208807071 );
				}
			}
			/// <summary>
			/// Guide pages come as BODYTEXT and TITLETEXT pairs whose keys are unrelated, for
			/// example 1140837403 and 460814927 for this first pair. A page's title key cannot be
			/// found from its body key, so code that builds a page must read both properties.
			/// </summary>
			public static string GAMEGUIDEPAGE_AMBUSH_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 1140837403 );
				}
			}
			public static string GAMEGUIDEPAGE_AMBUSH_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 460814927 );
				}
			}
			public static string GAMEGUIDEPAGE_ARMELLIANDICE_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 2305457861 );
				}
			}
			public static string GAMEGUIDEPAGE_ARMELLIANDICE_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 238584377 );
				}
			}
			public static string GAMEGUIDEPAGE_BANES_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 3362335428 );
				}
			}
			public static string GAMEGUIDEPAGE_BANES_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 755805720 );
				}
			}
			public static string GAMEGUIDEPAGE_BUFFS_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 4187468561 );
				}
			}
			public static string GAMEGUIDEPAGE_BUFFS_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 2215395333 );
				}
			}
			public static string GAMEGUIDEPAGE_BURNINGCARDS_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 1364249661 );
				}
			}
			public static string GAMEGUIDEPAGE_BURNINGCARDS_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 3538452145 );
				}
			}
			public static string GAMEGUIDEPAGE_COMBAT_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 2551096369 );
				}
			}
			public static string GAMEGUIDEPAGE_COMBAT_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 4049687845 );
				}
			}
			/// <summary>
			/// As with the other pages, the title and body are fetched separately. If one key has
			/// no entry in the table, only that property is affected, since no property reads
			/// another.
			/// </summary>
			public static string GAMEGUIDEPAGE_ENDGAME_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 3370854412 );
				}
			}
			public static string GAMEGUIDEPAGE_ENDGAME_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 1036932192 );
				}
			}
			public static string GAMEGUIDEPAGE_EQUIPCARDS_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 2347705868 );
				}
			}
			public static string GAMEGUIDEPAGE_EQUIPCARDS_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 1632768608 );
				}
			}
			public static string GAMEGUIDEPAGE_EXPLORE_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 3316775482 );
				}
			}
			public static string GAMEGUIDEPAGE_EXPLORE_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 3547294798 );
				}
			}
			public static string GAMEGUIDEPAGE_KINGSDEC_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 923545027 );
				}
			}
			public static string GAMEGUIDEPAGE_KINGSDEC_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 1880101111 );
				}
			}
			public static string GAMEGUIDEPAGE_KINGSGUARD_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 4236977098 );
				}
			}
			public static string GAMEGUIDEPAGE_KINGSGUARD_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 3849177054 );
				}
			}
			public static string GAMEGUIDEPAGE_MAGIC_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 3528317436 );
				}
			}
			public static string GAMEGUIDEPAGE_MAGIC_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 1938244688 );
				}
			}
			public static string GAMEGUIDEPAGE_MOVEMENT_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 2473129638 );
				}
			}
			public static string GAMEGUIDEPAGE_MOVEMENT_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 1476785722 );
				}
			}
			/// <summary>
			/// The order in which these page properties are declared has no effect on lookup. Any
			/// page order shown to a player must come from the code that reads them.
			/// </summary>
			public static string GAMEGUIDEPAGE_PALACE_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 4076114657 );
				}
			}
			public static string GAMEGUIDEPAGE_PALACE_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 2835683797 );
				}
			}
			public static string GAMEGUIDEPAGE_PERILS_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 748743818 );
				}
			}
			public static string GAMEGUIDEPAGE_PERILS_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 406628510 );
				}
			}
			public static string GAMEGUIDEPAGE_PLAYINGPERILS_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 2573999454 );
				}
			}
			public static string GAMEGUIDEPAGE_PLAYINGPERILS_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 510522354 );
				}
			}
			public static string GAMEGUIDEPAGE_PRESTIGE_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 3818532254 );
				}
			}
			public static string GAMEGUIDEPAGE_PRESTIGE_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 2925399090 );
				}
			}
			public static string GAMEGUIDEPAGE_ROT_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 3245728368 );
				}
			}
			public static string GAMEGUIDEPAGE_ROT_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 1202740036 );
				}
			}
			public static string GAMEGUIDEPAGE_ROUTING_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 386503683 );
				}
			}
			public static string GAMEGUIDEPAGE_ROUTING_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 1337605943 );
				}
			}
			public static string GAMEGUIDEPAGE_SPIRITSTONES_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 800200690 );
				}
			}
			public static string GAMEGUIDEPAGE_SPIRITSTONES_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 2104705286 );
				}
			}
			public static string GAMEGUIDEPAGE_TILES_BODYTEXT {
				get {
					return StringTable.Instance.GetText( 201247068 );
				}
			}
			public static string GAMEGUIDEPAGE_TILES_TITLETEXT {
				get {
					return StringTable.Instance.GetText( 3814072240 );
				}
			}
			/// <summary>
			/// The six graphics level names are declared in alphabetical order (CUSTOM, HIGH, LOW,
			/// MEDIUM, VERYHIGH, VERYLOW), not in any quality order. Code that fills a list from
			/// these properties must impose its own order.
			/// </summary>
			public static string GRAPHICSOPTIONSCUSTOM_NAME {
				get {
					return StringTable.Instance.GetText( 130709437 );
				}
			}
			public static string GRAPHICSOPTIONSHIGH_NAME {
				get {
					return StringTable.Instance.GetText( 728538466 );
				}
			}
			public static string GRAPHICSOPTIONSLOW_NAME {
				get {
					return StringTable.Instance.GetText( 2673664756 );
				}
			}
			public static string GRAPHICSOPTIONSMEDIUM_NAME {
				get {
					return StringTable.Instance.GetText( 3497992707 );
				}
			}
			public static string GRAPHICSOPTIONSVERYHIGH_NAME {
				get {
					return StringTable.Instance.GetText( 1681108520 );
				}
			}
			public static string GRAPHICSOPTIONSVERYLOW_NAME {
				get {
					return StringTable.Instance.GetText( 1401025274 );
				}
			}
			/// <summary>
			/// Numbered heroes each have a DESCRIPTION, NAME and TOOLTIPBODYTEXT property. The
			/// number exists only in the property name, so choosing a hero's text by index needs a
			/// mapping written by the caller.
			/// </summary>
			public static string HERO_BANDIT_01_DESCRIPTION {
				get {
					return StringTable.Instance.GetText( 3548669319 );
				}
			}
			public static string HERO_BANDIT_01_NAME {
				get {
					return StringTable.Instance.GetText( 998317284 );
				}
			}
			public static string HERO_BANDIT_01_TOOLTIPBODYTEXT {
				get {
					return StringTable.Instance.GetText( 1174961825 );
				}
			}
			public static string HERO_BANDIT_02_DESCRIPTION {
				get {
					return StringTable.Instance.GetText( 585330440 );
				}
			}
			public static string HERO_BANDIT_02_NAME {
				get {
					return StringTable.Instance.GetText( 1037452677 );
				}
			}
			public static string HERO_BANDIT_02_TOOLTIPBODYTEXT {
				get {
					return StringTable.Instance.GetText( 3638714530 );
				}
			}
			public static string HERO_BANDIT_03_DESCRIPTION {
				get {
					return StringTable.Instance.GetText( 1916958857 );
				}
			}
			public static string HERO_BANDIT_03_NAME {
				get {
					return StringTable.Instance.GetText( 1076588070 );
				}
			}
			public static string HERO_BANDIT_03_TOOLTIPBODYTEXT {
				get {
					return StringTable.Instance.GetText( 1807499939 );
				}
			}
			public static string HERO_BANDIT_04_DESCRIPTION {
				get {
					return StringTable.Instance.GetText( 3248587274 );
				}
			}
			public static string HERO_BANDIT_04_NAME {
				get {
					return StringTable.Instance.GetText( 1115723463 );
				}
			}
			public static string HERO_BANDIT_04_TOOLTIPBODYTEXT {
				get {
					return StringTable.Instance.GetText( 4271252644 );
				}
			}
			public static string HERO_BEAR_01_DESCRIPTION {
				get {
					return StringTable.Instance.GetText( 2132807791 );
				}
			}
			public static string HERO_BEAR_01_NAME {
				get {
					return StringTable.Instance.GetText( 2493299916 );
				}
			}
			public static string HERO_BEAR_01_TOOLTIPBODYTEXT {
				get {
					return StringTable.Instance.GetText( 1540316553 );
				}
			}
			public static string HERO_BEAR_02_DESCRIPTION {
				get {
					return StringTable.Instance.GetText( 3464436208 );
				}
			}
			public static string HERO_BEAR_02_NAME {
				get {
					return StringTable.Instance.GetText( 2532435309 );
				}
			}
			public static string HERO_BEAR_02_TOOLTIPBODYTEXT {
				get {
					return StringTable.Instance.GetText( 4004069258 );
				}
			}
			public static string HERO_BEAR_03_DESCRIPTION {
				get {
					return StringTable.Instance.GetText( 501097329 );
				}
			}
			public static string HERO_BEAR_03_NAME {
				get {
					return StringTable.Instance.GetText( 2571570702 );
				}
			}
			public static string HERO_BEAR_03_TOOLTIPBODYTEXT {
				get {
					return StringTable.Instance.GetText( 2172854667 );
				}
			}
			public static string HERO_BEAR_04_DESCRIPTION {
				get {
					return StringTable.Instance.GetText( 1832725746 );
				}
			}
			public static string HERO_BEAR_04_NAME {
				get {
					return StringTable.Instance.GetText( 2610706095 );
				}
			}
			public static string HERO_BEAR_04_TOOLTIPBODYTEXT {
				get {
					return StringTable.Instance.GetText( 341640076 );
				}
			}
			/// <summary>
			/// HERO_BODY, HERO_FIGHT and HERO_HEALTH sit among the numbered hero entries, as
			/// HERO_SPIRIT and HERO_WITS do further down. Their position carries no grouping,
			/// because the declaration order of members plays no part in any lookup.
			/// </summary>
			public static string HERO_BODY {
				get {
					return StringTable.Instance.GetText( 3391509792 );
				}
			}
			public static string HERO_FIGHT {
				get {
					return StringTable.Instance.GetText( 255204292 );
				}
			}
			public static string HERO_HEALTH {
				get {
					return StringTable.Instance.GetText( 4200090248 );
				}
			}
			public static string HERO_RABBIT_01_DESCRIPTION {
				get {
					return StringTable.Instance.GetText( 3186294345 );
				}
			}
			public static string HERO_RABBIT_01_NAME {
				get {
					return StringTable.Instance.GetText( 2573396966 );
				}
			}
			public static string HERO_RABBIT_01_TOOLTIPBODYTEXT {
				get {
					return StringTable.Instance.GetText( 3216091235 );
				}
			}
			public static string HERO_RABBIT_02_DESCRIPTION {
				get {
					return StringTable.Instance.GetText( 222955466 );
				}
			}
			public static string HERO_RABBIT_02_NAME {
				get {
					return StringTable.Instance.GetText( 2612532359 );
				}
			}
			public static string HERO_RABBIT_02_TOOLTIPBODYTEXT {
				get {
					return StringTable.Instance.GetText( 1384876644 );
				}
			}
			public static string HERO_RAT_01_DESCRIPTION {
				get {
					return StringTable.Instance.GetText( 307915996 );
				}
			}
			public static string HERO_RAT_01_NAME {
				get {
					return StringTable.Instance.GetText( 1576266201 );
				}
			}
			public static string HERO_RAT_01_TOOLTIPBODYTEXT {
				get {
					return StringTable.Instance.GetText( 2223777910 );
				}
			}
			public static string HERO_RAT_02_DESCRIPTION {
				get {
					return StringTable.Instance.GetText( 1639544413 );
				}
			}
			public static string HERO_RAT_02_NAME {
				get {
					return StringTable.Instance.GetText( 1615401594 );
				}
			}
			public static string HERO_RAT_02_TOOLTIPBODYTEXT {
				get {
					return StringTable.Instance.GetText( 392563319 );
				}
			}
			/// <summary>
			/// Each shelf label is a separate lookup. Reading a label such as
			/// HERO_SHELF_SETTLEMENTS never fetches its matching _DESC text, so a caller that shows
			/// both reads two properties.
			/// </summary>
			public static string HERO_SHELF_AMULET {
				get {
					return StringTable.Instance.GetText( 3987726699 );
				}
			}
			public static string HERO_SHELF_FOLLOWERS_TITLE {
				get {
					return StringTable.Instance.GetText( 3326779713 );
				}
			}
			public static string HERO_SHELF_GOLD {
				get {
					return StringTable.Instance.GetText( 3340465481 );
				}
			}
			public static string HERO_SHELF_ITEMS_TITLE {
				get {
					return StringTable.Instance.GetText( 3866654182 );
				}
			}
			public static string HERO_SHELF_JOURNAL_QUEST_TITLE {
				get {
					return StringTable.Instance.GetText( 3329551728 );
				}
			}
			public static string HERO_SHELF_KING_BYLINE {
				get {
					return StringTable.Instance.GetText( 2885930926 );
				}
			}
			public static string HERO_SHELF_MAGIC {
				get {
					return StringTable.Instance.GetText( 2867785668 );
				}
			}
			public static string HERO_SHELF_PRESTIGE {
				get {
					return StringTable.Instance.GetText( 1293993702 );
				}
			}
			public static string HERO_SHELF_ROT {
				get {
					return StringTable.Instance.GetText( 491689784 );
				}
			}
			public static string HERO_SHELF_SETTLEMENTS {
				get {
					return StringTable.Instance.GetText( 3499211675 );
				}
			}
			public static string HERO_SHELF_SETTLEMENTS_DESC {
				get {
					return StringTable.Instance.GetText( 2018231961 );
				}
			}
			public static string HERO_SHELF_SIGNET {
				get {
					return StringTable.Instance.GetText( 391951853 );
				}
			}
			public static string HERO_SHELF_SPIRIT_STONES {
				get {
					return StringTable.Instance.GetText( 2556662553 );
				}
			}
			/// <summary>
			/// HERO_SHELF_SPIRIT_STONES has two description properties with different keys.
			/// Choosing which description to show for a given state is up to the caller, since
			/// nothing here selects between them.
			/// </summary>
			public static string HERO_SHELF_SPIRIT_STONES_REQUIRED_DESC {
				get {
					return StringTable.Instance.GetText( 1842992087 );
				}
			}
			public static string HERO_SHELF_SPIRIT_STONES_SPIRITWALKER_DESC {
				get {
					return StringTable.Instance.GetText( 2139915223 );
				}
			}
			public static string HERO_SPIRIT {
				get {
					return StringTable.Instance.GetText( 348951085 );
				}
			}
			public static string HERO_WITS {
				get {
					return StringTable.Instance.GetText( 3392258457 );
				}
			}
			/// <summary>
			/// The wolf entries follow the same per-hero triple as the others. Adding a hero means
			/// adding three properties, each with a key not already used in Strings.
			/// </summary>
			public static string HERO_WOLF_01_DESCRIPTION {
				get {
					return StringTable.Instance.GetText( 180795533 );
				}
			}
			public static string HERO_WOLF_01_NAME {
				get {
					return StringTable.Instance.GetText( 2228316842 );
				}
			}
			public static string HERO_WOLF_01_TOOLTIPBODYTEXT {
				get {
					return StringTable.Instance.GetText( 749266087 );
				}
			}
			public static string HERO_WOLF_02_DESCRIPTION {
				get {
					return StringTable.Instance.GetText( 1512423950 );
				}
			}
			public static string HERO_WOLF_02_NAME {
				get {
					return StringTable.Instance.GetText( 2267452235 );
				}
			}
			public static string HERO_WOLF_02_TOOLTIPBODYTEXT {
				get {
					return StringTable.Instance.GetText( 3213018792 );
				}
			}
			/// <summary>
			/// ITEMCARDTYPE's NAME and message work like the FOLLOWERCARDTYPE pair: two unrelated
			/// keys, read separately, with the message returned as is.
			/// </summary>
			public static string ITEMCARDTYPE_NAME {
				get {
					return StringTable.Instance.GetText( 1028389520 );
				}
			}
			public static string ITEMCARDTYPE_STATUSFEEDRECEIVEDMESSAGE {
				get {
					return StringTable.Instance.GetText( 315851795 );
				}
			}
			public static string KINGTREASURECARDTYPE_STATUSFEEDRECEIVEDMESSAGE {
				get {
					return StringTable.Instance.GetText( 3960007192 );
				}
			}
			/// <summary>
			/// The AMU family is numbered 01 to 09 and SIG from 01, while POW starts at 00. A
			/// caller that maps a slot number to these properties cannot use one starting index for
			/// all three families.
			/// </summary>
			public static string LOADOUTITEM_AMU01_NAME {
				get {
					return StringTable.Instance.GetText( 1871257359 );
				}
			}
			public static string LOADOUTITEM_AMU02_NAME {
				get {
					return StringTable.Instance.GetText( 1910392752 );
				}
			}
			public static string LOADOUTITEM_AMU03_NAME {
				get {
					return StringTable.Instance.GetText( 1949528145 );
				}
			}
			public static string LOADOUTITEM_AMU04_NAME {
				get {
					return StringTable.Instance.GetText( 1988663538 );
				}
			}
			public static string LOADOUTITEM_AMU05_NAME {
				get {
					return StringTable.Instance.GetText( 2027798931 );
				}
			}
			public static string LOADOUTITEM_AMU06_NAME {
				get {
					return StringTable.Instance.GetText( 2066934324 );
				}
			}
			public static string LOADOUTITEM_AMU07_NAME {
				get {
					return StringTable.Instance.GetText( 2106069717 );
				}
			}
			public static string LOADOUTITEM_AMU08_NAME {
				get {
					return StringTable.Instance.GetText( 2145205110 );
				}
			}
			public static string LOADOUTITEM_AMU09_NAME {
				get {
					return StringTable.Instance.GetText( 2184340503 );
				}
			}
			/// <summary>
			/// CLN_DAY and CLN_NIGHT are two independent properties. Showing the right one for a
			/// given state is up to the caller.
			/// </summary>
			public static string LOADOUTITEM_CLN_DAY_NAME {
				get {
					return StringTable.Instance.GetText( 951958853 );
				}
			}
			public static string LOADOUTITEM_CLN_NIGHT_NAME {
				get {
					return StringTable.Instance.GetText( 3027321121 );
				}
			}
			public static string LOADOUTITEM_GAMESCOMPLETEDWITHCLAN {
				get {
					return StringTable.Instance.GetText( 1421336271 );
				}
			}
			/// <summary>
			/// The long name reads like a path through nested data, but the getter does no
			/// traversal. It is one GetText call with one fixed key, just like the short names
			/// around it.
			/// </summary>
			public static string LOADOUTITEM_PERMASCOUT_LOADOUTITEMDATA_STATUSEFFECTCONFIG_NAME {
				get {
					return StringTable.Instance.GetText( 2608643124 );
				}
			}
			public static string LOADOUTITEM_PERMASCOUT_NAME {
				get {
					return StringTable.Instance.GetText( 4126379150 );
				}
			}
			public static string LOADOUTITEM_POW00_NAME {
				get {
					return StringTable.Instance.GetText( 1800340257 );
				}
			}
			public static string LOADOUTITEM_POW01_NAME {
				get {
					return StringTable.Instance.GetText( 1839475650 );
				}
			}
			public static string LOADOUTITEM_POW02_NAME {
				get {
					return StringTable.Instance.GetText( 1878611043 );
				}
			}
			public static string LOADOUTITEM_POW03_NAME {
				get {
					return StringTable.Instance.GetText( 1917746436 );
				}
			}
			/// <summary>
			/// POW03 and POW03_OLD, like POW07, POW07_ALT and POW07_ALT2, are distinct properties
			/// with distinct keys, so they can return different text. Picking the variant is left
			/// entirely to the caller.
			/// </summary>
			public static string LOADOUTITEM_POW03_OLD_NAME {
				get {
					return StringTable.Instance.GetText( 3885220834 );
				}
			}
			public static string LOADOUTITEM_POW04_NAME {
				get {
					return StringTable.Instance.GetText( 1956881829 );
				}
			}
			public static string LOADOUTITEM_POW05_NAME {
				get {
					return StringTable.Instance.GetText( 1996017222 );
				}
			}
			public static string LOADOUTITEM_POW06_NAME {
				get {
					return StringTable.Instance.GetText( 2035152615 );
				}
			}
			public static string LOADOUTITEM_POW07_ALT_NAME {
				get {
					return StringTable.Instance.GetText( 829877800 );
				}
			}
			public static string LOADOUTITEM_POW07_ALT2_NAME {
				get {
					return StringTable.Instance.GetText( 4170653338 );
				}
			}
			public static string LOADOUTITEM_POW07_NAME {
				get {
					return StringTable.Instance.GetText( 2074288008 );
				}
			}
			public static string LOADOUTITEM_POW08_NAME {
				get {
					return StringTable.Instance.GetText( 2113423401 );
				}
			}
			public static string LOADOUTITEM_POW09_NAME {
				get {
					return StringTable.Instance.GetText( 2152558794 );
				}
			}
			/// <summary>
			/// Keys carry no ordering that any getter here uses. Treat each literal as opaque and
			/// copy it exactly when moving or renaming a property.
			/// </summary>
			public static string LOADOUTITEM_POW10_NAME {
				get {
					return StringTable.Instance.GetText( 3091808226 );
				}
			}
			public static string LOADOUTITEM_POW11_NAME {
				get {
					return StringTable.Instance.GetText( 3130943619 );
				}
			}
			public static string LOADOUTITEM_POW12_NAME {
				get {
					return StringTable.Instance.GetText( 3170079012 );
				}
			}
			public static string LOADOUTITEM_SIG01_NAME {
				get {
					return StringTable.Instance.GetText( 4206619407 );
				}
			}
			public static string LOADOUTITEM_SIG02_NAME {
				get {
					return StringTable.Instance.GetText( 4245754800 );
				}
			}
			public static string LOADOUTITEM_SIG03_NAME {
				get {
					return StringTable.Instance.GetText( 4284890193 );
				}
			}
			public static string LOADOUTITEM_SIG04_NAME {
				get {
					// SIG04's key, 29058290, is far smaller than SIG03's 4284890193. Sorting these
					// keys or range-checking them against their neighbours would therefore not
					// follow the naming order.
					return StringTable.Instance.GetText( 29058290 );
				}
			}
			public static string LOADOUTITEM_SIG05_NAME {
				get {
					return StringTable.Instance.GetText( 68193683 );
				}
			}
			public static string LOADOUTITEM_SIG06_NAME {
				get {
					return StringTable.Instance.GetText( 107329076 );
				}
			}
			public static string LOADOUTITEM_SIG07_NAME {
				get {
					return StringTable.Instance.GetText( 146464469 );
				}
			}
			public static string LOADOUTITEM_SIG08_NAME {
				get {
					return StringTable.Instance.GetText( 185599862 );
				}
			}
			public static string LOADOUTITEM_SIG09_NAME {
				get {
					return StringTable.Instance.GetText( 224735255 );
				}
			}
			public static string LOADOUTITEM_SIG10_NAME {
				get {
					return StringTable.Instance.GetText( 1163984687 );
				}
			}
			/// <summary>
			/// A new entry added after this one, or in any other part of Strings, must use a name
			/// not taken by any other part, or compilation fails with a duplicate member error. It
			/// should also have its own key, since two properties with the same literal would both
			/// look up that one key.
			/// </summary>
			public static string LOADOUTITEM_SIG11_NAME {
				get {
					return StringTable.Instance.GetText( 1203120080 );
				}
			}
		}
	}
}
