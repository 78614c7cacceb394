/*
 * Empty public class whose only constructor does nothing.
 */
namespace AppComponents
{
    public class Test
    {
        public Test()
        {
        }
    }
}
