/*
 * Sets up the main menu buttons according to whether a save file exists. With a save, Continue and
 * Start Over both show; without one, only Start Over shows, relabelled Start and moved into
 * Continue's place.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public class MainMenuLoad : MonoBehaviour
{

    [SerializeField] public Button btnContinue;
    [SerializeField] public Button btnStartOver;
    Vector3 startingPos;
    Vector3 resetPos;

    // Start is called before the first frame update
    void Start()
    {
        // Start Over's own position is stored before any move, so the save case can put it back
        // there.
        resetPos = btnStartOver.transform.position;
        if (!HasSavedGame())
        {
            btnContinue.gameObject.SetActive(false);
            btnStartOver.gameObject.SetActive(true);
            btnStartOver.GetComponentInChildren<Text>().text = "Start";
            startingPos = btnContinue.transform.position;
            btnStartOver.transform.position = startingPos;
        }
        else
        {
            btnContinue.gameObject.SetActive(true);
            btnStartOver.gameObject.SetActive(true);
            btnStartOver.GetComponentInChildren<Text>().text = "Start Over";
            btnStartOver.transform.position = resetPos;
        }
    }

    public bool HasSavedGame()
    {
        // This is the same file that GameManagement writes and LoadNew deletes.
        return File.Exists(Application.persistentDataPath + "/SaveGame.dat");
    }

}
