/*
 * Declares tLanguages, a class with no members.
 */
namespace WebOperator.Helpers
{
    public class tLanguages
    {
    }
}
