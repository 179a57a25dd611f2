/*
 * Declares an empty MonoBehaviour component with no members of its own.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

public class wordGameAds : MonoBehaviour
{
    
}
