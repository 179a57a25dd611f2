/*
 * Declares an empty MonoBehaviour with no fields, methods or behaviour.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;

public class UI_Manager_WP : MonoBehaviour {

}
