/// <summary>
/// The trace text replays only its own Animator, held per closed type.
/// </summary>
public class TraceTextAnimation : ReplayAnimation<TraceTextAnimation>
{
}
