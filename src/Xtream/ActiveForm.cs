namespace Xtream
{
    /// <summary>
    /// The window in front: hands on to the main window.
    /// </summary>
    public static class ActiveForm
    {
    }
}
