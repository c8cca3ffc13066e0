using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ProgressManager : MonoBehaviour 
{
	[SerializeField]
	public Button btnProgress;
	[SerializeField]
	public GameObject canvasProgress;
	public DialogData DD;
	[SerializeField]
	public GameObject PlayerGUI;

	// Use this for initialization
	void Start () 
	{
		// ToggleVisibility flips each renderer, so Start, btnClose and btnClick must stay paired
		// to keep the panel renderers in step.
		ToggleVisibility();
		canvasProgress.SetActive (false);
	}

	// Update is called once per frame
	void Update () {}

	public void btnClose()
	{
		ToggleVisibility ();
		canvasProgress.SetActive (false);
		ToggleVisibility2 ();
	}

	// Method to toggle the renderers inside the modal
	public void ToggleVisibility()
	{
		// Show whether it's the right object
		Debug.Log(canvasProgress.name);
		// Pick up renderers inside canvas
		Renderer[] renderers = canvasProgress.GetComponentsInChildren<Renderer>();

		// Loops through to find GUI elements
		foreach (Renderer renderer in renderers)
		{
			// Negates their current state
			renderer.enabled = !renderer.enabled; 
		}
	}

	// Method to toggle the player GUI and its renderers
	public void ToggleVisibility2()
	{
		PlayerGUI.SetActive (!PlayerGUI.activeSelf);
		Renderer[] renderers = PlayerGUI.gameObject.GetComponentsInChildren<Renderer>();
		
		// Loops through to find GUI elements
		foreach (Renderer renderer in renderers)
		{
			// Negates their current state
			renderer.enabled = !renderer.enabled; 
		}
	}

	// Method attached to button on player
	public void btnClick()
	{
		/*
		 * STEPS
		 * 1. Find what's left to do
		 * 2. Show/hide panel
		 * 3. Populate panel
		 * */

		// Step 1
		List<string> remaining = NextSteps ();
		
		// Step 2
		ToggleVisibility ();
		// Activated before PopulateProgressModal, because its GameObject.Find lookups only return
		// active objects.
		canvasProgress.SetActive (true);
		// Hides the player GUI while the panel is open; btnClose toggles it back, so two clicks
		// without a close would show it again.
		ToggleVisibility2 ();

		// Step 3
		PopulateProgressModal (remaining);
	}

	// Method to populate ui panel
	public void PopulateProgressModal(List<string> remaining)
	{
		// Reference to the text component in the Character Name object
		var labelName = GameObject.Find ("Progress Modal/DialogPanel/Name Text").GetComponent<Text>();
		var labelNPC = GameObject.Find ("Progress Modal/DialogPanel/NPC Text").GetComponent<Text>();
		
		// Reference to the 3 buttons
		var btnOption1 = GameObject.Find ("Progress Modal/DialogPanel/Option 1 Button").GetComponent<Button>();
		var btnOption2 = GameObject.Find ("Progress Modal/DialogPanel/Option 2 Button").GetComponent<Button>();
		var btnOption3 = GameObject.Find ("Progress Modal/DialogPanel/Option 3 Button").GetComponent<Button>();
		
		// References to text of the 3 buttons
		var labelOption1 = btnOption1.GetComponentInChildren<Text>();
		var labelOption2 = btnOption2.GetComponentInChildren<Text>();
		var labelOption3 = btnOption3.GetComponentInChildren<Text>();
		
		// Set title
		labelName.text = "Martha";

		// Set text
		labelNPC.text = "Hey there! Looking for what to do next? Talk to one of the people listed below to continue.";
		
		// Set text defaults to blank
		labelOption1.text = string.Empty;
		labelOption2.text = string.Empty;
		labelOption3.text = string.Empty;
		
		// Set buttons
		if (remaining.Count > 2) labelOption3.text = remaining[2];
		if (remaining.Count > 1) labelOption2.text = remaining[1];
		if (remaining.Count > 0) labelOption1.text = remaining[0];

		// With nobody left, the first option points to the front desk and the others stay blank.
		if (remaining.Count == 0)
		{
			labelOption1.text = "Martha at the front desk";
		}

	}

	// Process the unvisited people
	public List<string> NextSteps()
	{
		// Step 1) Get list of people left to visit
		List<string> visit = new List<string>();
			
		// Create dataset if needed
		if (DD == null)
		{
			// Created on first use, so NextSteps works before DD is assigned.
			DD = new DialogData();
		}
		
		// Get list of seen people
		var seenPeople = new List<string>(GameManagement.PeopleVisited);

		// Add unseen people to list
		foreach (string key in DD.AllDialog.Keys)
		{
			if (!seenPeople.Contains(key))
			{
				// Disqualifies NPC Hotel named Martha and End Game button option
				if (key != "Martha" && key != "End Game")
				{
					// Order follows the key order of DD.AllDialog.
					visit.Add(key);
				}
			}
		}

		return visit;
	}
}
