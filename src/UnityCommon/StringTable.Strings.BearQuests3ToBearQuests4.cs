/*
 * Supplies text for a run of bear quest entries through read-only static properties. Each getter
 * passes one fixed numeric key to GetText on the shared StringTable instance and returns whatever
 * string comes back. The nested static Strings class lets callers write StringTable.Strings.NAME
 * instead of handling raw keys, and because both StringTable and Strings are partial, these
 * members join those declared in the other parts of the same classes. None of these members stores
 * or caches anything, so every read is a new lookup through StringTable.Instance. Members are laid
 * out by name, so each quest's action texts come before its encounter, journal, rumour and title
 * texts.
 */
namespace RaldeRa.UnityCommon {
    public partial class StringTable : MonoBehaviourSingleton<StringTable> {
        public static partial class Strings {
            /// <summary>
            /// Every getter in this class has this shape: no backing field, no setter and one call.
            /// The property name is never sent to the table; only the numeric key inside the getter
            /// decides which text comes back. Renaming a property therefore leaves its lookup
            /// unchanged, while editing its key points it at a different table entry.
            /// </summary>
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
                get {
                    // The key is a literal, so the only link between this property and its text is
                    // this number. Changing the wording of a text never requires an edit here;
                    // pointing the property at another entry does.
                    return StringTable.Instance.GetText (1305703887);
                }
            }

