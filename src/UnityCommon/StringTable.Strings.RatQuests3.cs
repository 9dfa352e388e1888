/*
 * Each named text is exposed as a static read-only property on the nested StringTable.Strings
 * class, and every getter forwards one fixed uint key to GetText on the object returned by
 * StringTable.Instance. Nothing is cached: each read goes through Instance and calls GetText
 * again, so the string a caller gets is whatever that object returns at the moment of the read,
 * and a read made before Instance can supply a table has nothing to call GetText on. The names
 * group texts by quest number in the 3_ series, then by action index and outcome, followed by the
 * quest's ENCOUNTERTEXT, JOURNALENCOUNTERTEXT, JOURNALRUMOURTEXT, RUMOURTEXT and TITLE.
 */
namespace RaldeRa.UnityCommon
{
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;
    using Object = UnityEngine.Object;

    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        #region Nested type: Strings

        public static partial class Strings
        {
            #region Properties

            /// <summary>
            /// Properties are kept in alphabetical order of their names, with '_' ranking ahead of
            /// digits and letters. That is why QUEST_RAT_3_1_... comes before QUEST_RAT_3_10_...,
            /// and why 3_10, 3_11 and 3_12 sit between 3_1 and 3_2 ('1' sorts before '2'). Within a
            /// quest, ACTIONTEXT sorts before DEFAULTOUTCOME and JOURNALTEXT before OUTCOMETEXT, so
            /// a new entry goes where that comparison puts it.
            /// </summary>
            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
                                                                                      {
                                                                                              // This getter is spread over several lines, but it
                                                                                              // evaluates the same single expression as the
                                                                                              // one-line getters below. Reformatting it changes
                                                                                              // nothing at run time.
                                                                                              get
                                                                                              {
                                                                                                  // The literal 4280718901 is above int.MaxValue
                                                                                                  // (2147483647) but below uint.MaxValue (4294967295),
                                                                                                  // so the u suffix lets it compile as a uint. Smaller
                                                                                                  // keys such as 35492068u carry the suffix too, so
                                                                                                  // every getter passes a uint rather than some
                                                                                                  // passing an int.
                                                                                                  return
                                                                                                          StringTable
                                                                                                                  .Instance
                                                                                                                  .GetText
                                                                                                                          (4280718901u);
                                                                                              }
                                                                                      }

            /// <summary>
            /// No setter is declared, so assigning to this property is a compile-time error. The
            /// only way the text it yields can differ is through what GetText returns for key
            /// 3461813718u.
            /// </summary>
            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                // Instance is evaluated on every read rather than captured once. If the object it
                // returns changes, later reads of this property are answered by the new object.
                get { return StringTable.Instance.GetText(3461813718u); }
            }

