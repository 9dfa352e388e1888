/*
 * Exposes localized text for a series of bandit quests as read-only static string properties on
 * the nested Strings class. Each getter passes a fixed unsigned integer key to GetText on
 * StringTable.Instance and returns the result without storing it, so every read is a fresh lookup.
 * Quests 2_4 through 2_8 share one layout. Each has five actions, numbered 0 to 4, and each action
 * has action text plus a default outcome's journal and outcome text. Action 0 also has a
 * test-success outcome pair. After the actions come the encounter, journal encounter, journal
 * rumour, rumour and title texts. Because Strings is partial, its members share one name scope
 * with every other partial declaration of the class.
 */
using System;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// String table.
	/// </summary>
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
#region Static instances

		/// <summary>
		/// Holds references to all the compiled string table entries.
		/// When accessed, each entry looks up its value in the string table selected by StringTable.Instance.
		/// </summary>
		public static partial class Strings 
		{


#region PREGEN STRINGS DONT EDIT UNLESS YOU KNOW WHAT YOU ARE DOING? 
/// <summary>
/// Journal rumour text for quest 2_3. Like every property here it has only a getter, so callers
/// cannot assign text through it. Changing what it shows means changing the table entry behind its
/// key.
/// </summary>
public static string QUEST_BANDIT_2_3_QUESTINFODATA_JOURNALRUMOURTEXT{ get { return StringTable.Instance.GetText( 2483365995u); } }
/// <summary>
/// The plain rumour text uses a different key from the journal rumour text above, so the two can
/// hold different wording. Swapping the two literals would swap what each caller displays.
/// </summary>
public static string QUEST_BANDIT_2_3_QUESTINFODATA_RUMOURTEXT{ get { return StringTable.Instance.GetText( 2444795376u); } }
/// <summary>
/// Title for quest 2_3. The key is a fixed uint literal, so the text returned depends only on which
/// entry the loaded table holds for that number. Renaming the property leaves the lookup unchanged,
/// but it breaks every caller that uses the old name.
/// </summary>
public static string QUEST_BANDIT_2_3_QUESTINFODATA_TITLE{ get { return StringTable.Instance.GetText( 3266009539u); } }
/// <summary>
/// Quest 2_4's action block starts here. Indices 0 through 4 each have an ACTIONTEXT property
/// followed by that action's outcome texts.
/// </summary>
public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{ get { return StringTable.Instance.GetText( 3755354500u); } }
/// <summary>
/// Default outcome of action 0. This JOURNALTEXT property and the OUTCOMETEXT property on the next
/// line use distinct keys, so the journal wording and the outcome wording are looked up
/// independently.
/// </summary>
public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 382922881u); } }
public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 3858984994u); } }
/// <summary>
/// In quest 2_4, action 0 is the only action with a TESTSUCCESSOUTCOME pair, which gives it a
/// second journal and outcome text beside its default outcome. Picking which pair to show is left
/// to the caller, because these properties only return text.
/// </summary>
public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 2320534101u); } }
public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 1501628918u); } }
/// <summary>
/// Action 1 follows the same order of ACTIONTEXT, default JOURNALTEXT and default OUTCOMETEXT that
/// actions 2, 3 and 4 use below. None of these later actions has a test-success pair.
/// </summary>
public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{ get { return StringTable.Instance.GetText( 281642725u); } }
public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 2574184418u); } }
public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 1755279235u); } }
public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT{ get { return StringTable.Instance.GetText( 1102898246u); } }
public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 470478659u); } }
public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 3946540772u); } }
public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT{ get { return StringTable.Instance.GetText( 1924153767u); } }
public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 2661740196u); } }
public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 1842835013u); } }
public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT{ get { return StringTable.Instance.GetText( 2745409288u); } }
public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 558034437u); } }
public static string QUEST_BANDIT_2_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 4034096550u); } }
/// <summary>
/// The quest-level texts come after the action block, starting with the encounter text and then its
/// journal counterpart.
/// </summary>
public static string QUEST_BANDIT_2_4_QUESTINFODATA_ENCOUNTERTEXT{ get { return StringTable.Instance.GetText( 3185717338u); } }
public static string QUEST_BANDIT_2_4_QUESTINFODATA_JOURNALENCOUNTERTEXT{ get { return StringTable.Instance.GetText( 2815676885u); } }
/// <summary>
/// Journal and plain rumour texts for quest 2_4, the same pair shown for quest 2_3 above.
/// </summary>
public static string QUEST_BANDIT_2_4_QUESTINFODATA_JOURNALRUMOURTEXT{ get { return StringTable.Instance.GetText( 2772233324u); } }
public static string QUEST_BANDIT_2_4_QUESTINFODATA_RUMOURTEXT{ get { return StringTable.Instance.GetText( 3235598609u); } }
/// <summary>
/// Title of quest 2_4. Within each quest the properties sit in alphabetical order of name: ACTIONS
/// entries, then ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT, and TITLE
/// last. Keeping that order makes a given entry easy to find.
/// </summary>
public static string QUEST_BANDIT_2_4_QUESTINFODATA_TITLE{ get { return StringTable.Instance.GetText( 330847300u); } }
/// <summary>
/// Quest 2_5 repeats quest 2_4's layout property for property. Only the quest number in each name
/// and the key literals differ.
/// </summary>
public static string QUEST_BANDIT_2_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{ get { return StringTable.Instance.GetText( 3844602341u); } }
public static string QUEST_BANDIT_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 1246978786u); } }
public static string QUEST_BANDIT_2_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 428073603u); } }
/// <summary>
/// As in quest 2_4, action 0 alone carries the test-success journal and outcome texts.
/// </summary>
public static string QUEST_BANDIT_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 2476033334u); } }
public static string QUEST_BANDIT_2_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 1657128151u); } }
public static string QUEST_BANDIT_2_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{ get { return StringTable.Instance.GetText( 370890566u); } }
public static string QUEST_BANDIT_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 3438240323u); } }
public static string QUEST_BANDIT_2_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 2619335140u); } }
public static string QUEST_BANDIT_2_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT{ get { return StringTable.Instance.GetText( 1192146087u); } }
public static string QUEST_BANDIT_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 1334534564u); } }
public static string QUEST_BANDIT_2_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 515629381u); } }
public static string QUEST_BANDIT_2_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT{ get { return StringTable.Instance.GetText( 2013401608u); } }
public static string QUEST_BANDIT_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 3525796101u); } }
public static string QUEST_BANDIT_2_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 2706890918u); } }
public static string QUEST_BANDIT_2_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT{ get { return StringTable.Instance.GetText( 2834657129u); } }
public static string QUEST_BANDIT_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 1422090342u); } }
public static string QUEST_BANDIT_2_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 603185159u); } }
/// <summary>
/// Reading ENCOUNTERTEXT and then JOURNALENCOUNTERTEXT makes two separate GetText calls on
/// StringTable.Instance. Nothing is shared or cached between them.
/// </summary>
public static string QUEST_BANDIT_2_5_QUESTINFODATA_ENCOUNTERTEXT{ get { return StringTable.Instance.GetText( 2482904027u); } }
public static string QUEST_BANDIT_2_5_QUESTINFODATA_JOURNALENCOUNTERTEXT{ get { return StringTable.Instance.GetText( 2904924726u); } }
public static string QUEST_BANDIT_2_5_QUESTINFODATA_JOURNALRUMOURTEXT{ get { return StringTable.Instance.GetText( 3061100653u); } }
public static string QUEST_BANDIT_2_5_QUESTINFODATA_RUMOURTEXT{ get { return StringTable.Instance.GetText( 4026401842u); } }
/// <summary>
/// Title of quest 2_5. The getter runs on every access, so a caller that needs the text several
/// times in a loop or frame can keep the returned string instead of repeating the lookup.
/// </summary>
public static string QUEST_BANDIT_2_5_QUESTINFODATA_TITLE{ get { return StringTable.Instance.GetText( 1690652357u); } }
/// <summary>
/// Quest 2_6 starts the same five-action block, again with action 0 first.
/// </summary>
public static string QUEST_BANDIT_2_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{ get { return StringTable.Instance.GetText( 3933850182u); } }
public static string QUEST_BANDIT_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 2111034691u); } }
public static string QUEST_BANDIT_2_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 1292129508u); } }
/// <summary>
/// Test-success journal and outcome texts for action 0 of quest 2_6, the counterparts of the
/// default pair two lines above.
/// </summary>
public static string QUEST_BANDIT_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 2631532567u); } }
public static string QUEST_BANDIT_2_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 1812627384u); } }
public static string QUEST_BANDIT_2_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{ get { return StringTable.Instance.GetText( 460138407u); } }
public static string QUEST_BANDIT_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 7328932u); } }
public static string QUEST_BANDIT_2_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 3483391045u); } }
public static string QUEST_BANDIT_2_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT{ get { return StringTable.Instance.GetText( 1281393928u); } }
public static string QUEST_BANDIT_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 2198590469u); } }
public static string QUEST_BANDIT_2_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 1379685286u); } }
public static string QUEST_BANDIT_2_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT{ get { return StringTable.Instance.GetText( 2102649449u); } }
public static string QUEST_BANDIT_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 94884710u); } }
public static string QUEST_BANDIT_2_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 3570946823u); } }
public static string QUEST_BANDIT_2_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT{ get { return StringTable.Instance.GetText( 2923904970u); } }
public static string QUEST_BANDIT_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 2286146247u); } }
public static string QUEST_BANDIT_2_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 1467241064u); } }
/// <summary>
/// Encounter text of quest 2_6. It is followed by the journal encounter, journal rumour and rumour
/// texts, in the same order as the earlier quests.
/// </summary>
public static string QUEST_BANDIT_2_6_QUESTINFODATA_ENCOUNTERTEXT{ get { return StringTable.Instance.GetText( 1780090716u); } }
public static string QUEST_BANDIT_2_6_QUESTINFODATA_JOURNALENCOUNTERTEXT{ get { return StringTable.Instance.GetText( 2994172567u); } }
public static string QUEST_BANDIT_2_6_QUESTINFODATA_JOURNALRUMOURTEXT{ get { return StringTable.Instance.GetText( 3349967982u); } }
public static string QUEST_BANDIT_2_6_QUESTINFODATA_RUMOURTEXT{ get { return StringTable.Instance.GetText( 522237779u); } }
/// <summary>
/// Title of quest 2_6, the last property in its group.
/// </summary>
public static string QUEST_BANDIT_2_6_QUESTINFODATA_TITLE{ get { return StringTable.Instance.GetText( 3050457414u); } }
/// <summary>
/// Quest 2_7's action block uses the same property order as the earlier quests.
/// </summary>
public static string QUEST_BANDIT_2_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{ get { return StringTable.Instance.GetText( 4023098023u); } }
public static string QUEST_BANDIT_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 2975090596u); } }
public static string QUEST_BANDIT_2_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 2156185413u); } }
/// <summary>
/// Action 0's test-success outcome texts for quest 2_7.
/// </summary>
public static string QUEST_BANDIT_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 2787031800u); } }
public static string QUEST_BANDIT_2_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 1968126617u); } }
public static string QUEST_BANDIT_2_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{ get { return StringTable.Instance.GetText( 549386248u); } }
public static string QUEST_BANDIT_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 871384837u); } }
public static string QUEST_BANDIT_2_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 52479654u); } }
public static string QUEST_BANDIT_2_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT{ get { return StringTable.Instance.GetText( 1370641769u); } }
public static string QUEST_BANDIT_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 3062646374u); } }
public static string QUEST_BANDIT_2_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 2243741191u); } }
public static string QUEST_BANDIT_2_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT{ get { return StringTable.Instance.GetText( 2191897290u); } }
public static string QUEST_BANDIT_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 958940615u); } }
public static string QUEST_BANDIT_2_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 140035432u); } }
public static string QUEST_BANDIT_2_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT{ get { return StringTable.Instance.GetText( 3013152811u); } }
public static string QUEST_BANDIT_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 3150202152u); } }
public static string QUEST_BANDIT_2_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 2331296969u); } }
/// <summary>
/// Quest-level texts of quest 2_7: encounter, journal encounter, journal rumour, rumour and title.
/// </summary>
public static string QUEST_BANDIT_2_7_QUESTINFODATA_ENCOUNTERTEXT{ get { return StringTable.Instance.GetText( 1077277405u); } }
public static string QUEST_BANDIT_2_7_QUESTINFODATA_JOURNALENCOUNTERTEXT{ get { return StringTable.Instance.GetText( 3083420408u); } }
public static string QUEST_BANDIT_2_7_QUESTINFODATA_JOURNALRUMOURTEXT{ get { return StringTable.Instance.GetText( 3638835311u); } }
public static string QUEST_BANDIT_2_7_QUESTINFODATA_RUMOURTEXT{ get { return StringTable.Instance.GetText( 1313041012u); } }
/// <summary>
/// Title of quest 2_7. Its key, like every other here, is a literal, so the lookup needs no
/// computation beyond the GetText call.
/// </summary>
public static string QUEST_BANDIT_2_7_QUESTINFODATA_TITLE{ get { return StringTable.Instance.GetText( 115295175u); } }
/// <summary>
/// Quest 2_8's action block follows the same layout.
/// </summary>
public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{ get { return StringTable.Instance.GetText( 4112345864u); } }
public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 3839146501u); } }
public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 3020241318u); } }
/// <summary>
/// Test-success journal and outcome texts for action 0 of quest 2_8.
/// </summary>
public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 2942531033u); } }
public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 2123625850u); } }
public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{ get { return StringTable.Instance.GetText( 638634089u); } }
public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 1735440742u); } }
public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 916535559u); } }
public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT{ get { return StringTable.Instance.GetText( 1459889610u); } }
public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 3926702279u); } }
public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 3107797096u); } }
public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT{ get { return StringTable.Instance.GetText( 2281145131u); } }
public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 1822996520u); } }
public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 1004091337u); } }
public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT{ get { return StringTable.Instance.GetText( 3102400652u); } }
public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 4014258057u); } }
public static string QUEST_BANDIT_2_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 3195352874u); } }
/// <summary>
/// Encounter texts of quest 2_8, followed by its rumour pair and title.
/// </summary>
public static string QUEST_BANDIT_2_8_QUESTINFODATA_ENCOUNTERTEXT{ get { return StringTable.Instance.GetText( 374464094u); } }
public static string QUEST_BANDIT_2_8_QUESTINFODATA_JOURNALENCOUNTERTEXT{ get { return StringTable.Instance.GetText( 3172668249u); } }
public static string QUEST_BANDIT_2_8_QUESTINFODATA_JOURNALRUMOURTEXT{ get { return StringTable.Instance.GetText( 3927702640u); } }
public static string QUEST_BANDIT_2_8_QUESTINFODATA_RUMOURTEXT{ get { return StringTable.Instance.GetText( 2103844245u); } }
/// <summary>
/// Title of quest 2_8, the last property in its group.
/// </summary>
public static string QUEST_BANDIT_2_8_QUESTINFODATA_TITLE{ get { return StringTable.Instance.GetText( 1475100232u); } }
/// <summary>
/// Quest 2_9 opens with action 0's entries, including the test-success pair three lines below.
/// </summary>
public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT{ get { return StringTable.Instance.GetText( 4201593705u); } }
public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 408235110u); } }
public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 3884297223u); } }
/// <summary>
/// Test-success journal and outcome texts for action 0 of quest 2_9.
/// </summary>
public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 3098030266u); } }
public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 2279125083u); } }
/// <summary>
/// Actions 1 to 4 of quest 2_9 again hold only action text and default outcome texts.
/// </summary>
public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT{ get { return StringTable.Instance.GetText( 727881930u); } }
public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 2599496647u); } }
public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 1780591464u); } }
public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT{ get { return StringTable.Instance.GetText( 1549137451u); } }
public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 495790888u); } }
public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 3971853001u); } }
public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT{ get { return StringTable.Instance.GetText( 2370392972u); } }
public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 2687052425u); } }
public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT{ get { return StringTable.Instance.GetText( 1868147242u); } }
public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT{ get { return StringTable.Instance.GetText( 3191648493u); } }
/// <summary>
/// Default journal text for action 4 of quest 2_9. Any property added to Strings must not reuse
/// this name or any other name declared across the partial class, or the build fails.
/// </summary>
public static string QUEST_BANDIT_2_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT{ get { return StringTable.Instance.GetText( 583346666u); } }
#endregion
		}
#endregion
	}


}
