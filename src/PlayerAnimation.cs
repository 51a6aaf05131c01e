public class PlayerAnimation : ReplayAnimation<PlayerAnimation>
{
	//Method To Return The Player To Its First (Idle) Animation
	public static void IdleAnimation ()
	{
		playanimationcan ();
	}
}
