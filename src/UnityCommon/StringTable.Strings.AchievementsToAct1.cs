/*
 * Turns fixed numeric keys into named text lookups. Each read-only static property in the nested
 * Strings class passes one hard-coded key to StringTable.Instance.GetText and returns that result
 * unchanged. Nothing is stored here, so each property read does a fresh lookup through the
 * singleton instance. StringTable.Instance must therefore be available before any property is
 * read. What happens when a key is unknown, or when no instance exists, is decided by GetText and
 * Instance. Both classes are declared partial, so other declarations can add further members to
 * the same Strings class.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// The key 2969578868 is greater than int.MaxValue (2147483647), so C# types this
			/// literal as uint. GetText's key parameter must therefore accept a uint, either
			/// directly or through an implicit widening conversion. The getter has no branches and
			/// no fallback. The caller gets exactly what GetText returns for this key, on every
			/// read.
			/// </summary>
			public static string ACH_100_001_DESCRIPTION { get { return StringTable.Instance.GetText(2969578868); } }
			/// <summary>
			/// Each TITLE property has its own key, separate from the key of its DESCRIPTION
			/// partner. Changing one key leaves the other entry's text unaffected.
			/// </summary>
			public static string ACH_100_001_TITLE { get { return StringTable.Instance.GetText(2127128722); } }
			/// <summary>
			/// 6239989 fits in an int, so this literal is an int constant. A non-negative int
			/// constant converts implicitly to uint or to any wider integer type. This is why small
			/// keys and large keys can sit side by side in the same call shape.
			/// </summary>
			public static string ACH_100_002_DESCRIPTION { get { return StringTable.Instance.GetText(6239989); } }
			public static string ACH_100_002_TITLE { get { return StringTable.Instance.GetText(3418596691); } }
			public static string ACH_100_003_DESCRIPTION { get { return StringTable.Instance.GetText(1337868406); } }
			public static string ACH_100_003_TITLE { get { return StringTable.Instance.GetText(415097364); } }
			public static string ACH_100_004_DESCRIPTION { get { return StringTable.Instance.GetText(2669496823); } }
			public static string ACH_100_004_TITLE { get { return StringTable.Instance.GetText(1706565333); } }
			public static string ACH_100_005_DESCRIPTION { get { return StringTable.Instance.GetText(4001125240); } }
			public static string ACH_100_005_TITLE { get { return StringTable.Instance.GetText(2998033302); } }
			public static string ACH_100_006_DESCRIPTION { get { return StringTable.Instance.GetText(1037786361); } }
			public static string ACH_100_006_TITLE { get { return StringTable.Instance.GetText(4289501271); } }
			public static string ACH_100_007_DESCRIPTION { get { return StringTable.Instance.GetText(2369414778); } }
			public static string ACH_100_007_TITLE { get { return StringTable.Instance.GetText(1286001944); } }
			public static string ACH_100_008_DESCRIPTION { get { return StringTable.Instance.GetText(3701043195); } }
			public static string ACH_100_008_TITLE { get { return StringTable.Instance.GetText(2577469913); } }
			public static string ACH_100_009_DESCRIPTION { get { return StringTable.Instance.GetText(737704316); } }
			public static string ACH_100_009_TITLE { get { return StringTable.Instance.GetText(3868937882); } }
			/// <summary>
			/// The zero-padded numbers (009, then 010) keep these names in numeric order when they
			/// are compared as text. Without the padding, 010 would sort between 001 and 002.
			/// </summary>
			public static string ACH_100_010_DESCRIPTION { get { return StringTable.Instance.GetText(2632015252); } }
			public static string ACH_100_010_TITLE { get { return StringTable.Instance.GetText(504430770); } }
			public static string ACH_100_011_DESCRIPTION { get { return StringTable.Instance.GetText(3963643669); } }
			public static string ACH_100_011_TITLE { get { return StringTable.Instance.GetText(1795898739); } }
			public static string ACH_100_012_DESCRIPTION { get { return StringTable.Instance.GetText(1000304790); } }
			public static string ACH_100_012_TITLE { get { return StringTable.Instance.GetText(3087366708); } }
			public static string ACH_100_013_DESCRIPTION { get { return StringTable.Instance.GetText(2331933207); } }
			public static string ACH_100_013_TITLE { get { return StringTable.Instance.GetText(83867381); } }
			public static string ACH_100_014_DESCRIPTION { get { return StringTable.Instance.GetText(3663561624); } }
			public static string ACH_100_014_TITLE { get { return StringTable.Instance.GetText(1375335350); } }
			public static string ACH_100_015_DESCRIPTION { get { return StringTable.Instance.GetText(700222745); } }
			public static string ACH_100_015_TITLE { get { return StringTable.Instance.GetText(2666803319); } }
			public static string ACH_100_016_DESCRIPTION { get { return StringTable.Instance.GetText(2031851162); } }
			public static string ACH_100_016_TITLE { get { return StringTable.Instance.GetText(3958271288); } }
			public static string ACH_100_017_DESCRIPTION { get { return StringTable.Instance.GetText(3363479579); } }
			public static string ACH_100_017_TITLE { get { return StringTable.Instance.GetText(954771961); } }
			public static string ACH_100_018_DESCRIPTION { get { return StringTable.Instance.GetText(400140700); } }
			public static string ACH_100_018_TITLE { get { return StringTable.Instance.GetText(2246239930); } }
			public static string ACH_100_019_DESCRIPTION { get { return StringTable.Instance.GetText(1731769117); } }
			public static string ACH_100_019_TITLE { get { return StringTable.Instance.GetText(3537707899); } }
			/// <summary>
			/// Callers refer to these properties by name, so renaming one breaks each call site at
			/// compile time. Changing only the numeric key compiles cleanly but silently changes
			/// which text the property returns.
			/// </summary>
			public static string ACH_100_020_DESCRIPTION { get { return StringTable.Instance.GetText(3626080053); } }
			public static string ACH_100_020_TITLE { get { return StringTable.Instance.GetText(173200787); } }
			public static string ACH_100_021_DESCRIPTION { get { return StringTable.Instance.GetText(662741174); } }
			public static string ACH_100_021_TITLE { get { return StringTable.Instance.GetText(1464668756); } }
			public static string ACH_100_022_DESCRIPTION { get { return StringTable.Instance.GetText(1994369591); } }
			public static string ACH_100_022_TITLE { get { return StringTable.Instance.GetText(2756136725); } }
			public static string ACH_100_023_DESCRIPTION { get { return StringTable.Instance.GetText(3325998008); } }
			public static string ACH_100_023_TITLE { get { return StringTable.Instance.GetText(4047604694); } }
			public static string ACH_100_024_DESCRIPTION { get { return StringTable.Instance.GetText(362659129); } }
			public static string ACH_100_024_TITLE { get { return StringTable.Instance.GetText(1044105367); } }
			public static string ACH_100_025_DESCRIPTION { get { return StringTable.Instance.GetText(1694287546); } }
			public static string ACH_100_025_TITLE { get { return StringTable.Instance.GetText(2335573336); } }
			public static string ACH_100_026_DESCRIPTION { get { return StringTable.Instance.GetText(3025915963); } }
			public static string ACH_100_026_TITLE { get { return StringTable.Instance.GetText(3627041305); } }
			public static string ACH_100_027_DESCRIPTION { get { return StringTable.Instance.GetText(62577084); } }
			public static string ACH_100_027_TITLE { get { return StringTable.Instance.GetText(623541978); } }
			public static string ACH_100_028_DESCRIPTION { get { return StringTable.Instance.GetText(1394205501); } }
			public static string ACH_100_028_TITLE { get { return StringTable.Instance.GetText(1915009947); } }
			public static string ACH_100_029_DESCRIPTION { get { return StringTable.Instance.GetText(2725833918); } }
			public static string ACH_100_029_TITLE { get { return StringTable.Instance.GetText(3206477916); } }
			/// <summary>
			/// These are properties, not static readonly fields, so the static class has no field
			/// initializers. Touching Strings performs no lookups up front. A lookup happens only
			/// when a specific property is read, so a read before StringTable.Instance is ready
			/// fails or misbehaves at that read, not earlier.
			/// </summary>
			public static string ACH_100_030_DESCRIPTION { get { return StringTable.Instance.GetText(325177558); } }
			public static string ACH_100_030_TITLE { get { return StringTable.Instance.GetText(4136938100); } }
			public static string ACH_100_031_DESCRIPTION { get { return StringTable.Instance.GetText(1656805975); } }
			public static string ACH_100_031_TITLE { get { return StringTable.Instance.GetText(1133438773); } }
			public static string ACH_100_032_DESCRIPTION { get { return StringTable.Instance.GetText(2988434392); } }
			public static string ACH_100_032_TITLE { get { return StringTable.Instance.GetText(2424906742); } }
			public static string ACH_100_033_DESCRIPTION { get { return StringTable.Instance.GetText(25095513); } }
			public static string ACH_100_033_TITLE { get { return StringTable.Instance.GetText(3716374711); } }
			public static string ACH_100_034_DESCRIPTION { get { return StringTable.Instance.GetText(1356723930); } }
			public static string ACH_100_034_TITLE { get { return StringTable.Instance.GetText(712875384); } }
			public static string ACH_100_035_DESCRIPTION { get { return StringTable.Instance.GetText(2688352347); } }
			public static string ACH_100_035_TITLE { get { return StringTable.Instance.GetText(2004343353); } }
			public static string ACH_100_036_DESCRIPTION { get { return StringTable.Instance.GetText(4019980764); } }
			public static string ACH_100_036_TITLE { get { return StringTable.Instance.GetText(3295811322); } }
			public static string ACH_100_037_DESCRIPTION { get { return StringTable.Instance.GetText(1056641885); } }
			public static string ACH_100_037_TITLE { get { return StringTable.Instance.GetText(292311995); } }
			public static string ACH_100_038_DESCRIPTION { get { return StringTable.Instance.GetText(2388270302); } }
			public static string ACH_100_038_TITLE { get { return StringTable.Instance.GetText(1583779964); } }
			public static string ACH_100_039_DESCRIPTION { get { return StringTable.Instance.GetText(3719898719); } }
			public static string ACH_100_039_TITLE { get { return StringTable.Instance.GetText(2875247933); } }
			/// <summary>
			/// The getter passes nothing to GetText except the key. If two properties were given
			/// the same key, they would return identical text.
			/// </summary>
			public static string ACH_100_040_DESCRIPTION { get { return StringTable.Instance.GetText(1319242359); } }
			public static string ACH_100_040_TITLE { get { return StringTable.Instance.GetText(3805708117); } }
			public static string ACH_100_041_DESCRIPTION { get { return StringTable.Instance.GetText(2650870776); } }
			public static string ACH_100_041_TITLE { get { return StringTable.Instance.GetText(802208790); } }
			public static string ACH_100_042_DESCRIPTION { get { return StringTable.Instance.GetText(3982499193); } }
			public static string ACH_100_042_TITLE { get { return StringTable.Instance.GetText(2093676759); } }
			public static string ACH_100_043_DESCRIPTION { get { return StringTable.Instance.GetText(1019160314); } }
			public static string ACH_100_043_TITLE { get { return StringTable.Instance.GetText(3385144728); } }
			public static string ACH_100_044_DESCRIPTION { get { return StringTable.Instance.GetText(2350788731); } }
			public static string ACH_100_044_TITLE { get { return StringTable.Instance.GetText(381645401); } }
			public static string ACH_100_045_DESCRIPTION { get { return StringTable.Instance.GetText(3682417148); } }
			public static string ACH_100_045_TITLE { get { return StringTable.Instance.GetText(1673113370); } }
			public static string ACH_100_046_DESCRIPTION { get { return StringTable.Instance.GetText(719078269); } }
			public static string ACH_100_046_TITLE { get { return StringTable.Instance.GetText(2964581339); } }
			public static string ACH_100_047_DESCRIPTION { get { return StringTable.Instance.GetText(2050706686); } }
			public static string ACH_100_047_TITLE { get { return StringTable.Instance.GetText(4256049308); } }
			public static string ACH_100_048_DESCRIPTION { get { return StringTable.Instance.GetText(3382335103); } }
			public static string ACH_100_048_TITLE { get { return StringTable.Instance.GetText(1252549981); } }
			/// <summary>
			/// This is the last numbered pair in the ACH_100_ run, which goes from 001 to 049 with
			/// a DESCRIPTION and a TITLE for each number.
			/// </summary>
			public static string ACH_100_049_DESCRIPTION { get { return StringTable.Instance.GetText(418996224); } }
			public static string ACH_100_049_TITLE { get { return StringTable.Instance.GetText(2544017950); } }
			/// <summary>
			/// ACH_PS4_PLAT comes after every ACH_100_ entry because, in ordinal order, the
			/// character '1' (0x31) comes before 'P' (0x50) at the fifth position of the name.
			/// </summary>
			public static string ACH_PS4_PLAT_DESCRIPTION { get { return StringTable.Instance.GetText(2637646426); } }
			public static string ACH_PS4_PLAT_TITLE { get { return StringTable.Instance.GetText(4047393016); } }
			/// <summary>
			/// The ACT1_ entries start after all ACH_ entries because 'H' (0x48) comes before 'T'
			/// (0x54) at the third character.
			/// </summary>
			public static string ACT1_00_OPENINGSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT { get { return StringTable.Instance.GetText(2513571885); } }
			/// <summary>
			/// This CUSTOMCONTROLLERTEXT property sits next to a TEXT property with the same prefix
			/// but has a different key. The two resolve independently, and the caller chooses which
			/// one to read.
			/// </summary>
			public static string ACT1_00_QUESTSPAWNEDSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_CUSTOMCONTROLLERTEXT { get { return StringTable.Instance.GetText(1107060340); } }
			public static string ACT1_00_QUESTSPAWNEDSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT { get { return StringTable.Instance.GetText(418065781); } }
			/// <summary>
			/// Elements 0, 1 and 2 of this sequence each get their own property and key. Nothing
			/// here links them or enforces the order in which they are read.
			/// </summary>
			public static string ACT1_00_QUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT { get { return StringTable.Instance.GetText(1448721598); } }
			public static string ACT1_00_QUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT { get { return StringTable.Instance.GetText(2780350015); } }
			public static string ACT1_00_QUESTSPAWNEDSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT { get { return StringTable.Instance.GetText(4111978432); } }
			public static string ACT1_00_QUESTSPAWNEDSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT { get { return StringTable.Instance.GetText(549241985); } }
			public static string ACT1_01_FIRSTPLAINSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT { get { return StringTable.Instance.GetText(345370058); } }
			public static string ACT1_01_FIRSTPLAINSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT { get { return StringTable.Instance.GetText(344103821); } }
			public static string ACT1_02_DEPLETEACTIONPOINTSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_CUSTOMCONTROLLERTEXT { get { return StringTable.Instance.GetText(502085881); } }
			public static string ACT1_02_DEPLETEACTIONPOINTSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT { get { return StringTable.Instance.GetText(165254650); } }
			public static string ACT1_02_DEPLETEACTIONPOINTSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT { get { return StringTable.Instance.GetText(3602832317); } }
			public static string ACT1_03_STARTSECONDTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT { get { return StringTable.Instance.GetText(2412354160); } }
			public static string ACT1_03_STARTSECONDTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT { get { return StringTable.Instance.GetText(3743982577); } }
			/// <summary>
			/// Several different sequence names share the 04 prefix: QUESTDESCRIPTION,
			/// QUESTRESOLUTION, QUESTTESTACTION and QUESTTESTTOKEN. They appear in text order of
			/// those names, not grouped by element number.
			/// </summary>
			public static string ACT1_04_QUESTDESCRIPTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT { get { return StringTable.Instance.GetText(2498107508); } }
			public static string ACT1_04_QUESTDESCRIPTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT { get { return StringTable.Instance.GetText(3829735925); } }
			public static string ACT1_04_QUESTRESOLUTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT { get { return StringTable.Instance.GetText(3666416580); } }
			public static string ACT1_04_QUESTRESOLUTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT { get { return StringTable.Instance.GetText(703077701); } }
			public static string ACT1_04_QUESTRESOLUTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT { get { return StringTable.Instance.GetText(2034706118); } }
			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT { get { return StringTable.Instance.GetText(1205670990); } }
			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT { get { return StringTable.Instance.GetText(2537299407); } }
			/// <summary>
			/// Element 10 appears here, between elements 1 and 2, because these names compare as
			/// text. After the shared prefix "_1", the next character is '0' (0x30), which comes
			/// before '_' (0x5F) in "_1_PROMPT". Element numbers are not zero-padded, so anyone
			/// scanning for an entry cannot rely on position to find it.
			/// </summary>
			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_10_PROMPT_TEXT { get { return StringTable.Instance.GetText(2741404479); } }
			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT { get { return StringTable.Instance.GetText(3868927824); } }
			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT { get { return StringTable.Instance.GetText(905588945); } }
			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT { get { return StringTable.Instance.GetText(2237217362); } }
			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_5_PROMPT_TEXT { get { return StringTable.Instance.GetText(3568845779); } }
			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_6_PROMPT_TEXT { get { return StringTable.Instance.GetText(605506900); } }
			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_7_PROMPT_TEXT { get { return StringTable.Instance.GetText(1937135317); } }
			public static string ACT1_04_QUESTTESTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_8_PROMPT_TEXT { get { return StringTable.Instance.GetText(3268763734); } }
			public static string ACT1_04_QUESTTESTTOKENSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT { get { return StringTable.Instance.GetText(2831468497); } }
			public static string ACT1_04_QUESTTESTTOKENSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT { get { return StringTable.Instance.GetText(4163096914); } }
			/// <summary>
			/// This sequence name carries three kinds of entries: a CHANGEMETA advice entry, FOCUS
			/// prompt entries and PROLOGUEADVISOR advice entries. Each kind keeps its own element
			/// numbering starting at 0.
			/// </summary>
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT { get { return StringTable.Instance.GetText(3673064678); } }
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT { get { return StringTable.Instance.GetText(4142623119); } }
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT { get { return StringTable.Instance.GetText(1179284240); } }
			/// <summary>
			/// Element 2 has both a CUSTOMCONTROLLERTEXT variant and a TEXT variant, while elements
			/// 0 and 1 of the same sequence have only TEXT. Code reading the custom variant
			/// therefore has to handle element 2 differently from the other two.
			/// </summary>
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_CUSTOMCONTROLLERTEXT { get { return StringTable.Instance.GetText(3343740304); } }
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT { get { return StringTable.Instance.GetText(2510912657); } }
			/// <summary>
			/// The PROLOGUEADVISOR entries for this sequence run from element 0 to element 6, on
			/// consecutive lines, with one independent key each.
			/// </summary>
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT { get { return StringTable.Instance.GetText(3641340370); } }
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT { get { return StringTable.Instance.GetText(678001491); } }
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT { get { return StringTable.Instance.GetText(2009629908); } }
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_3_ADVICE_TEXT { get { return StringTable.Instance.GetText(3341258325); } }
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_4_ADVICE_TEXT { get { return StringTable.Instance.GetText(377919446); } }
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_5_ADVICE_TEXT { get { return StringTable.Instance.GetText(1709547863); } }
			public static string ACT1_05_COMPLETESETTLEMENTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_6_ADVICE_TEXT { get { return StringTable.Instance.GetText(3041176280); } }
			public static string ACT1_06_DAY2STARTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT { get { return StringTable.Instance.GetText(3495129054); } }
			public static string ACT1_06_DAY2STARTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT { get { return StringTable.Instance.GetText(531790175); } }
			/// <summary>
			/// QUESTDESCRIPTION_TEXT under SETCUSTOMCITIZEN is the only entry of its kind here. It
			/// is still a plain keyed lookup, exactly like the prompt and advice entries around it.
			/// </summary>
			public static string ACT1_06_DAY2STARTSEQUENCE_SETCUSTOMCITIZENSEQUENCEELEMENTS_0_QUESTDESCRIPTION_TEXT { get { return StringTable.Instance.GetText(1835471011); } }
			/// <summary>
			/// The number after ACT1_ jumps from 06 to 10 here. Ordering still follows the text of
			/// the names, so 10 and 11 come after 06 because '1' sorts after '0'.
			/// </summary>
			public static string ACT1_10_STARTCOMBATCOMMSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT { get { return StringTable.Instance.GetText(2555420734); } }
			public static string ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT { get { return StringTable.Instance.GetText(3538597028); } }
			public static string ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT { get { return StringTable.Instance.GetText(575258149); } }
			public static string ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT { get { return StringTable.Instance.GetText(1906886566); } }
			public static string ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT { get { return StringTable.Instance.GetText(3238514983); } }
			public static string ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT { get { return StringTable.Instance.GetText(275176104); } }
			public static string ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_5_PROMPT_TEXT { get { return StringTable.Instance.GetText(1606804521); } }
			public static string ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_6_PROMPT_TEXT { get { return StringTable.Instance.GetText(2938432938); } }
			public static string ACT1_11_SHOWFIGHTDICESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_7_PROMPT_TEXT { get { return StringTable.Instance.GetText(4270061355); } }
			/// <summary>
			/// This is the final entry. Like every property above it, it returns whatever GetText
			/// yields for its key, including any value GetText uses for an unknown key. Callers
			/// should apply the same handling to it as to any other entry.
			/// </summary>
			public static string ACT1_12_CARDCOMMSFOL06SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT { get { return StringTable.Instance.GetText(1354667869); } }
		}
	}
}
