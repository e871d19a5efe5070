/*
 * Declares an empty internal class with no members or behaviour.
 */
namespace ZENROVIA.Financial.Access.BaseInfo
{
    class PolicyAttributeDal
    {
    }
}
