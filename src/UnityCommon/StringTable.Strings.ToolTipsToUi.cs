/*
 * Exposes localized text entries as static string properties on the nested Strings class: tooltip
 * headings and bodies, a few single tooltip strings, card-type names with their status-feed
 * messages, and some UI labels. Each getter reaches the StringTable singleton through Instance and
 * passes a fixed unsigned key to GetText, then returns whatever that lookup yields. Nothing is
 * cached, so every read runs a fresh lookup and reflects the text the table holds at that moment.
 * Strings is partial, so its members here share one namespace with any other declaration of the
 * class, and property names must be unique across all of them.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable:MonoBehaviourSingleton<StringTable>
    {
		public static partial class Strings
		{
			/// <summary>
			/// Read-only static property with only a get accessor, so callers read it as
			/// StringTable.Strings.TOOLTIP_CHARSTATGOLD_BODYTEXT without holding a table reference.
			/// Every member in this file has this same shape: a getter returning Instance.GetText
			/// applied to one literal key.
			/// </summary>
			public static string TOOLTIP_CHARSTATGOLD_BODYTEXT
			{
				// Instance is resolved inside the getter on each read rather than stored in the
				// nested class. The value therefore follows whatever object Instance refers to at
				// call time.
				get
				{
					// The u suffix types the literal as uint. The number is the lookup key itself
					// and is not derived from the property name here. Renaming the property leaves
					// the returned text unchanged, while editing the digits points the property at
					// a different entry.
					return Instance.GetText(1581042753u);
				}
			}

			/// <summary>
			/// Heading half of the CHARSTATGOLD pair. It has its own key, separate from the body
			/// text above, so either half can be retargeted without touching the other.
			/// </summary>
			public static string TOOLTIP_CHARSTATGOLD_HEADINGTEXT
			{
				get
				{
					// The getter adds no fallback, formatting or trimming. The GetText result is
					// handed back exactly as returned.
					return Instance.GetText(4071562595u);
				}
			}

			public static string TOOLTIP_CHARSTATMAGIC_BODYTEXT
			{
				get
				{
					return Instance.GetText(3086199260u);
				}
			}

			public static string TOOLTIP_CHARSTATMAGIC_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(4062828830u);
				}
			}

			public static string TOOLTIP_CHARSTATPRESTIGE_BODYTEXT
			{
				get
				{
					return Instance.GetText(2501669246u);
				}
			}

			public static string TOOLTIP_CHARSTATPRESTIGE_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(197793152u);
				}
			}

			/// <summary>
			/// The CHARSTAT entries come in heading/body pairs under one name prefix. Each half is
			/// still an independent lookup, so the pairing exists only in the naming.
			/// </summary>
			public static string TOOLTIP_CHARSTATROT_BODYTEXT
			{
				get
				{
					return Instance.GetText(3651549776u);
				}
			}

			public static string TOOLTIP_CHARSTATROT_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(1574044946u);
				}
			}

			public static string TOOLTIP_CREATURE_BODYTEXT
			{
				get
				{
					return Instance.GetText(1637432668u);
				}
			}

			public static string TOOLTIP_CREATURE_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(3331374238u);
				}
			}

			/// <summary>
			/// TOOLTIP_DESC stands alone, with no HEADINGTEXT or BODYTEXT partner. TOOLTIP_TITLE
			/// further down is also single, and nothing in this class links the two.
			/// </summary>
			public static string TOOLTIP_DESC
			{
				get
				{
					return Instance.GetText(2663194158u);
				}
			}

			public static string TOOLTIP_ENDTURNBUTTON_BODYTEXT
			{
				get
				{
					return Instance.GetText(2868242013u);
				}
			}

			public static string TOOLTIP_ENDTURNBUTTON_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(1058623999u);
				}
			}

			public static string TOOLTIP_GAMEGUIDEBUTTON_BODYTEXT
			{
				get
				{
					return Instance.GetText(920355557u);
				}
			}

			public static string TOOLTIP_GAMEGUIDEBUTTON_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(3535012231u);
				}
			}

			public static string TOOLTIP_HARDWARECURSOR_BODYTEXT
			{
				get
				{
					return Instance.GetText(3307140909u);
				}
			}

			public static string TOOLTIP_HARDWARECURSOR_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(2648338639u);
				}
			}

			/// <summary>
			/// TOOLTIP_HERO and TOOLTIP_HEROCORRUPTED are separate pairs with separate keys.
			/// Nothing in this class chooses between them.
			/// </summary>
			public static string TOOLTIP_HERO_BODYTEXT
			{
				get
				{
					return Instance.GetText(3965407695u);
				}
			}

			public static string TOOLTIP_HERO_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(2101960753u);
				}
			}

			public static string TOOLTIP_HEROCORRUPTED_BODYTEXT
			{
				get
				{
					return Instance.GetText(856752935u);
				}
			}

			public static string TOOLTIP_HEROCORRUPTED_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(2770186889u);
				}
			}

			public static string TOOLTIP_HEROPOWERAMBER_BODYTEXT
			{
				get
				{
					return Instance.GetText(1350898211u);
				}
			}

			public static string TOOLTIP_HEROPOWERAMBER_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(1179201541u);
				}
			}

			public static string TOOLTIP_HEROPOWERBARNABY_BODYTEXT
			{
				get
				{
					return Instance.GetText(3022284443u);
				}
			}

			public static string TOOLTIP_HEROPOWERBARNABY_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(668586365u);
				}
			}

			/// <summary>
			/// The _ALT and _ALT2 variants are separate properties whose keys differ from the plain
			/// HEROPOWERBRUN pair below. Nothing here selects among the three.
			/// </summary>
			public static string TOOLTIP_HEROPOWERBRUN_ALT_BODYTEXT
			{
				get
				{
					return Instance.GetText(1828519731u);
				}
			}

			public static string TOOLTIP_HEROPOWERBRUN_ALT_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(2774450965u);
				}
			}

			public static string TOOLTIP_HEROPOWERBRUN_ALT2_BODYTEXT
			{
				get
				{
					return Instance.GetText(2812873669u);
				}
			}

			public static string TOOLTIP_HEROPOWERBRUN_ALT2_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(4151271015u);
				}
			}

			/// <summary>
			/// This entry comes after its _ALT variants because members are kept in alphabetical
			/// order of name, and ALT sorts before BODYTEXT. The keys follow no order, so a new
			/// entry belongs at its name's alphabetical position, not at a position implied by its
			/// number.
			/// </summary>
			public static string TOOLTIP_HEROPOWERBRUN_BODYTEXT
			{
				get
				{
					return Instance.GetText(1341455379u);
				}
			}

			public static string TOOLTIP_HEROPOWERBRUN_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(1134564341u);
				}
			}

			/// <summary>
			/// The HEROPOWER entries each form one heading/body pair per name. Adding another pair
			/// means two new properties, each with its own key.
			/// </summary>
			public static string TOOLTIP_HEROPOWERHORACE_BODYTEXT
			{
				get
				{
					return Instance.GetText(2552576366u);
				}
			}

			public static string TOOLTIP_HEROPOWERHORACE_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(4285863792u);
				}
			}

			public static string TOOLTIP_HEROPOWERKING_BODYTEXT
			{
				get
				{
					return Instance.GetText(2682985605u);
				}
			}

			public static string TOOLTIP_HEROPOWERKING_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(698398503u);
				}
			}

			public static string TOOLTIP_HEROPOWERMERCURIO_BODYTEXT
			{
				get
				{
					return Instance.GetText(708175010u);
				}
			}

			public static string TOOLTIP_HEROPOWERMERCURIO_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(1969645092u);
				}
			}

			public static string TOOLTIP_HEROPOWERRIVER_BODYTEXT
			{
				get
				{
					return Instance.GetText(3578792804u);
				}
			}

			public static string TOOLTIP_HEROPOWERRIVER_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(2541825446u);
				}
			}

			public static string TOOLTIP_HEROPOWERSANA_BODYTEXT
			{
				get
				{
					return Instance.GetText(2064193215u);
				}
			}

			public static string TOOLTIP_HEROPOWERSANA_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(2496937761u);
				}
			}

			public static string TOOLTIP_HEROPOWERSCARLET_BODYTEXT
			{
				get
				{
					return Instance.GetText(2932434346u);
				}
			}

			public static string TOOLTIP_HEROPOWERSCARLET_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(1541057068u);
				}
			}

			public static string TOOLTIP_HEROPOWERSYLAS_BODYTEXT
			{
				get
				{
					return Instance.GetText(194442088u);
				}
			}

			public static string TOOLTIP_HEROPOWERSYLAS_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(4014032682u);
				}
			}

			public static string TOOLTIP_HEROPOWERTHANE_BODYTEXT
			{
				get
				{
					return Instance.GetText(1949551820u);
				}
			}

			public static string TOOLTIP_HEROPOWERTHANE_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(1502762510u);
				}
			}

			public static string TOOLTIP_HEROPOWERTWISS_BODYTEXT
			{
				get
				{
					return Instance.GetText(1975763062u);
				}
			}

			public static string TOOLTIP_HEROPOWERTWISS_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(2858328440u);
				}
			}

			public static string TOOLTIP_HEROPOWERZOSHA_BODYTEXT
			{
				get
				{
					return Instance.GetText(1142191585u);
				}
			}

			public static string TOOLTIP_HEROPOWERZOSHA_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(4197049091u);
				}
			}

			/// <summary>
			/// The HEROSTAT pairs follow the same two-property pattern. Two properties given the
			/// same key would return the same text.
			/// </summary>
			public static string TOOLTIP_HEROSTATBODY_BODYTEXT
			{
				get
				{
					return Instance.GetText(543397817u);
				}
			}

			public static string TOOLTIP_HEROSTATBODY_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(3131561435u);
				}
			}

			public static string TOOLTIP_HEROSTATCLANBONUS_BODYTEXT
			{
				get
				{
					return Instance.GetText(437015920u);
				}
			}

			public static string TOOLTIP_HEROSTATCLANBONUS_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(2606222386u);
				}
			}

			public static string TOOLTIP_HEROSTATFIGHT_BODYTEXT
			{
				get
				{
					return Instance.GetText(432191421u);
				}
			}

			public static string TOOLTIP_HEROSTATFIGHT_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(1026893663u);
				}
			}

			public static string TOOLTIP_HEROSTATSETTLEMENTS_BODYTEXT
			{
				get
				{
					return Instance.GetText(2656225123u);
				}
			}

			public static string TOOLTIP_HEROSTATSETTLEMENTS_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(1079631173u);
				}
			}

			public static string TOOLTIP_HEROSTATSPIRIT_BODYTEXT
			{
				get
				{
					return Instance.GetText(758329638u);
				}
			}

			public static string TOOLTIP_HEROSTATSPIRIT_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(490247208u);
				}
			}

			public static string TOOLTIP_HEROSTATSPIRITSTONES_BODYTEXT
			{
				get
				{
					return Instance.GetText(47012130u);
				}
			}

			public static string TOOLTIP_HEROSTATSPIRITSTONES_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(1518308004u);
				}
			}

			public static string TOOLTIP_HEROSTATWITS_BODYTEXT
			{
				get
				{
					return Instance.GetText(3137805394u);
				}
			}

			public static string TOOLTIP_HEROSTATWITS_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(3206594516u);
				}
			}

			public static string TOOLTIP_HEROTAB_BODYTEXT
			{
				get
				{
					return Instance.GetText(923588742u);
				}
			}

			public static string TOOLTIP_HEROTAB_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(3761864584u);
				}
			}

			public static string TOOLTIP_KEYBINDING_BODYTEXT
			{
				get
				{
					return Instance.GetText(1848818661u);
				}
			}

			public static string TOOLTIP_KEYBINDING_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(2112658055u);
				}
			}

			/// <summary>
			/// The TOOLTIP_KG_ entries are single strings rather than heading/body pairs. Each
			/// still maps to exactly one key.
			/// </summary>
			public static string TOOLTIP_KG_DEFENDINGPALACE
			{
				get
				{
					return Instance.GetText(2558981610u);
				}
			}

			public static string TOOLTIP_KG_HOSTILE
			{
				get
				{
					return Instance.GetText(2015582424u);
				}
			}

			public static string TOOLTIP_KG_MARTIALLAW
			{
				get
				{
					return Instance.GetText(2724049326u);
				}
			}

			public static string TOOLTIP_KG_NEUTRAL
			{
				get
				{
					return Instance.GetText(785483003u);
				}
			}

			public static string TOOLTIP_KG_NIGHTMANEUVERS
			{
				get
				{
					return Instance.GetText(2454749936u);
				}
			}

			/// <summary>
			/// TOOLTIP_KING, TOOLTIP_KINGSGUARD and TOOLTIP_KINGTAB share a name prefix only. They
			/// are three independent pairs, so changing one pair's keys leaves the others alone.
			/// </summary>
			public static string TOOLTIP_KING_BODYTEXT
			{
				get
				{
					return Instance.GetText(1753122250u);
				}
			}

			public static string TOOLTIP_KING_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(3339540044u);
				}
			}

			public static string TOOLTIP_KINGSGUARD_BODYTEXT
			{
				get
				{
					return Instance.GetText(2638797328u);
				}
			}

			public static string TOOLTIP_KINGSGUARD_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(1842187474u);
				}
			}

			public static string TOOLTIP_KINGTAB_BODYTEXT
			{
				get
				{
					return Instance.GetText(2161168033u);
				}
			}

			public static string TOOLTIP_KINGTAB_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(4262495171u);
				}
			}

			/// <summary>
			/// TOOLTIP_LOADOUTITEM has its own pair, separate from the AMULET and SIGNET pairs
			/// below. The more specific pairs do not fall back to this general pair in this code.
			/// </summary>
			public static string TOOLTIP_LOADOUTITEM_BODYTEXT
			{
				get
				{
					return Instance.GetText(1412738664u);
				}
			}

			public static string TOOLTIP_LOADOUTITEM_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(3041468970u);
				}
			}

			public static string TOOLTIP_LOADOUTITEMAMULET_BODYTEXT
			{
				get
				{
					return Instance.GetText(324207696u);
				}
			}

			public static string TOOLTIP_LOADOUTITEMAMULET_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(3066203922u);
				}
			}

			public static string TOOLTIP_LOADOUTITEMSIGNET_BODYTEXT
			{
				get
				{
					return Instance.GetText(2886470418u);
				}
			}

			public static string TOOLTIP_LOADOUTITEMSIGNET_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(3297785492u);
				}
			}

			/// <summary>
			/// The LOWGRAPHICSMEMORY pair is resolved on every access like the rest, so a caller
			/// that reads it repeatedly gets a fresh lookup each time.
			/// </summary>
			public static string TOOLTIP_LOWGRAPHICSMEMORY_BODYTEXT
			{
				get
				{
					return Instance.GetText(4249426909u);
				}
			}

			public static string TOOLTIP_LOWGRAPHICSMEMORY_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(4058158975u);
				}
			}

			public static string TOOLTIP_MULTIPLAYERQUEUE_BODYTEXT
			{
				get
				{
					return Instance.GetText(401218814u);
				}
			}

			public static string TOOLTIP_MULTIPLAYERQUEUE_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(360845568u);
				}
			}

			/// <summary>
			/// TOOLTIP_QUEST1 and TOOLTIP_QUEST2 are single strings rather than pairs.
			/// </summary>
			public static string TOOLTIP_QUEST1
			{
				get
				{
					return Instance.GetText(1642765234u);
				}
			}

			public static string TOOLTIP_QUEST2
			{
				get
				{
					// This key differs from the one in TOOLTIP_QUEST1 by one, yet the getter
					// treats it as an unrelated entry. No arithmetic is done on keys here.
					return Instance.GetText(1642765235u);
				}
			}

			/// <summary>
			/// The REPORTBUG tooltips come in five heading/body pairs: the general one plus
			/// CATEGORY, DESCRIPTION, REPROSTEPS and SUBJECT. Every pair has two distinct keys.
			/// </summary>
			public static string TOOLTIP_REPORTBUG_BODYTEXT
			{
				get
				{
					return Instance.GetText(4157415195u);
				}
			}

			public static string TOOLTIP_REPORTBUG_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(263043581u);
				}
			}

			public static string TOOLTIP_REPORTBUGCATEGORY_BODYTEXT
			{
				get
				{
					return Instance.GetText(2955599673u);
				}
			}

			public static string TOOLTIP_REPORTBUGCATEGORY_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(809758043u);
				}
			}

			public static string TOOLTIP_REPORTBUGDESCRIPTION_BODYTEXT
			{
				get
				{
					return Instance.GetText(1982490175u);
				}
			}

			public static string TOOLTIP_REPORTBUGDESCRIPTION_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(4092419745u);
				}
			}

			public static string TOOLTIP_REPORTBUGREPROSTEPS_BODYTEXT
			{
				get
				{
					return Instance.GetText(1604165042u);
				}
			}

			public static string TOOLTIP_REPORTBUGREPROSTEPS_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(1793606964u);
				}
			}

			public static string TOOLTIP_REPORTBUGSUBJECT_BODYTEXT
			{
				get
				{
					return Instance.GetText(1614215371u);
				}
			}

			public static string TOOLTIP_REPORTBUGSUBJECT_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(2195027373u);
				}
			}

			/// <summary>
			/// The ROTBATTLE pair sorts after REPORTBUG entries by name. The ordering is purely
			/// alphabetical and has no effect on lookup.
			/// </summary>
			public static string TOOLTIP_ROTBATTLE_BODYTEXT
			{
				get
				{
					return Instance.GetText(1678062450u);
				}
			}

			public static string TOOLTIP_ROTBATTLE_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(3154969332u);
				}
			}

			public static string TOOLTIP_RUMOURSBUTTON_BODYTEXT
			{
				get
				{
					return Instance.GetText(2872502682u);
				}
			}

			public static string TOOLTIP_RUMOURSBUTTON_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(3850430492u);
				}
			}

			/// <summary>
			/// TOOLTIP_SETTLEMENT_CLAIMED_BY is a single string with no heading or body partner.
			/// Any text placed into it is added by its callers, not by this getter.
			/// </summary>
			public static string TOOLTIP_SETTLEMENT_CLAIMED_BY
			{
				get
				{
					return Instance.GetText(819830684u);
				}
			}

			/// <summary>
			/// The SHELF button tooltips form three pairs: CHARACTER, INVENTORY and JOURNAL. Each
			/// property performs one GetText call.
			/// </summary>
			public static string TOOLTIP_SHELFCHARACTERBUTTON_BODYTEXT
			{
				get
				{
					return Instance.GetText(4069902012u);
				}
			}

			public static string TOOLTIP_SHELFCHARACTERBUTTON_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(3512814078u);
				}
			}

			public static string TOOLTIP_SHELFINVENTORYBUTTON_BODYTEXT
			{
				get
				{
					return Instance.GetText(140356861u);
				}
			}

			public static string TOOLTIP_SHELFINVENTORYBUTTON_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(1678447775u);
				}
			}

			public static string TOOLTIP_SHELFJOURNALBUTTON_BODYTEXT
			{
				get
				{
					return Instance.GetText(1354417354u);
				}
			}

			public static string TOOLTIP_SHELFJOURNALBUTTON_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(3092591948u);
				}
			}

			/// <summary>
			/// TOOLTIP_SIGNET01 through TOOLTIP_SIGNET16 are sixteen heading/body pairs numbered in
			/// the name. The number in the name plays no part in the lookup; only the literal key
			/// in each getter does.
			/// </summary>
			public static string TOOLTIP_SIGNET01_BODYTEXT
			{
				get
				{
					return Instance.GetText(2340584460u);
				}
			}

			public static string TOOLTIP_SIGNET01_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(909753678u);
				}
			}

			public static string TOOLTIP_SIGNET02_BODYTEXT
			{
				get
				{
					return Instance.GetText(2408385837u);
				}
			}

			public static string TOOLTIP_SIGNET02_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(2241382095u);
				}
			}

			public static string TOOLTIP_SIGNET03_BODYTEXT
			{
				get
				{
					return Instance.GetText(2476187214u);
				}
			}

			public static string TOOLTIP_SIGNET03_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(3573010512u);
				}
			}

			public static string TOOLTIP_SIGNET04_BODYTEXT
			{
				get
				{
					return Instance.GetText(2543988591u);
				}
			}

			public static string TOOLTIP_SIGNET04_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(609671633u);
				}
			}

			public static string TOOLTIP_SIGNET05_BODYTEXT
			{
				get
				{
					return Instance.GetText(2611789968u);
				}
			}

			public static string TOOLTIP_SIGNET05_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(1941300050u);
				}
			}

			public static string TOOLTIP_SIGNET06_BODYTEXT
			{
				get
				{
					return Instance.GetText(2679591345u);
				}
			}

			public static string TOOLTIP_SIGNET06_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(3272928467u);
				}
			}

			public static string TOOLTIP_SIGNET07_BODYTEXT
			{
				get
				{
					return Instance.GetText(2747392722u);
				}
			}

			public static string TOOLTIP_SIGNET07_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(309589588u);
				}
			}

			public static string TOOLTIP_SIGNET08_BODYTEXT
			{
				get
				{
					return Instance.GetText(2815194099u);
				}
			}

			public static string TOOLTIP_SIGNET08_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(1641218005u);
				}
			}

			public static string TOOLTIP_SIGNET09_BODYTEXT
			{
				get
				{
					return Instance.GetText(2882995476u);
				}
			}

			public static string TOOLTIP_SIGNET09_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(2972846422u);
				}
			}

			public static string TOOLTIP_SIGNET10_BODYTEXT
			{
				get
				{
					return Instance.GetText(215261228u);
				}
			}

			/// <summary>
			/// The zero-padded numbering keeps SIGNET10 through SIGNET16 after SIGNET09 in
			/// alphabetical order.
			/// </summary>
			public static string TOOLTIP_SIGNET10_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(572190062u);
				}
			}

			public static string TOOLTIP_SIGNET11_BODYTEXT
			{
				get
				{
					return Instance.GetText(283062605u);
				}
			}

			public static string TOOLTIP_SIGNET11_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(1903818479u);
				}
			}

			public static string TOOLTIP_SIGNET12_BODYTEXT
			{
				get
				{
					return Instance.GetText(350863982u);
				}
			}

			public static string TOOLTIP_SIGNET12_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(3235446896u);
				}
			}

			public static string TOOLTIP_SIGNET13_BODYTEXT
			{
				get
				{
					return Instance.GetText(418665359u);
				}
			}

			public static string TOOLTIP_SIGNET13_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(272108017u);
				}
			}

			public static string TOOLTIP_SIGNET14_BODYTEXT
			{
				get
				{
					return Instance.GetText(486466736u);
				}
			}

			public static string TOOLTIP_SIGNET14_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(1603736434u);
				}
			}

			public static string TOOLTIP_SIGNET15_BODYTEXT
			{
				get
				{
					return Instance.GetText(554268113u);
				}
			}

			public static string TOOLTIP_SIGNET15_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(2935364851u);
				}
			}

			public static string TOOLTIP_SIGNET16_BODYTEXT
			{
				get
				{
					return Instance.GetText(622069490u);
				}
			}

			public static string TOOLTIP_SIGNET16_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(4266993268u);
				}
			}

			/// <summary>
			/// The STARTINGGOLD and STARTINGHANDSIZE pairs return text only. Any numbers shown
			/// alongside them come from elsewhere, not from this getter.
			/// </summary>
			public static string TOOLTIP_STARTINGGOLD_BODYTEXT
			{
				get
				{
					return Instance.GetText(1439795155u);
				}
			}

			public static string TOOLTIP_STARTINGGOLD_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(413009845u);
				}
			}

			public static string TOOLTIP_STARTINGHANDSIZE_BODYTEXT
			{
				get
				{
					return Instance.GetText(3990091715u);
				}
			}

			public static string TOOLTIP_STARTINGHANDSIZE_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(113357221u);
				}
			}

			/// <summary>
			/// The STATUSFEED pair follows the same shape: the heading and body are fetched with
			/// separate keys on separate reads.
			/// </summary>
			public static string TOOLTIP_STATUSFEED_BODYTEXT
			{
				get
				{
					return Instance.GetText(3989452697u);
				}
			}

			public static string TOOLTIP_STATUSFEED_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(2918771131u);
				}
			}

			public static string TOOLTIP_TILE_BODYTEXT
			{
				get
				{
					return Instance.GetText(537349775u);
				}
			}

			public static string TOOLTIP_TILE_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(531440881u);
				}
			}

			/// <summary>
			/// TILEDEFENSEBONUS sorts after TILE because its name extends that prefix. The two
			/// pairs are still independent lookups.
			/// </summary>
			public static string TOOLTIP_TILEDEFENSEBONUS_BODYTEXT
			{
				get
				{
					return Instance.GetText(1189353616u);
				}
			}

			public static string TOOLTIP_TILEDEFENSEBONUS_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(2546875218u);
				}
			}

			/// <summary>
			/// TOOLTIP_TITLE is a single string, like TOOLTIP_DESC above.
			/// </summary>
			public static string TOOLTIP_TITLE
			{
				get
				{
					return Instance.GetText(2005181233u);
				}
			}

			public static string TOOLTIP_TUTORIALS_BODYTEXT
			{
				get
				{
					return Instance.GetText(413123400u);
				}
			}

			public static string TOOLTIP_TUTORIALS_HEADINGTEXT
			{
				get
				{
					return Instance.GetText(2974190346u);
				}
			}

			/// <summary>
			/// From here on, names no longer carry the TOOLTIP_ prefix, but the accessor shape and
			/// lookup path stay the same. The prefix is part of the property name only and plays no
			/// part in the lookup.
			/// </summary>
			public static string TREASURECARDTYPE_NAME
			{
				get
				{
					return Instance.GetText(2049920012u);
				}
			}

			/// <summary>
			/// Each card type has a NAME entry and a STATUSFEEDRECEIVEDMESSAGE entry. Both are
			/// plain lookups, and any values meant for the message are filled in by callers, not
			/// here.
			/// </summary>
			public static string TREASURECARDTYPE_STATUSFEEDRECEIVEDMESSAGE
			{
				get
				{
					return Instance.GetText(178756367u);
				}
			}

			public static string TRICKERYCARDTYPE_NAME
			{
				get
				{
					return Instance.GetText(1621638094u);
				}
			}

			public static string TRICKERYCARDTYPE_STATUSFEEDRECEIVEDMESSAGE
			{
				get
				{
					return Instance.GetText(1817999377u);
				}
			}

			/// <summary>
			/// The UI_ labels work like the tooltip entries: one fixed key per property, read
			/// through Instance on each access.
			/// </summary>
			public static string UI_AI
			{
				get
				{
					return Instance.GetText(237684588u);
				}
			}

			public static string UI_AI_PLAYER
			{
				get
				{
					return Instance.GetText(1680368280u);
				}
			}

			/// <summary>
			/// UI_AP and UI_AI have similar names and nearby key values, but they are distinct keys
			/// and therefore distinct entries.
			/// </summary>
			public static string UI_AP
			{
				get
				{
					return Instance.GetText(237684595u);
				}
			}

			/// <summary>
			/// The three UI_ASK_FOR_AI entries share a name prefix only. Each has its own key and
			/// can be localized independently.
			/// </summary>
			public static string UI_ASK_FOR_AI
			{
				get
				{
					return Instance.GetText(1989215920u);
				}
			}

			public static string UI_ASK_FOR_AI_CANCEL
			{
				get
				{
					return Instance.GetText(1939534581u);
				}
			}

			/// <summary>
			/// Last member of this part of the Strings class. A new entry that sorts after it
			/// alphabetically goes below it and uses the same getter shape.
			/// </summary>
			public static string UI_ASK_FOR_AI_OK
			{
				get
				{
					return Instance.GetText(1016948553u);
				}
			}
		}
	}
}
