/*
 * Keeps per-type pools of inactive UI GameObjects and loads sprites from Resources. Objects go
 * back in through SetPoolObject, which deactivates them. GetPoolObject reactivates and removes the
 * most recently added live object, or builds a fresh Image, or an Image with an
 * ImageFrameAnimation, when none is left. Sprite loading is synchronous, so every callback runs
 * before the LoadSprite call returns.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RichTextResourceManager : CSharpSingletion<RichTextResourceManager>
{
    private Dictionary<RichTextResourceType, List<GameObject>> typeGoDic = new Dictionary<RichTextResourceType, List<GameObject>>();
    private DefaultControls.Resources resources;

    public void SetPoolObject(RichTextResourceType type, GameObject go)
    {
        if (!typeGoDic.ContainsKey(type))
        {
            var list = new List<GameObject>();
            list.Add(go);
            typeGoDic.Add(type, list);
        }
        else
        {
            typeGoDic[type].Add(go);
        }
        go.SetActive(false);
    }

    public GameObject GetPoolObject(RichTextResourceType type)
    {
        GameObject go = null;
        if (typeGoDic.ContainsKey(type))
        {
            // The scan runs from the end so that RemoveAt on destroyed entries, which test false,
            // does not shift the indexes still to be visited.
            for (int i = typeGoDic[type].Count - 1; i >= 0; i--)
            {
                go = typeGoDic[type][i];
                if (go)
                {
                    go.SetActive(true);
                    typeGoDic[type].Remove(go);
                    return go;
                }
                else
                {
                    typeGoDic[type].RemoveAt(i);
                }
            }
        }

        // Only Image and ImageFrameAnimation can be built; any other type yields null.
        go = CreatePoolObject(type);
        return go;
    }

    private GameObject CreatePoolObject(RichTextResourceType type)
    {
        GameObject go = null;
        if (type == RichTextResourceType.Image)
        {
            go = this.CreateImage();
        }
        else if (type == RichTextResourceType.ImageFrameAnimation)
        {
            go = this.CreateImageFrameAnimation();
        }
        return go;
    }

    public void LoadSprite(string path, Action<Sprite> callback)
    {
        var sprite = Resources.Load<Sprite>(path);
        if (callback != null)
        {
            // Resources.Load gives null when no sprite exists at path, and that null is still
            // passed to the callback.
            callback(sprite);
        }
    }

    public void LoadSprite(string[] paths, Action<List<Sprite>> callback)
    {
        List<Sprite> spriteList = new List<Sprite>();
        for (int i = 0; i < paths.Length; i++)
        {
            LoadSprite(paths[i], (s) =>
            {
                spriteList.Add(s);
                // Each load completes at once, so the list fills in path order and the callback
                // fires once, after the last path. With an empty array it never fires.
                if (callback != null && spriteList.Count == paths.Length)
                {
                    callback(spriteList);
                }
            });
        }
    }

    public void SetSprite(string path, Image image)
    {
        LoadSprite(path ,(sprite) =>
        {
            image.sprite = sprite;
        });
    }

    private GameObject CreateImage()
    {
        var image = DefaultControls.CreateImage(resources);
        image.layer = LayerMask.NameToLayer("UI");
        var component = image.GetComponent<Image>();
        component.sprite = null;
        component.color = Color.white;
        // With raycastTarget off, these images do not take pointer hits.
        component.raycastTarget = false;
        return image;
    }

    private GameObject CreateImageFrameAnimation()
    {
        var go = CreateImage();
        go.AddComponent<ImageFrameAnimation>();
        return go;
    }
}
