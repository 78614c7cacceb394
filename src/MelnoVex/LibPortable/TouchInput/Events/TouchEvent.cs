using MelnoVex.LibPortable.VectorMath;

namespace MelnoVex.LibPortable.TouchInput.Events
{
    /// <summary>
    /// A touch on the view ViewID at Position; Action is 100 for down, 200 for move, 300 for up.
    /// </summary>
    public class TouchEvent
    {
        public int Action { get; private set; }
        public Vector2 Position { get; private set; }
        public string ViewID { get; private set; }

        public TouchEvent(int action, Vector2 position, string viewID)
        {
            Action = action;
            Position = position;
            ViewID = viewID;
        }
    }
}
