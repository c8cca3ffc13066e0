/*
 * Spawns one NPC for each DialogData entry that has PrefabName, Position and Rotation. It loads
 * the prefab from Resources and places it at the stored position and rotation, scaled by 1.8.
 */
using System.Collections.Generic;
using UnityEngine;

public class LoadNPCs : MonoBehaviour
{

    public Dictionary<string, object> AllNPCs = new Dictionary<string, object>();

    // Start is called before the first frame update
    void Start()
    {
        DialogData dd = new DialogData();

        foreach (string thing in dd.AllDialog.Keys)
        {
            Dictionary<string, object> dict = (Dictionary<string, object>)(dd.AllDialog[thing]);

            // Entries missing any of the three keys get no scene object, but PopulateModal can
            // still show them as dialog.
            if (dict.ContainsKey("PrefabName") && dict.ContainsKey("Position") && dict.ContainsKey("Rotation"))
            {
                Object obj = Resources.Load((string)dict["PrefabName"], typeof(GameObject));
                GameObject newThing = Instantiate(obj) as GameObject;
                var position = (Vector3)dict["Position"];
                var rotation = (Quaternion)dict["Rotation"];
                newThing.transform.SetPositionAndRotation(position, rotation);
                newThing.transform.localScale = new Vector3(1.8f, 1.8f, 1.8f);

                // Naming the object after its dialog key ties it back to the AllDialog entry it
                // came from.
                newThing.transform.name = thing;
                // The added collider gives the model a box to hit, centred 0.25 up and sized 1.5
                // by 3 by 1.5 in local units.
                BoxCollider boxCollider = newThing.AddComponent(typeof(BoxCollider)) as BoxCollider;
                boxCollider.center = new Vector3(0, 0.25f, 0);
                boxCollider.size = new Vector3(1.5f, 3f, 1.5f);
                boxCollider.enabled = true;
                newThing.AddComponent(typeof(MeshRenderer));
            }
           
        }

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
