/*
 * Declares a class whose only member is an empty parameterless constructor.
 */
namespace MelnoVex.LibPortable.ObjectPool
{
    public class GenericObjectPool
    {
        public GenericObjectPool()
        {

        }

    }
}
