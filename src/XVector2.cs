/// <summary>
/// A map cell's id: x * 10000 + z.
/// </summary>
public class XVector2
{
    public static int createGameId(int x, int z)
    {
        return x * 10000 + z;
    }
}
