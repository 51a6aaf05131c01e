/// <summary>
/// Replays its own Animator, kept apart from other menu items' by its closed type.
/// </summary>
public class GButtonAnimation : ReplayAnimation<GButtonAnimation>
{
}
