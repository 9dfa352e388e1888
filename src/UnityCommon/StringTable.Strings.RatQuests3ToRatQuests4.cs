/*
 * Exposes quest text as named static properties. Each property forwards one fixed numeric key to
 * GetText on the StringTable singleton and returns the string that comes back. Nothing is stored
 * here, so every read goes through Instance and calls GetText again, and the result is only as
 * current as the table behind it. Properties are grouped by the quest designation in their names.
 * Within a group they are ordered by action index, then outcome kind, then the encounter, rumour
 * and title texts. Because Strings is a partial static class nested in the partial StringTable,
 * these members join those of other parts, and every name across those parts must differ or the
 * code will not compile.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon {
	public partial class StringTable : MonoBehaviourSingleton<StringTable> {
		public static partial class Strings {
			/// <summary>
			/// Callers write
			/// StringTable.Strings.QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT,
			/// and the single-expression getter turns that read into exactly one call,
			/// Instance.GetText(561769339). Only the number reaches GetText, not the property name.
			/// Renaming a property keeps the text it reads, while editing the literal changes it.
			/// </summary>
			public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(561769339); } }
			/// <summary>
			/// Each journal text and its outcome text use two separate keys, here 561769339 and
			/// 4037831452. They are looked up independently, so changing one key never affects the
			/// other.
			/// </summary>
			public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(4037831452); } }
			/// <summary>
			/// The trailing members of a group come in pairs: ENCOUNTERTEXT with
			/// JOURNALENCOUNTERTEXT, and RUMOURTEXT with JOURNALRUMOURTEXT. Each member has its own
			/// key, so the two texts of a pair can differ.
			/// </summary>
			public static string QUEST_RAT_3_4_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(3749403280); } }
			public static string QUEST_RAT_3_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(2250023755); } }
			public static string QUEST_RAT_3_4_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(3878437282); } }
			public static string QUEST_RAT_3_4_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(2290857735); } }
			/// <summary>
			/// In this file every group that has a TITLE lists it last, after RUMOURTEXT.
			/// </summary>
			public static string QUEST_RAT_3_4_QUESTINFODATA_TITLE { get { return Instance.GetText(1493018746); } }
			/// <summary>
			/// Group 3_5 shows the full per-quest layout that groups 3_6 to 3_9 repeat. Actions 0
			/// through 4 each have an ACTIONTEXT and a DEFAULTOUTCOME journal/outcome pair. These
			/// are followed by the encounter, rumour and title members, for 22 properties per
			/// group.
			/// </summary>
			public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(3278949211); } }
			public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1250713688); } }
			public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(431808505); } }
			/// <summary>
			/// In every group here, only action 0 carries a TESTSUCCESSOUTCOME journal/outcome
			/// pair; actions 1 to 4 have no such properties in this file. Code that picks outcome
			/// text by action index must treat action 0 differently.
			/// </summary>
			public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(3663465900); } }
			public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2844560717); } }
			/// <summary>
			/// An action's ACTIONTEXT key is separate from the keys of its outcomes. For action 1
			/// of 3_5, the action text reads 4100204732 and its two outcome texts read 3441975225
			/// and 2623070042, which makes three lookups for three texts.
			/// </summary>
			public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(4100204732); } }
			public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3441975225); } }
			public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2623070042); } }
			public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText(626492957); } }
			public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1338269466); } }
			public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(519364283); } }
			public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText(1447748478); } }
			public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3529531003); } }
			public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2710625820); } }
			/// <summary>
			/// Literals above 2147483647, such as 2269003999 here, have type uint in C#, so GetText
			/// must accept a uint argument for this file to compile. Every key in this file lies
			/// between 11063834 and 4285462832, inside the uint range, which tops out at
			/// 4294967295.
			/// </summary>
			public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText(2269003999); } }
			public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1425825244); } }
			public static string QUEST_RAT_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(606920061); } }
			/// <summary>
			/// The encounter text of 3_5 is read like every other member: one GetText call per
			/// access, with no check on the key before the call.
			/// </summary>
			public static string QUEST_RAT_3_5_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(3046589969); } }
			public static string QUEST_RAT_3_5_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(2339271596); } }
			public static string QUEST_RAT_3_5_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(4167304611); } }
			public static string QUEST_RAT_3_5_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(3081660968); } }
			public static string QUEST_RAT_3_5_QUESTINFODATA_TITLE { get { return Instance.GetText(2852823803); } }
			/// <summary>
			/// Group 3_6 repeats the 3_5 layout with its own keys. A new group can be added by
			/// copying a block, renaming it and giving each property a key that GetText can
			/// resolve. Nothing here tests whether a key exists, so a key the table lacks only
			/// shows up when the property is read.
			/// </summary>
			public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(3368197052); } }
			public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2114769593); } }
			public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1295864410); } }
			/// <summary>
			/// This is the second instance of the action 0 test-success pair. As in every group, it
			/// sits between the default-outcome pair of action 0 and the ACTIONTEXT of action 1.
			/// </summary>
			public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(3818965133); } }
			public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3000059950); } }
			public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(4189452573); } }
			/// <summary>
			/// The key 11063834 is the smallest in this file. As a constant it converts to the same
			/// parameter type as the uint keys, so small and large keys go through the same call.
			/// </summary>
			public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(11063834); } }
			public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3487125947); } }
			public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText(715740798); } }
			public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2202325371); } }
			public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1383420188); } }
			public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText(1536996319); } }
			public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(98619612); } }
			public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3574681725); } }
			public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText(2358251840); } }
			public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2289881149); } }
			public static string QUEST_RAT_3_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1470975966); } }
			/// <summary>
			/// The 3_6 encounter and rumour members follow the same order as in 3_5. Code that
			/// walks a group relies only on the names, since properties are bound at compile time
			/// and their order in the source has no effect.
			/// </summary>
			public static string QUEST_RAT_3_6_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(2343776658); } }
			public static string QUEST_RAT_3_6_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(2428519437); } }
			public static string QUEST_RAT_3_6_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(161204644); } }
			public static string QUEST_RAT_3_6_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(3872464201); } }
			public static string QUEST_RAT_3_6_QUESTINFODATA_TITLE { get { return Instance.GetText(4212628860); } }
			/// <summary>
			/// Group 3_7 repeats the same 22-member layout. Callers that build text for quest 3_7
			/// must name each property explicitly, because these are compile-time members, not
			/// entries looked up by a string name.
			/// </summary>
			public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(3457444893); } }
			public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2978825498); } }
			public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2159920315); } }
			public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(3974464366); } }
			/// <summary>
			/// The test-success outcome of 3_7 action 0 is a separate lookup from its default
			/// outcome. Showing both means two GetText calls with the two keys 3974464366 and
			/// 3155559183.
			/// </summary>
			public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3155559183); } }
			public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(4278700414); } }
			public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(875119739); } }
			public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(56214556); } }
			public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText(804988639); } }
			public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3066381276); } }
			public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2247476093); } }
			public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText(1626244160); } }
			public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(962675517); } }
			public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(143770334); } }
			public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText(2447499681); } }
			public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3153937054); } }
			public static string QUEST_RAT_3_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(2335031871); } }
			/// <summary>
			/// The encounter, journal encounter, journal rumour and rumour texts of 3_7 each make
			/// their own call. Reading all four plus the title costs five GetText calls.
			/// </summary>
			public static string QUEST_RAT_3_7_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(1640963347); } }
			public static string QUEST_RAT_3_7_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(2517767278); } }
			public static string QUEST_RAT_3_7_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(450071973); } }
			public static string QUEST_RAT_3_7_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(368300138); } }
			public static string QUEST_RAT_3_7_QUESTINFODATA_TITLE { get { return Instance.GetText(1277466621); } }
			/// <summary>
			/// Group 3_8 follows the same layout, with action 0 again the only action that has a
			/// test-success pair.
			/// </summary>
			public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(3546692734); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3842881403); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3023976220); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(4129963599); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3311058416); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(72980959); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1739175644); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(920270461); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText(894236480); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(3930437181); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3111531998); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText(1715492001); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(1826731422); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1007826239); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText(2536747522); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(4017992959); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3199087776); } }
			/// <summary>
			/// For 3_8 the encounter member reads 938150036 and its journal counterpart reads
			/// 2607015119. Each is returned exactly as GetText gives it.
			/// </summary>
			public static string QUEST_RAT_3_8_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(938150036); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(2607015119); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(738939302); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(1159103371); } }
			public static string QUEST_RAT_3_8_QUESTINFODATA_TITLE { get { return Instance.GetText(2637271678); } }
			/// <summary>
			/// Group 3_9 is the last group here with all 22 members, including actions 0 through 4
			/// and a TITLE.
			/// </summary>
			public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(3635940575); } }
			public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(411970012); } }
			public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3888032125); } }
			/// <summary>
			/// The test-success journal text of 3_9 action 0 uses 4285462832, the largest key in
			/// this file.
			/// </summary>
			public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(4285462832); } }
			public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3466557649); } }
			public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(162228800); } }
			public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2603231549); } }
			public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1784326366); } }
			public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText(983484321); } }
			public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(499525790); } }
			public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3975587903); } }
			public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText(1804739842); } }
			public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2690787327); } }
			public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1871882144); } }
			public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText(2625995363); } }
			public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(587081568); } }
			public static string QUEST_RAT_3_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(4063143681); } }
			/// <summary>
			/// The closing members of 3_9 are read in the same way as those of earlier groups, one
			/// call each.
			/// </summary>
			public static string QUEST_RAT_3_9_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(235336725); } }
			public static string QUEST_RAT_3_9_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText(2696262960); } }
			public static string QUEST_RAT_3_9_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText(1027806631); } }
			public static string QUEST_RAT_3_9_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText(1949906604); } }
			public static string QUEST_RAT_3_9_QUESTINFODATA_TITLE { get { return Instance.GetText(3997076735); } }
			/// <summary>
			/// In group 4_1 the actions run only from 0 to 3. Each has an ACTIONTEXT and a
			/// DEFAULTOUTCOME pair, and action 0 adds the TESTSUCCESSOUTCOME pair, so index 4 has
			/// no property in this group.
			/// </summary>
			public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText(1328608888); } }
			public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2448500085); } }
			public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1629594902); } }
			public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText(581441865); } }
			public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText(4057503978); } }
			public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText(2149864409); } }
			public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(344794326); } }
			public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3820856439); } }
			public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText(2971119930); } }
			public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(2536055863); } }
			public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(1717150680); } }
			/// <summary>
			/// Action 3 is the highest index declared for 4_1. Code that loops over five actions,
			/// as for groups 3_5 to 3_9, cannot reach an action 4 member for this quest.
			/// </summary>
			public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText(3792375451); } }
			public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText(432350104); } }
			public static string QUEST_RAT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText(3908412217); } }
			/// <summary>
			/// The 4_1 encounter text is the last member of Strings in this file. Like every other
			/// member, it passes GetText's result straight to the caller, so whatever GetText
			/// returns for a key it cannot resolve is what the caller receives.
			/// </summary>
			public static string QUEST_RAT_4_1_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText(703358926); } }
		}
	}
}
