/*
 * Declares an empty error type whose parameterless constructor sets no state.
 */
using ZENROVIA.Financial.Model;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp
{
    public class BaseError
    {
        public BaseError()
        {
        }
    }
}
