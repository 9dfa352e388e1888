/*
 * Exposes quest text as static string properties, each of which forwards one fixed numeric id to
 * GetText on the StringTable singleton and returns whatever that call yields. Strings is a static
 * nested class, so callers read a value without holding a StringTable reference, while the lookup
 * still runs through the object reached via Instance. Nothing is cached: every property read
 * performs a fresh lookup, so the text returned reflects the table's state at the moment of the
 * read. Property names encode a quest group, a quest number and a field path, and members follow
 * the alphabetical order of those names rather than the order of their ids.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon {
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// The name reads left to right: quest group 1, quest 1, then the QUESTINFODATA field
			/// path, where ACTIONS_0 selects the first action and DEFAULTOUTCOME_OUTCOMETEXT the
			/// text of its default outcome. The id is the only link between the name and its text,
			/// so editing the number changes the text shown while every caller still compiles.
			/// </summary>
			public static string QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				// Instance is used unqualified because a nested class may reach static members its
				// outer class inherits, here from MonoBehaviourSingleton<StringTable>. The getter
				// adds no check of its own before calling GetText.
				get {
					// Text id: 3884125254
					return Instance.GetText(3884125254u);
				}
			}
			/// <summary>
			/// TESTSUCCESSOUTCOME sits beside DEFAULTOUTCOME under the same action index, and each
			/// has both a JOURNALTEXT and an OUTCOMETEXT, so one action can contribute up to four
			/// outcome strings.
			/// </summary>
			public static string QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					// Text id: 1019844729
					return Instance.GetText(1019844729u);
				}
			}
			public static string QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				// The GetText result is returned unchanged, with no formatting, trimming or
				// substitution in the property, so whatever string GetText produces reaches the
				// caller exactly as it is.
				get {
					// Text id: 200939546
					return Instance.GetText(200939546u);
				}
			}
			/// <summary>
			/// Every action above index 0 in these quests has only a default outcome, with no
			/// TESTSUCCESSOUTCOME property for it. Code that picks outcome text by action index
			/// should not expect a test-success entry for those actions.
			/// </summary>
			public static string QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					// Text id: 4135410441
					return Instance.GetText(4135410441u);
				}
			}
			public static string QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 2599324678
					return Instance.GetText(2599324678u);
				}
			}
			public static string QUEST_BEAR_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 1780419495
					return Instance.GetText(1780419495u);
				}
			}
			/// <summary>
			/// ENCOUNTERTEXT and JOURNALENCOUNTERTEXT use separate ids, as do RUMOURTEXT and
			/// JOURNALRUMOURTEXT. The journal wording of a field can therefore differ from the
			/// in-scene wording, and each one resolves independently.
			/// </summary>
			public static string QUEST_BEAR_1_1_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					// Text id: 3986957566
					return Instance.GetText(3986957566u);
				}
			}
			public static string QUEST_BEAR_1_1_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					// Text id: 2374477305
					return Instance.GetText(2374477305u);
				}
			}
			public static string QUEST_BEAR_1_1_QUESTINFODATA_JOURNALRUMOURTEXT {
				// JOURNALRUMOURTEXT comes before RUMOURTEXT only because J sorts before R. The two
				// texts are linked by their names, not by their position in the class.
				get {
					// Text id: 410030864
					return Instance.GetText(410030864u);
				}
			}
			public static string QUEST_BEAR_1_1_QUESTINFODATA_RUMOURTEXT {
				get {
					// Text id: 3780962357
					return Instance.GetText(3780962357u);
				}
			}
			/// <summary>
			/// TITLE comes last among a quest's properties because members follow the alphabetical
			/// order of their names. That order is neither a display order nor the numeric order of
			/// the ids.
			/// </summary>
			public static string QUEST_BEAR_1_1_QUESTINFODATA_TITLE {
				get {
					// Text id: 993125608
					return Instance.GetText(993125608u);
				}
			}
			/// <summary>
			/// Quests 1_2 through 1_9 each define the same thirteen properties in this order: five
			/// for action 0 (action text, two default-outcome texts, two test-success texts), three
			/// for action 1 (action text, two default-outcome texts), then encounter, journal
			/// encounter, journal rumour, rumour and title.
			/// </summary>
			public static string QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					// Text id: 3403402761
					return Instance.GetText(3403402761u);
				}
			}
			public static string QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 1272119046
					return Instance.GetText(1272119046u);
				}
			}
			public static string QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 453213863
					return Instance.GetText(453213863u);
				}
			}
			public static string QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					// Text id: 1175343962
					return Instance.GetText(1175343962u);
				}
			}
			public static string QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 356438779
					return Instance.GetText(356438779u);
				}
			}
			public static string QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				// The u suffix types every literal as uint. For example, 4224658282 here is above
				// int.MaxValue (2147483647), while 356438779 above it would otherwise be an int
				// literal.
				get {
					// Text id: 4224658282
					return Instance.GetText(4224658282u);
				}
			}
			public static string QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 3463380583
					return Instance.GetText(3463380583u);
				}
			}
			public static string QUEST_BEAR_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 2644475400
					return Instance.GetText(2644475400u);
				}
			}
			public static string QUEST_BEAR_1_2_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					// Text id: 3284144255
					return Instance.GetText(3284144255u);
				}
			}
			public static string QUEST_BEAR_1_2_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					// Text id: 2463725146
					return Instance.GetText(2463725146u);
				}
			}
			public static string QUEST_BEAR_1_2_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					// Text id: 698898193
					return Instance.GetText(698898193u);
				}
			}
			public static string QUEST_BEAR_1_2_QUESTINFODATA_RUMOURTEXT {
				get {
					// Text id: 276798294
					return Instance.GetText(276798294u);
				}
			}
			public static string QUEST_BEAR_1_2_QUESTINFODATA_TITLE {
				get {
					// Text id: 2352930665
					return Instance.GetText(2352930665u);
				}
			}
			/// <summary>
			/// Ids follow neither the quest order nor the field order. In quest 1_3, action 1's id
			/// 18938827 is far smaller than action 0's 3492650602, so an id for a new entry cannot
			/// be worked out from its position among these properties.
			/// </summary>
			public static string QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					// Text id: 3492650602
					return Instance.GetText(3492650602u);
				}
			}
			public static string QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 2136174951
					return Instance.GetText(2136174951u);
				}
			}
			public static string QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 1317269768
					return Instance.GetText(1317269768u);
				}
			}
			public static string QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					// Text id: 1330843195
					return Instance.GetText(1330843195u);
				}
			}
			public static string QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 511938012
					return Instance.GetText(511938012u);
				}
			}
			public static string QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					// Text id: 18938827
					return Instance.GetText(18938827u);
				}
			}
			public static string QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 32469192
					return Instance.GetText(32469192u);
				}
			}
			public static string QUEST_BEAR_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 3508531305
					return Instance.GetText(3508531305u);
				}
			}
			public static string QUEST_BEAR_1_3_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					// Text id: 2581330944
					return Instance.GetText(2581330944u);
				}
			}
			public static string QUEST_BEAR_1_3_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					// Text id: 2552972987
					return Instance.GetText(2552972987u);
				}
			}
			public static string QUEST_BEAR_1_3_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					// Text id: 987765522
					return Instance.GetText(987765522u);
				}
			}
			public static string QUEST_BEAR_1_3_QUESTINFODATA_RUMOURTEXT {
				get {
					// Text id: 1067601527
					return Instance.GetText(1067601527u);
				}
			}
			public static string QUEST_BEAR_1_3_QUESTINFODATA_TITLE {
				get {
					// Text id: 3712735722
					return Instance.GetText(3712735722u);
				}
			}
			/// <summary>
			/// Each read is a separate GetText call with the same constant. A caller that needs the
			/// same text repeatedly pays for every lookup unless it keeps the returned string
			/// itself.
			/// </summary>
			public static string QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					// Text id: 3581898443
					return Instance.GetText(3581898443u);
				}
			}
			public static string QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 3000230856
					return Instance.GetText(3000230856u);
				}
			}
			public static string QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 2181325673
					return Instance.GetText(2181325673u);
				}
			}
			public static string QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					// Text id: 1486342428
					return Instance.GetText(1486342428u);
				}
			}
			public static string QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 667437245
					return Instance.GetText(667437245u);
				}
			}
			public static string QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					// Text id: 108186668
					return Instance.GetText(108186668u);
				}
			}
			public static string QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 896525097
					return Instance.GetText(896525097u);
				}
			}
			public static string QUEST_BEAR_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 77619914
					return Instance.GetText(77619914u);
				}
			}
			public static string QUEST_BEAR_1_4_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					// Text id: 1878517633
					return Instance.GetText(1878517633u);
				}
			}
			public static string QUEST_BEAR_1_4_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					// Text id: 2642220828
					return Instance.GetText(2642220828u);
				}
			}
			public static string QUEST_BEAR_1_4_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					// Text id: 1276632851
					return Instance.GetText(1276632851u);
				}
			}
			public static string QUEST_BEAR_1_4_QUESTINFODATA_RUMOURTEXT {
				get {
					// Text id: 1858404760
					return Instance.GetText(1858404760u);
				}
			}
			public static string QUEST_BEAR_1_4_QUESTINFODATA_TITLE {
				get {
					// Text id: 777573483
					return Instance.GetText(777573483u);
				}
			}
			/// <summary>
			/// An outcome's journal text and outcome text are distinct properties. Showing an
			/// outcome and recording it in the journal are two reads with two ids: for action 0's
			/// default outcome here, 3864286761 for the journal and 3045381578 for the outcome.
			/// </summary>
			public static string QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					// Text id: 3671146284
					return Instance.GetText(3671146284u);
				}
			}
			public static string QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 3864286761
					return Instance.GetText(3864286761u);
				}
			}
			public static string QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 3045381578
					return Instance.GetText(3045381578u);
				}
			}
			public static string QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					// Text id: 1641841661
					return Instance.GetText(1641841661u);
				}
			}
			public static string QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 822936478
					return Instance.GetText(822936478u);
				}
			}
			public static string QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					// Text id: 197434509
					return Instance.GetText(197434509u);
				}
			}
			public static string QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 1760581002
					return Instance.GetText(1760581002u);
				}
			}
			public static string QUEST_BEAR_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 941675819
					return Instance.GetText(941675819u);
				}
			}
			public static string QUEST_BEAR_1_5_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					// Text id: 1175704322
					return Instance.GetText(1175704322u);
				}
			}
			public static string QUEST_BEAR_1_5_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					// Text id: 2731468669
					return Instance.GetText(2731468669u);
				}
			}
			public static string QUEST_BEAR_1_5_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					// Text id: 1565500180
					return Instance.GetText(1565500180u);
				}
			}
			public static string QUEST_BEAR_1_5_QUESTINFODATA_RUMOURTEXT {
				get {
					// Text id: 2649207993
					return Instance.GetText(2649207993u);
				}
			}
			public static string QUEST_BEAR_1_5_QUESTINFODATA_TITLE {
				get {
					// Text id: 2137378540
					return Instance.GetText(2137378540u);
				}
			}
			/// <summary>
			/// Strings is partial, so its members may be spread over several files, but names must
			/// still be unique across all of them. A second property with one of these names fails
			/// to compile, whereas reusing an id under a new name compiles and makes both names
			/// return the same text.
			/// </summary>
			public static string QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					// Text id: 3760394125
					return Instance.GetText(3760394125u);
				}
			}
			public static string QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 433375370
					return Instance.GetText(433375370u);
				}
			}
			public static string QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 3909437483
					return Instance.GetText(3909437483u);
				}
			}
			public static string QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					// Text id: 1797340894
					return Instance.GetText(1797340894u);
				}
			}
			public static string QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 978435711
					return Instance.GetText(978435711u);
				}
			}
			public static string QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					// Text id: 286682350
					return Instance.GetText(286682350u);
				}
			}
			public static string QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 2624636907
					return Instance.GetText(2624636907u);
				}
			}
			public static string QUEST_BEAR_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 1805731724
					return Instance.GetText(1805731724u);
				}
			}
			public static string QUEST_BEAR_1_6_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					// Text id: 472891011
					return Instance.GetText(472891011u);
				}
			}
			public static string QUEST_BEAR_1_6_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					// Text id: 2820716510
					return Instance.GetText(2820716510u);
				}
			}
			public static string QUEST_BEAR_1_6_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					// Text id: 1854367509
					return Instance.GetText(1854367509u);
				}
			}
			public static string QUEST_BEAR_1_6_QUESTINFODATA_RUMOURTEXT {
				get {
					// Text id: 3440011226
					return Instance.GetText(3440011226u);
				}
			}
			public static string QUEST_BEAR_1_6_QUESTINFODATA_TITLE {
				get {
					// Text id: 3497183597
					return Instance.GetText(3497183597u);
				}
			}
			public static string QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				// Because the getter is static, reading it from a static field initializer runs
				// this lookup at that point, and the result depends on what Instance yields then.
				get {
					// Text id: 3849641966
					return Instance.GetText(3849641966u);
				}
			}
			public static string QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 1297431275
					return Instance.GetText(1297431275u);
				}
			}
			public static string QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 478526092
					return Instance.GetText(478526092u);
				}
			}
			public static string QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					// Text id: 1952840127
					return Instance.GetText(1952840127u);
				}
			}
			public static string QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 1133934944
					return Instance.GetText(1133934944u);
				}
			}
			public static string QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					// Text id: 375930191
					return Instance.GetText(375930191u);
				}
			}
			public static string QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 3488692812
					return Instance.GetText(3488692812u);
				}
			}
			public static string QUEST_BEAR_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 2669787629
					return Instance.GetText(2669787629u);
				}
			}
			public static string QUEST_BEAR_1_7_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					// Text id: 4065044996
					return Instance.GetText(4065044996u);
				}
			}
			public static string QUEST_BEAR_1_7_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					// Text id: 2909964351
					return Instance.GetText(2909964351u);
				}
			}
			public static string QUEST_BEAR_1_7_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					// Text id: 2143234838
					return Instance.GetText(2143234838u);
				}
			}
			public static string QUEST_BEAR_1_7_QUESTINFODATA_RUMOURTEXT {
				get {
					// Text id: 4230814459
					return Instance.GetText(4230814459u);
				}
			}
			public static string QUEST_BEAR_1_7_QUESTINFODATA_TITLE {
				get {
					// Text id: 562021358
					return Instance.GetText(562021358u);
				}
			}
			/// <summary>
			/// Each property is typed string, so a caller cannot tell from the type whether GetText
			/// found text for the id. Any fallback for an unknown id has to come from GetText
			/// itself.
			/// </summary>
			public static string QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					// Text id: 3938889807
					return Instance.GetText(3938889807u);
				}
			}
			public static string QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 2161487180
					return Instance.GetText(2161487180u);
				}
			}
			public static string QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 1342581997
					return Instance.GetText(1342581997u);
				}
			}
			public static string QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					// Text id: 2108339360
					return Instance.GetText(2108339360u);
				}
			}
			public static string QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 1289434177
					return Instance.GetText(1289434177u);
				}
			}
			public static string QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				// Action 1's ACTIONTEXT begins its three-property block. Its default-outcome
				// journal and outcome texts follow immediately, since DEFAULTOUTCOME sorts right
				// after ACTIONTEXT.
				get {
					// Text id: 465178032
					return Instance.GetText(465178032u);
				}
			}
			public static string QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 57781421
					return Instance.GetText(57781421u);
				}
			}
			public static string QUEST_BEAR_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 3533843534
					return Instance.GetText(3533843534u);
				}
			}
			public static string QUEST_BEAR_1_8_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					// Text id: 3362231685
					return Instance.GetText(3362231685u);
				}
			}
			public static string QUEST_BEAR_1_8_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					// Text id: 2999212192
					return Instance.GetText(2999212192u);
				}
			}
			public static string QUEST_BEAR_1_8_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					// Text id: 2432102167
					return Instance.GetText(2432102167u);
				}
			}
			public static string QUEST_BEAR_1_8_QUESTINFODATA_RUMOURTEXT {
				get {
					// Text id: 726650396
					return Instance.GetText(726650396u);
				}
			}
			public static string QUEST_BEAR_1_8_QUESTINFODATA_TITLE {
				get {
					// Text id: 1921826415
					return Instance.GetText(1921826415u);
				}
			}
			/// <summary>
			/// Quest 1_9 has the same thirteen-property layout as quests 1_2 to 1_8, with ids
			/// ranging from 4028137648 down to 102932143, so code that walks these quests by name
			/// can expect the same field set for each.
			/// </summary>
			public static string QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					// Text id: 4028137648
					return Instance.GetText(4028137648u);
				}
			}
			public static string QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 3025543085
					return Instance.GetText(3025543085u);
				}
			}
			public static string QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 2206637902
					return Instance.GetText(2206637902u);
				}
			}
			public static string QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					// Text id: 2263838593
					return Instance.GetText(2263838593u);
				}
			}
			public static string QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 1444933410
					return Instance.GetText(1444933410u);
				}
			}
			public static string QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					// Text id: 554425873
					return Instance.GetText(554425873u);
				}
			}
			public static string QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 921837326
					return Instance.GetText(921837326u);
				}
			}
			public static string QUEST_BEAR_1_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 102932143
					return Instance.GetText(102932143u);
				}
			}
			public static string QUEST_BEAR_1_9_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					// Text id: 2659418374
					return Instance.GetText(2659418374u);
				}
			}
			public static string QUEST_BEAR_1_9_QUESTINFODATA_JOURNALENCOUNTERTEXT {
				get {
					// Text id: 3088460033
					return Instance.GetText(3088460033u);
				}
			}
			public static string QUEST_BEAR_1_9_QUESTINFODATA_JOURNALRUMOURTEXT {
				get {
					// Text id: 2720969496
					return Instance.GetText(2720969496u);
				}
			}
			public static string QUEST_BEAR_1_9_QUESTINFODATA_RUMOURTEXT {
				get {
					// Text id: 1517453629
					return Instance.GetText(1517453629u);
				}
			}
			public static string QUEST_BEAR_1_9_QUESTINFODATA_TITLE {
				get {
					// Text id: 3281631472
					return Instance.GetText(3281631472u);
				}
			}
			/// <summary>
			/// Quest 2_1 departs from the group-1 layout with five actions, ACTIONS_0 to ACTIONS_4.
			/// Only action 0 has TESTSUCCESSOUTCOME texts, and actions 1 to 4 each have an
			/// ACTIONTEXT plus a default-outcome journal text and outcome text.
			/// </summary>
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
				get {
					// Text id: 1720805961
					return Instance.GetText(1720805961u);
				}
			}
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 767105862
					return Instance.GetText(767105862u);
				}
			}
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 4243167975
					return Instance.GetText(4243167975u);
				}
			}
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
				get {
					// Text id: 2854784922
					return Instance.GetText(2854784922u);
				}
			}
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 2035879739
					return Instance.GetText(2035879739u);
				}
			}
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
				get {
					// Text id: 2542061482
					return Instance.GetText(2542061482u);
				}
			}
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 2958367399
					return Instance.GetText(2958367399u);
				}
			}
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 2139462216
					return Instance.GetText(2139462216u);
				}
			}
			/// <summary>
			/// ACTIONS_2 and higher indices appear only under quest 2_1. Code that counts actions
			/// from these names must take the count from each quest rather than assume two, as the
			/// group-1 quests would suggest.
			/// </summary>
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
				get {
					// Text id: 3363317003
					return Instance.GetText(3363317003u);
				}
			}
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 854661640
					return Instance.GetText(854661640u);
				}
			}
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 35756457
					return Instance.GetText(35756457u);
				}
			}
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
				get {
					// Text id: 4184572524
					return Instance.GetText(4184572524u);
				}
			}
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 3045923177
					return Instance.GetText(3045923177u);
				}
			}
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 2227017994
					return Instance.GetText(2227017994u);
				}
			}
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
				// ACTIONS_4 is the highest action index here. Its three properties follow the same
				// pattern as actions 1 to 3: action text, default-outcome journal text and
				// default-outcome outcome text.
				get {
					// Text id: 710860749
					return Instance.GetText(710860749u);
				}
			}
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
				get {
					// Text id: 942217418
					return Instance.GetText(942217418u);
				}
			}
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
				get {
					// Text id: 123312235
					return Instance.GetText(123312235u);
				}
			}
			/// <summary>
			/// ENCOUNTERTEXT follows the last ACTIONS_ entry for the same alphabetical reason as in
			/// group 1, since every ACTIONS_ name sorts before ENCOUNTERTEXT.
			/// </summary>
			public static string QUEST_BEAR_2_1_QUESTINFODATA_ENCOUNTERTEXT {
				get {
					// Text id: 3127440575
					return Instance.GetText(3127440575u);
				}
			}
		}
	}
}
