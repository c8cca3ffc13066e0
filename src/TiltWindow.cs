/*
 * Tilts this object toward the mouse, easing a smoothed cursor offset and rotating from its
 * starting pose by up to range degrees.
 */
using UnityEngine;

public class TiltWindow : MonoBehaviour {
	
	public Vector2 range = new Vector2(5f, 3f);
	
	private Transform mTrans;
	private Quaternion mStart;
	private Vector2 mRot = Vector2.zero;
	
	void Start()
	{
		mTrans = transform;
		mStart = mTrans.localRotation;
	}
	
	void Update()
	{
		Vector3 mPos = Input.mousePosition;
		
		//Get the width and height of the screen, and it's center and corners
		float width = Screen.width * 0.5f;
		float height = Screen.height * 0.5f;
		// Normalises the cursor to -1..1 from centre, so x=1440 on a 1920-wide screen gives 0.5.
		float x = Mathf.Clamp((mPos.x - width) / width, -1f, 1f);
		float y = Mathf.Clamp((mPos.y - height) / height, -1f, 1f);
		
		mRot = Vector2.Lerp(mRot, new Vector2(x, y), Time.deltaTime * 5f);		
		mTrans.localRotation = mStart * Quaternion.Euler(-mRot.y * range.y, mRot.x * range.x, 0f);
	}
}
