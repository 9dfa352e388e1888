/*
 * Exposes a fixed set of status-feed, tile-effect and tile-name texts as static read-only
 * properties. Each property forwards one numeric key to GetText on the StringTable singleton and
 * returns the result. Nothing is stored or cached in these properties, so every read does a fresh
 * lookup. No property depends on another, so they can be read in any order, but each read needs
 * StringTable.Instance at that moment. Keys are grouped by name prefix and suffix, and within a
 * group neighbouring suffixes mostly use neighbouring key values, with fixed jumps that are traced
 * on the group members below.
 */
using UnityEngine;
 
namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// The Strings class gives access to the localised strings of the current game, each looked up
	/// in the string table by its key.
	/// </summary>
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
			/// <summary>
			/// Every getter in this class has this shape: a get-only property that reads
			/// StringTable.Instance at the moment of access, passes one uint literal to GetText,
			/// and returns that text unchanged. No field backs the property, so two reads do two
			/// lookups; code that reads the same text often can keep the result in a local.
			/// </summary>
			public static string STATUSFEED_PERILVISION
			{
				get
				{
					return StringTable.Instance.GetText(1210188304u);
				}
			}
			/// <summary>
			/// The u suffix types every key literal as uint. Here 2147819529 is above int.MaxValue
			/// (2147483647), so this key could not be held in an int at all. Smaller keys such as
			/// 39446858 further down also carry the suffix, so every call passes the same literal
			/// type.
			/// </summary>
			public static string STATUSFEED_PICKPOCKET
			{
				get
				{
					return StringTable.Instance.GetText(2147819529u);
				}
			}
			public static string STATUSFEED_PLAYEDPERIL
			{
				get
				{
					return StringTable.Instance.GetText(669541911u);
				}
			}
			/// <summary>
			/// Each key is written as a bare literal at its single call site, with no named
			/// constant shared between members. Changing the number here changes only this
			/// property; any other place that passes the same number to GetText directly keeps its
			/// own copy.
			/// </summary>
			public static string STATUSFEED_PLAYERDISCONNECTED
			{
				get
				{
					return StringTable.Instance.GetText(100520956u);
				}
			}
			public static string STATUSFEED_POISONED
			{
				get
				{
					return StringTable.Instance.GetText(3416110781u);
				}
			}
			public static string STATUSFEED_PORTAL
			{
				get
				{
					return StringTable.Instance.GetText(997337710u);
				}
			}
			public static string STATUSFEED_PRESTIGELOSSONDEATH
			{
				get
				{
					return StringTable.Instance.GetText(1591087971u);
				}
			}
			/// <summary>
			/// The property name is not used to find the text: only the literal 4092504754 reaches
			/// GetText. Renaming the property therefore leaves the looked-up text unchanged, while
			/// changing the number points it at a different entry even if the name stays.
			/// </summary>
			public static string STATUSFEED_PRESTIGEPENALTYFORKINGSGUARD
			{
				get
				{
					return StringTable.Instance.GetText(4092504754u);
				}
			}
			/// <summary>
			/// Similar names do not imply nearby keys. QUESTCOMPLETE uses 1968192487, while
			/// QUESTING, one member below, uses 2087386988, so a key has to be looked up per member
			/// rather than derived from a neighbour.
			/// </summary>
			public static string STATUSFEED_QUESTCOMPLETE
			{
				get
				{
					return StringTable.Instance.GetText(1968192487u);
				}
			}
			public static string STATUSFEED_QUESTING
			{
				get
				{
					return StringTable.Instance.GetText(2087386988u);
				}
			}
			public static string STATUSFEED_RECEIVEDSOMETHING
			{
				get
				{
					return StringTable.Instance.GetText(1812148721u);
				}
			}
			public static string STATUSFEED_SPIRITSTONEDESTROYEDBYKINGSGUARD
			{
				get
				{
					return StringTable.Instance.GetText(3527597661u);
				}
			}
			/// <summary>
			/// SPIRITSTONEGAINED (1647777384) and SPIRITSTONESPAWNED (1732669426) share a prefix in
			/// their names but not in their keys, the same as the QUEST pair above.
			/// </summary>
			public static string STATUSFEED_SPIRITSTONEGAINED
			{
				get
				{
					return StringTable.Instance.GetText(1647777384u);
				}
			}
			public static string STATUSFEED_SPIRITSTONESPAWNED
			{
				get
				{
					return StringTable.Instance.GetText(1732669426u);
				}
			}
			public static string STATUSFEED_SQUIREACTIVATED
			{
				get
				{
					// With a value of 39446858, this is the smallest key in the group and would
					// fit in an int. The u suffix still makes it a uint literal, like every other
					// key in this class.
					return StringTable.Instance.GetText(39446858u);
				}
			}
			public static string STATUSFEED_STARTGAME
			{
				get
				{
					return StringTable.Instance.GetText(3494023012u);
				}
			}
			public static string STATUSFEED_STOLESOMETHING
			{
				get
				{
					return StringTable.Instance.GetText(2089017233u);
				}
			}
			public static string STATUSFEED_TERRORIZEDSETTLEMENT
			{
				get
				{
					return StringTable.Instance.GetText(2056119595u);
				}
			}
			/// <summary>
			/// This member has its own key, 1498390245, separate from TILENAME_KING's 1705652060.
			/// The two properties are read the same way but look up independent entries, so editing
			/// one text does not change the other.
			/// </summary>
			public static string STATUSFEED_THE_KING
			{
				get
				{
					return StringTable.Instance.GetText(1498390245u);
				}
			}
			/// <summary>
			/// The getter returns the text exactly as GetText gives it. No formatting or argument
			/// substitution happens here, so any names or values shown with this text are combined
			/// by the caller. The same holds for WASSLAINBY below, with key 437002521.
			/// </summary>
			public static string STATUSFEED_WASDEFEATEDBY
			{
				get
				{
					return StringTable.Instance.GetText(1626713940u);
				}
			}
			public static string STATUSFEED_WASSLAINBY
			{
				get
				{
					return StringTable.Instance.GetText(437002521u);
				}
			}
			/// <summary>
			/// The TILEEFFECT members carry no numeric suffix: there is a single key per kind, here
			/// 1840234137. The TILENAME groups below, by contrast, have a numbered key for each
			/// variant.
			/// </summary>
			public static string TILEEFFECT_CLANCASTLE
			{
				get
				{
					return StringTable.Instance.GetText(1840234137u);
				}
			}
			public static string TILEEFFECT_DUNGEON
			{
				get
				{
					return StringTable.Instance.GetText(861509711u);
				}
			}
			public static string TILEEFFECT_FOREST
			{
				get
				{
					return StringTable.Instance.GetText(618005746u);
				}
			}
			/// <summary>
			/// The four KINGSPALACE effect keys are separate from the four KINGSPALACE name keys
			/// further down. East here is 3069858830, while TILENAME_KINGSPALACEEAST uses
			/// 4049534946, so the effect text and the name text for one direction are edited
			/// independently.
			/// </summary>
			public static string TILEEFFECT_KINGSPALACEEAST
			{
				get
				{
					return StringTable.Instance.GetText(3069858830u);
				}
			}
			public static string TILEEFFECT_KINGSPALACENORTH
			{
				get
				{
					return StringTable.Instance.GetText(2532268972u);
				}
			}
			public static string TILEEFFECT_KINGSPALACESOUTH
			{
				get
				{
					return StringTable.Instance.GetText(2538201844u);
				}
			}
			public static string TILEEFFECT_KINGSPALACEWEST
			{
				get
				{
					return StringTable.Instance.GetText(3070510052u);
				}
			}
			public static string TILEEFFECT_MOUNTAINS
			{
				get
				{
					return StringTable.Instance.GetText(724132061u);
				}
			}
			public static string TILEEFFECT_PLAINS
			{
				get
				{
					return StringTable.Instance.GetText(1005195174u);
				}
			}
			public static string TILEEFFECT_SETTLEMENT
			{
				get
				{
					return StringTable.Instance.GetText(3941939396u);
				}
			}
			/// <summary>
			/// This second settlement effect has its own key, 142182470, which is not derived from
			/// TILEEFFECT_SETTLEMENT's 3941939396. The two are separate lookups, and reading one
			/// never falls back to the other.
			/// </summary>
			public static string TILEEFFECT_SETTLEMENT_TERRORISED
			{
				get
				{
					return StringTable.Instance.GetText(142182470u);
				}
			}
			public static string TILEEFFECT_STONECIRCLE
			{
				get
				{
					return StringTable.Instance.GetText(2524853434u);
				}
			}
			public static string TILEEFFECT_SWAMP
			{
				get
				{
					return StringTable.Instance.GetText(1856520999u);
				}
			}
			/// <summary>
			/// Clan castle names are suffixed by a word rather than a number, and their keys follow
			/// no order across the five members. For example, BEAR is 761063718 and WOLF is
			/// 761829636, while RABBIT sits well below both at 491144384.
			/// </summary>
			public static string TILENAME_CLANCASTLE_BANDIT
			{
				get
				{
					return StringTable.Instance.GetText(4160378814u);
				}
			}
			public static string TILENAME_CLANCASTLE_BEAR
			{
				get
				{
					return StringTable.Instance.GetText(761063718u);
				}
			}
			public static string TILENAME_CLANCASTLE_RABBIT
			{
				get
				{
					return StringTable.Instance.GetText(491144384u);
				}
			}
			public static string TILENAME_CLANCASTLE_RAT
			{
				get
				{
					return StringTable.Instance.GetText(1715036659u);
				}
			}
			public static string TILENAME_CLANCASTLE_WOLF
			{
				get
				{
					return StringTable.Instance.GetText(761829636u);
				}
			}
			/// <summary>
			/// Members are sorted as text rather than by number, so _1 is followed by _10 to _19
			/// and only then by _2. When looking for a suffix such as _2, search after _19, not
			/// after _1.
			/// </summary>
			public static string TILENAME_DUNGEON_0
			{
				get
				{
					return StringTable.Instance.GetText(3786821970u);
				}
			}
			/// <summary>
			/// Keys for suffixes 0 to 9 in this group rise by one per step. _0 is 3786821970, _1 is
			/// 3786821971, and so on through _9 at 3786821979.
			/// </summary>
			public static string TILENAME_DUNGEON_1
			{
				get
				{
					return StringTable.Instance.GetText(3786821971u);
				}
			}
			/// <summary>
			/// From _10 the keys continue from an unrelated base. _10 is 411073507, not 3786821980,
			/// and this base is far below the _0 to _9 base. _10 to _19 then rise by one each, up
			/// to 411073516.
			/// </summary>
			public static string TILENAME_DUNGEON_10
			{
				get
				{
					return StringTable.Instance.GetText(411073507u);
				}
			}
			public static string TILENAME_DUNGEON_11
			{
				get
				{
					return StringTable.Instance.GetText(411073508u);
				}
			}
			public static string TILENAME_DUNGEON_12
			{
				get
				{
					return StringTable.Instance.GetText(411073509u);
				}
			}
			public static string TILENAME_DUNGEON_13
			{
				get
				{
					return StringTable.Instance.GetText(411073510u);
				}
			}
			public static string TILENAME_DUNGEON_14
			{
				get
				{
					return StringTable.Instance.GetText(411073511u);
				}
			}
			public static string TILENAME_DUNGEON_15
			{
				get
				{
					return StringTable.Instance.GetText(411073512u);
				}
			}
			public static string TILENAME_DUNGEON_16
			{
				get
				{
					return StringTable.Instance.GetText(411073513u);
				}
			}
			public static string TILENAME_DUNGEON_17
			{
				get
				{
					return StringTable.Instance.GetText(411073514u);
				}
			}
			public static string TILENAME_DUNGEON_18
			{
				get
				{
					return StringTable.Instance.GetText(411073515u);
				}
			}
			public static string TILENAME_DUNGEON_19
			{
				get
				{
					return StringTable.Instance.GetText(411073516u);
				}
			}
			public static string TILENAME_DUNGEON_2
			{
				get
				{
					return StringTable.Instance.GetText(3786821972u);
				}
			}
			/// <summary>
			/// The step from _19 (411073516) to _20 (411073540) is 24, not 1. A key for a new
			/// suffix therefore cannot be found by adding one to the previous key. DUNGEON has 22
			/// numbered names, 0 to 21, and _21 is 411073541.
			/// </summary>
			public static string TILENAME_DUNGEON_20
			{
				get
				{
					return StringTable.Instance.GetText(411073540u);
				}
			}
			public static string TILENAME_DUNGEON_21
			{
				get
				{
					return StringTable.Instance.GetText(411073541u);
				}
			}
			public static string TILENAME_DUNGEON_3
			{
				get
				{
					return StringTable.Instance.GetText(3786821973u);
				}
			}
			public static string TILENAME_DUNGEON_4
			{
				get
				{
					return StringTable.Instance.GetText(3786821974u);
				}
			}
			public static string TILENAME_DUNGEON_5
			{
				get
				{
					return StringTable.Instance.GetText(3786821975u);
				}
			}
			public static string TILENAME_DUNGEON_6
			{
				get
				{
					return StringTable.Instance.GetText(3786821976u);
				}
			}
			public static string TILENAME_DUNGEON_7
			{
				get
				{
					return StringTable.Instance.GetText(3786821977u);
				}
			}
			public static string TILENAME_DUNGEON_8
			{
				get
				{
					return StringTable.Instance.GetText(3786821978u);
				}
			}
			public static string TILENAME_DUNGEON_9
			{
				get
				{
					return StringTable.Instance.GetText(3786821979u);
				}
			}
			/// <summary>
			/// FOREST follows the same pattern with its own bases. _0 to _9 run from 3181258805 to
			/// 3181258814, and _10 to _19 run from 1902325542 to 1902325551.
			/// </summary>
			public static string TILENAME_FOREST_0
			{
				get
				{
					return StringTable.Instance.GetText(3181258805u);
				}
			}
			public static string TILENAME_FOREST_1
			{
				get
				{
					return StringTable.Instance.GetText(3181258806u);
				}
			}
			public static string TILENAME_FOREST_10
			{
				get
				{
					return StringTable.Instance.GetText(1902325542u);
				}
			}
			public static string TILENAME_FOREST_11
			{
				get
				{
					return StringTable.Instance.GetText(1902325543u);
				}
			}
			public static string TILENAME_FOREST_12
			{
				get
				{
					return StringTable.Instance.GetText(1902325544u);
				}
			}
			public static string TILENAME_FOREST_13
			{
				get
				{
					return StringTable.Instance.GetText(1902325545u);
				}
			}
			public static string TILENAME_FOREST_14
			{
				get
				{
					return StringTable.Instance.GetText(1902325546u);
				}
			}
			public static string TILENAME_FOREST_15
			{
				get
				{
					return StringTable.Instance.GetText(1902325547u);
				}
			}
			public static string TILENAME_FOREST_16
			{
				get
				{
					return StringTable.Instance.GetText(1902325548u);
				}
			}
			public static string TILENAME_FOREST_17
			{
				get
				{
					return StringTable.Instance.GetText(1902325549u);
				}
			}
			public static string TILENAME_FOREST_18
			{
				get
				{
					return StringTable.Instance.GetText(1902325550u);
				}
			}
			public static string TILENAME_FOREST_19
			{
				get
				{
					return StringTable.Instance.GetText(1902325551u);
				}
			}
			public static string TILENAME_FOREST_2
			{
				get
				{
					return StringTable.Instance.GetText(3181258807u);
				}
			}
			/// <summary>
			/// FOREST has 32 numbered names, 0 to 31, against 22 for DUNGEON. Jumps of 24 occur at
			/// each new tens digit: _19 is 1902325551 and _20 is 1902325575, then _29 is 1902325584
			/// and _30 is 1902325608.
			/// </summary>
			public static string TILENAME_FOREST_20
			{
				get
				{
					return StringTable.Instance.GetText(1902325575u);
				}
			}
			public static string TILENAME_FOREST_21
			{
				get
				{
					return StringTable.Instance.GetText(1902325576u);
				}
			}
			public static string TILENAME_FOREST_22
			{
				get
				{
					return StringTable.Instance.GetText(1902325577u);
				}
			}
			public static string TILENAME_FOREST_23
			{
				get
				{
					return StringTable.Instance.GetText(1902325578u);
				}
			}
			public static string TILENAME_FOREST_24
			{
				get
				{
					return StringTable.Instance.GetText(1902325579u);
				}
			}
			public static string TILENAME_FOREST_25
			{
				get
				{
					return StringTable.Instance.GetText(1902325580u);
				}
			}
			public static string TILENAME_FOREST_26
			{
				get
				{
					return StringTable.Instance.GetText(1902325581u);
				}
			}
			public static string TILENAME_FOREST_27
			{
				get
				{
					return StringTable.Instance.GetText(1902325582u);
				}
			}
			public static string TILENAME_FOREST_28
			{
				get
				{
					return StringTable.Instance.GetText(1902325583u);
				}
			}
			public static string TILENAME_FOREST_29
			{
				get
				{
					return StringTable.Instance.GetText(1902325584u);
				}
			}
			public static string TILENAME_FOREST_3
			{
				get
				{
					return StringTable.Instance.GetText(3181258808u);
				}
			}
			/// <summary>
			/// _30 and _31 are the only FOREST members with a tens digit of 3. Their keys,
			/// 1902325608 and 1902325609, differ by one, as neighbours do inside any block of ten.
			/// </summary>
			public static string TILENAME_FOREST_30
			{
				get
				{
					return StringTable.Instance.GetText(1902325608u);
				}
			}
			public static string TILENAME_FOREST_31
			{
				get
				{
					return StringTable.Instance.GetText(1902325609u);
				}
			}
			public static string TILENAME_FOREST_4
			{
				get
				{
					return StringTable.Instance.GetText(3181258809u);
				}
			}
			public static string TILENAME_FOREST_5
			{
				get
				{
					return StringTable.Instance.GetText(3181258810u);
				}
			}
			public static string TILENAME_FOREST_6
			{
				get
				{
					return StringTable.Instance.GetText(3181258811u);
				}
			}
			public static string TILENAME_FOREST_7
			{
				get
				{
					return StringTable.Instance.GetText(3181258812u);
				}
			}
			public static string TILENAME_FOREST_8
			{
				get
				{
					return StringTable.Instance.GetText(3181258813u);
				}
			}
			public static string TILENAME_FOREST_9
			{
				get
				{
					return StringTable.Instance.GetText(3181258814u);
				}
			}
			/// <summary>
			/// TILENAME_KING is a single key, 1705652060, with no numbered variants, unlike the
			/// terrain groups around it.
			/// </summary>
			public static string TILENAME_KING
			{
				get
				{
					return StringTable.Instance.GetText(1705652060u);
				}
			}
			/// <summary>
			/// The direction members sit in text order: EAST, NORTH, SOUTH, WEST. Their keys do not
			/// follow that order. NORTH (501842432) and SOUTH (507775304) are far below EAST
			/// (4049534946) and WEST (4050186168).
			/// </summary>
			public static string TILENAME_KINGSPALACEEAST
			{
				get
				{
					return StringTable.Instance.GetText(4049534946u);
				}
			}
			public static string TILENAME_KINGSPALACENORTH
			{
				get
				{
					return StringTable.Instance.GetText(501842432u);
				}
			}
			public static string TILENAME_KINGSPALACESOUTH
			{
				get
				{
					return StringTable.Instance.GetText(507775304u);
				}
			}
			public static string TILENAME_KINGSPALACEWEST
			{
				get
				{
					return StringTable.Instance.GetText(4050186168u);
				}
			}
			/// <summary>
			/// MOUNTAINS has 22 numbered names, 0 to 21. _0 to _9 run from 3345283680 to
			/// 3345283689, one per step.
			/// </summary>
			public static string TILENAME_MOUNTAINS_0
			{
				get
				{
					return StringTable.Instance.GetText(3345283680u);
				}
			}
			public static string TILENAME_MOUNTAINS_1
			{
				get
				{
					return StringTable.Instance.GetText(3345283681u);
				}
			}
			/// <summary>
			/// The _10 block restarts at 3020179121 and rises to 3020179130 at _19. _20 is then
			/// 3020179154, again a jump of 24, and _21 is 3020179155.
			/// </summary>
			public static string TILENAME_MOUNTAINS_10
			{
				get
				{
					return StringTable.Instance.GetText(3020179121u);
				}
			}
			public static string TILENAME_MOUNTAINS_11
			{
				get
				{
					return StringTable.Instance.GetText(3020179122u);
				}
			}
			public static string TILENAME_MOUNTAINS_12
			{
				get
				{
					return StringTable.Instance.GetText(3020179123u);
				}
			}
			public static string TILENAME_MOUNTAINS_13
			{
				get
				{
					return StringTable.Instance.GetText(3020179124u);
				}
			}
			public static string TILENAME_MOUNTAINS_14
			{
				get
				{
					return StringTable.Instance.GetText(3020179125u);
				}
			}
			public static string TILENAME_MOUNTAINS_15
			{
				get
				{
					return StringTable.Instance.GetText(3020179126u);
				}
			}
			public static string TILENAME_MOUNTAINS_16
			{
				get
				{
					return StringTable.Instance.GetText(3020179127u);
				}
			}
			public static string TILENAME_MOUNTAINS_17
			{
				get
				{
					return StringTable.Instance.GetText(3020179128u);
				}
			}
			public static string TILENAME_MOUNTAINS_18
			{
				get
				{
					return StringTable.Instance.GetText(3020179129u);
				}
			}
			public static string TILENAME_MOUNTAINS_19
			{
				get
				{
					return StringTable.Instance.GetText(3020179130u);
				}
			}
			public static string TILENAME_MOUNTAINS_2
			{
				get
				{
					return StringTable.Instance.GetText(3345283682u);
				}
			}
			public static string TILENAME_MOUNTAINS_20
			{
				get
				{
					return StringTable.Instance.GetText(3020179154u);
				}
			}
			public static string TILENAME_MOUNTAINS_21
			{
				get
				{
					return StringTable.Instance.GetText(3020179155u);
				}
			}
			public static string TILENAME_MOUNTAINS_3
			{
				get
				{
					return StringTable.Instance.GetText(3345283683u);
				}
			}
			public static string TILENAME_MOUNTAINS_4
			{
				get
				{
					return StringTable.Instance.GetText(3345283684u);
				}
			}
			public static string TILENAME_MOUNTAINS_5
			{
				get
				{
					return StringTable.Instance.GetText(3345283685u);
				}
			}
			public static string TILENAME_MOUNTAINS_6
			{
				get
				{
					return StringTable.Instance.GetText(3345283686u);
				}
			}
			public static string TILENAME_MOUNTAINS_7
			{
				get
				{
					return StringTable.Instance.GetText(3345283687u);
				}
			}
			public static string TILENAME_MOUNTAINS_8
			{
				get
				{
					return StringTable.Instance.GetText(3345283688u);
				}
			}
			public static string TILENAME_MOUNTAINS_9
			{
				get
				{
					return StringTable.Instance.GetText(3345283689u);
				}
			}
			/// <summary>
			/// PLAINS matches FOREST in size, with suffixes 0 to 31. _0 to _9 run from 3923750889
			/// to 3923750898, and _10 restarts at 634760538.
			/// </summary>
			public static string TILENAME_PLAINS_0
			{
				get
				{
					return StringTable.Instance.GetText(3923750889u);
				}
			}
			public static string TILENAME_PLAINS_1
			{
				get
				{
					return StringTable.Instance.GetText(3923750890u);
				}
			}
			public static string TILENAME_PLAINS_10
			{
				get
				{
					return StringTable.Instance.GetText(634760538u);
				}
			}
			public static string TILENAME_PLAINS_11
			{
				get
				{
					return StringTable.Instance.GetText(634760539u);
				}
			}
			public static string TILENAME_PLAINS_12
			{
				get
				{
					return StringTable.Instance.GetText(634760540u);
				}
			}
			public static string TILENAME_PLAINS_13
			{
				get
				{
					return StringTable.Instance.GetText(634760541u);
				}
			}
			public static string TILENAME_PLAINS_14
			{
				get
				{
					return StringTable.Instance.GetText(634760542u);
				}
			}
			public static string TILENAME_PLAINS_15
			{
				get
				{
					return StringTable.Instance.GetText(634760543u);
				}
			}
			public static string TILENAME_PLAINS_16
			{
				get
				{
					return StringTable.Instance.GetText(634760544u);
				}
			}
			public static string TILENAME_PLAINS_17
			{
				get
				{
					return StringTable.Instance.GetText(634760545u);
				}
			}
			public static string TILENAME_PLAINS_18
			{
				get
				{
					return StringTable.Instance.GetText(634760546u);
				}
			}
			public static string TILENAME_PLAINS_19
			{
				get
				{
					return StringTable.Instance.GetText(634760547u);
				}
			}
			public static string TILENAME_PLAINS_2
			{
				get
				{
					return StringTable.Instance.GetText(3923750891u);
				}
			}
			/// <summary>
			/// _19 is 634760547 and _20 is 634760571, a jump of 24. The same jump repeats from _29
			/// (634760580) to _30 (634760604), and _31 is 634760605.
			/// </summary>
			public static string TILENAME_PLAINS_20
			{
				get
				{
					return StringTable.Instance.GetText(634760571u);
				}
			}
			public static string TILENAME_PLAINS_21
			{
				get
				{
					return StringTable.Instance.GetText(634760572u);
				}
			}
			public static string TILENAME_PLAINS_22
			{
				get
				{
					return StringTable.Instance.GetText(634760573u);
				}
			}
			public static string TILENAME_PLAINS_23
			{
				get
				{
					return StringTable.Instance.GetText(634760574u);
				}
			}
			public static string TILENAME_PLAINS_24
			{
				get
				{
					return StringTable.Instance.GetText(634760575u);
				}
			}
			public static string TILENAME_PLAINS_25
			{
				get
				{
					return StringTable.Instance.GetText(634760576u);
				}
			}
			public static string TILENAME_PLAINS_26
			{
				get
				{
					return StringTable.Instance.GetText(634760577u);
				}
			}
			public static string TILENAME_PLAINS_27
			{
				get
				{
					return StringTable.Instance.GetText(634760578u);
				}
			}
			public static string TILENAME_PLAINS_28
			{
				get
				{
					return StringTable.Instance.GetText(634760579u);
				}
			}
			public static string TILENAME_PLAINS_29
			{
				get
				{
					return StringTable.Instance.GetText(634760580u);
				}
			}
			public static string TILENAME_PLAINS_3
			{
				get
				{
					return StringTable.Instance.GetText(3923750892u);
				}
			}
			public static string TILENAME_PLAINS_30
			{
				get
				{
					return StringTable.Instance.GetText(634760604u);
				}
			}
			public static string TILENAME_PLAINS_31
			{
				get
				{
					return StringTable.Instance.GetText(634760605u);
				}
			}
			public static string TILENAME_PLAINS_4
			{
				get
				{
					return StringTable.Instance.GetText(3923750893u);
				}
			}
			public static string TILENAME_PLAINS_5
			{
				get
				{
					return StringTable.Instance.GetText(3923750894u);
				}
			}
			public static string TILENAME_PLAINS_6
			{
				get
				{
					return StringTable.Instance.GetText(3923750895u);
				}
			}
			public static string TILENAME_PLAINS_7
			{
				get
				{
					return StringTable.Instance.GetText(3923750896u);
				}
			}
			public static string TILENAME_PLAINS_8
			{
				get
				{
					return StringTable.Instance.GetText(3923750897u);
				}
			}
			public static string TILENAME_PLAINS_9
			{
				get
				{
					return StringTable.Instance.GetText(3923750898u);
				}
			}
			/// <summary>
			/// SETTLEMENT has 22 numbered names, 0 to 21. _0 to _9 run from 897753735 to 897753744.
			/// </summary>
			public static string TILENAME_SETTLEMENT_0
			{
				get
				{
					return StringTable.Instance.GetText(897753735u);
				}
			}
			public static string TILENAME_SETTLEMENT_1
			{
				get
				{
					return StringTable.Instance.GetText(897753736u);
				}
			}
			/// <summary>
			/// Here the _10 base, 3856069560, is above the _0 base, while in DUNGEON it was below.
			/// The two bases in a group have no fixed order relative to each other. _10 to _19 end
			/// at 3856069569.
			/// </summary>
			public static string TILENAME_SETTLEMENT_10
			{
				get
				{
					return StringTable.Instance.GetText(3856069560u);
				}
			}
			public static string TILENAME_SETTLEMENT_11
			{
				get
				{
					return StringTable.Instance.GetText(3856069561u);
				}
			}
			public static string TILENAME_SETTLEMENT_12
			{
				get
				{
					return StringTable.Instance.GetText(3856069562u);
				}
			}
			public static string TILENAME_SETTLEMENT_13
			{
				get
				{
					return StringTable.Instance.GetText(3856069563u);
				}
			}
			public static string TILENAME_SETTLEMENT_14
			{
				get
				{
					return StringTable.Instance.GetText(3856069564u);
				}
			}
			public static string TILENAME_SETTLEMENT_15
			{
				get
				{
					return StringTable.Instance.GetText(3856069565u);
				}
			}
			public static string TILENAME_SETTLEMENT_16
			{
				get
				{
					return StringTable.Instance.GetText(3856069566u);
				}
			}
			public static string TILENAME_SETTLEMENT_17
			{
				get
				{
					return StringTable.Instance.GetText(3856069567u);
				}
			}
			public static string TILENAME_SETTLEMENT_18
			{
				get
				{
					return StringTable.Instance.GetText(3856069568u);
				}
			}
			public static string TILENAME_SETTLEMENT_19
			{
				get
				{
					return StringTable.Instance.GetText(3856069569u);
				}
			}
			public static string TILENAME_SETTLEMENT_2
			{
				get
				{
					return StringTable.Instance.GetText(897753737u);
				}
			}
			/// <summary>
			/// _20 is 3856069593, which is 24 above _19's 3856069569, and _21 follows at
			/// 3856069594.
			/// </summary>
			public static string TILENAME_SETTLEMENT_20
			{
				get
				{
					return StringTable.Instance.GetText(3856069593u);
				}
			}
			public static string TILENAME_SETTLEMENT_21
			{
				get
				{
					return StringTable.Instance.GetText(3856069594u);
				}
			}
			public static string TILENAME_SETTLEMENT_3
			{
				get
				{
					return StringTable.Instance.GetText(897753738u);
				}
			}
			public static string TILENAME_SETTLEMENT_4
			{
				get
				{
					return StringTable.Instance.GetText(897753739u);
				}
			}
			public static string TILENAME_SETTLEMENT_5
			{
				get
				{
					return StringTable.Instance.GetText(897753740u);
				}
			}
			public static string TILENAME_SETTLEMENT_6
			{
				get
				{
					return StringTable.Instance.GetText(897753741u);
				}
			}
			public static string TILENAME_SETTLEMENT_7
			{
				get
				{
					return StringTable.Instance.GetText(897753742u);
				}
			}
			public static string TILENAME_SETTLEMENT_8
			{
				get
				{
					return StringTable.Instance.GetText(897753743u);
				}
			}
			public static string TILENAME_SETTLEMENT_9
			{
				get
				{
					return StringTable.Instance.GetText(897753744u);
				}
			}
			/// <summary>
			/// STONECIRCLE members from _0 rise by one per suffix, starting at 4072537725.
			/// </summary>
			public static string TILENAME_STONECIRCLE_0
			{
				get
				{
					return StringTable.Instance.GetText(4072537725u);
				}
			}
			public static string TILENAME_STONECIRCLE_1
			{
				get
				{
					return StringTable.Instance.GetText(4072537726u);
				}
			}
			/// <summary>
			/// The STONECIRCLE _10 block restarts at 1249758830 and rises by one to 1249758839 at
			/// _19.
			/// </summary>
			public static string TILENAME_STONECIRCLE_10
			{
				get
				{
					return StringTable.Instance.GetText(1249758830u);
				}
			}
			public static string TILENAME_STONECIRCLE_11
			{
				get
				{
					return StringTable.Instance.GetText(1249758831u);
				}
			}
			public static string TILENAME_STONECIRCLE_12
			{
				get
				{
					return StringTable.Instance.GetText(1249758832u);
				}
			}
			public static string TILENAME_STONECIRCLE_13
			{
				get
				{
					return StringTable.Instance.GetText(1249758833u);
				}
			}
			public static string TILENAME_STONECIRCLE_14
			{
				get
				{
					return StringTable.Instance.GetText(1249758834u);
				}
			}
			public static string TILENAME_STONECIRCLE_15
			{
				get
				{
					return StringTable.Instance.GetText(1249758835u);
				}
			}
			public static string TILENAME_STONECIRCLE_16
			{
				get
				{
					return StringTable.Instance.GetText(1249758836u);
				}
			}
			public static string TILENAME_STONECIRCLE_17
			{
				get
				{
					return StringTable.Instance.GetText(1249758837u);
				}
			}
			public static string TILENAME_STONECIRCLE_18
			{
				get
				{
					return StringTable.Instance.GetText(1249758838u);
				}
			}
			public static string TILENAME_STONECIRCLE_19
			{
				get
				{
					return StringTable.Instance.GetText(1249758839u);
				}
			}
			public static string TILENAME_STONECIRCLE_2
			{
				get
				{
					return StringTable.Instance.GetText(4072537727u);
				}
			}
			/// <summary>
			/// _20 is 1249758863, which is 24 above _19's 1249758839, the same jump seen in every
			/// numbered group. _21 is 1249758864.
			/// </summary>
			public static string TILENAME_STONECIRCLE_20
			{
				get
				{
					return StringTable.Instance.GetText(1249758863u);
				}
			}
			public static string TILENAME_STONECIRCLE_21
			{
				get
				{
					return StringTable.Instance.GetText(1249758864u);
				}
			}
			public static string TILENAME_STONECIRCLE_3
			{
				get
				{
					return StringTable.Instance.GetText(4072537728u);
				}
			}
			public static string TILENAME_STONECIRCLE_4
			{
				get
				{
					return StringTable.Instance.GetText(4072537729u);
				}
			}
			/// <summary>
			/// _5 uses 4072537730, five above _0's 4072537725, which matches one step per suffix
			/// within the 0 to 9 block.
			/// </summary>
			public static string TILENAME_STONECIRCLE_5
			{
				get
				{
					return StringTable.Instance.GetText(4072537730u);
				}
			}
		}
    }
}
