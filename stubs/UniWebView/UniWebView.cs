// Stand-in for UniWebView (a web view renderer, which cannot run here): it records the url it
// loaded, the RectTransform that frames it and whether it is shown.
using UnityEngine;

public class UniWebView : MonoBehaviour
{
	public RectTransform ReferenceRectTransform { get; set; }
	public string Url { get; private set; }
	public bool Shown { get; private set; }

	public void Load(string url)
	{
		Url = url;
		Debug.Log("UniWebView.Load " + url);
	}

	public void Reload()
	{
		Load(Url);
	}

	public bool Show()
	{
		Shown = true;
		return true;
	}
}
