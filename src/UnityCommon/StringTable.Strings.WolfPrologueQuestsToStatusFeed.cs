/*
 * Exposes localized text for wolf prologue quests, tiered quest descriptions, bug-report prompts,
 * sentence punctuation, special statuses, stats and status-feed messages as named read-only
 * properties. Each property holds one fixed numeric id and passes it to GetText on
 * StringTable.Instance, so callers use a readable name instead of a raw number. Nothing is cached
 * or stored: every read calls GetText again and returns whatever it gives at that moment. The one
 * piece of shared state is the StringTable singleton, so reading any of these depends on
 * StringTable.Instance being reachable.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// Quest 1 gets journal rumour, rumour and title texts. Each id is a fixed literal, so
            /// renaming a property never changes which text it returns, while editing the number
            /// does.
            /// </summary>
            public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(83593066); } }
            /// <summary>
            /// 3451219407 is larger than int.MaxValue (2147483647), so C# types this literal as
            /// uint, while 83593066 on the line above is an int literal. Because a uint constant
            /// does not convert to int, GetText's parameter cannot be a plain int.
            /// </summary>
            public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(3451219407); } }
            public static string QUEST_WOLF_PROLOGUE_1_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(4148167234); } }
            /// <summary>
            /// Quest 2's action at index 0 has an action text and two outcome branches, a default
            /// outcome and a test-success outcome, each with its own journal text and outcome text.
            /// </summary>
            public static string QUEST_WOLF_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(1763941411); } }
            /// <summary>
            /// Journal and outcome texts for the same outcome use different ids (3591880992 and
            /// 2772975809 here), so they are looked up separately and a caller showing both must
            /// read both properties.
            /// </summary>
            public static string QUEST_WOLF_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(3591880992); } }
            public static string QUEST_WOLF_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(2772975809); } }
            /// <summary>
            /// Names follow ACTIONS_&lt;index&gt;_&lt;OUTCOME&gt;_&lt;TEXT&gt;, so another outcome
            /// or action means new properties in that shape, each with its own id.
            /// </summary>
            public static string QUEST_WOLF_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(179999348); } }
            public static string QUEST_WOLF_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(3656061461); } }
            /// <summary>
            /// Action 1 gets an action text and default-outcome texts, with no test-success pair
            /// beside it in this list.
            /// </summary>
            public static string QUEST_WOLF_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT { get { return StringTable.Instance.GetText(2585196932); } }
            public static string QUEST_WOLF_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1488175233); } }
            public static string QUEST_WOLF_PROLOGUE_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(669270050); } }
            /// <summary>
            /// At quest level, quest 2 gets encounter and journal encounter texts on top of the
            /// rumour, journal rumour and title set that quest 1 also has.
            /// </summary>
            public static string QUEST_WOLF_PROLOGUE_2_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(3126519769); } }
            public static string QUEST_WOLF_PROLOGUE_2_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(824263796); } }
            public static string QUEST_WOLF_PROLOGUE_2_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(372460395); } }
            public static string QUEST_WOLF_PROLOGUE_2_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(4242022640); } }
            public static string QUEST_WOLF_PROLOGUE_2_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(1213004995); } }
            /// <summary>
            /// The AI_2 entries repeat quest 2's action-0 and quest-level names under an AI_
            /// prefix, but every id differs from its quest 2 counterpart (562978892 here against
            /// 1763941411 for quest 2's action text), so each set is looked up on its own.
            /// </summary>
            public static string QUEST_WOLF_PROLOGUE_AI_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT { get { return StringTable.Instance.GetText(562978892); } }
            public static string QUEST_WOLF_PROLOGUE_AI_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(2020587337); } }
            public static string QUEST_WOLF_PROLOGUE_AI_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(1201682154); } }
            public static string QUEST_WOLF_PROLOGUE_AI_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT { get { return StringTable.Instance.GetText(1728279837); } }
            public static string QUEST_WOLF_PROLOGUE_AI_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT { get { return StringTable.Instance.GetText(909374654); } }
            /// <summary>
            /// Like quest 2, AI_2 has encounter and journal encounter texts, but only its action 0
            /// appears here.
            /// </summary>
            public static string QUEST_WOLF_PROLOGUE_AI_2_QUESTINFODATA_ENCOUNTERTEXT { get { return StringTable.Instance.GetText(982644770); } }
            public static string QUEST_WOLF_PROLOGUE_AI_2_QUESTINFODATA_JOURNALENCOUNTERTEXT { get { return StringTable.Instance.GetText(3918268573); } }
            public static string QUEST_WOLF_PROLOGUE_AI_2_QUESTINFODATA_JOURNALRUMOURTEXT { get { return StringTable.Instance.GetText(10180660); } }
            public static string QUEST_WOLF_PROLOGUE_AI_2_QUESTINFODATA_RUMOURTEXT { get { return StringTable.Instance.GetText(2331176409); } }
            public static string QUEST_WOLF_PROLOGUE_AI_2_QUESTINFODATA_TITLE { get { return StringTable.Instance.GetText(3944797196); } }
            /// <summary>
            /// A title and description pair for choosing a quest, looked up separately like every
            /// other entry.
            /// </summary>
            public static string QUESTS_CHOOSE_QUEST_DESCRIPTION { get { return StringTable.Instance.GetText(2620156734); } }
            public static string QUESTS_CHOOSE_QUEST_TITLE { get { return StringTable.Instance.GetText(2981467868); } }
            /// <summary>
            /// Tier descriptions come in five tiers of ten, numbered 0 to 9, and within a tier the
            /// ids step by one: tier 1 runs from 1961663568 for index 0 to 1961663577 for index 9.
            /// </summary>
            public static string QUESTS_TIER_1_QUEST_DESCRIPTION_0 { get { return StringTable.Instance.GetText(1961663568); } }
            public static string QUESTS_TIER_1_QUEST_DESCRIPTION_1 { get { return StringTable.Instance.GetText(1961663569); } }
            public static string QUESTS_TIER_1_QUEST_DESCRIPTION_2 { get { return StringTable.Instance.GetText(1961663570); } }
            /// <summary>
            /// Worked case: index 3 of tier 1 reads 1961663568 + 3 = 1961663571.
            /// </summary>
            public static string QUESTS_TIER_1_QUEST_DESCRIPTION_3 { get { return StringTable.Instance.GetText(1961663571); } }
            public static string QUESTS_TIER_1_QUEST_DESCRIPTION_4 { get { return StringTable.Instance.GetText(1961663572); } }
            public static string QUESTS_TIER_1_QUEST_DESCRIPTION_5 { get { return StringTable.Instance.GetText(1961663573); } }
            /// <summary>
            /// The index is part of each property name and there is no array or indexer, so code
            /// that picks a description by a runtime number has to map that number to one of these
            /// properties itself.
            /// </summary>
            public static string QUESTS_TIER_1_QUEST_DESCRIPTION_6 { get { return StringTable.Instance.GetText(1961663574); } }
            public static string QUESTS_TIER_1_QUEST_DESCRIPTION_7 { get { return StringTable.Instance.GetText(1961663575); } }
            public static string QUESTS_TIER_1_QUEST_DESCRIPTION_8 { get { return StringTable.Instance.GetText(1961663576); } }
            public static string QUESTS_TIER_1_QUEST_DESCRIPTION_9 { get { return StringTable.Instance.GetText(1961663577); } }
            /// <summary>
            /// Tier 2 starts at 3321468625, which is above int.MaxValue, so all ten of its literals
            /// are uint; index 9 is 3321468625 + 9 = 3321468634.
            /// </summary>
            public static string QUESTS_TIER_2_QUEST_DESCRIPTION_0 { get { return StringTable.Instance.GetText(3321468625); } }
            public static string QUESTS_TIER_2_QUEST_DESCRIPTION_1 { get { return StringTable.Instance.GetText(3321468626); } }
            public static string QUESTS_TIER_2_QUEST_DESCRIPTION_2 { get { return StringTable.Instance.GetText(3321468627); } }
            public static string QUESTS_TIER_2_QUEST_DESCRIPTION_3 { get { return StringTable.Instance.GetText(3321468628); } }
            public static string QUESTS_TIER_2_QUEST_DESCRIPTION_4 { get { return StringTable.Instance.GetText(3321468629); } }
            /// <summary>
            /// Index 5 of tier 2 follows the same step: 3321468625 + 5 = 3321468630.
            /// </summary>
            public static string QUESTS_TIER_2_QUEST_DESCRIPTION_5 { get { return StringTable.Instance.GetText(3321468630); } }
            public static string QUESTS_TIER_2_QUEST_DESCRIPTION_6 { get { return StringTable.Instance.GetText(3321468631); } }
            public static string QUESTS_TIER_2_QUEST_DESCRIPTION_7 { get { return StringTable.Instance.GetText(3321468632); } }
            public static string QUESTS_TIER_2_QUEST_DESCRIPTION_8 { get { return StringTable.Instance.GetText(3321468633); } }
            public static string QUESTS_TIER_2_QUEST_DESCRIPTION_9 { get { return StringTable.Instance.GetText(3321468634); } }
            /// <summary>
            /// Tier 3 starts at a much lower base, 386306386, so ids are not ordered by tier; the
            /// step of one holds only within a tier.
            /// </summary>
            public static string QUESTS_TIER_3_QUEST_DESCRIPTION_0 { get { return StringTable.Instance.GetText(386306386); } }
            public static string QUESTS_TIER_3_QUEST_DESCRIPTION_1 { get { return StringTable.Instance.GetText(386306387); } }
            public static string QUESTS_TIER_3_QUEST_DESCRIPTION_2 { get { return StringTable.Instance.GetText(386306388); } }
            public static string QUESTS_TIER_3_QUEST_DESCRIPTION_3 { get { return StringTable.Instance.GetText(386306389); } }
            public static string QUESTS_TIER_3_QUEST_DESCRIPTION_4 { get { return StringTable.Instance.GetText(386306390); } }
            /// <summary>
            /// Tier 3, index 5: 386306386 + 5 = 386306391.
            /// </summary>
            public static string QUESTS_TIER_3_QUEST_DESCRIPTION_5 { get { return StringTable.Instance.GetText(386306391); } }
            public static string QUESTS_TIER_3_QUEST_DESCRIPTION_6 { get { return StringTable.Instance.GetText(386306392); } }
            public static string QUESTS_TIER_3_QUEST_DESCRIPTION_7 { get { return StringTable.Instance.GetText(386306393); } }
            public static string QUESTS_TIER_3_QUEST_DESCRIPTION_8 { get { return StringTable.Instance.GetText(386306394); } }
            public static string QUESTS_TIER_3_QUEST_DESCRIPTION_9 { get { return StringTable.Instance.GetText(386306395); } }
            /// <summary>
            /// Tier 4 runs from 1746111443 to 1746111452, again one apart.
            /// </summary>
            public static string QUESTS_TIER_4_QUEST_DESCRIPTION_0 { get { return StringTable.Instance.GetText(1746111443); } }
            public static string QUESTS_TIER_4_QUEST_DESCRIPTION_1 { get { return StringTable.Instance.GetText(1746111444); } }
            public static string QUESTS_TIER_4_QUEST_DESCRIPTION_2 { get { return StringTable.Instance.GetText(1746111445); } }
            public static string QUESTS_TIER_4_QUEST_DESCRIPTION_3 { get { return StringTable.Instance.GetText(1746111446); } }
            public static string QUESTS_TIER_4_QUEST_DESCRIPTION_4 { get { return StringTable.Instance.GetText(1746111447); } }
            public static string QUESTS_TIER_4_QUEST_DESCRIPTION_5 { get { return StringTable.Instance.GetText(1746111448); } }
            public static string QUESTS_TIER_4_QUEST_DESCRIPTION_6 { get { return StringTable.Instance.GetText(1746111449); } }
            public static string QUESTS_TIER_4_QUEST_DESCRIPTION_7 { get { return StringTable.Instance.GetText(1746111450); } }
            public static string QUESTS_TIER_4_QUEST_DESCRIPTION_8 { get { return StringTable.Instance.GetText(1746111451); } }
            public static string QUESTS_TIER_4_QUEST_DESCRIPTION_9 { get { return StringTable.Instance.GetText(1746111452); } }
            /// <summary>
            /// Tier 5's base of 3105916500 is in the uint range like tier 2's, and index 7 is
            /// 3105916500 + 7 = 3105916507.
            /// </summary>
            public static string QUESTS_TIER_5_QUEST_DESCRIPTION_0 { get { return StringTable.Instance.GetText(3105916500); } }
            public static string QUESTS_TIER_5_QUEST_DESCRIPTION_1 { get { return StringTable.Instance.GetText(3105916501); } }
            public static string QUESTS_TIER_5_QUEST_DESCRIPTION_2 { get { return StringTable.Instance.GetText(3105916502); } }
            public static string QUESTS_TIER_5_QUEST_DESCRIPTION_3 { get { return StringTable.Instance.GetText(3105916503); } }
            public static string QUESTS_TIER_5_QUEST_DESCRIPTION_4 { get { return StringTable.Instance.GetText(3105916504); } }
            public static string QUESTS_TIER_5_QUEST_DESCRIPTION_5 { get { return StringTable.Instance.GetText(3105916505); } }
            public static string QUESTS_TIER_5_QUEST_DESCRIPTION_6 { get { return StringTable.Instance.GetText(3105916506); } }
            public static string QUESTS_TIER_5_QUEST_DESCRIPTION_7 { get { return StringTable.Instance.GetText(3105916507); } }
            public static string QUESTS_TIER_5_QUEST_DESCRIPTION_8 { get { return StringTable.Instance.GetText(3105916508); } }
            /// <summary>
            /// This is the last tier entry; a sixth tier or an eleventh description would need new
            /// properties with their own ids.
            /// </summary>
            public static string QUESTS_TIER_5_QUEST_DESCRIPTION_9 { get { return StringTable.Instance.GetText(3105916509); } }
            /// <summary>
            /// Bug-report strings cover a label for attaching a log, category labels, a screenshot
            /// label and instruction prompts for subject, description, reproduction, email and
            /// taking a screenshot.
            /// </summary>
            public static string REPORT_BUG_ATTACH_LOG { get { return StringTable.Instance.GetText(1615183347); } }
            public static string REPORT_BUG_CATEGORY { get { return StringTable.Instance.GetText(1234470747); } }
            /// <summary>
            /// The BUG, DESIGN and TYPO labels share the CATEGORY prefix with the heading on the
            /// line above, but their ids have no common pattern, so only the names group them.
            /// </summary>
            public static string REPORT_BUG_CATEGORY_BUG { get { return StringTable.Instance.GetText(2233727192); } }
            public static string REPORT_BUG_CATEGORY_DESIGN { get { return StringTable.Instance.GetText(575145876); } }
            public static string REPORT_BUG_CATEGORY_TYPO { get { return StringTable.Instance.GetText(699204902); } }
            /// <summary>
            /// Each instruction prompt is its own lookup, so the description, reproduction, email,
            /// subject and screenshot prompts can be changed one at a time.
            /// </summary>
            public static string REPORT_BUG_DESCRIPTION_INSTRUCTIONS { get { return StringTable.Instance.GetText(718381781); } }
            public static string REPORT_BUG_EMAIL_INSTRUCTIONS { get { return StringTable.Instance.GetText(321235833); } }
            public static string REPORT_BUG_REPRODUCTION_INSTRUCTIONS { get { return StringTable.Instance.GetText(1649146735); } }
            public static string REPORT_BUG_SCREENSHOT { get { return StringTable.Instance.GetText(1295382843); } }
            public static string REPORT_BUG_SUBJECT_INSTRUCTIONS { get { return StringTable.Instance.GetText(3791843681); } }
            public static string REPORT_BUG_TAKE_SCREENSHOT_INSTRUCTIONS { get { return StringTable.Instance.GetText(1833974803); } }
            /// <summary>
            /// Colon, sentence ending and separator punctuation go through the same lookup as
            /// words, so code building sentences from these pieces gets whatever the table holds
            /// for these ids, not fixed characters.
            /// </summary>
            public static string SENTENCE_COLON { get { return StringTable.Instance.GetText(1599858164); } }
            public static string SENTENCE_ENDING { get { return StringTable.Instance.GetText(1332502766); } }
            public static string SENTENCE_SEPARATOR { get { return StringTable.Instance.GetText(4142444522); } }
            /// <summary>
            /// Special status names follow SPECIALSTATUS&lt;NAME&gt;_NAME, each with an unrelated
            /// id.
            /// </summary>
            public static string SPECIALSTATUSBOUNTY_NAME { get { return StringTable.Instance.GetText(245871851); } }
            public static string SPECIALSTATUSCORRUPTED_NAME { get { return StringTable.Instance.GetText(447387714); } }
            public static string SPECIALSTATUSEVADE_NAME { get { return StringTable.Instance.GetText(512895631); } }
            public static string SPECIALSTATUSHIGHERGROUND_NAME { get { return StringTable.Instance.GetText(1345482896); } }
            public static string SPECIALSTATUSINFECTED_NAME { get { return StringTable.Instance.GetText(487964972); } }
            public static string SPECIALSTATUSPERILVISION_NAME { get { return StringTable.Instance.GetText(1291823070); } }
            public static string SPECIALSTATUSPOISONED_NAME { get { return StringTable.Instance.GetText(781631339); } }
            /// <summary>
            /// The poisoned status has a second string, an overhead icon name (1569355456),
            /// separate from its plain name (781631339), so changing one does not change the other.
            /// </summary>
            public static string SPECIALSTATUSPOISONED_OVERHEAD_ICON_NAME { get { return StringTable.Instance.GetText(1569355456); } }
            public static string SPECIALSTATUSQUESTVISION_NAME { get { return StringTable.Instance.GetText(750388916); } }
            public static string SPECIALSTATUSSCARCASTING_NAME { get { return StringTable.Instance.GetText(2626837564); } }
            public static string SPECIALSTATUSSCOUT_NAME { get { return StringTable.Instance.GetText(3709781464); } }
            public static string SPECIALSTATUSSTEALTH_NAME { get { return StringTable.Instance.GetText(2084459359); } }
            /// <summary>
            /// The spell card type has a name and a status-feed received message, and both sit with
            /// the card type name rather than among the STATUSFEED_ entries.
            /// </summary>
            public static string SPELLCARDTYPE_NAME { get { return StringTable.Instance.GetText(3731930209); } }
            public static string SPELLCARDTYPE_STATUSFEEDRECEIVEDMESSAGE { get { return StringTable.Instance.GetText(1432605316); } }
            /// <summary>
            /// A single splash-screen string sits between the card and stat groups.
            /// </summary>
            public static string SPLASH_SPONSOR_INTRO { get { return StringTable.Instance.GetText(2470379374); } }
            /// <summary>
            /// Stat names run from here through STAT_WITS and include a NONE entry with its own id,
            /// 2456617328.
            /// </summary>
            public static string STAT_BODY { get { return StringTable.Instance.GetText(2456185774); } }
            public static string STAT_FIGHT { get { return StringTable.Instance.GetText(3749250066); } }
            public static string STAT_GOLD { get { return StringTable.Instance.GetText(2456365702); } }
            public static string STAT_HEALTH { get { return StringTable.Instance.GetText(3539483798); } }
            public static string STAT_MAGIC { get { return StringTable.Instance.GetText(3757264033); } }
            public static string STAT_NONE { get { return StringTable.Instance.GetText(2456617328); } }
            public static string STAT_PRESTIGE { get { return StringTable.Instance.GetText(3331379875); } }
            public static string STAT_ROT { get { return StringTable.Instance.GetText(4109113557); } }
            public static string STAT_SPIRIT { get { return StringTable.Instance.GetText(3983311931); } }
            /// <summary>
            /// Spirit stones have singular and plural names as two properties (129376776 and
            /// 3676594679); nothing here chooses between them by count, so that choice is left to
            /// callers.
            /// </summary>
            public static string STAT_SPIRITSTONE_SINGULAR { get { return StringTable.Instance.GetText(129376776); } }
            public static string STAT_SPIRITSTONES { get { return StringTable.Instance.GetText(3676594679); } }
            public static string STAT_STARTTURNACTIONPOINTS { get { return StringTable.Instance.GetText(3590691602); } }
            public static string STAT_WITS { get { return StringTable.Instance.GetText(2456934439); } }
            /// <summary>
            /// The STATCHANGE_ texts are separate from the stat names: the health change reads
            /// 3618707164, while STAT_HEALTH reads 3539483798.
            /// </summary>
            public static string STATCHANGE_HEALTH { get { return StringTable.Instance.GetText(3618707164); } }
            public static string STATCHANGE_WOUND { get { return StringTable.Instance.GetText(1559483571); } }
            /// <summary>
            /// Status-feed messages run from here to the end of the class; the A_BANE and
            /// A_KINGSGUARD entries are their own lookups, apart from the longer BANESPAWNED or
            /// BOUNTYCLAIMED_KINGSGUARD messages.
            /// </summary>
            public static string STATUSFEED_A_BANE { get { return StringTable.Instance.GetText(428686290); } }
            public static string STATUSFEED_A_KINGSGUARD { get { return StringTable.Instance.GetText(1234903179); } }
            public static string STATUSFEED_AITAKEOVERHERO { get { return StringTable.Instance.GetText(2429062357); } }
            public static string STATUSFEED_AWOKENBANE { get { return StringTable.Instance.GetText(2609855095); } }
            public static string STATUSFEED_BANESPAWNED { get { return StringTable.Instance.GetText(1983312740); } }
            /// <summary>
            /// Bounty claiming has two texts split by claimant, HERO and KINGSGUARD, each with its
            /// own id; this class does not choose between them.
            /// </summary>
            public static string STATUSFEED_BOUNTYCLAIMED_HERO { get { return StringTable.Instance.GetText(2085374873); } }
            public static string STATUSFEED_BOUNTYCLAIMED_KINGSGUARD { get { return StringTable.Instance.GetText(1655688122); } }
            public static string STATUSFEED_BOUNTYCLEARED { get { return StringTable.Instance.GetText(2574017741); } }
            public static string STATUSFEED_BOUNTYWANTED { get { return StringTable.Instance.GetText(2409813248); } }
            /// <summary>
            /// Captured settlement comes in a plain form and a FROM form, two separate texts with
            /// no link between their ids.
            /// </summary>
            public static string STATUSFEED_CAPTUREDSETTLEMENT { get { return StringTable.Instance.GetText(3218818489); } }
            public static string STATUSFEED_CAPTUREDSETTLEMENTFROM { get { return StringTable.Instance.GetText(590431245); } }
            public static string STATUSFEED_COMBATDRAW { get { return StringTable.Instance.GetText(1770674208); } }
            public static string STATUSFEED_COMBATMUTUALDEATH { get { return StringTable.Instance.GetText(4271092976); } }
            public static string STATUSFEED_CREATURECORRUPTED { get { return StringTable.Instance.GetText(585596655); } }
            public static string STATUSFEED_CREATURENOLONGERCORRUPTED { get { return StringTable.Instance.GetText(1158140659); } }
            /// <summary>
            /// Dawn and dusk each get an income and a king message, four lookups in all.
            /// </summary>
            public static string STATUSFEED_DAWNINCOME { get { return StringTable.Instance.GetText(4149215073); } }
            public static string STATUSFEED_DAWNKINGMESSAGE { get { return StringTable.Instance.GetText(843522068); } }
            public static string STATUSFEED_DAWNROT { get { return StringTable.Instance.GetText(3987464091); } }
            /// <summary>
            /// Drawing cards has one message for the start and one for completion.
            /// </summary>
            public static string STATUSFEED_DRAWINGCARDS { get { return StringTable.Instance.GetText(2925661557); } }
            public static string STATUSFEED_DRAWINGCARDSCOMPLETE { get { return StringTable.Instance.GetText(3470911246); } }
            public static string STATUSFEED_DUSKINCOME { get { return StringTable.Instance.GetText(2031274414); } }
            public static string STATUSFEED_DUSKKINGMESSAGE { get { return StringTable.Instance.GetText(49635969); } }
            /// <summary>
            /// The four encountered messages for doctor, druids, goblins and shade are independent
            /// entries.
            /// </summary>
            public static string STATUSFEED_ENCOUNTEREDDOCTOR { get { return StringTable.Instance.GetText(1410919779); } }
            public static string STATUSFEED_ENCOUNTEREDDRUIDS { get { return StringTable.Instance.GetText(1415112067); } }
            public static string STATUSFEED_ENCOUNTEREDGOBLINS { get { return StringTable.Instance.GetText(3188636358); } }
            public static string STATUSFEED_ENCOUNTEREDSHADE { get { return StringTable.Instance.GetText(2923601213); } }
            public static string STATUSFEED_ENOUGHSPIRITSTONESBANISH { get { return StringTable.Instance.GetText(381775470); } }
            public static string STATUSFEED_ENTEREDPALACE { get { return StringTable.Instance.GetText(2764639689); } }
            public static string STATUSFEED_EQUIPCARD { get { return StringTable.Instance.GetText(2599592250); } }
            public static string STATUSFEED_EXPLOREFOUNDNOTHING { get { return StringTable.Instance.GetText(192767790); } }
            public static string STATUSFEED_EXPLORING { get { return StringTable.Instance.GetText(2530345012); } }
            /// <summary>
            /// Defeated, routed and slain are distinct combat texts, as are the draw and
            /// mutual-death results above.
            /// </summary>
            public static string STATUSFEED_HASDEFEATED { get { return StringTable.Instance.GetText(2747864426); } }
            /// <summary>
            /// Peril has encountered, escaped, failed and triggered messages, each read separately.
            /// </summary>
            public static string STATUSFEED_HASENCOUNTEREDPERIL { get { return StringTable.Instance.GetText(1948963088); } }
            public static string STATUSFEED_HASESCAPEDPERIL { get { return StringTable.Instance.GetText(3583684073); } }
            public static string STATUSFEED_HASFAILEDPERIL { get { return StringTable.Instance.GetText(3826764217); } }
            public static string STATUSFEED_HASROUTED { get { return StringTable.Instance.GetText(2941038539); } }
            public static string STATUSFEED_HASSLAIN { get { return StringTable.Instance.GetText(1261533071); } }
            public static string STATUSFEED_HASTRIGGEREDPERIL { get { return StringTable.Instance.GetText(2353076433); } }
            public static string STATUSFEED_HERODEATH { get { return StringTable.Instance.GetText(193604144); } }
            public static string STATUSFEED_HEROSPAWNEDSPIRITSTONE { get { return StringTable.Instance.GetText(3100932704); } }
            public static string STATUSFEED_ISATTACKING { get { return StringTable.Instance.GetText(2082618446); } }
            public static string STATUSFEED_KINGHASCALLED { get { return StringTable.Instance.GetText(2594064198); } }
            public static string STATUSFEED_KINGSGUARDRESCUEDSETTLEMENT { get { return StringTable.Instance.GetText(2649429211); } }
            /// <summary>
            /// This is the last entry; like every getter here it returns what GetText gives for its
            /// id at the moment of reading, since no result is kept.
            /// </summary>
            public static string STATUSFEED_NEWKINGSDECLARATION { get { return StringTable.Instance.GetText(1807543912); } }
        }
    }
}
