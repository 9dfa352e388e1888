/*
 * Why a settlement changed owner: a hero claim, terrorising by Bane or King's Guard, or KingsDec.
 */
namespace RaldeRa.ArmelloEngine
{
    public enum SettlementOwnerChangeSource
    {
        HeroClaim,
        BaneTerrorise,
        KingsGuardTerrorise,
        KingsDec
    }
}
