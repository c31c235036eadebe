/// <summary>
/// Result of one combat query: measured distance, angle in degrees, and whether attacking is
/// allowed.
/// </summary>
public class CombatData
{
	public float Distance;
	public float Angle;
	public bool CanAttack;
}
