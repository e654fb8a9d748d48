/// <summary>
/// Gives static access to the Garage that woke most recently.
/// </summary>
public static class Config
{
	public static Garage MyGarage;
}
