using UnityEngine;

public class Pass : MonoBehaviour {

	public Ball Ball;

	private GUITexture myGUITexture;

	void Awake () {

		myGUITexture 	= GetComponent <GUITexture> ();
	}
	
	void Start () {

		ResizeGUI ();
	}

	/// <summary>
	/// Scales from an 800x600 layout: a 100-pixel inset on an 1600-wide screen becomes 200. Height
	/// copies width so the button stays square.
	/// </summary>
	void ResizeGUI () {

		// Get current width and position of the element.
		float width 		= myGUITexture.pixelInset.width;
		float x 			= myGUITexture.pixelInset.x;
		float y 			= myGUITexture.pixelInset.y;

		// Calculate the desired element width, just not by pixels, 
		// but by reference to the original resolution
		float desiredWidth 	= width / 800f;
		
		// Change the element width by the value of the screen resolution.
		float newWidth 		= desiredWidth * Screen.width;
		
		// Change X position
		float newX 			= x / 800f * Screen.width;

		// Change Y position
		float newY 			= y / 600f * Screen.height;

		// Then, apply the final position and the width as both width and height of the element.
		myGUITexture.pixelInset = new Rect (newX, newY, newWidth, newWidth);
	}

	void LateUpdate () {
		
		for (int i = 0; i < Input.touchCount; i++)
		{
			// Cache the next touch
			Touch touch = Input.touches[i];
			
			// Only a touch beginning on the button counts, so holding a finger does not repeat the
			// pass.
			if (myGUITexture.HitTest(touch.position) && touch.phase == TouchPhase.Began) {
				Ball.pressiPhonePassButton = true;
			}
		} 
	}
}
