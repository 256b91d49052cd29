namespace GoogleMobileAds.Api
{
    /// The position where an ad will be displayed.
    public enum AdPosition
    {
        /// <summary>
        /// Only top and bottom placements exist.
        /// </summary>
        Top, Bottom
    }

    public enum Gender
    {
        /// <summary>
        /// Unknown is first, so it is the default value, 0.
        /// </summary>
        Unknown, Male, Female
    }
}
