/*
 * Carries one flag that the example prints as the pass button's pressed state.
 */
using UnityEngine;

public class Ball : MonoBehaviour {

	public bool pressiPhonePassButton;
}
