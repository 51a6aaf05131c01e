/// <summary>
/// Closes ReplayAnimation over itself, so this plus text keeps its own Animator.
/// </summary>
public class PlusTextAnimation : ReplayAnimation<PlusTextAnimation>
{
}
