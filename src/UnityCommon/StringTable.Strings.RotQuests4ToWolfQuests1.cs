/*
 * Exposes quest text for the rot, test and wolf quests as read-only static string properties, each
 * of which passes one fixed unsigned key to GetText on the StringTable singleton. Callers read
 * StringTable.Strings.SomeName without holding a reference. The getter fetches Instance and
 * returns whatever its GetText call returns for that key. Strings stores nothing of its own, so
 * every read repeats the lookup against the instance that Instance yields at that moment. The
 * property name only tells callers which text they get; the key literal alone decides which entry
 * is read.
 */
using UnityEngine;
using UnityEngine.Events;

namespace RaldeRa.UnityCommon
{
    /// Class to store all designer editable text and easy lookup
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        #region Getters
        public static partial class Strings
        {
        
        /// <summary>
        /// Instance is a static member inherited from MonoBehaviourSingleton&lt;StringTable&gt;,
        /// and because Strings is nested inside StringTable it can name it without qualification.
        /// The key 3047964231 is larger than int.MaxValue (2147483647), so it compiles only as a
        /// uint literal. The u suffix gives every key in this block that same type. The ROT_4_4
        /// getters start here with the default-outcome text of action 0.
        /// </summary>
        public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3047964231u); } }
        /// <summary>
        /// Action 0 has a test-success journal and outcome pair next to its default pair. These
        /// getters only return text, so the code that calls them must pick which pair to show.
        /// </summary>
        public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(2152588026u); } }
        public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1333682843u); } }
        /// <summary>
        /// Entries are kept in ordinal name order: ACTIONS sorts before ENCOUNTERTEXT,
        /// DEFAULTOUTCOME before TESTSUCCESSOUTCOME, and ROT before TEST before WOLF. A new getter
        /// belongs where its name sorts. From here, actions 1 to 4 of ROT_4_4 each carry three
        /// getters: an action text, then a default-outcome journal text, then a default-outcome
        /// outcome text.
        /// </summary>
        public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(2636950282u); } }
        public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1763163655u); } }
        public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(944258472u); } }
        /// <summary>
        /// The getters share no state with one another. Each is a separate one-line lookup, so
        /// reordering or deleting one changes no other property's result.
        /// </summary>
        public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText(3458205803u); } }
        public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3954425192u); } }
        public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3135520009u); } }
        public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText(4279461324u); } }
        public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1850719433u); } }
        public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1031814250u); } }
        /// <summary>
        /// Action 4 is the highest action index for ROT_4_4 in this block. Its three getters follow
        /// the same three-part pattern as actions 1 to 3.
        /// </summary>
        public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText(805749549u); } }
        public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(4041980970u); } }
        public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3223075787u); } }
        /// <summary>
        /// These five quest-level getters follow the action entries because of name order:
        /// encounter text, journal encounter text, journal rumour text, rumour text, then title.
        /// Every quest in this block ends with the same five getters.
        /// </summary>
        public static string QUEST_ROT_4_4_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(3202606111u); } }
        public static string QUEST_ROT_4_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(876017146u); } }
        public static string QUEST_ROT_4_4_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(4090297009u); } }
        public static string QUEST_ROT_4_4_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(1038815990u); } }
        /// <summary>
        /// Reading this title calls Instance.GetText(3038319369u). This is the last ROT_4_4 getter
        /// before ROT_5_1 begins.
        /// </summary>
        public static string QUEST_ROT_4_4_QUESTINFODATA_TITLE { get { return Instance.GetText(3038319369u); } }
        /// <summary>
        /// ROT_5_1 has eight getters. Action 0 supplies an action text and a default-outcome
        /// journal and outcome pair, with no test-success pair, and the five quest-level texts
        /// follow.
        /// </summary>
        public static string QUEST_ROT_5_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(4249569575u); } }
        public static string QUEST_ROT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1633744420u); } }
        public static string QUEST_ROT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(814839237u); } }
        public static string QUEST_ROT_5_1_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(156561757u); } }
        public static string QUEST_ROT_5_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(3309891960u); } }
        public static string QUEST_ROT_5_1_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(4267603695u); } }
        public static string QUEST_ROT_5_1_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(857667828u); } }
        public static string QUEST_ROT_5_1_QUESTINFODATA_TITLE { get { return Instance.GetText(2317861447u); } }
        /// <summary>
        /// QUEST_TEST has no QUESTINFODATA segment and stands between the ROT and WOLF groups only
        /// because of name order. As a worked trace, reading it calls
        /// Instance.GetText(2551124054u). That key is above int.MaxValue, which is another case
        /// where the uint type is required.
        /// </summary>
        public static string QUEST_TEST { get { return Instance.GetText(2551124054u); } }
        /// <summary>
        /// WOLF_1_1 opens a run of eight quests, WOLF_1_1 to WOLF_1_8, that share one layout of
        /// thirteen getters. Action 0 has five: an action text, a default pair and a test-success
        /// pair. Action 1 has three: an action text and a default pair. The five quest-level texts
        /// follow.
        /// </summary>
        public static string QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(1149394886u); } }
        public static string QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(626485955u); } }
        public static string QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(4102548068u); } }
        /// <summary>
        /// In the wolf quests only action 0 has a test-success pair, and action 1 has the default
        /// pair alone. A caller that asks for test-success text under action 1 has no property to
        /// read.
        /// </summary>
        public static string QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(3744224663u); } }
        public static string QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2925319480u); } }
        public static string QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(1970650407u); } }
        public static string QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2817747492u); } }
        public static string QUEST_WOLF_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1998842309u); } }
        /// <summary>
        /// The encounter text and the journal encounter text are separate keys, so the two can
        /// differ. Changing one key leaves the other getter untouched.
        /// </summary>
        public static string QUEST_WOLF_1_1_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(1728564444u); } }
        public static string QUEST_WOLF_1_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(209717271u); } }
        public static string QUEST_WOLF_1_1_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(1761671662u); } }
        public static string QUEST_WOLF_1_1_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(3655888083u); } }
        public static string QUEST_WOLF_1_1_QUESTINFODATA_TITLE { get { return Instance.GetText(2853342918u); } }
        /// <summary>
        /// WOLF_1_2 repeats the thirteen names of WOLF_1_1 with different keys. Because each getter
        /// is an independent lookup, changing the layout of one quest leaves the others untouched.
        /// </summary>
        public static string QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(1238642727u); } }
        public static string QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1490541860u); } }
        public static string QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(671636677u); } }
        public static string QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(3899723896u); } }
        public static string QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3080818713u); } }
        public static string QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(2059898248u); } }
        public static string QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3681803397u); } }
        public static string QUEST_WOLF_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2862898214u); } }
        /// <summary>
        /// The quest-level block of WOLF_1_2 starts here. It is read the same way as every other
        /// quest: one key per getter and no shared state.
        /// </summary>
        public static string QUEST_WOLF_1_2_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(1025751133u); } }
        public static string QUEST_WOLF_1_2_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(298965112u); } }
        public static string QUEST_WOLF_1_2_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(2050538991u); } }
        public static string QUEST_WOLF_1_2_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(151724020u); } }
        public static string QUEST_WOLF_1_2_QUESTINFODATA_TITLE { get { return Instance.GetText(4213147975u); } }
        /// <summary>
        /// WOLF_1_3 follows the same thirteen-getter layout, so a caller can switch between wolf
        /// quests by choosing a different property family with the same suffix.
        /// </summary>
        public static string QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(1327890568u); } }
        public static string QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2354597765u); } }
        public static string QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1535692582u); } }
        public static string QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(4055223129u); } }
        public static string QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3236317946u); } }
        public static string QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(2149146089u); } }
        public static string QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(250892006u); } }
        public static string QUEST_WOLF_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3726954119u); } }
        public static string QUEST_WOLF_1_3_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(322937822u); } }
        public static string QUEST_WOLF_1_3_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(388212953u); } }
        public static string QUEST_WOLF_1_3_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(2339406320u); } }
        public static string QUEST_WOLF_1_3_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(942527253u); } }
        public static string QUEST_WOLF_1_3_QUESTINFODATA_TITLE { get { return Instance.GetText(1277985736u); } }
        /// <summary>
        /// WOLF_1_4 begins here. Renaming a property breaks callers that use the old name but
        /// leaves its lookup unchanged. Editing a key keeps the name but changes which entry is
        /// returned.
        /// </summary>
        public static string QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(1417138409u); } }
        public static string QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3218653670u); } }
        public static string QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2399748487u); } }
        public static string QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(4210722362u); } }
        public static string QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3391817179u); } }
        public static string QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(2238393930u); } }
        public static string QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1114947911u); } }
        public static string QUEST_WOLF_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(296042728u); } }
        public static string QUEST_WOLF_1_4_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(3915091807u); } }
        public static string QUEST_WOLF_1_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(477460794u); } }
        public static string QUEST_WOLF_1_4_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(2628273649u); } }
        public static string QUEST_WOLF_1_4_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(1733330486u); } }
        public static string QUEST_WOLF_1_4_QUESTINFODATA_TITLE { get { return Instance.GetText(2637790793u); } }
        /// <summary>
        /// WOLF_1_5 begins here with its action 0 action text and the same layout as the quests
        /// before it.
        /// </summary>
        public static string QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(1506386250u); } }
        public static string QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(4082709575u); } }
        public static string QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3263804392u); } }
        /// <summary>
        /// 71254299 is below int.MaxValue, but the u suffix still makes it a uint. The argument
        /// therefore has the same type as the larger keys around it.
        /// </summary>
        public static string QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(71254299u); } }
        public static string QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3547316412u); } }
        public static string QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(2327641771u); } }
        public static string QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1979003816u); } }
        public static string QUEST_WOLF_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1160098633u); } }
        public static string QUEST_WOLF_1_5_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(3212278496u); } }
        public static string QUEST_WOLF_1_5_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(566708635u); } }
        public static string QUEST_WOLF_1_5_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(2917140978u); } }
        public static string QUEST_WOLF_1_5_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(2524133719u); } }
        public static string QUEST_WOLF_1_5_QUESTINFODATA_TITLE { get { return Instance.GetText(3997595850u); } }
        /// <summary>
        /// WOLF_1_6 begins here. Like every getter in the file, its properties have no setter, so
        /// callers can read the text but cannot assign it through Strings.
        /// </summary>
        public static string QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(1595634091u); } }
        public static string QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(651798184u); } }
        public static string QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(4127860297u); } }
        public static string QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(226753532u); } }
        public static string QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3702815645u); } }
        public static string QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(2416889612u); } }
        public static string QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2843059721u); } }
        public static string QUEST_WOLF_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2024154538u); } }
        /// <summary>
        /// No result is cached. Two reads of this encounter text make two GetText calls, and if
        /// GetText returns something different between them, so does the property.
        /// </summary>
        public static string QUEST_WOLF_1_6_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(2509465185u); } }
        public static string QUEST_WOLF_1_6_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(655956476u); } }
        public static string QUEST_WOLF_1_6_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(3206008307u); } }
        public static string QUEST_WOLF_1_6_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(3314936952u); } }
        public static string QUEST_WOLF_1_6_QUESTINFODATA_TITLE { get { return Instance.GetText(1062433611u); } }
        /// <summary>
        /// WOLF_1_7 begins here and keeps the layout unchanged. Action 0 has five getters, action 1
        /// has three, and the five quest-level getters close the quest.
        /// </summary>
        public static string QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(1684881932u); } }
        public static string QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1515854089u); } }
        public static string QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(696948906u); } }
        public static string QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(382252765u); } }
        public static string QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3858314878u); } }
        public static string QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(2506137453u); } }
        public static string QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3707115626u); } }
        public static string QUEST_WOLF_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2888210443u); } }
        /// <summary>
        /// The quest-level block of WOLF_1_7 starts here. A key that is mistyped still compiles,
        /// because any uint is accepted, so an edit here must match the intended entry exactly.
        /// </summary>
        public static string QUEST_WOLF_1_7_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(1806651874u); } }
        public static string QUEST_WOLF_1_7_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(745204317u); } }
        public static string QUEST_WOLF_1_7_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(3494875636u); } }
        public static string QUEST_WOLF_1_7_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(4105740185u); } }
        public static string QUEST_WOLF_1_7_QUESTINFODATA_TITLE { get { return Instance.GetText(2422238668u); } }
        /// <summary>
        /// WOLF_1_8 is the last quest in this block that has its full set of thirteen getters.
        /// </summary>
        public static string QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(1774129773u); } }
        public static string QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2379909994u); } }
        public static string QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1561004811u); } }
        public static string QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(537751998u); } }
        public static string QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(4013814111u); } }
        public static string QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(2595385294u); } }
        public static string QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(276204235u); } }
        public static string QUEST_WOLF_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3752266348u); } }
        /// <summary>
        /// This is the final set of quest-level texts in the block, in the same order as for every
        /// earlier quest: encounter, journal encounter, journal rumour, rumour and title.
        /// </summary>
        public static string QUEST_WOLF_1_8_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(1103838563u); } }
        public static string QUEST_WOLF_1_8_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(834452158u); } }
        public static string QUEST_WOLF_1_8_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(3783742965u); } }
        public static string QUEST_WOLF_1_8_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(601576122u); } }
        /// <summary>
        /// Reading this title calls Instance.GetText(3782043725u). That key is again above
        /// int.MaxValue, so it relies on the uint type.
        /// </summary>
        public static string QUEST_WOLF_1_8_QUESTINFODATA_TITLE { get { return Instance.GetText(3782043725u); } }
        /// <summary>
        /// WOLF_1_9 begins here with its action 0 action text, and this is the last getter in the
        /// block. By name order, any other WOLF_1_9 getter added here goes below this line and
        /// before the closing brace of Strings.
        /// </summary>
        public static string QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(1863377614u); } }
        }
        #endregion
    }
}
