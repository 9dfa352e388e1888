/*
 * Tallies a combat roll by counting each Hit, Pierce and Block resolution into the Hits, Pierces
 * and Shields fields, and formats those counts as text.
 */
using System.Collections.Generic;


namespace RaldeRa.ArmelloEngine
{
	[System.Serializable]
	public class CombatRollResult
	{
		public int Hits;
		public int Pierces;
		public int Shields;
		
		public CombatRollResult(IEnumerable<SymbolResolver.Resolution> results)
		{
			foreach (var result in results)
			{
				// With no default case, any resolution other than these three adds to no counter.
				switch (result)
				{
				case SymbolResolver.Resolution.Hit:
					Hits++;
					break;
					
				case SymbolResolver.Resolution.Pierce:
					Pierces++;
					break;
					
				case SymbolResolver.Resolution.Block:
					Shields++;
					break;
				}
			}
		}

		public override string ToString ()
		{
			return string.Format ("[RollResult: Hits={0} Pierces={1} Shields={2}]", Hits, Pierces, Shields);
		}
	}
}
