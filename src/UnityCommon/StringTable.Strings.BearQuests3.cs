/*
 * Serves quest text as read-only static string properties nested in StringTable.Strings, one per
 * text slot of each quest named QUEST_BEAR_3_N in this block. Every getter follows the same single
 * path: it reads the shared StringTable.Instance singleton and passes one fixed numeric identifier
 * to GetText, returning that call's result unchanged. No property stores its result, so each read
 * repeats the lookup and reflects whatever the table holds at that moment. The properties do not
 * depend on one another, and the only order they need is that StringTable.Instance can serve
 * GetText when one of them is read.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
					/// <summary>
					/// Quest 3_10 group. Its keys cover actions 0 to 4, then the five quest-level
					/// entries. Groups sort by comparing key characters, so 3_10, 3_11 and 3_12
					/// come before 3_2 further down. Look a key up by its full name rather than
					/// expecting numeric quest order.
					/// </summary>
					public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
					{
						get
						{
							// The identifier literal alone ties this property to a table entry,
							// and the property name plays no part in the lookup. Changing the
							// number makes the property return different text with no compile
							// error.
							return StringTable.Instance.GetText(50549594);
						}
					}
					/// <summary>
					/// Each action index has a DefaultOutcome pair, a journal text and an outcome
					/// text. They are fetched by two separate GetText calls with two different
					/// identifiers.
					/// </summary>
					public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							// 2606040663 is larger than int.MaxValue (2147483647), so C# types
							// this literal as uint. GetText's parameter must therefore accept at
							// least the uint range, and narrowing it to int would stop this line
							// and the others like it from compiling.
							return StringTable.Instance.GetText(2606040663);
						}
					}
					public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							// The outcome text and the journal text of one outcome use different
							// identifiers. Editing one entry in the table therefore never changes
							// what the other property returns.
							return StringTable.Instance.GetText(1787135480);
						}
					}
					/// <summary>
					/// In every quest group here, only action 0 has a TestSuccessOutcome pair next
					/// to its DefaultOutcome pair. Code that builds key names from an action index
					/// must not expect TestSuccessOutcome keys for index 1 or higher.
					/// </summary>
					public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(183868203);
						}
					}
					public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(3659930316);
						}
					}
					/// <summary>
					/// Action 1 starts the run of actions that have only ActionText and the
					/// DefaultOutcome pair. That is three properties per action, against five for
					/// action 0.
					/// </summary>
					public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(871805115);
						}
					}
					public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(502334904);
						}
					}
					public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(3978397017);
						}
					}
					public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1693060636);
						}
					}
					public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(2693596441);
						}
					}
					public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(1874691258);
						}
					}
					public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(2514316157);
						}
					}
					public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(589890682);
						}
					}
					public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(4065952795);
						}
					}
					/// <summary>
					/// Action 4 is the last action index of quest 3_10. Action 0 gives five
					/// properties and actions 1 to 4 give three each, so the quest has 5 + 4 × 3 =
					/// 17 action properties before its five quest-level ones, 22 in all.
					/// </summary>
					public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(3335571678);
						}
					}
					public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(2781152219);
						}
					}
					public static string QUEST_BEAR_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(1962247036);
						}
					}
					/// <summary>
					/// Quest-level entries follow the actions in alphabetical key order: encounter
					/// text, journal encounter text, journal rumour text, rumour text, then title.
					/// </summary>
					public static string QUEST_BEAR_3_10_QUESTINFODATA_ENCOUNTERTEXT
					{
						get
						{
							return StringTable.Instance.GetText(2944163568);
						}
					}
					/// <summary>
					/// The journal form and the plain form of the encounter text are two separate
					/// table entries. Nothing here derives one from the other.
					/// </summary>
					public static string QUEST_BEAR_3_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
					{
						get
						{
							return StringTable.Instance.GetText(3405839275);
						}
					}
					public static string QUEST_BEAR_3_10_QUESTINFODATA_JOURNALRUMOURTEXT
					{
						get
						{
							return StringTable.Instance.GetText(517502466);
						}
					}
					/// <summary>
					/// Rumour text and journal rumour text likewise come from separate identifiers
					/// and are fetched independently on each read.
					/// </summary>
					public static string QUEST_BEAR_3_10_QUESTINFODATA_RUMOURTEXT
					{
						get
						{
							return StringTable.Instance.GetText(3031701351);
						}
					}
					/// <summary>
					/// Title closes each quest group, and the next property starts the following
					/// quest at its action 0.
					/// </summary>
					public static string QUEST_BEAR_3_10_QUESTINFODATA_TITLE
					{
						get
						{
							return StringTable.Instance.GetText(4025502938);
						}
					}
					/// <summary>
					/// Quest 3_11 has actions 0 to 3 only, one fewer than 3_10. That gives 5 + 3 ×
					/// 3 = 14 action properties and 19 in total, with no ACTIONS_4 key for this
					/// quest.
					/// </summary>
					public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(139797435);
						}
					}
					public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(3470096568);
						}
					}
					public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(2651191385);
						}
					}
					/// <summary>
					/// As with 3_10, the TestSuccessOutcome pair exists only under action 0 of
					/// 3_11.
					/// </summary>
					public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(339367436);
						}
					}
					public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(3815429549);
						}
					}
					public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(961052956);
						}
					}
					public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1366390809);
						}
					}
					public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(547485626);
						}
					}
					public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1782308477);
						}
					}
					public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(3557652346);
						}
					}
					public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(2738747163);
						}
					}
					public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(2603563998);
						}
					}
					public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1453946587);
						}
					}
					public static string QUEST_BEAR_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(635041404);
						}
					}
					/// <summary>
					/// The quest-level entries of 3_11 keep the same five-key order as 3_10, so the
					/// two groups differ only in how many actions they have.
					/// </summary>
					public static string QUEST_BEAR_3_11_QUESTINFODATA_ENCOUNTERTEXT
					{
						get
						{
							return StringTable.Instance.GetText(2241350257);
						}
					}
					public static string QUEST_BEAR_3_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
					{
						get
						{
							return StringTable.Instance.GetText(3495087116);
						}
					}
					public static string QUEST_BEAR_3_11_QUESTINFODATA_JOURNALRUMOURTEXT
					{
						get
						{
							return StringTable.Instance.GetText(806369795);
						}
					}
					public static string QUEST_BEAR_3_11_QUESTINFODATA_RUMOURTEXT
					{
						get
						{
							return StringTable.Instance.GetText(3822504584);
						}
					}
					public static string QUEST_BEAR_3_11_QUESTINFODATA_TITLE
					{
						get
						{
							return StringTable.Instance.GetText(1090340699);
						}
					}
					/// <summary>
					/// Quest 3_12 returns to actions 0 to 4 and has the same 22-property shape as
					/// 3_10.
					/// </summary>
					public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(229045276);
						}
					}
					public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(39185177);
						}
					}
					public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(3515247290);
						}
					}
					/// <summary>
					/// This TestSuccessOutcome pair again sits under action 0 only. In every quest
					/// group shown, action 0 has five properties and every other action has three.
					/// </summary>
					public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(494866669);
						}
					}
					public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(3970928782);
						}
					}
					public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1050300797);
						}
					}
					public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(2230446714);
						}
					}
					public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(1411541531);
						}
					}
					public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1871556318);
						}
					}
					public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(126740955);
						}
					}
					public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(3602803068);
						}
					}
					public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(2692811839);
						}
					}
					public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(2318002492);
						}
					}
					public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(1499097309);
						}
					}
					/// <summary>
					/// Action 4 of 3_12 has the same three keys as action 4 of 3_10, so a caller
					/// covering both quests can treat their action lists as equal in length.
					/// </summary>
					public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(3514067360);
						}
					}
					public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(214296733);
						}
					}
					public static string QUEST_BEAR_3_12_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(3690358846);
						}
					}
					public static string QUEST_BEAR_3_12_QUESTINFODATA_ENCOUNTERTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1538536946);
						}
					}
					public static string QUEST_BEAR_3_12_QUESTINFODATA_JOURNALENCOUNTERTEXT
					{
						get
						{
							return StringTable.Instance.GetText(3584334957);
						}
					}
					public static string QUEST_BEAR_3_12_QUESTINFODATA_JOURNALRUMOURTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1095237124);
						}
					}
					public static string QUEST_BEAR_3_12_QUESTINFODATA_RUMOURTEXT
					{
						get
						{
							return StringTable.Instance.GetText(318340521);
						}
					}
					/// <summary>
					/// Title of 3_12 ends the last group whose number starts with 1. Character
					/// ordering puts 3_2 next.
					/// </summary>
					public static string QUEST_BEAR_3_12_QUESTINFODATA_TITLE
					{
						get
						{
							return StringTable.Instance.GetText(2450145756);
						}
					}
					/// <summary>
					/// Quest 3_2 sorts after 3_12 because keys compare character by character and
					/// '2' follows '1'. It has actions 0 to 4, the 22-property shape.
					/// </summary>
					public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(216704843);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1990204488);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(1171299305);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(550257052);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
					{
						get
						{
							// 4026319165 is also above int.MaxValue and is therefore a uint
							// literal. Values that large appear throughout the file, not only in
							// one quest.
							return StringTable.Instance.GetText(4026319165);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1037960364);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(4181466025);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(3362560842);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1859215885);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(2077760266);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(1258855083);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(2680471406);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(4269021803);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(3450116620);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(3501726927);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(2165316044);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(1346410861);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_ENCOUNTERTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1565110273);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
					{
						get
						{
							return StringTable.Instance.GetText(3571994524);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_JOURNALRUMOURTEXT
					{
						get
						{
							return StringTable.Instance.GetText(2786715539);
						}
					}
					public static string QUEST_BEAR_3_2_QUESTINFODATA_RUMOURTEXT
					{
						get
						{
							return StringTable.Instance.GetText(364354072);
						}
					}
					/// <summary>
					/// With 3_2 complete, the file has shown three 22-property groups (3_10, 3_12,
					/// 3_2) and one 19-property group (3_11).
					/// </summary>
					public static string QUEST_BEAR_3_2_QUESTINFODATA_TITLE
					{
						get
						{
							return StringTable.Instance.GetText(480910571);
						}
					}
					/// <summary>
					/// Quest 3_3 has actions 0 to 3 and matches the 19-property shape of 3_11.
					/// </summary>
					public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(305952684);
						}
					}
					public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(2854260393);
						}
					}
					public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(2035355210);
						}
					}
					public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(705756285);
						}
					}
					public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(4181818398);
						}
					}
					public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1127208205);
						}
					}
					public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(750554634);
						}
					}
					public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(4226616747);
						}
					}
					public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1948463726);
						}
					}
					public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(2941816171);
						}
					}
					public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(2122910988);
						}
					}
					public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(2769719247);
						}
					}
					public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(838110412);
						}
					}
					public static string QUEST_BEAR_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							// Eight-digit identifiers like this one go through the same call as
							// ten-digit ones. The getters attach no meaning to the size of an
							// identifier.
							return StringTable.Instance.GetText(19205229);
						}
					}
					public static string QUEST_BEAR_3_3_QUESTINFODATA_ENCOUNTERTEXT
					{
						get
						{
							return StringTable.Instance.GetText(862296962);
						}
					}
					public static string QUEST_BEAR_3_3_QUESTINFODATA_JOURNALENCOUNTERTEXT
					{
						get
						{
							return StringTable.Instance.GetText(3661242365);
						}
					}
					public static string QUEST_BEAR_3_3_QUESTINFODATA_JOURNALRUMOURTEXT
					{
						get
						{
							return StringTable.Instance.GetText(3075582868);
						}
					}
					public static string QUEST_BEAR_3_3_QUESTINFODATA_RUMOURTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1155157305);
						}
					}
					/// <summary>
					/// Title of 3_3 ends a group with no ACTIONS_4 keys. Reading an action 4
					/// property for 3_3 is not possible through this class.
					/// </summary>
					public static string QUEST_BEAR_3_3_QUESTINFODATA_TITLE
					{
						get
						{
							return StringTable.Instance.GetText(1840715628);
						}
					}
					/// <summary>
					/// Quest 3_4 has actions 0 to 4 and the 22-property shape.
					/// </summary>
					public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(395200525);
						}
					}
					public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(3718316298);
						}
					}
					public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(2899411115);
						}
					}
					/// <summary>
					/// Action 0 of 3_4 again carries the extra TestSuccessOutcome journal and
					/// outcome pair.
					/// </summary>
					public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(861255518);
						}
					}
					public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(42350335);
						}
					}
					public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1216456046);
						}
					}
					public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1614610539);
						}
					}
					public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(795705356);
						}
					}
					public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(2037711567);
						}
					}
					public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(3805872076);
						}
					}
					public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(2986966893);
						}
					}
					public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(2858967088);
						}
					}
					public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1702166317);
						}
					}
					public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(883261134);
						}
					}
					public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(3680222609);
						}
					}
					public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(3893427854);
						}
					}
					public static string QUEST_BEAR_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(3074522671);
						}
					}
					/// <summary>
					/// The 3_4 quest-level entries repeat the encounter, journal encounter, journal
					/// rumour, rumour and title order.
					/// </summary>
					public static string QUEST_BEAR_3_4_QUESTINFODATA_ENCOUNTERTEXT
					{
						get
						{
							return StringTable.Instance.GetText(159483651);
						}
					}
					public static string QUEST_BEAR_3_4_QUESTINFODATA_JOURNALENCOUNTERTEXT
					{
						get
						{
							return StringTable.Instance.GetText(3750490206);
						}
					}
					public static string QUEST_BEAR_3_4_QUESTINFODATA_JOURNALRUMOURTEXT
					{
						get
						{
							return StringTable.Instance.GetText(3364450197);
						}
					}
					public static string QUEST_BEAR_3_4_QUESTINFODATA_RUMOURTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1945960538);
						}
					}
					public static string QUEST_BEAR_3_4_QUESTINFODATA_TITLE
					{
						get
						{
							return StringTable.Instance.GetText(3200520685);
						}
					}
					/// <summary>
					/// Quest 3_5's group here holds only action 0's five properties and ends
					/// without any quest-level entries. Code reading a 3_5 title or rumour cannot
					/// rely on a property in this group.
					/// </summary>
					public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
					{
						get
						{
							return StringTable.Instance.GetText(484448366);
						}
					}
					public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(287404907);
						}
					}
					public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
					{
						get
						{
							return StringTable.Instance.GetText(3763467020);
						}
					}
					public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
					{
						get
						{
							return StringTable.Instance.GetText(1016754751);
						}
					}
					public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
					{
						get
						{
							// Last getter of the block. Like every getter here, it returns
							// GetText's result directly with no null or empty check, so callers
							// receive exactly what the table yields for this identifier.
							return StringTable.Instance.GetText(197849568);
						}
					}
		}
	}
	
}
