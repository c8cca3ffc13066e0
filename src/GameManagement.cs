using System.IO;
using UnityEngine;

[System.Serializable]
public class GameManagement : MonoBehaviour
{
    /// <summary>
    /// Static, so every instance shares one visited list. It starts empty.
    /// </summary>
    public static string[] PeopleVisited = new string[0];
    static string saveGamePath;

    // Start is called before the first frame update
    void Start()
    {
        LoadGame();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Each new name grows the array by one and triggers a save. A repeated name returns before
    /// either happens.
    /// </summary>
    public static void AddPerson(string person)
    {
        for (int i = 0; i < PeopleVisited.Length; i++)
        {
            if (PeopleVisited[i] == person)
                return;
        }
        System.Array.Resize(ref PeopleVisited, PeopleVisited.Length + 1);
        PeopleVisited[PeopleVisited.Length - 1] = person;

        SaveGame();
    }

    /// <summary>
    /// Writes PeopleVisited to SaveGame.dat, one name a line.
    /// </summary>
    public static void SaveGame()
    {
        File.WriteAllLines(saveGamePath, PeopleVisited);
    }

    /// <summary>
    /// Needs an object named "NPC Modal" carrying a DialogModalController, or this throws on start.
    /// </summary>
    public static void LoadGame()
    {
        // The same path that LoadMainGame deletes for a new game.
        saveGamePath = Application.persistentDataPath + "/SaveGame.dat";
        PeopleVisited = File.Exists(saveGamePath) ? File.ReadAllLines(saveGamePath) : new string[0];

        var interactor = GameObject.Find("NPC Modal").GetComponent<DialogModalController>();
        interactor.ShowModal("Martha");
    }
}
