using UnityEngine;
using System.Collections;
using System.IO;
using SLua;
using cn.sharesdk.unity3d;

[CustomLuaClassAttribute]
public class ShareSDKFunc {

    /// <summary>
    /// Must be set by SetConfigInfo before any share call, or the share call dereferences null.
    /// </summary>
    public static ShareSDK ssdk;
    /// <summary>
    ///  1成功 2取消 3失败
    /// </summary>
    enum ShareStatus
    {
    	Success = 1,
		Cancel = 2,
		Fail = 3
    }
    /// <summary>
    /// Only the latest callback is kept; a second share started before the first finishes replaces
    /// it.
    /// </summary>
    private static LuaFunction shareComplete;

    /// <summary>
    /// 设置参数
    /// </summary>
    /// <param name="mainStart"></param>
    public static void SetConfigInfo(MainStart mainStart)
    {
        ssdk = mainStart.gameObject.GetComponent<ShareSDK>();
    }

    /// <summary>
    /// 分享内容
    /// </summary>
    /// <param name="platformType">分享平台</param>
    /// <param name="title">标题</param>
    /// <param name="titleUrl">标题链接</param>
    /// <param name="text">内容</param>
    /// <param name="imageUrl">图片url</param>
    /// <param name="url">内容url</param>
    /// <param name="siteUrl">站点连接</param>
    /// <param name="comment">备注</param>
    public static void ShareContent(int platformType, LuaFunction onComplete, string title, string titleUrl, string text, string imageUrl, string url, string siteUrl, string comment)
    {
        ShareContent content = new ShareContent();
        content.SetTitle(title);
        content.SetText(text);
        content.SetImageUrl(imageUrl);
        content.SetTitleUrl(titleUrl);
        content.SetUrl(url);
        content.SetSiteUrl(siteUrl);
        content.SetComment(comment);
        // Share type 4 is used for text-with-link shares, 2 for image-only ones below.
        ShareSingleContent(onComplete, content, 4, platformType);
    }

    /// <summary>
    /// 分享图片链接
    /// </summary>
    /// <param name="imageUrl"></param>
    public static void ShareImageUrl(int platformType, LuaFunction onComplete, string imageUrl)//分享图片链接
    {
        ShareContent content = new ShareContent();
        content.SetImageUrl(imageUrl);
        ShareSingleContent(onComplete, content, 2, platformType);
    }

    /// <summary>
    /// 分享图片路径
    /// </summary>
    /// <param name="imagePath"></param>
    public static void ShareImagePath(int platformType, LuaFunction onComplete, string imagePath)//分享图片路径
    {
        ShareContent content = new ShareContent();
        content.SetImagePath(imagePath);
        ShareSingleContent(onComplete, content, 2, platformType);
    }

    /// <summary>
    /// 截图分享
    /// </summary>
    /// <param name="title"></param>
    public static void ShareScreenIamge(int platformType, LuaFunction onComplete, string title, string titleUrl, string text, string url, string siteUrl, string comment)//截图分享
    {
        ShareContent content = new ShareContent();
        // The capture is written at the end of the frame: the old file goes, and the share waits
        // for the new one.
        File.Delete(Application.persistentDataPath + "/RenneVoShare.png");
        ScreenCapture.CaptureScreenshot("RenneVoShare.png");
        // This path matches where the bare file name is saved on device, under persistentDataPath.
        string imgPath = Application.persistentDataPath + "/RenneVoShare.png";
        content.SetImagePath(imgPath);
        content.SetTitle(title);
        content.SetTitleUrl(titleUrl);
        content.SetText(text);
        content.SetUrl(url);
        content.SetSiteUrl(siteUrl);
        content.SetComment(comment);
        ssdk.StartCoroutine(ShareWhenCaptured(onComplete, content, 4, platformType, imgPath));
    }

    /// <summary>
    /// 只有截屏图片的分享
    /// </summary>
    /// <param name="onComplete"></param>
    public static void ShareOnlyScreenIamge(int platformType, LuaFunction onComplete)
    {
        ShareContent content = new ShareContent();
        File.Delete(Application.persistentDataPath + "/RenneVoShare.png");
        ScreenCapture.CaptureScreenshot("RenneVoShare.png");
        string imgPath = Application.persistentDataPath + "/RenneVoShare.png";
        content.SetImagePath(imgPath);
        ssdk.StartCoroutine(ShareWhenCaptured(onComplete, content, 2, platformType, imgPath));
    }

    /// <summary>
    /// 截图写好后再分享
    /// </summary>
    private static IEnumerator ShareWhenCaptured(LuaFunction onComplete, ShareContent content, int type, int platformType, string imgPath)
    {
        while (!File.Exists(imgPath))
        {
            yield return null;
        }
        ShareSingleContent(onComplete, content, type, platformType);
    }


    private static void ShareSingleContent(LuaFunction onComplete, ShareContent content, int type, int platformType)
    {
        shareComplete = onComplete;
        // Assigned on each share so the handler is attached even if the component's handler was
        // reset.
        ssdk.shareHandler = ShareResultHandler;
        content.SetShareType(type);
        PlatformType t = IntConvertToEnumOther(platformType);
        ssdk.ShareContent(t, content);
    }

    /// <summary>
    /// 分享处理
    /// </summary>
    /// <param name="reqID"></param>
    /// <param name="state"></param>
    /// <param name="type"></param>
    /// <param name="result"></param>
    private static void ShareResultHandler(int reqID, ResponseState state, PlatformType type, System.Collections.Hashtable result)
    {
        // With no callback registered the result is dropped silently.
        if (shareComplete == null)
            return;

        // Any other state is neither logged nor reported to Lua.
        if (state == ResponseState.Success)
        {
            UnityEngine.Debug.Log ("分享成功");
            shareComplete.call(ShareStatus.Success);
        }
        else if (state == ResponseState.Fail)
        {
            UnityEngine.Debug.Log("分享失败");
            shareComplete.call(ShareStatus.Fail);
        }
        else if (state == ResponseState.Cancel)
        {
            UnityEngine.Debug.Log("分享取消");
            shareComplete.call(ShareStatus.Cancel);
        }
    }

    /// <summary>
    /// int转换成cn.sharesdk.unity3d里的PlatformType
    /// </summary>
    /// <param name="i"></param>
    /// <returns></returns>
    private static PlatformType IntConvertToEnumOther(int i)
    {
        // Plain cast with no range check; Lua must pass values that exist in PlatformType.
        return (PlatformType)i;
    }
}
