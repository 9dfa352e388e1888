/*
 * What a remote player is doing: off or on turn, drawing cards, or choosing a rumour.
 */
namespace RaldeRa.ArmelloEngine
{
    public enum RemotePlayerState
    {
        OffTurn,
        OnTurn,
        DrawingCards,
        ChoosingRumour
    }
}
