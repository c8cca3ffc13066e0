/*
 * Starts loading the main scene in the background as soon as this object starts, and holds it
 * inactive until LoadNew or LoadExisting is called. LoadNew first deletes the save file, so the
 * game starts with no visited people.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.IO;

public class LoadMainGame : MonoBehaviour
{
    string saveGamePath;
    private AsyncOperation async;

    private bool doLoad;

    // Start is called before the first frame update
    public void Start()
    {
        saveGamePath = Application.persistentDataPath + "/SaveGame.dat";
        StartCoroutine(load());
    }

    IEnumerator load()
    {
        async = SceneManager.LoadSceneAsync("MainGamez");
        // With activation off, Unity stops the load short of finishing, so the yield below waits
        // until ActivateScene allows activation.
        async.allowSceneActivation = false;
        yield return async;
    }

    public void ActivateScene()
    {
        Debug.Log("Activating scene");

        if (this.async != null)
        {
            async.allowSceneActivation = true;
        }
    }

    public void LoadNew()
    {

        if (File.Exists(saveGamePath))
        {
            File.Delete(saveGamePath);
        }

        finishLoading();
        
    }

    public void LoadExisting()
    {

        finishLoading();
    }

    private void finishLoading()
    {
        ActivateScene();
    }
}
