// Plain stand-in for the Unity engine, not the engine itself: only what src/ and the start call.
namespace UnityEngine
{
    public class Animation : Component
    {
        string playing;

        /// <summary>Plays the clip and stops the others, as the default play mode does; prints what moved.</summary>
        public void Play(string clip)
        {
            playing = clip;
            System.Console.WriteLine(gameObject.name + ": " + clip);
        }

        public bool IsPlaying(string clip) => playing == clip;
    }
}
