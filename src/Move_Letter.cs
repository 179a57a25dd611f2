/*
 * Moves a letter cube sideways and destroys it once x passes 5 or -5. When moveDown is set, it
 * instead slides the cube to (0, yOffset) and then disables itself.
 */
using UnityEngine;

public class Move_Letter : MonoBehaviour {

	public Transform letterCubeTransform;
	public float yOffset;
	public float moveSpeed;

	public bool moveDown;

	public int moveDir = 1;

	// Use this for initialization
	void Start () {
		letterCubeTransform = GetComponent<Transform> ();
		yOffset = letterCubeTransform.position.y - 0.66f;

		moveSpeed = 10f;
	}
	
	// Update is called once per frame
	void Update () {

		if (!moveDown) {
			if (letterCubeTransform.position.x > 5f || letterCubeTransform.position.x < -5f) {
				Destroy (gameObject);
			}
			
			letterCubeTransform.Translate (Vector2.right * moveDir * moveSpeed * Time.deltaTime);
		} else {
			letterCubeTransform.position = Vector3.MoveTowards (transform.position, new Vector3 (0, yOffset, 0), moveSpeed * Time.deltaTime);

			// Within 0.1 of the target, the cube snaps into place and yOffset drops another 0.66.
			// Starting from y 2.0 the target is 1.34, and a later drop, after the component is
			// re-enabled, aims at 0.68.
			if (Mathf.Abs (letterCubeTransform.position.y - yOffset) <= 0.1f) {
				letterCubeTransform.position = new Vector2 (0, yOffset);

				yOffset = letterCubeTransform.position.y - 0.66f;

				moveDown = false;
				GetComponent<Move_Letter> ().enabled = false;
			}
		}
		


	}
}
