/*
 * Plays sound effects for an animated object by category. Start hands this component to every
 * PlayClipStateMachineBehaviour on the Animator cached in Awake, so those behaviours can call
 * Play. Play fires one-shot clips, choosing a random variant for the array-backed categories.
 */
using UnityEngine;

public class PlayClipMonoBehaviour : MonoBehaviour
{
    public enum ClipType
    {
        DASH,
        DEATH,
        JUMP,
        LAND,
        SWITCHEX,
        SWITCHRE
    };

    private Animator animator;
    public AudioSource audioSource;
    public AudioClip dash;
    public AudioClip death;
    public AudioClip[] jumps;
    public AudioClip[] lands;
    public AudioClip[] switchExs;
    public AudioClip[] switchRes;

    private void Awake()
    {
        animator = GetComponent<Animator>();
    }

    private void Start()
    {
        // The source is enabled before any state behaviour can request a clip through Play.
        audioSource.enabled = true;

        foreach (var behaviour in animator.GetBehaviours<PlayClipStateMachineBehaviour>())
        {
            // Start runs after Awake, so the animator field is already set when the behaviours are
            // looked up.
            behaviour.mb = this;
        }
    }

    public void Play(ClipType type)
    {
        switch (type)
        {
            case ClipType.DASH:
                audioSource.PlayOneShot(dash);
                break;
            case ClipType.DEATH:
                audioSource.PlayOneShot(death);
                break;
            case ClipType.JUMP:
                // The integer Random.Range excludes its upper bound, so three jump clips give an
                // index of 0, 1 or 2.
                audioSource.PlayOneShot(jumps[Random.Range(0, jumps.Length)]);
                break;
            case ClipType.LAND:
                audioSource.PlayOneShot(lands[Random.Range(0, lands.Length)]);
                break;
            case ClipType.SWITCHEX:
                audioSource.PlayOneShot(switchExs[Random.Range(0, switchExs.Length)]);
                break;
            case ClipType.SWITCHRE:
                audioSource.PlayOneShot(switchRes[Random.Range(0, switchRes.Length)]);
                break;
        }
    }
}
