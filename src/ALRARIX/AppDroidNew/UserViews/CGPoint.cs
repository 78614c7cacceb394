/*
 * Holds a mutable 2D point as two float coordinates.
 */
namespace ALRARIX.AppDroidNew.UserViews
{
    public class CGPoint
    {
        #region Variáveis

        /// <summary>
        /// Public fields, so callers can reassign X and Y after construction.
        /// </summary>
        public float X;
        public float Y;

        #endregion

        #region Construtor

        public CGPoint(float x, float y)
        {
            this.X = x;
            this.Y = y;
        }

        #endregion
    }
}