            /// <summary>
            /// Each action's DEFAULTOUTCOME has two texts, JOURNALTEXT and OUTCOMETEXT, and each is
            /// read through its own key. The journal wording and the outcome wording are therefore
            /// separate table entries that can differ, and either one can be fetched without the
            /// other.
            /// </summary>
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (2478666444);
                }
            }

            /// <summary>
            /// OUTCOMETEXT is the second half of the default pair for action 1. Like its journal
            /// partner, it only returns what the table holds for its key and does no formatting or
            /// substitution of its own.
            /// </summary>
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (1659761261);
                }
            }

            /// <summary>
            /// Within a quest, each action index gets its ACTIONTEXT first, followed by its outcome
            /// texts, and the next index starts only after those. The index written in the name is
            /// the only thing tying the texts of one action together.
            /// </summary>
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (2126959408);
                }
            }

            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (374960685);
                }
            }

            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (3851022798);
                }
            }

            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (2948214929);
                }
            }

            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (2566222222);
                }
            }

            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (1747317039);
                }
            }

            /// <summary>
            /// For quest 3_5, action 4 is the last action index in this class. Its default pair is
            /// followed directly by the quest-level texts.
            /// </summary>
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (3769470450);
                }
            }

            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (462516463);
                }
            }

            public static string QUEST_BEAR_3_5_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (3938578576);
                }
            }

            /// <summary>
            /// After the last action come five quest-level texts in a fixed order by name:
            /// ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE. Each
            /// has its own key, like the action texts.
            /// </summary>
            public static string QUEST_BEAR_3_5_QUESTINFODATA_ENCOUNTERTEXT {
                get {
                    return StringTable.Instance.GetText (3751637636);
                }
            }

            /// <summary>
            /// ENCOUNTERTEXT and JOURNALENCOUNTERTEXT use different keys, so the journal version of
            /// the encounter is its own entry and not the encounter text reused. The same split
            /// holds for RUMOURTEXT and JOURNALRUMOURTEXT.
            /// </summary>
            public static string QUEST_BEAR_3_5_QUESTINFODATA_JOURNALENCOUNTERTEXT {
                get {
                    return StringTable.Instance.GetText (3839738047);
                }
            }

            public static string QUEST_BEAR_3_5_QUESTINFODATA_JOURNALRUMOURTEXT {
                get {
                    return StringTable.Instance.GetText (3653317526);
                }
            }

            public static string QUEST_BEAR_3_5_QUESTINFODATA_RUMOURTEXT {
                get {
                    return StringTable.Instance.GetText (2736763771);
                }
            }

            /// <summary>
            /// TITLE closes each quest's entries from 3_5 through 4_1, so it marks where one quest
            /// ends and the next one begins in this layout.
            /// </summary>
            public static string QUEST_BEAR_3_5_QUESTINFODATA_TITLE {
                get {
                    return StringTable.Instance.GetText (265358446);
                }
            }

            /// <summary>
            /// Quest 3_6 numbers its actions from 0 to 4, five actions in all, each with at least
            /// an ACTIONTEXT and a default outcome pair.
            /// </summary>
            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (573696207);
                }
            }

            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (1151460812);
                }
            }

            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (332555629);
                }
            }

            /// <summary>
            /// Only action 0 of this quest has a TESTSUCCESSOUTCOME pair alongside its
            /// DEFAULTOUTCOME pair; actions 1 to 4 have only the default pair. The getters make no
            /// choice between the two outcomes, so whatever code decides which outcome applies has
            /// to pick the matching property name itself.
            /// </summary>
            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (1172253984);
                }
            }

            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (353348801);
                }
            }

            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (1394951728);
                }
            }

            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (3342722349);
                }
            }

            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (2523817166);
                }
            }

            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (2216207249);
                }
            }

            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (1239016590);
                }
            }

            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (420111407);
                }
            }

            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (3037462770);
                }
            }

            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (3430278127);
                }
            }

            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (2611372944);
                }
            }

            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (3858718291);
                }
            }

            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (1326572368);
                }
            }

            public static string QUEST_BEAR_3_6_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (507667185);
                }
            }

            /// <summary>
            /// The quest-level texts for 3_6 follow the same five-name pattern as those for 3_5,
            /// each with a key of its own.
            /// </summary>
            public static string QUEST_BEAR_3_6_QUESTINFODATA_ENCOUNTERTEXT {
                get {
                    return StringTable.Instance.GetText (3048824325);
                }
            }

            public static string QUEST_BEAR_3_6_QUESTINFODATA_JOURNALENCOUNTERTEXT {
                get {
                    return StringTable.Instance.GetText (3928985888);
                }
            }

            public static string QUEST_BEAR_3_6_QUESTINFODATA_JOURNALRUMOURTEXT {
                get {
                    return StringTable.Instance.GetText (3942184855);
                }
            }

            public static string QUEST_BEAR_3_6_QUESTINFODATA_RUMOURTEXT {
                get {
                    return StringTable.Instance.GetText (3527567004);
                }
            }

            public static string QUEST_BEAR_3_6_QUESTINFODATA_TITLE {
                get {
                    return StringTable.Instance.GetText (1625163503);
                }
            }

            /// <summary>
            /// Quests 3_7 and 3_8 repeat the 3_6 layout entry for entry: actions 0 to 4, a
            /// TESTSUCCESSOUTCOME pair on action 0 only, then the five quest-level texts. Only the
            /// keys differ, so code that reads these quests by name can treat the three alike.
            /// </summary>
            public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (662944048);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (2015516717);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (1196611534);
                }
            }

            /// <summary>
            /// As in 3_6, the success pair sits between action 0's default pair and action 1's
            /// ACTIONTEXT. Reading down by name therefore finds both outcomes of action 0 next to
            /// each other.
            /// </summary>
            public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (1327753217);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (508848034);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (1484199569);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (4206778254);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (3387873071);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (2305455090);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (2103072495);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (1284167312);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (3126710611);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    // This key, 4294334032, is above int.MaxValue (2147483647) yet below
                    // uint.MaxValue (4294967295). The literal therefore has an unsigned type in
                    // C#, and GetText's key parameter must accept values in that range; an int
                    // parameter would make this call fail to compile.
                    return StringTable.Instance.GetText (4294334032);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (3475428849);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (3947966132);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (2190628273);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (1371723090);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_ENCOUNTERTEXT {
                get {
                    return StringTable.Instance.GetText (2346011014);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_JOURNALENCOUNTERTEXT {
                get {
                    return StringTable.Instance.GetText (4018233729);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_JOURNALRUMOURTEXT {
                get {
                    return StringTable.Instance.GetText (4231052184);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_RUMOURTEXT {
                get {
                    // At 23402941 this key is far smaller than its neighbours. The keys follow no
                    // order that matches the names, so a key's size says nothing about which quest
                    // or field it belongs to.
                    return StringTable.Instance.GetText (23402941);
                }
            }

            public static string QUEST_BEAR_3_7_QUESTINFODATA_TITLE {
                get {
                    return StringTable.Instance.GetText (2984968560);
                }
            }

            /// <summary>
            /// Quest 3_8 begins here with the same shape as 3_7: five actions, a success pair on
            /// action 0, and the quest-level texts.
            /// </summary>
            public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (752191889);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (2879572622);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (2060667439);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (1483252450);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (664347267);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (1573447410);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (775866863);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (4251928976);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (2394702931);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (2967128400);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (2148223217);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (3215958452);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (863422641);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (44517458);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_4_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (4037213973);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (3054684178);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (2235778995);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_ENCOUNTERTEXT {
                get {
                    return StringTable.Instance.GetText (1643197703);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_JOURNALENCOUNTERTEXT {
                get {
                    return StringTable.Instance.GetText (4107481570);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_JOURNALRUMOURTEXT {
                get {
                    return StringTable.Instance.GetText (224952217);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_RUMOURTEXT {
                get {
                    return StringTable.Instance.GetText (814206174);
                }
            }

            public static string QUEST_BEAR_3_8_QUESTINFODATA_TITLE {
                get {
                    return StringTable.Instance.GetText (49806321);
                }
            }

            /// <summary>
            /// Quest 3_9 has actions 0 to 3, four in all, one fewer than 3_6 through 3_8. Code that
            /// builds these names from an action index cannot assume every quest goes up to index
            /// 4.
            /// </summary>
            public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (841439730);
                }
            }

            public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (3743628527);
                }
            }

            public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (2924723344);
                }
            }

            /// <summary>
            /// Action 0 again carries the extra TESTSUCCESSOUTCOME pair, so in every quest here
            /// that starts at index 0, only the first action has a success outcome.
            /// </summary>
            public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (1638751683);
                }
            }

            public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (819846500);
                }
            }

            public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (1662695251);
                }
            }

            public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (1639922768);
                }
            }

            public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (821017585);
                }
            }

            public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (2483950772);
                }
            }

            public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (3831184305);
                }
            }

            public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (3012279122);
                }
            }

            /// <summary>
            /// ACTIONS_3 is the last action for 3_9; its default pair leads directly into
            /// ENCOUNTERTEXT.
            /// </summary>
            public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (3305206293);
                }
            }

            public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (1727478546);
                }
            }

            public static string QUEST_BEAR_3_9_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (908573363);
                }
            }

            public static string QUEST_BEAR_3_9_QUESTINFODATA_ENCOUNTERTEXT {
                get {
                    return StringTable.Instance.GetText (940384392);
                }
            }

            public static string QUEST_BEAR_3_9_QUESTINFODATA_JOURNALENCOUNTERTEXT {
                get {
                    return StringTable.Instance.GetText (4196729411);
                }
            }

            public static string QUEST_BEAR_3_9_QUESTINFODATA_JOURNALRUMOURTEXT {
                get {
                    return StringTable.Instance.GetText (513819546);
                }
            }

            public static string QUEST_BEAR_3_9_QUESTINFODATA_RUMOURTEXT {
                get {
                    return StringTable.Instance.GetText (1605009407);
                }
            }

            /// <summary>
            /// The 3_9 title ends the series 3 entries in this class. The next member starts series
            /// 4.
            /// </summary>
            public static string QUEST_BEAR_3_9_QUESTINFODATA_TITLE {
                get {
                    return StringTable.Instance.GetText (1409611378);
                }
            }

            /// <summary>
            /// Quest 4_1 follows the 3_9 layout: actions 0 to 3, a success pair on action 0 only,
            /// then the five quest-level texts ending with TITLE.
            /// </summary>
            public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (2829075339);
                }
            }

            public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (1485191304);
                }
            }

            public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (666286121);
                }
            }

            public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (2229698012);
                }
            }

            public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (1410792829);
                }
            }

            public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (3650330860);
                }
            }

            public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (3676452841);
                }
            }

            public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (2857547658);
                }
            }

            public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (176619085);
                }
            }

            public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (1572747082);
                }
            }

            public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (753841899);
                }
            }

            /// <summary>
            /// For quest 4_1, action 3 is the highest index, the same as for 3_9.
            /// </summary>
            public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (997874606);
                }
            }

            public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (3764008619);
                }
            }

            public static string QUEST_BEAR_4_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (2945103436);
                }
            }

            /// <summary>
            /// The quest-level texts for 4_1 use the same five names as every quest above. A helper
            /// that builds these names from a quest id needs only the id part to change.
            /// </summary>
            public static string QUEST_BEAR_4_1_QUESTINFODATA_ENCOUNTERTEXT {
                get {
                    return StringTable.Instance.GetText (1408406593);
                }
            }

            public static string QUEST_BEAR_4_1_QUESTINFODATA_JOURNALENCOUNTERTEXT {
                get {
                    return StringTable.Instance.GetText (1889397724);
                }
            }

            public static string QUEST_BEAR_4_1_QUESTINFODATA_JOURNALRUMOURTEXT {
                get {
                    return StringTable.Instance.GetText (3541756883);
                }
            }

            public static string QUEST_BEAR_4_1_QUESTINFODATA_RUMOURTEXT {
                get {
                    return StringTable.Instance.GetText (1764812376);
                }
            }

            public static string QUEST_BEAR_4_1_QUESTINFODATA_TITLE {
                get {
                    return StringTable.Instance.GetText (2480062763);
                }
            }

            /// <summary>
            /// Entries for quest 4_10 follow those for 4_1 directly because members are ordered by
            /// name text, not by the numeric value of the quest number. "4_1" and "4_10" share a
            /// prefix, so they end up side by side.
            /// </summary>
            public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (3304608795);
                }
            }

            public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (1569548568);
                }
            }

            public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (750643385);
                }
            }

            /// <summary>
            /// Quest 4_10 keeps the success pair on action 0, as the other quests in this class do,
            /// with both of its texts read through separate keys.
            /// </summary>
            public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (607352428);
                }
            }

            public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (4083414541);
                }
            }

            public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (4125864316);
                }
            }

            public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (3760810105);
                }
            }

            public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT {
                get {
                    return StringTable.Instance.GetText (2941904922);
                }
            }

            /// <summary>
            /// Action 2 of quest 4_10 follows the same pattern: an ACTIONTEXT getter, then its
            /// outcome texts under their own keys.
            /// </summary>
            public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT {
                get {
                    return StringTable.Instance.GetText (652152541);
                }
            }

            /// <summary>
            /// Like every getter above, this one touches StringTable only when it is read, so
            /// loading the Strings class performs no table lookup. Each read goes through
            /// StringTable.Instance again at that moment.
            /// </summary>
            public static string QUEST_BEAR_4_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT {
                get {
                    return StringTable.Instance.GetText (1657104346);
                }
            }
        }
    }
}
