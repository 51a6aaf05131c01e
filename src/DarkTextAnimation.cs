/// <summary>
/// Closes ReplayAnimation over itself, so this class keeps its own static Animator.
/// </summary>
public class DarkTextAnimation : ReplayAnimation<DarkTextAnimation>
{
}
