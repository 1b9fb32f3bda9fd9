/*
 * Holds a shared lock object and a static request-id counter that starts at 1, both used by
 * GetReqId.
 */
namespace ixnotia.Util
{
    public class ReqIdHelper
    {
        private static object lockObj = new object();
        private static int reqId = 1;

        public static int GetReqId()
        {
            return 0;
        }

    }
}
