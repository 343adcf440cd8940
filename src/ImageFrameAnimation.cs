/*
 * Plays a sprite sequence on the sibling Image one frame per interval, forward or backward, either
 * looping or stopping at the end. Init stores the sprites and options and shows the start frame.
 * Update then advances nowFrame and pushes it to the Image through UpdateSprite. Play, PlayReverse
 * and Pause only set the play and direction flags, so they carry on from the current frame.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class ImageFrameAnimation : MonoBehaviour
{
    private Image image;
    private bool isForward = true;
    private bool isLoop = true;
    private int nowFrame;
    private float interval = 0.1f;
    private float timer;

    private List<Sprite> spriteList;

    private bool isPlay;

    void Update()
    {
        // isPlay stays false until Init or Play sets it, so this test keeps Update from reading
        // spriteList before it exists.
        if (!isPlay || spriteList.Count == 0)
            return;
        timer += Time.deltaTime;
        if (timer > interval)
        {
            // The timer is reset to zero rather than reduced by interval, so leftover time is
            // dropped. At 0.1 s and a 0.016 s frame time, the frame steps on every seventh Update
            // (0.112 > 0.1).
            timer = 0;
            if (isForward)
                nowFrame++;
            else
                nowFrame--;

            // Example with four sprites going forward: after frame 3 the index becomes 4. Looping
            // wraps it to 0; otherwise playback stops with no update, so sprite 3 stays shown.
            if (nowFrame >= spriteList.Count)
            {
                if (isLoop)
                    nowFrame = 0;
                else
                {
                    isPlay = false;
                    return;
                }
            }
            else if (nowFrame < 0)
            {
                if (isLoop)
                    nowFrame = spriteList.Count - 1;
                else
                {
                    isPlay = false;
                    return;
                }
            }
            UpdateSprite();
        }
    }

    private void UpdateSprite()
    {
        UpdateSprite(nowFrame);
    }

    private void UpdateSprite(int index)
    {
        image.sprite = spriteList[index];
    }

    public void Init(Sprite[] spriteArray, bool isPlay = true, bool isForward = true, bool isLoop = true, float interval = 0.1f)
    {
        var list = new List<Sprite>();
        list.AddRange(spriteArray);
        Init(list, isPlay, isForward, isLoop, interval);
    }

    public void Init(List<Sprite> spriteList, bool isPlay = true, bool isForward = true, bool isLoop = true, float interval = 0.1f)
    {
        // The list is kept by reference, not copied, so later edits to it change what plays. The
        // array overload passes its own new list.
        this.spriteList = spriteList;
        this.isPlay = isPlay;
        this.isForward = isForward;
        this.isLoop = isLoop;
        this.interval = interval;
        if(this.image == null)
        this.image = GetComponent<Image>();

        // A forward run starts on the first sprite and a reverse run on the last. The start frame
        // is shown at once, before any interval passes. An empty list shows nothing.
        if (isForward)
            nowFrame = 0;
        else
            nowFrame = spriteList.Count - 1;
        timer = 0;
        if (spriteList.Count > 0)
            UpdateSprite();
    }

    public void Play()
    {
        isPlay = true;
        isForward = true;
    }

    public void PlayReverse()
    {
        isPlay = true;
        isForward = false;
    }

    public void Pause()
    {
        isPlay = false;
    }

}
