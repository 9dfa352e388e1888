/*
 * Maps readable property names to numeric text keys: each read-only static property in the nested
 * Strings class passes one hard-coded uint key to GetText on the StringTable singleton and returns
 * the result. The properties are named for tile names, tile types, timer outcomes and tooltip
 * headings and bodies. No text is stored here, and the singleton instance is the only state
 * involved, so MonoBehaviourSingleton<StringTable>.Instance must be reachable whenever a property
 * is read. Each key is written in exactly one place, so callers never handle raw numbers. Members
 * are ordered by ordinal comparison of their names, not by number suffix or by key value.
 */
using RaldeRa.Common;
using UnityEngine;
namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// Every property in Strings has this shape: a getter with no backing field that
			/// fetches MonoBehaviourSingleton&lt;StringTable&gt;.Instance and passes one fixed key
			/// to GetText. Nothing is cached, so each read repeats both steps. The four STONECIRCLE
			/// entries here take keys 4072537731 through 4072537734, rising by one as the suffix
			/// goes from 6 to 9.
			/// </summary>
			public static string TILENAME_STONECIRCLE_6
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4072537731u);
				}
			}
			public static string TILENAME_STONECIRCLE_7
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4072537732u);
				}
			}
			public static string TILENAME_STONECIRCLE_8
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4072537733u);
				}
			}
			/// <summary>
			/// STONECIRCLE_9 ends that run at 4072537734; the next entry, SWAMP_0, restarts at an
			/// unrelated 519425322, so a key cannot be predicted from the member before it in the
			/// file.
			/// </summary>
			public static string TILENAME_STONECIRCLE_9
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4072537734u);
				}
			}
			/// <summary>
			/// SWAMP_0 to SWAMP_9 use keys 519425322 to 519425331, each one above the last. They
			/// are not adjacent in the file because ordinal name order puts SWAMP_10 through
			/// SWAMP_19 between SWAMP_1 and SWAMP_2.
			/// </summary>
			public static string TILENAME_SWAMP_0
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(519425322u);
				}
			}
			public static string TILENAME_SWAMP_1
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(519425323u);
				}
			}
			/// <summary>
			/// SWAMP_10 starts a second run at 4256133819, and SWAMP_11 to SWAMP_19 follow one
			/// apart up to 4256133828; this run has no arithmetic link to the single-digit run, so
			/// SWAMP_10 is not 519425331 plus one.
			/// </summary>
			public static string TILENAME_SWAMP_10
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4256133819u);
				}
			}
			public static string TILENAME_SWAMP_11
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4256133820u);
				}
			}
			public static string TILENAME_SWAMP_12
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4256133821u);
				}
			}
			public static string TILENAME_SWAMP_13
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4256133822u);
				}
			}
			public static string TILENAME_SWAMP_14
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4256133823u);
				}
			}
			public static string TILENAME_SWAMP_15
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4256133824u);
				}
			}
			public static string TILENAME_SWAMP_16
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4256133825u);
				}
			}
			public static string TILENAME_SWAMP_17
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4256133826u);
				}
			}
			public static string TILENAME_SWAMP_18
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4256133827u);
				}
			}
			public static string TILENAME_SWAMP_19
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4256133828u);
				}
			}
			/// <summary>
			/// SWAMP_2 resumes the single-digit run: 519425324 is SWAMP_1's 519425323 plus one,
			/// even though ten other entries sit between them in the file.
			/// </summary>
			public static string TILENAME_SWAMP_2
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(519425324u);
				}
			}
			/// <summary>
			/// SWAMP_20 takes 4256133852, which is 24 more than SWAMP_19's 4256133828 rather than
			/// one more, and SWAMP_21 continues at 4256133853. Any further numbered entry therefore
			/// needs its assigned key copied in, not computed from its neighbours.
			/// </summary>
			public static string TILENAME_SWAMP_20
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4256133852u);
				}
			}
			public static string TILENAME_SWAMP_21
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4256133853u);
				}
			}
			public static string TILENAME_SWAMP_3
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(519425325u);
				}
			}
			public static string TILENAME_SWAMP_4
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(519425326u);
				}
			}
			public static string TILENAME_SWAMP_5
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(519425327u);
				}
			}
			public static string TILENAME_SWAMP_6
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(519425328u);
				}
			}
			public static string TILENAME_SWAMP_7
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(519425329u);
				}
			}
			public static string TILENAME_SWAMP_8
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(519425330u);
				}
			}
			/// <summary>
			/// SWAMP_9 closes the single-digit run at 519425331, nine above SWAMP_0's 519425322,
			/// which gives ten consecutive keys for suffixes 0 to 9.
			/// </summary>
			public static string TILENAME_SWAMP_9
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(519425331u);
				}
			}
			/// <summary>
			/// The TILETYPE group starts here. Unlike the numbered tile names, its keys follow no
			/// visible sequence: TILETYPE_ALL uses 283516813, while the next entry,
			/// TILETYPE_CLANCASTLE, uses 1639959566.
			/// </summary>
			public static string TILETYPE_ALL
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(283516813u);
				}
			}
			public static string TILETYPE_CLANCASTLE
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1639959566u);
				}
			}
			public static string TILETYPE_DUNGEON
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1259246052u);
				}
			}
			public static string TILETYPE_FOREST
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1280810983u);
				}
			}
			/// <summary>
			/// The four KINGSPALACE direction entries are separate properties with unrelated keys:
			/// EAST 419828387, NORTH 980610273, SOUTH 986543145 and WEST 420479609. Code that picks
			/// text by direction has to map each direction to its own property.
			/// </summary>
			public static string TILETYPE_KINGSPALACEEAST
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(419828387u);
				}
			}
			public static string TILETYPE_KINGSPALACENORTH
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(980610273u);
				}
			}
			public static string TILETYPE_KINGSPALACESOUTH
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(986543145u);
				}
			}
			public static string TILETYPE_KINGSPALACEWEST
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(420479609u);
				}
			}
			public static string TILETYPE_MOUNTAINS
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(67310514u);
				}
			}
			/// <summary>
			/// TILETYPE_NONE is an ordinary lookup like its neighbours; the getter does nothing
			/// special for a none case and returns whatever GetText yields for key 766590820.
			/// </summary>
			public static string TILETYPE_NONE
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(766590820u);
				}
			}
			public static string TILETYPE_PLAINS
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1668000411u);
				}
			}
			public static string TILETYPE_SETTLEMENT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3741664825u);
				}
			}
			public static string TILETYPE_STONECIRCLE
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(210759887u);
				}
			}
			public static string TILETYPE_SWAMP
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3828863868u);
				}
			}
			/// <summary>
			/// The five TIMER_OUTCOME entries are independent lookups with unrelated keys; the
			/// getters take no outcome value and only return text, so choosing which outcome string
			/// to show is up to the caller.
			/// </summary>
			public static string TIMER_OUTCOME_CONTINUE
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4000928869u);
				}
			}
			public static string TIMER_OUTCOME_DRAW_RANDOM
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3347213486u);
				}
			}
			public static string TIMER_OUTCOME_END_TURN
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1669094975u);
				}
			}
			public static string TIMER_OUTCOME_RANDOM_CHOICE
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1219006923u);
				}
			}
			public static string TIMER_OUTCOME_ROLLS_DICE
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2263281952u);
				}
			}
			/// <summary>
			/// Tooltip entries mostly come as BODYTEXT and HEADINGTEXT pairs, each half with its
			/// own key. For ACTIONPOINTS the body uses 711202428 and the heading 3391783358, so
			/// neither half's key can be derived from the other.
			/// </summary>
			public static string TOOLTIP_ACTIONPOINTS_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(711202428u);
				}
			}
			public static string TOOLTIP_ACTIONPOINTS_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3391783358u);
				}
			}
			/// <summary>
			/// Amulet body keys rise by a fixed 67801377 from one number to the next: AMULET01 is
			/// 3765222602 and AMULET02 is 3833023979, and the same step holds through AMULET08 at
			/// 4239832241.
			/// </summary>
			public static string TOOLTIP_AMULET01_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3765222602u);
				}
			}
			/// <summary>
			/// Amulet heading keys step by 1331628417 and wrap around the uint range. 2120494412
			/// plus 1331628417 gives AMULET02's 3452122829; adding the step again gives 4783751246,
			/// and subtracting 4294967296 leaves AMULET03's 488783950.
			/// </summary>
			public static string TOOLTIP_AMULET01_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2120494412u);
				}
			}
			public static string TOOLTIP_AMULET02_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3833023979u);
				}
			}
			public static string TOOLTIP_AMULET02_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3452122829u);
				}
			}
			public static string TOOLTIP_AMULET03_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3900825356u);
				}
			}
			public static string TOOLTIP_AMULET03_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(488783950u);
				}
			}
			public static string TOOLTIP_AMULET04_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3968626733u);
				}
			}
			public static string TOOLTIP_AMULET04_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1820412367u);
				}
			}
			public static string TOOLTIP_AMULET05_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4036428110u);
				}
			}
			public static string TOOLTIP_AMULET05_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3152040784u);
				}
			}
			public static string TOOLTIP_AMULET06_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4104229487u);
				}
			}
			/// <summary>
			/// AMULET06's heading key 188701905 is another wrapped step: 3152040784 plus 1331628417
			/// is 4483669201, and subtracting 4294967296 leaves 188701905. A sudden small key here
			/// does not break the sequence.
			/// </summary>
			public static string TOOLTIP_AMULET06_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(188701905u);
				}
			}
			public static string TOOLTIP_AMULET07_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4172030864u);
				}
			}
			public static string TOOLTIP_AMULET07_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1520330322u);
				}
			}
			public static string TOOLTIP_AMULET08_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4239832241u);
				}
			}
			public static string TOOLTIP_AMULET08_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2851958739u);
				}
			}
			/// <summary>
			/// Among the amulets, AMULET09 is the only one with just a BODYTEXT property. Its key
			/// 12666322 continues the body sequence with wrap-around: 4239832241 plus 67801377 is
			/// 4307633618, and subtracting 4294967296 leaves 12666322.
			/// </summary>
			public static string TOOLTIP_AMULET09_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(12666322u);
				}
			}
			/// <summary>
			/// The BADGE entries return to unrelated keys; ARMELLIAN, for example, uses 205511977
			/// for its body and 2400675147 for its heading, so the amulet steps do not apply to
			/// them.
			/// </summary>
			public static string TOOLTIP_BADGEARMELLIAN_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(205511977u);
				}
			}
			public static string TOOLTIP_BADGEARMELLIAN_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2400675147u);
				}
			}
			public static string TOOLTIP_BADGEARTISAN_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(127193222u);
				}
			}
			public static string TOOLTIP_BADGEARTISAN_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1063155592u);
				}
			}
			public static string TOOLTIP_BADGEBANDIT_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3804795590u);
				}
			}
			public static string TOOLTIP_BADGEBANDIT_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2620789192u);
				}
			}
			public static string TOOLTIP_BADGEDEVELOPER_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(967959066u);
				}
			}
			public static string TOOLTIP_BADGEDEVELOPER_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(570364060u);
				}
			}
			public static string TOOLTIP_BADGEEARLYACCESS_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2741526147u);
				}
			}
			public static string TOOLTIP_BADGEEARLYACCESS_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4230848613u);
				}
			}
			public static string TOOLTIP_BADGEGAMER_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3579427360u);
				}
			}
			public static string TOOLTIP_BADGEGAMER_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3871027938u);
				}
			}
			public static string TOOLTIP_BADGEGUARDIAN_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2925964863u);
				}
			}
			public static string TOOLTIP_BADGEGUARDIAN_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(975480481u);
				}
			}
			public static string TOOLTIP_BADGEGUPPY_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1927696905u);
				}
			}
			public static string TOOLTIP_BADGEGUPPY_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2081697323u);
				}
			}
			public static string TOOLTIP_BADGEHERO_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2259378850u);
				}
			}
			public static string TOOLTIP_BADGEHERO_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3201508388u);
				}
			}
			public static string TOOLTIP_BADGELISTENER_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1433236090u);
				}
			}
			public static string TOOLTIP_BADGELISTENER_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(923092220u);
				}
			}
			public static string TOOLTIP_BADGESCRIBE_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2166149900u);
				}
			}
			public static string TOOLTIP_BADGESCRIBE_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2907223118u);
				}
			}
			/// <summary>
			/// The BANE group has three entries: the usual body and heading, plus
			/// TOOLTIP_BANE_LURED, which is a separate lookup with its own key 643846080 rather
			/// than a variant of either.
			/// </summary>
			public static string TOOLTIP_BANE_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(242688759u);
				}
			}
			public static string TOOLTIP_BANE_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2687860825u);
				}
			}
			public static string TOOLTIP_BANE_LURED
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(643846080u);
				}
			}
			/// <summary>
			/// The BUFFICON entries are pairs whose two halves read unrelated keys; BOUNTY's body
			/// is 1681789390 and its heading 3946025936, so each pair is found only by name.
			/// </summary>
			public static string TOOLTIP_BUFFICONBOUNTY_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1681789390u);
				}
			}
			public static string TOOLTIP_BUFFICONBOUNTY_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3946025936u);
				}
			}
			public static string TOOLTIP_BUFFICONCLANGROUNDS_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2637402797u);
				}
			}
			public static string TOOLTIP_BUFFICONCLANGROUNDS_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3266534479u);
				}
			}
			public static string TOOLTIP_BUFFICONCORRUPTED_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2315013893u);
				}
			}
			public static string TOOLTIP_BUFFICONCORRUPTED_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1103288743u);
				}
			}
			public static string TOOLTIP_BUFFICONDAY_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4162406859u);
				}
			}
			public static string TOOLTIP_BUFFICONDAY_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3554813613u);
				}
			}
			public static string TOOLTIP_BUFFICONEVADE_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3484991314u);
				}
			}
			public static string TOOLTIP_BUFFICONEVADE_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3147006676u);
				}
			}
			public static string TOOLTIP_BUFFICONINFECTED_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1233426127u);
				}
			}
			public static string TOOLTIP_BUFFICONINFECTED_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1537770801u);
				}
			}
			public static string TOOLTIP_BUFFICONITEM_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3340299388u);
				}
			}
			public static string TOOLTIP_BUFFICONITEM_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(263690174u);
				}
			}
			/// <summary>
			/// DAY and NIGHT are separate pairs, keyed 4162406859 and 3554813613 for day and
			/// 1424806055 and 2915602441 for night. Nothing in these getters switches between them;
			/// the caller reads whichever property it needs.
			/// </summary>
			public static string TOOLTIP_BUFFICONNIGHT_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1424806055u);
				}
			}
			public static string TOOLTIP_BUFFICONNIGHT_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2915602441u);
				}
			}
			public static string TOOLTIP_BUFFICONPERILVISION_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2422023393u);
				}
			}
			public static string TOOLTIP_BUFFICONPERILVISION_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2707960323u);
				}
			}
			public static string TOOLTIP_BUFFICONPOISONED_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(331914382u);
				}
			}
			public static string TOOLTIP_BUFFICONPOISONED_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(848504464u);
				}
			}
			public static string TOOLTIP_BUFFICONQUESTVISION_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1899429559u);
				}
			}
			public static string TOOLTIP_BUFFICONQUESTVISION_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4145333273u);
				}
			}
			public static string TOOLTIP_BUFFICONSCARCASTING_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(416208959u);
				}
			}
			public static string TOOLTIP_BUFFICONSCARCASTING_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2190774433u);
				}
			}
			public static string TOOLTIP_BUFFICONSCOUT_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3997423387u);
				}
			}
			public static string TOOLTIP_BUFFICONSCOUT_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1598648829u);
				}
			}
			public static string TOOLTIP_BUFFICONSHIELD_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2893315078u);
				}
			}
			public static string TOOLTIP_BUFFICONSHIELD_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(166228744u);
				}
			}
			public static string TOOLTIP_BUFFICONSPELL_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1006552205u);
				}
			}
			public static string TOOLTIP_BUFFICONSPELL_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(217563695u);
				}
			}
			public static string TOOLTIP_BUFFICONSTEALTH_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(27265122u);
				}
			}
			public static string TOOLTIP_BUFFICONSTEALTH_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(539685348u);
				}
			}
			/// <summary>
			/// BUFFICONTRICKERY sorts before BUFFICONTRICKERYDISCOUNT because a name that is a
			/// prefix of another comes first in ordinal order; the two pairs are unrelated lookups
			/// despite the shared prefix.
			/// </summary>
			public static string TOOLTIP_BUFFICONTRICKERY_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4099189178u);
				}
			}
			public static string TOOLTIP_BUFFICONTRICKERY_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3738711100u);
				}
			}
			public static string TOOLTIP_BUFFICONTRICKERYDISCOUNT_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(61250179u);
				}
			}
			public static string TOOLTIP_BUFFICONTRICKERYDISCOUNT_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2089966693u);
				}
			}
			public static string TOOLTIP_BURNDOWNCIRCLE_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2569199842u);
				}
			}
			public static string TOOLTIP_BURNDOWNCIRCLE_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(388299364u);
				}
			}
			/// <summary>
			/// CAMERADISENGAGED and CAMERAENGAGED are two full pairs, four lookups in all. The
			/// disengaged pair comes first only because D precedes E in ordinal order, not because
			/// of any order of states.
			/// </summary>
			public static string TOOLTIP_CAMERADISENGAGED_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2546376373u);
				}
			}
			public static string TOOLTIP_CAMERADISENGAGED_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(520047447u);
				}
			}
			public static string TOOLTIP_CAMERAENGAGED_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(726944437u);
				}
			}
			public static string TOOLTIP_CAMERAENGAGED_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2176677719u);
				}
			}
			public static string TOOLTIP_CARDACTION_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(890600537u);
				}
			}
			public static string TOOLTIP_CARDACTION_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3675715195u);
				}
			}
			/// <summary>
			/// Several card tooltip entries have one half only: CARDANIMATION, CARDART and
			/// CARDARTANDANIMATION offer just HEADINGTEXT, and CARDARTIST just BODYTEXT. A name
			/// built by appending _HEADINGTEXT or _BODYTEXT to one of these prefixes has no member
			/// for the other half.
			/// </summary>
			public static string TOOLTIP_CARDANIMATION_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4046419005u);
				}
			}
			public static string TOOLTIP_CARDARMELLOSYMBOL_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3435110045u);
				}
			}
			public static string TOOLTIP_CARDARMELLOSYMBOL_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1565205055u);
				}
			}
			public static string TOOLTIP_CARDART_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2465837188u);
				}
			}
			public static string TOOLTIP_CARDARTANDANIMATION_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(268872727u);
				}
			}
			public static string TOOLTIP_CARDARTIST_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3683326098u);
				}
			}
			public static string TOOLTIP_CARDCOST_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3848953204u);
				}
			}
			public static string TOOLTIP_CARDCOST_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(375063990u);
				}
			}
			public static string TOOLTIP_CARDDRAWITEM_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2472321656u);
				}
			}
			public static string TOOLTIP_CARDDRAWITEM_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2095406138u);
				}
			}
			/// <summary>
			/// The three CARDDRAW pairs for ITEM, SPELL and TRICKERY are independent lookups;
			/// SPELL's body key 2428058121 and heading key 534648363 show the same lack of relation
			/// between halves as the other pairs.
			/// </summary>
			public static string TOOLTIP_CARDDRAWSPELL_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2428058121u);
				}
			}
			public static string TOOLTIP_CARDDRAWSPELL_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(534648363u);
				}
			}
			public static string TOOLTIP_CARDDRAWTRICKERY_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(121306550u);
				}
			}
			public static string TOOLTIP_CARDDRAWTRICKERY_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(4262188728u);
				}
			}
			public static string TOOLTIP_CARDFOLLOWERSLOT_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(454112775u);
				}
			}
			public static string TOOLTIP_CARDFOLLOWERSLOT_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2835577193u);
				}
			}
			public static string TOOLTIP_CARDITEMSLOT_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2863157100u);
				}
			}
			public static string TOOLTIP_CARDITEMSLOT_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3005699246u);
				}
			}
			public static string TOOLTIP_CARDPERILRATING_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1897115868u);
				}
			}
			public static string TOOLTIP_CARDPERILRATING_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2602598430u);
				}
			}
			public static string TOOLTIP_CARDRANGE_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3785739208u);
				}
			}
			public static string TOOLTIP_CARDRANGE_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(691389322u);
				}
			}
			/// <summary>
			/// CARDSLOCKED works like every other getter: it only returns text for key 3695425952
			/// and neither reads nor changes any lock state.
			/// </summary>
			public static string TOOLTIP_CARDSLOCKED_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3695425952u);
				}
			}
			public static string TOOLTIP_CARDSLOCKED_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2099184226u);
				}
			}
			public static string TOOLTIP_CARDSPIRITRANGE_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2920653955u);
				}
			}
			public static string TOOLTIP_CARDSPIRITRANGE_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3390908005u);
				}
			}
			public static string TOOLTIP_CARDTITLE_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2476885405u);
				}
			}
			public static string TOOLTIP_CARDTITLE_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2894096703u);
				}
			}
			/// <summary>
			/// The CARDTYPE pairs for EQUIP, FOLLOWER, INSTANT and PERIL each use two unrelated
			/// keys, for instance 1397614657 for the EQUIP body and 695908707 for its heading. A
			/// further card type needs both properties, each with its own assigned key.
			/// </summary>
			public static string TOOLTIP_CARDTYPEEQUIP_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1397614657u);
				}
			}
			public static string TOOLTIP_CARDTYPEEQUIP_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(695908707u);
				}
			}
			public static string TOOLTIP_CARDTYPEFOLLOWER_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3951201991u);
				}
			}
			public static string TOOLTIP_CARDTYPEFOLLOWER_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2692684329u);
				}
			}
			public static string TOOLTIP_CARDTYPEINSTANT_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1893856126u);
				}
			}
			public static string TOOLTIP_CARDTYPEINSTANT_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1421367168u);
				}
			}
			public static string TOOLTIP_CARDTYPEPERIL_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2207748985u);
				}
			}
			public static string TOOLTIP_CARDTYPEPERIL_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3204921755u);
				}
			}
			/// <summary>
			/// CHARHEART and CHARPORTRAIT are the last two pairs and follow the same pattern, with
			/// body and heading keys that are independent of each other.
			/// </summary>
			public static string TOOLTIP_CHARHEART_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1815341299u);
				}
			}
			public static string TOOLTIP_CHARHEART_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(1627542741u);
				}
			}
			public static string TOOLTIP_CHARPORTRAIT_BODYTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(2898063924u);
				}
			}
			/// <summary>
			/// CHARPORTRAIT's heading, key 3321782902, closes Strings. Like each getter before it,
			/// it has no fallback text of its own, so its behaviour when the instance or key is
			/// unavailable is exactly that of Instance and GetText.
			/// </summary>
			public static string TOOLTIP_CHARPORTRAIT_HEADINGTEXT
			{
				get
				{
					return MonoBehaviourSingleton<StringTable>.Instance.GetText(3321782902u);
				}
			}
		}
	}
}
