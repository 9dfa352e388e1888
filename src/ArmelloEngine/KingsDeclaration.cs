/*
 * Runs one round of a king's declaration. It is built from the candidate declarations. Begin then
 * picks one of two paths: with one candidate or no prestige leader, the authority automatically
 * declares the first candidate. Otherwise the prestige leader is made the chooser.
 * ChooseDeclaration records the chosen declaration and its precalculated result, and every stage
 * is broadcast as a message.
 */
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.Serialization;
using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloEngine {
	public class KingsDeclaration
	{
		public enum KingsDecType {
			Invalid,
			Declaration,
			Double,
			Vote,
		}

		/// <summary>
		/// Stored as an id so the Player is looked up fresh; a null chooser is stored as
		/// PlayerId.Invalid.
		/// </summary>
		PlayerId _kingsDecChooserPlayerId;
		public KingsDeclaration(List<KingsDeclarationInfo> infos) {
			// infos must not be null. It is copied to an array, so later changes to the list do
			// not affect the candidates.
			PotentialDeclarations = infos.ToArray();
		}

		public Player KingsDecChooser {
			get { return Game.Instance.GetPlayer(_kingsDecChooserPlayerId); }
			private set { _kingsDecChooserPlayerId = (value != null ? value.Info.Id : PlayerId.Invalid); }
		}

		public KingsDecType Type { get; private set; }

		public KingsDeclarationInfo[] PotentialDeclarations { get; private set; }

		public KingsDeclarationInfo ChosenDeclaration { get; set; }

		public PrecalculatedEffectResult PrecalculatedResult { get; private set; }

		public void Begin(SimpleTransaction beginCompleteTransaction) {
			// The automatic choice is deferred until beginCompleteTransaction completes. Only the
			// authority precalculates the result for the first candidate and sends it out.
			if(PotentialDeclarations.Length == 1 || Game.Instance.PrestigeLeader == null) {
				Type = KingsDecType.Declaration;
				beginCompleteTransaction.InsertCompleteAction(() => 
					{
						if(Game.Instance.IsAuthority) {
							PrecalculatedEffectResult result = Game.Instance.KingsDecManager.PrecalculateKingsDecResult(PotentialDeclarations[0]);
							NetworkGameEvents.ChooseKingsDeclaration.SendAsAuthority(PotentialDeclarations[0].AssetId, result);
						}
					}
				);
			} else {
				// With several candidates and a prestige leader, the leader picks, and nothing is
				// sent automatically.
				Type = KingsDecType.Double;
				KingsDecChooser = Game.Instance.PrestigeLeader;
			}

			// Begin is sent on both paths, carrying the transaction that the deferred action was
			// attached to.
			Message.Begin.Send(this, beginCompleteTransaction, LogTag.KingsDec);
		}

		/// <summary>
		/// Stores the choice and result before sending Declare, so Declare handlers can read them.
		/// </summary>
		public void ChooseDeclaration(KingsDeclarationInfo kingsDeclarationInfo, PrecalculatedEffectResult precalculatedResult, SimpleTransaction onCompleteTransaction) {
			ChosenDeclaration = kingsDeclarationInfo;
			PrecalculatedResult = precalculatedResult;
			Message.Declare.Send(this, onCompleteTransaction, LogTag.KingsDec);
		}

		public void End() {
			Message.End.Send(this, LogTag.KingsDec);
		}

		public void Abort() {
			Message.Abort.Send(this, LogTag.KingsDec);
		}

		public class Message
		{
			public class Begin : IMessage<Message.Begin, KingsDeclaration, SimpleTransaction> { }
			public class Declare : IMessage<Message.Declare, KingsDeclaration, SimpleTransaction> { }
			public class End : IMessage<Message.End, KingsDeclaration> { }
			public class Abort : IMessage<Message.Abort, KingsDeclaration> { }
		}
	}
}
