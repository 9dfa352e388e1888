/*
 * Maps named texts for a run of wolf quest steps to fixed keys in the shared string table, reading
 * the table singleton every time a name is used. Every property getter fetches
 * StringTable.Instance and passes one unsigned key to its GetText method, returning that result
 * unchanged, so no text is stored or cached in this class. Each name spells out a path: the quest
 * step, then either an action index with its action text and outcome texts, or a step-level
 * encounter, journal, rumour or title text. Because the getters run on each read, the singleton
 * must be reachable whenever a caller touches any of these names.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		#region Auto-generated constant values

		public static partial class Strings
		{
			/// <summary>
			/// Reading StringTable.Strings.QUEST_WOLF_4_4_QUESTINFODATA_JOURNALRUMOURTEXT runs this
			/// getter, which fetches Instance and calls GetText(1465032372U). Nothing else happens,
			/// so the caller gets exactly what GetText gives for that key, including whatever
			/// GetText does with a key it lacks. If Instance yields null, the member access throws
			/// a NullReferenceException here instead of returning text.
			/// </summary>
			public static string QUEST_WOLF_4_4_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText( 1465032372U); }}
			/// <summary>
			/// Rumour text and journal rumour text are separate keys, 4012147801U here against
			/// 1465032372U above, so the two can hold different wording. Swapping the keys between
			/// the two getters would show each text in the other's place without any compile error,
			/// since both are plain uint literals.
			/// </summary>
			public static string QUEST_WOLF_4_4_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText( 4012147801U); }}
			/// <summary>
			/// Entries within a step are sorted by name: ACTIONS entries first, then ENCOUNTERTEXT,
			/// JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE, which is why the
			/// title ends each group. The keys follow no order, so an entry's position says nothing
			/// about its key.
			/// </summary>
			public static string QUEST_WOLF_4_4_QUESTINFODATA_TITLE { get { return Instance.GetText( 4124727948U); }}
			/// <summary>
			/// Step 4_5 has five actions, indices 0 to 4, each with an action text and a default
			/// outcome made of a journal text and an outcome text. The index exists only in the
			/// name and nothing here computes it, so a caller wanting action n must pick the
			/// matching property itself; for example, ACTIONS_2_ACTIONTEXT returns
			/// GetText(2663817711U).
			/// </summary>
			public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText( 1021306669U); }}
			public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 864870442U); }}
			public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 45965259U); }}
			/// <summary>
			/// Only action 0 of this step has a test-success outcome alongside its default outcome,
			/// and actions 1 to 4 have default outcomes alone. Steps 4_6 to 4_9 and the prologue
			/// step follow the same pattern, so among these names a success text exists for index 0
			/// only.
			/// </summary>
			public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText( 1281107582U); }}
			public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 462202399U); }}
			/// <summary>
			/// The default outcome for action 1 again has two keys, journal text and outcome text,
			/// so both getters must be changed together if the pair is moved to other table
			/// entries.
			/// </summary>
			public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText( 1842562190U); }}
			public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 3056131979U); }}
			public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 2237226796U); }}
			public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText( 2663817711U); }}
			public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 952426220U); }}
			public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 133521037U); }}
			public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText( 3485073232U); }}
			public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 3143687757U); }}
			public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 2324782574U); }}
			public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText( 11361457U); }}
			public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 1039981998U); }}
			public static string QUEST_WOLF_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 221076815U); }}
			/// <summary>
			/// Encounter text and journal encounter text are separate keys, just like the rumour
			/// pair, so changing the table entry behind one leaves the other untouched.
			/// </summary>
			public static string QUEST_WOLF_4_5_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText( 633727523U); }}
			public static string QUEST_WOLF_4_5_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText( 81629054U); }}
			public static string QUEST_WOLF_4_5_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText( 1753899701U); }}
			public static string QUEST_WOLF_4_5_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText( 507983738U); }}
			public static string QUEST_WOLF_4_5_QUESTINFODATA_TITLE { get { return Instance.GetText( 1189565709U); }}
			/// <summary>
			/// Step 4_6 has the same shape as 4_5: five actions, a test-success outcome on action
			/// 0, then encounter, journal, rumour and title entries, twenty-two getters in all.
			/// Only the keys differ, so copying a block from one step to make another means
			/// changing every key, or both steps will read the same texts.
			/// </summary>
			public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText( 1110554510U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 1728926347U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 910021164U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText( 1436606815U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 617701632U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText( 1931810031U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 3920187884U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3101282701U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText( 2753065552U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 1816482125U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 997576942U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText( 3574321073U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 4007743662U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3188838479U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText( 100609298U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 1904037903U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 1085132720U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText( 4225881508U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText( 170876895U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText( 2042767030U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText( 1298786971U); }}
			public static string QUEST_WOLF_4_6_QUESTINFODATA_TITLE { get { return Instance.GetText( 2549370766U); }}
			/// <summary>
			/// Step 4_7 repeats the twenty-two-getter layout. These are properties and not
			/// constants, since each one calls a method, so none of them can serve as a switch case
			/// label, an attribute argument or a default parameter value; code needing a
			/// compile-time value has to use the uint key itself.
			/// </summary>
			public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText( 1199802351U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 2592982252U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 1774077069U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText( 1592106048U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 773200865U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText( 2021057872U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 489276493U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3965338606U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText( 2842313393U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 2680538030U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 1861632847U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText( 3663568914U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 576832271U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 4052894384U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText( 189857139U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 2768093808U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 1949188625U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText( 3523068197U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText( 260124736U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText( 2331634359U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText( 2089590204U); }}
			public static string QUEST_WOLF_4_7_QUESTINFODATA_TITLE { get { return Instance.GetText( 3909175823U); }}
			/// <summary>
			/// Step 4_8 uses the same layout. The getter runs again on every read, so any change in
			/// what GetText returns for a key shows on the next read. A string a caller has already
			/// received is immutable and keeps the old wording until it is read again.
			/// </summary>
			public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText( 1289050192U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 3457038157U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 2638132974U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText( 1747605281U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 928700098U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText( 2110305713U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 1353332398U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 534427215U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText( 2931561234U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 3544593935U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 2725688752U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText( 3752816755U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 1440888176U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 621982993U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText( 279104980U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 3632149713U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 2813244530U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText( 2820254886U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText( 349372577U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText( 2620501688U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText( 2880393437U); }}
			public static string QUEST_WOLF_4_8_QUESTINFODATA_TITLE { get { return Instance.GetText( 974013584U); }}
			/// <summary>
			/// Step 4_9 is the last step in the 4 series here, with the same twenty-two getters.
			/// Reading a property in a tight loop calls Instance and GetText each time, so a caller
			/// that needs one text repeatedly within one operation can read it once and keep it in
			/// a local variable.
			/// </summary>
			public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText( 1378298033U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 26126766U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3502188879U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText( 1903104514U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 1084199331U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText( 2199553554U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 2217388303U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 1398483120U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return Instance.GetText( 3020809075U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 113682544U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3589744657U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT { get { return Instance.GetText( 3842064596U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 2304944081U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 1486038898U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT { get { return Instance.GetText( 368352821U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 201238322U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3677300435U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText( 2117441575U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText( 438620418U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText( 2909369017U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText( 3671196670U); }}
			public static string QUEST_WOLF_4_9_QUESTINFODATA_TITLE { get { return Instance.GetText( 2333818641U); }}
			/// <summary>
			/// Step 5_1 is smaller: one action at index 0, with a default outcome and no
			/// test-success outcome, followed by the usual encounter, journal, rumour and title
			/// entries, eight getters in all. A caller that asks for a success text or a second
			/// action for this step has no property to use.
			/// </summary>
			public static string QUEST_WOLF_5_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText( 3365933642U); }}
			public static string QUEST_WOLF_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 2062656839U); }}
			public static string QUEST_WOLF_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 1243751656U); }}
			/// <summary>
			/// The step-level entries for 5_1 have the same five names as the larger steps, so code
			/// that builds on encounter, journal, rumour and title works the same for this step
			/// even though it has fewer actions.
			/// </summary>
			public static string QUEST_WOLF_5_1_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText( 2585463776U); }}
			public static string QUEST_WOLF_5_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText( 2426256027U); }}
			public static string QUEST_WOLF_5_1_QUESTINFODATA_JOURNALRUMOURTEXT { get { return Instance.GetText( 1642339058U); }}
			public static string QUEST_WOLF_5_1_QUESTINFODATA_RUMOURTEXT { get { return Instance.GetText( 3830999639U); }}
			public static string QUEST_WOLF_5_1_QUESTINFODATA_TITLE { get { return Instance.GetText( 3404270026U); }}
			/// <summary>
			/// The prologue step has PROLOGUE_1 in its names where the other steps have a pair of
			/// numbers. It has actions 0 and 1, and the sorted-by-name order still holds within its
			/// group.
			/// </summary>
			public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return Instance.GetText( 1674693570U); }}
			public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 2727825087U); }}
			public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 1908919904U); }}
			/// <summary>
			/// As in the 4 series, the test-success outcome of prologue action 0 comes as a journal
			/// text and an outcome text, 24500115U and 3500562228U, next to its default outcome
			/// pair above.
			/// </summary>
			public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return Instance.GetText( 24500115U); }}
			public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 3500562228U); }}
			/// <summary>
			/// Prologue action 1 has an action text and a default outcome only, so this step offers
			/// two choices, and only the first has a success branch among these names.
			/// </summary>
			public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return Instance.GetText( 2495949091U); }}
			public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return Instance.GetText( 624119328U); }}
			public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return Instance.GetText( 4100181441U); }}
			/// <summary>
			/// The encounter text and the journal encounter text are the prologue step's last
			/// entries here. Like every getter above, each one depends only on Instance and its own
			/// key.
			/// </summary>
			public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_ENCOUNTERTEXT { get { return Instance.GetText( 3829333080U); }}
			/// <summary>
			/// Each getter is static and takes no arguments. Adding an entry means adding one more
			/// line in this form with its own key, and since the class keeps no list or count of
			/// keys, nothing else here has to change.
			/// </summary>
			public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return Instance.GetText( 735015955U); }}
		}
		#endregion
	}
}
