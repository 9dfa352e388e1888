namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// A light or material on a creature model whose strength follows the model's fade: 0 is
    /// invisible, 1 full strength. CreatureController sets or tweens it with the model alpha.
    /// </summary>
    public interface IIntensityController
    {
        float Intensity { get; set; }
    }
}
