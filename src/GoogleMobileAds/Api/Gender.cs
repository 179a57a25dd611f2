namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the gender of a user.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown gender.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Gender male.
        /// </summary>
        Male = 1,

        /// <summary>
        /// Gender female.
        /// </summary>
        Female = 2,
    }
}
