/// <summary>
/// A GameStateUpdate whose Undo and Update both do nothing.
/// </summary>
public class StrengthUpdate : GameStateUpdate
{
	public StrengthUpdate ()
	{
	}

	public override void Undo ()
	{
	}
	
	public override void Update ()
	{
	}
}
