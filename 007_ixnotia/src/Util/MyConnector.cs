/*
 * Declares a sealed type deriving from SingleBase closed over itself, with one parameterless
 * method.
 */
namespace ixnotia.Util
{
    public sealed class MyConnector : SingleBase<MyConnector>
    {
        public void DoSomething()
        {
        }
    }
}
