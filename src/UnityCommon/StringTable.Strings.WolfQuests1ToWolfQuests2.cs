/*
 * Exposes a fixed set of read-only static string properties on the nested Strings class. Each
 * getter passes a hard-coded numeric key to GetText on the StringTable singleton's Instance and
 * returns the result, so no text is held here and every read does a fresh lookup. Properties share
 * a prefix before QUESTINFODATA and are sorted as text rather than numerically, which puts 2_10,
 * 2_11 and 2_12 between 2_1 and 2_2. Within a group, action entries come first, followed by the
 * encounter, journal-encounter, journal-rumour, rumour and title entries. The key numbers, not the
 * property names, decide which text a caller receives.
 */
using UnityEngine;
using System.Xml.XPath;
using RaldeRa.UnityCommon;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// There is no backing field and no caching. Each read calls GetText again, so the
			/// caller gets whatever GetText returns for 3243965899 at that moment.
			/// </summary>
			public static string QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					// 3243965899 is above int.MaxValue (2147483647), so C# types this literal as
					// uint. GetText must therefore accept a uint or a wider integer, and narrowing
					// its parameter to int would stop this line from compiling.
					return Instance.GetText(3243965899);
				}
			}

			public static string QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(2425060716);
				}
			}

			/// <summary>
			/// Test-success entries appear only under ACTIONS_0 in each group in this file; actions
			/// 1 and up carry only a default outcome. Each outcome, whether default or
			/// test-success, has both a JOURNALTEXT key and an OUTCOMETEXT key.
			/// </summary>
			public static string QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(693251231);
				}
			}

			/// <summary>
			/// 4169313344 is another uint literal. Its partner 693251231 fits in int and is
			/// converted implicitly at its call, so keys of both sizes flow into the same GetText
			/// parameter.
			/// </summary>
			public static string QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(4169313344);
				}
			}

			/// <summary>
			/// The property name is only a label for callers, and the returned text depends solely
			/// on 2684633135. Renaming the property leaves the output unchanged, while editing the
			/// number changes which entry is read.
			/// </summary>
			public static string QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(2684633135);
				}
			}

			public static string QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(1140260140);
				}
			}

			public static string QUEST_WOLF_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(321354957);
				}
			}

			/// <summary>
			/// ENCOUNTERTEXT and JOURNALENCOUNTERTEXT read separate keys, 401025252 and 923699999.
			/// The two can therefore hold different text, and changing one never affects the other.
			/// </summary>
			public static string QUEST_WOLF_1_9_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					return Instance.GetText(401025252);
				}
			}

			public static string QUEST_WOLF_1_9_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					return Instance.GetText(923699999);
				}
			}

			/// <summary>
			/// Rumour entries are split the same way as encounters. JOURNALRUMOURTEXT and
			/// RUMOURTEXT read distinct keys: 4072610294, a uint literal, and 1392379355, an int
			/// literal.
			/// </summary>
			public static string QUEST_WOLF_1_9_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					return Instance.GetText(4072610294);
				}
			}

			public static string QUEST_WOLF_1_9_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					return Instance.GetText(1392379355);
				}
			}

			/// <summary>
			/// TITLE closes each group because the names are sorted as text and TITLE sorts after
			/// RUMOURTEXT. Placing new members by the same rule keeps each group contiguous.
			/// </summary>
			public static string QUEST_WOLF_1_9_QUESTINFODATA_TITLE
			{
				get
				{
					return Instance.GetText(846881486);
				}
			}

			/// <summary>
			/// A new prefix group starts here. It comes after 1_9 because '1' sorts before '2' at
			/// the first character where the two names differ.
			/// </summary>
			public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					// The constant goes straight to GetText, and nothing here checks it first.
					// What happens for a key with no matching entry is decided entirely inside
					// GetText.
					return Instance.GetText(3851013223);
				}
			}

			public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(985528676);
				}
			}

			public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(166623493);
				}
			}

			public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(1284197560);
				}
			}

			public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(465292377);
				}
			}

			public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(377301448);
				}
			}

			public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(3176790213);
				}
			}

			public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(2357885030);
				}
			}

			/// <summary>
			/// Actions under 2_1 run from index 0 to 4. Index 0 has five keys (action text, default
			/// pair and test-success pair), and indices 1 to 4 have three each, giving 5 + 4×3 = 17
			/// action properties.
			/// </summary>
			public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(1198556969);
				}
			}

			public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(1073084454);
				}
			}

			public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(254179271);
				}
			}

			public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(2019812490);
				}
			}

			public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(3264345991);
				}
			}

			public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(2445440808);
				}
			}

			public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(2841068011);
				}
			}

			public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(1160640232);
				}
			}

			public static string QUEST_WOLF_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(341735049);
				}
			}

			/// <summary>
			/// The group-level entries begin once the action indices end. The 17 action properties
			/// plus these five give 2_1 a total of 22 properties.
			/// </summary>
			public static string QUEST_WOLF_2_1_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					return Instance.GetText(869047453);
				}
			}

			public static string QUEST_WOLF_2_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					return Instance.GetText(2911335608);
				}
			}

			public static string QUEST_WOLF_2_1_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					return Instance.GetText(2805580335);
				}
			}

			public static string QUEST_WOLF_2_1_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					return Instance.GetText(1552182324);
				}
			}

			public static string QUEST_WOLF_2_1_QUESTINFODATA_TITLE
			{
				get
				{
					return Instance.GetText(1917332871);
				}
			}

			/// <summary>
			/// Names are ordered as text, not as numbers, so 2_10 comes before 2_2. The first
			/// character that differs is '1' against '2', and the digits that follow are never
			/// compared numerically.
			/// </summary>
			public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					// 2668820599 is another uint literal. A one-digit slip in any key still
					// compiles and silently points the property at a different entry, so keys must
					// be copied exactly.
					return Instance.GetText(2668820599);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(2260551028);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(1441645845);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(3765575880);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(2946670697);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(3490076120);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(156845269);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(3632907382);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					// 16364345 is the only eight-digit key in this file, and the smallest. Keys
					// follow no numeric order along the property list; this one comes right after
					// 3632907382.
					return Instance.GetText(16364345);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(2348106806);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(1529201623);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(837619866);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(244401047);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(3720463160);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(1658875387);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(2435662584);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(1616757401);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					return Instance.GetText(4025891501);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					return Instance.GetText(1729142984);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					return Instance.GetText(2082727999);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					return Instance.GetText(3902030916);
				}
			}

			public static string QUEST_WOLF_2_10_QUESTINFODATA_TITLE
			{
				get
				{
					return Instance.GetText(1811725207);
				}
			}

			/// <summary>
			/// 2_11 has one fewer action than its neighbours, indices 0 to 3 only. That gives 5 +
			/// 3×3 = 14 action properties, plus five group entries, for 19 in total.
			/// </summary>
			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(2758068440);
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(3124606933);
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(2305701750);
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(3921075113);
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(3102169930);
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(3579323961);
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(1020901174);
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(201995991);
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(105612186);
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(3212162711);
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(2393257528);
				}
			}

			/// <summary>
			/// ACTIONS_3 is the last action index under 2_11. Code that maps action numbers to
			/// these properties cannot assume that every prefix has an ACTIONS_4 property.
			/// </summary>
			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(926867707);
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(1108456952);
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(289551769);
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					return Instance.GetText(3323078190);
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					return Instance.GetText(1818390825);
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					return Instance.GetText(2371595328);
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					return Instance.GetText(397866853);
				}
			}

			public static string QUEST_WOLF_2_11_QUESTINFODATA_TITLE
			{
				get
				{
					return Instance.GetText(3171530264);
				}
			}

			/// <summary>
			/// 2_12 returns to five actions (0 to 4) and, like 2_1 and 2_10, exposes 22 properties.
			/// </summary>
			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(2847316281);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(3988662838);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(3169757655);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(4076574346);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(3257669163);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(3668571802);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(1884957079);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(1066051896);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(194860027);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(4076218616);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(3257313433);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(1016115548);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(1972512857);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(1153607674);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(1837371069);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(4163774394);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(3344869211);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					return Instance.GetText(2620264879);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					return Instance.GetText(1907638666);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					return Instance.GetText(2660462657);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					return Instance.GetText(1188670086);
				}
			}

			public static string QUEST_WOLF_2_12_QUESTINFODATA_TITLE
			{
				get
				{
					return Instance.GetText(236368025);
				}
			}

			/// <summary>
			/// 2_2 follows 2_12 because, after the shared QUEST_WOLF_2_ part, the next character
			/// here is '2' against '1' there. A numeric reading would instead expect 2_2 to follow
			/// 2_1 directly.
			/// </summary>
			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(3940261064);
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(1849584581);
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(1030679398);
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(1439696793);
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(620791610);
				}
			}

			/// <summary>
			/// As with the other indices above 0, ACTIONS_1 has only an action text and a default
			/// outcome pair. Adding a test-success outcome here would mean new properties with
			/// their own keys, not a change to existing ones.
			/// </summary>
			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(466549289);
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(4040846118);
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(3221940935);
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(1287804810);
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(1937140359);
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(1118235176);
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(2109060331);
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(4128401896);
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(3309496713);
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(2930315852);
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(2024696137);
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(1205790954);
				}
			}

			/// <summary>
			/// 166234142 fits in int, while the neighbouring journal keys 3000583449 and 3094447664
			/// need uint. The property order gives no hint about which size a given key will have.
			/// </summary>
			public static string QUEST_WOLF_2_2_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					return Instance.GetText(166234142);
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					return Instance.GetText(3000583449);
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					return Instance.GetText(3094447664);
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					return Instance.GetText(2342985557);
				}
			}

			public static string QUEST_WOLF_2_2_QUESTINFODATA_TITLE
			{
				get
				{
					return Instance.GetText(3277137928);
				}
			}

			/// <summary>
			/// 2_3 follows the same per-action layout as the other groups, with the test-success
			/// pair only under index 0.
			/// </summary>
			public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(4029508905);
				}
			}

			public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(2713640486);
				}
			}

			public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(1894735303);
				}
			}

			public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(1595196026);
				}
			}

			public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(776290843);
				}
			}

			public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(555797130);
				}
			}

			public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(609934727);
				}
			}

			public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(4085996840);
				}
			}

			public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(1377052651);
				}
			}

			public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return Instance.GetText(2801196264);
				}
			}

			public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return Instance.GetText(1982291081);
				}
			}

			/// <summary>
			/// 2198308172 is above int.MaxValue, so this key is also a uint literal. Like every
			/// other property, it returns only what GetText yields for that number.
			/// </summary>
			public static string QUEST_WOLF_2_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					return Instance.GetText(2198308172);
				}
			}
		}
	}
}
