/*
 * Maps readable quest text names to numeric keys of a shared string table. Each static property in
 * the nested Strings class holds one fixed unsigned key. On every read it fetches the StringTable
 * object through StringTable.Instance and returns whatever GetText gives back for that key.
 * Nothing is stored here, so each read repeats both the Instance access and the GetText call. The
 * names follow a pattern of quest number, action index and outcome kind, and quests 2_10 to 2_12
 * sit between 2_1 and 2_2 rather than in numeric order.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Trace of one read: getting this property evaluates StringTable.Instance, calls
            /// GetText(4238105155u) on the result, and passes the returned string straight to the
            /// caller without changing or caching it. Renaming the property leaves the looked-up
            /// text the same, but changing the number changes which text comes back, and the
            /// compiler cannot catch a wrong key.
            /// </summary>
            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(4238105155u); } }
            /// <summary>
            /// Pairs with the journal entry above. One outcome has one key for its journal text and
            /// another for its outcome text, and the two are separate lookups, so editing one
            /// binding never affects the other.
            /// </summary>
            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3419199972u); } }
            /// <summary>
            /// Each action has an ACTIONTEXT entry ahead of its outcome entries. Here these are
            /// independent lookups, and the only link between an action and its outcomes is the
            /// shared name prefix.
            /// </summary>
            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText(1808510119u); } }
            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2134399396u); } }
            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1315494213u); } }
            /// <summary>
            /// After the action entries comes a block of quest-wide text: encounter, journal
            /// encounter, journal rumour, rumour and title. Swapping two keys here would show the
            /// wrong text for a quest without any error at build time.
            /// </summary>
            public static string QUEST_RABBIT_2_1_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(2411586265u); } }
            public static string QUEST_RABBIT_2_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(1878777716u); } }
            /// <summary>
            /// Journal and non-journal variants exist for both the rumour and the encounter text,
            /// as separate properties with separate keys, so a caller must choose the variant it
            /// means.
            /// </summary>
            public static string QUEST_RABBIT_2_1_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(2325464683u); } }
            public static string QUEST_RABBIT_2_1_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(2107964400u); } }
            /// <summary>
            /// TITLE is the last entry of the quest. In the name order used here, the suffixes
            /// after QUESTINFODATA_ run ACTIONS, ENCOUNTERTEXT, JOURNALENCOUNTERTEXT,
            /// JOURNALRUMOURTEXT, RUMOURTEXT, TITLE.
            /// </summary>
            public static string QUEST_RABBIT_2_1_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(1944385475u); } }
            /// <summary>
            /// Quest 2_10 starts here, directly after 2_1 and well before the 2_2 entries, so the
            /// order does not follow quest number. Searching by name is more reliable than scanning
            /// in numeric order.
            /// </summary>
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(2954148531u); } }
            /// <summary>
            /// The u suffix makes every key a uint literal. Without it, 34865072 would be an int,
            /// while 4238105155 on the first entry exceeds int.MaxValue (2147483647) and fits only
            /// because the type is unsigned. Keys therefore have to stay within 0 to 4294967295.
            /// </summary>
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(34865072u); } }
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3510927185u); } }
            /// <summary>
            /// Action 0 of this quest has a second outcome pair, TESTSUCCESSOUTCOME, alongside
            /// DEFAULTOUTCOME. Code that chooses between them must read the matching property,
            /// because each kind has its own key and nothing here falls back from one to the other.
            /// </summary>
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1087609092u); } }
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(268703909u); } }
            /// <summary>
            /// From action 1 onward in this quest, only DEFAULTOUTCOME entries appear here, each as
            /// a journal and outcome pair under the action's ACTIONTEXT.
            /// </summary>
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(3775404052u); } }
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2226126609u); } }
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1407221426u); } }
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(301692277u); } }
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(122420850u); } }
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3598482963u); } }
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(1122947798u); } }
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2313682387u); } }
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1494777204u); } }
            /// <summary>
            /// Quest-wide text for 2_10. This quest's actions stop at index 3, while 2_1, 2_2, 2_3
            /// and 2_4 reach index 4, so code that walks action indexes must not assume a fixed
            /// count.
            /// </summary>
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(3390064745u); } }
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(2014470916u); } }
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(3418780667u); } }
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(768002944u); } }
            public static string QUEST_RABBIT_2_10_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(2704461139u); } }
            /// <summary>
            /// Quest 2_11 repeats the 2_10 layout: action 0 with default and test success pairs,
            /// actions 1 to 3 with one default pair each, then the quest-wide entries.
            /// </summary>
            public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(3043396372u); } }
            public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(898920977u); } }
            public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(80015794u); } }
            public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1243108325u); } }
            public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(424203142u); } }
            public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(3864651893u); } }
            public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3090182514u); } }
            public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2271277331u); } }
            public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(390940118u); } }
            public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(986476755u); } }
            public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(167571572u); } }
            public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(1212195639u); } }
            public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3177738292u); } }
            public static string QUEST_RABBIT_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2358833109u); } }
            public static string QUEST_RABBIT_2_11_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(2687251434u); } }
            public static string QUEST_RABBIT_2_11_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(2103718757u); } }
            public static string QUEST_RABBIT_2_11_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(3707647996u); } }
            public static string QUEST_RABBIT_2_11_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(1558806177u); } }
            public static string QUEST_RABBIT_2_11_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(4064266196u); } }
            /// <summary>
            /// Quest 2_12 follows the same layout and is the last two-digit quest before the 2_2
            /// entries. To keep the ordering, a new two-digit quest would go after this quest's
            /// title entry.
            /// </summary>
            public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(3132644213u); } }
            public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1762976882u); } }
            public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(944071699u); } }
            public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1398607558u); } }
            /// <summary>
            /// Same pattern as the other quests: the test success outcome text for action 0 is the
            /// last action 0 entry, directly ahead of action 1's ACTIONTEXT.
            /// </summary>
            public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(579702375u); } }
            public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(3953899734u); } }
            public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3954238419u); } }
            public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3135333236u); } }
            public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(480187959u); } }
            public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1850532660u); } }
            public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1031627477u); } }
            public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(1301443480u); } }
            public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(4041794197u); } }
            public static string QUEST_RABBIT_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3222889014u); } }
            public static string QUEST_RABBIT_2_12_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(1984438123u); } }
            public static string QUEST_RABBIT_2_12_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(2192966598u); } }
            public static string QUEST_RABBIT_2_12_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(3996515325u); } }
            public static string QUEST_RABBIT_2_12_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(2349609410u); } }
            /// <summary>
            /// Every getter reaches the table through StringTable.Instance, so reading any of these
            /// requires that instance to be available at the time of the read. Nothing in this
            /// class checks for it first.
            /// </summary>
            public static string QUEST_RABBIT_2_12_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(1129103957u); } }
            /// <summary>
            /// Quest 2_2 starts here. Like 2_1, it has five actions with indexes 0 to 4, and only
            /// action 0 has a test success pair.
            /// </summary>
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(2907703172u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2823343745u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2004438562u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2139449429u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1320544246u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(3728958693u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(719637986u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(4195700099u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(255246918u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2910899523u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2091994340u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(1076502439u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(807193764u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(4283255877u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText(1897757960u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2998455301u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2179550118u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(1708772954u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(1968025557u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(2614332012u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(2898767633u); } }
            public static string QUEST_RABBIT_2_2_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(3304190532u); } }
            /// <summary>
            /// Quest 2_3 has the same five-action layout as 2_2. A property for any action index of
            /// one has a counterpart with the same suffix in the other, each with its own key
            /// literal.
            /// </summary>
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(2996951013u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3687399650u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2868494467u); } }
            /// <summary>
            /// As in the other quests, the test success journal and outcome texts for action 0 are
            /// two separate lookups. Showing both means two GetText calls, one per property read.
            /// </summary>
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2294948662u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1476043479u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(3818206534u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1583693891u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(764788708u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(344494759u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3774955428u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2956050245u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(1165750280u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1671249669u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(852344486u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText(1987005801u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3862511206u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3043606023u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(1005959643u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(2057273398u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(2903199341u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(3689570866u); } }
            public static string QUEST_RABBIT_2_3_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(369028293u); } }
            /// <summary>
            /// Quest 2_4 starts here with the same five-action layout. Its entries run to the end
            /// of the class at the journal encounter text.
            /// </summary>
            public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(3086198854u); } }
            public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(256488259u); } }
            public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3732550372u); } }
            /// <summary>
            /// Each read of this property goes through GetText again, so a caller that needs the
            /// text repeatedly can hold the returned string instead of re-reading the property.
            /// </summary>
            public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2450447895u); } }
            public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1631542712u); } }
            public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(3907454375u); } }
            public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2447749796u); } }
            public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1628844613u); } }
            public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(433742600u); } }
            public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(344044037u); } }
            public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3820106150u); } }
            public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(1254998121u); } }
            public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2535305574u); } }
            public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1716400391u); } }
            public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText(2076253642u); } }
            public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(431599815u); } }
            public static string QUEST_RABBIT_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3907661928u); } }
            /// <summary>
            /// The encounter text and its journal version are read through separate keys, so the
            /// two texts are looked up independently and can differ.
            /// </summary>
            public static string QUEST_RABBIT_2_4_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(303146332u); } }
            public static string QUEST_RABBIT_2_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(2146521239u); } }
        }
    }
}
