/*
 * Exposes interface text as static read-only properties on the nested Strings class. Each property
 * looks its text up by a fixed numeric key. Every getter calls GetText on the StringTable
 * singleton reached through Instance. Nothing is cached in these getters, so each read runs a
 * fresh lookup. Callers reach text by name, as StringTable.Strings.UI_OK, and never handle the raw
 * key. StringTable is declared partial, so these getters become members of the same class that
 * defines GetText.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Each getter has no backing field. Reading it calls StringTable.Instance.GetText with
			/// its literal key, so the text comes from the singleton at the moment of the read. A
			/// caller that stores the returned string keeps that result, not any later one.
			/// </summary>
			public static string UI_ASK_LEAVE_GAME { get { return StringTable.Instance.GetText(22503654); } }
			/// <summary>
			/// These are properties computed at run time, not constants. None of them can appear
			/// where C# needs a compile-time constant, such as a case label, an attribute argument
			/// or a default parameter value. Compare the returned text with ordinary if statements
			/// instead.
			/// </summary>
			public static string UI_ASK_LEAVE_MATCHMAKING { get { return StringTable.Instance.GetText(37828528); } }
			/// <summary>
			/// The key 2466907125 is above int.MaxValue (2147483647) by 319423478, so the literal
			/// is typed uint. GetText must therefore take a parameter that uint converts to
			/// implicitly. Narrowing that parameter to int would stop this line, and every other
			/// key above int.MaxValue, from compiling.
			/// </summary>
			public static string UI_ASK_LEAVE_MATCHMAKING_CANCEL { get { return StringTable.Instance.GetText(2466907125); } }
			public static string UI_ASK_LEAVE_MATCHMAKING_OK { get { return StringTable.Instance.GetText(2234251337); } }
			public static string UI_ASK_LEAVE_MATCHMAKING_PARTY { get { return StringTable.Instance.GetText(2172585055); } }
			/// <summary>
			/// The abandon, cancel and OK texts for leaving multiplayer each read their own key.
			/// Rewording one button in the table leaves its partners unchanged. Keys here are
			/// written only as literals and are never derived from the property name at run time.
			/// </summary>
			public static string UI_ASK_LEAVE_MULTIPLAYER_ABANDON { get { return StringTable.Instance.GetText(899287190); } }
			public static string UI_ASK_LEAVE_MULTIPLAYER_CANCEL { get { return StringTable.Instance.GetText(3749005897); } }
			public static string UI_ASK_LEAVE_MULTIPLAYER_OK { get { return StringTable.Instance.GetText(3077125277); } }
			public static string UI_ASK_LEAVE_PROLOGUE_ABANDON { get { return StringTable.Instance.GetText(1108150699); } }
			public static string UI_ASK_LEAVE_PROLOGUE_CANCEL { get { return StringTable.Instance.GetText(3495034046); } }
			public static string UI_ASK_LEAVE_PROLOGUE_OK { get { return StringTable.Instance.GetText(3979146386); } }
			/// <summary>
			/// The prologue and singleplayer clear-session prompts read different keys, 1547566783
			/// and 1623691425, so their wording can differ. A caller picks between them by which
			/// property it reads, since neither getter takes an argument.
			/// </summary>
			public static string UI_ASK_NEW_PROLOGUE_CLEAR_SESSION { get { return StringTable.Instance.GetText(1547566783); } }
			public static string UI_ASK_NEW_SINGLEPLAYER_CLEAR_SESSION { get { return StringTable.Instance.GetText(1623691425); } }
			/// <summary>
			/// UI_AT_DAWN_EFFECT, UI_KING_AT_DAWN_EFFECT and UI_PLAYER_AT_DAWN_EFFECT read
			/// 3382533836, 735219924 and 3816765592. They are three independent table entries even
			/// though their names share a suffix.
			/// </summary>
			public static string UI_AT_DAWN_EFFECT { get { return StringTable.Instance.GetText(3382533836); } }
			public static string UI_AVAILABLE { get { return StringTable.Instance.GetText(1306039811); } }
			/// <summary>
			/// The ellipsis form has its own key, 383105127. It is a separate entry, not
			/// UI_AVAILABLE with characters appended in this code.
			/// </summary>
			public static string UI_AVAILABLE_ELLIPSIS { get { return StringTable.Instance.GetText(383105127); } }
			public static string UI_BACK { get { return StringTable.Instance.GetText(1140508083); } }
			/// <summary>
			/// 4289981682 is the largest key in this part, 4985613 below uint.MaxValue
			/// (4294967295), so it still fits the uint literal type. A key of 4294967296 or more
			/// would be typed long. It would compile only if GetText's parameter type accepts an
			/// implicit conversion from long.
			/// </summary>
			public static string UI_BURN_CARD { get { return StringTable.Instance.GetText(4289981682); } }
			public static string UI_CANCEL { get { return StringTable.Instance.GetText(807278184); } }
			public static string UI_CANCEL_PALACE_ENTRY { get { return StringTable.Instance.GetText(1658109022); } }
			public static string UI_CARD { get { return StringTable.Instance.GetText(1140544508); } }
			/// <summary>
			/// The three cost-type texts are fixed lookups. Nothing here maps a cost-type value to
			/// one of them, so any such mapping sits with the caller and must grow when a cost-type
			/// property is added.
			/// </summary>
			public static string UI_CARD_COSTTYPE_CONSUMEALL { get { return StringTable.Instance.GetText(3888532808); } }
			public static string UI_CARD_COSTTYPE_COST { get { return StringTable.Instance.GetText(2184308462); } }
			public static string UI_CARD_COSTTYPE_GAIN { get { return StringTable.Instance.GetText(2184436628); } }
			public static string UI_CARD_DRAW_DRAWING_CARDS { get { return StringTable.Instance.GetText(1909001632); } }
			/// <summary>
			/// Neither draw getter takes a count. Choosing between UI_CARD_DRAW_ONE and
			/// UI_CARD_DRAW_MANY for a given number of cards is left to the code that reads them.
			/// </summary>
			public static string UI_CARD_DRAW_MANY { get { return StringTable.Instance.GetText(2335062589); } }
			public static string UI_CARD_DRAW_ONE { get { return StringTable.Instance.GetText(2543622026); } }
			public static string UI_CARD_GALLERY_CHANGE_SECTION { get { return StringTable.Instance.GetText(1470272260); } }
			public static string UI_CARD_GALLERY_CHANGE_SKIN { get { return StringTable.Instance.GetText(855407876); } }
			public static string UI_CARD_GALLERY_NEW { get { return StringTable.Instance.GetText(1904740340); } }
			public static string UI_CARD_PERIL { get { return StringTable.Instance.GetText(3752483255); } }
			public static string UI_CARD_PLAY_TO { get { return StringTable.Instance.GetText(2194751827); } }
			public static string UI_CARD_RANGE { get { return StringTable.Instance.GetText(3754706920); } }
			public static string UI_CARD_RANGE_SELF { get { return StringTable.Instance.GetText(1638089681); } }
			public static string UI_CARD_RANGE_SPIRIT { get { return StringTable.Instance.GetText(1481187650); } }
			/// <summary>
			/// Each of the four rarity texts is a separate entry. Reading all four costs four
			/// GetText calls, because no getter here returns several texts at once.
			/// </summary>
			public static string UI_CARD_RARITY_COMMON { get { return StringTable.Instance.GetText(1183224126); } }
			public static string UI_CARD_RARITY_RARE { get { return StringTable.Instance.GetText(3054231871); } }
			public static string UI_CARD_RARITY_UNCOMMON { get { return StringTable.Instance.GetText(988158977); } }
			public static string UI_CARD_RARITY_UNIQUE { get { return StringTable.Instance.GetText(1886336076); } }
			/// <summary>
			/// The twenty UI_CARD_TARGET_ getters each return one fixed entry, and none combines
			/// targets. Text that joins several targets has to be built from separate reads, each a
			/// separate GetText call.
			/// </summary>
			public static string UI_CARD_TARGET_ANYWORLDTILE { get { return StringTable.Instance.GetText(1143641887); } }
			public static string UI_CARD_TARGET_BANE { get { return StringTable.Instance.GetText(1508212983); } }
			public static string UI_CARD_TARGET_CREATURE { get { return StringTable.Instance.GetText(3588470460); } }
			public static string UI_CARD_TARGET_DUNGEON { get { return StringTable.Instance.GetText(1528488049); } }
			public static string UI_CARD_TARGET_EMPTY { get { return StringTable.Instance.GetText(2530379952); } }
			public static string UI_CARD_TARGET_EQUIP { get { return StringTable.Instance.GetText(2530528773); } }
			public static string UI_CARD_TARGET_FOLLOWER { get { return StringTable.Instance.GetText(3302158859); } }
			public static string UI_CARD_TARGET_FOREST { get { return StringTable.Instance.GetText(1939722452); } }
			public static string UI_CARD_TARGET_HERO { get { return StringTable.Instance.GetText(1508433103); } }
			/// <summary>
			/// UI_CARD_TARGET_HERONOTSELF, UI_CARD_TARGET_NOTSELF and UI_CARD_TARGET_SELF read
			/// 4089006026, 1331000156 and 1508828203. Changing one of these entries leaves the
			/// other two untouched.
			/// </summary>
			public static string UI_CARD_TARGET_HERONOTSELF { get { return StringTable.Instance.GetText(4089006026); } }
			public static string UI_CARD_TARGET_KINGSGUARD { get { return StringTable.Instance.GetText(4269665648); } }
			public static string UI_CARD_TARGET_MOUNTAINS { get { return StringTable.Instance.GetText(1214069119); } }
			public static string UI_CARD_TARGET_NOTSELF { get { return StringTable.Instance.GetText(1331000156); } }
			public static string UI_CARD_TARGET_PALACE { get { return StringTable.Instance.GetText(2314252967); } }
			public static string UI_CARD_TARGET_PERIL { get { return StringTable.Instance.GetText(2543139389); } }
			public static string UI_CARD_TARGET_PLAINS { get { return StringTable.Instance.GetText(2326911880); } }
			public static string UI_CARD_TARGET_SELF { get { return StringTable.Instance.GetText(1508828203); } }
			public static string UI_CARD_TARGET_SETTLEMENT { get { return StringTable.Instance.GetText(2929993126); } }
			public static string UI_CARD_TARGET_STONECIRCLE { get { return StringTable.Instance.GetText(3490364892); } }
			public static string UI_CARD_TARGET_SWAMP { get { return StringTable.Instance.GetText(2547325641); } }
			/// <summary>
			/// UI_CARD_TYPE_INVALID has its own key like every other card type. A lookup for it
			/// goes to the table in the same way as the rest.
			/// </summary>
			public static string UI_CARD_TYPE_FOLLOWER { get { return StringTable.Instance.GetText(516775622); } }
			public static string UI_CARD_TYPE_INVALID { get { return StringTable.Instance.GetText(2951334883); } }
			public static string UI_CARD_TYPE_ITEM { get { return StringTable.Instance.GetText(2708270731); } }
			public static string UI_CARD_TYPE_KINGTREASURE { get { return StringTable.Instance.GetText(568861264); } }
			public static string UI_CARD_TYPE_PALACEPERIL { get { return StringTable.Instance.GetText(216387294); } }
			public static string UI_CARD_TYPE_SPELL { get { return StringTable.Instance.GetText(3485303708); } }
			public static string UI_CARD_TYPE_TREASURE { get { return StringTable.Instance.GetText(3762076167); } }
			public static string UI_CARD_TYPE_TRICKERY { get { return StringTable.Instance.GetText(3920684681); } }
			public static string UI_CARDGALLERY_PAGE { get { return StringTable.Instance.GetText(1788855816); } }
			public static string UI_CLICK_TO_CONTINUE { get { return StringTable.Instance.GetText(1355504366); } }
			public static string UI_CONFIRM_PALACE_ENTRY { get { return StringTable.Instance.GetText(2605606502); } }
			public static string UI_CONTINUE { get { return StringTable.Instance.GetText(3873605831); } }
			public static string UI_CORRUPTED { get { return StringTable.Instance.GetText(4081876538); } }
			/// <summary>
			/// The fourteen credits headings are plain fixed lookups, and nothing here builds a
			/// list of them. Adding a heading means adding a property whose key the table actually
			/// holds.
			/// </summary>
			public static string UI_CREDITS_HEADING_FRIENDS_FAMILY { get { return StringTable.Instance.GetText(698716586); } }
			public static string UI_CREDITS_HEADING_KS_ARMELLIAN { get { return StringTable.Instance.GetText(2517562864); } }
			public static string UI_CREDITS_HEADING_KS_ARTISAN { get { return StringTable.Instance.GetText(3284247149); } }
			public static string UI_CREDITS_HEADING_KS_BANDITS { get { return StringTable.Instance.GetText(3903107968); } }
			public static string UI_CREDITS_HEADING_KS_GAMER { get { return StringTable.Instance.GetText(1456944263); } }
			public static string UI_CREDITS_HEADING_KS_GUARDIAN { get { return StringTable.Instance.GetText(2159567654); } }
			public static string UI_CREDITS_HEADING_KS_GUPPY { get { return StringTable.Instance.GetText(1457666640); } }
			public static string UI_CREDITS_HEADING_KS_HERO { get { return StringTable.Instance.GetText(1475846057); } }
			public static string UI_CREDITS_HEADING_KS_LISTENER { get { return StringTable.Instance.GetText(2892521729); } }
			public static string UI_CREDITS_HEADING_KS_SCRIBE { get { return StringTable.Instance.GetText(1306700563); } }
			public static string UI_CREDITS_HEADING_RALDERA { get { return StringTable.Instance.GetText(1613842421); } }
			public static string UI_CREDITS_HEADING_LEGAL { get { return StringTable.Instance.GetText(3926247171); } }
			public static string UI_CREDITS_HEADING_QA { get { return StringTable.Instance.GetText(408607568); } }
			public static string UI_CREDITS_HEADING_SPECIAL_THANKS { get { return StringTable.Instance.GetText(4165793255); } }
			/// <summary>
			/// UI_DISCONNECT_QUIT_MAIN_MENU and UI_DISCONNECTED_FROM_LOBBY differ in their names by
			/// only a few letters but read unrelated keys, 3673340134 and 4244031967. Check the
			/// full name when choosing one.
			/// </summary>
			public static string UI_DISCONNECT_QUIT_MAIN_MENU { get { return StringTable.Instance.GetText(3673340134); } }
			public static string UI_DISCONNECTED_FROM_LOBBY { get { return StringTable.Instance.GetText(4244031967); } }
			public static string UI_DISMISS { get { return StringTable.Instance.GetText(2481221054); } }
			public static string UI_ENCOUNTERING_PERIL { get { return StringTable.Instance.GetText(959366446); } }
			public static string UI_ENDTURN { get { return StringTable.Instance.GetText(3950841762); } }
			public static string UI_EQUIP_ITEM { get { return StringTable.Instance.GetText(1396933140); } }
			public static string UI_FOCUS { get { return StringTable.Instance.GetText(3282275586); } }
			/// <summary>
			/// UI_HERO_COMMS_DISCONNECTED (2690716672) and UI_PLAYER_DISCONNECTED (416680513) are
			/// separate entries, so each can be worded for its own case.
			/// </summary>
			public static string UI_HERO_COMMS_DISCONNECTED { get { return StringTable.Instance.GetText(2690716672); } }
			public static string UI_HERO_HAS_PERISHED { get { return StringTable.Instance.GetText(1545263934); } }
			/// <summary>
			/// The hero-select getters share only a name prefix. Each resolves its own key, and
			/// nothing groups them beyond that prefix.
			/// </summary>
			public static string UI_HERO_SELECT_AI_SELECT { get { return StringTable.Instance.GetText(1928798231); } }
			public static string UI_HERO_SELECT_CHANGE_DICE { get { return StringTable.Instance.GetText(1535587688); } }
			public static string UI_HERO_SELECT_CHOOSE_DICE { get { return StringTable.Instance.GetText(1112674659); } }
			public static string UI_HERO_SELECT_HERO_BIO { get { return StringTable.Instance.GetText(3124181045); } }
			public static string UI_HERO_SELECT_HOUSE_RULES { get { return StringTable.Instance.GetText(1802664924); } }
			public static string UI_HERO_SELECT_NOT_AVAILABLE_IN_RANKED_OR_PUBLIC { get { return StringTable.Instance.GetText(3726638663); } }
			public static string UI_HERO_SELECT_RANDOM_AMULET { get { return StringTable.Instance.GetText(1185207894); } }
			public static string UI_HERO_SELECT_RANDOM_HERO { get { return StringTable.Instance.GetText(971544092); } }
			public static string UI_HERO_SELECT_RANDOM_RING { get { return StringTable.Instance.GetText(971907678); } }
			/// <summary>
			/// UI_HOST_LEFT (2349974826) and UI_PLAYER_LEFT (2706718137) read different keys.
			/// Swapping the properties at a call site changes which text is shown, with no check
			/// here to catch it.
			/// </summary>
			public static string UI_HOST_LEFT { get { return StringTable.Instance.GetText(2349974826); } }
			public static string UI_JOURNAL_NEXT_QUEST { get { return StringTable.Instance.GetText(3599415852); } }
			public static string UI_JOURNAL_PREVIOUS_QUEST { get { return StringTable.Instance.GetText(725007818); } }
			public static string UI_JOURNAL_UPDATED { get { return StringTable.Instance.GetText(2429079587); } }
			/// <summary>
			/// The king's dawn and dusk texts, 735219924 and 3857622209, are distinct from the
			/// player's pair further down, 3816765592 and 2644200581.
			/// </summary>
			public static string UI_KING_AT_DAWN_EFFECT { get { return StringTable.Instance.GetText(735219924); } }
			public static string UI_KING_AT_DUSK_EFFECT { get { return StringTable.Instance.GetText(3857622209); } }
			public static string UI_KINGS_EDICT { get { return StringTable.Instance.GetText(2587777158); } }
			public static string UI_LEAVE { get { return StringTable.Instance.GetText(3289029583); } }
			/// <summary>
			/// UI_LEAVE_GAME reads 1402895016, while UI_ASK_LEAVE_GAME reads 22503654 and UI_LEAVE
			/// reads 3289029583. The three names resolve to three separate entries.
			/// </summary>
			public static string UI_LEAVE_GAME { get { return StringTable.Instance.GetText(1402895016); } }
			public static string UI_LOCKED { get { return StringTable.Instance.GetText(1175713012); } }
			public static string UI_MORE_INFO { get { return StringTable.Instance.GetText(1653005600); } }
			/// <summary>
			/// The twelve UI_MULTIPLAYER_ getters include a back text on key 3855045194. UI_BACK
			/// uses a separate key, 1140508083, so the two can read differently.
			/// </summary>
			public static string UI_MULTIPLAYER_BACK { get { return StringTable.Instance.GetText(3855045194); } }
			/// <summary>
			/// 20085662 is the smallest key in this part. Small and large keys go through the same
			/// GetText call, and no meaning is attached to a key's size in this code.
			/// </summary>
			public static string UI_MULTIPLAYER_DISMISS_AI { get { return StringTable.Instance.GetText(20085662); } }
			public static string UI_MULTIPLAYER_FIND_GAME { get { return StringTable.Instance.GetText(118776051); } }
			public static string UI_MULTIPLAYER_FIND_PLAYERS { get { return StringTable.Instance.GetText(2707784633); } }
			public static string UI_MULTIPLAYER_INVITE_FRIENDS { get { return StringTable.Instance.GetText(3183584562); } }
			public static string UI_MULTIPLAYER_LEAVE_PARTY { get { return StringTable.Instance.GetText(1201430645); } }
			public static string UI_MULTIPLAYER_LEAVE_QUEUE { get { return StringTable.Instance.GetText(1203321162); } }
			public static string UI_MULTIPLAYER_LEAVE_STOP_SEARCH { get { return StringTable.Instance.GetText(4104364224); } }
			public static string UI_MULTIPLAYER_LETS_PLAY { get { return StringTable.Instance.GetText(30907942); } }
			public static string UI_MULTIPLAYER_OPTIONS { get { return StringTable.Instance.GetText(510459781); } }
			public static string UI_MULTIPLAYER_PERMIT_FRIENDS { get { return StringTable.Instance.GetText(2326242612); } }
			public static string UI_MULTIPLAYER_RECRUIT_AI { get { return StringTable.Instance.GetText(1071908864); } }
			/// <summary>
			/// UI_NEXT and UI_PREVIOUS (1140944385 and 3092174367) are separate from the journal's
			/// next-quest and previous-quest texts (3599415852 and 725007818).
			/// </summary>
			public static string UI_NEXT { get { return StringTable.Instance.GetText(1140944385); } }
			public static string UI_NEXT_TURN_ACTION_BUTTON { get { return StringTable.Instance.GetText(3161856673); } }
			/// <summary>
			/// UI_NOT_READY and UI_READY read 2897231975 and 3296144535. Neither is built from the
			/// other by adding or removing a word here.
			/// </summary>
			public static string UI_NOT_READY { get { return StringTable.Instance.GetText(2897231975); } }
			/// <summary>
			/// UI_OK on 237685052 is a general entry, distinct from the OK texts of the leave
			/// prompts, which each read their own key.
			/// </summary>
			public static string UI_OK { get { return StringTable.Instance.GetText(237685052); } }
			public static string UI_OPTIONS_APPLY_CHANGES { get { return StringTable.Instance.GetText(3067977195); } }
			public static string UI_PALACE_ENTRY_BODY_TEXT { get { return StringTable.Instance.GetText(1843240362); } }
			public static string UI_PALACE_ENTRY_TITLE { get { return StringTable.Instance.GetText(2965013306); } }
			/// <summary>
			/// The thirty UI_PICK_RUMOUR_WARNING_ getters form three runs of ten, suffixed _0 to
			/// _9. In the first run the keys rise by one per suffix: _1_0 reads 1750732678 and _1_9
			/// reads 1750732687.
			/// </summary>
			public static string UI_PICK_RUMOUR_WARNING_1_0 { get { return StringTable.Instance.GetText(1750732678); } }
			public static string UI_PICK_RUMOUR_WARNING_1_1 { get { return StringTable.Instance.GetText(1750732679); } }
			public static string UI_PICK_RUMOUR_WARNING_1_2 { get { return StringTable.Instance.GetText(1750732680); } }
			public static string UI_PICK_RUMOUR_WARNING_1_3 { get { return StringTable.Instance.GetText(1750732681); } }
			public static string UI_PICK_RUMOUR_WARNING_1_4 { get { return StringTable.Instance.GetText(1750732682); } }
			/// <summary>
			/// Each getter in these runs reads only its own literal. Nothing here checks that the
			/// keys stay consecutive, so an edited key simply points that one property at another
			/// entry.
			/// </summary>
			public static string UI_PICK_RUMOUR_WARNING_1_5 { get { return StringTable.Instance.GetText(1750732683); } }
			public static string UI_PICK_RUMOUR_WARNING_1_6 { get { return StringTable.Instance.GetText(1750732684); } }
			public static string UI_PICK_RUMOUR_WARNING_1_7 { get { return StringTable.Instance.GetText(1750732685); } }
			public static string UI_PICK_RUMOUR_WARNING_1_8 { get { return StringTable.Instance.GetText(1750732686); } }
			public static string UI_PICK_RUMOUR_WARNING_1_9 { get { return StringTable.Instance.GetText(1750732687); } }
			/// <summary>
			/// The second run starts at 1750733767, which is 1089 above the first run's start of
			/// 1750732678. It again rises by one per suffix, ending at 1750733776 for _2_9.
			/// </summary>
			public static string UI_PICK_RUMOUR_WARNING_2_0 { get { return StringTable.Instance.GetText(1750733767); } }
			public static string UI_PICK_RUMOUR_WARNING_2_1 { get { return StringTable.Instance.GetText(1750733768); } }
			public static string UI_PICK_RUMOUR_WARNING_2_2 { get { return StringTable.Instance.GetText(1750733769); } }
			public static string UI_PICK_RUMOUR_WARNING_2_3 { get { return StringTable.Instance.GetText(1750733770); } }
			public static string UI_PICK_RUMOUR_WARNING_2_4 { get { return StringTable.Instance.GetText(1750733771); } }
			public static string UI_PICK_RUMOUR_WARNING_2_5 { get { return StringTable.Instance.GetText(1750733772); } }
			public static string UI_PICK_RUMOUR_WARNING_2_6 { get { return StringTable.Instance.GetText(1750733773); } }
			public static string UI_PICK_RUMOUR_WARNING_2_7 { get { return StringTable.Instance.GetText(1750733774); } }
			public static string UI_PICK_RUMOUR_WARNING_2_8 { get { return StringTable.Instance.GetText(1750733775); } }
			public static string UI_PICK_RUMOUR_WARNING_2_9 { get { return StringTable.Instance.GetText(1750733776); } }
			/// <summary>
			/// The third run starts at 1750734856, 1089 above the second, and ends at 1750734865
			/// for _3_9. No getter takes a run or an index as an argument, so code choosing a
			/// warning by those numbers must pick the property itself.
			/// </summary>
			public static string UI_PICK_RUMOUR_WARNING_3_0 { get { return StringTable.Instance.GetText(1750734856); } }
			public static string UI_PICK_RUMOUR_WARNING_3_1 { get { return StringTable.Instance.GetText(1750734857); } }
			public static string UI_PICK_RUMOUR_WARNING_3_2 { get { return StringTable.Instance.GetText(1750734858); } }
			public static string UI_PICK_RUMOUR_WARNING_3_3 { get { return StringTable.Instance.GetText(1750734859); } }
			public static string UI_PICK_RUMOUR_WARNING_3_4 { get { return StringTable.Instance.GetText(1750734860); } }
			public static string UI_PICK_RUMOUR_WARNING_3_5 { get { return StringTable.Instance.GetText(1750734861); } }
			public static string UI_PICK_RUMOUR_WARNING_3_6 { get { return StringTable.Instance.GetText(1750734862); } }
			public static string UI_PICK_RUMOUR_WARNING_3_7 { get { return StringTable.Instance.GetText(1750734863); } }
			public static string UI_PICK_RUMOUR_WARNING_3_8 { get { return StringTable.Instance.GetText(1750734864); } }
			public static string UI_PICK_RUMOUR_WARNING_3_9 { get { return StringTable.Instance.GetText(1750734865); } }
			/// <summary>
			/// UI_PLAY, UI_PLAY_CARD and UI_PLAY_AS_PERIL read 1141023128, 222057777 and 20812902.
			/// They are three separate entries despite their shared prefix.
			/// </summary>
			public static string UI_PLAY { get { return StringTable.Instance.GetText(1141023128); } }
			public static string UI_PLAY_AS_PERIL { get { return StringTable.Instance.GetText(20812902); } }
			public static string UI_PLAY_CARD { get { return StringTable.Instance.GetText(222057777); } }
			/// <summary>
			/// The five UI_PLAY_TO_ getters each name one destination. As with the card targets, a
			/// caller chooses among them, since no argument selects a destination.
			/// </summary>
			public static string UI_PLAY_TO_BANE { get { return StringTable.Instance.GetText(1084529103); } }
			public static string UI_PLAY_TO_HERO { get { return StringTable.Instance.GetText(1084749223); } }
			public static string UI_PLAY_TO_KINGSGUARD { get { return StringTable.Instance.GetText(559040584); } }
			public static string UI_PLAY_TO_PERIL { get { return StringTable.Instance.GetText(1446473237); } }
			public static string UI_PLAY_TO_TILE { get { return StringTable.Instance.GetText(1085184615); } }
			/// <summary>
			/// UI_PLAYER and the UI_PLAYER_ texts that follow it each resolve their own key.
			/// Reading UI_PLAYER does not touch the joined, left or disconnected entries.
			/// </summary>
			public static string UI_PLAYER { get { return StringTable.Instance.GetText(1328640207); } }
			public static string UI_PLAYER_ALL_JOINED { get { return StringTable.Instance.GetText(1543504799); } }
			public static string UI_PLAYER_AT_DAWN_EFFECT { get { return StringTable.Instance.GetText(3816765592); } }
			public static string UI_PLAYER_AT_DUSK_EFFECT { get { return StringTable.Instance.GetText(2644200581); } }
			/// <summary>
			/// UI_PLAYER_DISCONNECTED, UI_PLAYER_JOINED and UI_PLAYER_LEFT are separate lookups. A
			/// status line showing several of them runs one GetText call per read.
			/// </summary>
			public static string UI_PLAYER_DISCONNECTED { get { return StringTable.Instance.GetText(416680513); } }
			public static string UI_PLAYER_JOINED { get { return StringTable.Instance.GetText(1202178183); } }
			public static string UI_PLAYER_LEFT { get { return StringTable.Instance.GetText(2706718137); } }
			public static string UI_PRESTIGE_LEADER { get { return StringTable.Instance.GetText(1159682833); } }
			public static string UI_PREVIOUS { get { return StringTable.Instance.GetText(3092174367); } }
			/// <summary>
			/// UI_PRIVATE on key 1139641565 is a single fixed text. Nothing here switches it by any
			/// setting.
			/// </summary>
			public static string UI_PRIVATE { get { return StringTable.Instance.GetText(1139641565); } }
			public static string UI_PROLOGUE { get { return StringTable.Instance.GetText(3471875983); } }
			public static string UI_QUESTING { get { return StringTable.Instance.GetText(2337211762); } }
			/// <summary>
			/// UI_READY returns whatever GetText yields for key 3296144535. That key is also above
			/// int.MaxValue, so it is another uint literal.
			/// </summary>
			public static string UI_READY { get { return StringTable.Instance.GetText(3296144535); } }
		}
	}
}
