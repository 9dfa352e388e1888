using RaldeRa.UnityCommon;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// String table.
    /// </summary>
    public partial class StringTable : MonoBehaviourSingleton<RaldeRa.UnityCommon.StringTable>
    {

	#region Strings

	/// <summary>
	/// Static strings class.
	/// </summary>

	public static partial class Strings	
	{

		/// <summary>
		/// ACTIONS_2_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(2306826347u); } }
		/// <summary>
		/// ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1791169896u); } }
		/// <summary>
		/// ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(972264713u); } }
		/// <summary>
		/// ACTIONS_3_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(3128081868u); } }
		/// <summary>
		/// ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3982431433u); } }
		/// <summary>
		/// ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3163526250u); } }
		/// <summary>
		/// ACTIONS_4_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText(3949337389u); } }
		/// <summary>
		/// ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1878725674u); } }
		/// <summary>
		/// ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1059820491u); } }
		/// <summary>
		/// ENCOUNTERTEXT
		/// </summary>
		public static string QUEST_WOLF_4_1_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(3444980767u); } }
		/// <summary>
		/// JOURNALENCOUNTERTEXT
		/// </summary>
		public static string QUEST_WOLF_4_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(4019604986u); } }
		/// <summary>
		/// JOURNALRUMOURTEXT
		/// </summary>
		public static string QUEST_WOLF_4_1_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(598430385u); } }
		/// <summary>
		/// RUMOURTEXT
		/// </summary>
		public static string QUEST_WOLF_4_1_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(1639738102u); } }
		/// <summary>
		/// TITLE
		/// </summary>
		public static string QUEST_WOLF_4_1_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(45312777u); } }
		/// <summary>
		/// ACTIONS_0_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(587004409u); } }
		/// <summary>
		/// ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(187566838u); } }
		/// <summary>
		/// ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3663628951u); } }
		/// <summary>
		/// ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(317577034u); } }
		/// <summary>
		/// ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3793639147u); } }
		/// <summary>
		/// ACTIONS_1_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(1408259930u); } }
		/// <summary>
		/// ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2378828375u); } }
		/// <summary>
		/// ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1559923192u); } }
		/// <summary>
		/// ACTIONS_2_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(2229515451u); } }
		/// <summary>
		/// ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(275122616u); } }
		/// <summary>
		/// ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3751184729u); } }
		/// <summary>
		/// ACTIONS_3_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(3050770972u); } }
		/// <summary>
		/// ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2466384153u); } }
		/// <summary>
		/// ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1647478970u); } }
		/// <summary>
		/// ACTIONS_4_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText(3872026493u); } }
		/// <summary>
		/// ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(362678394u); } }
		/// <summary>
		/// ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3838740507u); } }
		/// <summary>
		/// ENCOUNTERTEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(3132344943u); } }
		/// <summary>
		/// JOURNALENCOUNTERTEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(3942294090u); } }
		/// <summary>
		/// JOURNALRUMOURTEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(2261223681u); } }
		/// <summary>
		/// RUMOURTEXT
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(2496404294u); } }
		/// <summary>
		/// TITLE
		/// </summary>
		public static string QUEST_WOLF_4_10_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(164604249u); } }
		/// <summary>
		/// ACTIONS_0_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(676252250u); } }
		/// <summary>
		/// ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1051622743u); } }
		/// <summary>
		/// ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(232717560u); } }
		/// <summary>
		/// ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(473076267u); } }
		/// <summary>
		/// ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3949138380u); } }
		/// <summary>
		/// ACTIONS_1_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(1497507771u); } }
		/// <summary>
		/// ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3242884280u); } }
		/// <summary>
		/// ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2423979097u); } }
		/// <summary>
		/// ACTIONS_2_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(2318763292u); } }
		/// <summary>
		/// ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1139178521u); } }
		/// <summary>
		/// ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(320273338u); } }
		/// <summary>
		/// ACTIONS_3_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(3140018813u); } }
		/// <summary>
		/// ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3330440058u); } }
		/// <summary>
		/// ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2511534875u); } }
		/// <summary>
		/// ENCOUNTERTEXT
		/// </summary>
		public static string QUEST_WOLF_4_11_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(2429531632u); } }
		/// <summary>
		/// JOURNALENCOUNTERTEXT
		/// </summary>
		public static string QUEST_WOLF_4_11_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(4031541931u); } }
		/// <summary>
		/// JOURNALRUMOURTEXT
		/// </summary>
		public static string QUEST_WOLF_4_11_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(2550091010u); } }
		/// <summary>
		/// RUMOURTEXT
		/// </summary>
		public static string QUEST_WOLF_4_11_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(3287207527u); } }
		/// <summary>
		/// TITLE
		/// </summary>
		public static string QUEST_WOLF_4_11_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(1524409306u); } }
		/// <summary>
		/// ACTIONS_0_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(765500091u); } }
		/// <summary>
		/// ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1915678648u); } }
		/// <summary>
		/// ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1096773465u); } }
		/// <summary>
		/// ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(628575500u); } }
		/// <summary>
		/// ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(4104637613u); } }
		/// <summary>
		/// ACTIONS_1_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(1586755612u); } }
		/// <summary>
		/// ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(4106940185u); } }
		/// <summary>
		/// ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3288035002u); } }
		/// <summary>
		/// ACTIONS_2_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(2408011133u); } }
		/// <summary>
		/// ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2003234426u); } }
		/// <summary>
		/// ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1184329243u); } }
		/// <summary>
		/// ACTIONS_3_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(3229266654u); } }
		/// <summary>
		/// ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(4194495963u); } }
		/// <summary>
		/// ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3375590780u); } }
		/// <summary>
		/// ENCOUNTERTEXT
		/// </summary>
		public static string QUEST_WOLF_4_12_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(1726718321u); } }
		/// <summary>
		/// JOURNALENCOUNTERTEXT
		/// </summary>
		public static string QUEST_WOLF_4_12_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(4120789772u); } }
		/// <summary>
		/// JOURNALRUMOURTEXT
		/// </summary>
		public static string QUEST_WOLF_4_12_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(2838958339u); } }
		/// <summary>
		/// RUMOURTEXT
		/// </summary>
		public static string QUEST_WOLF_4_12_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(4078010760u); } }
		/// <summary>
		/// TITLE
		/// </summary>
		public static string QUEST_WOLF_4_12_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(2884214363u); } }
		/// <summary>
		/// ACTIONS_0_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(753563146u); } }
		/// <summary>
		/// ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2567670023u); } }
		/// <summary>
		/// ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1748764840u); } }
		/// <summary>
		/// ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(814609883u); } }
		/// <summary>
		/// ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(4290671996u); } }
		/// <summary>
		/// ACTIONS_1_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(1574818667u); } }
		/// <summary>
		/// ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(463964264u); } }
		/// <summary>
		/// ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3940026377u); } }
		/// <summary>
		/// ACTIONS_2_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(2396074188u); } }
		/// <summary>
		/// ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2655225801u); } }
		/// <summary>
		/// ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1836320618u); } }
		/// <summary>
		/// ACTIONS_3_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(3217329709u); } }
		/// <summary>
		/// ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(551520042u); } }
		/// <summary>
		/// ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(4027582155u); } }
		/// <summary>
		/// ENCOUNTERTEXT
		/// </summary>
		public static string QUEST_WOLF_4_2_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(2742167456u); } }
		/// <summary>
		/// JOURNALENCOUNTERTEXT
		/// </summary>
		public static string QUEST_WOLF_4_2_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(4108852827u); } }
		/// <summary>
		/// JOURNALRUMOURTEXT
		/// </summary>
		public static string QUEST_WOLF_4_2_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(887297714u); } }
		/// <summary>
		/// RUMOURTEXT
		/// </summary>
		public static string QUEST_WOLF_4_2_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(2430541335u); } }
		/// <summary>
		/// TITLE
		/// </summary>
		public static string QUEST_WOLF_4_2_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(1405117834u); } }
		/// <summary>
		/// ACTIONS_0_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(842810987u); } }
		/// <summary>
		/// ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3431725928u); } }
		/// <summary>
		/// ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2612820745u); } }
		/// <summary>
		/// ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(970109116u); } }
		/// <summary>
		/// ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(151203933u); } }
		/// <summary>
		/// ACTIONS_1_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(1664066508u); } }
		/// <summary>
		/// ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1328020169u); } }
		/// <summary>
		/// ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(509114986u); } }
		/// <summary>
		/// ACTIONS_2_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(2485322029u); } }
		/// <summary>
		/// ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3519281706u); } }
		/// <summary>
		/// ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2700376523u); } }
		/// <summary>
		/// ACTIONS_3_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(3306577550u); } }
		/// <summary>
		/// ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1415575947u); } }
		/// <summary>
		/// ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(596670764u); } }
		/// <summary>
		/// ENCOUNTERTEXT
		/// </summary>
		public static string QUEST_WOLF_4_3_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(2039354145u); } }
		/// <summary>
		/// JOURNALENCOUNTERTEXT
		/// </summary>
		public static string QUEST_WOLF_4_3_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(4198100668u); } }
		/// <summary>
		/// JOURNALRUMOURTEXT
		/// </summary>
		public static string QUEST_WOLF_4_3_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(1176165043u); } }
		/// <summary>
		/// RUMOURTEXT
		/// </summary>
		public static string QUEST_WOLF_4_3_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(3221344568u); } }
		/// <summary>
		/// TITLE
		/// </summary>
		public static string QUEST_WOLF_4_3_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(2764922891u); } }
		/// <summary>
		/// ACTIONS_0_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(932058828u); } }
		/// <summary>
		/// ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(814537u); } }
		/// <summary>
		/// ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3476876650u); } }
		/// <summary>
		/// ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1125608349u); } }
		/// <summary>
		/// ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(306703166u); } }
		/// <summary>
		/// ACTIONS_1_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(1753314349u); } }
		/// <summary>
		/// ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2192076074u); } }
		/// <summary>
		/// ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1373170891u); } }
		/// <summary>
		/// ACTIONS_2_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(2574569870u); } }
		/// <summary>
		/// ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(88370315u); } }
		/// <summary>
		/// ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3564432428u); } }
		/// <summary>
		/// ACTIONS_3_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return StringTable.Instance.GetText(3395825391u); } }
		/// <summary>
		/// ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2279631852u); } }
		/// <summary>
		/// ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1460726669u); } }
		/// <summary>
		/// ACTIONS_4_ACTIONTEXT
		/// </summary>
		public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return StringTable.Instance.GetText(4217080912u); } }
		/// <summary>
		/// ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
		/// </summary>
		public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(175926093u); } }
		/// <summary>
		/// ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
		/// </summary>
		public static string QUEST_WOLF_4_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3651988206u); } }
		/// <summary>
		/// ENCOUNTERTEXT
		/// </summary>
		public static string QUEST_WOLF_4_4_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(1336540834u); } }
		/// <summary>
		/// JOURNALENCOUNTERTEXT
		/// </summary>
		public static string QUEST_WOLF_4_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(4287348509u); } }


	}
		#endregion
}
}
