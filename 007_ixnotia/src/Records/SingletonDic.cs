/*
 * Declares an empty internal class with no members or behavior.
 */
namespace ixnotia.Records
{
    class SingletonDic
    {
    }
}
