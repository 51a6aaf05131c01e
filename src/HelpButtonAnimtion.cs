/// <summary>
/// ReplayAnimation closed over itself gives this help item a separate static Animator.
/// </summary>
public class HelpButtonAnimtion : ReplayAnimation<HelpButtonAnimtion>
{
}
