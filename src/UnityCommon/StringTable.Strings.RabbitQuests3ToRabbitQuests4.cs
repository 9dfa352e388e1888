/*
 * Exposes quest texts as named static string properties. Each property forwards a fixed unsigned
 * key to GetText on StringTable.Instance and returns whatever that lookup yields. Nothing is
 * cached here, so every read goes through the instance again and sees the table's answer at the
 * moment of access. Strings is a nested partial static class, so these members merge with the
 * other Strings parts into one type inside StringTable, which derives from
 * MonoBehaviourSingleton<StringTable>. The entries are grouped by quest, and within a group by
 * field path: actions first, then the quest-level texts.
 */
#region Easy Access Class

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Every getter here has the same shape: a read-only property whose body calls
            /// StringTable.Instance.GetText with one uint literal. The property name is only the
            /// handle callers compile against, and the literal is the sole link to the stored text.
            /// Renaming a property leaves the lookup unchanged, while editing the number changes
            /// which entry is fetched. If Instance yields null, the call throws a
            /// NullReferenceException before any lookup happens. The QUEST_RABBIT_3_4 group here
            /// opens with action 4's action text.
            /// </summary>
            public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText(482904683u); } }
            /// <summary>
            /// An outcome is split into two separately keyed strings, JOURNALTEXT and OUTCOMETEXT,
            /// so each can be fetched and changed on its own. Within an outcome, JOURNALTEXT sorts
            /// before OUTCOMETEXT because J precedes O, and that order repeats for every outcome in
            /// the file.
            /// </summary>
            public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(790642536u); } }
            public static string QUEST_RABBIT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(4266704649u); } }
            /// <summary>
            /// The quest-level texts follow the action entries because ACTIONS sorts before
            /// ENCOUNTERTEXT (A before E). Each quest group ends with the same five fields in this
            /// order: ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT, TITLE.
            /// </summary>
            public static string QUEST_RABBIT_3_4_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(3738596637u); } }
            /// <summary>
            /// Journal variants sit next to their plain counterparts only where the alphabet puts
            /// them there. JOURNALENCOUNTERTEXT follows ENCOUNTERTEXT, but JOURNALRUMOURTEXT comes
            /// before RUMOURTEXT, so pairs are not always adjacent in a fixed order.
            /// </summary>
            public static string QUEST_RABBIT_3_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(553172280u); } }
            public static string QUEST_RABBIT_3_4_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(4235975343u); } }
            public static string QUEST_RABBIT_3_4_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(2376668340u); } }
            /// <summary>
            /// TITLE closes each quest group because T sorts after R. To find a quest's title, look
            /// at the last entry before the next quest prefix, not near the start of the group.
            /// </summary>
            public static string QUEST_RABBIT_3_4_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(792823303u); } }
            /// <summary>
            /// QUEST_RABBIT_3_5 has actions 0 through 4. Action 0 carries five entries: its action
            /// text, a default outcome pair and a test-success outcome pair. Actions 1 to 4 carry
            /// three entries each. With the five quest-level texts, the group holds 5 + 4×3 + 5 =
            /// 22 properties.
            /// </summary>
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(1582097736u); } }
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1479586885u); } }
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(660681702u); } }
            /// <summary>
            /// TESTSUCCESSOUTCOME entries follow DEFAULTOUTCOME entries because D sorts before T.
            /// In this group only action 0 has a test-success pair; the other actions expose only
            /// the default outcome.
            /// </summary>
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(145920025u); } }
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3621982138u); } }
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(2403353257u); } }
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3670848422u); } }
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2851943239u); } }
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(3224608778u); } }
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1567142663u); } }
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(748237480u); } }
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(4045864299u); } }
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3758404200u); } }
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2939499017u); } }
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText(572152524u); } }
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1654698441u); } }
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(835793258u); } }
            /// <summary>
            /// The encounter and rumour texts for 3_5 each have their own key, distinct from those
            /// of the other quests. Callers select a quest only by choosing the property, never by
            /// passing a quest number.
            /// </summary>
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(3035783326u); } }
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(642420121u); } }
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(229875376u); } }
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(3167471573u); } }
            public static string QUEST_RABBIT_3_5_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(2152628360u); } }
            /// <summary>
            /// QUEST_RABBIT_3_6 has actions 0 through 3, with the test-success pair again only on
            /// action 0. The count is 5 + 3×3 + 5 = 19 properties, ending at its TITLE.
            /// </summary>
            public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(1671345577u); } }
            public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2343642790u); } }
            public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1524737607u); } }
            /// <summary>
            /// This test-success pair belongs to 3_6's action 0. Code that shows a success result
            /// reads these two properties instead of the default pair above.
            /// </summary>
            public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(301419258u); } }
            public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3777481371u); } }
            public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(2492601098u); } }
            public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(239937031u); } }
            public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3715999144u); } }
            public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(3313856619u); } }
            public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2431198568u); } }
            public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1612293385u); } }
            public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(4135112140u); } }
            public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(327492809u); } }
            public static string QUEST_RABBIT_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3803554922u); } }
            /// <summary>
            /// From here to 3_6's TITLE come the five quest-level strings. They are laid out
            /// exactly as in 3_4 and 3_5, so the same offsets within a group point to the same kind
            /// of text.
            /// </summary>
            public static string QUEST_RABBIT_3_6_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(2332970015u); } }
            public static string QUEST_RABBIT_3_6_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(731667962u); } }
            public static string QUEST_RABBIT_3_6_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(518742705u); } }
            public static string QUEST_RABBIT_3_6_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(3958274806u); } }
            public static string QUEST_RABBIT_3_6_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(3512433417u); } }
            /// <summary>
            /// QUEST_RABBIT_3_7 has only actions 0 through 2: 5 + 2×3 + 5 = 16 properties. Action
            /// counts differ from quest to quest, so code iterating over a quest's actions cannot
            /// assume a fixed number from these names alone.
            /// </summary>
            public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(1760593418u); } }
            public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3207698695u); } }
            public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2388793512u); } }
            /// <summary>
            /// Action 0 of 3_7 again has the additional test-success journal and outcome texts,
            /// following its default pair.
            /// </summary>
            public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(456918491u); } }
            public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3932980604u); } }
            public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(2581848939u); } }
            public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1103992936u); } }
            public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(285087753u); } }
            public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(3403104460u); } }
            public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3295254473u); } }
            public static string QUEST_RABBIT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2476349290u); } }
            /// <summary>
            /// The quest-level block for 3_7 starts right after action 2's default outcome text,
            /// since that is this quest's last action.
            /// </summary>
            public static string QUEST_RABBIT_3_7_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(1630156704u); } }
            public static string QUEST_RABBIT_3_7_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(820915803u); } }
            public static string QUEST_RABBIT_3_7_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(807610034u); } }
            public static string QUEST_RABBIT_3_7_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(454110743u); } }
            public static string QUEST_RABBIT_3_7_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(577271178u); } }
            /// <summary>
            /// QUEST_RABBIT_3_8 returns to five actions, 0 through 4, giving 22 properties, the
            /// same layout as 3_5. Only action 0 has a test-success pair.
            /// </summary>
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(1849841259u); } }
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(4071754600u); } }
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3252849417u); } }
            /// <summary>
            /// The test-success texts for 3_8 action 0 are looked up with their own keys, separate
            /// from the default outcome keys just above. Changing one pair leaves the other intact.
            /// </summary>
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(612417724u); } }
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(4088479837u); } }
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(2671096780u); } }
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1968048841u); } }
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1149143658u); } }
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(3492352301u); } }
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(4159310378u); } }
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3340405195u); } }
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(18640526u); } }
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2055604619u); } }
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1236699436u); } }
            /// <summary>
            /// Action 4 is the highest action index in 3_8. Its three entries follow the same
            /// action text, journal text, outcome text order as every other action.
            /// </summary>
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText(839896047u); } }
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(4246866156u); } }
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3427960973u); } }
            /// <summary>
            /// The five quest-level texts for 3_8 follow action 4, ending with its TITLE before the
            /// 3_9 prefix begins.
            /// </summary>
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(927343393u); } }
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(910163644u); } }
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(1096477363u); } }
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(1244913976u); } }
            public static string QUEST_RABBIT_3_8_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(1937076235u); } }
            /// <summary>
            /// QUEST_RABBIT_3_9 has actions 0 through 3, giving 19 properties like 3_6. Action 0
            /// again carries the extra test-success pair.
            /// </summary>
            public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(1939089100u); } }
            public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(640843209u); } }
            public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(4116905322u); } }
            /// <summary>
            /// The test-success outcome for 3_9 action 0 is split into journal and outcome strings,
            /// matching the earlier quests.
            /// </summary>
            public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(767916957u); } }
            public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(4243979070u); } }
            public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(2760344621u); } }
            public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2832104746u); } }
            public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2013199563u); } }
            public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(3581600142u); } }
            public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(728398987u); } }
            public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(4204461100u); } }
            public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(107888367u); } }
            public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2919660524u); } }
            public static string QUEST_RABBIT_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2100755341u); } }
            /// <summary>
            /// The quest-level block for 3_9 closes the QUEST_RABBIT_3 entries; the following lines
            /// switch to the QUEST_RABBIT_4 prefix.
            /// </summary>
            public static string QUEST_RABBIT_3_9_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(224530082u); } }
            public static string QUEST_RABBIT_3_9_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(999411485u); } }
            public static string QUEST_RABBIT_3_9_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(1385344692u); } }
            public static string QUEST_RABBIT_3_9_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(2035717209u); } }
            public static string QUEST_RABBIT_3_9_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(3296881292u); } }
            /// <summary>
            /// QUEST_RABBIT_4_1 has actions 0 through 4, giving 22 properties. Its layout is
            /// identical to 3_5 and 3_8: the test-success pair is on action 0 only, and the five
            /// quest-level texts come last.
            /// </summary>
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(3926724709u); } }
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2677373282u); } }
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1858468099u); } }
            /// <summary>
            /// Action 0 of 4_1 has both outcome kinds. Callers must pick the default or
            /// test-success properties themselves, because nothing here chooses between them.
            /// </summary>
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1358863286u); } }
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(539958103u); } }
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(453012934u); } }
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(573667523u); } }
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(4049729636u); } }
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(1274268455u); } }
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2764929060u); } }
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1946023877u); } }
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(2095523976u); } }
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(661223301u); } }
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(4137285414u); } }
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText(2916779497u); } }
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2852484838u); } }
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2033579655u); } }
            /// <summary>
            /// The 4_1 quest-level texts run from ENCOUNTERTEXT down to TITLE. This is the last
            /// full group in this part of Strings.
            /// </summary>
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(692552283u); } }
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(2987047094u); } }
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(118314733u); } }
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(2195520178u); } }
            public static string QUEST_RABBIT_4_1_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(72365381u); } }
            /// <summary>
            /// QUEST_RABBIT_4_10 starts directly after 4_1's entries, so the grouping is not in
            /// numeric quest order. Search by the full name rather than assuming 4_2 comes next.
            /// This group opens with action 0's action text, as the others do.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(872332341u); } }
            /// <summary>
            /// This last getter follows the same rule as all the others. It returns what GetText
            /// gives for its literal key at the time of each read, with no local fallback or
            /// caching in this class.
            /// </summary>
            public static string QUEST_RABBIT_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2256848178u); } }
        }
    }
}
#endregion
