/*
 * Empty class with no members, so its instances carry only their type.
 */
namespace MelnoVex.LibPortable.GenericEvents {
    public class OnTaskRemovedEvent {
    }
}
