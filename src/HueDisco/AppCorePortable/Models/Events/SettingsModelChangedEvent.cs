/*
 * Empty marker event that SettingsModel posts on the bus from every property setter.
 */
namespace HueDisco.AppCorePortable.Models.Events
{
   public class SettingsModelChangedEvent
   {
   }
}
