using UnityEngine;

/// <summary>
/// Shows a web page in a UniWebView framed by viewImage, and keeps an open flag for scripts.
/// </summary>
public class UniWebViewController : MonoBehaviour
{
    public RectTransform viewImage;
    public string url;

    private UniWebView webView;
    private bool isOpen;

    public UniWebView GetUniWebView
    {
        get { return webView; }
    }

    /// <summary>
    /// Loads url into the web view, made on first use, and shows it.
    /// </summary>
    public void OnLoaded()
    {
        if (webView == null)
        {
            webView = gameObject.AddComponent<UniWebView>();
        }
        webView.ReferenceRectTransform = viewImage;
        webView.Load(url);
        webView.Show();
    }

    public void OnReLoaded()
    {
        webView.Reload();
    }

    /// <summary>
    /// Closing destroys the web view; the next OnLoaded makes a new one.
    /// </summary>
    public void OnClose()
    {
        if (webView != null)
        {
            Destroy(webView);
            webView = null;
        }
    }

    public bool IsWebViewOpen()
    {
        return isOpen;
    }

    public void SetWebViewOpen(bool open)
    {
        isOpen = open;
    }
}
