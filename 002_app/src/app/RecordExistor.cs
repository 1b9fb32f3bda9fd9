/*
 * Declares a record-existence checker with a HashSet-typed RecordIdSet property, static instance
 * and lock fields, and a protected constructor. Every member returns a fixed value or does
 * nothing. GetRef returns null and the RecordIdSet getter returns null, so callers reach neither a
 * set nor a shared instance through them.
 */
using DataCollect.Models;
using System;
using System.Collections.Generic;

namespace app
{
    public class RecordExistor
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private HashSet<string> m_RecordIdSet;

        public HashSet<string> RecordIdSet
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public void ClearSession()
        {
        }

        private static RecordExistor m_Instance;
        private static Object m_Lock;
        /// <summary>
        /// Protected, so only this class and its subclasses can construct it; outside code has to
        /// use GetRef, which yields null.
        /// </summary>
        protected RecordExistor()
        {
        }

        public static RecordExistor GetRef()
        {
            return null;
        }

        /// <summary>
        /// This always returns true for any input, including null.
        /// </summary>
        public bool ExistRecord_链接(A1688LinkModel record)
        {
            return true;
        }
        private static RecordExistor CustomizePolicy;
        internal static void EnablePolicy(object b)
        {
        }
        internal static bool PreparePolicy()
        {
            return true;
        }
        internal static RecordExistor InstantiatePolicy()
        {
            return null;
        }
        internal static void CalculatePolicy()
        {
        }
        internal static object VerifyPolicy(object b)
        {
            return null;
        }
        internal static void ConnectPolicy()
        {
        }
    }
}
