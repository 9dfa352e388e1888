/*
 * Exposes text entries as named, read-only static properties, so other code can write
 * StringTable.Strings.CARD_MAG05_NAME instead of passing a numeric key. Every getter forwards one
 * fixed uint key to Instance.GetText and returns the result unchanged, with no caching, formatting
 * or fallback in this code. Entries are grouped by card under comment headers. Most groups carry
 * the same seven fields, but several cards here have fewer or more. Strings is a nested static
 * partial class of the StringTable singleton, so other files of the same partial class can add
 * further properties beside these.
 */
using UnityEngine;

using System;

using Exception = System.Exception;
using Assert = UnityEngine.Assertions.Assert;

using Random = UnityEngine.Random;

namespace RaldeRa.UnityCommon
{
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public static partial class Strings
		{
			/// <summary>
			/// The gallery footer is not tied to any card but uses the same lookup as the card
			/// entries. Its key, 3201454648, is above int.MaxValue (2147483647). Keys range over
			/// the whole uint space and cannot be narrowed to int.
			/// </summary>
			public static string CARD_GALLERY_PAGE_FOOTER { get { return Instance.GetText(3201454648u); } }
			//KING03
			public static string CARD_KING03_NAME { get { return Instance.GetText(3373684554u); } }
			/// <summary>
			/// The KING03 block here holds only the name, two status-feed lines and target text.
			/// Referring to a KING03 description or flavor text through this class compiles only if
			/// another part of the partial class declares it.
			/// </summary>
			public static string CARD_KING03_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(4192951742u); } }
			/// <summary>
			/// The creature and tile variants are separate keys, so the caller picks the one that
			/// matches what the card was played on; neither getter chooses between them.
			/// </summary>
			public static string CARD_KING03_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(2592602001u); } }
			/// <summary>
			/// 52522549u is far smaller than its neighbours; the u suffix makes it a uint literal
			/// like the larger keys rather than an int.
			/// </summary>
			public static string CARD_KING03_TARGETTEXT { get { return Instance.GetText(52522549u); } }

			//MAG01
			public static string CARD_MAG01_DESCRIPTION { get { return Instance.GetText(435270231u); } }
			/// <summary>
			/// Each getter calls GetText on every read, so reading this property twice performs two
			/// lookups. A caller that stores the returned string keeps whatever text it got at that
			/// moment.
			/// </summary>
			public static string CARD_MAG01_FLAVORTEXT { get { return Instance.GetText(1663184642u); } }
			/// <summary>
			/// The author line is an entry separate from the flavor text, so any joining of the
			/// two, such as quoting or a dash, happens in the caller and not here.
			/// </summary>
			public static string CARD_MAG01_FLAVORTEXTAUTHOR { get { return Instance.GetText(3717114069u); } }
			public static string CARD_MAG01_NAME { get { return Instance.GetText(2210804660u); } }
			public static string CARD_MAG01_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(3028022696u); } }
			public static string CARD_MAG01_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(2772773499u); } }
			/// <summary>
			/// With this target text MAG01 has the usual set of seven entries: description, flavor
			/// text, author, name, two status-feed lines and target text. Most card blocks in this
			/// file follow that set.
			/// </summary>
			public static string CARD_MAG01_TARGETTEXT { get { return Instance.GetText(2967695903u); } }

			//MAG02
			public static string CARD_MAG02_DESCRIPTION { get { return Instance.GetText(1766898648u); } }
			/// <summary>
			/// Entries in each block are sorted alphabetically by suffix. Declaration order has no
			/// effect on lookup, so a new entry can go anywhere in its block, though keeping the
			/// sort makes gaps easy to spot.
			/// </summary>
			public static string CARD_MAG02_FLAVORTEXT { get { return Instance.GetText(2484440163u); } }
			public static string CARD_MAG02_FLAVORTEXTAUTHOR { get { return Instance.GetText(3416574710u); } }
			public static string CARD_MAG02_NAME { get { return Instance.GetText(2249940053u); } }
			/// <summary>
			/// Renaming a property breaks callers at compile time, but a wrong key still compiles
			/// and yields whatever GetText returns for that number, possibly another entry's text.
			/// A key should only change together with the data GetText reads.
			/// </summary>
			public static string CARD_MAG02_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(924316937u); } }
			public static string CARD_MAG02_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(1949213020u); } }
			public static string CARD_MAG02_TARGETTEXT { get { return Instance.GetText(3788951424u); } }

			//MAG03
			public static string CARD_MAG03_DESCRIPTION { get { return Instance.GetText(3098527065u); } }
			public static string CARD_MAG03_FLAVORTEXT { get { return Instance.GetText(3305695684u); } }
			public static string CARD_MAG03_FLAVORTEXTAUTHOR { get { return Instance.GetText(3116035351u); } }
			public static string CARD_MAG03_NAME { get { return Instance.GetText(2289075446u); } }
			public static string CARD_MAG03_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(3115578474u); } }
			public static string CARD_MAG03_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(1125652541u); } }
			/// <summary>
			/// MAG03 is one of two cards here, with MAG13, that has an eighth entry: a
			/// recurring-effect status-feed line beside the played-to-creature and played-to-tile
			/// lines.
			/// </summary>
			public static string CARD_MAG03_STATUSFEEDRECURRINGEFFECT { get { return Instance.GetText(978998379u); } }
			public static string CARD_MAG03_TARGETTEXT { get { return Instance.GetText(315239649u); } }

			//MAG04
			public static string CARD_MAG04_DESCRIPTION { get { return Instance.GetText(135188186u); } }
			public static string CARD_MAG04_FLAVORTEXT { get { return Instance.GetText(4126951205u); } }
			public static string CARD_MAG04_FLAVORTEXTAUTHOR { get { return Instance.GetText(2815495992u); } }
			public static string CARD_MAG04_NAME { get { return Instance.GetText(2328210839u); } }
			/// <summary>
			/// Each read goes through the StringTable Instance, so the text comes from that
			/// object's state and not from anything stored in Strings itself.
			/// </summary>
			public static string CARD_MAG04_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(1011872715u); } }
			public static string CARD_MAG04_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(302092062u); } }
			public static string CARD_MAG04_TARGETTEXT { get { return Instance.GetText(1136495170u); } }

			//MAG05
			public static string CARD_MAG05_DESCRIPTION { get { return Instance.GetText(1466816603u); } }
			public static string CARD_MAG05_FLAVORTEXT { get { return Instance.GetText(653239430u); } }
			public static string CARD_MAG05_FLAVORTEXTAUTHOR { get { return Instance.GetText(2514956633u); } }
			public static string CARD_MAG05_NAME { get { return Instance.GetText(2367346232u); } }
			public static string CARD_MAG05_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(3203134252u); } }
			public static string CARD_MAG05_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(3773498879u); } }
			/// <summary>
			/// TARGETTEXT is kept apart from the two status-feed strings, and no getter here
			/// derives one entry from another; each is an independent lookup.
			/// </summary>
			public static string CARD_MAG05_TARGETTEXT { get { return Instance.GetText(1957750691u); } }

			//MAG06
			public static string CARD_MAG06_DESCRIPTION { get { return Instance.GetText(2798445020u); } }
			/// <summary>
			/// MAG06 has only three entries: description, name and the played-to-creature feed
			/// line. It has no flavor text, author, tile feed or target text property, so code that
			/// builds card text from all seven names must handle that gap for MAG06.
			/// </summary>
			public static string CARD_MAG06_NAME { get { return Instance.GetText(2406481625u); } }
			public static string CARD_MAG06_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(1099428493u); } }

			//MAG07
			public static string CARD_MAG07_DESCRIPTION { get { return Instance.GetText(4130073437u); } }
			public static string CARD_MAG07_FLAVORTEXT { get { return Instance.GetText(2295750472u); } }
			public static string CARD_MAG07_FLAVORTEXTAUTHOR { get { return Instance.GetText(1913877915u); } }
			public static string CARD_MAG07_NAME { get { return Instance.GetText(2445617018u); } }
			public static string CARD_MAG07_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(3290690030u); } }
			/// <summary>
			/// This getter does not check where the card was played; calling it for a creature play
			/// still returns the tile text.
			/// </summary>
			public static string CARD_MAG07_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(2126377921u); } }
			public static string CARD_MAG07_TARGETTEXT { get { return Instance.GetText(3600261733u); } }

			//MAG08
			public static string CARD_MAG08_DESCRIPTION { get { return Instance.GetText(1166734558u); } }
			public static string CARD_MAG08_FLAVORTEXT { get { return Instance.GetText(3117005993u); } }
			public static string CARD_MAG08_FLAVORTEXTAUTHOR { get { return Instance.GetText(1613338556u); } }
			public static string CARD_MAG08_NAME { get { return Instance.GetText(2484752411u); } }
			public static string CARD_MAG08_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(1186984271u); } }
			public static string CARD_MAG08_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(1302817442u); } }
			public static string CARD_MAG08_TARGETTEXT { get { return Instance.GetText(126549958u); } }

			//MAG09
			public static string CARD_MAG09_DESCRIPTION { get { return Instance.GetText(2498362975u); } }
			public static string CARD_MAG09_FLAVORTEXT { get { return Instance.GetText(3938261514u); } }
			public static string CARD_MAG09_FLAVORTEXTAUTHOR { get { return Instance.GetText(1312799197u); } }
			public static string CARD_MAG09_NAME { get { return Instance.GetText(2523887804u); } }
			public static string CARD_MAG09_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(3378245808u); } }
			public static string CARD_MAG09_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(479256963u); } }
			public static string CARD_MAG09_TARGETTEXT { get { return Instance.GetText(947805479u); } }

			//MAG10
			public static string CARD_MAG10_DESCRIPTION { get { return Instance.GetText(97706615u); } }
			public static string CARD_MAG10_FLAVORTEXT { get { return Instance.GetText(2173557538u); } }
			public static string CARD_MAG10_FLAVORTEXTAUTHOR { get { return Instance.GetText(2689789173u); } }
			/// <summary>
			/// No two properties should share a key, because they would then show the same text.
			/// The property name is what callers use, and the key is all GetText receives.
			/// </summary>
			public static string CARD_MAG10_NAME { get { return Instance.GetText(3463137236u); } }
			public static string CARD_MAG10_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(133947848u); } }
			public static string CARD_MAG10_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(2188641947u); } }
			public static string CARD_MAG10_TARGETTEXT { get { return Instance.GetText(3478068799u); } }

			//MAG11
			public static string CARD_MAG11_DESCRIPTION { get { return Instance.GetText(1429335032u); } }
			public static string CARD_MAG11_FLAVORTEXT { get { return Instance.GetText(2994813059u); } }
			public static string CARD_MAG11_FLAVORTEXTAUTHOR { get { return Instance.GetText(2389249814u); } }
			public static string CARD_MAG11_NAME { get { return Instance.GetText(3502272629u); } }
			public static string CARD_MAG11_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(2325209385u); } }
			public static string CARD_MAG11_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(1365081468u); } }
			/// <summary>
			/// 4357024u is the smallest key in this file. Keys are neither sorted nor sequential
			/// within a block, so a key's size says nothing about its position.
			/// </summary>
			public static string CARD_MAG11_TARGETTEXT { get { return Instance.GetText(4357024u); } }

			//MAG12
			public static string CARD_MAG12_DESCRIPTION { get { return Instance.GetText(2760963449u); } }
			public static string CARD_MAG12_FLAVORTEXT { get { return Instance.GetText(3816068580u); } }
			public static string CARD_MAG12_FLAVORTEXTAUTHOR { get { return Instance.GetText(2088710455u); } }
			public static string CARD_MAG12_NAME { get { return Instance.GetText(3541408022u); } }
			public static string CARD_MAG12_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(221503626u); } }
			public static string CARD_MAG12_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(541520989u); } }
			public static string CARD_MAG12_TARGETTEXT { get { return Instance.GetText(825612545u); } }

			//MAG13
			public static string CARD_MAG13_DESCRIPTION { get { return Instance.GetText(4092591866u); } }
			public static string CARD_MAG13_FLAVORTEXT { get { return Instance.GetText(342356805u); } }
			public static string CARD_MAG13_FLAVORTEXTAUTHOR { get { return Instance.GetText(1788171096u); } }
			public static string CARD_MAG13_NAME { get { return Instance.GetText(3580543415u); } }
			public static string CARD_MAG13_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(2412765163u); } }
			public static string CARD_MAG13_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(4012927806u); } }
			/// <summary>
			/// This is the second recurring-effect entry, matching MAG03's. It has its own key and
			/// is returned as GetText gives it, with no value substitution here.
			/// </summary>
			public static string CARD_MAG13_STATUSFEEDRECURRINGEFFECT { get { return Instance.GetText(3170259916u); } }
			public static string CARD_MAG13_TARGETTEXT { get { return Instance.GetText(1646868066u); } }

			//MAG14
			public static string CARD_MAG14_DESCRIPTION { get { return Instance.GetText(1129252987u); } }
			public static string CARD_MAG14_FLAVORTEXT { get { return Instance.GetText(1163612326u); } }
			public static string CARD_MAG14_FLAVORTEXTAUTHOR { get { return Instance.GetText(1487631737u); } }
			/// <summary>
			/// Every property is get-only, so assigning to it is a compile error. Changing the text
			/// means changing what GetText returns for this key.
			/// </summary>
			public static string CARD_MAG14_NAME { get { return Instance.GetText(3619678808u); } }
			public static string CARD_MAG14_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(309059404u); } }
			public static string CARD_MAG14_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(3189367327u); } }
			public static string CARD_MAG14_TARGETTEXT { get { return Instance.GetText(2468123587u); } }

			//MAG15
			public static string CARD_MAG15_DESCRIPTION { get { return Instance.GetText(2460881404u); } }
			public static string CARD_MAG15_FLAVORTEXT { get { return Instance.GetText(1984867847u); } }
			public static string CARD_MAG15_FLAVORTEXTAUTHOR { get { return Instance.GetText(1187092378u); } }
			public static string CARD_MAG15_NAME { get { return Instance.GetText(3658814201u); } }
			public static string CARD_MAG15_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(2500320941u); } }
			public static string CARD_MAG15_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(2365806848u); } }
			public static string CARD_MAG15_TARGETTEXT { get { return Instance.GetText(3289379108u); } }

			//MAG16
			public static string CARD_MAG16_DESCRIPTION { get { return Instance.GetText(3792509821u); } }
			public static string CARD_MAG16_FLAVORTEXT { get { return Instance.GetText(2806123368u); } }
			public static string CARD_MAG16_FLAVORTEXTAUTHOR { get { return Instance.GetText(886553019u); } }
			/// <summary>
			/// As with every other name entry, the card id appears only in the property name. The
			/// key alone decides which text GetText returns.
			/// </summary>
			public static string CARD_MAG16_NAME { get { return Instance.GetText(3697949594u); } }
			public static string CARD_MAG16_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(396615182u); } }
			public static string CARD_MAG16_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(1542246369u); } }
			public static string CARD_MAG16_TARGETTEXT { get { return Instance.GetText(4110634629u); } }

			//MAG17
			public static string CARD_MAG17_DESCRIPTION { get { return Instance.GetText(829170942u); } }
			public static string CARD_MAG17_FLAVORTEXT { get { return Instance.GetText(3627378889u); } }
			public static string CARD_MAG17_FLAVORTEXTAUTHOR { get { return Instance.GetText(586013660u); } }
			public static string CARD_MAG17_NAME { get { return Instance.GetText(3737084987u); } }
			public static string CARD_MAG17_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(2587876719u); } }
			public static string CARD_MAG17_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(718685890u); } }
			public static string CARD_MAG17_TARGETTEXT { get { return Instance.GetText(636922854u); } }

			//MAG18
			public static string CARD_MAG18_DESCRIPTION { get { return Instance.GetText(2160799359u); } }
			public static string CARD_MAG18_FLAVORTEXT { get { return Instance.GetText(153667114u); } }
			public static string CARD_MAG18_FLAVORTEXTAUTHOR { get { return Instance.GetText(285474301u); } }
			public static string CARD_MAG18_NAME { get { return Instance.GetText(3776220380u); } }
			public static string CARD_MAG18_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(484170960u); } }
			public static string CARD_MAG18_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(4190092707u); } }
			public static string CARD_MAG18_TARGETTEXT { get { return Instance.GetText(1458178375u); } }

			//MAG19
			public static string CARD_MAG19_DESCRIPTION { get { return Instance.GetText(3492427776u); } }
			public static string CARD_MAG19_FLAVORTEXT { get { return Instance.GetText(974922635u); } }
			/// <summary>
			/// Every block in this file that has FLAVORTEXT also has FLAVORTEXTAUTHOR, except
			/// MAG26.
			/// </summary>
			public static string CARD_MAG19_FLAVORTEXTAUTHOR { get { return Instance.GetText(4279902238u); } }
			public static string CARD_MAG19_NAME { get { return Instance.GetText(3815355773u); } }
			public static string CARD_MAG19_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(2675432497u); } }
			public static string CARD_MAG19_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(3366532228u); } }
			public static string CARD_MAG19_TARGETTEXT { get { return Instance.GetText(2279433896u); } }

			//MAG20
			public static string CARD_MAG20_DESCRIPTION { get { return Instance.GetText(1091771416u); } }
			public static string CARD_MAG20_FLAVORTEXT { get { return Instance.GetText(3505185955u); } }
			public static string CARD_MAG20_FLAVORTEXTAUTHOR { get { return Instance.GetText(1361924918u); } }
			/// <summary>
			/// Adding a card means adding one property per text field, each with its own key, under
			/// a new comment header so the block layout stays consistent.
			/// </summary>
			public static string CARD_MAG20_NAME { get { return Instance.GetText(459637909u); } }
			public static string CARD_MAG20_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(3726101833u); } }
			public static string CARD_MAG20_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(780949916u); } }
			public static string CARD_MAG20_TARGETTEXT { get { return Instance.GetText(514729920u); } }

			//MAG21
			public static string CARD_MAG21_DESCRIPTION { get { return Instance.GetText(2423399833u); } }
			public static string CARD_MAG21_FLAVORTEXT { get { return Instance.GetText(31474180u); } }
			public static string CARD_MAG21_FLAVORTEXTAUTHOR { get { return Instance.GetText(1061385559u); } }
			public static string CARD_MAG21_NAME { get { return Instance.GetText(498773302u); } }
			public static string CARD_MAG21_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(1622396074u); } }
			public static string CARD_MAG21_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(4252356733u); } }
			public static string CARD_MAG21_TARGETTEXT { get { return Instance.GetText(1335985441u); } }

			//MAG22
			public static string CARD_MAG22_DESCRIPTION { get { return Instance.GetText(3755028250u); } }
			/// <summary>
			/// No null or empty check happens here. Whatever GetText returns, including null if it
			/// does, reaches the caller unchanged.
			/// </summary>
			public static string CARD_MAG22_FLAVORTEXT { get { return Instance.GetText(852729701u); } }
			public static string CARD_MAG22_FLAVORTEXTAUTHOR { get { return Instance.GetText(760846200u); } }
			public static string CARD_MAG22_NAME { get { return Instance.GetText(537908695u); } }
			public static string CARD_MAG22_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(3813657611u); } }
			public static string CARD_MAG22_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(3428796254u); } }
			public static string CARD_MAG22_TARGETTEXT { get { return Instance.GetText(2157240962u); } }

			//MAG23
			public static string CARD_MAG23_DESCRIPTION { get { return Instance.GetText(791689371u); } }
			public static string CARD_MAG23_FLAVORTEXT { get { return Instance.GetText(1673985222u); } }
			public static string CARD_MAG23_FLAVORTEXTAUTHOR { get { return Instance.GetText(460306841u); } }
			public static string CARD_MAG23_NAME { get { return Instance.GetText(577044088u); } }
			public static string CARD_MAG23_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(1709951852u); } }
			public static string CARD_MAG23_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(2605235775u); } }
			public static string CARD_MAG23_TARGETTEXT { get { return Instance.GetText(2978496483u); } }

			//MAG24
			public static string CARD_MAG24_DESCRIPTION { get { return Instance.GetText(2123317788u); } }
			public static string CARD_MAG24_FLAVORTEXT { get { return Instance.GetText(2495240743u); } }
			public static string CARD_MAG24_FLAVORTEXTAUTHOR { get { return Instance.GetText(159767482u); } }
			public static string CARD_MAG24_NAME { get { return Instance.GetText(616179481u); } }
			public static string CARD_MAG24_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(3901213389u); } }
			public static string CARD_MAG24_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(1781675296u); } }
			public static string CARD_MAG24_TARGETTEXT { get { return Instance.GetText(3799752004u); } }

			//MAG25
			public static string CARD_MAG25_DESCRIPTION { get { return Instance.GetText(3454946205u); } }
			public static string CARD_MAG25_FLAVORTEXT { get { return Instance.GetText(3316496264u); } }
			public static string CARD_MAG25_FLAVORTEXTAUTHOR { get { return Instance.GetText(4154195419u); } }
			public static string CARD_MAG25_NAME { get { return Instance.GetText(655314874u); } }
			/// <summary>
			/// Every MAG block from MAG01 to MAG25 has the played-to-creature feed, including
			/// MAG06. Among those blocks, only MAG06 lacks the tile variant.
			/// </summary>
			public static string CARD_MAG25_STATUSFEEDPLAYEDTOCREATURE { get { return Instance.GetText(1797507630u); } }
			public static string CARD_MAG25_STATUSFEEDPLAYEDTOTILE { get { return Instance.GetText(958114817u); } }
			public static string CARD_MAG25_TARGETTEXT { get { return Instance.GetText(326040229u); } }

			//MAG26
			public static string CARD_MAG26_DESCRIPTION { get { return Instance.GetText(491607326u); } }
			/// <summary>
			/// MAG26 ends the file with only description and flavor text. Referencing its name,
			/// author, status-feed or target properties compiles only if another part of the
			/// partial class declares them.
			/// </summary>
			public static string CARD_MAG26_FLAVORTEXT { get { return Instance.GetText(4137751785u); } }
		}
	}
}
