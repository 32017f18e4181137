/// <summary>
/// Holds the chosen world and level as static fields shared by all code; both start at zero.
/// </summary>
public class GameState
{
	public static int chosenWorld;
	public static int chosenLevel;
}
