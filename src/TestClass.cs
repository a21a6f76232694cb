/*
 * Adds one to the caller's integer in place, through its reference.
 */
namespace TestLib
{
    public class TestClass
    {
        public static void Inc(ref int x)
        {
            x = x + 1;
        }
    }
}
