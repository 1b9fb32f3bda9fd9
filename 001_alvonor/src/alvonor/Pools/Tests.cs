/*
 * Static members with no working logic: every method either does nothing or returns a fixed value,
 * and the shared connection field is neither set nor read in this class.
 */
namespace alvonor.Pools
{
    class Tests
    {
        #region Properties
        internal static object _Connection;
        #endregion

        #region References
        internal static void IncludeList(int typemdt)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns true unconditionally, without comparing anything.
        /// </summary>
        internal static bool CompareRef()
        {
            return true;
        }

        /// <summary>
        /// Always returns null, so any caller must handle a null result.
        /// </summary>
        internal static Tests SetRef()
        {
            return null;
        }

        internal static void PrintRef()
        {
        }

        internal static void ViewRef()
        {
        }

        internal static void CollectRef()
        {
        }

        internal static void StopRef()
        {
        }
        #endregion
    }
}
