using System.Runtime.CompilerServices;

namespace app.Messages
{
    class PolicyAuthenticationMessage
    {
        static bool m_UtilsSingleton;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetupGlobal()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PolicyAuthenticationMessage()
        {
            VisitParameter();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static PolicyAuthenticationMessage()
        {
            // Runs once, before the first use of this type; each instance constructor also calls
            // VisitParameter, so ComputeAuthentication runs again per instance.
            LinkApp.Maps.ExceptionSingleton.RemoveAuthentication();
            // Remove comes before Fill, so filling starts from whatever state Remove leaves.
            LinkApp.Maps.ExceptionSingleton.FillAuthentication();
            VisitParameter();
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VisitParameter()
        {
            LinkApp.Maps.ExceptionSingleton.ComputeAuthentication();
            return;
        }

        internal static object PushParameter;

        /// <summary>
        /// True until PushParameter is assigned; nothing in this class assigns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool WriteParameter() => (PushParameter == null);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static PolicyAuthenticationMessage QueryParameter() => (PolicyAuthenticationMessage)PushParameter;
    }
}
