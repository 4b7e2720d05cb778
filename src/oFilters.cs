namespace WelviTia
{
    /// <summary>
    /// This class is not implemented.
    /// </summary>
    public class oFilters
    {
    }

}
