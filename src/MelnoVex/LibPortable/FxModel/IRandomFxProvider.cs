namespace MelnoVex.LibPortable.FxModel
{
    /// <summary>
    /// Hands out the ids of the effects an auto player plays next; "" when there are none.
    /// </summary>
    public interface IRandomFxProvider
    {
        string GetNextFxID();

        int GetToPlayCount();
    }
}
