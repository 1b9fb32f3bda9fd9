/*
 * GetModelList accepts a list of string keys and returns null whatever it receives.
 */
using System.Collections.Generic;
namespace ixnotia
{
    public class SingleNameHelper
    {
        public static List<SingleNameModel> GetModelList(List<string> key)
        {
            return null;
        }
    }
}
