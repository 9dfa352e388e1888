/*
 * Exposes a fixed set of named, read-only static string properties. Each one gets its text by
 * passing one hard-coded numeric key to GetText on the shared StringTable.Instance. No value is
 * stored, so every read goes through Instance and repeats the lookup. The properties can only be
 * read once Instance is available, and a caller that needs the same text many times can keep it in
 * a local. The property name plays no part in the lookup: only the number decides which text comes
 * back. The properties fall into groups by name prefix: chat messages, clan names, combat terms,
 * comm-stack texts, numbered declaration pairs, dice and dice-symbol names, and per-encounter
 * quest texts.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Chat messages come in 01 and 02 pairs for bear, rabbit, rat and wolf, and every pair
            /// member has its own key. The getter is only the lookup, so the string returned is
            /// whatever GetText yields for this key at the moment of the read. Nothing is kept
            /// between reads.
            /// </summary>
            public static string CHATMESSAGE_WATCH_SPIRITSTONES_BEAR01 { get { return StringTable.Instance.GetText(2677761328); } }
            public static string CHATMESSAGE_WATCH_SPIRITSTONES_BEAR02 { get { return StringTable.Instance.GetText(2677761329); } }
            public static string CHATMESSAGE_WATCH_SPIRITSTONES_RABBIT01 { get { return StringTable.Instance.GetText(2239741322); } }
            public static string CHATMESSAGE_WATCH_SPIRITSTONES_RABBIT02 { get { return StringTable.Instance.GetText(2239741323); } }
            public static string CHATMESSAGE_WATCH_SPIRITSTONES_RAT01 { get { return StringTable.Instance.GetText(2052252701); } }
            public static string CHATMESSAGE_WATCH_SPIRITSTONES_RAT02 { get { return StringTable.Instance.GetText(2052252702); } }
            /// <summary>
            /// 3511846030 is above int.MaxValue (2147483647), so C# types this literal as uint.
            /// GetText's parameter must therefore accept uint values. A uint constant has no
            /// implicit conversion to int, so this line would not compile against an int parameter.
            /// </summary>
            public static string CHATMESSAGE_WATCH_SPIRITSTONES_WOLF01 { get { return StringTable.Instance.GetText(3511846030); } }
            public static string CHATMESSAGE_WATCH_SPIRITSTONES_WOLF02 { get { return StringTable.Instance.GetText(3511846031); } }
            /// <summary>
            /// These are five clan-name keys. The same clan words appear again under the DICE_
            /// prefix further down with different keys. A clan's name and its dice name are
            /// therefore looked up independently, and editing the text for one leaves the other
            /// untouched.
            /// </summary>
            public static string CLANBANDIT_NAME { get { return StringTable.Instance.GetText(1666979637); } }
            public static string CLANBEAR_NAME { get { return StringTable.Instance.GetText(3663968221); } }
            public static string CLANRABBIT_NAME { get { return StringTable.Instance.GetText(1791915383); } }
            public static string CLANRAT_NAME { get { return StringTable.Instance.GetText(1206335978); } }
            public static string CLANWOLF_NAME { get { return StringTable.Instance.GetText(3589145211); } }
            /// <summary>
            /// Combat labels are plain lookups like the rest. GetText receives only the key, so if
            /// a returned text holds placeholders, filling them is left to whoever reads the
            /// property. Renaming any of these properties changes nothing for the lookup, while
            /// changing a number points the property at different text.
            /// </summary>
            public static string COMBAT_AMBUSHED { get { return StringTable.Instance.GetText(1246553475); } }
            public static string COMBAT_ANNIHILATION { get { return StringTable.Instance.GetText(1072914584); } }
            public static string COMBAT_ATTACK { get { return StringTable.Instance.GetText(3177066770); } }
            /// <summary>
            /// Blocked, hit and piercing share the COMBAT_ATTACK_RESULT_ prefix. Nothing in their
            /// keys ties them to COMBAT_ATTACK's key, so the grouping exists only in the names. A
            /// new result label needs its own key rather than one derived from the attack key.
            /// </summary>
            public static string COMBAT_ATTACK_RESULT_BLOCKED { get { return StringTable.Instance.GetText(3538511971); } }
            public static string COMBAT_ATTACK_RESULT_HIT { get { return StringTable.Instance.GetText(4207539700); } }
            public static string COMBAT_ATTACK_RESULT_PIERCING { get { return StringTable.Instance.GetText(511241120); } }
            public static string COMBAT_DEFENSE { get { return StringTable.Instance.GetText(739947188); } }
            public static string COMBAT_EVADING { get { return StringTable.Instance.GetText(2690745688); } }
            public static string COMBAT_HUMILIATION { get { return StringTable.Instance.GetText(3490061661); } }
            public static string COMBAT_KILLING_BLOW { get { return StringTable.Instance.GetText(1201009527); } }
            public static string COMBAT_OVERKILL { get { return StringTable.Instance.GetText(4051140386); } }
            public static string COMBAT_RETURN_TO_BOARD { get { return StringTable.Instance.GetText(1738632067); } }
            public static string COMBAT_ROT_BATTLE { get { return StringTable.Instance.GetText(3037878378); } }
            public static string COMBAT_SLAUGHTER { get { return StringTable.Instance.GetText(2324992137); } }
            /// <summary>
            /// The four comm-stack texts cover claiming, clearing and justice bounties and a gained
            /// spirit stone. Each is fetched on every read like the other properties, with no link
            /// between the bounty keys beyond their shared name prefix.
            /// </summary>
            public static string COMMSTACK_CLAIMBOUNTY { get { return StringTable.Instance.GetText(943969325); } }
            public static string COMMSTACK_CLEARBOUNTY { get { return StringTable.Instance.GetText(688529646); } }
            public static string COMMSTACK_GAINEDSPIRITSTONE { get { return StringTable.Instance.GetText(2885708690); } }
            public static string COMMSTACK_JUSTICEBOUNTY { get { return StringTable.Instance.GetText(3052685310); } }
            /// <summary>
            /// This is a single standalone key with no group, sitting between the comm-stack and
            /// declaration properties. Its position in the class has no effect on lookup, because
            /// only the number passed to GetText selects the text.
            /// </summary>
            public static string COMPANY { get { return StringTable.Instance.GetText(3877857692); } }
            /// <summary>
            /// Declarations 0001 through 0044 each have exactly two properties, an action text
            /// followed by a declaration message, 88 properties in all. Adding a declaration means
            /// adding both, with the same zero-padded four-digit number in each name. The two keys
            /// of a pair are unrelated numbers, so each must be set on its own.
            /// </summary>
            public static string DECL_0001_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(1090768711); } }
            public static string DECL_0001_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(1894264335); } }
            public static string DECL_0002_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(2134677384); } }
            public static string DECL_0002_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(855746384); } }
            public static string DECL_0003_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(3178586057); } }
            public static string DECL_0003_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(4112195729); } }
            public static string DECL_0004_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(4222494730); } }
            public static string DECL_0004_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(3073677778); } }
            public static string DECL_0005_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(971436107); } }
            public static string DECL_0005_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(2035159827); } }
            public static string DECL_0006_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(2015344780); } }
            public static string DECL_0006_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(996641876); } }
            public static string DECL_0007_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(3059253453); } }
            public static string DECL_0007_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(4253091221); } }
            public static string DECL_0008_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(4103162126); } }
            public static string DECL_0008_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(3214573270); } }
            public static string DECL_0009_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(852103503); } }
            public static string DECL_0009_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(2176055319); } }
            public static string DECL_0010_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(136107879); } }
            public static string DECL_0010_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(3021428271); } }
            public static string DECL_0011_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(1180016552); } }
            public static string DECL_0011_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(1982910320); } }
            public static string DECL_0012_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(2223925225); } }
            public static string DECL_0012_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(944392369); } }
            public static string DECL_0013_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(3267833898); } }
            public static string DECL_0013_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(4200841714); } }
            /// <summary>
            /// C# types 16775275 as int, while keys such as 3162323763 on the next line are typed
            /// as uint. Both reach the same GetText parameter, so an int-range constant converts
            /// implicitly. If that parameter is uint, a negative key would be rejected at compile
            /// time, since a negative int constant does not convert to uint.
            /// </summary>
            public static string DECL_0014_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(16775275); } }
            public static string DECL_0014_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(3162323763); } }
            public static string DECL_0015_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(1060683948); } }
            public static string DECL_0015_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(2123805812); } }
            public static string DECL_0016_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(2104592621); } }
            public static string DECL_0016_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(1085287861); } }
            public static string DECL_0017_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(3148501294); } }
            public static string DECL_0017_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(46769910); } }
            public static string DECL_0018_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(4192409967); } }
            public static string DECL_0018_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(3303219255); } }
            public static string DECL_0019_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(941351344); } }
            public static string DECL_0019_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(2264701304); } }
            public static string DECL_0020_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(225355720); } }
            public static string DECL_0020_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(3110074256); } }
            public static string DECL_0021_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(1269264393); } }
            public static string DECL_0021_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(2071556305); } }
            public static string DECL_0022_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(2313173066); } }
            public static string DECL_0022_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(1033038354); } }
            public static string DECL_0023_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(3357081739); } }
            public static string DECL_0023_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(4289487699); } }
            public static string DECL_0024_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(106023116); } }
            public static string DECL_0024_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(3250969748); } }
            public static string DECL_0025_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(1149931789); } }
            public static string DECL_0025_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(2212451797); } }
            public static string DECL_0026_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(2193840462); } }
            public static string DECL_0026_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(1173933846); } }
            public static string DECL_0027_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(3237749135); } }
            public static string DECL_0027_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(135415895); } }
            /// <summary>
            /// 4281657808 is the largest key here and is still below uint.MaxValue (4294967295). A
            /// literal above that limit would be typed long. A long has no implicit conversion to a
            /// uint parameter, so any new key has to stay within the range the existing ones
            /// already use.
            /// </summary>
            public static string DECL_0028_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(4281657808); } }
            public static string DECL_0028_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(3391865240); } }
            public static string DECL_0029_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(1030599185); } }
            public static string DECL_0029_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(2353347289); } }
            public static string DECL_0030_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(314603561); } }
            public static string DECL_0030_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(3198720241); } }
            public static string DECL_0031_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(1358512234); } }
            public static string DECL_0031_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(2160202290); } }
            public static string DECL_0032_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(2402420907); } }
            public static string DECL_0032_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(1121684339); } }
            public static string DECL_0033_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(3446329580); } }
            public static string DECL_0033_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(83166388); } }
            public static string DECL_0034_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(195270957); } }
            public static string DECL_0034_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(3339615733); } }
            public static string DECL_0035_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(1239179630); } }
            public static string DECL_0035_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(2301097782); } }
            public static string DECL_0036_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(2283088303); } }
            public static string DECL_0036_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(1262579831); } }
            public static string DECL_0037_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(3326996976); } }
            public static string DECL_0037_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(224061880); } }
            public static string DECL_0038_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(75938353); } }
            public static string DECL_0038_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(3480511225); } }
            public static string DECL_0039_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(1119847026); } }
            public static string DECL_0039_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(2441993274); } }
            public static string DECL_0040_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(403851402); } }
            public static string DECL_0040_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(3287366226); } }
            public static string DECL_0041_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(1447760075); } }
            public static string DECL_0041_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(2248848275); } }
            public static string DECL_0042_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(2491668748); } }
            public static string DECL_0042_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(1210330324); } }
            public static string DECL_0043_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(3535577421); } }
            public static string DECL_0043_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(171812373); } }
            public static string DECL_0044_KINGSDECLARATIONDATA_ACTIONTEXTID { get { return StringTable.Instance.GetText(284518798); } }
            public static string DECL_0044_KINGSDECLARATIONDATA_DECLARATIONMESSAGEID { get { return StringTable.Instance.GetText(3428261718); } }
            /// <summary>
            /// Dice names cover the five clans plus default, show and two more named variants. Each
            /// dice name has its own key, separate from the CLAN*_NAME properties above, so the two
            /// sets of names are looked up independently.
            /// </summary>
            public static string DICE_BANDITCLAN_NAME { get { return StringTable.Instance.GetText(1366317705); } }
            public static string DICE_BEARCLAN_NAME { get { return StringTable.Instance.GetText(1713990065); } }
            public static string DICE_DEFAULT_NAME { get { return StringTable.Instance.GetText(3567325022); } }
            public static string DICE_EARLYACCESS_NAME { get { return StringTable.Instance.GetText(875553928); } }
            public static string DICE_KICKSTARTER_NAME { get { return StringTable.Instance.GetText(4206987840); } }
            public static string DICE_RABBITCLAN_NAME { get { return StringTable.Instance.GetText(1804339659); } }
            public static string DICE_RATCLAN_NAME { get { return StringTable.Instance.GetText(3808041854); } }
            public static string DICE_SHOW_NAME { get { return StringTable.Instance.GetText(1997681018); } }
            public static string DICE_WOLFCLAN_NAME { get { return StringTable.Instance.GetText(1559483215); } }
            /// <summary>
            /// These are six dice-symbol names: moon, rot, shield, sun, sword and wyld. DICESYMBOL
            /// has no underscore after DICE, so these names form their own run after the DICE_
            /// group. Each symbol's text comes from its own key.
            /// </summary>
            public static string DICESYMBOLMOON_NAME { get { return StringTable.Instance.GetText(2644146985); } }
            public static string DICESYMBOLROT_NAME { get { return StringTable.Instance.GetText(2804005445); } }
            public static string DICESYMBOLSHIELD_NAME { get { return StringTable.Instance.GetText(2634439465); } }
            public static string DICESYMBOLSUN_NAME { get { return StringTable.Instance.GetText(1396836326); } }
            public static string DICESYMBOLSWORD_NAME { get { return StringTable.Instance.GetText(53807327); } }
            public static string DICESYMBOLWYLD_NAME { get { return StringTable.Instance.GetText(1724311920); } }
            /// <summary>
            /// Each encounter group lists its actions by zero-based index, 0 to 2 here. Every
            /// action has an action text followed by a default-outcome text. Adding an action means
            /// adding both properties with the next index and two new keys.
            /// </summary>
            public static string ENCOUNTER_DOCTOR_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(3659798618); } }
            public static string ENCOUNTER_DOCTOR_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(747653880); } }
            public static string ENCOUNTER_DOCTOR_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(186086843); } }
            public static string ENCOUNTER_DOCTOR_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2938915417); } }
            public static string ENCOUNTER_DOCTOR_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(1007342364); } }
            public static string ENCOUNTER_DOCTOR_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(835209658); } }
            /// <summary>
            /// The encounter text and the title come after the actions within the doctor group.
            /// They are ordinary lookups like the action texts, fetched fresh on each read.
            /// </summary>
            public static string ENCOUNTER_DOCTOR_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(3995124720); } }
            public static string ENCOUNTER_DOCTOR_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(1996468698); } }
            /// <summary>
            /// The druids group follows the same layout as the doctor group: three indexed actions,
            /// each with an action text and a default-outcome text, then the encounter text and the
            /// title. All of its keys are its own, and none is shared with the doctor group.
            /// </summary>
            public static string ENCOUNTER_DRUIDS_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(236657786); } }
            public static string ENCOUNTER_DRUIDS_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(827035416); } }
            public static string ENCOUNTER_DRUIDS_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(1057913307); } }
            public static string ENCOUNTER_DRUIDS_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3018296953); } }
            public static string ENCOUNTER_DRUIDS_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(1879168828); } }
            public static string ENCOUNTER_DRUIDS_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(914591194); } }
            public static string ENCOUNTER_DRUIDS_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(2994875408); } }
            public static string ENCOUNTER_DRUIDS_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(3507157498); } }
            /// <summary>
            /// The goblins group starts with the same pattern of indexed actions, each with an
            /// action text and a default-outcome text. Its action 1 carries one extra entry.
            /// </summary>
            public static string ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(3142165181); } }
            public static string ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(4123802459); } }
            public static string ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(3963420702); } }
            /// <summary>
            /// This is the only property in the table whose name includes
            /// ADDITIONALREWARD_STATUSEFFECTCONFIG. It belongs to action 1's default outcome and
            /// sits before that outcome's text. Like every other name here, it is resolved solely
            /// through its key.
            /// </summary>
            public static string ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_ADDITIONALREWARD_STATUSEFFECTCONFIG_NAME { get { return StringTable.Instance.GetText(3472101023); } }
            public static string ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2020096700); } }
            /// <summary>
            /// Like every property here, reading this one routes through StringTable.Instance, so
            /// it relies on Instance being available whenever the property is read.
            /// </summary>
            public static string ENCOUNTER_GOBLINS_QUESTINFODATA_ACTIONS_2_ACTIONTEXT { get { return StringTable.Instance.GetText(489708927); } }
        }
    }
}
