/*
 * Attribute marking methods as event-bus handlers, such as DiscoModel's OnEvent methods.
 */
using System;


namespace MelnoVex.LibPortable.EventBus
{
    [AttributeUsage(AttributeTargets.Method)]
    public class Subscribe : Attribute
    {
        public Subscribe() { }
    }
}
