/*
 * Declares an empty public class with no members or behavior.
 */
namespace BELVOLIO
{
    public class NoClass
    {
    }
}
