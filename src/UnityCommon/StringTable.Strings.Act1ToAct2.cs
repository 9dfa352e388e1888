/*
 * Exposes the text for the first two acts as read-only static properties. Each property maps one
 * fixed uint key to its text by calling GetText on the shared StringTable instance when the
 * property is read. Nothing is cached here: every read goes back through Instance, so the caller
 * gets whatever GetText returns for that key at that moment, and the read depends on Instance
 * being reachable. The properties take no input and hold no state of their own. They are listed in
 * ordinal order of their names, which is why ACT1_12 comes before ACT1_5.
 */
using UnityEngine;


namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{

		public static partial class Strings
		{
			/// <summary>
			/// Each getter is a single call. The u suffix types every key literal as uint,
			/// including small values such as 420155555 that would otherwise be int literals. The
			/// key literal is the only link between a name and its text. Editing a literal silently
			/// changes which text is shown, with no compile error, while renaming a property breaks
			/// its callers at compile time.
			/// </summary>
			public static string ACT1_12_CARDCOMMSITM11SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(3908036194u); }
			}
			public static string ACT1_12_CARDCOMMSITM12SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(420155555u); }
			}
			public static string ACT1_12_CARDCOMMSITM16SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(3648502183u); }
			}
			public static string ACT1_12_CARDCOMMSITM23SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(2091298117u); }
			}
			public static string ACT1_12_CARDCOMMSITM27SEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(1024677449u); }
			}
			public static string ACT1_12_GENERALCOMBATCOMMSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(837214608u); }
			}
			/// <summary>
			/// The DAY and NIGHT variants of this loadout prompt are separate properties with
			/// separate keys, so choosing between them is left to the caller.
			/// </summary>
			public static string ACT1_12_LOADOUTCOMMSCLN_DAYSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(2416328462u); }
			}
			public static string ACT1_12_LOADOUTCOMMSCLN_NIGHTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(3528227626u); }
			}
			public static string ACT1_12_STARTBURNDOWNTIMERSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(2326676379u); }
			}
			/// <summary>
			/// Entries ending in ADVICE_TEXT sit beside those ending in PROMPT_TEXT. Both kinds are
			/// fetched the same way and differ only in name and key.
			/// </summary>
			public static string ACT1_14_KINGSGUARDDIESSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(3284549238u); }
			}
			public static string ACT1_14_SECONDSTARTBURNDOWNTIMERSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(1217348185u); }
			}
			public static string ACT1_15_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(3625925468u); }
			}
			public static string ACT1_19_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(991390432u); }
			}
			/// <summary>
			/// Numbered elements of one sequence, here 0 and 1, each have their own key. A caller
			/// that shows a whole sequence reads one property per index, since no property here
			/// returns the set as a list.
			/// </summary>
			public static string ACT1_19_COMPLETESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT 
			{
				get { return Instance.GetText(2323018849u); }
			}
			public static string ACT1_5_QUESTDESCRIPTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(966130437u); }
			}
			public static string ACT1_6_STARTFIRSTCARDDRAWSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(881548526u); }
			}
			public static string ACT1_6_STARTRUMOURSELECTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(2802166414u); }
			}
			public static string ACT1_6_STARTRUMOURSELECTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT 
			{
				get { return Instance.GetText(4133794831u); }
			}
			public static string ACT1_6_STARTRUMOURSELECTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT 
			{
				get { return Instance.GetText(1170455952u); }
			}
			public static string ACT1_6_STARTRUMOURSELECTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT 
			{
				get { return Instance.GetText(2502084369u); }
			}
			public static string ACT1_6_STARTTHIRDTURNSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(311131673u); }
			}
			/// <summary>
			/// Element 0 of this sequence has two properties with different keys: one ending in
			/// PROMPT_CUSTOMCONTROLLERTEXT and one ending in PROMPT_TEXT. Which one is read is
			/// decided by the caller.
			/// </summary>
			public static string ACT1_6_STARTTHIRDTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_CUSTOMCONTROLLERTEXT 
			{
				get { return Instance.GetText(1333823969u); }
			}
			public static string ACT1_6_STARTTHIRDTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(3103266530u); }
			}
			public static string ACT1_6_STARTTHIRDTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(25399461u); }
			}
			public static string ACT1_6_STARTTHIRDTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT 
			{
				get { return Instance.GetText(1357027878u); }
			}
			public static string ACT1_6_STARTTHIRDTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT 
			{
				get { return Instance.GetText(2688656295u); }
			}
			public static string ACT1_6_STARTTHIRDTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_3_ADVICE_TEXT 
			{
				get { return Instance.GetText(4020284712u); }
			}
			/// <summary>
			/// A CHANGEMETAADVICE entry for this quest is listed ahead of its PROLOGUEADVISOR
			/// elements only because of name order, not because of any link between them in this
			/// code.
			/// </summary>
			public static string ACT1_7_COMPLETESTONECIRCLEQUESTSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(2221022062u); }
			}
			public static string ACT1_7_COMPLETESTONECIRCLEQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(2946586458u); }
			}
			public static string ACT1_7_COMPLETESTONECIRCLEQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT 
			{
				get { return Instance.GetText(4278214875u); }
			}
			public static string ACT1_7_COMPLETESTONECIRCLEQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT 
			{
				get { return Instance.GetText(1314875996u); }
			}
			public static string ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				// This focus sequence runs from element 0 to element 6, giving seven separate
				// properties and seven separate keys for one sequence.
				get { return Instance.GetText(1211690502u); }
			}
			public static string ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT 
			{
				get { return Instance.GetText(2543318919u); }
			}
			public static string ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT 
			{
				get { return Instance.GetText(3874947336u); }
			}
			public static string ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT 
			{
				get { return Instance.GetText(911608457u); }
			}
			public static string ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT 
			{
				get { return Instance.GetText(2243236874u); }
			}
			public static string ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_5_PROMPT_TEXT 
			{
				get { return Instance.GetText(3574865291u); }
			}
			public static string ACT1_7_QUESTDEFAULTACTIONSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_6_PROMPT_TEXT 
			{
				get { return Instance.GetText(611526412u); }
			}
			public static string ACT1_9_STARTKINGSGUARDCOMBATSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(2932096137u); }
			}
			public static string ACT1_9_STARTKINGSGUARDCOMBATSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT 
			{
				get { return Instance.GetText(4263724554u); }
			}
			public static string ACT1_9_STARTKINGSGUARDCOMBATSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT 
			{
				get { return Instance.GetText(1300385675u); }
			}
			public static string ACT1_9_STARTKINGSGUARDCOMBATSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_3_ADVICE_TEXT 
			{
				get { return Instance.GetText(2632014092u); }
			}
			/// <summary>
			/// Names with no stage number come after ACT1_9 because digits sort before letters in
			/// ordinal order.
			/// </summary>
			public static string ACT1_ATTEMPTENTERDUNGEONSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(1843338091u); }
			}
			public static string ACT1_ATTEMPTENTERPALACESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(1341641985u); }
			}
			public static string ACT1_FIRSTFORESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(3796781654u); }
			}
			public static string ACT1_FIRSTSETTLEMENTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(3937431976u); }
			}
			public static string ACT1_FIRSTSTONECIRCLESEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(427640286u); }
			}
			public static string ACT1_FIRSTSWAMPSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(335118603u); }
			}
			public static string ACT1_MOVEDISABLEDFORPROLOGUESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(2875130721u); }
			}
			public static string ACT1_MOVEDISABLEDFORPROLOGUESEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT 
			{
				get { return Instance.GetText(4206759138u); }
			}
			/// <summary>
			/// The ACT2 entries start here and follow the same pattern of one key per property.
			/// </summary>
			public static string ACT2_01_FIRSTLOCALPLAYERRUMOURSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(996635366u); }
			}
			public static string ACT2_01_FIRSTLOCALPLAYERRUMOURSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT 
			{
				get { return Instance.GetText(2328263783u); }
			}
			public static string ACT2_01_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(258109061u); }
			}
			public static string ACT2_01_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT 
			{
				get { return Instance.GetText(1589737478u); }
			}
			public static string ACT2_01_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT 
			{
				get { return Instance.GetText(2921365895u); }
			}
			public static string ACT2_01_FIRSTLOCALPLAYERTURNSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT 
			{
				get { return Instance.GetText(4252994312u); }
			}
			public static string ACT2_01_FIRSTLOCALPLAYERTURNSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(2932277704u); }
			}
			/// <summary>
			/// QUESTDESCRIPTION_TEXT under a SETCUSTOMCITIZEN sequence is a third kind of entry,
			/// next to prompts and advice, and is looked up the same way.
			/// </summary>
			public static string ACT2_01_FIRSTLOCALPLAYERTURNSEQUENCE_SETCUSTOMCITIZENSEQUENCEELEMENTS_0_QUESTDESCRIPTION_TEXT 
			{
				get { return Instance.GetText(2432042090u); }
			}
			public static string ACT2_01_LOCALPLAYERQUESTSPAWNEDSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(185493071u); }
			}
			public static string ACT2_02_DEPLETEDACTIONPOINTSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(251683999u); }
			}
			public static string ACT2_02_DEPLETEDACTIONPOINTSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT 
			{
				get { return Instance.GetText(1583312416u); }
			}
			public static string ACT2_02_DEPLETEDACTIONPOINTSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(2588308706u); }
			}
			public static string ACT2_02_DEPLETEDACTIONPOINTSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT 
			{
				get { return Instance.GetText(3919937123u); }
			}
			public static string ACT2_02_DEPLETEDACTIONPOINTSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT 
			{
				get { return Instance.GetText(956598244u); }
			}
			public static string ACT2_02_FIRSTPLAINSSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(72485292u); }
			}
			public static string ACT2_02_FIRSTPLAINSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(2060310639u); }
			}
			public static string ACT2_02_FIRSTPLAINSSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT 
			{
				get { return Instance.GetText(3391939056u); }
			}
			public static string ACT2_03_ADJACENTTOQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(2033886413u); }
			}
			public static string ACT2_03_ADJACENTTOQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(450960400u); }
			}
			public static string ACT2_03_ADJACENTTOQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT 
			{
				get { return Instance.GetText(1782588817u); }
			}
			/// <summary>
			/// This name and the next one have no SEQUENCE before the advisor suffix, unlike their
			/// neighbours. Names are plain identifiers and nothing here matches them against keys,
			/// so such differences do not affect lookup.
			/// </summary>
			public static string ACT2_04_SECONDTURNSTARTTURNKINGSGUARD1_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(3702233829u); }
			}
			public static string ACT2_05_SECONDTURNENDTURNKINGSGUARD2_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(4183273456u); }
			}
			public static string ACT2_06_SECONDTURNENDTURNTHANE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(2073553181u); }
			}
			public static string ACT2_06_SECONDTURNENDTURNTHANE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT 
			{
				get { return Instance.GetText(3405181598u); }
			}
			public static string ACT2_06_SECONDTURNENDTURNTHANE_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT 
			{
				get { return Instance.GetText(441842719u); }
			}
			public static string ACT2_06_SECONDTURNENDTURNTHANE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(3622307936u); }
			}
			/// <summary>
			/// ACT2_07 has elements 0 to 5 in its focus group and 0 to 6 in its advisor group. The
			/// two groups are numbered independently, so the same index in each points to unrelated
			/// keys.
			/// </summary>
			public static string ACT2_07_SECONDLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(1304214246u); }
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT 
			{
				get { return Instance.GetText(2635842663u); }
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT 
			{
				get { return Instance.GetText(3967471080u); }
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT 
			{
				get { return Instance.GetText(1004132201u); }
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT 
			{
				get { return Instance.GetText(2335760618u); }
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_5_PROMPT_TEXT 
			{
				get { return Instance.GetText(3667389035u); }
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(4030895785u); }
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT 
			{
				get { return Instance.GetText(1067556906u); }
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT 
			{
				get { return Instance.GetText(2399185323u); }
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_3_ADVICE_TEXT 
			{
				get { return Instance.GetText(3730813740u); }
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_4_ADVICE_TEXT 
			{
				get { return Instance.GetText(767474861u); }
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_5_ADVICE_TEXT 
			{
				get { return Instance.GetText(2099103278u); }
			}
			public static string ACT2_07_SECONDLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_6_ADVICE_TEXT 
			{
				get { return Instance.GetText(3430731695u); }
			}
			public static string ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(1780342157u); }
			}
			public static string ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(2290089430u); }
			}
			public static string ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT 
			{
				get { return Instance.GetText(3621717847u); }
			}
			public static string ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(2412630425u); }
			}
			public static string ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT 
			{
				get { return Instance.GetText(3744258842u); }
			}
			public static string ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT 
			{
				get { return Instance.GetText(780919963u); }
			}
			public static string ACT2_08_COMPLETEFIRSTQUESTSEQUENCE_SETCUSTOMCITIZENSEQUENCEELEMENTS_0_QUESTDESCRIPTION_TEXT 
			{
				get { return Instance.GetText(3245125531u); }
			}
			public static string ACT2_10_STAGE2STARTTURNTHANE_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(2375676528u); }
			}
			public static string ACT2_10_STAGE2STARTTURNTHANE_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT 
			{
				get { return Instance.GetText(3707304945u); }
			}
			public static string ACT2_10_STAGE2STARTTURNTHANE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(3282338611u); }
			}
			public static string ACT2_10_STAGE2STARTTURNTHANE_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT 
			{
				get { return Instance.GetText(318999732u); }
			}
			public static string ACT2_10_STAGE2STARTTURNTHANE_PROLOGUEADVISORSEQUENCEELEMENTS_2_ADVICE_TEXT 
			{
				get { return Instance.GetText(1650628149u); }
			}
			public static string ACT2_10_STAGE2STARTTURNTHANE_PROLOGUEADVISORSEQUENCEELEMENTS_3_ADVICE_TEXT 
			{
				get { return Instance.GetText(2982256566u); }
			}
			public static string ACT2_11_STAGE2ENDTURNTHANE_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(551954173u); }
			}
			public static string ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_CHANGEMETAADVICESEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(4002709963u); }
			}
			public static string ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_0_PROMPT_TEXT 
			{
				get { return Instance.GetText(1582400340u); }
			}
			public static string ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_1_PROMPT_TEXT 
			{
				get { return Instance.GetText(2914028757u); }
			}
			public static string ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_2_PROMPT_TEXT 
			{
				get { return Instance.GetText(4245657174u); }
			}
			/// <summary>
			/// Only element 3 of this focus group has a PROMPT_CUSTOMCONTROLLERTEXT entry. Elements
			/// 0 to 2 and element 4 have just PROMPT_TEXT, so there is no custom-controller
			/// property to read for those indices.
			/// </summary>
			public static string ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_CUSTOMCONTROLLERTEXT 
			{
				get { return Instance.GetText(1502371030u); }
			}
			public static string ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_3_PROMPT_TEXT 
			{
				get { return Instance.GetText(1282318295u); }
			}
			public static string ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_FOCUSADVICESEQUENCEELEMENTS_4_PROMPT_TEXT 
			{
				get { return Instance.GetText(2613946712u); }
			}
			public static string ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(1438770711u); }
			}
			public static string ACT2_12_STAGE2FIRSTLOCALPLAYERTURN_PROLOGUEADVISORSEQUENCEELEMENTS_1_ADVICE_TEXT 
			{
				get { return Instance.GetText(2770399128u); }
			}
			/// <summary>
			/// This is the last entry. A new property placed by ordinal name order keeps the
			/// listing consistent with the rest of this class.
			/// </summary>
			public static string ACT2_13_LOCALPLAYERFAILPERIL_PROLOGUEADVISORSEQUENCEELEMENTS_0_ADVICE_TEXT 
			{
				get { return Instance.GetText(2263789337u); }
			}
		}
	}
}
