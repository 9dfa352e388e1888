/*
 * Maps fixed uint keys to strings for the RABBIT quest prefixes 4_5 through PROLOGUE_2, exposing
 * each as a read-only static property on the nested static class StringTable.Strings. The
 * properties keep no state of their own. A read goes to the shared StringTable through
 * MonoBehaviourSingleton<StringTable>.Instance and returns whatever GetText gives back for the
 * property's literal key. Members are ordered by ordinal comparison of their names, so a quest's
 * action texts come first, grouped by action index, and its quest-level texts follow. The one
 * call-order rule is that a StringTable must be reachable through Instance before any property
 * here is read.
 */
namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// The getter caches nothing, so each read runs the lookup again and returns whatever
            /// the StringTable instance resolves for 1019724423 at that moment. Code that needs the
            /// same text repeatedly can hold it in a local instead of rereading the property.
            /// </summary>
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                // Only a get accessor exists, so the property is read-only and assigning to it
                // fails to compile. The returned text can change only through the result of
                // GetText.
                get
                {
                    // Instance is dereferenced directly, so a StringTable has to be reachable
                    // through MonoBehaviourSingleton<StringTable>.Instance before this runs. If
                    // Instance were null, the GetText call would throw a NullReferenceException.
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1019724423u);
                }
            }

            /// <summary>
            /// The property name is never passed to GetText; only the literal key picks the text.
            /// Renaming the property leaves its output unchanged. Editing or swapping the number
            /// quietly points it at another entry, and the compiler cannot detect that.
            /// </summary>
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    // This journal text and the OUTCOMETEXT property below it use different
                    // literals, 1980860218 and 1161955035. They are two independent lookups, not
                    // one entry split in two.
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1980860218u);
                }
            }

            /// <summary>
            /// Action 0 of this prefix carries two outcome sets, DEFAULTOUTCOME and
            /// TESTSUCCESSOUTCOME, each with a JOURNALTEXT and an OUTCOMETEXT. TESTSUCCESSOUTCOME
            /// sorts after DEFAULTOUTCOME, and JOURNALTEXT sorts before OUTCOMETEXT, which fixes
            /// the order of these members.
            /// </summary>
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1161955035u);
                }
            }

            /// <summary>
            /// From ACTIONS_1 on, an action is a run of three properties in ordinal name order:
            /// ACTIONTEXT, DEFAULTOUTCOME_JOURNALTEXT, DEFAULTOUTCOME_OUTCOMETEXT. A new action
            /// added to a block should follow the same run so it lands beside its siblings.
            /// </summary>
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    // 810004298 is below int.MaxValue (2147483647) and would fit in an int. The u
                    // suffix still types it as uint, like the larger keys, so all getters pass the
                    // same type to GetText.
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(810004298u);
                }
            }

            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // The literal 4029891143u exceeds int.MaxValue (2147483647), so it is
                    // representable only as an unsigned 32-bit value. A uint holds values up to
                    // 4294967295, so this key fits without overflow.
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(4029891143u);
                }
            }

            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3210985960u);
                }
            }

            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    // Action indices in the names start at 0 and rise by one within a block. The
                    // index is part of the property name only and plays no role in the lookup; the
                    // key literal alone decides the text.
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1631259819u);
                }
            }

            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1926185384u);
                }
            }

            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1107280201u);
                }
            }

            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2452515340u);
                }
            }

            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(4117446921u);
                }
            }

            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // The static getter sits on a static class, so no Strings object is ever
                    // created. The only object involved in the read is the StringTable that
                    // Instance returns.
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3298541738u);
                }
            }

            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3273770861u);
                }
            }

            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2013741162u);
                }
            }

            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // This is the last action property of the 4_5 block. The next member starts
                    // the quest-level fields, which sort after the ACTIONS names because E, J, R
                    // and T all come after A.
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1194835979u);
                }
            }

            /// <summary>
            /// Quest-level texts follow the actions in ordinal order: ENCOUNTERTEXT,
            /// JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE. The same five names
            /// appear for the 4_5 through PROLOGUE_1 prefixes.
            /// </summary>
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2176266335u);
                }
            }

            /// <summary>
            /// The JOURNAL variant is its own entry with key 3344038458, separate from
            /// ENCOUNTERTEXT's key 2176266335. Changing one literal does not affect the other
            /// property.
            /// </summary>
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3344038458u);
                }
            }

            public static string QUEST_RABBIT_4_5_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1273784049u);
                }
            }

            /// <summary>
            /// RUMOURTEXT sorts after JOURNALRUMOURTEXT because J precedes R. The order follows the
            /// names, not what the texts mean, so a new field belongs where its name sorts.
            /// </summary>
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1063765814u);
                }
            }

            /// <summary>
            /// TITLE ends the 4_5 block. Blocks are also in ordinal name order: 4_5 through 4_9,
            /// then 5_1, then PROLOGUE_1 and PROLOGUE_2, since digit characters sort before P.
            /// </summary>
            public static string QUEST_RABBIT_4_5_QUESTINFODATA_TITLE
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1216618313u);
                }
            }

            /// <summary>
            /// The 4_6 block opens with ACTIONS_0_ACTIONTEXT and then holds the full set for action
            /// 0, both the default and the test-success pairs. Actions 1 to 4 follow as ACTIONTEXT
            /// plus the default pair, then the five quest-level fields.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(77996618u);
                }
            }

            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    // The default-outcome JOURNALTEXT (2702685511) and OUTCOMETEXT (1883780328) of
                    // the same action are read with unrelated keys. Code showing both makes two
                    // GetText calls.
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2702685511u);
                }
            }

            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1883780328u);
                }
            }

            /// <summary>
            /// In the 4_6 block, TESTSUCCESSOUTCOME properties appear only under ACTIONS_0, as in
            /// the 4_5 block.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2136359451u);
                }
            }

            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1317454268u);
                }
            }

            /// <summary>
            /// Like the other getters, this one returns the GetText result as is, with no trimming,
            /// formatting or fallback in the property. How an unknown key is handled is decided
            /// inside GetText, not here.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(899252139u);
                }
            }

            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(598979752u);
                }
            }

            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(4075041865u);
                }
            }

            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1720507660u);
                }
            }

            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2790241289u);
                }
            }

            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1971336106u);
                }
            }

            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    // The getter body is the same single call as its neighbours, so a change to
                    // how GetText resolves keys affects all of these properties at once.
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2541763181u);
                }
            }

            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(686535530u);
                }
            }

            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(4162597643u);
                }
            }

            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3363018702u);
                }
            }

            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2877797067u);
                }
            }

            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2058891884u);
                }
            }

            /// <summary>
            /// Because the key is a plain literal, searching the code for 1473453024 leads straight
            /// to this property when tracing a text back to the member that reads it.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1473453024u);
                }
            }

            public static string QUEST_RABBIT_4_6_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3433286299u);
                }
            }

            public static string QUEST_RABBIT_4_6_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1562651378u);
                }
            }

            public static string QUEST_RABBIT_4_6_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1854569047u);
                }
            }

            /// <summary>
            /// TITLE closes the 4_6 block. The 4_7 block that follows uses the same member layout.
            /// </summary>
            public static string QUEST_RABBIT_4_6_QUESTINFODATA_TITLE
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2576423370u);
                }
            }

            /// <summary>
            /// The 4_7 block matches the 4_6 layout member for member; only the prefix in the names
            /// and the key literals differ. Copying a block as a template therefore means replacing
            /// each literal, or the copy would read the old texts.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(167244459u);
                }
            }

            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3566741416u);
                }
            }

            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2747836233u);
                }
            }

            /// <summary>
            /// This is the test-success journal text for action 0 of 4_7, key 2291858684. Its
            /// OUTCOMETEXT counterpart follows with key 1472953501.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2291858684u);
                }
            }

            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1472953501u);
                }
            }

            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    // Key literals range from eight to ten digits, for example 67826402 and
                    // 4226978746. No ordering or range among keys follows from the order of the
                    // properties.
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(988499980u);
                }
            }

            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1463035657u);
                }
            }

            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(644130474u);
                }
            }

            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1809755501u);
                }
            }

            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3654297194u);
                }
            }

            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2835392011u);
                }
            }

            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2631011022u);
                }
            }

            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1550591435u);
                }
            }

            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(731686252u);
                }
            }

            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3452266543u);
                }
            }

            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3741852972u);
                }
            }

            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2922947789u);
                }
            }

            /// <summary>
            /// This is the first quest-level field of 4_7. From here to TITLE the five fields keep
            /// the same order as in the earlier blocks.
            /// </summary>
            public static string QUEST_RABBIT_4_7_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(770639713u);
                }
            }

            public static string QUEST_RABBIT_4_7_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3522534140u);
                }
            }

            public static string QUEST_RABBIT_4_7_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1851518707u);
                }
            }

            public static string QUEST_RABBIT_4_7_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2645372280u);
                }
            }

            public static string QUEST_RABBIT_4_7_QUESTINFODATA_TITLE
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3936228427u);
                }
            }

            /// <summary>
            /// The 4_8 block declares action properties only up to ACTIONS_3, one index fewer than
            /// the 4_5, 4_6, 4_7 and 4_9 blocks. Its action 0 still has both outcome sets.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(256492300u);
                }
            }

            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(135830025u);
                }
            }

            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3611892138u);
                }
            }

            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2447357917u);
                }
            }

            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // This is the test-success OUTCOMETEXT for action 0 of 4_8, paired with the
                    // JOURNALTEXT just above (key 2447357917). Each half is fetched on its own
                    // read.
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1628452734u);
                }
            }

            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1077747821u);
                }
            }

            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2327091562u);
                }
            }

            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1508186379u);
                }
            }

            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1899003342u);
                }
            }

            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(223385803u);
                }
            }

            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3699447916u);
                }
            }

            /// <summary>
            /// ACTIONS_3 is the last action group of the 4_8 block, so the quest-level
            /// ENCOUNTERTEXT comes directly after its DEFAULTOUTCOME_OUTCOMETEXT.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2720258863u);
                }
            }

            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2414647340u);
                }
            }

            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1595742157u);
                }
            }

            public static string QUEST_RABBIT_4_8_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(67826402u);
                }
            }

            public static string QUEST_RABBIT_4_8_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3611781981u);
                }
            }

            public static string QUEST_RABBIT_4_8_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2140386036u);
                }
            }

            public static string QUEST_RABBIT_4_8_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3436175513u);
                }
            }

            /// <summary>
            /// TITLE ends the 4_8 block with key 1001066188, and the 4_9 block starts on the next
            /// member.
            /// </summary>
            public static string QUEST_RABBIT_4_8_QUESTINFODATA_TITLE
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1001066188u);
                }
            }

            /// <summary>
            /// The 4_9 block returns to five actions, ACTIONS_0 to ACTIONS_4, with test-success
            /// texts under ACTIONS_0 only. It ends with the usual five quest-level fields.
            /// </summary>
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(345740141u);
                }
            }

            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(999885930u);
                }
            }

            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // Reading this property touches only the StringTable instance and key
                    // 180980747; it changes no state in Strings, so reads can happen in any order.
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(180980747u);
                }
            }

            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2602857150u);
                }
            }

            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1783951967u);
                }
            }

            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1166995662u);
                }
            }

            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3191147467u);
                }
            }

            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2372242284u);
                }
            }

            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1988251183u);
                }
            }

            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1087441708u);
                }
            }

            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(268536525u);
                }
            }

            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2809506704u);
                }
            }

            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3278703245u);
                }
            }

            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2459798062u);
                }
            }

            /// <summary>
            /// ACTIONS_4 is the highest action index declared for any prefix in this file. It
            /// appears in the 4_5, 4_6, 4_7 and 4_9 blocks.
            /// </summary>
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3630762225u);
                }
            }

            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1174997486u);
                }
            }

            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(356092303u);
                }
            }

            /// <summary>
            /// This is the encounter text of 4_9 under key 3659980387; its journal counterpart
            /// below uses 3701029822. The two are distinct lookups even though their names differ
            /// only by the JOURNAL prefix.
            /// </summary>
            public static string QUEST_RABBIT_4_9_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3659980387u);
                }
            }

            public static string QUEST_RABBIT_4_9_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3701029822u);
                }
            }

            public static string QUEST_RABBIT_4_9_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2429253365u);
                }
            }

            public static string QUEST_RABBIT_4_9_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(4226978746u);
                }
            }

            public static string QUEST_RABBIT_4_9_QUESTINFODATA_TITLE
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2360871245u);
                }
            }

            /// <summary>
            /// The 5_1 block has a single action, ACTIONS_0, with an ACTIONTEXT and a default
            /// outcome pair. Unlike the 4_x blocks, it has no TESTSUCCESSOUTCOME properties, and
            /// the five quest-level fields follow.
            /// </summary>
            public static string QUEST_RABBIT_5_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2333375750u);
                }
            }

            public static string QUEST_RABBIT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3036416003u);
                }
            }

            public static string QUEST_RABBIT_5_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    // This is the last action property of 5_1. ENCOUNTERTEXT sorts next because
                    // ACTIONS_0 is the only action name under this prefix.
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2217510820u);
                }
            }

            public static string QUEST_RABBIT_5_1_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(4128002588u);
                }
            }

            public static string QUEST_RABBIT_5_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1393698135u);
                }
            }

            public static string QUEST_RABBIT_5_1_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1162223406u);
                }
            }

            public static string QUEST_RABBIT_5_1_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(91814419u);
                }
            }

            /// <summary>
            /// TITLE ends the 5_1 block. The PROLOGUE blocks come next because P sorts after the
            /// digit 5.
            /// </summary>
            public static string QUEST_RABBIT_5_1_QUESTINFODATA_TITLE
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3431322630u);
                }
            }

            /// <summary>
            /// PROLOGUE_1 declares two actions: ACTIONS_0 with both outcome sets, and ACTIONS_1
            /// with ACTIONTEXT and the default pair. The five quest-level fields follow.
            /// </summary>
            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(507726590u);
                }
            }

            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2704786939u);
                }
            }

            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1885881756u);
                }
            }

            /// <summary>
            /// As in the 4_x blocks, the test-success pair of PROLOGUE_1 sits under ACTIONS_0,
            /// after that action's default pair, because TESTSUCCESSOUTCOME sorts after
            /// DEFAULTOUTCOME.
            /// </summary>
            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3182922959u);
                }
            }

            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2364017776u);
                }
            }

            /// <summary>
            /// ACTIONS_1 of PROLOGUE_1 has only the three-member run, so there is no test-success
            /// text to read for this action here.
            /// </summary>
            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1328982111u);
                }
            }

            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(601081180u);
                }
            }

            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(4077143293u);
                }
            }

            /// <summary>
            /// ENCOUNTERTEXT opens the quest-level fields of PROLOGUE_1 with key 2796775188, right
            /// after the ACTIONS_1 group.
            /// </summary>
            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_ENCOUNTERTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2796775188u);
                }
            }

            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3863016271u);
                }
            }

            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(1826549798u);
                }
            }

            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_RUMOURTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2971103755u);
                }
            }

            /// <summary>
            /// TITLE ends the PROLOGUE_1 block, key 3804459262. The PROLOGUE_2 block follows
            /// because the character 2 sorts after 1.
            /// </summary>
            public static string QUEST_RABBIT_PROLOGUE_1_QUESTINFODATA_TITLE
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3804459262u);
                }
            }

            /// <summary>
            /// The PROLOGUE_2 block in this file contains only ACTIONS_0, as ACTIONTEXT,
            /// DEFAULTOUTCOME_JOURNALTEXT and DEFAULTOUTCOME_OUTCOMETEXT, declared in the same
            /// order as in the other blocks.
            /// </summary>
            public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(596974431u);
                }
            }

            /// <summary>
            /// This journal text (3568842844) and the outcome text below (2749937661) are
            /// independent entries, matching the default-pair pattern used throughout the file.
            /// </summary>
            public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(3568842844u);
                }
            }

            /// <summary>
            /// This is the last property of Strings in this file. It follows the same pattern as
            /// the rest: one read, one GetText call through the shared instance, with key
            /// 2749937661.
            /// </summary>
            public static string QUEST_RABBIT_PROLOGUE_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get
                {
                    return MonoBehaviourSingleton<StringTable>.Instance.GetText(2749937661u);
                }
            }
        }
    }
}
