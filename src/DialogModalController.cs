/*
 * Drives the NPC dialog canvas. ShowModal disables taps on the player's mover, fills the canvas
 * from DialogData through PopulateModal, then swaps the player GUI for the dialog canvas;
 * CloseModal undoes those steps. PopulateModal shows the entry's opening statement and puts its
 * branch keys on three buttons. A click replaces the statement with that branch's response and
 * records the NPC through GameManagement.AddPerson. Scene references are found by object name, and
 * most are looked up again whenever they are null, so calls made before Start still work.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DialogModalController : MonoBehaviour
{

    [SerializeField] public Canvas modal;
    Canvas playerGUI;
    public GameManagement GM;
    public ProgressManager PM;

    /// <summary>
    /// Maps each branch label to its response text for the current NPC. keys and responses hold
    /// these entries in matching index order, which the three click handlers rely on.
    /// </summary>
    Dictionary<string, string> Branches;
    DialogData DD = new DialogData();

    string[] keys;
    string[] responses;

    Text nameText;
    Text initialText;

    Button OptionOneButton;
    Button OptionTwoButton;
    Button OptionThreeButton;

    Text OptionOneButtonText;
    Text OptionTwoButtonText;
    Text OptionThreeButtonText;

    Image NPCImage;
    Image ProgressImage;
    Sprite FemaleImage;
    Sprite MaleImage;

    MoveToClickPoint linkToParent;

    /// <summary>
    /// Holds the dialog key of the NPC now shown, after any end-game substitution; this is the name
    /// recorded when an option is picked.
    /// </summary>
    public string NPCName = string.Empty;

    // Start is called before the first frame update
    void Start()
    {
        modal = GameObject.Find("NPC Modal").GetComponent<Canvas>();
        playerGUI = GameObject.Find("Player GUI").GetComponent<Canvas>();
        PM = GameObject.Find("Player GUI").GetComponent<ProgressManager>();
        linkToParent = GameObject.Find("Mr. Bill").GetComponent<MoveToClickPoint>();
        NPCImage = GameObject.Find("NPCImage").GetComponent<Image>();

        FemaleImage = Resources.Load<Sprite>("FemaleImage");
        MaleImage = Resources.Load<Sprite>("MaleImage");
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void ShowModal(string name)
    {
        if (modal == null)
        {
            modal = GameObject.Find("NPC Modal").GetComponent<Canvas>();
        }
        if (playerGUI == null)
        {
            playerGUI = GameObject.Find("Player GUI").GetComponent<Canvas>();
        }
        if (linkToParent == null)
        {
            linkToParent = GameObject.Find("Mr. Bill").GetComponent<MoveToClickPoint>();
        }

        // Taps are disabled before the canvas opens so clicks on the dialog do not also reach the
        // mover; CloseModal turns them back on.
        linkToParent.disableTaps();

        Debug.Log(name);
        PopulateModal(name);

        modal.enabled = true;
        playerGUI.enabled = false;
    }

    public void CloseModal()
    {
        modal.enabled = false;
        playerGUI.enabled = true;

        Debug.Log(linkToParent);

        linkToParent.enableTaps();

        // Clearing modal makes the next ShowModal find the canvas again by name.
        modal = null;
    }

    public void PopulateModal(string name)
    {

        if (PM == null)
        {
            PM = GameObject.Find("Player GUI").GetComponent<ProgressManager>();
        }

        // When ProgressManager reports no remaining steps and the name matches this check, the
        // "End Game" dialog entry is shown instead.
        if (PM.NextSteps().Count == 0 && name.Contains("Martha"))
        {
            name = "End Game";
        }

        NPCName = name;

        // name must be a key of AllDialog whose value is a dictionary holding InitialStatement and
        // Branches entries.
        Dictionary<string, object> dict = (Dictionary<string, object>)(DD.AllDialog[name]);

        if (NPCImage == null)
        {
            NPCImage = GameObject.Find("NPCImage").GetComponent<Image>();
        }

        if (MaleImage == null || FemaleImage == null)
        {
            FemaleImage = Resources.Load<Sprite>("FemaleImage");
            MaleImage = Resources.Load<Sprite>("MaleImage");
        }

        // An entry with no PrefabName, or with any prefab other than GenericMale, gets the female
        // sprite.
        if (dict.ContainsKey("PrefabName") && dict["PrefabName"].ToString() == "GenericMale")
        {
            NPCImage.sprite = MaleImage;
        } else
        {
            NPCImage.sprite = FemaleImage;
        }

        nameText = GameObject.Find("Name Text").GetComponent<Text>();
        initialText = GameObject.Find("NPC Text").GetComponent<Text>();

        OptionOneButton = GameObject.Find("Option 1 Button").GetComponent<Button>();
        OptionTwoButton = GameObject.Find("Option 2 Button").GetComponent<Button>();
        OptionThreeButton = GameObject.Find("Option 3 Button").GetComponent<Button>();

        OptionOneButtonText = OptionOneButton.GetComponentInChildren<Text>();
        OptionTwoButtonText = OptionTwoButton.GetComponentInChildren<Text>();
        OptionThreeButtonText = OptionThreeButton.GetComponentInChildren<Text>();

        responses = new string[3];

        nameText.text = name;
        initialText.text = dict["InitialStatement"].ToString();
        Branches = (Dictionary<string, string>)dict["Branches"];
        keys = new string[Branches.Keys.Count];
        Branches.Keys.CopyTo(keys, 0);
        // Response i belongs to button i+1; for example, the second key's response appears when
        // Option 2 is clicked. responses has three slots and three buttons read keys[0..2], so
        // Branches is expected to have exactly three keys.
        for (int i = 0; i < keys.Length; i++)
        {
            string k = keys[i];
            responses[i] = Branches[k];
            Debug.Log(i + " = " + responses[i]);
        }

        OptionOneButtonText.text = keys[0];
        OptionTwoButtonText.text = keys[1];
        OptionThreeButtonText.text = keys[2];

        // PopulateModal runs on every ShowModal, so listeners are cleared first; otherwise one
        // click would fire its handler once for each earlier opening.
        OptionOneButton.onClick.RemoveAllListeners();
        OptionTwoButton.onClick.RemoveAllListeners();
        OptionThreeButton.onClick.RemoveAllListeners();

        OptionOneButton.onClick.AddListener(OptionOneClick);
        OptionTwoButton.onClick.AddListener(OptionTwoClick);
        OptionThreeButton.onClick.AddListener(OptionThreeClick);
    }

    void OptionOneClick()
    {
        Debug.Log("option 1 clicked");
        Debug.Log(responses[0]);
        initialText.text = responses[0];
        OptionSelected();
    }

    void OptionTwoClick()
    {
        Debug.Log("option 2 clicked");
        Debug.Log(responses[1]);
        initialText.text = responses[1];
        OptionSelected();
    }

    void OptionThreeClick()
    {
        Debug.Log("option 3 clicked");
        Debug.Log(responses[2]);
        initialText.text = responses[2];
        OptionSelected();
    }

    void OptionSelected()
    {
        if (GM == null)
        {
            GM = GameObject.Find("CameraTarget").GetComponent<GameManagement>();
        }
        // AddPerson is static and returns early for a name already in PeopleVisited, so picking
        // again with the same NPC saves nothing new.
        GameManagement.AddPerson(NPCName);
    }
}
