// Does Unity's part: a scene, Awake and Start, then the named states entered.
using System.Reflection;
using UnityEngine;

// One behaviour per ClipType value, keyed by its name; mb is left unset here, yet OnStateEnter
// calls mb.Play.
var animator = new Animator();
foreach (var type in System.Enum.GetValues<PlayClipMonoBehaviour.ClipType>())
{
    animator.states[type.ToString()] = new PlayClipStateMachineBehaviour { type = type };
}
var playClip = new PlayClipMonoBehaviour
{
    components = new object[] { animator },
    audioSource = new(),
    dash = new() { name = "dash" },
    death = new() { name = "death" },
    jumps = Clips("jump"),
    lands = Clips("land"),
    switchExs = Clips("switchEx"),
    switchRes = Clips("switchRe")
};
foreach (var method in new[] { "Awake", "Start" })
{
    // Private Awake, then Start, run by reflection in Unity's order; a missing one makes GetMethod
    // return null and Invoke throw.
    playClip.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(playClip, null);
}
foreach (var state in args)
{
    // An argument matching no ClipType name throws KeyNotFoundException.
    animator.states[state].OnStateEnter(animator, default, 0);
}

AudioClip[] Clips(string name)
{
    // Two clips per name, such as "jump1" and "jump2".
    return new AudioClip[] { new() { name = name + 1 }, new() { name = name + 2 } };
}
