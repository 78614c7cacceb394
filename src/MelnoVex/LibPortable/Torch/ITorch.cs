namespace MelnoVex.LibPortable.Torch
{
    /// <summary>
    /// Platform service for the device's torch; the light platform uses it as a light system.
    /// </summary>
    public interface ITorch
    {
        string TorchType();
    }
}
