using MelnoVex.LibPortable.Debug;

namespace MelnoVex.LibPortable.DiscoPlayerModel.Events
{
}
