/// <summary>
/// Hands control straight to _SmallBasicProgram._Main at process start.
/// </summary>
static class Start
{
    static void Main() => _SmallBasicProgram._Main();
}