            /// <summary>
            /// Being static, this property is reached as
            /// StringTable.Strings.QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT without the
            /// caller holding a StringTable reference. The getter looks up the instance itself.
            /// </summary>
            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                // No null check, trimming or fallback text is applied here. The caller receives
                // GetText's result for 269501593u exactly as it comes back.
                get { return StringTable.Instance.GetText(269501593u); }
            }

            /// <summary>
            /// Each action index groups an ACTIONTEXT with a DEFAULTOUTCOME pair made of
            /// JOURNALTEXT and OUTCOMETEXT, and every member of a group has its own key.
            /// </summary>
            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                // Key 2177013142u differs from 1358107959u, the OUTCOMETEXT key of the same
                // action, so the journal and outcome texts of one action are looked up
                // independently.
                get { return StringTable.Instance.GetText(2177013142u); }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(1358107959u); }
            }

            /// <summary>
            /// The key is a literal inside the getter, so renaming the property leaves the lookup
            /// untouched. Editing 1090757114u instead points the same name at a different entry
            /// without any compile error.
            /// </summary>
            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(1090757114u); }
            }

            /// <summary>
            /// Each read costs one Instance access plus one GetText call. A caller that needs the
            /// same text many times in a loop can keep the returned string in a local instead of
            /// reading the property repeatedly.
            /// </summary>
            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(73307383u); }
            }

            /// <summary>
            /// Key 3549369496u lies in the upper half of the uint range, like 4280718901u above. It
            /// would not fit an int, which is another reason the keys stay typed as uint
            /// throughout.
            /// </summary>
            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(3549369496u); }
            }

            /// <summary>
            /// Action 4 is the highest action index used by quest 3_1. Its three properties follow
            /// the same ACTIONTEXT, JOURNALTEXT, OUTCOMETEXT order as actions 2 and 3.
            /// </summary>
            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(1912012635u); }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(2264568920u); }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(1445663737u); }
            }

            /// <summary>
            /// From here the names drop the ACTIONS segment. ENCOUNTERTEXT, JOURNALENCOUNTERTEXT,
            /// JOURNALRUMOURTEXT, RUMOURTEXT and TITLE appear once per quest, after that quest's
            /// last action, because 'E', 'J', 'R' and 'T' all sort after 'A'.
            /// </summary>
            public static string QUEST_RAT_3_1_QUESTINFODATA_ENCOUNTERTEXT
                                                                                      {
                                                                                              get
                                                                                              {
                                                                                                  // Key 1562875917u is passed unchanged. The getter
                                                                                                  // does no arithmetic on it and does not combine it
                                                                                                  // with the quest number or action index, so each
                                                                                                  // text's key has to be edited individually.
                                                                                                  return
                                                                                                          StringTable
                                                                                                                  .Instance
                                                                                                                  .GetText
                                                                                                                          (1562875917u);
                                                                                              }
                                                                                      }

            public static string QUEST_RAT_3_1_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                // JOURNALENCOUNTERTEXT and ENCOUNTERTEXT have separate keys (1982280232u here,
                // 1562875917u above), so changing one lookup never affects the other.
                get { return StringTable.Instance.GetText(1982280232u); }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                // JOURNALRUMOURTEXT sorts before RUMOURTEXT because 'J' precedes 'R'. That keeps
                // the two rumour-related texts apart rather than adjacent in the ordering.
                get { return StringTable.Instance.GetText(3011835295u); }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_RUMOURTEXT
            {
                get { return StringTable.Instance.GetText(4213415332u); }
            }

            public static string QUEST_RAT_3_1_QUESTINFODATA_TITLE
            {
                // TITLE is the last entry of quest 3_1 because 'T' sorts after the other
                // quest-level names. The next property starts quest 3_10, as the ordering rule
                // above dictates.
                get { return StringTable.Instance.GetText(1708570871u); }
            }

            /// <summary>
            /// Quest 3_10 starts at ACTIONS_0. Action 0 has a TESTSUCCESSOUTCOME pair in addition
            /// to the DEFAULTOUTCOME pair, giving it five properties instead of three.
            /// </summary>
            public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
                                                                                      {
                                                                                              get
                                                                                              {
                                                                                                  // Like the other multi-line getters, only the layout
                                                                                                  // differs here. The call is
                                                                                                  // StringTable.Instance.GetText(2074764263u) and
                                                                                                  // nothing more.
                                                                                                  return
                                                                                                          StringTable
                                                                                                                  .Instance
                                                                                                                  .GetText
                                                                                                                          (2074764263u);
                                                                                              }
                                                                                      }

            public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(35492068u); }
            }

            public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(3511554181u); }
            }

            /// <summary>
            /// TESTSUCCESSOUTCOME entries follow the DEFAULTOUTCOME ones because 'D' sorts before
            /// 'T'. Both pairs reuse the same JOURNALTEXT and OUTCOMETEXT field names, so the
            /// outcome segment is what tells them apart.
            /// </summary>
            public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(1625990200u); }
            }

            /// <summary>
            /// Key 807085017u belongs only to the TESTSUCCESSOUTCOME outcome text of action 0. The
            /// default outcome text of the same action reads 3511554181u instead.
            /// </summary>
            public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(807085017u); }
            }

            /// <summary>
            /// From action 1 on, quest 3_10 has only DEFAULTOUTCOME pairs. Each of actions 1 to 4
            /// therefore contributes three properties.
            /// </summary>
            public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(2896019784u); }
            }

            public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(2226753605u); }
            }

            public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(1407848422u); }
            }

            public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(3717275305u); }
            }

            public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(123047846u); }
            }

            public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(3599109959u); }
            }

            public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(243563530u); }
            }

            public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(2314309383u); }
            }

            public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(1495404200u); }
            }

            public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(1064819051u); }
            }

            public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(210603624u); }
            }

            public static string QUEST_RAT_3_10_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(3686665737u); }
            }

            /// <summary>
            /// The quest-level block of 3_10 begins here, straight after action 4's OUTCOMETEXT.
            /// The getter again spans several lines purely as layout.
            /// </summary>
            public static string QUEST_RAT_3_10_QUESTINFODATA_ENCOUNTERTEXT
                                                                                      {
                                                                                              get
                                                                                              {
                                                                                                  return
                                                                                                          StringTable
                                                                                                                  .Instance
                                                                                                                  .GetText
                                                                                                                          (1152427037u);
                                                                                              }
                                                                                      }

            public static string QUEST_RAT_3_10_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { return StringTable.Instance.GetText(1135086648u); }
            }

            public static string QUEST_RAT_3_10_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { return StringTable.Instance.GetText(299207087u); }
            }

            public static string QUEST_RAT_3_10_QUESTINFODATA_RUMOURTEXT
            {
                get { return StringTable.Instance.GetText(1528406964u); }
            }

            /// <summary>
            /// Quest 3_10 ends here with 22 properties: five for action 0, three each for actions 1
            /// to 4 (twelve), and five quest-level texts.
            /// </summary>
            public static string QUEST_RAT_3_10_QUESTINFODATA_TITLE
            {
                get { return StringTable.Instance.GetText(3512513799u); }
            }

            /// <summary>
            /// Quest 3_11 repeats the shape of 3_10 with different keys: a five-property action 0,
            /// three properties for each of actions 1 to 4, then five quest-level texts, for 22 in
            /// total.
            /// </summary>
            public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
                                                                                      {
                                                                                              get
                                                                                              {
                                                                                                  return
                                                                                                          StringTable
                                                                                                                  .Instance
                                                                                                                  .GetText
                                                                                                                          (2164012104u);
                                                                                              }
                                                                                      }

            public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(899547973u); }
            }

            public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(80642790u); }
            }

            /// <summary>
            /// As in quest 3_10, only action 0 of quest 3_11 has TESTSUCCESSOUTCOME texts. Actions
            /// 1 to 4 stop at their DEFAULTOUTCOME pair.
            /// </summary>
            public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(1781489433u); }
            }

            public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(962584250u); }
            }

            public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(2985267625u); }
            }

            public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(3090809510u); }
            }

            public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(2271904327u); }
            }

            public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(3806523146u); }
            }

            public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(987103751u); }
            }

            public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(168198568u); }
            }

            public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(332811371u); }
            }

            public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(3178365288u); }
            }

            public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(2359460105u); }
            }

            public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(1154066892u); }
            }

            public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(1074659529u); }
            }

            public static string QUEST_RAT_3_11_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(255754346u); }
            }

            /// <summary>
            /// This ENCOUNTERTEXT getter is written on one line, unlike the multi-line one in quest
            /// 3_10. The difference is layout only; the lookup is the same single GetText call.
            /// </summary>
            public static string QUEST_RAT_3_11_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { return StringTable.Instance.GetText(449613726u); }
            }

            public static string QUEST_RAT_3_11_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { return StringTable.Instance.GetText(1224334489u); }
            }

            public static string QUEST_RAT_3_11_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { return StringTable.Instance.GetText(588074416u); }
            }

            public static string QUEST_RAT_3_11_QUESTINFODATA_RUMOURTEXT
            {
                get { return StringTable.Instance.GetText(2319210197u); }
            }

            /// <summary>
            /// Key 577351560u is used only for quest 3_11's TITLE. Titles, like every other text
            /// here, have no shared key.
            /// </summary>
            public static string QUEST_RAT_3_11_QUESTINFODATA_TITLE
            {
                get { return StringTable.Instance.GetText(577351560u); }
            }

            /// <summary>
            /// Quest 3_12 lists actions 0 to 2. That gives 5 + 3 + 3 = 11 action properties plus 5
            /// quest-level texts, 16 in total.
            /// </summary>
            public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
                                                                                      {
                                                                                              get
                                                                                              {
                                                                                                  return
                                                                                                          StringTable
                                                                                                                  .Instance
                                                                                                                  .GetText
                                                                                                                          (2253259945u);
                                                                                              }
                                                                                      }

            public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(1763603878u); }
            }

            public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(944698695u); }
            }

            /// <summary>
            /// The TESTSUCCESSOUTCOME pair again appears only under action 0, keeping the same
            /// five-property pattern seen in quests 3_10 and 3_11.
            /// </summary>
            public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(1936988666u); }
            }

            public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(1118083483u); }
            }

            public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(3074515466u); }
            }

            public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(3954865415u); }
            }

            public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(3135960232u); }
            }

            public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(3895770987u); }
            }

            public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(1851159656u); }
            }

            public static string QUEST_RAT_3_12_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(1032254473u); }
            }

            /// <summary>
            /// Because quest 3_12 stops at ACTIONS_2, its quest-level texts follow directly after
            /// action 2's OUTCOMETEXT. The alphabetical order still holds, since 'E' sorts after
            /// 'A'.
            /// </summary>
            public static string QUEST_RAT_3_12_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { return StringTable.Instance.GetText(4041767711u); }
            }

            public static string QUEST_RAT_3_12_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { return StringTable.Instance.GetText(1313582330u); }
            }

            public static string QUEST_RAT_3_12_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { return StringTable.Instance.GetText(876941745u); }
            }

            public static string QUEST_RAT_3_12_QUESTINFODATA_RUMOURTEXT
            {
                get { return StringTable.Instance.GetText(3110013430u); }
            }

            public static string QUEST_RAT_3_12_QUESTINFODATA_TITLE
            {
                get { return StringTable.Instance.GetText(1937156617u); }
            }

            /// <summary>
            /// Quest 3_2 comes after 3_12 because '2' sorts after '1' in the third name segment.
            /// Its action 0 getter is on one line here, while other quests spread it over several
            /// lines.
            /// </summary>
            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(3011205688u); }
            }

            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(2953513269u); }
            }

            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(2134608086u); }
            }

            /// <summary>
            /// Quest 3_2 follows the same five-property action 0 pattern, with its
            /// TESTSUCCESSOUTCOME pair under keys 3196968201u and 2378063018u.
            /// </summary>
            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(3196968201u); }
            }

            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(2378063018u); }
            }

            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(3832461209u); }
            }

            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(849807510u); }
            }

            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(30902327u); }
            }

            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(358749434u); }
            }

            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(3041069047u); }
            }

            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(2222163864u); }
            }

            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(1180004955u); }
            }

            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(937363288u); }
            }

            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(118458105u); }
            }

            /// <summary>
            /// Action 4 is the last action of quest 3_2. Counting five for action 0 and three for
            /// each of actions 1 to 4 gives seventeen action properties before the quest-level
            /// block.
            /// </summary>
            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(2001260476u); }
            }

            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(3128624825u); }
            }

            public static string QUEST_RAT_3_2_QUESTINFODATA_ACTIONS_4_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(2309719642u); }
            }

            public static string QUEST_RAT_3_2_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { return StringTable.Instance.GetText(860062606u); }
            }

            public static string QUEST_RAT_3_2_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { return StringTable.Instance.GetText(2071528073u); }
            }

            public static string QUEST_RAT_3_2_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { return StringTable.Instance.GetText(3300702624u); }
            }

            public static string QUEST_RAT_3_2_QUESTINFODATA_RUMOURTEXT
            {
                get { return StringTable.Instance.GetText(709251269u); }
            }

            /// <summary>
            /// Quest 3_2 closes with its TITLE, for 22 properties in all, the same count as quests
            /// 3_10 and 3_11.
            /// </summary>
            public static string QUEST_RAT_3_2_QUESTINFODATA_TITLE
            {
                get { return StringTable.Instance.GetText(3068375928u); }
            }

            /// <summary>
            /// Quest 3_3 runs from action 0 to action 3. That is 5 + 3 + 3 + 3 = 14 action
            /// properties plus 5 quest-level texts, 19 in total.
            /// </summary>
            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
                                                                                      {
                                                                                              get
                                                                                              {
                                                                                                  return
                                                                                                          StringTable
                                                                                                                  .Instance
                                                                                                                  .GetText
                                                                                                                          (3100453529u);
                                                                                              }
                                                                                      }

            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(3817569174u); }
            }

            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(2998663991u); }
            }

            /// <summary>
            /// The TESTSUCCESSOUTCOME texts of quest 3_3 again appear only under action 0. Actions
            /// 1 to 3 have just their ACTIONTEXT and DEFAULTOUTCOME pair.
            /// </summary>
            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(3352467434u); }
            }

            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(2533562251u); }
            }

            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(3921709050u); }
            }

            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(1713863415u); }
            }

            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(894958232u); }
            }

            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(447997275u); }
            }

            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(3905124952u); }
            }

            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(3086219769u); }
            }

            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(1269252796u); }
            }

            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(1801419193u); }
            }

            public static string QUEST_RAT_3_3_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(982514010u); }
            }

            /// <summary>
            /// The quest-level block of 3_3 begins right after action 3's OUTCOMETEXT, since this
            /// quest has no action with a higher index.
            /// </summary>
            public static string QUEST_RAT_3_3_QUESTINFODATA_ENCOUNTERTEXT
            {
                get { return StringTable.Instance.GetText(157249295u); }
            }

            public static string QUEST_RAT_3_3_QUESTINFODATA_JOURNALENCOUNTERTEXT
            {
                get { return StringTable.Instance.GetText(2160775914u); }
            }

            public static string QUEST_RAT_3_3_QUESTINFODATA_JOURNALRUMOURTEXT
            {
                get { return StringTable.Instance.GetText(3589569953u); }
            }

            public static string QUEST_RAT_3_3_QUESTINFODATA_RUMOURTEXT
            {
                get { return StringTable.Instance.GetText(1500054502u); }
            }

            public static string QUEST_RAT_3_3_QUESTINFODATA_TITLE
            {
                get { return StringTable.Instance.GetText(133213689u); }
            }

            /// <summary>
            /// Quest 3_4 follows the same pattern: action 0 has both DEFAULTOUTCOME and
            /// TESTSUCCESSOUTCOME pairs, and later actions have only the default pair.
            /// </summary>
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_0_ACTIONTEXT
                                                                                      {
                                                                                              get
                                                                                              {
                                                                                                  return
                                                                                                          StringTable
                                                                                                                  .Instance
                                                                                                                  .GetText
                                                                                                                          (3189701370u);
                                                                                              }
                                                                                      }

            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(386657783u); }
            }

            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_0_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(3862719896u); }
            }

            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(3507966667u); }
            }

            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_0_TESTSUCCESSOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(2689061484u); }
            }

            /// <summary>
            /// This getter spans several lines like the other ACTIONTEXT getters above, but it is
            /// still one call, GetText(4010956891u). Its layout has no effect at run time.
            /// </summary>
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_1_ACTIONTEXT
                                                                                      {
                                                                                              get
                                                                                              {
                                                                                                  return
                                                                                                          StringTable
                                                                                                                  .Instance
                                                                                                                  .GetText
                                                                                                                          (4010956891u);
                                                                                              }
                                                                                      }

            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(2577919320u); }
            }

            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_1_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(1759014137u); }
            }

            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_2_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(537245116u); }
            }

            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(474213561u); }
            }

            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_2_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(3950275674u); }
            }

            /// <summary>
            /// Each ACTIONTEXT key in this run differs from its neighbours: 537245116u for action 2
            /// and 1358500637u for action 3. Moving a property between actions therefore means
            /// moving its key along with it.
            /// </summary>
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_3_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(1358500637u); }
            }

            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_JOURNALTEXT
            {
                get { return StringTable.Instance.GetText(2665475098u); }
            }

            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_3_DEFAULTOUTCOME_OUTCOMETEXT
            {
                get { return StringTable.Instance.GetText(1846569915u); }
            }

            /// <summary>
            /// Any entry placed after this one must still sort after
            /// 'QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT' to keep the alphabetical order
            /// the properties follow. An ACTIONS_4 DEFAULTOUTCOME name would qualify, since 'D'
            /// sorts after 'A'.
            /// </summary>
            public static string QUEST_RAT_3_4_QUESTINFODATA_ACTIONS_4_ACTIONTEXT
            {
                get { return StringTable.Instance.GetText(2179756158u); }
            }

            #endregion
        }

        #endregion
    }
}
