// Stands in for Steamworks.NET's Callback<T> and CallResult<T>: they hold the handler they are given, and since
// Steam is not running (SteamAPI.RunCallbacks does nothing) no handler is ever called.
namespace Steamworks
{
    public sealed class Callback<T> where T : struct
    {
        public delegate void DispatchDelegate(T param);

        private DispatchDelegate _func;

        private Callback(DispatchDelegate func)
        {
            _func = func;
        }

        public static Callback<T> Create(DispatchDelegate func)
        {
            return new Callback<T>(func);
        }
    }

    public sealed class CallResult<T> where T : struct
    {
        public delegate void APIDispatchDelegate(T param, bool bIOFailure);

        private APIDispatchDelegate _func;
        private SteamAPICall_t _handle;

        private CallResult(APIDispatchDelegate func)
        {
            _func = func;
        }

        public static CallResult<T> Create(APIDispatchDelegate func = null)
        {
            return new CallResult<T>(func);
        }

        public void Set(SteamAPICall_t hAPICall, APIDispatchDelegate func = null)
        {
            if (func != null)
            {
                _func = func;
            }
            _handle = hAPICall;
        }
    }
}
