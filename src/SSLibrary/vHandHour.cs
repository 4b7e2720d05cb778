namespace SSLibrary
{
    /// <summary>
    /// Hands per hour by table size, and the decimal separator of the hand histories.
    /// </summary>
    public static class vHandHour
    {
        public static int FullRing = 60;
        public static int SixMax = 75;
        public static int HeadsUp = 100;

        /// <summary>
        /// true: amounts use a decimal point; false: a decimal comma.
        /// </summary>
        public static bool IsUS = true;
    }
}
