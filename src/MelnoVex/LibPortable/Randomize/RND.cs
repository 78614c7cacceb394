/*
 * Gives floats from 0 inclusive to 1 exclusive, drawn from one shared Random.
 */
using System;

namespace MelnoVex.LibPortable.Randomize
{
    public class RND
    {

        static Random rnd = new Random();

        public static float NextFloat()
        {
            return (float)rnd.NextDouble();
        }

    }
}
