/*
 * The race scene that serves "LVL1" to "LVL12", built as the engine's scene would be.
 */
public static class RaceScene
{
    public static void Build()
    {
        Kit.Begin();
        Kit.Finish();
    }
}
