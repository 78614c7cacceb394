using System.Collections.Generic;

namespace MelnoVex.LibPortable.FxPlayer
{
    /// <summary>
    /// A bank of effects that can be listed, e.g. for export.
    /// </summary>
    public interface IFxBank
    {
        List<FxData> GetFxList();
    }
}
