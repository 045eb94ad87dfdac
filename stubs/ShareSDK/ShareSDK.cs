// Stand-in for the ShareSDK social-sharing SDK: shares nothing. It keeps the last share (platform
// and content, share type included) and answers at once through shareHandler with `answer`,
// Success unless a test sets another.
using System.Collections;
using UnityEngine;

namespace cn.sharesdk.unity3d
{
    /// <summary>The SDK's platform ids; the project casts ints to it, so it names none.</summary>
    public enum PlatformType
    {
    }

    public enum ResponseState
    {
        Success,
        Fail,
        Cancel,
    }

    public class ShareContent
    {
        /// <summary>What the setters gave, by field name ("title", "imagePath", "shareType", ...).</summary>
        public readonly Hashtable fields = new Hashtable();

        public void SetTitle(string title) { fields["title"] = title; }
        public void SetText(string text) { fields["text"] = text; }
        public void SetImageUrl(string imageUrl) { fields["imageUrl"] = imageUrl; }
        public void SetImagePath(string imagePath) { fields["imagePath"] = imagePath; }
        public void SetTitleUrl(string titleUrl) { fields["titleUrl"] = titleUrl; }
        public void SetUrl(string url) { fields["url"] = url; }
        public void SetSiteUrl(string siteUrl) { fields["siteUrl"] = siteUrl; }
        public void SetComment(string comment) { fields["comment"] = comment; }
        public void SetShareType(int shareType) { fields["shareType"] = shareType; }
    }

    public class ShareSDK : MonoBehaviour
    {
        public delegate void EventHandler(int reqID, ResponseState state, PlatformType type, Hashtable data);

        public EventHandler shareHandler;
        public ResponseState answer = ResponseState.Success;
        public PlatformType lastPlatform;
        public ShareContent lastContent;
        private int reqID;

        public int ShareContent(PlatformType platform, ShareContent content)
        {
            lastPlatform = platform;
            lastContent = content;
            reqID++;
            if (shareHandler != null)
            {
                shareHandler(reqID, answer, platform, new Hashtable());
            }
            return reqID;
        }
    }
}
