/*
 * Exposes named text entries as static read-only string properties on the nested Strings class,
 * covering peril, prestige leader, prologue and bandit quest entries. Each property forwards one
 * fixed numeric key to GetText on the StringTable singleton, reached through Instance. None of
 * them stores anything, so every read is a fresh lookup that returns whatever GetText yields at
 * that moment. The singleton must therefore be reachable whenever a property is read. The key
 * literal, not the property name, decides which text comes back, so renaming a property leaves its
 * lookup unchanged.
 */
using UnityEngine;
namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
        /// <summary>
        /// Every entry has the same shape: a getter with no backing field that passes its key to
        /// GetText. Reading a property twice calls GetText twice. A caller that needs the same text
        /// repeatedly, for example inside a per-frame update, can store the result in a local and
        /// avoid repeating the lookup.
        /// </summary>
        public static string PERIL_RETURN_TO_BOARD { get { return StringTable.Instance.GetText(1280346953); } }
        public static string PERIL_TITLE { get { return StringTable.Instance.GetText(467341058); } }
        /// <summary>
        /// The key 3562241289 is larger than int.MaxValue (2,147,483,647), so C# gives this literal
        /// the type uint, the first of int, uint, long and ulong that can hold it. This compiles
        /// only because GetText's parameter accepts such a value. Keys that fit in int, such as
        /// 467341058 just above, convert implicitly because they are non-negative constants in
        /// range.
        /// </summary>
        public static string PERIL_VS { get { return StringTable.Instance.GetText(3562241289); } }
        /// <summary>
        /// The prestige leader entries come in plain and _LEADER variants of the title and
        /// description. Each variant has its own key, so the two texts are looked up separately and
        /// can differ. Showing a variant means choosing the property, since nothing here picks one
        /// for the caller.
        /// </summary>
        public static string PRESTIGELEADER_ANNOUNCE { get { return StringTable.Instance.GetText(3031700363); } }
        public static string PRESTIGELEADER_DAWN { get { return StringTable.Instance.GetText(2073903518); } }
        public static string PRESTIGELEADER_DESC { get { return StringTable.Instance.GetText(2073907731); } }
        public static string PRESTIGELEADER_DESC_LEADER { get { return StringTable.Instance.GetText(2402935807); } }
        /// <summary>
        /// NONE_ANNOUNCE has its own key, distinct from ANNOUNCE's 3031700363, so these two
        /// announcements are separate table entries rather than one text reused.
        /// </summary>
        public static string PRESTIGELEADER_NONE_ANNOUNCE { get { return StringTable.Instance.GetText(1658541402); } }
        public static string PRESTIGELEADER_TITLE { get { return StringTable.Instance.GetText(4033565622); } }
        public static string PRESTIGELEADER_TITLE_LEADER { get { return StringTable.Instance.GetText(2147962946); } }
        /// <summary>
        /// The _1 and _2 outro keys of each act are adjacent integers: 3753393538 and 3753393539
        /// here, and 1412738691 and 1412738692 for act 2. Mistyping one of them by one digit at the
        /// end would silently return the other line's text instead of failing, so edits to these
        /// keys need checking against the table.
        /// </summary>
        public static string PROLOGUE_ACT1_OUTRO_1 { get { return StringTable.Instance.GetText(3753393538); } }
        public static string PROLOGUE_ACT1_OUTRO_2 { get { return StringTable.Instance.GetText(3753393539); } }
        public static string PROLOGUE_ACT2_OUTRO_1 { get { return StringTable.Instance.GetText(1412738691); } }
        public static string PROLOGUE_ACT2_OUTRO_2 { get { return StringTable.Instance.GetText(1412738692); } }
        /// <summary>
        /// Act 3 follows the same adjacent-key pairing: 3367051140 and 3367051141.
        /// </summary>
        public static string PROLOGUE_ACT3_OUTRO_1 { get { return StringTable.Instance.GetText(3367051140); } }
        public static string PROLOGUE_ACT3_OUTRO_2 { get { return StringTable.Instance.GetText(3367051141); } }
        /// <summary>
        /// Act 4 pairs 1026396293 with 1026396294 in the same way.
        /// </summary>
        public static string PROLOGUE_ACT4_OUTRO_1 { get { return StringTable.Instance.GetText(1026396293); } }
        public static string PROLOGUE_ACT4_OUTRO_2 { get { return StringTable.Instance.GetText(1026396294); } }
        /// <summary>
        /// A letter and its sender are two independent entries. Displaying one letter with its
        /// signature reads two properties and so makes two GetText calls, each with its own key.
        /// </summary>
        public static string PROLOGUE_AMBER_LETTER { get { return StringTable.Instance.GetText(2693872647); } }
        public static string PROLOGUE_AMBER_LETTER_SENDER { get { return StringTable.Instance.GetText(1856491719); } }
        /// <summary>
        /// The letter and sender keys in these pairs are not numerically close, unlike the outro
        /// pairs. The pairing exists only in the property names.
        /// </summary>
        public static string PROLOGUE_MERCURIO_LETTER { get { return StringTable.Instance.GetText(436233574); } }
        public static string PROLOGUE_MERCURIO_LETTER_SENDER { get { return StringTable.Instance.GetText(1287444806); } }
        public static string PROLOGUE_SANA_LETTER { get { return StringTable.Instance.GetText(2005835971); } }
        public static string PROLOGUE_SANA_LETTER_SENDER { get { return StringTable.Instance.GetText(512035331); } }
        public static string PROLOGUE_THANE_LETTER { get { return StringTable.Instance.GetText(3167697008); } }
        public static string PROLOGUE_THANE_LETTER_SENDER { get { return StringTable.Instance.GetText(2027068688); } }
        /// <summary>
        /// Each prologue act has four configuration entries: description, name, refill-card advice
        /// and refill-resources advice. Acts 1 to 4 repeat the same four suffixes, so code that
        /// picks an act's text by number must map that number to the right property itself. No
        /// indexed lookup is offered here.
        /// </summary>
        public static string PROLOGUEACT1CONFIG_DESCRIPTION { get { return StringTable.Instance.GetText(1914838260); } }
        /// <summary>
        /// 52167921 is well within int range and converts to the GetText parameter as a constant,
        /// like the larger uint-typed keys in this group.
        /// </summary>
        public static string PROLOGUEACT1CONFIG_NAME { get { return StringTable.Instance.GetText(52167921); } }
        public static string PROLOGUEACT1CONFIG_REFILLCARDADVICE { get { return StringTable.Instance.GetText(2629147412); } }
        public static string PROLOGUEACT1CONFIG_REFILLRESOURCESADVICE { get { return StringTable.Instance.GetText(2499182389); } }
        /// <summary>
        /// Act 2's four keys (586974005, 873423442, 1805586933 and 1796369078) are distinct from
        /// act 1's, so each act's advice text can be edited without affecting the others.
        /// </summary>
        public static string PROLOGUEACT2CONFIG_DESCRIPTION { get { return StringTable.Instance.GetText(586974005); } }
        public static string PROLOGUEACT2CONFIG_NAME { get { return StringTable.Instance.GetText(873423442); } }
        public static string PROLOGUEACT2CONFIG_REFILLCARDADVICE { get { return StringTable.Instance.GetText(1805586933); } }
        public static string PROLOGUEACT2CONFIG_REFILLRESOURCESADVICE { get { return StringTable.Instance.GetText(1796369078); } }
        /// <summary>
        /// Act 3's description key 3554077046 exceeds int.MaxValue and is therefore a uint literal,
        /// while its name key 1694678963 is an int literal. Both reach GetText the same way.
        /// </summary>
        public static string PROLOGUEACT3CONFIG_DESCRIPTION { get { return StringTable.Instance.GetText(3554077046); } }
        public static string PROLOGUEACT3CONFIG_NAME { get { return StringTable.Instance.GetText(1694678963); } }
        public static string PROLOGUEACT3CONFIG_REFILLCARDADVICE { get { return StringTable.Instance.GetText(982026454); } }
        public static string PROLOGUEACT3CONFIG_REFILLRESOURCESADVICE { get { return StringTable.Instance.GetText(1093555767); } }
        /// <summary>
        /// Act 4 completes the set with the same four suffixes as the earlier acts.
        /// </summary>
        public static string PROLOGUEACT4CONFIG_DESCRIPTION { get { return StringTable.Instance.GetText(2226212791); } }
        public static string PROLOGUEACT4CONFIG_NAME { get { return StringTable.Instance.GetText(2515934484); } }
        public static string PROLOGUEACT4CONFIG_REFILLCARDADVICE { get { return StringTable.Instance.GetText(158465975); } }
        public static string PROLOGUEACT4CONFIG_REFILLRESOURCESADVICE { get { return StringTable.Instance.GetText(390742456); } }
        /// <summary>
        /// Each bandit quest from 1_1 onward has a block of entries for two actions. Action 0 has
        /// action text plus journal and outcome text for both a default outcome and a test-success
        /// outcome. Action 1 has action text and a default outcome only. Encounter, rumour, their
        /// journal forms and a title complete each block. Each outcome therefore reads two
        /// properties, one for the journal and one for the displayed outcome.
        /// </summary>
        public static string QUEST_BANDIT_1_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(785992640); } }
        public static string QUEST_BANDIT_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1726679741); } }
        public static string QUEST_BANDIT_1_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(907774558); } }
        /// <summary>
        /// TESTSUCCESSOUTCOME entries sit beside DEFAULTOUTCOME for action 0 only. A caller
        /// presenting action 1 has no test-success property in this block to read.
        /// </summary>
        public static string QUEST_BANDIT_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(19096209); } }
        public static string QUEST_BANDIT_1_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3495158322); } }
        public static string QUEST_BANDIT_1_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(1607248161); } }
        public static string QUEST_BANDIT_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3917941278); } }
        public static string QUEST_BANDIT_1_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3099036095); } }
        /// <summary>
        /// ENCOUNTERTEXT and JOURNALENCOUNTERTEXT are separate keys (1858706966 and 4141282321), as
        /// are RUMOURTEXT and JOURNALRUMOURTEXT. The journal wording of an encounter or rumour can
        /// therefore differ from the wording shown directly.
        /// </summary>
        public static string QUEST_BANDIT_1_1_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(1858706966); } }
        public static string QUEST_BANDIT_1_1_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(4141282321); } }
        public static string QUEST_BANDIT_1_1_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(861722664); } }
        public static string QUEST_BANDIT_1_1_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(2966894669); } }
        public static string QUEST_BANDIT_1_1_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(1482409472); } }
        /// <summary>
        /// Quest 1_2 repeats the 1_1 layout with fresh keys. Copying a block to make a new quest
        /// means replacing every key, or the copy will return the earlier quest's text.
        /// </summary>
        public static string QUEST_BANDIT_1_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(875240481); } }
        public static string QUEST_BANDIT_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2590735646); } }
        public static string QUEST_BANDIT_1_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1771830463); } }
        public static string QUEST_BANDIT_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(174595442); } }
        public static string QUEST_BANDIT_1_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3650657555); } }
        public static string QUEST_BANDIT_1_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(1696496002); } }
        public static string QUEST_BANDIT_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(487029887); } }
        public static string QUEST_BANDIT_1_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3963092000); } }
        public static string QUEST_BANDIT_1_2_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(1155893655); } }
        public static string QUEST_BANDIT_1_2_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(4230530162); } }
        public static string QUEST_BANDIT_1_2_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(1150589993); } }
        public static string QUEST_BANDIT_1_2_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(3757697902); } }
        public static string QUEST_BANDIT_1_2_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(2842214529); } }
        /// <summary>
        /// Quest 1_3 follows the same thirteen-entry layout.
        /// </summary>
        public static string QUEST_BANDIT_1_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(964488322); } }
        public static string QUEST_BANDIT_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3454791551); } }
        public static string QUEST_BANDIT_1_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2635886368); } }
        public static string QUEST_BANDIT_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(330094675); } }
        public static string QUEST_BANDIT_1_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3806156788); } }
        public static string QUEST_BANDIT_1_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(1785743843); } }
        public static string QUEST_BANDIT_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1351085792); } }
        public static string QUEST_BANDIT_1_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(532180609); } }
        public static string QUEST_BANDIT_1_3_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(453080344); } }
        /// <summary>
        /// 24810707 is the smallest key in this block and fits in int. It works the same as the
        /// uint-range keys beside it, such as 3454791551.
        /// </summary>
        public static string QUEST_BANDIT_1_3_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(24810707); } }
        public static string QUEST_BANDIT_1_3_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(1439457322); } }
        public static string QUEST_BANDIT_1_3_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(253533839); } }
        public static string QUEST_BANDIT_1_3_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(4202019586); } }
        /// <summary>
        /// Quest 1_4's block again pairs journal and outcome text per outcome, with action 0
        /// carrying both the default and the test-success pair.
        /// </summary>
        public static string QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(1053736163); } }
        public static string QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(23880160); } }
        public static string QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3499942273); } }
        public static string QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(485593908); } }
        public static string QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3961656021); } }
        public static string QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(1874991684); } }
        public static string QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2215141697); } }
        public static string QUEST_BANDIT_1_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1396236514); } }
        public static string QUEST_BANDIT_1_4_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(4045234329); } }
        public static string QUEST_BANDIT_1_4_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(114058548); } }
        public static string QUEST_BANDIT_1_4_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(1728324651); } }
        public static string QUEST_BANDIT_1_4_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(1044337072); } }
        public static string QUEST_BANDIT_1_4_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(1266857347); } }
        /// <summary>
        /// Quest 1_5 keeps the same shape. Its default-outcome outcome-text key 69030882 is an int
        /// literal, while its test-success outcome-text key 4117155254 is a uint literal.
        /// </summary>
        public static string QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(1142984004); } }
        public static string QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(887936065); } }
        public static string QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(69030882); } }
        public static string QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(641093141); } }
        public static string QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(4117155254); } }
        public static string QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(1964239525); } }
        public static string QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3079197602); } }
        public static string QUEST_BANDIT_1_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2260292419); } }
        public static string QUEST_BANDIT_1_5_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(3342421018); } }
        public static string QUEST_BANDIT_1_5_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(203306389); } }
        public static string QUEST_BANDIT_1_5_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(2017191980); } }
        public static string QUEST_BANDIT_1_5_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(1835140305); } }
        public static string QUEST_BANDIT_1_5_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(2626662404); } }
        /// <summary>
        /// Quest 1_6 follows the same per-action layout as the quests above.
        /// </summary>
        public static string QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(1232231845); } }
        public static string QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1751991970); } }
        public static string QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(933086787); } }
        public static string QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(796592374); } }
        public static string QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(4272654487); } }
        public static string QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(2053487366); } }
        public static string QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3943253507); } }
        public static string QUEST_BANDIT_1_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3124348324); } }
        public static string QUEST_BANDIT_1_6_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(2639607707); } }
        public static string QUEST_BANDIT_1_6_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(292554230); } }
        public static string QUEST_BANDIT_1_6_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(2306059309); } }
        public static string QUEST_BANDIT_1_6_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(2625943538); } }
        public static string QUEST_BANDIT_1_6_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(3986467461); } }
        /// <summary>
        /// Quest 1_7's entries follow the same pattern. 133186424, for the action 0 test-success
        /// outcome text, is one of the few small keys in these blocks.
        /// </summary>
        public static string QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(1321479686); } }
        public static string QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2616047875); } }
        public static string QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1797142692); } }
        public static string QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(952091607); } }
        public static string QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(133186424); } }
        public static string QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(2142735207); } }
        public static string QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(512342116); } }
        public static string QUEST_BANDIT_1_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3988404229); } }
        public static string QUEST_BANDIT_1_7_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(1936794396); } }
        public static string QUEST_BANDIT_1_7_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(381802071); } }
        public static string QUEST_BANDIT_1_7_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(2594926638); } }
        public static string QUEST_BANDIT_1_7_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(3416746771); } }
        public static string QUEST_BANDIT_1_7_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(1051305222); } }
        /// <summary>
        /// Quest 1_8 uses the same action and outcome layout. Its properties, like every other
        /// here, resolve only when read.
        /// </summary>
        public static string QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(1410727527); } }
        public static string QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3480103780); } }
        public static string QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2661198597); } }
        public static string QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1107590840); } }
        public static string QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(288685657); } }
        public static string QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(2231983048); } }
        public static string QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1376398021); } }
        public static string QUEST_BANDIT_1_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(557492838); } }
        /// <summary>
        /// Quest 1_8's encounter text and journal encounter text are the last two entries shown for
        /// this quest, with keys 1233981085 and 471049912.
        /// </summary>
        public static string QUEST_BANDIT_1_8_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(1233981085); } }
        public static string QUEST_BANDIT_1_8_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(471049912); } }
    }
  }
}
