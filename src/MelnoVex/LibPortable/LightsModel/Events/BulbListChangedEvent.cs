namespace MelnoVex.LibPortable.LightsModel.Events
{
    /// <summary>
    /// The light list was changed by the user; Action "movedItem" means its order changed.
    /// </summary>
    public class BulbListChangedEvent
    {
        public string Action { get; private set; }

        public BulbListChangedEvent(string action)
        {
            Action = action;
        }
    }
}
