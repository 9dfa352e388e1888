/*
 * Exposes quest text as named static properties on StringTable.Strings, each of which turns a
 * fixed numeric key into a string by calling GetText on the shared StringTable.Instance. A caller
 * reads a property such as QUEST_ROT_4_1_QUESTINFODATA_TITLE, and that getter passes its own
 * constant to GetText and returns the result unchanged. Strings holds no fields, so the only state
 * involved is the table instance reached through the singleton base class. The text is looked up
 * when the property is read, not when the class loads. Reading any property therefore needs
 * StringTable.Instance to resolve to a usable table at that moment, and the getters add no check
 * of their own.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		#region StringLookupClass

		public static partial class Strings
		{
			/// <summary>
			/// Each property here has the same form: a get-only static accessor that passes one
			/// constant key to GetText. Callers depend on the property name, which the compiler
			/// checks, while GetText looks up only the number. Changing the number without the
			/// name, or the name without the number, still compiles but changes which text that
			/// name returns.
			/// </summary>
			public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				// There is no setter, so callers cannot assign text through Strings; the only way
				// to change the value is through what the table returns for the key.
				get
				{
					// The key is looked up on every read and nothing is cached in Strings, so a
					// change in what GetText returns for this key shows on the next access.
					// 3482711480 is above int.MaxValue (2147483647), so C# types the literal as
					// uint, and GetText's parameter must be a type that a uint converts to
					// implicitly.
					return StringTable.Instance.GetText(3482711480);
				}
			}

			/// <summary>
			/// From here the QUEST_ROT_3_2 entries cover actions 1 to 4. Each action has an
			/// ACTIONTEXT key followed by a DEFAULTOUTCOME pair of JOURNALTEXT and OUTCOMETEXT
			/// keys, and none of these four actions has a TESTSUCCESSOUTCOME property.
			/// </summary>
			public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					// The getter goes through StringTable.Instance on each call instead of holding
					// its own reference, so it always uses whichever instance the singleton base
					// returns at that moment.
					return StringTable.Instance.GetText(4051803559);
				}
			}

			public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3970976420);
				}
			}

			public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(3152071237);
				}
			}

			public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					// Keys do not follow the order of the property names. Action 2's ACTIONTEXT
					// key, 578091784, is smaller than action 1's, 4051803559, so a key cannot be
					// worked out from its name's position and has to be copied exactly.
					return StringTable.Instance.GetText(578091784);
				}
			}

			public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(1867270661);
				}
			}

			public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(1048365478);
				}
			}

			public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(1399347305);
				}
			}

			public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(4058532198);
				}
			}

			public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(3239627015);
				}
			}

			public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(2220602826);
				}
			}

			public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(1954826439);
				}
			}

			public static string QUEST_ROT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(1135921256);
				}
			}

			/// <summary>
			/// Five quest-level properties close each quest's group after its per-action entries:
			/// ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE. They
			/// carry no action index.
			/// </summary>
			public static string QUEST_ROT_3_2_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					// Like the action entries, this getter returns whatever GetText produces for
					// 1172782428. The getter adds no fallback and no check for an unknown key, so
					// what happens in that case depends entirely on GetText.
					return StringTable.Instance.GetText(1172782428);
				}
			}

			public static string QUEST_ROT_3_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					return StringTable.Instance.GetText(2290870423);
				}
			}

			public static string QUEST_ROT_3_2_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					return StringTable.Instance.GetText(2468653678);
				}
			}

			public static string QUEST_ROT_3_2_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					return StringTable.Instance.GetText(1560915283);
				}
			}

			public static string QUEST_ROT_3_2_QUESTINFODATA_TITLE
			{
				get
				{
					// A caller that shows several fields of one quest makes one GetText call for
					// each property it reads. Reading the same property twice calls GetText twice.
					return StringTable.Instance.GetText(1254719302);
				}
			}

			/// <summary>
			/// QUEST_ROT_3_3 starts its own group with action 0. Actions 0 and 2 of this quest each
			/// have a TESTSUCCESSOUTCOME pair as well as the DEFAULTOUTCOME pair, so each of them
			/// exposes five keys instead of three. With actions 1, 3 and 4 at three keys each and
			/// the five quest-level keys, the quest has 5 + 3 + 5 + 3 + 3 + 5 = 24 properties.
			/// </summary>
			public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3319795879);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(2643770788);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(1824865605);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					// The TESTSUCCESSOUTCOME journal and outcome keys are separate from the
					// DEFAULTOUTCOME keys of the same action. Which pair a caller reads decides
					// the text shown; this class supplies both pairs and does not choose between
					// them.
					return StringTable.Instance.GetText(162148600);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(3638210713);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(4141051400);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(540065029);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(4016127142);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(667339625);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(2731326566);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(1912421383);
				}
			}

			/// <summary>
			/// Among the quests listed here, only QUEST_ROT_3_3 gives action 2 a test-success pair.
			/// The other quests list a TESTSUCCESSOUTCOME entry under action 0 alone, if they have
			/// one at all.
			/// </summary>
			public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_2_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3563569338);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_2_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(2744664155);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(1488595146);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(627620807);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(4103682920);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(2309850667);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(2818882344);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(1999977161);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					return StringTable.Instance.GetText(469969117);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					return StringTable.Instance.GetText(2380118264);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					// RUMOURTEXT and JOURNALRUMOURTEXT are different keys, 2351718516 and
					// 2757521007 for this quest, so the two names fetch separate entries. The same
					// holds for ENCOUNTERTEXT and JOURNALENCOUNTERTEXT.
					return StringTable.Instance.GetText(2757521007);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					return StringTable.Instance.GetText(2351718516);
				}
			}

			public static string QUEST_ROT_3_3_QUESTINFODATA_TITLE
			{
				get
				{
					return StringTable.Instance.GetText(2614524359);
				}
			}

			/// <summary>
			/// QUEST_ROT_3_4 follows the 3_3 layout except that only action 0 has a
			/// TESTSUCCESSOUTCOME pair. That gives 5 + 3 × 4 = 17 action properties plus the 5
			/// quest-level ones, 22 in all.
			/// </summary>
			public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3409043720);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3507826693);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(2688921510);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(317647833);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(3793709946);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(4230299241);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(1404120934);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(585215751);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					// Each getter stands alone and no property reads another. Removing or renaming
					// one therefore affects only the callers of that name and leaves every other
					// key as it is.
					return StringTable.Instance.GetText(756587466);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3595382471);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(2776477288);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(1577842987);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(1491676712);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(672771529);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(2399098508);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3682938249);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(2864033066);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					return StringTable.Instance.GetText(4062123102);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					return StringTable.Instance.GetText(2469366105);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3046388336);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3142521749);
				}
			}

			public static string QUEST_ROT_3_4_QUESTINFODATA_TITLE
			{
				get
				{
					return StringTable.Instance.GetText(3974329416);
				}
			}

			/// <summary>
			/// QUEST_ROT_4_1 begins the next numbered block with the same 22-property layout as
			/// QUEST_ROT_3_4: five keys for action 0, three keys for each of actions 1 to 4, then
			/// the five quest-level keys.
			/// </summary>
			public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(1547951238);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(1274701699);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(455796516);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					// The test-success journal key (1686090327) differs from the default journal
					// key (1274701699) of the same action. A caller showing the success branch
					// must read this property rather than reuse the default one, or it gets the
					// default text.
					return StringTable.Instance.GetText(1686090327);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(867185144);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(2369206759);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3465963236);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(2647058053);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3190462280);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(1362257477);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(543352294);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(4011717801);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3553519014);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(2734613831);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					// Action index 4 is the highest action index in each group here. The class has
					// no indexer or array, so each action's text can be reached only through its
					// own named property, and a further action would need new properties with
					// their own keys.
					return StringTable.Instance.GetText(538006026);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(1449813255);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(630908072);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					return StringTable.Instance.GetText(1016078748);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					return StringTable.Instance.GetText(608273623);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3223695022);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					return StringTable.Instance.GetText(2961373587);
				}
			}

			public static string QUEST_ROT_4_1_QUESTINFODATA_TITLE
			{
				get
				{
					return StringTable.Instance.GetText(3253871494);
				}
			}

			/// <summary>
			/// QUEST_ROT_4_2 matches the 4_1 layout entry for entry; only the keys differ.
			/// </summary>
			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(1637199079);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(2138757604);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(1319852421);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(1841589560);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(1022684377);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(2458454600);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					// Small keys such as 35051845 would also fit in an int, but the call is the
					// same as for the large ones, and GetText takes every key through the same
					// parameter. The code does not rely on the size or leading digits of a key.
					return StringTable.Instance.GetText(35051845);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(3511113958);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3279710121);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(2226313382);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(1407408199);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(4100965642);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(122607623);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(3598669736);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(627253867);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(2313869160);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(1494963977);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					return StringTable.Instance.GetText(313265437);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					return StringTable.Instance.GetText(697521464);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3512562351);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3752176820);
				}
			}

			public static string QUEST_ROT_4_2_QUESTINFODATA_TITLE
			{
				get
				{
					return StringTable.Instance.GetText(318709255);
				}
			}

			/// <summary>
			/// QUEST_ROT_4_3 again uses the 22-property layout. As in the other groups, each
			/// property returns whatever the table holds for its key at the time it is read.
			/// </summary>
			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(1726446920);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3002813509);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(2183908326);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(1997088793);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(1178183610);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(2547702441);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(899107750);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(80202567);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3368957962);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3090369287);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(2271464104);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(4190213483);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(986663528);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(167758345);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(716501708);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3177925065);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
			{
				get
				{
					return StringTable.Instance.GetText(2359019882);
				}
			}

			/// <summary>
			/// The quest-level getters in this group also look up their keys only when read, so a
			/// caller that stores the result keeps that string even if the table later returns
			/// something else for the same key.
			/// </summary>
			public static string QUEST_ROT_4_3_QUESTINFODATA_ENCOUNTERTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3905419422);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_JOURNALENCOUNTERTEXT
			{
				get
				{
					return StringTable.Instance.GetText(786769305);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_JOURNALRUMOURTEXT
			{
				get
				{
					return StringTable.Instance.GetText(3801429680);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_RUMOURTEXT
			{
				get
				{
					return StringTable.Instance.GetText(248012757);
				}
			}

			public static string QUEST_ROT_4_3_QUESTINFODATA_TITLE
			{
				get
				{
					return StringTable.Instance.GetText(1678514312);
				}
			}

			/// <summary>
			/// QUEST_ROT_4_4 entries start here with action 0 and use the same getter form as every
			/// quest above. New properties for this quest would follow the same ACTIONTEXT,
			/// DEFAULTOUTCOME and quest-level naming, each with its own key.
			/// </summary>
			public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
			{
				get
				{
					return StringTable.Instance.GetText(1815694761);
				}
			}

			public static string QUEST_ROT_4_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
			{
				get
				{
					// Like the others, this key is a fixed literal. If the table reached through
					// Instance has no entry for 3866869414, the result depends entirely on
					// GetText, because this getter only forwards the key and returns the answer.
					return StringTable.Instance.GetText(3866869414);
				}
			}

		}

		#endregion
	}
}
