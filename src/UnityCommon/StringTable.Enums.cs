/*
 * Enums for the string table: the placeholder keys that replacement text uses, and the supported
 * languages.
 */
using RaldeRa.UnityCommon;
using UnityEngine;
using RaldeRa.Common;

namespace RaldeRa.UnityCommon
{
    public partial class StringTable : MonoBehaviourSingleton<StringTable>
    {
        /// <summary>
        /// Values count up from 0 in the order listed, so inserting a key shifts the number of
        /// every key after it.
        /// </summary>
        public enum ReplacementKey
        {
            hero = 0,

            from_creature,
            to_creature,
            from_hero,
            to_hero,
            tile_name,
            player,
            card,
            creature,
            stat_type,
            stat_amount,
            stealer_creature,
            victim_creature,
            declaration_name,
            peril_owner,
            peril_challenger,
            bounty_target,
            bounty_claimer,
            chat_sender,
            chat_message,
            format_perilcard_url,
            quest_tile,
            hero_name,
            test_reward, 
            prologue_tile,
        }

        public enum SupportedLanguage
        {
            /// <summary>
            /// Unknown, at -1, marks an unset language. The rest count from English at 0 to Polish
            /// at 11.
            /// </summary>
            Unknown = -1,
            English = 0,
            French,
            Italian,
            German,
            Spanish,
            Russian,
            Dutch,
            SimplifiedChinese,
            Korean,
            Japanese,
            BrazilianPortuguese,
            Polish
        }
    }
}
