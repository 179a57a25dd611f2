namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Types of native ads
    /// </summary>
	public enum NativeAdType {
        /// <summary>
        /// CustomTemplate type.
        /// </summary>
		CustomTemplate
	};
}
