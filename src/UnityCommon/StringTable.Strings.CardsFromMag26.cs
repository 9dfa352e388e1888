/*
 * Exposes card text as static read-only string properties, each of which fetches one entry from
 * the StringTable singleton by a fixed unsigned key. Every getter calls GetText on
 * StringTable.Instance at the moment it is read and returns that result directly, so this code
 * caches nothing and keeps no state of its own. Properties are grouped by card identifier, and
 * within a group the suffix names the kind of text: name, description, flavor text and its author,
 * target text, and status-feed lines. Entries are kept in ordinal name order, first by card
 * identifier and then by suffix, which tells a maintainer where a new entry belongs.
 */
using UnityEngine;


namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        public static partial class Strings
        {
            /// <summary>
            /// MAG26 opens this file with five properties, FLAVORTEXTAUTHOR, NAME, the two
            /// STATUSFEEDPLAYEDTO entries and TARGETTEXT, in the same alphabetical suffix order
            /// that every later card group here follows.
            /// </summary>
            public static string CARD_MAG26_FLAVORTEXTAUTHOR
            {
                // There is only a getter and no setter, so callers cannot assign text through this
                // property; the value changes only if GetText returns something different for the
                // same key.
                get
                {
                    // The key 3853656060 is larger than int.MaxValue (2147483647) by 1706172413,
                    // so it cannot be written as a signed int literal; every key here carries the
                    // u suffix and is a uint literal.
                    return StringTable.Instance.GetText(3853656060u);
                }
            }

            /// <summary>
            /// GetText receives only the numeric key, not the property name. Renaming this property
            /// leaves the returned text the same, but editing the key points it at a different
            /// table entry.
            /// </summary>
            public static string CARD_MAG26_NAME
            {
                get
                {
                    // Each read does a fresh lookup through the singleton. Code that needs this
                    // name many times in one pass can hold the returned string in a local variable
                    // instead of reading the property again.
                    return StringTable.Instance.GetText(694450267u);
                }
            }

            /// <summary>
            /// This property and the STATUSFEEDPLAYEDTOTILE one below differ only in suffix and
            /// key. Nothing in this code decides which of the two a caller reads.
            /// </summary>
            public static string CARD_MAG26_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    return StringTable.Instance.GetText(3988769167u);
                }
            }

            /// <summary>
            /// The key 134554338 is much smaller than its neighbours' keys, such as 3988769167 just
            /// above. Key size follows neither the property names nor their order, so keys cannot
            /// be worked out from a name.
            /// </summary>
            public static string CARD_MAG26_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    return StringTable.Instance.GetText(134554338u);
                }
            }

            /// <summary>
            /// TARGETTEXT sorts last among this group's suffixes, so it closes the MAG26 group. The
            /// next property starts MAG27.
            /// </summary>
            public static string CARD_MAG26_TARGETTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1147295750u);
                }
            }

            /// <summary>
            /// MAG27 has eight properties: DESCRIPTION, FLAVORTEXT, FLAVORTEXTAUTHOR, NAME, the two
            /// STATUSFEEDPLAYEDTO entries, STATUSFEEDRECURRINGEFFECT and TARGETTEXT.
            /// </summary>
            public static string CARD_MAG27_DESCRIPTION
            {
                get
                {
                    // StringTable.Instance is read inside the getter and not stored in a field.
                    // Whatever object the singleton returns at the moment of the call serves the
                    // lookup.
                    return StringTable.Instance.GetText(1823235743u);
                }
            }

            /// <summary>
            /// The string from GetText is returned unchanged. Any formatting, trimming or
            /// substitution for display has to happen in the calling code, not in this getter.
            /// </summary>
            public static string CARD_MAG27_FLAVORTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(664040010u);
                }
            }

            /// <summary>
            /// Flavor text and its author are separate entries with separate keys (664040010 and
            /// 3553116701). Either one can change in the table without affecting the other.
            /// </summary>
            public static string CARD_MAG27_FLAVORTEXTAUTHOR
            {
                get
                {
                    return StringTable.Instance.GetText(3553116701u);
                }
            }

            /// <summary>
            /// Strings is a static class nested in StringTable, so callers reach this as
            /// StringTable.Strings.CARD_MAG27_NAME without creating any object.
            /// </summary>
            public static string CARD_MAG27_NAME
            {
                get
                {
                    return StringTable.Instance.GetText(733585660u);
                }
            }

            /// <summary>
            /// A status-feed line for a card played on a creature. Its tile counterpart follows,
            /// and for MAG27 a third status-feed entry comes after that.
            /// </summary>
            public static string CARD_MAG27_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    return StringTable.Instance.GetText(1885063408u);
                }
            }

            public static string CARD_MAG27_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    // The key here, 3605961155, is above int.MaxValue, like the key for
                    // MAG27_FLAVORTEXTAUTHOR. Both therefore depend on the unsigned type of the
                    // literal.
                    return StringTable.Instance.GetText(3605961155u);
                }
            }

            /// <summary>
            /// This is one of two properties in this file with the STATUSFEEDRECURRINGEFFECT
            /// suffix; the other is CARD_TRK13_STATUSFEEDRECURRINGEFFECT. In ordinal order the
            /// suffix falls between STATUSFEEDPLAYEDTOTILE and TARGETTEXT, so it sits here.
            /// </summary>
            public static string CARD_MAG27_STATUSFEEDRECURRINGEFFECT
            {
                get
                {
                    return StringTable.Instance.GetText(2373365809u);
                }
            }

            /// <summary>
            /// TARGETTEXT ends the MAG27 group; a new MAG27 entry whose suffix sorts after
            /// TARGETTEXT would go below this one.
            /// </summary>
            public static string CARD_MAG27_TARGETTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1968551271u);
                }
            }

            /// <summary>
            /// MAG28 through MAG33 each have the same seven properties here: DESCRIPTION,
            /// FLAVORTEXT, FLAVORTEXTAUTHOR, NAME, the two STATUSFEEDPLAYEDTO entries and
            /// TARGETTEXT.
            /// </summary>
            public static string CARD_MAG28_DESCRIPTION
            {
                get
                {
                    // The key is the only input to GetText. If two properties used the same key,
                    // they would return the same text, so each new property needs a key distinct
                    // from the others.
                    return StringTable.Instance.GetText(3154864160u);
                }
            }

            public static string CARD_MAG28_FLAVORTEXT
            {
                get
                {
                    // As with every getter here, nothing checks StringTable.Instance first. What a
                    // read does before the singleton exists depends entirely on how Instance and
                    // GetText behave.
                    return StringTable.Instance.GetText(1485295531u);
                }
            }

            public static string CARD_MAG28_FLAVORTEXTAUTHOR
            {
                get
                {
                    // 3252577342 is another key above the signed 32-bit range. Copying it into an
                    // int variable would need an explicit cast and would change its value to a
                    // negative number.
                    return StringTable.Instance.GetText(3252577342u);
                }
            }

            public static string CARD_MAG28_NAME
            {
                get
                {
                    // Names take a fresh lookup on each read like every other property. A UI
                    // element that refreshes often calls GetText that many times unless the caller
                    // keeps the result.
                    return StringTable.Instance.GetText(772721053u);
                }
            }

            public static string CARD_MAG28_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    // The creature and tile status-feed entries for MAG28 use unrelated keys,
                    // 4076324945 and 2782400676, so neither can be found from the other by
                    // arithmetic.
                    return StringTable.Instance.GetText(4076324945u);
                }
            }

            public static string CARD_MAG28_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    return StringTable.Instance.GetText(2782400676u);
                }
            }

            /// <summary>
            /// Ends the MAG28 group. The next property begins MAG29, which comes next in ordinal
            /// order because both identifiers use two digits.
            /// </summary>
            public static string CARD_MAG28_TARGETTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2789806792u);
                }
            }

            /// <summary>
            /// The MAG29 group opens with DESCRIPTION, the first suffix alphabetically. A new MAG29
            /// property goes into this block at the position its suffix sorts to.
            /// </summary>
            public static string CARD_MAG29_DESCRIPTION
            {
                get
                {
                    // 191525281 fits within int range, unlike many keys here. The u suffix still
                    // types it as uint, so every call passes the same key type.
                    return StringTable.Instance.GetText(191525281u);
                }
            }

            public static string CARD_MAG29_FLAVORTEXT
            {
                get
                {
                    // The flavor text lookup for MAG29 matches the others: one getter, one key, no
                    // fallback chosen in this code if the table has no entry for the key.
                    return StringTable.Instance.GetText(2306551052u);
                }
            }

            public static string CARD_MAG29_FLAVORTEXTAUTHOR
            {
                get
                {
                    // The author line is a separate entry from the flavor text itself, so a caller
                    // showing both reads two properties and does two lookups.
                    return StringTable.Instance.GetText(2952037983u);
                }
            }

            public static string CARD_MAG29_NAME
            {
                get
                {
                    // Because the property is static and read-only, it behaves like a constant at
                    // call sites but is evaluated on every access and is not a compile-time
                    // constant.
                    return StringTable.Instance.GetText(811856446u);
                }
            }

            public static string CARD_MAG29_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    // The creature status-feed text is fetched the same way as names and
                    // descriptions; the suffix is the only thing that sets it apart from them in
                    // this code.
                    return StringTable.Instance.GetText(1972619186u);
                }
            }

            public static string CARD_MAG29_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    // The tile variant for MAG29. The key 1958840197 sits close in size to the
                    // creature variant's 1972619186, but the two are still distinct and separate
                    // entries.
                    return StringTable.Instance.GetText(1958840197u);
                }
            }

            public static string CARD_MAG29_TARGETTEXT
            {
                get
                {
                    // TARGETTEXT closes MAG29. If a key here were changed to match another
                    // property's key, this line would silently show that other entry's text.
                    return StringTable.Instance.GetText(3611062313u);
                }
            }

            /// <summary>
            /// MAG30 begins with the standard seven-property layout used by MAG28 to MAG33.
            /// </summary>
            public static string CARD_MAG30_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(2085836217u);
                }
            }

            public static string CARD_MAG30_FLAVORTEXT
            {
                get
                {
                    // Lookup happens at read time, so if GetText can return different text for the
                    // same key at different moments, this property follows that change without any
                    // code here.
                    return StringTable.Instance.GetText(541847076u);
                }
            }

            public static string CARD_MAG30_FLAVORTEXTAUTHOR
            {
                get
                {
                    // 34060663 is one of the smaller keys in this file; key size says nothing
                    // about a property's position or card.
                    return StringTable.Instance.GetText(34060663u);
                }
            }

            public static string CARD_MAG30_NAME
            {
                get
                {
                    // Names are fetched only by key. Two cards with the same visible name would
                    // still need separate keys here, one per property.
                    return StringTable.Instance.GetText(1751105878u);
                }
            }

            public static string CARD_MAG30_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    // The creature status-feed entry for MAG30; its tile counterpart follows
                    // directly, keeping the pair adjacent as in every group that has both.
                    return StringTable.Instance.GetText(3023288522u);
                }
            }

            public static string CARD_MAG30_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    return StringTable.Instance.GetText(3668225181u);
                }
            }

            public static string CARD_MAG30_TARGETTEXT
            {
                get
                {
                    // Ends MAG30; MAG31 follows.
                    return StringTable.Instance.GetText(1846358337u);
                }
            }

            /// <summary>
            /// MAG31 repeats the seven-property pattern. Adding a suffix such as
            /// STATUSFEEDRECURRINGEFFECT here would put it between STATUSFEEDPLAYEDTOTILE and
            /// TARGETTEXT, as done for MAG27.
            /// </summary>
            public static string CARD_MAG31_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(3417464634u);
                }
            }

            public static string CARD_MAG31_FLAVORTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1363102597u);
                }
            }

            public static string CARD_MAG31_FLAVORTEXTAUTHOR
            {
                get
                {
                    // 4028488600 is close to the uint maximum of 4294967295, leaving 266478695 of
                    // headroom. It still fits because the literal is unsigned.
                    return StringTable.Instance.GetText(4028488600u);
                }
            }

            public static string CARD_MAG31_NAME
            {
                get
                {
                    // Each NAME property calls the same GetText method as every other property;
                    // the suffix affects only the key, not the lookup path.
                    return StringTable.Instance.GetText(1790241271u);
                }
            }

            public static string CARD_MAG31_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    return StringTable.Instance.GetText(919582763u);
                }
            }

            public static string CARD_MAG31_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    // The tile status-feed entry for MAG31. It uses the same lookup path as the
                    // creature entry above.
                    return StringTable.Instance.GetText(2844664702u);
                }
            }

            public static string CARD_MAG31_TARGETTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2667613858u);
                }
            }

            /// <summary>
            /// MAG32 keeps the same seven suffixes in the same order as MAG28 to MAG31.
            /// </summary>
            public static string CARD_MAG32_DESCRIPTION
            {
                get
                {
                    // No caching field backs this property. Adding one would mean the text no
                    // longer follows later changes in what GetText returns.
                    return StringTable.Instance.GetText(454125755u);
                }
            }

            public static string CARD_MAG32_FLAVORTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2184358118u);
                }
            }

            public static string CARD_MAG32_FLAVORTEXTAUTHOR
            {
                get
                {
                    // Author text for MAG32's flavor line, looked up separately from the flavor
                    // text above it.
                    return StringTable.Instance.GetText(3727949241u);
                }
            }

            public static string CARD_MAG32_NAME
            {
                get
                {
                    return StringTable.Instance.GetText(1829376664u);
                }
            }

            public static string CARD_MAG32_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    // The creature status-feed line; the string goes back to the caller as GetText
                    // produced it.
                    return StringTable.Instance.GetText(3110844300u);
                }
            }

            public static string CARD_MAG32_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    return StringTable.Instance.GetText(2021104223u);
                }
            }

            public static string CARD_MAG32_TARGETTEXT
            {
                get
                {
                    // TARGETTEXT closes MAG32.
                    return StringTable.Instance.GetText(3488869379u);
                }
            }

            /// <summary>
            /// MAG33 is the last group here with all seven standard suffixes before MAG34, which
            /// has fewer.
            /// </summary>
            public static string CARD_MAG33_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(1785754172u);
                }
            }

            public static string CARD_MAG33_FLAVORTEXT
            {
                get
                {
                    // Flavor text lookup for MAG33; 3005613639 exceeds int.MaxValue, so it relies
                    // on the uint literal like the other large keys.
                    return StringTable.Instance.GetText(3005613639u);
                }
            }

            public static string CARD_MAG33_FLAVORTEXTAUTHOR
            {
                get
                {
                    return StringTable.Instance.GetText(3427409882u);
                }
            }

            public static string CARD_MAG33_NAME
            {
                get
                {
                    // MAG33's name, read through the singleton on each access.
                    return StringTable.Instance.GetText(1868512057u);
                }
            }

            public static string CARD_MAG33_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    return StringTable.Instance.GetText(1007138541u);
                }
            }

            public static string CARD_MAG33_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    return StringTable.Instance.GetText(1197543744u);
                }
            }

            public static string CARD_MAG33_TARGETTEXT
            {
                get
                {
                    // 15157604 is the smallest key among MAG33's entries, while the property
                    // itself sorts last in the group; key order and name order are unrelated.
                    return StringTable.Instance.GetText(15157604u);
                }
            }

            /// <summary>
            /// Only four properties appear for MAG34 in this file: DESCRIPTION, NAME,
            /// STATUSFEEDPLAYEDTOCREATURE and STATUSFEEDPLAYEDTOTILE, still in alphabetical suffix
            /// order.
            /// </summary>
            public static string CARD_MAG34_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(3117382589u);
                }
            }

            public static string CARD_MAG34_NAME
            {
                get
                {
                    // With no FLAVORTEXT entries for MAG34 here, NAME directly follows
                    // DESCRIPTION, because ordinal order skips straight from D to N.
                    return StringTable.Instance.GetText(1907647450u);
                }
            }

            public static string CARD_MAG34_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    return StringTable.Instance.GetText(3198400078u);
                }
            }

            public static string CARD_MAG34_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    // Last MAG entry in this file. In ordinal order the identifiers starting with
                    // PP come next, since M sorts before P.
                    return StringTable.Instance.GetText(373983265u);
                }
            }

            /// <summary>
            /// PPE001, PPN001, PPS001 and PPW001 each have the full seven-property set. They sort
            /// by their third letter, E, N, S then W, before the TRK identifiers.
            /// </summary>
            public static string CARD_PPE001_DESCRIPTION
            {
                get
                {
                    // PPE001's description lookup passes the same kind of uint key as the MAG
                    // cards; these identifiers differ only in name and keys, not in how text is
                    // fetched.
                    return StringTable.Instance.GetText(2789983639u);
                }
            }

            public static string CARD_PPE001_FLAVORTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1994840642u);
                }
            }

            public static string CARD_PPE001_FLAVORTEXTAUTHOR
            {
                get
                {
                    // Flavor author for PPE001, fetched by its own key and independent of the
                    // flavor text entry.
                    return StringTable.Instance.GetText(427213845u);
                }
            }

            public static string CARD_PPE001_NAME
            {
                get
                {
                    // The PPE001 name, read anew on each access with no stored copy.
                    return StringTable.Instance.GetText(691760884u);
                }
            }

            public static string CARD_PPE001_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    // The creature and tile status-feed lines for PPE001 stay together, creature
                    // first, because CREATURE sorts before TILE.
                    return StringTable.Instance.GetText(279912680u);
                }
            }

            public static string CARD_PPE001_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    return StringTable.Instance.GetText(3525621179u);
                }
            }

            public static string CARD_PPE001_TARGETTEXT
            {
                get
                {
                    // TARGETTEXT ends PPE001; PPN001 follows.
                    return StringTable.Instance.GetText(3299351903u);
                }
            }

            /// <summary>
            /// PPN001 uses the same seven suffixes as PPE001.
            /// </summary>
            public static string CARD_PPN001_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(338303616u);
                }
            }

            public static string CARD_PPN001_FLAVORTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(879343115u);
                }
            }

            public static string CARD_PPN001_FLAVORTEXTAUTHOR
            {
                get
                {
                    // 4075524766 is above int.MaxValue by 1928041119, another key that needs the
                    // unsigned literal.
                    return StringTable.Instance.GetText(4075524766u);
                }
            }

            public static string CARD_PPN001_NAME
            {
                get
                {
                    // The PPN001 name goes through the same single GetText call as every other
                    // property.
                    return StringTable.Instance.GetText(1100703741u);
                }
            }

            public static string CARD_PPN001_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    return StringTable.Instance.GetText(1134194353u);
                }
            }

            public static string CARD_PPN001_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    // Tile status-feed entry for PPN001, paired with the creature entry above.
                    return StringTable.Instance.GetText(2170980100u);
                }
            }

            public static string CARD_PPN001_TARGETTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2183854376u);
                }
            }

            /// <summary>
            /// PPS001 follows PPN001 because S sorts after N in the third letter.
            /// </summary>
            public static string CARD_PPS001_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(1362352101u);
                }
            }

            public static string CARD_PPS001_FLAVORTEXT
            {
                get
                {
                    // The flavor text for PPS001 is looked up by key alone. Changing the text
                    // needs no code change here, only a change to the table entry behind the key.
                    return StringTable.Instance.GetText(1691278032u);
                }
            }

            public static string CARD_PPS001_FLAVORTEXTAUTHOR
            {
                get
                {
                    return StringTable.Instance.GetText(2284615459u);
                }
            }

            public static string CARD_PPS001_NAME
            {
                get
                {
                    // PPS001's name; the key 2282331394 is unrelated in size to the names of the
                    // other PP identifiers.
                    return StringTable.Instance.GetText(2282331394u);
                }
            }

            public static string CARD_PPS001_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    return StringTable.Instance.GetText(1131576694u);
                }
            }

            public static string CARD_PPS001_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    // Tile status-feed line for PPS001.
                    return StringTable.Instance.GetText(3804494665u);
                }
            }

            public static string CARD_PPS001_TARGETTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2995789293u);
                }
            }

            /// <summary>
            /// PPW001 is the last PP identifier; TRK01 comes after it because T sorts after P.
            /// </summary>
            public static string CARD_PPW001_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(2181590889u);
                }
            }

            public static string CARD_PPW001_FLAVORTEXT
            {
                get
                {
                    // Flavor text for PPW001; 4058812884 exceeds the signed range and relies on
                    // the uint literal.
                    return StringTable.Instance.GetText(4058812884u);
                }
            }

            public static string CARD_PPW001_FLAVORTEXTAUTHOR
            {
                get
                {
                    return StringTable.Instance.GetText(3428868391u);
                }
            }

            public static string CARD_PPW001_NAME
            {
                get
                {
                    // The PPW001 name, fetched through the singleton at each read.
                    return StringTable.Instance.GetText(1509646598u);
                }
            }

            public static string CARD_PPW001_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    return StringTable.Instance.GetText(1988476026u);
                }
            }

            public static string CARD_PPW001_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    return StringTable.Instance.GetText(816339021u);
                }
            }

            public static string CARD_PPW001_TARGETTEXT
            {
                get
                {
                    // Closes PPW001 and the PP identifiers.
                    return StringTable.Instance.GetText(1068356849u);
                }
            }

            /// <summary>
            /// TRK01 through TRK10 each have the seven standard properties here. Their two-digit
            /// numbers keep ordinal order equal to numeric order; an unpadded TRK9 would sort after
            /// TRK10.
            /// </summary>
            public static string CARD_TRK01_DESCRIPTION
            {
                get
                {
                    // The TRK cards fetch text the same way as the MAG and PP cards, so the shared
                    // lookup pattern does not depend on the identifier's letters.
                    return StringTable.Instance.GetText(2056002387u);
                }
            }

            public static string CARD_TRK01_FLAVORTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2102749310u);
                }
            }

            public static string CARD_TRK01_FLAVORTEXTAUTHOR
            {
                get
                {
                    // Author line for TRK01's flavor text, kept as its own entry.
                    return StringTable.Instance.GetText(2461929297u);
                }
            }

            public static string CARD_TRK01_NAME
            {
                get
                {
                    return StringTable.Instance.GetText(224067632u);
                }
            }

            public static string CARD_TRK01_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    // Creature status-feed line for TRK01; the tile version follows.
                    return StringTable.Instance.GetText(2039129892u);
                }
            }

            public static string CARD_TRK01_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    return StringTable.Instance.GetText(1058962935u);
                }
            }

            public static string CARD_TRK01_TARGETTEXT
            {
                get
                {
                    // TARGETTEXT closes TRK01.
                    return StringTable.Instance.GetText(3407260571u);
                }
            }

            /// <summary>
            /// TRK02 follows with the same seven suffixes.
            /// </summary>
            public static string CARD_TRK02_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(3387630804u);
                }
            }

            public static string CARD_TRK02_FLAVORTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2924004831u);
                }
            }

            public static string CARD_TRK02_FLAVORTEXTAUTHOR
            {
                get
                {
                    // Flavor author for TRK02, looked up by its own key.
                    return StringTable.Instance.GetText(2161389938u);
                }
            }

            public static string CARD_TRK02_NAME
            {
                get
                {
                    return StringTable.Instance.GetText(263203025u);
                }
            }

            public static string CARD_TRK02_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    // 4230391429 leaves only 64575866 below the uint maximum, one of the largest
                    // keys in this file.
                    return StringTable.Instance.GetText(4230391429u);
                }
            }

            public static string CARD_TRK02_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    return StringTable.Instance.GetText(235402456u);
                }
            }

            public static string CARD_TRK02_TARGETTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(4228516092u);
                }
            }

            /// <summary>
            /// TRK03's group; its properties mirror TRK01 and TRK02 one for one.
            /// </summary>
            public static string CARD_TRK03_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(424291925u);
                }
            }

            public static string CARD_TRK03_FLAVORTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3745260352u);
                }
            }

            public static string CARD_TRK03_FLAVORTEXTAUTHOR
            {
                get
                {
                    return StringTable.Instance.GetText(1860850579u);
                }
            }

            public static string CARD_TRK03_NAME
            {
                get
                {
                    // The TRK03 name, fetched on each read and not stored.
                    return StringTable.Instance.GetText(302338418u);
                }
            }

            public static string CARD_TRK03_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    return StringTable.Instance.GetText(2126685670u);
                }
            }

            public static string CARD_TRK03_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    return StringTable.Instance.GetText(3706809273u);
                }
            }

            public static string CARD_TRK03_TARGETTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(754804317u);
                }
            }

            /// <summary>
            /// TRK04 keeps the seven-property layout.
            /// </summary>
            public static string CARD_TRK04_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(1755920342u);
                }
            }

            public static string CARD_TRK04_FLAVORTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(271548577u);
                }
            }

            public static string CARD_TRK04_FLAVORTEXTAUTHOR
            {
                get
                {
                    return StringTable.Instance.GetText(1560311220u);
                }
            }

            public static string CARD_TRK04_NAME
            {
                get
                {
                    return StringTable.Instance.GetText(341473811u);
                }
            }

            public static string CARD_TRK04_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    // 22979911 is small compared with TRK04's other keys; keys carry no meaning
                    // from their size in this code.
                    return StringTable.Instance.GetText(22979911u);
                }
            }

            public static string CARD_TRK04_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    return StringTable.Instance.GetText(2883248794u);
                }
            }

            public static string CARD_TRK04_TARGETTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1576059838u);
                }
            }

            /// <summary>
            /// TRK05 group, same suffix set and order.
            /// </summary>
            public static string CARD_TRK05_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(3087548759u);
                }
            }

            public static string CARD_TRK05_FLAVORTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1092804098u);
                }
            }

            public static string CARD_TRK05_FLAVORTEXTAUTHOR
            {
                get
                {
                    return StringTable.Instance.GetText(1259771861u);
                }
            }

            public static string CARD_TRK05_NAME
            {
                get
                {
                    return StringTable.Instance.GetText(380609204u);
                }
            }

            public static string CARD_TRK05_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    // Creature status-feed entry for TRK05.
                    return StringTable.Instance.GetText(2214241448u);
                }
            }

            public static string CARD_TRK05_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    return StringTable.Instance.GetText(2059688315u);
                }
            }

            public static string CARD_TRK05_TARGETTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2397315359u);
                }
            }

            /// <summary>
            /// TRK06 group.
            /// </summary>
            public static string CARD_TRK06_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(124209880u);
                }
            }

            public static string CARD_TRK06_FLAVORTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1914059619u);
                }
            }

            public static string CARD_TRK06_FLAVORTEXTAUTHOR
            {
                get
                {
                    return StringTable.Instance.GetText(959232502u);
                }
            }

            public static string CARD_TRK06_NAME
            {
                get
                {
                    return StringTable.Instance.GetText(419744597u);
                }
            }

            public static string CARD_TRK06_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    // The creature status-feed line for TRK06, returned exactly as GetText gives
                    // it.
                    return StringTable.Instance.GetText(110535689u);
                }
            }

            public static string CARD_TRK06_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    return StringTable.Instance.GetText(1236127836u);
                }
            }

            public static string CARD_TRK06_TARGETTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3218570880u);
                }
            }

            /// <summary>
            /// TRK07 group, again seven properties.
            /// </summary>
            public static string CARD_TRK07_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(1455838297u);
                }
            }

            public static string CARD_TRK07_FLAVORTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2735315140u);
                }
            }

            public static string CARD_TRK07_FLAVORTEXTAUTHOR
            {
                get
                {
                    return StringTable.Instance.GetText(658693143u);
                }
            }

            public static string CARD_TRK07_NAME
            {
                get
                {
                    return StringTable.Instance.GetText(458879990u);
                }
            }

            public static string CARD_TRK07_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    // Creature status-feed entry for TRK07; the tile entry below uses the separate
                    // key 412567357.
                    return StringTable.Instance.GetText(2301797226u);
                }
            }

            public static string CARD_TRK07_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    return StringTable.Instance.GetText(412567357u);
                }
            }

            public static string CARD_TRK07_TARGETTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(4039826401u);
                }
            }

            /// <summary>
            /// TRK08 group.
            /// </summary>
            public static string CARD_TRK08_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(2787466714u);
                }
            }

            public static string CARD_TRK08_FLAVORTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3556570661u);
                }
            }

            public static string CARD_TRK08_FLAVORTEXTAUTHOR
            {
                get
                {
                    return StringTable.Instance.GetText(358153784u);
                }
            }

            public static string CARD_TRK08_NAME
            {
                get
                {
                    return StringTable.Instance.GetText(498015383u);
                }
            }

            public static string CARD_TRK08_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    // Creature status-feed entry for TRK08.
                    return StringTable.Instance.GetText(198091467u);
                }
            }

            public static string CARD_TRK08_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    return StringTable.Instance.GetText(3883974174u);
                }
            }

            public static string CARD_TRK08_TARGETTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(566114626u);
                }
            }

            /// <summary>
            /// TRK09 group.
            /// </summary>
            public static string CARD_TRK09_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(4119095131u);
                }
            }

            public static string CARD_TRK09_FLAVORTEXT
            {
                get
                {
                    // Flavor text for TRK09, fetched fresh on every read.
                    return StringTable.Instance.GetText(82858886u);
                }
            }

            public static string CARD_TRK09_FLAVORTEXTAUTHOR
            {
                get
                {
                    return StringTable.Instance.GetText(57614425u);
                }
            }

            public static string CARD_TRK09_NAME
            {
                get
                {
                    return StringTable.Instance.GetText(537150776u);
                }
            }

            public static string CARD_TRK09_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    return StringTable.Instance.GetText(2389353004u);
                }
            }

            public static string CARD_TRK09_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    return StringTable.Instance.GetText(3060413695u);
                }
            }

            public static string CARD_TRK09_TARGETTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1387370147u);
                }
            }

            /// <summary>
            /// TRK10 sorts after TRK09 in ordinal order only because both are zero-padded to two
            /// digits.
            /// </summary>
            public static string CARD_TRK10_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(1718438771u);
                }
            }

            public static string CARD_TRK10_FLAVORTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(2613122206u);
                }
            }

            public static string CARD_TRK10_FLAVORTEXTAUTHOR
            {
                get
                {
                    return StringTable.Instance.GetText(1434604401u);
                }
            }

            public static string CARD_TRK10_NAME
            {
                get
                {
                    return StringTable.Instance.GetText(1476400208u);
                }
            }

            public static string CARD_TRK10_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    // Creature status-feed entry for TRK10; 3440022340 is above int.MaxValue.
                    return StringTable.Instance.GetText(3440022340u);
                }
            }

            public static string CARD_TRK10_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    return StringTable.Instance.GetText(474831383u);
                }
            }

            public static string CARD_TRK10_TARGETTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(3917633467u);
                }
            }

            /// <summary>
            /// Only three properties appear for TRK11 in this file: DESCRIPTION, NAME and
            /// STATUSFEEDPLAYEDTOCREATURE, in alphabetical order.
            /// </summary>
            public static string CARD_TRK11_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(3050067188u);
                }
            }

            public static string CARD_TRK11_NAME
            {
                get
                {
                    return StringTable.Instance.GetText(1515535601u);
                }
            }

            public static string CARD_TRK11_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    // The only TRK11 status-feed property here. No tile variant follows, so the
                    // next property starts TRK12.
                    return StringTable.Instance.GetText(1336316581u);
                }
            }

            /// <summary>
            /// TRK12 returns to the full seven-property set.
            /// </summary>
            public static string CARD_TRK12_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(86728309u);
                }
            }

            public static string CARD_TRK12_FLAVORTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(4255633248u);
                }
            }

            public static string CARD_TRK12_FLAVORTEXTAUTHOR
            {
                get
                {
                    return StringTable.Instance.GetText(833525683u);
                }
            }

            public static string CARD_TRK12_NAME
            {
                get
                {
                    return StringTable.Instance.GetText(1554670994u);
                }
            }

            public static string CARD_TRK12_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    // Creature status-feed entry for TRK12.
                    return StringTable.Instance.GetText(3527578118u);
                }
            }

            public static string CARD_TRK12_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    return StringTable.Instance.GetText(3122677721u);
                }
            }

            public static string CARD_TRK12_TARGETTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1265177213u);
                }
            }

            /// <summary>
            /// TRK13 has eight properties, matching MAG27's layout including
            /// STATUSFEEDRECURRINGEFFECT.
            /// </summary>
            public static string CARD_TRK13_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(1418356726u);
                }
            }

            public static string CARD_TRK13_FLAVORTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(781921473u);
                }
            }

            public static string CARD_TRK13_FLAVORTEXTAUTHOR
            {
                get
                {
                    return StringTable.Instance.GetText(532986324u);
                }
            }

            public static string CARD_TRK13_NAME
            {
                get
                {
                    return StringTable.Instance.GetText(1593806387u);
                }
            }

            public static string CARD_TRK13_STATUSFEEDPLAYEDTOCREATURE
            {
                get
                {
                    return StringTable.Instance.GetText(1423872359u);
                }
            }

            public static string CARD_TRK13_STATUSFEEDPLAYEDTOTILE
            {
                get
                {
                    return StringTable.Instance.GetText(2299117242u);
                }
            }

            public static string CARD_TRK13_STATUSFEEDRECURRINGEFFECT
            {
                get
                {
                    // The second STATUSFEEDRECURRINGEFFECT property in this file, placed after
                    // STATUSFEEDPLAYEDTOTILE and before TARGETTEXT by ordinal order.
                    return StringTable.Instance.GetText(3791046088u);
                }
            }

            public static string CARD_TRK13_TARGETTEXT
            {
                get
                {
                    // TARGETTEXT closes TRK13.
                    return StringTable.Instance.GetText(2086432734u);
                }
            }

            /// <summary>
            /// TRK14 is the last group here, with four properties: DESCRIPTION, FLAVORTEXT,
            /// FLAVORTEXTAUTHOR and NAME.
            /// </summary>
            public static string CARD_TRK14_DESCRIPTION
            {
                get
                {
                    return StringTable.Instance.GetText(2749985143u);
                }
            }

            public static string CARD_TRK14_FLAVORTEXT
            {
                get
                {
                    return StringTable.Instance.GetText(1603176994u);
                }
            }

            public static string CARD_TRK14_FLAVORTEXTAUTHOR
            {
                get
                {
                    return StringTable.Instance.GetText(232446965u);
                }
            }

            public static string CARD_TRK14_NAME
            {
                get
                {
                    // Final property in this file. A new TRK14 entry with a later suffix, or a
                    // higher TRK number, would be added after it.
                    return StringTable.Instance.GetText(1632941780u);
                }
            }
        }
    }
}
