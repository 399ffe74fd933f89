// Stand-in for the Unity ads service (not the service itself): no video is shown, and every ad
// reports Finished unless a test's own call asks for another result.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        static ShowResult? next;

        public static bool IsReady() => true;

        public static void Show(string placementId, ShowOptions showOptions)
        {
            ShowResult result = next ?? ShowResult.Finished;
            next = null;
            showOptions.resultCallback?.Invoke(result);
        }

        /// <summary>For tests only: the next ad reports this result.</summary>
        public static void ReportNext(ShowResult result) => next = result;

        internal static void Reset() => next = null;
    }
}
