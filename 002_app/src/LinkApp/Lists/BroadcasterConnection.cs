namespace LinkApp.Lists
{
    public class BroadcasterConnection
    {
        /// <summary>
        /// Empty body; calling it has no effect.
        /// </summary>
        public static void InvokeListener() { }
    }
}
