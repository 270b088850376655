// Stands in for Unity, with only the members these scripts call. An enabled AudioSource plays a
// clip by printing its name; a disabled one plays nothing.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class MonoBehaviour
{
    // The other components on its GameObject, set by the host.
    public object[] components;

    public T GetComponent<T>()
    {
        return components.OfType<T>().FirstOrDefault();
    }
}

public class AudioClip
{
    public string name;
}

public class AudioSource
{
    public bool enabled;

    public void PlayOneShot(AudioClip clip)
    {
        if (enabled)
        {
            Console.WriteLine(clip.name);
        }
    }
}

public struct AnimatorStateInfo
{
}

public class StateMachineBehaviour
{
    public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    }
}

public class Animator
{
    // Each state's behaviour, set by the host.
    public Dictionary<string, StateMachineBehaviour> states = new();

    public T[] GetBehaviours<T>()
    {
        return states.Values.OfType<T>().ToArray();
    }
}

public static class Random
{
    public static int Range(int minInclusive, int maxExclusive)
    {
        return System.Random.Shared.Next(minInclusive, maxExclusive);
    }
}
