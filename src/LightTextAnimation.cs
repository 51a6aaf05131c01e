/// <summary>
/// Its closed ReplayAnimation type holds the one Animator this light text replays.
/// </summary>
public class LightTextAnimation : ReplayAnimation<LightTextAnimation>
{
}
