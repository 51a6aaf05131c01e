/// <summary>
/// Closes ReplayAnimation over itself, so this info item replays only its Animator.
/// </summary>
public class InfoButtoAnimtion : ReplayAnimation<InfoButtoAnimtion>
{
}
