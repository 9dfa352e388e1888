// Stands in for the VideoClip movie-player component of a video plug-in (not UnityEngine.Video; it has Loop,
// Play, IsPlaying, IsDone, Seek), which FrontendBackgroundMovie drives. No movie is decoded or drawn: the clip
// keeps a play position that advances with game time up to Length seconds (set by the scene; 0 = no movie).
// At the end a looping clip wraps to the start; any other clip stops and reports IsDone until Seek or Play.
using UnityEngine;

public class VideoClip : MonoBehaviour
{
    public float Length;
    public bool Loop;

    public float Position { get; private set; }
    public bool IsPlaying { get; private set; }
    public bool IsDone { get; private set; }

    public void Play()
    {
        IsPlaying = true;
        IsDone = false;
    }

    /// <summary>Moves the play position; a clip that had reached its end plays on from there.</summary>
    public void Seek(float time)
    {
        Position = Mathf.Clamp(time, 0f, Length);
        if (IsDone)
        {
            IsDone = false;
            IsPlaying = true;
        }
    }

    private void Update()
    {
        if (!IsPlaying)
        {
            return;
        }

        Position += Time.deltaTime;
        if (Position >= Length)
        {
            if (Loop && Length > 0f)
            {
                Position -= Length;
            }
            else
            {
                Position = Length;
                IsPlaying = false;
                IsDone = true;
            }
        }
    }
}
