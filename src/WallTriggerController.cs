/*
 * Fades a wall's tint alpha as the player enters or leaves its trigger: entering starts a
 * one-second coroutine toward 0.22, leaving one toward 0.51, each lerping from the alpha it starts
 * at.
 */
using System.Collections;
using UnityEngine;

public class WallTriggerController : MonoBehaviour 
{
	private MeshRenderer thisMesh;
	private Color color;
	private float targetA = kindaghosty;
	private static float kindaghosty = 0.51f;
	private static float moreghosty = 0.22f;

	// Use this for initialization
	void Start () 
	{
		thisMesh = GetComponent<MeshRenderer>();
		// Keeps the starting RGB, which every fade reuses while only alpha changes.
		color = thisMesh.material.GetColor("_TintColor");
	}

	// Update is called once per frame
	void Update () 
	{
	
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			targetA = moreghosty;
			StartCoroutine(FadeTo(targetA, 1f));
		}
	}

	void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			targetA = kindaghosty;
			StartCoroutine(FadeTo(targetA, 1f));
		}
	}

	IEnumerator FadeTo(float alphaV, float timeV)
	{
		float alpha = thisMesh.material.GetColor("_TintColor").a;
		// t advances by deltaTime/timeV, so timeV=1 finishes in about a second.
		for (float t = 0.0f; t < 1.0f; t += Time.deltaTime/timeV)
		{
			Color newColor = new Color(color.r, color.g, color.b, Mathf.Lerp(alpha, alphaV, t));
			thisMesh.material.SetColor("_TintColor", newColor);
			yield return null;
		}
	}
}
