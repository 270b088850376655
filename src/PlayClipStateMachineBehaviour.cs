/*
 * Passes entry into an animator state to mb.Play with this behaviour's clip type, ignoring
 * animator, state info and layer.
 */
using UnityEngine;

public class PlayClipStateMachineBehaviour : StateMachineBehaviour
{
    public PlayClipMonoBehaviour mb;
    public PlayClipMonoBehaviour.ClipType type;

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        mb.Play(type);
    }
}
