/*
 * Each property in this file is a read-only accessor that returns one piece of display text by
 * passing a fixed numeric key to GetText on the shared StringTable instance. The properties form
 * groups for quests 2_3 through 2_9, with per-action text (action prompt, default outcome,
 * sometimes a test-success outcome) and quest-level text (encounter, rumour, journal entries,
 * title). No property holds state. Every getter reads MonoBehaviourSingleton<StringTable>.Instance
 * at call time, so the singleton must be reachable whenever any of these properties is read.
 */
namespace RaldeRa.UnityCommon
{
public partial class StringTable : MonoBehaviourSingleton<StringTable> {
  public static partial class Strings
  {
    /// <summary>
    /// The property name is only an identifier. The text returned depends entirely on the numeric
    /// literal in the getter. Renaming a property leaves its text unchanged, and changing the
    /// literal points the property at a different entry even though the name still reads the same.
    /// </summary>
    public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
        // Nothing is cached. Each read looks up Instance and calls GetText again, so two reads can
        // differ if the table's contents differ between them, and a caller that keeps the returned
        // string keeps only what the table gave at that moment.
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(697490505); }
    }
    public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
        // The key 4173552618 is larger than int.MaxValue (2147483647). C# types such a literal as
        // uint, so GetText's parameter must accept values beyond the signed 32-bit range.
        // Narrowing that parameter to int would make this call, and others here above 2147483647,
        // fail to compile.
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4173552618); }
    }
    /// <summary>
    /// Action entries follow the pattern ACTIONS_n_ACTIONTEXT for the action's own prompt, then
    /// DEFAULTOUTCOME_JOURNALTEXT and DEFAULTOUTCOME_OUTCOMETEXT for the text tied to that action's
    /// default result. Each of these is a separate key, so the three texts can be changed
    /// independently.
    /// </summary>
    public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3019563693); }
    }
    public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2888752042); }
    }
    public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2069846859); }
    }
    /// <summary>
    /// The quest-level keys come after the last action of a quest: ENCOUNTERTEXT,
    /// JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE. Each pairs a shown text with
    /// a separate journal text, so the two can differ while coming from distinct entries.
    /// </summary>
    public static string QUEST_WOLF_2_3_QUESTINFODATA_ENCOUNTERTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3758388127); }
    }
    public static string QUEST_WOLF_2_3_QUESTINFODATA_JOURNALENCOUNTERTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3089831290); }
    }
    public static string QUEST_WOLF_2_3_QUESTINFODATA_JOURNALRUMOURTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3383314993); }
    }
    public static string QUEST_WOLF_2_3_QUESTINFODATA_RUMOURTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3133788790); }
    }
    /// <summary>
    /// TITLE closes the quest 2_3 group. Nothing in this class links a title to its actions except
    /// the shared QUEST_WOLF_2_3 prefix in the names.
    /// </summary>
    public static string QUEST_WOLF_2_3_QUESTINFODATA_TITLE {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(341975689); }
    }
    /// <summary>
    /// Quest 2_4 has five actions, numbered 0 through 4. The numbers in the names are the only
    /// ordering the code carries; the getters are independent and can be read in any order.
    /// </summary>
    public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4118756746); }
    }
    public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3577696391); }
    }
    public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2758791208); }
    }
    /// <summary>
    /// Within this file, TESTSUCCESSOUTCOME entries appear only under action 0 of each quest.
    /// Action 0 therefore has four outcome texts (default and test-success, each with journal and
    /// outcome variants), while the later actions have the two default ones.
    /// </summary>
    public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1750695259); }
    }
    /// <summary>
    /// If two properties ever passed the same literal, both would return the same entry, because
    /// the getter body is identical apart from the key. Keeping keys distinct is what keeps texts
    /// separate.
    /// </summary>
    public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(931790076); }
    }
    public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(645044971); }
    }
    public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1473990632); }
    }
    public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(655085449); }
    }
    public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1466300492); }
    }
    public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3665252169); }
    }
    public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2846346986); }
    }
    public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2287556013); }
    }
    public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1561546410); }
    }
    public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(742641227); }
    }
    public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3108811534); }
    }
    public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3752807947); }
    }
    public static string QUEST_WOLF_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2933902764); }
    }
    /// <summary>
    /// Quest 2_4's quest-level entries follow its action 4. As in every group here, the key values
    /// carry no visible order or relation to the quest or action number.
    /// </summary>
    public static string QUEST_WOLF_2_4_QUESTINFODATA_ENCOUNTERTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3055574816); }
    }
    public static string QUEST_WOLF_2_4_QUESTINFODATA_JOURNALENCOUNTERTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3179079131); }
    }
    public static string QUEST_WOLF_2_4_QUESTINFODATA_JOURNALRUMOURTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3672182322); }
    }
    public static string QUEST_WOLF_2_4_QUESTINFODATA_RUMOURTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3924592023); }
    }
    public static string QUEST_WOLF_2_4_QUESTINFODATA_TITLE {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1701780746); }
    }
    /// <summary>
    /// Quest 2_5 repeats the 2_4 layout: actions 0 to 4, test-success texts on action 0 only, then
    /// the quest-level entries. A reader can find a given text by quest number, action index and
    /// outcome kind in the name.
    /// </summary>
    public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4208004587); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
        // Keys here span small and large values alike (146785000 here, 3622847113 next), so a
        // key's size says nothing about which quest or field it belongs to. Treat each literal as
        // an opaque lookup value.
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(146785000); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3622847113); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1906194492); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1087289309); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(734292812); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2338046537); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1519141354); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1555548333); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(234340778); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3710402891); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2376803854); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2425602315); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1606697132); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3198059375); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(321896556); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3797958669); }
    }
    /// <summary>
    /// The quest-level block for 2_5 mirrors the earlier quests: encounter text, its journal form,
    /// rumour journal text, rumour text, then title.
    /// </summary>
    public static string QUEST_WOLF_2_5_QUESTINFODATA_ENCOUNTERTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2352761505); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_JOURNALENCOUNTERTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3268326972); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_JOURNALRUMOURTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3961049651); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_RUMOURTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(420427960); }
    }
    public static string QUEST_WOLF_2_5_QUESTINFODATA_TITLE {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3061585803); }
    }
    /// <summary>
    /// Quest 2_6 has actions 0 to 4 in the same pattern as 2_4 and 2_5. Its first key, 2285132, is
    /// far smaller than its neighbours but is read the same way, passed unchanged to GetText.
    /// </summary>
    public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2285132); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1010840905); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(191935722); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2061693725); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1242788542); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(823540653); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3202102442); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2383197259); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1644796174); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1098396683); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(279491500); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2466051695); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3289658220); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2470753037); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3287307216); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1185952461); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(367047278); }
    }
    /// <summary>
    /// Quest 2_6's quest-level texts start here. Like every other getter, these return whatever
    /// GetText yields for the key and do no checking or formatting of their own.
    /// </summary>
    public static string QUEST_WOLF_2_6_QUESTINFODATA_ENCOUNTERTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1649948194); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_JOURNALENCOUNTERTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3357574813); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_JOURNALRUMOURTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4249916980); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_RUMOURTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1211231193); }
    }
    public static string QUEST_WOLF_2_6_QUESTINFODATA_TITLE {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(126423564); }
    }
    /// <summary>
    /// Quest 2_7 has three actions, numbered 0 through 2, so its quest-level entries follow action
    /// 2 rather than action 4. Action 0 still carries both default and test-success texts.
    /// </summary>
    public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(91532973); }
    }
    public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1874896810); }
    }
    public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1055991627); }
    }
    public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2217192958); }
    }
    public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1398287775); }
    }
    public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(912788494); }
    }
    public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4066158347); }
    }
    public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3247253164); }
    }
    public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1734044015); }
    }
    public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1962452588); }
    }
    public static string QUEST_WOLF_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1143547405); }
    }
    /// <summary>
    /// The quest-level block for 2_7 holds the same five kinds of entry as the earlier quests,
    /// ending with TITLE.
    /// </summary>
    public static string QUEST_WOLF_2_7_QUESTINFODATA_ENCOUNTERTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(947134883); }
    }
    public static string QUEST_WOLF_2_7_QUESTINFODATA_JOURNALENCOUNTERTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3446822654); }
    }
    public static string QUEST_WOLF_2_7_QUESTINFODATA_JOURNALRUMOURTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(243817013); }
    }
    public static string QUEST_WOLF_2_7_QUESTINFODATA_RUMOURTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2002034426); }
    }
    public static string QUEST_WOLF_2_7_QUESTINFODATA_TITLE {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1486228621); }
    }
    /// <summary>
    /// Quest 2_8 returns to five actions, 0 through 4, with test-success texts on action 0 only.
    /// </summary>
    public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(180780814); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2738952715); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1920047532); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2372692191); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1553787008); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1002036335); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(635246956); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
        // 4111309069 is another key above int.MaxValue, so this getter also depends on GetText
        // taking an unsigned or wider parameter.
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4111309069); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1823291856); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2826508493); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2007603310); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2644547377); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(722802734); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(4198864847); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3465802898); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2914064271); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2095159088); }
    }
    /// <summary>
    /// Quest 2_8's quest-level texts begin here, after action 4.
    /// </summary>
    public static string QUEST_WOLF_2_8_QUESTINFODATA_ENCOUNTERTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(244321572); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_JOURNALENCOUNTERTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3536070495); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_JOURNALRUMOURTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(532684342); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_RUMOURTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2792837659); }
    }
    public static string QUEST_WOLF_2_8_QUESTINFODATA_TITLE {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2846033678); }
    }
    /// <summary>
    /// Quest 2_9 has four actions, numbered 0 through 3, with the test-success pair again only on
    /// action 0.
    /// </summary>
    public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(270028655); }
    }
    public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3603008620); }
    }
    public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2784103437); }
    }
    public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2528191424); }
    }
    public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1709286241); }
    }
    public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1091284176); }
    }
    public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1499302861); }
    }
    public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(680397678); }
    }
    public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1912539697); }
    }
    public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3690564398); }
    }
    public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2871659215); }
    }
    public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(2733795218); }
    }
    public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(1586858639); }
    }
    public static string QUEST_WOLF_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(767953456); }
    }
    /// <summary>
    /// The quest-level block for 2_9 starts after action 3 and runs through JOURNALRUMOURTEXT, the
    /// last property in this file.
    /// </summary>
    public static string QUEST_WOLF_2_9_QUESTINFODATA_ENCOUNTERTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3836475557); }
    }
    public static string QUEST_WOLF_2_9_QUESTINFODATA_JOURNALENCOUNTERTEXT {
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(3625318336); }
    }
    public static string QUEST_WOLF_2_9_QUESTINFODATA_JOURNALRUMOURTEXT {
        // Like the rest, this getter reads Instance at call time, so it depends on the StringTable
        // singleton being reachable when the property is read.
        get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(821551671); }
    }
  }
}
}
