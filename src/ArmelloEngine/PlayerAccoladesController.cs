/*
 * Each entry in a table pairs an accolade with a function that reads one counter from a player's
 * gameplay record. For every entry, one pass over the players finds the highest count. A second
 * pass adds the accolade to every record that matches that count.
 */
using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Hands out the end-of-game accolades. Each accolade goes to every player tied for the highest
    /// count it measures; a count of zero earns nothing.
    /// </summary>
    public class PlayerAccoladesController
    {
        /// <summary>
        /// Adding an accolade only needs a new entry here. The entry's function must read the
        /// counter from the record it is given.
        /// </summary>
        private readonly Dictionary<AccoladeType, Func<PlayerGameplayRecord, int>> _accoladeCounts = new Dictionary<AccoladeType, Func<PlayerGameplayRecord, int>>
        {
            { AccoladeType.MostHeroKills, record => record.NumberOfHeroKills },
            { AccoladeType.MostBaneKills, record => record.BanesKilledInCombat },
            { AccoladeType.MostKingsGuardKills, record => record.NumberOfKingsGuardsKilled },
            { AccoladeType.MostQuestsCompleted, record => record.QuestsCompleted },
            { AccoladeType.MostGoldEarned, record => record.GoldEarned },
            { AccoladeType.MostSettlementsCaptured, record => record.NumberOfSettlementsCaptured },
            { AccoladeType.MostTilesWalked, record => record.NumberOfTilesWalkedAcross },
            { AccoladeType.MostRotGained, record => record.TotalAmountOfRotGained },
            { AccoladeType.MostPerilsWon, record => record.NumberOfPerilsWon },
            { AccoladeType.MostDeaths, record => record.NumberOfDeaths },
        };

        public void ConfigurePlayerAccolades(List<Player> players)
        {
            foreach (var accoladeCount in _accoladeCounts)
            {
                // Starting at 0 means a negative count can never become the best. If every count
                // is zero or less, best stays 0 and the accolade is skipped.
                int best = 0;
                foreach (Player player in players)
                {
                    best = Math.Max(best, accoladeCount.Value(player.GameplayRecord));
                }

                if (best == 0)
                {
                    continue;
                }

                foreach (Player player in players)
                {
                    // Ties all win. For example, with counts 3, 5, 5 and 0, best is 5 and the
                    // second and third players each receive the accolade.
                    if (accoladeCount.Value(player.GameplayRecord) == best)
                    {
                        player.GameplayRecord.Accolades.Add(accoladeCount.Key);
                    }
                }
            }
        }
    }
}
