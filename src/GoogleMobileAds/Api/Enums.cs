namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Ad position enum.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Members take implicit values 0 to 6 in declared order, so reordering changes their
        /// integer values.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center
    }

    /// <summary>
    /// Enum for gender.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown is 0, the default value of Gender.
        /// </summary>
        Unknown,
        Male,
        Female
    }

    /// <summary>
    /// Native ad type
    /// </summary>
    public enum NativeAdType
    {
        CustomTemplate,
    };
}
