/*
 * Holds six values in a serializable object: a name, an integer id, an OS string, a remote-help
 * flag, a connection string and a token. Each is reached through a get/set property that reads or
 * writes its private field directly, with no validation or conversion, so null strings pass
 * through. Clear puts every field back to the state of a new instance.
 */
using System;

namespace alvonor
{
    /// <summary>
    /// Serialization works on the private fields, so renaming or retyping a field changes the
    /// serialized form of this class.
    /// </summary>
    [Serializable]
    public class SHeaderCookies
    {
        private string _superName;

        private int _czyId;

        private string _os;

        private bool _remoteHelp;

        private string _connectStr;

        private string _token;

        public string sSuperName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _superName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _superName = value;
            }
        }

        public int nCzyId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _czyId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _czyId = value;
            }
        }

        public string sOS
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _os;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _os = value;
            }
        }

        public bool bRemoteHelp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _remoteHelp;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _remoteHelp = value;
            }
        }

        public string ConnectStr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _connectStr;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _connectStr = value;
            }
        }

        public string sToken
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _token;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _token = value;
            }
        }

        /// <summary>
        /// After this call the instance matches a freshly constructed one: strings null, id 0, flag
        /// false.
        /// </summary>
        public void Clear()
        {
            // The chained assignment sets all four string fields to null, right to left.
            _superName = _os = _connectStr = _token = null;
            _czyId = 0;
            _remoteHelp = false;
        }
    }
}
