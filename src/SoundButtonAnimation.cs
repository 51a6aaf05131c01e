/// <summary>
/// Its own closed ReplayAnimation type keeps the sound button's Animator apart.
/// </summary>
public class SoundButtonAnimation : ReplayAnimation<SoundButtonAnimation>
{
}
