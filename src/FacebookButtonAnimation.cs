/// <summary>
/// As its own type argument, it gets a static Animator no other class shares.
/// </summary>
public class FacebookButtonAnimation : ReplayAnimation<FacebookButtonAnimation>
{
}
