namespace GoogleMobileAds.Api
{
    using GoogleMobileAds.Common;

    /// <summary>
    /// Represents the position of an ad in an app.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Positioned at the top of the screen.
        /// </summary>
        Top = 0,

        /// <summary>
        /// Positioned at the bottom of the screen.
        /// </summary>
        Bottom = 1,

        /// <summary>
        /// Positioned at the top left of the screen.
        /// </summary>
        TopLeft = 2,

        /// <summary>
        /// Positioned at the top right of the screen.
        /// </summary>
        TopRight = 3,

        /// <summary>
        /// Positioned at the bottom left of the screen.
        /// </summary>
        BottomLeft = 4,

        /// <summary>
        /// Positioned at the bottom right of the screen.
        /// </summary>
        BottomRight = 5,

        /// <summary>
        /// Positioned in the center of the screen.
        /// </summary>
        Center = 6,
    }
}
