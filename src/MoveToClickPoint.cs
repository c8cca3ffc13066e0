using UnityEngine;

/// <summary>
/// The player's tap handler. A tap on a colleague opens their conversation, and a tap anywhere else
/// walks the player there. DialogModalController turns taps off while its window is open.
/// </summary>
public class MoveToClickPoint : MonoBehaviour
{

    public float speed = 5f;

    bool tapsEnabled = true;
    Vector3 target;
    Animator anim;
    DialogData DD = new DialogData();

    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        target = transform.position;
    }

    // Update is called once per frame
    void Update()
    {
        RaycastHit hit;
        if (tapsEnabled && Input.GetMouseButtonDown(0) && Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
        {
            // Colleagues carry their dialog key as their name.
            string name = hit.collider.gameObject.name;
            if (DD.AllDialog.ContainsKey(name))
            {
                GameObject.Find("NPC Modal").GetComponent<DialogModalController>().ShowModal(name);
            }
            else
            {
                // The player keeps his own height.
                target = new Vector3(hit.point.x, transform.position.y, hit.point.z);
            }
        }

        transform.position = Vector3.MoveTowards(transform.position, target, speed * Time.deltaTime);
        anim.SetBool("is_moving", transform.position != target);
    }

    public void disableTaps()
    {
        tapsEnabled = false;
    }

    public void enableTaps()
    {
        tapsEnabled = true;
    }
}
